/*
 * Uploads an XML file to a remote service in two steps: it asks the SOAP proxy for an upload URL,
 * then POSTs the file bytes there over HTTP. It finally hands the HTTP response body to the
 * proxy's Send with the stored partner agreement and receiver ID. The constructor must run first,
 * since it sets the proxy URL, credentials and timeout that the HTTP request reuses. A WCF
 * contract declares two string-returning operations.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.IO;
using System.Net;
using System.ServiceModel;

namespace dk.talrenix.NS.CIS.NSCISInvoker
{
    public class OedupWebserviceProxy
    {
        private OedupWebReference.OdupService oedupService;
        private string partnerAgreement = string.Empty;
        private string oedupUrl = string.Empty;
        private string user = string.Empty;
        private string password = string.Empty;
        private string receiverID = string.Empty;

        public OedupWebserviceProxy(string url, string partner, string rcvr, string usr, string pw)
        {
            this.oedupService = new OedupWebReference.OdupService();
            this.oedupService.Url = url;
            this.oedupService.Credentials = new System.Net.NetworkCredential(usr, pw);
            this.partnerAgreement = partner;
            this.oedupUrl = url;
            this.user = usr;
            this.password = pw;
            this.receiverID = rcvr;
            this.oedupService.Timeout = 86400000; // one day in milliseconds
        }

        public string UploadXmlToOedup(string xmlPayloadFilename, string oedupFilename)
        {
            string url = this.oedupService.GetUploadURL();
            // The caller gets back the upload URL, not the HTTP response or the result of Send.
            string retVal = url;
            string response = this.CallHttpWebRequest(url, xmlPayloadFilename, "POST", this.user, this.password, oedupFilename);
            // Send only runs if the POST returned without throwing, so a failed upload is never
            // reported.
            this.oedupService.Send(this.partnerAgreement, response, "", this.receiverID); 
            return retVal;
        }

        private string CallHttpWebRequest(String p_Url, String p_PayloadFilename, String p_httpMethod, String user, String password, String oedupFilename)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(p_Url);
            httpWebRequest.Credentials = new System.Net.NetworkCredential(user, password);
            httpWebRequest.Method = p_httpMethod;
            httpWebRequest.KeepAlive = false;
            // The one-day proxy timeout is copied here, so a slow upload is not cut off sooner.
            httpWebRequest.Timeout = this.oedupService.Timeout;
            httpWebRequest.ProtocolVersion = HttpVersion.Version11;
            httpWebRequest.AllowWriteStreamBuffering = true;
            // This is a process-wide setting and affects every HttpWebRequest in the application,
            // not just this one.
            ServicePointManager.DefaultConnectionLimit = 10000;

            // With a null or empty filename no body or content headers are written, and the
            // request goes out empty.
            if ((p_PayloadFilename != null) && (p_PayloadFilename != ""))
            {
                byte[] bufferedPayload = File.ReadAllBytes(p_PayloadFilename);

                httpWebRequest.ContentType = "application/xml; charset=utf-8";
                httpWebRequest.Accept = "application/xml";
                httpWebRequest.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; rv:2.2) Gecko/20110201";
                httpWebRequest.Headers.Add("Content-Disposition", "filename=" + oedupFilename);
                // The length is taken from the bytes read, so it matches exactly what is written
                // below.
                httpWebRequest.ContentLength = bufferedPayload.Length;

                Stream stream = httpWebRequest.GetRequestStream();

                stream.Write(bufferedPayload, 0, bufferedPayload.Length);
                stream.Close();
            }

            WebResponse webResponse = null;

            // A non-success HTTP status throws WebException here, before any response is read.
            webResponse = httpWebRequest.GetResponse();

            Stream answer = webResponse.GetResponseStream();

            StreamReader reader = new StreamReader(answer);

            string retVal = reader.ReadToEnd();

            reader.Close();

            answer.Close();

            return retVal;

        }


    }



    [ServiceContract(Namespace = "dk.talrenix.NS.CIS.NSCISInvoker/", Name = "INSCISInvoker")]
    public interface INSCISInvoker
    {
        [OperationContract]
        string Invoke2(string server, string database, string regnskab);
       
        [OperationContract]
        string Invoke(string server, string database, string regnskab,
            string p_datastreamCode, string p_receiverId, int p_EntryNoStart);

    }
}
