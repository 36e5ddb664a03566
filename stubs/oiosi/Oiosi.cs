// Stand-in for the parts of the OIOSI library (dk.gov.oiosi, not served) that TSNavisionService uses:
// the contract of a service that takes any OIOSI message, and a reader of a message's body.
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace dk.gov.oiosi.library.message
{
    /// <summary>A service that answers any message, whatever its action.</summary>
    [ServiceContract]
    public interface IClientProxyContract
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message RequestRespond(Message message);
    }
}

namespace dk.gov.oiosi.common
{
    public static class Utilities
    {
        /// <summary>The body of the message as a document (this reads the message).</summary>
        public static XmlDocument GetMessageBodyAsXmlDocument(Message message)
        {
            XmlDocument document = new XmlDocument();
            using (XmlDictionaryReader reader = message.GetReaderAtBodyContents())
            {
                document.Load(reader);
            }
            return document;
        }
    }
}
