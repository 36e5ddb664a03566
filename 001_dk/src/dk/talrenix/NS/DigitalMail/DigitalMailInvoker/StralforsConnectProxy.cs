/*
 * Sends single digital-mail shipments, looks up channel choice and reads shipment logs over HTTP,
 * presenting a client certificate from the local machine store. The constructor stores the serial
 * number, sender id and base URI, and each method appends its path to the base and sender. The
 * send method decodes a Base64 XML payload, inserts the main PDF and attachments, optionally saves
 * it, and PUTs it. No method here catches exceptions, so decoding, XML, certificate and HTTP
 * failures all reach the caller. The certificate is cached on first use.
 */
using System.Collections.Generic;
using System.IO.Compression;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Security.Cryptography;

namespace dk.talrenix.NS.DigitalMail.DigitalMailInvoker
{
    public class StralforsConnectProxy
    {
        /// <summary>
        /// Filled on the first request by GetCertificate and reused for later requests on this
        /// instance.
        /// </summary>
        private X509Certificate2 g_x509Certificate;
        private string g_CertificateSerialNo = "";
        private string g_SenderId = "";
        private string g_BaseUri = "";

        /// <summary>
        /// Only stores the settings, so an invalid certificate or URI is first detected when a
        /// request is made.
        /// </summary>
        public StralforsConnectProxy(string p_CertificateSerialNo, string p_SenderId, string p_BaseUri)
        {
            g_CertificateSerialNo = p_CertificateSerialNo;
            g_SenderId = p_SenderId;
            g_BaseUri = p_BaseUri;
        }

        /// <summary>
        /// On success it returns the fixed text set below and throws away the response body. Every
        /// failure throws instead of returning a message, which differs from the send method in
        /// EBoksProxy.
        /// </summary>
        public string EnkeltForsendelse(string p_ForsendelsesId, string p_Payload, string p_pdfDocument64, string p_tempFolder, bool p_keepFiles, List<string[]> p_attachmentList)
        {
            string result = "EnkeltForsendelse - Strålfors Connect kaldes";

            //Indsæt hoved- og bilagsdokumenter, samt filnavne i XML
            //.............................................................................
            System.Text.UTF8Encoding encoding = new UTF8Encoding();
            // Invalid Base64 throws FormatException to the caller.
            string l_Base64DecodedPayload = encoding.GetString(System.Convert.FromBase64String(p_Payload));

            XNamespace l_Ns0 = "urn:oio:dkal:1.0.0";
            XDocument l_PayloadXDocument = XDocument.Parse(l_Base64DecodedPayload);
            XDeclaration l_XDeclaration = new XDeclaration("1.0", "utf-8", "Yes");
            l_PayloadXDocument.Declaration = l_XDeclaration;
            XElement l_XElement_dkal = l_PayloadXDocument.Root;
            // A payload without MeddelelseIndholdData in the 1.0.0 namespace under the root gives
            // null here, and the assignment below throws NullReferenceException.
            XElement l_XElement_MeddelelseIndholdData = l_XElement_dkal.Element(l_Ns0 + "MeddelelseIndholdData");
            l_XElement_MeddelelseIndholdData.Value = p_pdfDocument64;

            // The attachment container, its entries and their names use the fjernprint namespace.
            // FilformatNavn and the content element use the dkal 1.0.0 namespace, so each Bilag
            // mixes both namespaces.
            XNamespace l_Ns = "urn:oio:fjernprint:1.0.0";
            if (p_attachmentList.Count > 0)
            {
                l_XElement_dkal.Add(new XElement(l_Ns + "BilagSamling"));
            }
            int l_BilagSorteringsIndeksIdentifikator = 0;
            // This is null when the list is empty, but then the loop does not run. If the payload
            // already had a BilagSamling, this returns that one and not the container just added.
            XElement l_XElement_BilagSamling = l_XElement_dkal.Element(l_Ns + "BilagSamling");
            foreach (string[] l_BilagArray in p_attachmentList)
            {
                //BilagArray[0] = "filnavn", BilagArray[1] = Base64Bilag 
                string[] l_Separator = { "\\" };
                string[] l_FilnavnArray = l_BilagArray[0].Split(l_Separator, StringSplitOptions.RemoveEmptyEntries);
                // Keeps only the text after the last backslash, for example "C:\tmp\a.pdf" becomes
                // "a.pdf". An empty name makes Last throw InvalidOperationException.
                string l_Filnavn = l_FilnavnArray.Last();

                l_BilagSorteringsIndeksIdentifikator = l_BilagSorteringsIndeksIdentifikator + 1;
                l_XElement_BilagSamling.Add(new XElement(l_Ns + "Bilag"));
                XElement l_XElement_Bilag = l_XElement_BilagSamling.Elements(l_Ns + "Bilag").Last();
                l_XElement_Bilag.Add(new XElement(l_Ns + "BilagNavn", l_Filnavn));
                l_XElement_Bilag.Add(new XElement(l_Ns0 + "FilformatNavn", "PDF"));
                // The index is 1-based and follows list order, so the first attachment gets 1 and
                // the third gets 3.
                l_XElement_Bilag.Add(new XElement(l_Ns + "BilagSorteringsIndeksIdentifikator", l_BilagSorteringsIndeksIdentifikator));
                l_XElement_Bilag.Add(new XElement(l_Ns0 + "VedhaeftningIndholdData", l_BilagArray[1]));
            }
            if (p_keepFiles == true)
            {
                // An id with invalid file-name characters throws ArgumentException before the
                // request is sent.
                l_PayloadXDocument.Save(GetPayloadFilePath(p_tempFolder, p_ForsendelsesId));
            }

            //Konverter PayloadXDocument til String (xml)
            //.............................................................................
            string l_Payload = l_PayloadXDocument.ToString();

            byte[] l_Bytes = Encoding.UTF8.GetBytes(l_Payload);

            // The sender id is appended directly to the base, so the base needs a trailing
            // separator. Example: "B/", "S1" and "F7" give "B/S1/enkeltforsendelse/F7".
            string l_Url = g_BaseUri + g_SenderId + "/enkeltforsendelse/" + p_ForsendelsesId;
            HttpWebRequest l_HttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(l_Url);
            l_HttpWebRequest.ClientCertificates.Add(GetCertificate());
            l_HttpWebRequest.Method = "PUT";
            l_HttpWebRequest.ContentType = @"application/xml; charset=utf-8";
            l_HttpWebRequest.Accept = @"application/xml";
            // Uses the UTF-8 byte count, which is larger than the character count when the text
            // holds letters such as "æ".
            l_HttpWebRequest.ContentLength = l_Bytes.Length;
            l_HttpWebRequest.KeepAlive = false;
            l_HttpWebRequest.Timeout = 2 * 60 * 1000;
            l_HttpWebRequest.ProtocolVersion = HttpVersion.Version11;
            // With buffering off, the request does not keep the body in memory, so ContentLength
            // must be set before GetRequestStream and must match the bytes written exactly, as it
            // does here.
            l_HttpWebRequest.AllowWriteStreamBuffering = false;
            // This is a process-wide setting that affects every service point created later, not
            // only this request.
            ServicePointManager.DefaultConnectionLimit = 10000;
            Stream l_DataStream = l_HttpWebRequest.GetRequestStream();
            l_DataStream.Write(l_Bytes, 0, l_Bytes.Length);
            l_DataStream.Close();

            // GetResponse sends the request and waits for the reply, throwing WebException on a
            // non-success status. The response is closed right away to free the connection.
            l_HttpWebRequest.GetResponse().Close();

            return result;
        }

        /// <summary>
        /// Returns the text of KanalValgKode under the response root. Example: base "B/", sender
        /// "S1", cxr "X" and type "T" give "B/S1/kanal/valg/digitalpost/X/T". A missing element
        /// throws NullReferenceException, and HTTP errors throw WebException.
        /// </summary>
        public string KanalValgHent(string p_Cxr, string p_ForsendelsesType)
        {
            string l_returResult = "";

            string l_Url = g_BaseUri + g_SenderId + "/kanal/valg/digitalpost/" + p_Cxr + "/" + p_ForsendelsesType;
            HttpWebRequest l_HttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(l_Url);
            l_HttpWebRequest.ClientCertificates.Add(GetCertificate());
            l_HttpWebRequest.Method = "GET";
            WebResponse l_WebResponse = null;
            l_WebResponse = l_HttpWebRequest.GetResponse();
            System.IO.Stream dataStream = l_WebResponse.GetResponseStream();
            XNamespace l_Ns0 = "urn:oio:fjernprint:1.0.0";
            XDocument l_XDocumentMain = XDocument.Load(dataStream);
            dataStream.Close();
            XElement l_XElementRoot = l_XDocumentMain.Root;
            XElement l_XElement_KanalValgKode = l_XElementRoot.Element(l_Ns0 + "KanalValgKode");
            l_returResult = l_XElement_KanalValgKode.Value;
            return l_returResult;
        }

        /// <summary>
        /// Returns the log XML, re-serialised without a declaration. Network, HTTP and parse errors
        /// go to the caller.
        /// </summary>
        public string TransaktionslogForsendelseHent(string p_DocumentId)
        {
            string result = "";
            string l_Url = g_BaseUri + g_SenderId + "/enkeltforsendelse/log/" + p_DocumentId;
            HttpWebRequest l_HttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(l_Url);
            l_HttpWebRequest.ClientCertificates.Add(GetCertificate());
            l_HttpWebRequest.Method = "GET";
            WebResponse l_WebResponse = null;
            l_WebResponse = l_HttpWebRequest.GetResponse();
            l_WebResponse = l_HttpWebRequest.GetResponse();
            System.IO.Stream dataStream = l_WebResponse.GetResponseStream();
            XNamespace l_Ns0 = "urn:oio:fjernprint:1.0.0";
            XDocument l_XDocumentMain = XDocument.Load(dataStream);
            dataStream.Close();
            result = l_XDocumentMain.ToString();
            return result;
        }

        /// <summary>
        /// Rejects ids with invalid file-name characters, such as path separators, and otherwise
        /// joins the folder and file name by plain concatenation, so the folder needs a trailing
        /// separator.
        /// </summary>
        private static string GetPayloadFilePath(string p_tempFolder, string p_ForsendelsesId)
        {
            string l_FileName = p_ForsendelsesId + "_Payload.xml";
            if (l_FileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new ArgumentException("ForsendelsesId '" + p_ForsendelsesId + "' is not a valid file name");
            }
            return p_tempFolder + l_FileName;
        }

        /// <summary>
        /// Searches the LocalMachine personal store by serial number without chain validation. When
        /// there is no match, indexing [0] fails, and the failure is rethrown with the serial
        /// number in the message.
        /// </summary>
        private X509Certificate2 GetCertificate()
        {
            if (g_x509Certificate == null)
            {
                StoreName l_StoreName = StoreName.My;
                StoreLocation l_StoreLocation = StoreLocation.LocalMachine;
                X509Store l_X509Store = new X509Store(l_StoreName, l_StoreLocation);
                l_X509Store.Open(OpenFlags.ReadOnly);
                try
                {
                    X509Certificate2 l_X509Certificate2 = l_X509Store.Certificates.Find(X509FindType.FindBySerialNumber, g_CertificateSerialNo, false)[0];
                    g_x509Certificate = l_X509Certificate2;
                }
                catch (Exception ex)
                {
                    throw new Exception("Certificate with serialno. '" + g_CertificateSerialNo + "' not found :::: " + ex.Message);
                }
                l_X509Store.Close();
            }

            return g_x509Certificate;
        }
    }
}
