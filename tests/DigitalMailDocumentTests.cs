using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using dk.talrenix.NS.DigitalMail.DigitalMailInvoker;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Tests in the "site" collection share the site fixture, and xUnit runs them one collection at
    /// a time rather than in parallel.
    /// </summary>
    [Collection("site")]
    public class DigitalMailDocumentTests : IClassFixture<EBoksStandIn>
    {
        private const string Certificate = "01AB23CD45EF";
        /// <summary>
        /// The converter script is passed as the last converter argument of each ShowDocument and
        /// SendDocument call.
        /// </summary>
        private static readonly string Converter = Path.Combine(SiteFixture.Root, "stubs", "html2pdf", "html2pdf.sh");
        private static readonly XNamespace Dkal = "urn:oio:dkal:1.0.0";
        private readonly IDigitalMailInvoker service;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets the folders made here for
        /// itself.
        /// </summary>
        private readonly string temporary = StandIn.NewFolder();
        private readonly string archive = StandIn.NewFolder();

        public DigitalMailDocumentTests(SiteFixture site)
        {
            service = site.Client<IDigitalMailInvoker>("DigitalMailInvoker.svc");
        }

        private static string Base64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        private static readonly string Letter = Base64("<Brev><Overskrift>Rykker</Overskrift><Afsnit>Betal venligst faktura 1001.</Afsnit></Brev>");

        private XElement Show(string id, string stylesheet, string countryCode, string name2)
        {
            return service.ShowDocument(Letter, id, stylesheet, "Brevpapir.png", archive, temporary, "Jens Hansen", name2, "Søndergade 12", "",
                "8000", "Aarhus C", countryCode, "", "", "Kommunen", true, false, Converter);
        }

        private XElement Send(string id, string payload, string attachment1Name, string attachment1File, string attachment2Name, string attachment2File)
        {
            return service.SendDocument(Letter, id, "Brev.xslt", "", archive, temporary, "ACME ApS", "", "Industrivej 4", "", "5000", "Odense C", "", "", "",
                "Kommunen", false, false, true, attachment1Name, attachment2Name, "", "", "", "", "", "", "", "", payload, Certificate, "S100",
                EBoksStandIn.BaseUri, Converter, attachment1File, attachment2File, "", "", "", "", "", "", "", "");
        }

        /// <summary>
        /// pdftotext prints page 1 only (-f 1 -l 1) with its layout kept to standard output ("-"),
        /// so pdftotext must be on the PATH, and the spacing between postcode and city survives.
        /// </summary>
        private static string CoverPageText(XElement result)
        {
            string pdf = Path.GetTempFileName();
            File.WriteAllBytes(pdf, Convert.FromBase64String(result.Element("PdfBase64").Value));
            Process process = Process.Start(new ProcessStartInfo("pdftotext", "-f 1 -l 1 -layout " + pdf + " -") { UseShellExecute = false, RedirectStandardOutput = true });
            return process.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void ShowDocumentMakesThePdfWithCoverPageAndNameAddressLines()
        {
            XElement withCountry = Show("show-1", "Brev.xslt", "DK", "");
            Assert.Equal("OK", withCountry.Element("Status").Value);
            string cover = CoverPageText(withCountry);
            // The trailing newline makes the name end its line, so a longer name would not match.
            Assert.Contains("Jens Hansen\n", cover);
            Assert.Contains("Søndergade 12", cover);
            // With country code "DK" the postcode line reads "DK-8000", followed by one or more
            // spaces and the city.
            Assert.Matches("\nDK-8000 +Aarhus C\n", cover);

            // Without a country code the postcode stands alone, and the second name line "c/o
            // Hansen" is printed.
            string withoutCountry = CoverPageText(Show("show-2", "Brev.xslt", "", "c/o Hansen"));
            Assert.Contains("c/o Hansen", withoutCountry);
            Assert.Matches("\n8000 +Aarhus C\n", withoutCountry);
            Assert.DoesNotContain("-8000", withoutCountry);
        }

        [Fact]
        public void ShowDocumentAnswersErrorForAMissingStylesheet()
        {
            XElement result = Show("show-3", "Mangler.xslt", "DK", "");
            Assert.Equal("ERROR", result.Element("Status").Value);
            Assert.StartsWith("Error in TransformXmlDocument", result.Element("ErrorMessage").Value);
        }

        [Fact]
        public void SendDocumentSendsTheLetterWithTheAttachmentsThatHaveNameAndFile()
        {
            string pdf = Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4 bilag"));
            string payload = Base64("<Meddelelse xmlns=\"urn:oio:dkal:1.0.0\"><MeddelelseIndholdData/></Meddelelse>");
            // The second attachment has a name but no file, so only the first may be sent. The
            // Windows path is cut to its file name, and the id is put before it in the archive
            // ("send-1_faktura.pdf").
            XElement result = Send("send-1", payload, @"C:\bilag\faktura.pdf", pdf, @"C:\bilag\uden-indhold.pdf", "");

            Assert.Equal("OK", result.Element("Status").Value);
            // The plain concatenation relies on archive ending with a path separator.
            Assert.True(File.Exists(archive + "send-1_faktura.pdf"));
            XDocument sent = XDocument.Load(EBoksStandIn.Folder + "S100_send-1.xml");
            // Base64 of any text starting with "%PDF" begins "JVBERi", so the message content
            // holds a PDF.
            Assert.StartsWith("JVBERi", sent.Root.Element(Dkal + "MeddelelseIndholdData").Value);
            Assert.Equal(new[] { "faktura.pdf" }, sent.Descendants(Dkal + "VedhaeftningNavn").Select(name => name.Value));

            // A path with forward slashes is cut to its file name as well.
            Assert.Equal("OK", Send("send-3", payload, "C:/bilag/vilkaar.pdf", pdf, "", "").Element("Status").Value);
            Assert.True(File.Exists(archive + "send-3_vilkaar.pdf"));
        }

        [Fact]
        public void SendDocumentAnswersErrorForAnEmptyPayload()
        {
            // With an empty payload the service answers with the XML parser's message for an empty
            // document instead of a fault.
            XElement result = Send("send-2", "", "", "", "", "");
            Assert.Equal("ERROR", result.Element("Status").Value);
            Assert.Equal("Root element is missing.", result.Element("ErrorMessage").Value);
        }

        [Fact]
        public void KanalValgHentAnswersDigitalPostOnlyForARegisteredNumber()
        {
            XElement registered = service.KanalValgHent(Certificate, "S100", EBoksStandIn.BaseUri, "12345678", "CVR", "MAT-BREV");
            Assert.Equal("Digital Post", registered.Element("KanalValg").Value);

            XElement otherMaterial = service.KanalValgHent(Certificate, "S100", EBoksStandIn.BaseUri, "0202802345", "CPR", "MAT-BREV");
            Assert.Equal("ERROR", otherMaterial.Element("Status").Value);
            Assert.Equal("false", otherMaterial.Element("KanalValg").Value);

            XElement unknown = service.KanalValgHent(Certificate, "S100", EBoksStandIn.BaseUri, "9999999999", "CPR", "MAT-BREV");
            Assert.StartsWith("1020 - ", unknown.Element("KanalValg").Value);

            XElement wrongPath = service.KanalValgHent(Certificate, "S100", EBoksStandIn.BaseUri + "ukendt/", "0101701234", "CPR", "MAT-BREV");
            Assert.StartsWith("The remote server returned an error: (404) Not Found. :::: <Fejl", wrongPath.Element("KanalValg").Value);
        }

        [Fact]
        public void TransaktionslogForsendelseHentAnswersTheAmountsOfASentLetter()
        {
            string payload = Base64("<Meddelelse xmlns=\"urn:oio:dkal:1.0.0\"><MeddelelseIndholdData/></Meddelelse>");
            Assert.Equal("OK", Send("log-1", payload, "", "", "", "").Element("Status").Value);

            // The log answers for the id just sent, and an unknown id still has Status OK, with
            // "Not Found" as its code.
            XElement log = service.TransaktionslogForsendelseHent(Certificate, "S100", EBoksStandIn.BaseUri, "log-1");
            Assert.Equal("OK", log.Element("Status").Value);
            Assert.Equal("0.75", log.Element("ForsendelseHaendelseBeloeb").Value);
            Assert.Equal("2", log.Element("TransaktionsStatusKode").Value);

            XElement unknown = service.TransaktionslogForsendelseHent(Certificate, "S100", EBoksStandIn.BaseUri, "log-9");
            Assert.Equal("OK", unknown.Element("Status").Value);
            Assert.Equal("Not Found", unknown.Element("TransaktionsStatusKode").Value);
        }
    }
}
