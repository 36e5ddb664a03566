/*
 * Exposes two service operations that relay debt-claim XML to a remote send-controller client and
 * return its answer as an XElement. SendMFFordringOpret decodes a base64 document, optionally
 * saves a copy, then forwards it. GetMFFordringOpretStatus fetches a status string and parses it.
 * Both abort the client on any exception and return an ErrorNAVEFIController element instead of
 * faulting. ReadStatusFromSendController turns a status string into ErrorClass and
 * MFAktionStrukturClass lists and emits an inbound integration document, whose Record IDs come
 * from a counter in StatusProperties shared by the two CreateXElement overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.ServiceModel;
using System.Text;
using System.IO;
using System.Xml;


namespace dk.talrenix.EFI.NAV.EFINAVController
{
    public class EFINAVController2 : IEFINAVController2
    {
        private const string g_MFFordringIndberet = "MFFordringIndberet";

        /// <summary>
        /// Writes the request only when p_KeepFiles is true. The folder is built by string
        /// concatenation, so p_LocalDownloadFolder must end with a separator: "C:\Data\" gives
        /// "C:\Data\Request\", while "C:\Data" gives "C:\DataRequest\".
        /// </summary>
        private void SaveRequestFile(XDocument p_XDocument, string p_LocalDownloadFolder, bool p_KeepFiles)
        {
            if (!p_KeepFiles) return;

            // The root must contain HovedOplysninger/TransaktionIdentifikator in the header
            // namespace; if either is missing, a NullReferenceException follows, which
            // SendMFFordringOpret turns into an error element. For example, root "X" with id "42"
            // gives "X_42.xml".
            XElement root = p_XDocument.Root;
            string rootSchemaType = root.Name.LocalName;
            XNamespace nsHeader = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/";
            XElement hovedOplysningerElem = root.Element(nsHeader + "HovedOplysninger");
            XElement transaktionIdElement = hovedOplysningerElem.Element(nsHeader + "TransaktionIdentifikator");
            string transactionId = transaktionIdElement.Value;
            string saveFolder = p_LocalDownloadFolder + @"Request\";
            string saveFileName = rootSchemaType + "_" + transactionId + ".xml";

            string fullSaveFolder = Path.GetFullPath(saveFolder);
            string fullSavePath = Path.GetFullPath(Path.Combine(fullSaveFolder, saveFileName));
            // The transaction id comes from the incoming document. The save is refused if the name
            // holds characters invalid in file names, or if its resolved directory differs from
            // the Request folder. The comparison ignores case and trailing separators.
            if (saveFileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ||
                !string.Equals(Path.GetDirectoryName(fullSavePath).TrimEnd(Path.DirectorySeparatorChar),
                               fullSaveFolder.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid file name for request document: " + saveFileName);
            }

            // CreateDirectory does nothing when the folder already exists; the relative saveFolder
            // and fullSavePath resolve against the same current directory.
            System.IO.Directory.CreateDirectory(saveFolder);
            p_XDocument.Save(fullSavePath);

        }

        /// <summary>
        /// Flow: decode, save a kept copy, send, close. A null result or any exception is returned
        /// as an ErrorNAVEFIController element, so callers must inspect the element name rather
        /// than catch faults.
        /// </summary>
        public XElement SendMFFordringOpret(string efiClaimRequestNo, string sendControllerUrl, string fileName, string ftpAdress, string ftpPort,
                                string certificatSerialNo, string certificatUID, string document64, string InternalGISUrl, string EAN, string Datastream,
                                string BatchID, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword)
        {
            EFISendController.EFISendControllerClient sendController = null;
            try
            {
                UTF8Encoding enc = new UTF8Encoding();

                // document64 must be base64 of UTF-8 XML. Bad base64 raises FormatException and
                // bad XML raises XmlException; both land in the catch below. The copy is saved
                // before sending, so it exists even when the send fails.
                string document = enc.GetString(System.Convert.FromBase64String(document64));
                XDocument doc = XDocument.Parse(document);

                SaveRequestFile(doc, localDownloadFolder, keepFiles);

                // The client takes its binding from configuration, and only the address is
                // replaced by sendControllerUrl.
                sendController = new EFISendController.EFISendControllerClient();
                sendController.Endpoint.Address = new EndpointAddress(sendControllerUrl);

                // XDocument.ToString re-serializes the parsed document without its XML
                // declaration, so the remote side receives indented XML, not the original bytes.
                var resultElement = sendController.SendMFFordringOpret(fileName, ftpAdress, ftpPort, certificatSerialNo, certificatUID, doc.ToString(), ftpFolder,
                                                                       localDownloadFolder, keepFiles, ftpUsername, ftpPassword);
                sendController.Close();
                // A null reply is reported with a fixed Danish message in the same error element
                // the catch block uses.
                if (resultElement != null)
                    return resultElement;

                XElement retVal = new XElement("ErrorNAVEFIController", "Resulatet fra EFISendController var null");
                return retVal;
            }
            catch (Exception ex)
            {
                // Abort instead of Close, because a client whose call or Close has failed cannot
                // be closed gracefully.
                if (sendController != null)
                    sendController.Abort();
                // Only ex.Message is kept; the exception type and stack are not returned.
                XElement retVal = new XElement("ErrorNAVEFIController", ex.Message);
                return retVal;
            }
        }

        /// <summary>
        /// Same client pattern as SendMFFordringOpret, but it forwards StatusNo and returns the
        /// remote status string parsed as XML.
        /// </summary>
        public XElement GetMFFordringOpretStatus(string efiClaimRequestNo, string sendControllerUrl, string fileName, string ftpAdress, string ftpPort,
             string certificatSerialNo, string certificatUID, string document64, string InternalGISUrl, string EAN, string Datastream,
             string BatchID, string StatusNo, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword)
        {
            EFISendController.EFISendControllerClient sendController = null;
            try
            {
                sendController = new EFISendController.EFISendControllerClient();
                sendController.Endpoint.Address = new EndpointAddress(sendControllerUrl);

                string statusString = sendController.GetMFFordringOpretStatus(fileName, ftpAdress, ftpPort, certificatSerialNo, certificatUID,
                                                                            StatusNo, ftpFolder, localDownloadFolder, keepFiles, ftpUsername, ftpPassword);
                sendController.Close();

                // Parsing happens after Close. A null, empty or non-XML status string throws here
                // and is returned as an error element.
                XElement statusElement = XElement.Parse(statusString);

                return statusElement;
            }
            catch (Exception ex)
            {
                if (sendController != null)
                    sendController.Abort();
                XElement retVal = new XElement("ErrorNAVEFIController", ex.Message);
                return retVal;
            }
        }

        /// <summary>
        /// Builds the integration document from a status reply. Three sources of ErrorClass entries
        /// are read in a fixed order: status.code, FejlTekst, then error elements. MFAktionStruktur
        /// entries become MFAktionStrukturClass items. Every value found is also logged through
        /// OutputWriteLine.
        /// </summary>
        private string ReadStatusFromSendController(string p_statusString, string p_StatusNo, string p_Datastream, string p_BatchID, string p_EfiClaimRequestNo)
        {
            StatusProperties statusProps = new StatusProperties();
            statusProps.p_EfiClaimRequestNo = p_EfiClaimRequestNo;

            List<string> fejlordList = new List<string>();
            try
            {


                XNamespace nsHeader = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/";
                XNamespace nsServices = "urn:oio:skat:efi:ws:1.0.1";
                XNamespace nsCommon = "urn:oio:skat:efi:1.0.0";

                XElement aktionstrukturWrapperElement = XElement.Parse(p_statusString);

                List<ErrorClass> errorList = new List<ErrorClass>();

                // status.code, error and its children are looked up without a namespace, so they
                // match only unqualified elements; FejlTekst must be in the header namespace.
                var statusCodeElements = aktionstrukturWrapperElement.Descendants("status.code").Select(x => x.Value);

                foreach (string statusCode in statusCodeElements)
                {
                    // Each status.code yields its own ErrorClass with only ErrorMessage set;
                    // ErrorCode and ErrorResolution stay "".
                    ErrorClass err = new ErrorClass();
                    errorList.Add(err);
                    err.ErrorMessage = statusCode;
                    OutputWriteLine("Status.Code : " + statusCode);
                    fejlordList.Add(statusCode);
                }

                var fejlTekstElements = aktionstrukturWrapperElement.Descendants(nsHeader + "FejlTekst").Select(x => x.Value);

                foreach (string fejlTekst in fejlTekstElements)
                {
                    ErrorClass err = new ErrorClass();
                    errorList.Add(err);
                    err.ErrorMessage = fejlTekst;
                    OutputWriteLine(fejlTekst);
                    fejlordList.Add(fejlTekst);
                }

                var errorElements = aktionstrukturWrapperElement.Descendants("error").Select(x => x);

                // One ErrorClass per error element. Each inner loop overwrites its field, so with
                // two error.code children "A" then "B", ErrorCode ends as "B", although both are
                // logged.
                foreach (XElement errorElement in errorElements)
                {
                    ErrorClass err = new ErrorClass();
                    errorList.Add(err);
                    var errorCodeElements = errorElement.Descendants("error.code").Select(x => x.Value);
                    var errorMessageElements = errorElement.Descendants("error.message").Select(x => x.Value);
                    var errorResolutionElements = errorElement.Descendants("error.resolution").Select(x => x.Value);

                    foreach (string errorCode in errorCodeElements)
                    {
                        OutputWriteLine(errorCode);
                        err.ErrorCode = errorCode;
                        fejlordList.Add(errorCode);
                    }
                    foreach (string errorMessage in errorMessageElements)
                    {
                        OutputWriteLine(errorMessage);
                        err.ErrorMessage = errorMessage;
                        fejlordList.Add(errorMessage);
                    }
                    foreach (string errorResolution in errorResolutionElements)
                    {
                        OutputWriteLine(errorResolution);
                        err.ErrorResolution = errorResolution;
                        fejlordList.Add(errorResolution);
                    }
                }

                List<MFAktionStrukturClass> aktionsStrukturList = new List<MFAktionStrukturClass>();
                var aktionsStrukturElements = aktionstrukturWrapperElement.Descendants(nsServices + "MFAktionStruktur").Select(x => x);

                // One MFAktionStrukturClass per MFAktionStruktur. As with errors, the last
                // matching descendant wins for each field. str gathers the values for the log line
                // and leaves out the creditor reference.
                foreach (XElement mfElement in aktionsStrukturElements)
                {
                    MFAktionStrukturClass mf = new MFAktionStrukturClass();
                    aktionsStrukturList.Add(mf);

                    var idElements = mfElement.Descendants(nsCommon + "FordringInddrivelseFordringIdentifikator").Select(x => x.Value);
                    var fordringhaverReference = mfElement.Descendants(nsCommon + "FordringFordringHaverReference").Select(x => x.Value);

                    var mfElementStrings = mfElement.Descendants(nsCommon + "ModtagFordringAktionIdentifikator").Select(x => x.Value);
                    var mfElementStrings1 = mfElement.Descendants(nsCommon + "ModtagFordringAktionKode").Select(x => x.Value);
                    var mfElementStrings2 = mfElement.Descendants(nsCommon + "ModtagFordringAktionStatusKode").Select(x => x.Value);
                    var mfElementStrings3 = mfElement.Descendants(nsCommon + "ModtagFordringAktionAfvistTekst").Select(x => x.Value);

                    string str = "";

                    foreach (string mfid in idElements)
                    {
                        mf.FordringInddrivelseFordringIdentifikator = mfid;
                        str = str + " " + mfid;
                    }

                    foreach (string mfid in fordringhaverReference)
                    {
                        mf.FordringFordringHaverReference = mfid;
                    }

                    foreach (string mfState in mfElementStrings)
                    {
                        mf.ModtagFordringAktionIdentifikator = mfState;
                        str = str + " " + mfState;
                    }

                    foreach (string mfState in mfElementStrings1)
                    {
                        mf.ModtagFordringAktionKode = mfState;
                        str = str + " " + mfState;
                    }

                    foreach (string mfState in mfElementStrings2)
                    {
                        mf.ModtagFordringAktionStatusKode = mfState;
                        str = str + " " + mfState;
                    }

                    foreach (string mfState in mfElementStrings3)
                    {
                        mf.ModtagFordringAktionAfvistTekst = mfState;
                        str = str + " " + mfState;
                    }

                    OutputWriteLine("str:" + str);
                    fejlordList.Add(str);

                }

                // The local counter numbers the single Transaction (ID 1).
                // statusProps.recordIdCounter separately numbers Records from 1.
                int recordIdCounter = 0;

                statusProps.recordIdCounter = 0;
                statusProps.ns = "http://www.talrenix.dk/NavisionStat/NavisionStatIntegration/2009/05/01";

                // Action records are emitted before error records, in argument order. With two
                // actions and one error, Records get IDs 1, 2 and 3, and the third is the header
                // row. A null p_Datastream or p_BatchID makes XAttribute throw.
                XDocument alteredDocument = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement(statusProps.ns + "NavisionStatIntegrationInbound",
                     new XElement(statusProps.ns + "Batch",
                         new XAttribute("SenderSystem", p_Datastream),
                         new XAttribute("SenderSystemBatchID", p_BatchID)),
                     new XElement(statusProps.ns + "Transaction",
                         new XAttribute("ID", ++recordIdCounter),

                         from mf in aktionsStrukturList
                         select CreateXElement(statusProps, mf),

                         from error in errorList
                         select CreateXElement(statusProps, error)
                    )
                ));
                // XDocument.ToString omits the XDeclaration, so the returned string starts at the
                // root element.
                string xmlAktionsStrukturStr = alteredDocument.ToString();

                return xmlAktionsStrukturStr;
            }
            catch (Exception ex)
            {
                // The message is appended to the log before the exception is rethrown to the
                // caller.
                OutputWriteLine(ex.Message);
                throw ex;
            }

        }

        /// <summary>
        /// Maps one action to an "EFI Claim Request Line" Record keyed by the creditor reference.
        /// The status code, claim id and action id become ordered Columns. Each call increments the
        /// shared counter, so IDs follow call order.
        /// </summary>
        XElement CreateXElement(StatusProperties p, MFAktionStrukturClass mf)
        {
            XElement element = new XElement(p.ns + "Record",
                new XAttribute("ID", ++p.recordIdCounter),
                new XAttribute("Table", "EFI Claim Request Line"),
                new XAttribute("Action", "Create/Update"),
                new XAttribute("SenderSystemID", mf.FordringFordringHaverReference),

                new XElement(p.ns + "Column",
                    new XAttribute("Order", 1),
                    new XAttribute("Field", "ModtagFordringAktionStatusKode"),
                    new XAttribute("Value", mf.ModtagFordringAktionStatusKode)
                ),

                new XElement(p.ns + "Column",
                    new XAttribute("Order", 2),
                    new XAttribute("Field", "FordringInddrivelseFordringId"),
                    new XAttribute("Value", mf.FordringInddrivelseFordringIdentifikator)
                ),

                new XElement(p.ns + "Column",
                    new XAttribute("Order", 3),
                    new XAttribute("Field", "ModtagFordringAktionId"),
                    new XAttribute("Value", mf.ModtagFordringAktionIdentifikator)
                )
            );
            return element;
        }

        /// <summary>
        /// Maps one error to an "EFI Claim Request Header" Record keyed by p_EfiClaimRequestNo,
        /// which also fills the "No." column. A null request number makes XAttribute throw.
        /// </summary>
        XElement CreateXElement(StatusProperties p, ErrorClass e)
        {
            XElement element = new XElement(p.ns + "Record",
                new XAttribute("ID", ++p.recordIdCounter),
                new XAttribute("Table", "EFI Claim Request Header"),
                new XAttribute("Action", "Create/Update"),
                new XAttribute("SenderSystemID", p.p_EfiClaimRequestNo),

                new XElement(p.ns + "Column",
                    new XAttribute("Order", 1),
                    new XAttribute("Field", "No."),
                    new XAttribute("Value", p.p_EfiClaimRequestNo)
                ),
                new XElement(p.ns + "Column",
                    new XAttribute("Order", 2),
                    new XAttribute("Field", "error.code"),
                    new XAttribute("Value", e.ErrorCode)
                ),
                new XElement(p.ns + "Column",
                    new XAttribute("Order", 3),
                    new XAttribute("Field", "error.message"),
                    new XAttribute("Value", e.ErrorMessage)
                ),
                new XElement(p.ns + "Column",
                    new XAttribute("Order", 4),
                    new XAttribute("Field", "error.resolution"),
                    new XAttribute("Value", e.ErrorResolution)
               )
               );
            return element;
        }

        /// <summary>
        /// A class, not a struct, so both CreateXElement overloads increment the same
        /// recordIdCounter through the shared reference.
        /// </summary>
        private class StatusProperties
        {
            public string p_EfiClaimRequestNo;
            public int recordIdCounter;
            public XNamespace ns;
        }

        /// <summary>
        /// Accumulates across calls on the same instance. Each line is prefixed with CRLF, so the
        /// text begins with a line break.
        /// </summary>
        private string g_logString = "";

        private void OutputWriteLine(string p_Line)
        {
            g_logString = g_logString + "\r\n" + p_Line;
        }
    }

    /// <summary>
    /// Fields start as "" so Column Value attributes are never null; XAttribute would throw on a
    /// null value.
    /// </summary>
    internal class ErrorClass
    {
        private string g_errorCode = "";
        public string ErrorCode
        {
            get { return g_errorCode; }
            set { g_errorCode = value; }
        }
        private string g_errorMessage = "";
        public string ErrorMessage
        {
            get { return g_errorMessage; }
            set { g_errorMessage = value; }
        }
        private string g_errorResolution = "";
        public string ErrorResolution
        {
            get { return g_errorResolution; }
            set { g_errorResolution = value; }
        }
    }

    /// <summary>
    /// Defaults to "" for the same reason as ErrorClass: every field may end up as an XAttribute
    /// value.
    /// </summary>
    internal class MFAktionStrukturClass
    {
        private string g_FordringInddrivelseFordringIdentifikator = "";
        public string FordringInddrivelseFordringIdentifikator
        {
            get { return g_FordringInddrivelseFordringIdentifikator; }
            set { g_FordringInddrivelseFordringIdentifikator = value; }
        }
        private string g_FordringFordringHaverReference = "";
        public string FordringFordringHaverReference
        {
            get { return g_FordringFordringHaverReference; }
            set { g_FordringFordringHaverReference = value; }
        }
        private string g_ModtagFordringAktionIdentifikator = "";
        public string ModtagFordringAktionIdentifikator
        {
            get { return g_ModtagFordringAktionIdentifikator; }
            set { g_ModtagFordringAktionIdentifikator = value; }
        }
        private string g_ModtagFordringAktionStatusKode = "";
        public string ModtagFordringAktionStatusKode
        {
            get { return g_ModtagFordringAktionStatusKode; }
            set { g_ModtagFordringAktionStatusKode = value; }
        }
        private string g_ModtagFordringAktionAfvistTekst = "";
        public string ModtagFordringAktionAfvistTekst
        {
            get { return g_ModtagFordringAktionAfvistTekst; }
            set { g_ModtagFordringAktionAfvistTekst = value; }
        }
        private string g_ModtagFordringAktionKode = "";
        public string ModtagFordringAktionKode
        {
            get { return g_ModtagFordringAktionKode; }
            set { g_ModtagFordringAktionKode = value; }
        }
    }


    /// <summary>
    /// Converts between LINQ to XML and DOM documents by streaming through a reader.
    /// </summary>
    public static class DocumentExtensions
    {
        public static XmlDocument ToXmlDocument(this XDocument xDocument)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // The XDocument's reader feeds XmlDocument.Load, and the using block disposes the
            // reader once loading finishes.
            using (var xmlReader = xDocument.CreateReader())
            {
                xmlDocument.Load(xmlReader);
            }
            return xmlDocument;
        }

        public static XDocument ToXDocument(this XmlDocument xmlDocument)
        {
            using (var nodeReader = new XmlNodeReader(xmlDocument))
            {
                // Places the reader on the root element before loading, skipping non-content nodes
                // such as comments or processing instructions that precede it.
                nodeReader.MoveToContent();
                return XDocument.Load(nodeReader);
            }
        }
    }
}
