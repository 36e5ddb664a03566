/*
 * Tests NgDPProxy against the NgDPStandIn fixture, together with the Parse helper that reads its
 * answers. Messages are sent either directly or staged for bulk. Receipts are fetched in pages or
 * one at a time, kept or consumed, and deleted. HTML is validated and contacts are looked up. One
 * Trace instance is passed by ref through every proxy and Parse call. Send always posts the same
 * main document and two attachments, so tests vary only the id, message UUID, file keeping and
 * bulk staging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Xunit;

namespace Backend.Tests
{
    public class NgDPTests : IClassFixture<NgDPStandIn>
    {
        private static readonly XNamespace Memo = "https://DigitalPost.dk/MeMo-1";
        /// <summary>
        /// Every test shares the fixture's API key, the certificate serial and the sender system
        /// "S100". Only the wrong-key test builds another proxy.
        /// </summary>
        private readonly NgDPProxy proxy = new NgDPProxy(NgDPStandIn.ApiKey, "01AB23CD45EF", "S100", NgDPStandIn.BaseUri);
        /// <summary>
        /// A fresh folder per test instance, where payloads, bulk files and the saved PDF are
        /// written.
        /// </summary>
        private readonly string folder = StandIn.NewFolder();
        private Trace trace = new Trace();

        private static string Base64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        private static string MemoPayload(string content)
        {
            // Builds a MeMo message whose main document content is the given text, Base64-encoded
            // the way the proxy takes payloads.
            return Base64("<Message xmlns=\"https://DigitalPost.dk/MeMo-1\"><MessageBody><MainDocument><File><content>" + content + "</content></File></MainDocument></MessageBody></Message>");
        }

        private string Send(NgDPProxy sender, string id, string uuid, bool keepFiles, bool stageForBulk)
        {
            // Each attachment is a pair of path and Base64 content. The part after the last
            // backslash holds a label and an extension split by '|': "Faktura|pdf" comes out as
            // label Faktura with application/pdf.
            List<string[]> attachments = new List<string[]> { new[] { @"C:\bilag\Faktura|pdf", Base64("%PDF bilag") }, new[] { @"C:\bilag\Vilkaar|txt", Base64("vilkår") } };
            // The payload's main document is empty, and the proxy fills it with the PDF letter
            // passed next.
            return sender.NgDPAfsendersystemAfsendelse(id, uuid, MemoPayload(""), Base64("%PDF brev"), folder, keepFiles, attachments, "S100", stageForBulk, false, ref trace);
        }

        private Parse Json(string json)
        {
            return new Parse(json, ParseType.JSON, ref trace);
        }

        private JObject[] Receipts()
        {
            // Reads the "receipts" array of page 0, with up to 1000 entries. The final argument is
            // true, as in the bulk XML read below.
            return JObject.Parse(proxy.NgDPFetchBusinessReceipts("?page=0&size=1000", true, ref trace))["receipts"].Select(receipt => (JObject)receipt).ToArray();
        }

        [Fact]
        public void SendPostsTheMemoWithMainDocumentAndAttachments()
        {
            string uuid = Guid.NewGuid().ToString();
            // With keepFiles true, the finished payload stays in the folder as <id>_Payload.xml.
            // The checks below read it back.
            string answer = Send(proxy, "F-1", uuid, true, false);

            Assert.Equal(uuid, JObject.Parse(answer).Value<string>("messageUUID"));
            Assert.Contains(Receipts(), receipt => receipt.Value<string>("messageUUID") == uuid && receipt.Value<string>("receiptStatus") == "COMPLETED");
            XElement body = XDocument.Load(folder + "F-1_Payload.xml").Root.Element(Memo + "MessageBody");
            Assert.Equal(Base64("%PDF brev"), body.Element(Memo + "MainDocument").Element(Memo + "File").Element(Memo + "content").Value);
            // Additional documents are numbered from 1 in attachment order, and the extension
            // becomes a MIME type: "txt" gives text/plain.
            Assert.Equal(new[] { "1|Faktura|application/pdf", "2|Vilkaar|text/plain" },
                body.Elements(Memo + "AdditionalDocument").Select(document => document.Element(Memo + "additionalDocumentID").Value + "|"
                    + document.Element(Memo + "label").Value + "|" + document.Element(Memo + "File").Element(Memo + "encodingFormat").Value));
        }

        [Fact]
        public void SendStagedForBulkWritesTheFileAndPostsNothing()
        {
            string uuid = Guid.NewGuid().ToString();
            // Staging only writes <folder>S100_bulk/<uuid>.xml and answers "stage_ok_NS". No
            // receipt exists for the UUID, so nothing was posted.
            Assert.Equal("stage_ok_NS", Send(proxy, "F-2", uuid, false, true));

            Assert.True(File.Exists(folder + "S100_bulk" + Path.DirectorySeparatorChar + uuid + ".xml"));
            Assert.DoesNotContain(Receipts(), receipt => receipt.Value<string>("messageUUID") == uuid);
        }

        [Fact]
        public void SendAnswersTheServiceErrorForAWrongKey()
        {
            string answer = Send(new NgDPProxy("wrong-key", "01AB23CD45EF", "S100", NgDPStandIn.BaseUri), "F-3", Guid.NewGuid().ToString(), false, false);
            // Errors come back as a string, not an exception: the WebException message, then "
            // :::: ", then further text.
            Assert.StartsWith("The remote server returned an error: (401) Unauthorized. :::: ", answer);
        }

        [Fact]
        public void ReceiptsAreFetchedKeptOrDeletedAndParsed()
        {
            string uuid = Guid.NewGuid().ToString();
            Send(proxy, "F-4", uuid, false, false);
            // Sent with an empty main document, so the service records this message's receipt with
            // error code MEMO_MAIN_DOCUMENT.
            proxy.NgDPAfsendersystemAfsendelse("F-5", uuid + "-bad", MemoPayload(""), "", folder, false, new List<string[]>(), "S100", false, true, ref trace);

            Parse page = Json(proxy.NgDPFetchBusinessReceipts("?page=0&size=1000", false, ref trace));
            // Page 0 is asked for, yet the parsed page number is 1. The comma-separated content
            // list has one entry per element in the total.
            Assert.Equal(1, page.BusRecGetPageNumber());
            Assert.Equal(page.BusRecGetTotalElements(), page.BusRecGetContent().Split(',').Length);

            // BulkGetReceiptsAsXML turns the receipt list into Receipt elements. Only failed
            // receipts carry an errorCode child.
            XElement bulk = Json(proxy.NgDPFetchBusinessReceipts("?page=0&size=1000", true, ref trace)).BulkGetReceiptsAsXML();
            XElement completed = bulk.Elements("Receipt").Single(receipt => (string)receipt.Element("messageUUID") == uuid);
            XElement invalid = bulk.Elements("Receipt").Single(receipt => (string)receipt.Element("messageUUID") == uuid + "-bad");
            Assert.Null(completed.Element("errorCode"));
            Assert.Equal("MEMO_MAIN_DOCUMENT", (string)invalid.Element("errorCode"));

            string id = completed.Element("receiptId").Value;
            Assert.Equal(uuid, Json(proxy.NgDPFetchBusinessReceipt(id, false, ref trace)).BusRecGetMessageUUID());
            Assert.Equal("COMPLETED", Json(proxy.NgDPFetchBusinessReceipt(id, true, ref trace)).BusRecGetReceiptStatus());
            // Fetching with false leaves the receipt in place. After the fetch with true, the same
            // id returns "".
            Assert.Equal("", proxy.NgDPFetchBusinessReceipt(id, false, ref trace));

            string invalidId = invalid.Element("receiptId").Value;
            Assert.Equal("OK", proxy.NgDPDeleteBusinessReceipt(invalidId, ref trace));
            // Deleting answers "OK" once; deleting the same receipt again answers "".
            Assert.Equal("", proxy.NgDPDeleteBusinessReceipt(invalidId, ref trace));
        }

        [Fact]
        public void ValidateHtmlAnswersEmptyOrTheFieldErrors()
        {
            // Allowed HTML yields an empty string rather than a JSON answer.
            Assert.Equal("", proxy.NgDPValidateHtml("<html><body><p>Hej</p></body></html>", ref trace));

            string answer = proxy.NgDPValidateHtml("<html><body onload=\"x()\"><script>x()</script></body></html>", ref trace);
            // Each rejected construct comes out as CODE(message), and the codes are joined with
            // '|'.
            Assert.Equal("HTML_EVENT(onload on body is not allowed)|HTML_SCRIPT(script is not allowed)", Json(answer).htmlValGetMessage());
        }

        [Fact]
        public void ContactsAreLookedUpByCprOrCvr()
        {
            // The lookup type is accepted in lower or upper case. The answer says only whether the
            // number is registered.
            Assert.True(proxy.NgDPContactIsRegistered("0101701234", "cpr", ref trace));
            Assert.False(proxy.NgDPContactIsRegistered("0202802345", "CPR", ref trace));
            Assert.True(proxy.NgDPContactIsRegistered("12345678", "CVR", ref trace));
            Assert.False(proxy.NgDPContactIsRegistered("87654321", "CVR", ref trace));

            Parse contacts = Json(proxy.NgDPLookupContact("12345678", "CVR", ref trace));
            Assert.Equal("c1a7e0de-0003-4000-8000-000000000003", contacts.GetContactID("CVR", "12345678"));
            // GetContactID answers "" for a number that is not in the parsed lookup.
            Assert.Equal("", contacts.GetContactID("CVR", "87654321"));
        }

        [Fact]
        public void ParseReadsTheSystemInfoPdfAndSavesIt()
        {
            // PdfSharp's fallback font resolver is set only when none is set yet, so that the
            // XFont below can be created.
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            PdfDocument document = new PdfDocument();
            XGraphics graphics = XGraphics.FromPdfPage(document.AddPage());
            XFont font = new XFont("Arial", 10);
            // Each run is drawn on its own line, 14 points below the one before. The parser keeps
            // the values after their labels, skips the CVR value, and joins "abc-" with "123". The
            // seven-entry array takes only the first two inbox lines.
            string[] runs = { "Navn", "NS Fakturering", "Systemleverandør", "Leverandøren A/S", "CVR", "12345678", "ID", "abc-", "123",
                              "API-key", "KEY-42", "Kontaktinformation", "drift@example.dk", "inbox-1", "inbox-2", "inbox-3" };
            for (int i = 0; i < runs.Length; i++)
                graphics.DrawString(runs[i], font, XBrushes.Black, new XPoint(40, 40 + 14 * i));
            MemoryStream pdf = new MemoryStream();
            document.Save(pdf);

            Parse parse = new Parse(Convert.ToBase64String(pdf.ToArray()), ParseType.pdfBase64, ref trace);
            string[] information = new string[7];
            parse.ParseNgDPSystemInfoPdf(ref information);
            Assert.Equal(new[] { "NS Fakturering", "Leverandøren A/S", "abc-123", "KEY-42", "drift@example.dk", "inbox-1", "inbox-2" }, information);

            // A second Parse over the same bytes is used for saving. The saved file must equal the
            // PDF byte for byte.
            Parse save = new Parse(Convert.ToBase64String(pdf.ToArray()), ParseType.pdfBase64, ref trace);
            Assert.True(save.SaveAsFile(folder + "systeminfo.pdf"));
            Assert.Equal(pdf.ToArray(), File.ReadAllBytes(folder + "systeminfo.pdf"));
        }

        [Fact]
        public void ShouldSendAsNSSalesDocumentOnlyWithRealMainDocumentContent()
        {
            // True only when the main document's content is non-empty and not the "....blanked"
            // form. A Message with no body counts as false.
            Assert.True(new Parse(MemoPayload("JVBERi0xLjQK"), ParseType.xmlPayload, ref trace).ShouldSendAsNSSalesDocument());
            Assert.False(new Parse(MemoPayload(""), ParseType.xmlPayload, ref trace).ShouldSendAsNSSalesDocument());
            Assert.False(new Parse(MemoPayload("JVBER....blanked"), ParseType.xmlPayload, ref trace).ShouldSendAsNSSalesDocument());
            Assert.False(new Parse(Base64("<Message/>"), ParseType.xmlPayload, ref trace).ShouldSendAsNSSalesDocument());
        }
    }
}
