namespace talrenix.dk.Transportlag.TSIOController
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;

    /// <summary>
    /// SOAP client of the TSIOController service, which takes in a routed document with its
    /// routing parameters and answers a Status.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "TSIOControllerSoap", Namespace = "http://tempuri.org/")]
    public class TSIOController : SoapHttpClientProtocol
    {
        public TSIOController()
        {
        }

        [SoapDocumentMethod("http://tempuri.org/ReceiveDocument", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode ReceiveDocument(XmlNode inputParam, string document)
        {
            object[] results = Invoke("ReceiveDocument", new object[] { inputParam, document });
            return (XmlNode)results[0];
        }
    }
}
