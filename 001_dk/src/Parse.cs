/*
 * Wraps one input string, chosen by ParseType, and answers questions about it: a JSON response is
 * read for receipts, paging, validation errors and contact registration, a base64 PDF is written
 * to disk or scanned for system settings, and a base64 XML letter is checked for embedded content.
 * Only the field that matches the ParseType given to the constructor is filled, so each instance
 * should be used only with the methods for that kind of input. Several methods record outcomes and
 * caught errors in the shared Trace, which the caller reads afterwards. SaveAsFile closes the PDF
 * stream, so no other PDF method can run after it on the same instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;

public class Parse
{
    /// <summary>
    /// Set only for ParseType.JSON; every JSON reader below works on it.
    /// </summary>
    private JObject jsonObj;
    /// <summary>
    /// Holds the decoded PDF bytes for ParseType.pdfBase64 and is closed by SaveAsFile.
    /// </summary>
    private Stream pdfStream;
    /// <summary>
    /// Still base64-encoded at this point; ShouldSendAsNSSalesDocument decodes it, and it stays
    /// empty unless ParseType.xmlPayload was given.
    /// </summary>
    private string xmlPayload = "";

    /// <summary>
    /// Trace is a reference type, so this field shares the caller's object, and messages added here
    /// are visible to the caller.
    /// </summary>
    private Trace trace;

    /// <summary>
    /// JSON is parsed and base64 is decoded at once, so invalid input throws here rather than in
    /// later methods; an XML payload is only stored.
    /// </summary>
    public Parse(string parseString, ParseType parseType, ref Trace trace)
    {
        this.trace = trace;
        switch (parseType)
        {
            case ParseType.JSON:
                jsonObj = JObject.Parse(parseString);
                break;
            case ParseType.pdfBase64:
                {
                    byte[] pdfBytes = Convert.FromBase64String(parseString);
                    pdfStream = new MemoryStream(pdfBytes);
                    break;
                }
            case ParseType.xmlPayload:
                {
                    xmlPayload = parseString;
                    break;
                }
        }
    }

    /// <summary>
    /// Decodes the base64 XML as UTF-8 and follows Root, MessageBody, MainDocument, File and
    /// content in the namespace set below. A missing element gives a null and a later exception,
    /// which is caught, so any malformed or incomplete payload ends as false with a trace entry.
    /// </summary>
    public bool ShouldSendAsNSSalesDocument()
    {

        try
        {
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            string xmlDecoded = enc.GetString(Convert.FromBase64String(xmlPayload));

            XNamespace nmch = "https://DigitalPost.dk/MeMo-1";
            XDocument xdoc = XDocument.Parse(xmlDecoded);

            XDeclaration dec = new XDeclaration("1.0", "utf-8", "Yes");
            xdoc.Declaration = dec;

            XElement myRoot = xdoc.Root;

            XElement messageBody = myRoot.Element(nmch + "MessageBody");

            XElement mainDocument = messageBody.Element(nmch + "MainDocument");

            XElement file = mainDocument.Element(nmch + "File");

            XElement content = file.Element(nmch + "content");

            // content holds the embedded document text, and true is returned only when it is
            // non-empty and lacks the prefix tested next.
            String bynder = content.Value;
            if (bynder.Equals("") || bynder.StartsWith("JVBER....")) { // If not content for embedded letter, or if content of embedded page begins as blanked out.
                trace.Add("Send as styled document");
                return false;
            }
            trace.Add("Send as NS Document");
            return true;
        }
        catch (Exception e){
            trace.Add("Error parsing XML payload (Check if send as NS document): "+ e.Message);
        }
        // Reached only after a caught exception, so the trace tells a parse failure apart from a
        // styled send that was chosen on purpose.
        trace.Add("Send as styled document (Fail parse)");
        return false;
    }

    /// <summary>
    /// Copies the whole PDF stream into a file that is created or overwritten; any IO error is
    /// traced and yields false. The stream is closed after the copy, so the PDF can be saved only
    /// once and cannot be parsed afterwards.
    /// </summary>
    public bool SaveAsFile(string filePath)
    {
        try
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                byte[] buffer = new byte[pdfStream.Length];
                pdfStream.Read(buffer, 0, (int)pdfStream.Length);
                fs.Write(buffer, 0, buffer.Length);
                pdfStream.Close();
                return true;
            }
        }
        catch (Exception ex)
        {
            trace.Add("Error saving file to " + filePath + ": " + ex.Message);
        }
        return false;
    }

    /// <summary>
    /// Joins every fieldErrors entry as code(message) with '|' between them: entries {code A,
    /// message x} and {code B, message y} give "A(x)|B(y)", and an empty array gives an empty
    /// string. Nothing is caught here, so a response without fieldErrors makes this throw.
    /// </summary>
    public String htmlValGetMessage() {
        string fullMessage = "";
        JToken fieldErrors = jsonObj.GetValue("fieldErrors");
        foreach (JToken field in fieldErrors.Children())
        {
            string code = field.Value<string>("code");
            string message = field.Value<string>("message");
            string singleErrorMessage = String.Format("{0}({1})", code, message);
            if (fullMessage.Equals(""))
            {
                fullMessage = singleErrorMessage;
            }
            else
            {
                fullMessage = String.Format("{0}|{1}", fullMessage, singleErrorMessage);
            }
        }
        return fullMessage;
    }

    /// <summary>
    /// Turns each element of the receipts array into a Receipt element and appends it to the given
    /// element, or to a new Receipts root when none is passed, so a caller can gather several pages
    /// into one tree by passing the previous result back in. The required fields abort the whole
    /// call when they fail, while the optional fields are skipped one by one.
    /// </summary>
    public XElement BulkGetReceiptsAsXML(XElement addToXMLElement = null)
    {
        XElement xmlElement = addToXMLElement;
        if (xmlElement == null)
        {
            xmlElement = new XElement("Receipts");
        }

        JToken listOfReceipts = jsonObj.GetValue("receipts");
        foreach (JToken receipt in listOfReceipts.Children())
        {
            JObject receiptObject = receipt.Value<JObject>();
            XElement newReceipt = new XElement("Receipt");
            // Outside any try, so a receipt without transmissionId throws the raw exception out of
            // the method.
            newReceipt.Add(new XElement("transmissionId", BusRecGetTransId(receiptObject)));
            // Each optional field has its own try, so one absent field does not drop the others;
            // the XElement is built only after its value has been read, so nothing is added on
            // failure.
            try {
                newReceipt.Add(new XElement("messageUUID", BusRecGetMessageUUID(receiptObject)));
            }
            catch (Exception exc) { }
            try
            {
                newReceipt.Add(new XElement("errorCode", BusRecGetErrorCode(receiptObject)));
            }
            catch (Exception exc) { }
            try
            {
                newReceipt.Add(new XElement("errorMessage", BusRecGetErrorMessage(receiptObject)));
            }
            catch (Exception exc) { }
            try
            {
                newReceipt.Add(new XElement("code", BusRecGetCode(receiptObject)));
            }
            catch (Exception exc) { }
            try
            {
                newReceipt.Add(new XElement("message", BusRecGetMessage(receiptObject)));
            }
            catch (Exception exc) { }

            try
            {
                // These three share one try: if timeStamp is missing, receiptId has already been
                // added, but the exception still aborts the call.
                newReceipt.Add(new XElement("receiptId", BusRecGetReceiptIdBulkFetch(receiptObject)));
                newReceipt.Add(new XElement("timeStamp", BusRecGetTimeStamp(receiptObject)));
                newReceipt.Add(new XElement("receiptStatus", BusRecGetReceiptStatus(receiptObject)));
            }
            catch (Exception exc)
            {
                throw new Exception("Unable to parse receiptId, timestamp or receiptstatus in Parse.BulkGetReceiptsAsXML: "+exc.Message+" :::: "+exc.InnerException);
            }

            try
            {
                xmlElement.Add(newReceipt);
            }
            catch (Exception exc)
            {
                throw new Exception("Unable to add parsed receipt xml to receipts xml element in Parse.BulkGetReceiptsAsXML(): " + exc.Message + " :::: " + exc.InnerException);
            }
        }
        return xmlElement;
    }

    /// <summary>
    /// Joins the content array into comma-separated text, e.g. ["r1","r2","r3"] becomes "r1,r2,r3";
    /// an empty array gives an empty string.
    /// </summary>
    public String BusRecGetContent()
    {
        string allReceiptsIds = "";
        JToken receiptIDs = jsonObj.GetValue("content");
        foreach (JToken receiptID in receiptIDs.Children())
        {
            string singleReceiptId = receiptID.Value<string>();
            if (allReceiptsIds.Equals(""))
            {
                allReceiptsIds = singleReceiptId;
            }
            else
            {
                allReceiptsIds = String.Format("{0},{1}", allReceiptsIds, singleReceiptId);
            }
        }
        return allReceiptsIds;
    }

    /// <summary>
    /// The parameterless readers read top-level properties of the parsed response, and the private
    /// overloads read the same property from one receipt object. None of them catches, so a missing
    /// property throws, and BulkGetReceiptsAsXML relies on that to skip optional fields.
    /// </summary>
    public String BusRecGetTransId()
    {
        return jsonObj.GetValue("transmissionId").Value<string>();
    }
    private String BusRecGetTransId(JObject specObject)
    {
        return specObject.GetValue("transmissionId").Value<string>();
    }

    public string BusRecGetMessageUUID()
    {
        return jsonObj.GetValue("messageUUID").Value<string>();
    }
    private string BusRecGetMessageUUID(JObject specObject)
    {
        return specObject.GetValue("messageUUID").Value<string>();
    }

    public string BusRecGetTimeStamp()
    {
        return jsonObj.GetValue("timeStamp").Value<string>();
    }
    private string BusRecGetTimeStamp(JObject specObject)
    {
        return specObject.GetValue("timeStamp").Value<string>();
    }

    public string BusRecGetReceiptStatus()
    {
        return jsonObj.GetValue("receiptStatus").Value<string>();
    }
    private string BusRecGetReceiptStatus(JObject specObject)
    {
        return specObject.GetValue("receiptStatus").Value<string>();
    }

    public string BusRecGetErrorCode()
    {
        return jsonObj.GetValue("errorCode").Value<string>();
    }
    private string BusRecGetErrorCode(JObject specObject)
    {
        return specObject.GetValue("errorCode").Value<string>();
    }

    public string BusRecGetErrorMessage()
    {
        return jsonObj.GetValue("errorMessage").Value<string>();
    }
    private string BusRecGetErrorMessage(JObject specObject)
    {
        return specObject.GetValue("errorMessage").Value<string>();
    }

    public string BusRecGetCode()
    {
        return jsonObj.GetValue("code").Value<string>();
    }
    private string BusRecGetCode(JObject specObject)
    {
        return specObject.GetValue("code").Value<string>();
    }

    public string BusRecGetMessage()
    {
        return jsonObj.GetValue("message").Value<string>();
    }
    private string BusRecGetMessage(JObject specObject)
    {
        return specObject.GetValue("message").Value<string>();
    }

    /// <summary>
    /// Bulk receipts carry their identifier under id, unlike the other names read here.
    /// </summary>
    private String BusRecGetReceiptIdBulkFetch(JObject specObject)
    {
        return specObject.GetValue("id").Value<string>();
    }

    /// <summary>
    /// Adds one to the zero-based page index, so number 0 in the response is reported as page 1.
    /// </summary>
    public int BusRecGetPageNumber()
    {
        return jsonObj.GetValue("number").Value<int>() + 1;
    }
    /// <summary>
    /// Also turned from zero-based into one-based, so currentPage 2 gives 3.
    /// </summary>
    public int BusRecGetCurrentPage()
    {
        return jsonObj.GetValue("currentPage").Value<int>()+1;
    }
    /// <summary>
    /// Returned as given, because this and totalPages are counts rather than indexes.
    /// </summary>
    public int BusRecGetTotalElements()
    {
        return jsonObj.GetValue("totalElements").Value<int>();
    }
    public int BusRecGetTotalPages()
    {
        return jsonObj.GetValue("totalPages").Value<int>();
    }

    /// <summary>
    /// Finds the first contact whose cprNumber or cvrNumber equals cxr and returns true only if its
    /// mailboxSubscription.publicRegistrationStatus is exactly REGISTERED; later contacts are not
    /// examined. No match gives false. A missing contacts array or a contact without the compared
    /// property raises an exception, which is traced and also gives false.
    /// </summary>
    public bool IsRegistered(string cprOrCvr, string cxr)
    {
        try
        {
            JToken contacts = jsonObj.GetValue("contacts");
            foreach (JToken contact in contacts)
            {
                if (contact.Value<string>(GetCvrOrCprJsonPropertyValue(cprOrCvr)).Equals(cxr))
                {
                    JObject mailboxSubscription = contact.Value<JObject>("mailboxSubscription");
                    JToken registrationStatus = mailboxSubscription.Value<string>("publicRegistrationStatus");
                    return registrationStatus.ToString().Equals("REGISTERED");
                }
            }
        }
        catch (Exception e)
        {
            HandleParseException(e);
        }

        return false;
    }

    /// <summary>
    /// Same lookup as IsRegistered, but returns the matched contact's id; no match or a traced
    /// exception gives an empty string.
    /// </summary>
    public string GetContactID(string cprOrCvr, string cxr)
    {
        try
        {
            JToken contacts = jsonObj.GetValue("contacts");
            foreach (JToken contact in contacts)
            {
                if (contact.Value<string>(GetCvrOrCprJsonPropertyValue(cprOrCvr)).Equals(cxr))
                {
                    string contactID = contact.Value<string>("id").ToString();
                    return contactID;
                }
            }

        }
        catch (Exception e)
        {
            HandleParseException(e);
        }

        return "";
    }

    /// <summary>
    /// Reads the text fragments of every page as label/value pairs: a known label selects the field
    /// that the following fragments go into, an unneeded label stops collection, and a blank
    /// fragment ends the current value. The results go into information[0..6] as name, provider,
    /// system id, API key, contact and two inbox ids. Any failure on a page is rethrown with its
    /// message, inner exception and stack.
    /// </summary>
    public void ParseNgDPSystemInfoPdf(ref string[] information)
    {
        string name = "";
        string provider = "";
        string systemID = "";
        string apiKey = "";
        string contact = "";
        string inboxID_1 = "";
        string inboxID_2 = "";

        // Names the field that fragments are currently appended to; an empty value means fragments
        // are ignored.
        String currentPdfItem = "";
        PdfDocument pdfDocument = PdfReader.Open(pdfStream);
        for (int i = 0; i < pdfDocument.Pages.Count; i++)
        {
            PdfPage page = pdfDocument.Pages[i];
            try
            {
                CObject contentObject = ContentReader.ReadContent(page);
                IEnumerable<string> texts = ExtractPdfText(contentObject);
                foreach (string text in texts)
                {
                    // Labels are matched on the trimmed, upper-cased fragment, so case and
                    // surrounding spaces do not matter; continue skips the label itself, so it is
                    // never stored as a value.
                    String nextItemCompare = text.Trim().ToUpper();
                    switch (nextItemCompare) {
                        // These labels open sections whose values are not needed, and clearing the
                        // field stops the preceding value from taking in their text.
                        case "SYSTEMFULDMAGT":
                            currentPdfItem = "";
                            continue;
                        case "KVITTERINGSFORMAT":
                            currentPdfItem = "";
                            continue;
                        case "STANDARDMATERIALEID":
                            currentPdfItem = "";
                            continue;
                        case "PROTOKOL":
                            currentPdfItem = "";
                            continue;
                        case "CVR":
                            currentPdfItem = "";
                            continue;
                        case "SYSTEMET OPSÆTTES SOM":
                            currentPdfItem = "";
                            continue;
                        case "STANDARD LEVERANDØRSYSTEM":
                            currentPdfItem = "";
                            continue;
                        case "AKTIVERING":
                            currentPdfItem = "";
                            continue;
                        case "SYSTEMET AKTIVERES FRA":
                            currentPdfItem = "";
                            continue;
                        case "SYSTEMET DEAKTIVERES FRA":
                            currentPdfItem = "";
                            continue;

                        case "NAVN":
                            currentPdfItem = "NAME";
                            continue;
                        case "SYSTEMLEVERANDØR":
                            currentPdfItem = "PROVIDER";
                            continue;
                        case "ID":
                            currentPdfItem = "SYSTEMID";
                            continue;
                        case "API-KEY":
                            currentPdfItem = "APIKEY";
                            continue;
                        case "KONTAKTINFORMATION":
                            currentPdfItem = "CONTACT";
                            continue;

                    }

                    // Appends the trimmed fragment with no separator, so with NAME selected, the
                    // fragments "Sys" and "tem A" give "System A".
                    switch (currentPdfItem)
                    {
                        case "NAME":
                            name += text.Trim();
                            break;
                        case "PROVIDER":
                            provider += text.Trim();
                            break;
                        case "SYSTEMID":
                            systemID += text.Trim();
                            break;
                        case "APIKEY":
                            apiKey += text.Trim();
                            break;
                        // Under the contact label, the first, second and third fragments fill
                        // contact, inboxID_1 and inboxID_2 in that order, and any later ones are
                        // dropped.
                        case "CONTACT":
                            if (contact.Equals(""))
                            {
                                contact += text.Trim();
                            } else if (inboxID_1.Equals("")) {
                                inboxID_1 += text.Trim();
                            } else if (inboxID_2.Equals("")) {
                                inboxID_2 += text.Trim();
                            }
                            break;
                    }

                    // A blank fragment marks the end of a value; it has already been appended
                    // above, which adds nothing, and collection then pauses until the next label.
                    if (!currentPdfItem.Equals("") && text.Trim().Equals(""))
                    {
                        
                        currentPdfItem = "";
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("COULD NOT PARSE SETTINGS - " + ex.Message + " -- " + ex.InnerException + " -- "+ex.StackTrace);
            }
        }
        // The array needs at least seven slots; fields whose label never appeared stay empty.
        information[0] = name;
        information[1] = provider;
        information[2] = systemID;
        information[3] = apiKey;
        information[4] = contact;
        information[5] = inboxID_1;
        information[6] = inboxID_2;
    }

    /// <summary>
    /// Walks a content tree recursively and returns the strings shown by the Tj and TJ operators,
    /// in document order. Sequences, including the array operand of TJ, are searched element by
    /// element; numeric operands such as TJ spacing match no branch and add nothing. Other
    /// operators are ignored along with their operands, so layout is lost and each shown string
    /// becomes one fragment.
    /// </summary>
    private IEnumerable<string> ExtractPdfText(CObject cObject)
    {
        var results = new List<string>();
        if (cObject is COperator)
        {
            var opCode = cObject as COperator;
            if (opCode.OpCode.Name == OpCodeName.Tj.ToString() || opCode.OpCode.Name == OpCodeName.TJ.ToString())
            {
                foreach (var cElement in opCode.Operands)
                {
                    results.AddRange(ExtractPdfText(cElement));
                }
            }
        }
        else if (cObject is CSequence)
        {
            var cSequence = cObject as CSequence;
            foreach (var element in cSequence)
            {
                results.AddRange(ExtractPdfText(element));
            }
        }
        else if (cObject is CString)
        {
            var cString = cObject as CString;
            results.Add(cString.Value);
        }
        return results;
    }

    /// <summary>
    /// Maps the caller's kind to the contact property to compare, ignoring case: "CVR" or "cvr"
    /// selects cvrNumber, and anything else, including "CPR", selects cprNumber.
    /// </summary>
    private String GetCvrOrCprJsonPropertyValue(string cprOrCvr)
    {
        string cc = "cprNumber";
        if (cprOrCvr.ToUpper().Equals("CVR"))
        {
            cc = "cvrNumber";
        }
        return cc;
    }
    /// <summary>
    /// Records the full exception text, stack included, in the trace; the callers then return their
    /// default result.
    /// </summary>
    private void HandleParseException(Exception e)
    {
        trace.Add("JSON parse exception: " + e.ToString());
    }
}
