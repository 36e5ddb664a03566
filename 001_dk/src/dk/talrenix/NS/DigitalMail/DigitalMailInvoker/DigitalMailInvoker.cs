/*
 * Turns base64-encoded XML letters into PDF files, sends them to remote mail services and reports
 * on their delivery. ShowDocument and SendDocument share one pipeline. They decode and save the
 * XML, transform it with an XSLT stylesheet into HTML, run an external program that turns the HTML
 * into a PDF, optionally lay a stationery image over the first page and put a cover page in front,
 * then read the finished PDF back from the archive folder. SendDocument also archives attachments
 * and posts the PDF through a proxy. Steps pass files to each other by naming convention in the
 * temporary and archive folders, keyed on the document id, and DeleteTempFiles removes them in a
 * finally block. The XElement-returning calls catch their exceptions and report them as a Result
 * element with Status ERROR.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Diagnostics;
namespace dk.talrenix.NS.DigitalMail.DigitalMailInvoker
{
    /// <summary>
    /// Holds no state of its own; each call works only from its arguments and the files they name.
    /// Two calls running at once with the same document id and folders would therefore read and
    /// write the same files.
    /// </summary>
    public class DigitalMailInvoker : IDigitalMailInvoker
    {
        // The path separator that ends a folder path, e.g. the bulk folder of BulkStage.
        public static readonly char SEP_CHAR = Path.DirectorySeparatorChar;

        public DigitalMailInvoker()
        {
        }

        /// <summary>
        /// Reads the requestFiltering maxAllowedContentLength setting for the URL's local path
        /// under "Default Web Site" and returns it as text. The host part of the URL plays no part
        /// in the lookup. On any failure the exception message is returned in place of the value,
        /// so callers get a string either way and cannot tell a limit from an error by type.
        /// </summary>
        public string GetMaxAllowedContentLength(string serviceUrl)
        {
            string result = "No result found";

            try
            {
                Uri uri = new Uri(serviceUrl);
                string hostName = uri.Host;
                string virtualPath = uri.LocalPath;
                uint contentLength = 0;

                using (Microsoft.Web.Administration.ServerManager serverManager = new Microsoft.Web.Administration.ServerManager())
                {
                    Microsoft.Web.Administration.Configuration config = serverManager.GetWebConfiguration("Default Web Site" + uri.LocalPath);
                    Microsoft.Web.Administration.ConfigurationSection sectreqf = config.GetSection("system.webServer/security/requestFiltering");
                    Microsoft.Web.Administration.ConfigurationElement reqlimits = sectreqf.GetChildElement("requestLimits");
                    object requestLengthLimitObject = reqlimits.GetAttributeValue("maxAllowedContentLength");
                    if (requestLengthLimitObject != null) { uint.TryParse(requestLengthLimitObject.ToString(), out contentLength); }

                    // When the attribute value is null, this call throws, and the catch then
                    // returns that exception's message as the result.
                    result = requestLengthLimitObject.ToString();
                }
            }
            catch (Exception innerException)
            {
                result = innerException.Message;
            }


            return result;
        }

        /// <summary>
        /// Asks the proxy whether the recipient identified by CPR or CVR is signed up for the given
        /// material and reports the channel. A "true" answer becomes Status OK with KanalValg
        /// "Digital Post". Any other answer is passed through as KanalValg with Status ERROR.
        /// Exceptions end in an ERROR result rather than propagating.
        /// </summary>
        public XElement KanalValgHent(string p_certificateSerialNo, string p_senderId, string p_baseUri, string p_cxr, string p_CprEllerCvr, string p_MaterialeId)
        {
            XElement result = new XElement("Result");

            try
            {
                EBoksProxy proxy = new EBoksProxy(p_certificateSerialNo, p_senderId, p_baseUri);
                string answer = proxy.AfsendersystemErSlutbrugerTilmeldtMateriale1(p_cxr, p_CprEllerCvr, p_MaterialeId);
                // The comparison ignores case, so "True" or "TRUE" also count as signed up.
                if (answer.ToLower() == "true")
                {
                    answer = "Digital Post";
                    result.Add(new XElement("CprEllerCvr", p_CprEllerCvr));
                    result.Add(new XElement("Cxr", p_cxr));
                    result.Add(new XElement("Status", "OK"));
                    result.Add(new XElement("KanalValg", answer));
                }
                else
                {
                    result.Add(new XElement("CprEllerCvr", p_CprEllerCvr));
                    result.Add(new XElement("Cxr", p_cxr));
                    result.Add(new XElement("Status", "ERROR"));
                    result.Add(new XElement("KanalValg", answer));
                }
            }
            catch (System.Net.WebException webexception)
            {
                string message = "";
                // A WebException may carry the server's error body; it is read here only so it can
                // be appended to ErrorMessageFull.
                if (webexception.Response != null)
                {
                    Stream stream = webexception.Response.GetResponseStream();
                    StreamReader streamReader = new StreamReader(stream);
                    message = streamReader.ReadToEnd();
                    streamReader.Close();
                    stream.Close();
                }

                int length = 0;
                // Same 1024-character cap that GetLength applies; for example, a 1500-character
                // message is cut to its first 1024 characters.
                if (webexception.Message.Length <= 1024)
                    length = webexception.Message.Length;
                else
                    length = 1024;

                result.Add(new XElement("Cxr", p_cxr));
                result.Add(new XElement("Status", "ERROR"));
                result.Add(new XElement("ErrorMessage", webexception.Message.Substring(0, length)));
                // ErrorMessageFull is not truncated and holds the message, the inner exception and
                // the response body separated by " :::: ".
                result.Add(new XElement("ErrorMessageFull", webexception.Message + " :::: " + webexception.InnerException + " :::: " + message));
            }
            catch (Exception exception)
            {
                int length = 0;
                if (exception.Message.Length <= 1024)
                    length = exception.Message.Length;
                else
                    length = 1024;

                result.Add(new XElement("Cxr", p_cxr));
                result.Add(new XElement("Status", "ERROR"));
                result.Add(new XElement("ErrorMessage", exception.Message.Substring(0, length)));
                result.Add(new XElement("ErrorMessageFull", exception.Message + " :::: " + exception.InnerException + " :::: " + exception.StackTrace));
            }

            return result;
        }

        /// <summary>
        /// Fetches the transaction log for one shipment and reduces it to its status code and the
        /// amounts of its events. The answer must be XML in the urn:oio:fjernprint:1.0.0 namespace.
        /// A WebException is reported with the remote error text where it can be parsed. One
        /// specific "Not Found" text is reported as OK instead of ERROR.
        /// </summary>
        public XElement TransaktionslogForsendelseHent(string p_certificateSerialNo, string p_senderId, string p_baseUri, string p_documentId)
        {
            XElement result = new XElement("Result");

            try
            {
                StralforsConnectProxy proxy = new StralforsConnectProxy(p_certificateSerialNo, p_senderId, p_baseUri);
                string answerXml = proxy.TransaktionslogForsendelseHent(p_documentId);
                XDocument answerDocument = XDocument.Parse(answerXml);
                XNamespace ns = "urn:oio:fjernprint:1.0.0";

                XElement xRoot = answerDocument.Root;
                // Any missing element along this chain, or in the event loop below, raises a
                // NullReferenceException that the general catch turns into an ERROR result.
                XElement xTransktionsStatusKode = xRoot.Element(ns + "TransaktionsParametreO").Element(ns + "TransaktionsStatus").Element(ns + "TransaktionsStatusKode");
                IEnumerable<XElement> haendelser = xRoot.Element(ns + "ForsendelseHaendelseSamling").Elements(ns + "ForsendelseHaendelse");
                foreach (XElement haendelse in haendelser)
                {
                    string haendelseTypeKode = haendelse.Element(ns + "ForsendelseHaendelseTypeKode").Value;
                    // Only events with type code "1" contribute; each one adds its own
                    // ForsendelseHaendelseBeloeb element, so the result may hold none, one or
                    // several.
                    if (haendelseTypeKode == "1")
                    {
                        string haendelseBeloeb = haendelse.Element(ns + "ForsendelseHaendelseBeloeb").Value;
                        result.Add(new XElement("ForsendelseHaendelseBeloeb", haendelseBeloeb));
                    }
                }

                result.Add(new XElement("DocumentId", p_documentId));
                result.Add(new XElement("Status", "OK"));
                result.Add(new XElement("TransaktionsStatusKode", xTransktionsStatusKode.Value));
            }
            catch (System.Net.WebException webexception)
            {
                string messageText = "";
                string statusAnswer = "";
                string resultAnswer = "";
                System.Net.WebResponse response = null;
                response = webexception.Response;
                // Uses the response body when the server sent one; otherwise the exception message
                // alone is all there is to report.
                if (response != null)
                {
                    StreamReader streamReader = new StreamReader(response.GetResponseStream());
                    messageText = streamReader.ReadToEnd();
                }
                else
                {
                    messageText = webexception.Message;
                }
                // Tries to read a urn:oio:sagdok:3.0.0 error document and rewrite the text as
                // "message: (code) text". If the body is not that XML, the parse or element lookup
                // throws, and the empty catch leaves the raw text unchanged.
                try
                {
                    XDocument answerDocument = XDocument.Parse(messageText);
                    XNamespace ns=  "urn:oio:sagdok:3.0.0";
                    XElement xRoot = answerDocument.Root;
                    XElement xStatusKode = xRoot.Element(ns + "StatusKode");
                    XElement xFejlbeskedTekst = xRoot.Element(ns + "FejlbeskedTekst");
                    messageText = webexception.Message + ": (" + xStatusKode.Value + ") "  + xFejlbeskedTekst.Value;
                }
                catch (Exception) { }

                // Caps the text at 1024 characters via GetLength before it is compared and
                // returned.
                messageText = messageText.Substring(0, GetLength(messageText));

                // Matches only when the raw text is exactly "Not Found", that is, when the sagdok
                // rewrite above did not happen. The result then has Status OK and a
                // TransaktionsStatusKode element holding that text.
                if (messageText == "Not Found")
                {
                    statusAnswer = "OK";
                    resultAnswer = "TransaktionsStatusKode";
                }
                else
                {
                    statusAnswer = "ERROR";
                    resultAnswer = "ErrorMessage";
                }

                result.Add(new XElement("DocumentId", p_documentId));
                result.Add(new XElement("Status", statusAnswer));
                // The element name comes from resultAnswer, so the same text lands in either
                // TransaktionsStatusKode or ErrorMessage.
                result.Add(new XElement(resultAnswer, messageText));

                result.Add(new XElement("ExceptionType", webexception.GetType()));
                result.Add(new XElement("TargetSite", webexception.TargetSite));
                result.Add(new XElement("Source", webexception.Source));
            }
            catch (Exception exception)
            {
                string messageText = exception.Message;
                messageText = messageText.Substring(0, GetLength(messageText));


                result.Add(new XElement("DocumentId", p_documentId));
                result.Add(new XElement("Status", "ERROR"));
                result.Add(new XElement("ErrorMessage", messageText));

                result.Add(new XElement("ExceptionType", exception.GetType()));
                result.Add(new XElement("TargetSite", exception.TargetSite));
                result.Add(new XElement("Source", exception.Source));
            }

            return result;
        }

        /// <summary>
        /// Returns one of five fixed status strings chosen at random on each call; documentId is
        /// not consulted.
        /// </summary>
        public string GetStatus(string documentId)
        {
            string result = "";
            string[] list = { "Digital Mail Received", "Digital Mail Box Received", "Hybrid Mail Received", "Hybrid Mail Sent", "Failed" };

            Random random = new Random();
            result = list[random.Next(0, list.Length)];

            return result;

        }

        /// <summary>
        /// Returns "1" when either number contains the digit 0, otherwise "0". For example, CVR
        /// "12345678" and CPR "1234567890" give "1" because of the CPR, while "12345678" and
        /// "1234567891" give "0".
        /// </summary>
        public string LookupDigitalMailBox(string p_cvr, string p_cpr)
        {
            string result = "0";

            if (p_cvr.Contains("0")) { result = "1"; }
            if (p_cpr.Contains("0")) { result = "1"; }

            return result;

        }

        /// <summary>
        /// Runs the full PDF pipeline without sending and returns the finished PDF as base64 under
        /// PdfBase64. Intermediate files are deleted afterwards unless p_keepFiles is set. The
        /// archive copy is deleted too, unless it already existed before this call.
        /// </summary>
        public XElement ShowDocument(
                  string p_document64,
                  string p_documentId,
                  string p_stylesheetName,
                  string p_stationaryName,
                  string p_folderArchive,
                  string p_folderTemporary,
                  string p_name1,
                  string p_name2,
                  string p_address1,
                  string p_address2,
                  string p_postCode,
                  string p_city,
                  string p_countryCode,
                  string p_country,
                  string p_contact,
                  string p_senderNameAddress,
                  bool p_AddCoverPage,
                  bool p_keepFiles,
                  string p_htmlToPdfProgramPath)
        {
            XElement result = new XElement("Result");
            // The PDF of a document sent before with archiving stays in the archive after the preview.
            bool archived = System.IO.File.Exists(p_folderArchive + "\\" + p_documentId + ".pdf");

            try
            {
                UTF8Encoding encoding = new UTF8Encoding();
                // The document must be base64 of UTF-8 XML; a bad base64 string raises
                // FormatException and a bad XML string raises an XML exception, both of which end
                // in an ERROR result.
                string xmlDocString = encoding.GetString(Convert.FromBase64String(p_document64));
                XDocument xmlDoc = XDocument.Parse(xmlDocString);

                // Save Xml file
                StreamWriter sw = new StreamWriter(p_folderTemporary + p_documentId + ".xml");
                // The XML file is written to p_folderTemporary + id with no separator added, so
                // the folder string must end with a separator for the file to land inside it.
                xmlDoc.Save(sw);
                sw.Close();

                // Transform xml file to html file... This file can be used for testing the design of xslt template
                string p_fileName = p_folderTemporary + p_documentId + ".html";
                // TransformHtmlToPdf later looks for the HTML at folder + "\\" + id + ".html", so
                // the paths agree only when p_folderTemporary ends with a separator.
                TransformXmlDocument(xmlDocString, p_fileName, p_stylesheetName);

                // Transform html file to pdf file
                string pdfFilePathName = p_folderTemporary + "\\temp_" + p_documentId + ".pdf";
                string pdfFileArchivePathName = p_folderArchive + "\\" + p_documentId + ".pdf";
                // The external program writes folder\id.pdf. Stationery or a plain copy then
                // produces temp_id.pdf, and the cover-page step or another copy produces the
                // archive PDF.
                string transferToPdfFile = TransformHtmlToPdf(p_documentId, p_htmlToPdfProgramPath, p_folderTemporary);

                // Check AddStationary
                if (p_stationaryName != "")
                {
                    AddStationary(transferToPdfFile, pdfFilePathName, p_stationaryName);
                }
                else
                {
                    // Just copy file
                    System.IO.File.Copy(transferToPdfFile, pdfFilePathName);
                }

                // Check AddCoverPage
                List<string> nameAddressList = GetNameAddressList(p_name1, p_name2, p_address1, p_address2, p_postCode, p_city, p_countryCode, p_country, p_contact);
                if (p_AddCoverPage)
                {
                    AddCoverPage(pdfFilePathName, pdfFileArchivePathName, nameAddressList, p_senderNameAddress);
                }
                else
                {
                    // Just copy file
                    System.IO.File.Copy(pdfFilePathName, pdfFileArchivePathName);
                }

                // The returned bytes always come from the archive path, so the archive folder must
                // be writable even for a preview.
                byte[] bytes = System.IO.File.ReadAllBytes(pdfFileArchivePathName);
                string ebmesBrevstreng = Convert.ToBase64String(bytes);

                result.Add(new XElement("documentId", p_documentId));
                result.Add(new XElement("Status", "OK"));
                result.Add(new XElement("PdfBase64", ebmesBrevstreng));
            }
            catch (Exception exception)
            {
                int length = 0;
                if (exception.Message.Length <= 1024)
                    length = exception.Message.Length;
                else
                    length = 1024;

                result.Add(new XElement("documentId", p_documentId));
                result.Add(new XElement("Status", "ERROR"));
                result.Add(new XElement("ErrorMessage", exception.Message.Substring(0, length)));
            }
            finally
            {
                // Runs on success and on failure. Passing archived as the archive flag keeps an
                // archive PDF that was there before this call and removes one created only for
                // this preview.
                DeleteTempFiles(p_documentId, p_folderTemporary, p_keepFiles, archived, p_folderArchive);
            }

            return result;
        }

        /// <summary>
        /// Builds the PDF the same way as ShowDocument, optionally archives up to ten base64
        /// attachments, and sends the PDF with its non-empty attachments and payload through the
        /// proxy. Status is OK only when the proxy answers with an empty string.
        /// </summary>
        public XElement SendDocument(
            string p_document64, 
            string p_documentId, 
            string p_stylesheetName,
            string p_stationaryName,
            string p_folderArchive, 
            string p_folderTemporary,
            string p_name1,
            string p_name2,
            string p_address1,
            string p_address2,
            string p_postCode,
            string p_city,
            string p_countryCode,
            string p_country,
            string p_contact,
            string p_senderNameAddress,
            bool p_AddCoverPage,
            bool p_keepFiles,
            bool p_archiveFiles,
            string p_attachment01Name,
            string p_attachment02Name,
            string p_attachment03Name,
            string p_attachment04Name,
            string p_attachment05Name,
            string p_attachment06Name,
            string p_attachment07Name,
            string p_attachment08Name,
            string p_attachment09Name,
            string p_attachment10Name,
            string p_payload,
            string p_certificateSerialNo,
            string p_senderId, 
            string p_baseUri,
            string p_htmlToPdfProgramPath,
            string p_attachment01File,
            string p_attachment02File,
            string p_attachment03File,
            string p_attachment04File,
            string p_attachment05File,
            string p_attachment06File,
            string p_attachment07File,
            string p_attachment08File,
            string p_attachment09File,
            string p_attachment10File
            )
        {
            XElement result = new XElement("Result");

            // Collects a slash-separated trail of the steps reached, such as "/Bace64
            // Decoding/Gemme xml fil/...". It is returned as TraceIt in every outcome, so the last
            // entry shows where a failure happened.
            string traceIt = "";

            try
            {
                traceIt += "/Bace64 Decoding";
                UTF8Encoding encoding = new UTF8Encoding();
                string xmlDocString = encoding.GetString(Convert.FromBase64String(p_document64));

                traceIt += "/Gemme xml fil";
                XDocument xmlDoc = XDocument.Parse(xmlDocString);

                // Save Xml file
                StreamWriter sw = new StreamWriter(p_folderTemporary + p_documentId + ".xml");
                xmlDoc.Save(sw);
                sw.Close();

                traceIt += "/Transform xml to html";
                // Transform xml file to html file... This file can be used for testing the design of xslt template
                string fileName = p_folderTemporary + p_documentId + ".html";
                TransformXmlDocument(xmlDocString, fileName, p_stylesheetName);

                traceIt += "/Transform html to pdf";
                // Transform html file to pdf file
                string pdfFilePathName = p_folderTemporary + "\\temp_" + p_documentId + ".pdf";
                string pdfFileArchivePathName = p_folderArchive + "\\" + p_documentId + ".pdf";
                string transferToPdfFile = TransformHtmlToPdf(p_documentId, p_htmlToPdfProgramPath, p_folderTemporary);

                traceIt += "/Add Stationary";
                // Check AddStationary
                if (p_stationaryName != "")
                {
                    AddStationary(transferToPdfFile, pdfFilePathName, p_stationaryName);
                }
                else
                {
                    // Just copy file
                    System.IO.File.Copy(transferToPdfFile, pdfFilePathName);
                }

                // Check AddCoverPage
                List<string> nameAddressList = GetNameAddressList(p_name1, p_name2, p_address1, p_address2, p_postCode, p_city, p_countryCode, p_country, p_contact);
                if (p_AddCoverPage)
                {
                    AddCoverPage(pdfFilePathName, pdfFileArchivePathName, nameAddressList, p_senderNameAddress);
                }
                else
                {
                    // Just copy file
                    System.IO.File.Copy(pdfFilePathName, pdfFileArchivePathName);
                }


                // --------------------------------------
                //    Save Files
                // --------------------------------------
                traceIt += "/Save Attachments";
                // Archiving attachments is tied to p_archiveFiles. Each SaveAttachmentFile call
                // silently skips an empty slot, and any other failure aborts the whole send
                // through the general catch.
                if (p_archiveFiles)
                {
                    SaveAttachmentFile(p_attachment01File, p_attachment01Name, p_folderArchive, p_documentId, "1");
                    SaveAttachmentFile(p_attachment02File, p_attachment02Name, p_folderArchive, p_documentId, "2");
                    SaveAttachmentFile(p_attachment03File, p_attachment03Name, p_folderArchive, p_documentId, "3");
                    SaveAttachmentFile(p_attachment04File, p_attachment04Name, p_folderArchive, p_documentId, "4");
                    SaveAttachmentFile(p_attachment05File, p_attachment05Name, p_folderArchive, p_documentId, "5");
                    SaveAttachmentFile(p_attachment06File, p_attachment06Name, p_folderArchive, p_documentId, "6");
                    SaveAttachmentFile(p_attachment07File, p_attachment07Name, p_folderArchive, p_documentId, "7");
                    SaveAttachmentFile(p_attachment08File, p_attachment08Name, p_folderArchive, p_documentId, "8");
                    SaveAttachmentFile(p_attachment09File, p_attachment09Name, p_folderArchive, p_documentId, "9");
                    SaveAttachmentFile(p_attachment10File, p_attachment10Name, p_folderArchive, p_documentId, "10");

                }
                
                traceIt += "/Build Attachment List";
                // --------------------------------------
                //    Build AttachmentList
                // --------------------------------------

                List<string[]> AttachmentList = new List<string[]>();
                // Arrays are sized 11 so slots 1 to 10 line up with the attachment numbers; index
                // 0 is never used.
                string[] p_attachmentFileList = new string[11];
                string[] p_attachmentNameList = new string[11];

                p_attachmentFileList[1] = p_attachment01File;
                p_attachmentFileList[2] = p_attachment02File;
                p_attachmentFileList[3] = p_attachment03File;
                p_attachmentFileList[4] = p_attachment04File;
                p_attachmentFileList[5] = p_attachment05File;
                p_attachmentFileList[6] = p_attachment06File;
                p_attachmentFileList[7] = p_attachment07File;
                p_attachmentFileList[8] = p_attachment08File;
                p_attachmentFileList[9] = p_attachment09File;
                p_attachmentFileList[10] = p_attachment10File;

                p_attachmentNameList[1] = p_attachment01Name;
                p_attachmentNameList[2] = p_attachment02Name;
                p_attachmentNameList[3] = p_attachment03Name;
                p_attachmentNameList[4] = p_attachment04Name;
                p_attachmentNameList[5] = p_attachment05Name;
                p_attachmentNameList[6] = p_attachment06Name;
                p_attachmentNameList[7] = p_attachment07Name;
                p_attachmentNameList[8] = p_attachment08Name;
                p_attachmentNameList[9] = p_attachment09Name;
                p_attachmentNameList[10] = p_attachment10Name;

                for (int i = 1; i <= 10; i++)
                {
                    // An attachment is sent only when both its file content and its name are
                    // non-empty. For example, a name without data in slot 3 is dropped, and slot 4
                    // still follows in order.
                    if (p_attachmentFileList[i] != null && p_attachmentFileList[i] != "" && p_attachmentNameList[i] != null && p_attachmentNameList[i] != "")
                    {
                        string[] p_attachment = { p_attachmentNameList[i], p_attachmentFileList[i] };
                        AttachmentList.Add(p_attachment);
                    }
                }

              

                traceIt += "/Base64 Encoding";
                // --------------------------------------
                //    Base 64 encoding
                // --------------------------------------
                byte[] bytes = System.IO.File.ReadAllBytes(pdfFileArchivePathName);
                string ebmesBrevstreng = Convert.ToBase64String(bytes);

                traceIt += "/Send to E-Boks";
                // ---------------------------------------------
                //    Send to e-boks
                // ---------------------------------------------
                string answer = "Ej sendt";
				
				

                EBoksProxy proxy = new EBoksProxy(p_certificateSerialNo, p_senderId, p_baseUri);
                // traceIt is passed by reference so the proxy can append its own steps to the same
                // trail. Files it writes go to the temporary folder and honour p_keepFiles.
                answer = proxy.AfsendersystemOpretOpdaterAfsendelse2(p_documentId, p_payload, ebmesBrevstreng, p_folderTemporary, p_keepFiles, AttachmentList, ref traceIt);

                // The proxy signals success with an empty answer; any other text is treated as the
                // error and is returned both as EnkeltForsendelse and as ErrorMessage.
                traceIt += "/Set Return Values";
                // Return Values
                if (answer == "")
                {
                    result.Add(new XElement("EnkeltForsendelse", answer));
                    result.Add(new XElement("DocumentId", p_documentId));
                    result.Add(new XElement("AddCoverPage", p_AddCoverPage));
                    result.Add(new XElement("Status", "OK"));
                }
                else
                {
                    result.Add(new XElement("EnkeltForsendelse", answer));
                    result.Add(new XElement("DocumentId", p_documentId));
                    result.Add(new XElement("AddCoverPage", p_AddCoverPage));
                    result.Add(new XElement("Status", "ERROR"));
                    result.Add(new XElement("ErrorMessage", answer));
                }
            }
            catch (System.Net.WebException webexception)
            {
                traceIt+="/Catch WebException";

                string statusKode = "";
                string statusTekst = "";
                string messageText = "WebException.Response is null";
                // Without a response body, messageText keeps its placeholder, but it is not used
                // below; only the code and text parsed from the body reach the result.
                if (webexception.Response != null)
                {
                    Stream stream = webexception.Response.GetResponseStream();
                    StreamReader streamReader = new StreamReader(stream);
                    messageText = streamReader.ReadToEnd();
                    streamReader.Close();
                    stream.Close();

                    try
                    {
                        XDocument xmlResult = XDocument.Parse(messageText);
                        XNamespace ns = "urn:oio:dkal:1.0.0";
                        XElement xRoot = xmlResult.Root;
                        // A body that is not a urn:oio:dkal:1.0.0 error document makes the parse
                        // or lookup throw, and the catch then uses the whole body as the error
                        // text with an empty code.
                        statusKode = xRoot.Element(ns + "FejlKode").Value;
                        statusTekst = xRoot.Element(ns + "FejlTekst").Value;
                    }
                    catch (Exception) { statusTekst = messageText; }
                }

                // Return Values
                string exceptionMessage = webexception.Message + ": (" + statusKode + ") " + statusTekst;
                // For example, message "M", code "42" and text "T" give "M: (42) T", which is then
                // cut to at most 1024 characters.
                exceptionMessage = exceptionMessage.Substring(0, GetLength(exceptionMessage));

                result.Add(new XElement("AddCoverPage", p_AddCoverPage));
                result.Add(new XElement("DocumentId", p_documentId));
                result.Add(new XElement("Status", "ERROR"));
                result.Add(new XElement("ErrorMessage", exceptionMessage));

                result.Add(new XElement("ExceptionType", webexception.GetType()));
                result.Add(new XElement("TargetSite", webexception.TargetSite));
                result.Add(new XElement("Source", webexception.Source));
                result.Add(new XElement("StatusKode", statusKode));
                result.Add(new XElement("FejlbeskedTekst", statusTekst));
            }
            catch (Exception exception)
            {
                traceIt += "/Catch Exception";
                string exceptionMessage = exception.Message;
                exceptionMessage = exceptionMessage.Substring(0, GetLength(exceptionMessage));
                // Return Values
                result.Add(new XElement("AddCoverPage", p_AddCoverPage));
                result.Add(new XElement("DocumentId", p_documentId));
                result.Add(new XElement("Status","ERROR"));
                result.Add(new XElement("ErrorMessage", exceptionMessage));

                result.Add(new XElement("ExceptionType", exception.GetType()));
                result.Add(new XElement("TargetSite", exception.TargetSite));
                result.Add(new XElement("Source", exception.Source));
            }
            finally
            {
                // Delete unused files
                DeleteTempFiles(p_documentId, p_folderTemporary, p_keepFiles, p_archiveFiles, p_folderArchive);
            }

            // Added after the finally block, so the trail is present whether the send succeeded,
            // failed remotely or failed locally.
            result.Add(new XElement("TraceIt", traceIt));
            return result;
        }

        /// <summary>
        /// Caps a length at 1024 for use with Substring(0, n). A 300-character string yields 300
        /// and a 5000-character string yields 1024. A null string throws NullReferenceException.
        /// </summary>
        private int GetLength(string p_string)
        {
            int result = 0;
            if (p_string.Length <= 1024)
                result = p_string.Length;
            else
                result = 1024;

            return result;
        }

        /// <summary>
        /// Decodes one base64 attachment and writes it to the archive folder as
        /// documentId_fileName. It returns without doing anything when the folder, data or name is
        /// null or empty. Any other failure is rethrown as a plain Exception whose message starts
        /// with the trace of the step reached.
        /// </summary>
        private void SaveAttachmentFile(string p_AttachmentFile, string p_AttachmentName, string p_AttachmentFolder, string p_DocumentId, string p_No)
        {
            string traceIt = @"SaveAttachmentFile\" + p_No + @"\Test Arguments\";
            try
            {
                if (p_AttachmentFolder == null || p_AttachmentFolder == "") { return; }
                if (p_AttachmentFile == null || p_AttachmentName == null || p_AttachmentFolder == null) { return; }
                if (p_AttachmentFile == "" || p_AttachmentName == "" || p_AttachmentFolder == "") { return; }

                traceIt += p_AttachmentName + @"\";

                // Save data
                string[] seperator1 = { @"\", "/" };
                // Keeps only the last path segment, accepting either separator; for example,
                // "C:\\docs/letter.pdf" becomes "letter.pdf". A name made only of separators
                // leaves an empty array, so Last throws and the error is wrapped below.
                string[] fileList = p_AttachmentName.Split(seperator1, StringSplitOptions.RemoveEmptyEntries);
                string fileName = fileList.Last();

                traceIt += @"Base64 Decoding\";
                // Base64
                byte[] documentData = Convert.FromBase64String(p_AttachmentFile);

                // Save File
                traceIt += @"Save File";
                // For document "D1" and "letter.pdf", the file is archiveFolder\D1_letter.pdf; an
                // existing file of that name is overwritten.
                System.IO.File.WriteAllBytes(p_AttachmentFolder + @"\" + p_DocumentId + @"_" + fileName, documentData);
            }

            catch (Exception exception)
            {
                // The trace tells which step failed, but the original exception type and stack
                // trace are not kept.
                string message = traceIt + @" :::: " + exception.Message;

                throw new System.Exception(message);
            }
        }

        /// <summary>
        /// Builds the recipient block for the cover page, one list entry per printed line, leaving
        /// out every empty field in the order given.
        /// </summary>
        private List<string> GetNameAddressList(
                     string name1,
                     string name2,
                     string address1,
                     string address2,
                     string postCode,
                     string city,
                     string countryCode,
                     string country,
                     string contact)
        {
            List<string> result = new List<string>();
            if (name1 != "") { result.Add(name1); }
            if (name2 != "") { result.Add(name2); }
            if (address1 != "") { result.Add(address1); }
            if (address2 != "") { result.Add(address2); }

            // The postal line appears only when both post code and city are present. For example,
            // "DK", "1234" and "Town" give "DK-1234  Town" with two spaces, and with no country
            // code the line is "1234  Town".
            if (countryCode != "" && postCode != "" && city != "") { result.Add(countryCode + "-" + postCode + "  " + city); }
            else if (countryCode == "" && postCode != "" && city != "") { result.Add(postCode + "  " + city); }

            if (country != "") { result.Add(country); }
            if (contact != "") { result.Add(contact); }

            return result;
        }
        /// <summary>
        /// Cleans up after the PDF pipeline. The four temporary files are removed unless
        /// keepTempFiles is set, and the archive PDF is removed unless archiveFiles is set. Files
        /// that are not there are skipped, so it is safe to call after a step failed part-way.
        /// </summary>
        private void DeleteTempFiles(string documentId, string temporaryFileFolder, bool keepTempFiles, bool archiveFiles, string archiveFileFolder)
        {
            if (keepTempFiles == false)
            {
                // These names match the ones written by ShowDocument, SendDocument and
                // TransformHtmlToPdf: the XML, the HTML, the converter's PDF and the temp_ PDF.
                string[] listOfTempFiles = { temporaryFileFolder + "\\" + documentId + ".html", temporaryFileFolder + "\\" + documentId + ".xml", temporaryFileFolder + "\\" + documentId + ".pdf", temporaryFileFolder + "\\temp_" + documentId + ".pdf" };
                foreach (string tempFile in listOfTempFiles)
                {
                    if (System.IO.File.Exists(tempFile)) { System.IO.File.Delete(tempFile); }
                }
            }

            if (archiveFiles == false)
            {
                string pdfFileArchivePathName = archiveFileFolder + "\\" + documentId + ".pdf";
                if (System.IO.File.Exists(pdfFileArchivePathName)) { System.IO.File.Delete(pdfFileArchivePathName); }
            }
        }

        /// <summary>
        /// Writes a new PDF with a cover page first, followed by every page of the input. The cover
        /// shows the sender line, the recipient lines and two fixed notice lines near the bottom.
        /// </summary>
        private void AddCoverPage(string p_pdfFilePathNameIn, string p_pdfFilePathNameOut, List<string> lines, string sender)
        {
            List<string> lines2 = new List<string>();
            lines2.Add("PÅ GRUND AF PAPIRBESPARENDE TILTAG I STATEN KAN DER VÆRE PÅTRYKT SALGSBILAG PÅ MODSATTE SIDE.");
            lines2.Add("DUE TO PAPER REDUCING ACTIVITIES THE SALES DOCUMENT MAY BE PRINTED ON THE OPPOSITE SIDE.");

            // Import mode is what allows the pages of this document to be added to the new
            // document below.
            PdfSharp.Pdf.PdfDocument pdfDocument = PdfSharp.Pdf.IO.PdfReader.Open(p_pdfFilePathNameIn, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
            PdfSharp.Pdf.PdfDocument pdfCopy = new PdfSharp.Pdf.PdfDocument();

            PdfSharp.Pdf.PdfPage pdfPage = pdfCopy.AddPage();
            PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage);

            // Sender name address
            int linePos = 0;
            // All cover text is placed relative to this origin, in points from the top-left corner
            // of the page.
            int origoX = 65;
            int origoY = 107;

            PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("arial, serif", 6, PdfSharp.Drawing.XFontStyleEx.Regular);
            gfx.DrawString(sender, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(origoX, origoY + linePos, pdfPage.Width - origoX, pdfPage.Height - linePos), PdfSharp.Drawing.XStringFormats.TopLeft);
            // The recipient block starts 12 points below the 6-point sender line, then steps 10
            // points per line; with five recipient lines they sit at y 119, 129, 139, 149 and 159.
            linePos += 12;

            // Receiver name address
            foreach (string line in lines)
            {
                font = new PdfSharp.Drawing.XFont("arial, serif", 8, PdfSharp.Drawing.XFontStyleEx.Regular);
                gfx.DrawString(line, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(origoX, origoY + linePos, pdfPage.Width - origoX, pdfPage.Height - linePos), PdfSharp.Drawing.XStringFormats.TopLeft);
                linePos += 10;
            }

            // Kanalinformation
            linePos = 700;
            // Resetting linePos to 700 puts the two notice lines at y 807 and 817, regardless of
            // how many recipient lines were drawn.
            foreach (string line in lines2)
            {
                font = new PdfSharp.Drawing.XFont("arial, serif", 8, PdfSharp.Drawing.XFontStyleEx.Regular);
                gfx.DrawString(line, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(origoX, origoY + linePos, pdfPage.Width - origoX, pdfPage.Height - linePos), PdfSharp.Drawing.XStringFormats.TopLeft);
                linePos += 10;
            }

            // The input pages follow the cover in their original order, so the output has one page
            // more than the input.
            foreach (PdfSharp.Pdf.PdfPage page in pdfDocument.Pages)
            {
                pdfCopy.AddPage(page);
            }

            // Saving to the output path overwrites any existing file there.
            pdfCopy.Save(p_pdfFilePathNameOut);
        }
        /// <summary>
        /// Opens the input PDF, draws the stationery image from the application's Stationary folder
        /// at the top-left of the first page, and saves the result to the output path. Any failure
        /// is rethrown as a plain Exception carrying the message and stack trace.
        /// </summary>
        private void AddStationary(string p_pdfFilePathNameIn, string p_pdfFilePathNameOut, string p_stationaryFileName)
        {
            string pdfFilePathNameOut = "";
            try
            {
                // Only the file name comes from the caller; the folder is the Stationary folder
                // under the web application's root.
                string StationaryFileName = System.Web.HttpRuntime.AppDomainAppPath + "/Stationary/" + p_stationaryFileName;
                PdfSharp.Pdf.PdfDocument pdfDocument = PdfSharp.Pdf.IO.PdfReader.Open(p_pdfFilePathNameIn);
                PdfSharp.Drawing.XImage xImage = PdfSharp.Drawing.XImage.FromFile(StationaryFileName);
                PdfSharp.Pdf.PdfPage pdfPage = pdfDocument.Pages[0];
                // Append adds the drawing after the page's existing content, so the image is
                // painted over it; the PDF needs at least one page, or Pages[0] throws.
                PdfSharp.Drawing.XGraphics graph = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage, PdfSharp.Drawing.XGraphicsPdfPageOptions.Append);

                graph.DrawImage(xImage, 0, 0);

                pdfFilePathNameOut = p_pdfFilePathNameOut;
                pdfDocument.Save(pdfFilePathNameOut);
            }
            catch (Exception ex)
            {
                // pdfFilePathNameOut is set only just before saving, so it is empty in this
                // message unless the failure happened while saving.
                throw new System.Exception("An errory occured in method AddStationary: pdfFilePath=" + pdfFilePathNameOut + " :::: " + ex.Message + " :::: " + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Runs the external converter on folder\id.html to produce folder\id.pdf and returns that
        /// PDF path. It blocks until the program exits. The path is built rather than checked, so
        /// if no file was written, the next step that opens it fails.
        /// </summary>
        private string TransformHtmlToPdf(string p_documentId, string p_programPath, string p_fromHtmlFilePath)
        {
            string method = "TransformHtmlToPdf";
            string traceIt = method + ": ";
            string toPdfFilePath = "";

            try
            {
                traceIt += @"\Tjek ProgramPath";
                // A missing converter becomes a FileNotFoundException, which the catch wraps with
                // the trace into a plain Exception.
                if (!System.IO.File.Exists(p_programPath))
                {
                    throw new System.IO.FileNotFoundException("File not found: " + p_programPath, p_programPath);
                }

                traceIt += @"\BuildArguments";
                string htmlFilePath = p_fromHtmlFilePath + "\\" + p_documentId + ".html";
                string pdfFilePath = p_fromHtmlFilePath + "\\" + p_documentId + ".pdf";

                traceIt += @"\ExecuteProgram";
                Process proc = null;
                // With no arguments to format, this yields the folder path itself, which becomes
                // the converter's working directory.
                string _workingDir = string.Format(p_fromHtmlFilePath, new object[0]);
                proc = new Process();
                proc.StartInfo.WorkingDirectory = _workingDir;
                proc.StartInfo.FileName = p_programPath;
                // Both paths are wrapped in double quotes so folders containing spaces reach the
                // program as single arguments.
                proc.StartInfo.Arguments = "\"" + htmlFilePath + "\" \"" + pdfFilePath + "\"";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = false;
                proc.Start();
                // Waiting here makes sure the converter has finished before stationery or copying
                // touches its output.
                proc.WaitForExit();
                proc.Close();

                toPdfFilePath = pdfFilePath;
            }
            catch (Exception exception)
            {
                throw new Exception("Exception Occurred: " + traceIt + " " + exception.Message + " " + exception.StackTrace.ToString());
            }

            return toPdfFilePath;
        }
        /// <summary>
        /// Applies an XSLT stylesheet from the application's xslt folder to the XML string and
        /// writes the HTML to p_fileName. Any failure is rethrown with the name of the last step
        /// reached.
        /// </summary>
        private void TransformXmlDocument(string xmlDocString, string p_fileName, string p_stylesheetName)
        {
            string method = "TransformXmlDocument";
            string traceIt = method + ": ";

            // Only the stylesheet's file name is used; "C:\\styles\\letter.xslt" and
            // "styles/letter.xslt" both resolve to root/xslt/letter.xslt.
            string p_xsltFileName = System.Web.HttpRuntime.AppDomainAppPath + "/xslt/" + Path.GetFileName(p_stylesheetName.Replace('\\', '/'));

            try
            {

                if (p_xsltFileName != "")
                {
                    System.Xml.XmlDocument xmlInputDocument = new System.Xml.XmlDocument();
                    // With no resolver, loading the input XML does not fetch external DTDs or
                    // entities.
                    xmlInputDocument.XmlResolver = null;
                    xmlInputDocument.LoadXml(xmlDocString);

                    System.IO.MemoryStream xsltInputStream = new System.IO.MemoryStream(xmlDocString.Length);
                    System.IO.MemoryStream xsltOutputStream = new System.IO.MemoryStream();

                    System.Xml.Xsl.XslCompiledTransform transformReceipt = new System.Xml.Xsl.XslCompiledTransform();

                    traceIt = @"Create InputMemoryStream";
                    // The stream receives the UTF-8 bytes of the XML; the byte count can exceed
                    // the character count used as the initial capacity, and the stream grows as
                    // needed.
                    xsltInputStream.Write(System.Text.Encoding.UTF8.GetBytes(xmlDocString), 0, System.Text.Encoding.UTF8.GetByteCount(xmlDocString));
                    xsltInputStream.Position = 0;

                    traceIt = @"Create XPathDocument";
                    System.Xml.XPath.XPathDocument xmlInputXPathDocument = new System.Xml.XPath.XPathDocument(xsltInputStream);

                    traceIt = @"Xslt Settings";
                    System.Xml.Xsl.XsltSettings xsltSettings = new System.Xml.Xsl.XsltSettings();
                    xsltSettings.EnableDocumentFunction = true;
                    xsltSettings.EnableScript = true;

                    traceIt = @"XmlResolver";
                    System.Xml.XmlResolver xmlResolver = new System.Xml.XmlUrlResolver();

                    traceIt = @"Load Xslt file";
                    transformReceipt.Load(@p_xsltFileName, xsltSettings, xmlResolver);

                    traceIt = @"Transform";
                    // The transform reads the input through the XmlDocument loaded above and
                    // writes its output into a memory stream.
                    transformReceipt.Transform(new System.Xml.XmlNodeReader(xmlInputDocument), null, xsltOutputStream);

                    traceIt = @"Create OutputReader";
                    xsltOutputStream.Position = 0;
                    // The output is decoded with the system default encoding, then written by a
                    // StreamWriter using its own default encoding; a stylesheet emitting another
                    // encoding would change the characters in the HTML.
                    System.IO.StreamReader reader = new System.IO.StreamReader(xsltOutputStream, System.Text.Encoding.Default);
                    string line = reader.ReadToEnd();

                    System.IO.StreamWriter sw = new System.IO.StreamWriter(p_fileName);
                    sw.Write(line);
                    sw.Close();

                }
            }
            catch (Exception exception)
            {
                // traceIt is replaced rather than appended at each step, so the message names only
                // the last step reached, or just the method name if the failure came before the
                // first step.
                throw new System.Exception("Error in TransformXmlDocument: TraceIt=" + traceIt + " :::: " + exception.Message);
            }
        }
    }
}
