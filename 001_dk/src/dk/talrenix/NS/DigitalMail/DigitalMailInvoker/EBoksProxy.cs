/*
 * Builds digital-mail requests for a REST service and sends them over HTTP with a client
 * certificate taken from the local machine's personal store. The constructor stores the
 * certificate serial number, sender id and base URI, and every public method builds its URL from
 * them. The send method decodes a Base64 XML payload, puts the main PDF and any attachments into
 * it, optionally saves it to disk and PUTs it through CallRestService. The registration lookup
 * also goes through CallRestService, while the log lookup makes its own request. The first request
 * on an instance loads the certificate and caches it in a field.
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
    public class EBoksProxy
    {
        /// <summary>
        /// Filled by GetCertificate on the first request and reused by every later request on this
        /// instance, so the store is searched only once per proxy.
        /// </summary>
        private X509Certificate2 g_x509Certificate;
        private string g_CertificateSerialNo = "";
        private string g_SenderId = "";
        private string g_BaseUri = "";

        /// <summary>
        /// Only stores the settings and does no lookup or network call, so a wrong serial number
        /// first shows up as an exception on the first request.
        /// </summary>
        public EBoksProxy(string p_CertificateSerialNo, string p_SenderId, string p_BaseUri)
        {
            g_CertificateSerialNo = p_CertificateSerialNo;
            g_SenderId = p_SenderId;
            g_BaseUri = p_BaseUri;
        }

        /// <summary>
        /// The return value carries the outcome: on success it is the raw response body, on an HTTP
        /// error it is the exception message plus the server's error body, and on other failures it
        /// is the exception message. Failures inside the try block come back as text instead of
        /// being thrown.
        /// </summary>
        public string AfsendersystemOpretOpdaterAfsendelse2(string p_ForsendelsesId, string p_Payload, string p_pdfDocument64, string p_tempFolder, bool p_keepFiles, List<string[]> p_attachmentList, ref string p_TraceIt)
        {
            // Appends instead of replacing, so the caller's own trail is kept. The segments added
            // below record each step that was reached, and after a failure the last segment shows
            // where processing stopped.
            p_TraceIt = p_TraceIt + "/EBoksProcy.AfsendersystemOpretOpdaterAfsendelse2";
            string result = "EnkeltForsendelse - E-Boks kaldes";
            try
            {
                //Indsæt hoved- og bilagsdokumenter, samt filnavne i XML
                //.............................................................................
                p_TraceIt = p_TraceIt + "/Base64 Decoding af payload";
                System.Text.UTF8Encoding encoding = new UTF8Encoding();
                // The payload is Base64 of UTF-8 XML text. Invalid Base64 throws FormatException,
                // and the general catch returns that exception's message.
                string l_Base64DecodedPayload = encoding.GetString(System.Convert.FromBase64String(p_Payload));

                p_TraceIt = p_TraceIt + "/Load payload i XML";
                XNamespace l_Ns0 = "urn:oio:dkal:1.0.0";
                XNamespace l_Ns1 = "urn:oio:dkal:2.0.0";
                XDocument l_PayloadXDocument = XDocument.Parse(l_Base64DecodedPayload);

                p_TraceIt = p_TraceIt + "/Tilføj hoveddokument";
                // XDocument.ToString leaves out the declaration, so it appears only in the file
                // saved when keepFiles is set and not in the request body.
                XDeclaration l_XDeclaration = new XDeclaration("1.0", "utf-8", "Yes");
                l_PayloadXDocument.Declaration = l_XDeclaration;
                XElement l_XElement_dkal = l_PayloadXDocument.Root;
                // The payload must already have MeddelelseIndholdData in the 1.0.0 namespace
                // directly under the root. If it is missing, Element returns null and the
                // assignment below throws NullReferenceException, which comes back as the result
                // text.
                XElement l_XElement_MeddelelseIndholdData = l_XElement_dkal.Element(l_Ns0 + "MeddelelseIndholdData");
                l_XElement_MeddelelseIndholdData.Value = p_pdfDocument64;

                p_TraceIt = p_TraceIt + "/Tilføj bilag";
                // The container is created only when there are attachments. With an empty list the
                // Element lookup below returns null, but the loop body never runs, so the null is
                // never used.
                if (p_attachmentList.Count > 0)
                {
                    // Add always appends a new container. If the payload already had a
                    // VedhaeftningSamling, the Element lookup below returns the first one in
                    // document order, which is the existing one.
                    l_XElement_dkal.Add(new XElement(l_Ns0 + "VedhaeftningSamling"));
                }
                int l_BilagSorteringsIndeksIdentifikator = 0;
                XElement l_XElement_BilagSamling = l_XElement_dkal.Element(l_Ns0 + "VedhaeftningSamling");
                // An entry with fewer than two elements throws IndexOutOfRangeException inside the
                // loop, and the general catch then returns that exception's message.
                foreach (string[] l_BilagArray in p_attachmentList)
                {
                    //BilagArray[0] = "filnavn", BilagArray[1] = Base64Bilag 
                    string[] l_Separator = { "\\" };
                    // Keeps only the text after the last backslash, so "C:\tmp\bilag.pdf" becomes
                    // "bilag.pdf" and a name with no backslash stays whole. An empty name or one
                    // made only of backslashes gives an empty array, and Last then throws
                    // InvalidOperationException.
                    string[] l_FilnavnArray = l_BilagArray[0].Split(l_Separator, StringSplitOptions.RemoveEmptyEntries);
                    string l_Filnavn = l_FilnavnArray.Last();

                    l_BilagSorteringsIndeksIdentifikator = l_BilagSorteringsIndeksIdentifikator + 1;
                    l_XElement_BilagSamling.Add(new XElement(l_Ns0 + "Vedhaeftning"));
                    // Add appends at the end, so Last returns the Vedhaeftning element that was
                    // just added.
                    XElement l_XElement_Bilag = l_XElement_BilagSamling.Elements(l_Ns0 + "Vedhaeftning").Last();
                    l_XElement_Bilag.Add(new XElement(l_Ns0 + "VedhaeftningNavn", l_Filnavn));
                    // Every attachment is labelled PDF, whatever its content is.
                    l_XElement_Bilag.Add(new XElement(l_Ns0 + "FilformatNavn", "PDF"));
                    l_XElement_Bilag.Add(new XElement(l_Ns0 + "VedhaeftningIndholdData", l_BilagArray[1]));
                }

                if (l_PayloadXDocument == null)
                {
                    return "l_PayloadXDocument is Null";
                }

                //Save payload XML to file
                p_TraceIt = p_TraceIt + "/Save payload to file";
                if (p_keepFiles == true)
                {
                    // GetPayloadFilePath throws ArgumentException for an id that holds invalid
                    // file-name characters, which ends the send before any request is made.
                    l_PayloadXDocument.Save(GetPayloadFilePath(p_tempFolder, p_ForsendelsesId));
                }

                p_TraceIt = p_TraceIt + "/Kald E-Boks";
                string l_Payload = l_PayloadXDocument.ToString();
                // Example: base "B", sender "S1" and id "F7" give
                // "B/2/afsendersystem/S1/afsendelser/F7". A trailing slash on the base produces a
                // double slash.
                string l_Url = g_BaseUri + "/2/afsendersystem/" + g_SenderId + "/afsendelser/" + p_ForsendelsesId;
                result = CallRestService(l_Url, l_Payload, "PUT");
            }
            catch (WebException webEx)
            {
                p_TraceIt = p_TraceIt + "/Catch WebException2";
                // Used when the exception has no response, for example after a timeout or a failed
                // connection, because then there is no server body to read.
                string l_Message = "WebException.Response is null";
                if (webEx.Response != null)
                {
                    Stream dataStream = webEx.Response.GetResponseStream();
                    // Open the stream using a StreamReader for easy access.
                    StreamReader reader = new StreamReader(dataStream);
                    // Read the content.
                    l_Message = reader.ReadToEnd();
                    // Clean up the streams.
                    reader.Close();
                    dataStream.Close();
                    return webEx.Message + " :::: " + l_Message;
                }
                else
                {
                    result = l_Message;
                }
            }
            catch (Exception ex)
            {
                p_TraceIt = p_TraceIt + "/Catch Exception2";
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// The return value holds the result as text. On success it is the response root's text. On
        /// an HTTP error it is "FejlKode - FejlTekst" from the error XML, or the message plus the
        /// raw body when that XML cannot be read. Other failures return the exception message.
        /// </summary>
        public string AfsendersystemErSlutbrugerTilmeldtMateriale1(string p_Cxr, string p_CprEllerCVR, string p_MaterialeId)
        {
            string l_Result = "";
            //Fejlkoder:
            //1020 = Personen findes ikke i FOLK/Bizz
            //1021 = Personen findes i NemCollect, men er ikke tilmeldt e-Boks
            //1022 = Slutbrugeren er fritaget for obligatorisk digital post (-> KanalvalgMetode)
            //1023 = Ikke i stand til at modtage e-Boks (-> NonDeliveryReport)
            //1024 = Det er ikke muligt at kontrollere tilmelding, fordi CPR nummeret er sloyet (-> TransaktionslogLookupMetode)
            //1025 = Man skal anvende Digital Post RM identifikationen i stedet for CPR når der afsendes materiale af typen SFT (-> TransaktionslogLookupMetode)
            //1026 = Brugeren er under-16-årig
            string l_Url = g_BaseUri + "1/afsendersystem/" + g_SenderId + "/tilmeldinger/" + p_MaterialeId + "?" + p_CprEllerCVR + "=" + p_Cxr;

            try
            {
                l_Result = CallRestService(l_Url, null, "GET");
                XDocument l_ResultXml = XDocument.Parse(l_Result);
                // Root.Value joins all descendant text, so a root with one text child yields just
                // that text.
                l_Result = l_ResultXml.Root.Value;
            }
            catch (WebException webEx)
            {
                string l_Message = "WebException.Response is null";
                if (webEx.Response != null)
                {
                    Stream dataStream = webEx.Response.GetResponseStream();
                    // Open the stream using a StreamReader for easy access.
                    StreamReader reader = new StreamReader(dataStream);
                    // Read the content.
                    l_Message = reader.ReadToEnd();
                    // Clean up the streams.
                    reader.Close();
                    dataStream.Close();
                    // This fallback is used when the error body is not XML or lacks FejlKode or
                    // FejlTekst in the 1.0.0 namespace. In that case the full raw body is returned
                    // instead of a parsed code.
                    try
                    {
                        XNamespace l_Ns0 = "urn:oio:dkal:1.0.0";
                        XDocument l_ResultXml = XDocument.Parse(l_Message);
                        XElement l_XElement_dkal = l_ResultXml.Root;
                        string l_FejlKode = l_XElement_dkal.Element(l_Ns0 + "FejlKode").Value;
                        string l_FejlTekst = l_XElement_dkal.Element(l_Ns0 + "FejlTekst").Value;
                        l_Result = l_FejlKode + " - " + l_FejlTekst;
                    }
                    catch (Exception)
                    {
                        l_Result = webEx.Message + " :::: " + l_Message;
                    }
                }
                else
                {
                    l_Result = l_Message;
                }
            }
            catch (Exception ex)
            {
                l_Result = ex.Message;
            }

            return l_Result;
        }

        /// <summary>
        /// Sends one request and returns the whole response body. Any failure, including a
        /// non-success HTTP status that GetResponse raises as WebException, goes to the caller,
        /// which does the error handling. A body and its headers are written only for a non-empty
        /// payload, so GET callers pass null.
        /// </summary>
        private string CallRestService(string p_Url, string p_Payload, string p_httpMethod)
        {
            HttpWebRequest l_HttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(p_Url);
            // A serial number missing from the store throws here, before any network activity.
            l_HttpWebRequest.ClientCertificates.Add(GetCertificate());
            l_HttpWebRequest.Method = p_httpMethod;
            l_HttpWebRequest.KeepAlive = false;
            // 2 * 60 * 1000 = 120000 ms, which is two minutes.
            l_HttpWebRequest.Timeout = 2 * 60 * 1000;
            l_HttpWebRequest.ProtocolVersion = HttpVersion.Version11;
            l_HttpWebRequest.AllowWriteStreamBuffering = true;
            // This is a process-wide static setting, so it applies to every service point created
            // later in the process and not only to this request.
            System.Net.ServicePointManager.DefaultConnectionLimit = 10000;

            if (p_Payload != null && p_Payload != "")
            {
                // ContentLength must be the byte count and not the character count. Danish letters
                // such as "æ" are one character but two UTF-8 bytes.
                byte[] l_Bytes = System.Text.Encoding.UTF8.GetBytes(p_Payload);
                l_HttpWebRequest.ContentType = @"application/xml; charset=utf-8";
                l_HttpWebRequest.Accept = @"application/xml";
                l_HttpWebRequest.UserAgent = @"Mozilla/5.0 (Windows; U; Windows NT 6.1; rv:2.2) Gecko/20110201";
                l_HttpWebRequest.ContentLength = l_Bytes.Length;
                // The body has to be written and the stream closed before GetResponse, which then
                // completes the request.
                Stream l_RequestStream = l_HttpWebRequest.GetRequestStream();
                l_RequestStream.Write(l_Bytes, 0, l_Bytes.Length);
                l_RequestStream.Close();
            }

            WebResponse l_WebResponse = null;
            l_WebResponse = l_HttpWebRequest.GetResponse();
            Stream l_DataStream = l_WebResponse.GetResponseStream();
            StreamReader reader = new StreamReader(l_DataStream);
            string l_ResultString = reader.ReadToEnd();
            reader.Close();
            l_DataStream.Close();
            return l_ResultString;
        }

        /// <summary>
        /// Returns the log document as re-serialised XML text. There is no catch here, so network
        /// errors, HTTP errors and XML parse errors reach the caller. The sender id is appended
        /// directly to the base, so the base must end with a separator.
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
            // Loading the XML and calling ToString returns it indented and without its XML
            // declaration.
            XDocument l_XDocumentMain = XDocument.Load(dataStream);
            dataStream.Close();
            result = l_XDocumentMain.ToString();
            return result;
        }

        /// <summary>
        /// The id is checked against the invalid file-name characters, which include path
        /// separators, so an id such as "a\b" is rejected and the file stays in the folder.
        /// Concatenation needs a trailing separator on the folder: "C:\tmp\" + "F7" gives
        /// "C:\tmp\F7_Payload.xml".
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
        /// Searches the LocalMachine personal store by serial number with validOnly set to false,
        /// so certificates are returned without chain validation. When nothing matches, indexing
        /// [0] throws, and that error is rethrown with the serial number in the message.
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
