/*
 * Defines the WCF service contract for digital-mail operations: channel-choice and transaction-log
 * lookups, status and mailbox checks, and rendering or sending documents. Several operations take
 * certificate serial, sender id and base URI as parameters on each call. These are the same three
 * values the proxy classes take in their constructors. Only the signatures are declared here, not
 * their behaviour.
 */
using System.ServiceModel;
using System.Xml.Linq;

namespace dk.talrenix.NS.DigitalMail.DigitalMailInvoker
{
    /// <summary>
    /// Namespace and Name fix the contract's identity in WSDL and in the SOAP action names, so
    /// changing either breaks clients that were built against the current values.
    /// </summary>
    [ServiceContract(Namespace = "dk.talrenix.NS.DigitalMail.DigitalMailInvoker/", Name = "IDigitalMailInvoker")]
    public interface IDigitalMailInvoker
    {
        /// <summary>
        /// Only methods marked OperationContract are exposed by the service. A method without the
        /// attribute would not be part of the contract.
        /// </summary>
        [OperationContract]
        string GetMaxAllowedContentLength(string serviceUrl);

        /// <summary>
        /// Returning XElement lets the service send an XML fragment back as-is, without defining a
        /// separate data contract.
        /// </summary>
        [OperationContract]
        XElement KanalValgHent(string certificateSerialNo, string senderId, string baseUri, string cxr, string CprEllerCvr, string materialeId);

        [OperationContract]
        XElement TransaktionslogForsendelseHent(string certificateSerialNo, string senderId, string baseUri, string documentId);

        // Eboks
        [OperationContract]
        string GetStatus
        (
            string documentId
        );

        // Eboks
        [OperationContract]
        string LookupDigitalMailBox
        (
            string cvr,
            string cpr
        );

        // DigitalPost
        [OperationContract]
        XElement ShowDocument
        (
            string document64,
            string documentId,
            string stylesheetName,
            string stationaryName,
            string folderArchive,
            string folderTemporary,
            string name1,
            string name2,
            string address1,
            string address2,
            string postCode,
            string city,
            string countryCode,
            string country,
            string contact,
            string senderNameAddress,
            bool addCoverPage,
            bool keepFiles,
            string htmlToPdfProgramPath
        );

        /// <summary>
        /// Takes attachments as ten numbered name parameters and ten numbered file parameters
        /// instead of a collection, so supporting more attachments means changing the contract that
        /// clients are built against.
        /// </summary>
        [OperationContract]
        XElement SendDocument
        (
            string document64,
            string documentId,
            string stylesheetName,
            string stationaryName,
            string folderArchive,
            string folderTemporary,
            string name1,
            string name2,
            string address1,
            string address2,
            string postCode,
            string city,
            string countryCode,
            string country,
            string contact,
            string senderNameAddress,
            bool addCoverPage,
            bool keepFiles,
            bool archiveFiles,
            string attachment01Name,
            string attachment02Name,
            string attachment03Name,
            string attachment04Name,
            string attachment05Name,
            string attachment06Name,
            string attachment07Name,
            string attachment08Name,
            string attachment09Name,
            string attachment10Name,
            string payload,
            string certificateSerialNo,
            string senderId,
            string baseUri,
            string htmlToPdfProgramPath,
            string attachment01File,
            string attachment02File,
            string attachment03File,
            string attachment04File,
            string attachment05File,
            string attachment06File,
            string attachment07File,
            string attachment08File,
            string attachment09File,
            string attachment10File
        );

    }
}
