/*
 * Calls a SOAP document/literal service in the urn:oedup:service namespace through
 * SoapHttpClientProtocol, with one method per operation, each unwrapping the string the service
 * returns.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace OedupWebReference
{
    /// <summary>
    /// SOAP client of the Oedup exchange service: hands out upload URLs and sends an uploaded
    /// file, by its reference, to a receiver.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "OdupServiceSoap", Namespace = "urn:oedup:service")]
    public class OdupService : SoapHttpClientProtocol
    {
        /// <summary>
        /// No Url is set here, so the caller sets Url before the first call.
        /// </summary>
        public OdupService()
        {
        }

        [SoapDocumentMethod("urn:oedup:service/GetUploadURL", RequestNamespace = "urn:oedup:service", ResponseNamespace = "urn:oedup:service",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetUploadURL()
        {
            // Invoke returns the response's out values in order; the first is the return value,
            // which is cast to string.
            object[] results = Invoke("GetUploadURL", new object[0]);
            return (string)results[0];
        }

        [SoapDocumentMethod("urn:oedup:service/Send", RequestNamespace = "urn:oedup:service", ResponseNamespace = "urn:oedup:service",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Send(string partnerAgreement, string reference, string description, string receiverId)
        {
            // The array order must match the method's parameter order, since Invoke maps values to
            // parameters by position.
            object[] results = Invoke("Send", new object[] { partnerAgreement, reference, description, receiverId });
            return (string)results[0];
        }
    }
}
