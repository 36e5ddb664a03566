/*
 * Wraps REST calls to a remote posting service; the base address, API key and client certificate
 * serial number are fixed at construction and reused by each call. NgDPAfsendersystemAfsendelse
 * decodes a base64 XML memo, fills in the main document content and appends additional documents.
 * It then either stages the XML on disk through BulkStage for later bulk compression, or POSTs it
 * to the memos endpoint. The other methods fetch or delete receipts, validate HTML and look up
 * contacts, each logging to the caller's Trace. Instead of throwing, they return an empty string,
 * "ERROR" or false on an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Linq;

public class NgDPProxy
{
    private string apiKey;
    private string certificateSerialNo = "";
    private string SenderId = ""; // defindes an NS culture; test environment: DIGST, test environment: DIST test culture for cvr 13378901
    /// <summary>
    /// Every request URI is built by appending a path to this value, for example BaseUri +
    /// "/receipts/" + receiptId.
    /// </summary>
    private string BaseUri = ""; // defindes the version of the NgDP service delivering service. If no version defined: Production. Else ex: b-alpha

    public NgDPProxy(string apiKey, string certificateSerialNo, string senderId, string baseUri)
    {
        this.apiKey = apiKey;
        this.certificateSerialNo = certificateSerialNo;
        this.SenderId = senderId;
        this.BaseUri = baseUri;
    }

    /// <summary>
    /// Sendt på vegne af fuldmagt: NgDPAfsendersystemAfsendelse("", messageUUID, payload, pdfDocument64, tempFolder, this.keepFiles, attachmentList, this.senderSystemID, this.stageForBulk, shouldSendAsNSDoc, ref trace);
    /// </summary>
    /// <param name="forsendelsesId"></param>
    /// <param name="messageUUID"></param>
    /// <param name="payload"></param>
    /// <param name="pdfDocument64"></param>
    /// <param name="tempFolder"></param>
    /// <param name="keepFiles"></param>
    /// <param name="attachmentList"></param>
    /// <param name="senderSystemID"></param>
    /// <param name="stageForBulk"></param>
    /// <param name="shouldSendAsNSDoc"></param>
    /// <param name="trace"></param>
    /// <returns></returns>
    public string NgDPAfsendersystemAfsendelse(string forsendelsesId, string messageUUID, string payload, string pdfDocument64, string tempFolder, bool keepFiles, List<string[]> attachmentList,
        string senderSystemID, bool stageForBulk, bool shouldSendAsNSDoc, ref Trace trace)
    {
        trace.Add("NgDPProxy.NgDPAfsendersystemAfsendelse");
        
        // payload with message to send
        string ret = "Afsendelse af memo meddelse - NgDP kaldes";
        try
        {
            // Base64 decoding payload for memo indeholder
            trace.Add("Base64 Decoding af payload");
            UTF8Encoding encoder = new UTF8Encoding();
            // The payload is base64 of UTF-8 XML; invalid base64 throws a FormatException, which
            // the general catch turns into the returned message.
            string payloadXml = encoder.GetString(Convert.FromBase64String(payload));

            // Load payload in xml
            trace.Add("Load payload i XML");
            XNamespace memoUrn3 = "https://DigitalPost.dk/MeMo-1";
            XDocument doc = XDocument.Parse(payloadXml);

            // Add Main document to message
            trace.Add("Tilføj hoveddokument");
            // Add xml declaration for hoveddokument
            XDeclaration decl = new XDeclaration("1.0", "utf-8", "Yes");
            // Save writes this declaration, but XDocument.ToString omits it, so the POST body
            // further down is sent without a declaration.
            doc.Declaration = decl;
            XElement root = doc.Root;
            XElement xMessageBody = root.Element(memoUrn3 + "MessageBody");
            // Unless the memo is sent as a NS document, MessageBody/MainDocument/File/content must
            // already exist in the payload, or the null reference exception is caught and its
            // message is returned.
            if (!shouldSendAsNSDoc)
            {
                // Main document
                XElement xMainDocument = xMessageBody.Element(memoUrn3 + "MainDocument");
                XElement xFile = xMainDocument.Element(memoUrn3 + "File");
                XElement xContent = xFile.Element(memoUrn3 + "content");
                xContent.Value = pdfDocument64;
                trace.Add("Main document added");
            }
            else
            {
                trace.Add("Main document allready added (Send as ns doc)");
            }

            // Add additional document(s) to message
            if (attachmentList.Count > 0)
            {
                trace.Add(string.Format("Tilføj additional documents: {0}", attachmentList.Count));
            }

            // Each attachment is a two-element array. Element 0 is a path whose last
            // backslash-separated segment has the form "label|extension". Element 1 is content
            // that is written into the element as given. For example,
            // "C:\tmp\Omraadecertifikat|pdf" gives label "Omraadecertifikat", filename
            // "Omraadecertifikat.pdf" and the MIME type MimeMapping reports for ".pdf".
            for (int i = 0; i < attachmentList.Count; i++)
            {
                string[] _attachment = attachmentList[i];

                // Adds the additional documents
                string[] retFileName = _attachment[0].Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
                string fileName = retFileName.Last();

                // To be renamed to: Dokumenttitel/label + '.extension'; e.g. Omraadecertifikat.pdf
                string[] memoFileName = fileName.Split('|');
                string memoLabel = memoFileName[0];
                // A segment without '|' makes this index throw, and the whole send returns that
                // exception's message.
                string memoExtension = memoFileName[1];

                trace.Add(string.Format("Additional document: '{0}'", fileName));
                xMessageBody.Add(new XElement(memoUrn3 + "AdditionalDocument"));
                // Last() picks the element just added, so IDs run from 1 in list order.
                XElement xAdditionalDocument = xMessageBody.Elements(memoUrn3 + "AdditionalDocument").Last();
                xAdditionalDocument.Add(new XElement(memoUrn3 + "additionalDocumentID", (i + 1)));
                xAdditionalDocument.Add(new XElement(memoUrn3 + "label", memoLabel));
                xAdditionalDocument.Add(new XElement(memoUrn3 + "File"));
                XElement xFile = xAdditionalDocument.Element(memoUrn3 + "File");
                xFile.Add(new XElement(memoUrn3 + "encodingFormat", MimeMapping.GetMimeMapping(string.Format(".{0}", memoExtension))));
                xFile.Add(new XElement(memoUrn3 + "filename", memoLabel + "." + memoExtension));
                xFile.Add(new XElement(memoUrn3 + "language", "da"));
                xFile.Add(new XElement(memoUrn3 + "content", _attachment[1]));
            }

            if (doc != null)
            {
                trace.Add("Save payload to file");
                if (stageForBulk)
                {
                    trace.Add("Staging payload for bulk send");
                    // The XML is saved to tempFolder + senderSystemID + "_bulk" + separator +
                    // messageUUID + ".xml"; no request is sent, and the caller gets "stage_ok_NS"
                    // instead of a service response.
                    string stageForBulkFilePath = new BulkStage(tempFolder, senderSystemID, messageUUID).Stage(doc);
                    trace.Add("Stage ok at: " + stageForBulkFilePath);
                    ret = "stage_ok_NS";
                }
                else
                {
                    if (keepFiles)
                    {
                        // The kept copy is named by forsendelsesId rather than by messageUUID and
                        // includes the declaration.
                        doc.Save(tempFolder + forsendelsesId + "_Payload.xml");
                    }

                    string body = doc.ToString();

                    // messageUUID is placed into the query string as given, with no escaping.
                    string path = string.Format("/memos/?memo-message-uuid={0}", messageUUID); // messageUUID
                    string method = "POST";
                    string uri = BaseUri + path;

                    trace.Add("Uri: " + uri);
                    RestClient restClient = new RestClient(method, body, certificateSerialNo, apiKey);
                    restClient.setContentType("application/xml; charset=utf-8");
                    ret = restClient.Call(uri);
                }
            }
            else
            {
                return "l_PayloadXDocument is Null";
            }
        }
        catch (WebException exc)
        {
            trace.Add("Catch WebException");
            string error = exc.ToString();
            if (exc.Response != null)
            {
                trace.Add("Read response body");
                Stream responseStream = exc.Response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                error = reader.ReadToEnd();
                reader.Close();
                responseStream.Close();
                ret = exc.Message + " :::: " + error;
            }
            else
            {
                ret = error;
            }
        }
        catch (Exception exc)
        {
            trace.Add("Catch Exception");
            ret = exc.Message;
        }

        return ret;
    }

    /// <summary>
    /// Modtagersystem: henter kvittering
    /// </summary>
    /// <returns>resultat</returns>
    public string NgDPFetchBusinessReceipts(string queryParameterString, bool bulk, ref Trace trace)
    {
        try
        {
            trace.Add(string.Format("NgDPProxy.NgDPFetchBusinessReceipts({0})", queryParameterString));

            // queryParameterString is appended verbatim after "/receipts/", so it must carry its
            // own "?" and parameters; bulk switches the path to "/receipts-bulk/" with the same
            // query.
            string path = string.Format("{0}/receipts/{1}", BaseUri, queryParameterString); // ?receipt-end-date=2017-11-01&receipt-start-date=2017-10-01&receipt-sender-id=1337VATID&receipt-recipient-id=2222VATID&receipt-type=afsendelse
            if (bulk)
            {
                trace.Add("Fetch as bulk!");
                path = string.Format("{0}/receipts-bulk/{1}", BaseUri, queryParameterString);
            }

            trace.Add("Uri: " + path);
            var resultat = new RestClient("GET")
                .addApiKey(apiKey)
                .addClientCertificate(certificateSerialNo)
                .Call(path);

            return resultat;
        }
        catch (Exception exc)
        {
            trace.Add(string.Format("Catch Exception (NgDPFetchBusinessReceipts) {0}", exc.ToString()));
            // Failures are only visible in the trace; callers receive an empty string, the same as
            // an empty response body.
            return "";
        }
    }

    /// <summary>
    /// NgDPFetchBusinessReceipt("414e6c06-ec06-4dfa-9b51-ce5f9f9d7a3b", true, ref trace);
    /// </summary>
    public string NgDPFetchBusinessReceipt(string receiptId, bool delete, ref Trace trace)
    {
        try
        {
            trace.Add(string.Format("NgDPProxy.NgDPFetchBusinessReceipt({0})", receiptId));

            string path = string.Format("{0}/receipts/{1}", BaseUri, receiptId); // "4525d4aa-b839-4f3c-8b4b-66899c5aa56e"
            // With delete true the plain receipt URL is requested; otherwise "/?delete=false" is
            // added, for example ".../receipts/x/?delete=false" for receipt "x".
            if (!delete)
            {
                path = string.Format("{0}/receipts/{1}/{2}", BaseUri, receiptId, "?delete=false"); // "4525d4aa-b839-4f3c-8b4b-66899c5aa56e"
            }

            trace.Add("Uri: " + path);
            var resultat = new RestClient("GET")
                .addApiKey(apiKey)
                .addClientCertificate(certificateSerialNo)
                .Call(path);

            return resultat;
        }
        catch (Exception exc)
        {
            trace.Add(string.Format("Catch Exception {0}", exc.ToString()));
            return "";
        }
    }

    /// <summary>
    /// NgDPDeleteBusinessReceipt("414e6c06-ec06-4dfa-9b51-ce5f9f9d7a3b", ref trace);
    /// </summary>
    /// <param name="receiptId"></param>
    /// <param name="trace"></param>
    /// <returns></returns>
    public string NgDPDeleteBusinessReceipt(string receiptId, ref Trace trace)
    {
        try
        {
            trace.Add(string.Format("NgDPProxy.NgDPDeleteBusinessReceipt({0})", receiptId));

            string path = string.Format("{0}/receipts/{1}", BaseUri, receiptId); // "4525d4aa-b839-4f3c-8b4b-66899c5aa56e" // Alt: og uden følgende ?delete=true

            trace.Add("Uri: " + path);
            var restClient = new RestClient("DELETE")
                .addApiKey(apiKey)
                .addClientCertificate(certificateSerialNo);
            restClient.Call(path);
            // The result is the status code text from the client, not the response body; an
            // exception gives "".
            return restClient.getStatusCode();
        }
        catch (Exception exc)
        {
            trace.Add(string.Format("Catch Exception {0}", exc.ToString()));
            return "";
        }
    }

    /// <summary>
    /// NgDPValidateHtml(htmlString);
    /// </summary>
    /// <param name="htmlString"></param>
    /// <returns>An empty string (""), if validation passes or an error string if validation fails.</returns>
    public string NgDPValidateHtml(string htmlString, ref Trace trace)
    {
        try
        {
            // Only the first 15 characters of longer input are logged; a null htmlString throws
            // here and yields "ERROR".
            if (htmlString.Length > 15)
            {
                trace.Add(string.Format("NgDPProxy.NgDPValidateHtml({0})", htmlString.Substring(0, 15) + "..."));
            }
            else
            {
                trace.Add(string.Format("NgDPProxy.NgDPValidateHtml({0})", htmlString));
            }

            string path = string.Format("{0}/validations/", BaseUri);

            trace.Add("Uri: " + path);
            var restClient = new RestClient("POST", htmlString, certificateSerialNo, apiKey);
            restClient.setContentType("text/html");
            // The status code read afterwards decides the outcome: "OK" maps to an empty string,
            // and any other code returns the response text, so a non-empty result means the
            // validation failed.
            string ret = restClient.CallCatchWebException(path);

            trace.Add("StatusCode: " + restClient.getStatusCode());

            if (restClient.getStatusCode().Equals("OK"))
            {
                return "";
            }
            else
            {
                return ret;
            }

        }
        catch (Exception exc)
        {
            trace.Add(string.Format("Catch Exception {0}", exc.ToString()));
            // "ERROR" separates an exception on this side from an empty string, which means the
            // validation passed.
            return "ERROR";
        }
    }

    /// <summary>
    /// NgDPContactIsRegistered(SenderId, TextBoxRecipientCprOrCvr.Text, ref trace);
    /// </summary>
    public bool NgDPContactIsRegistered(string cxrNo, string cvrOrCprTxt, ref Trace trace)
    {
        try
        {
            trace.Add(string.Format("NgDPProxy.NgDPContactIsRegistered({0}, {1})", cxrNo, cvrOrCprTxt));

            // Chains to NgDPLookupContact with the same trace; Parse makes the registration
            // decision from the returned JSON, and any exception here gives false.
            Parse parse = new Parse(this.NgDPLookupContact(cxrNo, cvrOrCprTxt, ref trace), ParseType.JSON, ref trace);

            return parse.IsRegistered(cvrOrCprTxt, cxrNo);
        }
        catch (Exception exc)
        {
            trace.Add(string.Format("Catch Exception {0}", exc.ToString()));
            return false;
        }
    }

    /// <summary>
    /// string result = NgDPLookupContact(SenderId, TextBoxRecipientCprOrCvr.Text, ref trace);
    /// </summary>
    public string NgDPLookupContact(string cxrNo, string cvrOrCprTxt, ref Trace trace)
    {
        try
        {
            trace.Add(string.Format("NgDPProxy.LookupContact({0}, {1})", cxrNo, cvrOrCprTxt));

            // The comparison ignores case, so "cpr" or "Cpr" selects cprNumber; any other value,
            // including "CVR" or a typo, selects cvrNumber, and a null value throws and returns
            // "".
            bool cprTxt = cvrOrCprTxt.ToUpper().Equals("CPR");
            string queryParameterName = cprTxt ? "cprNumber" : "cvrNumber";

            trace.Add(string.Format("{0} lookup", queryParameterName));

            // cxrNo is placed into the query string as given, without escaping or format checks.
            string path = string.Format("{0}/contacts/?{1}={2}", BaseUri, queryParameterName, cxrNo);

            trace.Add("Uri: " + path);
            var resultat = new RestClient("GET")
                .addApiKey(apiKey)
                .addClientCertificate(certificateSerialNo)
                .Call(path);

            return resultat;
        }
        catch (Exception exc)
        {
            trace.Add(string.Format("Catch Exception {0}", exc.ToString()));
            return "";
        }
    }
}
