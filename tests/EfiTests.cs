/*
 * Drives the EFI claim flow through the site's WCF clients and checks the result at the gateway
 * fixture. Claim builds the compact claim XML that every test sends. Send and Status fill in the
 * fixed host, certificate serial, user ID, remote folder "indbakke" and a fresh local folder, so
 * each call differs only in file name, document and password. Each test uploads first and then
 * checks the file stored under EfiGatewayStandIn.Folder, or the status documents read back for the
 * same file name. The last test calls Handler directly to check a refused login and a status poll
 * that runs out of time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using dk.talrenix.EFI.NAV.EFIHandler;
using dk.talrenix.EFI.NAV.EFINAVController;
using dk.talrenix.EFI.NAV.EFISendController;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The SiteFixture taken by the constructor comes from the "site" collection, so these tests
    /// run one after another with the other classes in that collection. The EfiGatewayStandIn class
    /// fixture is never injected, but xUnit still creates it once before this class's tests run.
    /// </summary>
    [Collection("site")]
    public class EfiTests : IClassFixture<EfiGatewayStandIn>
    {
        /// <summary>
        /// Namespace of the MFAktionStruktur elements counted in the answer to status number 2.
        /// </summary>
        private static readonly XNamespace Ws = "urn:oio:skat:efi:ws:1.0.1";
        /// <summary>
        /// Certificate serial sent with every call. The unknown-certificate case overrides it with
        /// "FFFF".
        /// </summary>
        private const string Certificate = "01AB23CD45EF";
        private readonly IEFISendController sendController;
        private readonly IEFINAVController2 navController;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own local folder. The
        /// NAV test looks for its Request copy here.
        /// </summary>
        private readonly string local = StandIn.NewFolder();

        public EfiTests(SiteFixture site)
        {
            sendController = site.Client<IEFISendController>("EFISendController.svc");
            navController = site.Client<IEFINAVController2>("EFINAVController.svc");
        }

        /// <summary>
        /// The claim is built with no whitespace, so the file stored by the gateway can be compared
        /// with it character for character. Each reference adds one OpretFordringAktion:
        /// Claim("T-2", "REF-1", "REF-2") holds two, and the status test expects two
        /// MFAktionStruktur elements back.
        /// </summary>
        private static string Claim(string transaction, params string[] references)
        {
            return "<ws:MFFordringIndberet_I xmlns:ws=\"urn:oio:skat:efi:ws:1.0.1\" xmlns:efi=\"urn:oio:skat:efi:1.0.0\" xmlns:ho=\"http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/\">"
                + "<ho:HovedOplysninger><ho:TransaktionIdentifikator>" + transaction + "</ho:TransaktionIdentifikator></ho:HovedOplysninger><ws:FordringAktionSamling>"
                + string.Concat(references.Select(reference => "<ws:FordringAktion><ws:OpretFordringAktion><efi:FordringFordringHaverReference>" + reference
                    + "</efi:FordringFordringHaverReference></ws:OpretFordringAktion></ws:FordringAktion>"))
                + "</ws:FordringAktionSamling></ws:MFFordringIndberet_I>";
        }

        private XElement Send(string fileName, string document, string password, string certificate = Certificate)
        {
            // The answer is an element whose value is "OK" on success. On failure it is an
            // ErrorEFISendController element carrying the message.
            return sendController.SendMFFordringOpret(fileName, "127.0.0.1", EfiGatewayStandIn.Port, certificate, "UID-1", document, "indbakke", local, false, EfiGatewayStandIn.User, password);
        }

        private string Status(string fileName, string statusNo)
        {
            // Returns XML text rather than an element, so callers parse it before reading
            // status.code.
            return sendController.GetMFFordringOpretStatus(fileName, "127.0.0.1", EfiGatewayStandIn.Port, Certificate, "UID-1", statusNo, "indbakke", local, false, EfiGatewayStandIn.User, EfiGatewayStandIn.Password);
        }

        [Fact]
        public void SendMFFordringOpretUploadsTheClaimOrAnswersTheError()
        {
            Assert.Equal("OK", Send("send-1.xml", Claim("T-1", "REF-1"), EfiGatewayStandIn.Password).Value);
            // The gateway keeps the upload under its own folder, in the remote folder and file
            // name passed to Send.
            Assert.Equal(Claim("T-1", "REF-1"), File.ReadAllText(EfiGatewayStandIn.Folder + "indbakke/send-1.xml"));

            // A document that is not XML is refused before anything is uploaded, so no send-2.xml
            // appears.
            XElement notXml = Send("send-2.xml", "ikke xml", EfiGatewayStandIn.Password);
            Assert.Equal("ErrorEFISendController", notXml.Name.LocalName);
            Assert.False(File.Exists(EfiGatewayStandIn.Folder + "indbakke/send-2.xml"));

            // An unknown certificate serial is reported by value, and again nothing reaches the
            // gateway.
            XElement unknownCertificate = Send("send-3.xml", Claim("T-1", "REF-1"), EfiGatewayStandIn.Password, "FFFF");
            Assert.Equal("Certificate with serialno. 'FFFF' not found", unknownCertificate.Value);
            Assert.False(File.Exists(EfiGatewayStandIn.Folder + "indbakke/send-3.xml"));

            // Current culture is per thread, so the controller is constructed in process below
            // rather than reached through the service client, and only then does the switch reach
            // it. The finally block restores the culture for later tests on the same thread.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");  // short dates with '/'
            try
            {
                // Unlike the other calls, this one passes true for the flag after the local
                // folder.
                XElement sent = new EFISendController().SendMFFordringOpret("send-4.xml", "127.0.0.1", EfiGatewayStandIn.Port, Certificate, "UID-1", Claim("T-1", "REF-1"), "indbakke", local, true, EfiGatewayStandIn.User, EfiGatewayStandIn.Password);
                Assert.Equal("OK", sent.Value);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void GetMFFordringOpretStatusAnswersTheGatewaysStatuses()
        {
            // The status numbers are read only after this upload of status-1.xml with two
            // references. Its answer is not checked.
            Send("status-1.xml", Claim("T-2", "REF-1", "REF-2"), EfiGatewayStandIn.Password);

            // Statuses 0 and 1 answer with a status.code child: "0" gives MODTAGET and "1" gives
            // GODKENDT.
            Assert.Equal("MODTAGET", XElement.Parse(Status("status-1.xml", "0")).Element("status.code").Value);
            Assert.Equal("GODKENDT", XElement.Parse(Status("status-1.xml", "1")).Element("status.code").Value);
            // Status 2 lists one MFAktionStruktur per reference in the claim, here two.
            Assert.Equal(2, XElement.Parse(Status("status-1.xml", "2")).Elements(Ws + "MFAktionStruktur").Count());
            XElement done = XElement.Parse(Status("status-1.xml", "3"));
            // Status 3 answers with exactly the children Status3 and Status4, in that order.
            Assert.Equal(new[] { "Status3", "Status4" }, done.Elements().Select(element => element.Name.LocalName));
        }

        [Fact]
        public void EFINAVControllerSendsAndReadsStatusThroughTheSendController()
        {
            // The NAV controller takes the claim as Base64 of its UTF-8 bytes, not as plain XML.
            string document64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(Claim("T-3", "REF-9")));
            // The NAV controller forwards to the send controller at the URL it is given, and wraps
            // the answer in ResultEFISendController.
            XElement sent = navController.SendMFFordringOpret("KR-1", SiteFixture.BaseUrl + "EFISendController.svc", "nav-1.xml", "127.0.0.1", EfiGatewayStandIn.Port, Certificate, "UID-1",
                document64, "", "", "EFI", "B1", "indbakke", local, true, EfiGatewayStandIn.User, EfiGatewayStandIn.Password);
            Assert.Equal("ResultEFISendController", sent.Name.LocalName);
            // A copy of the request lands under the local folder's Request subfolder, named after
            // the transaction identifier T-3.
            Assert.True(File.Exists(local + "Request/MFFordringIndberet_I_T-3.xml"));

            // Asks for status number 2 of the file sent above. Its answer must hold the REF-9
            // reference exactly once, in the efi namespace.
            XElement status = navController.GetMFFordringOpretStatus("KR-1", SiteFixture.BaseUrl + "EFISendController.svc", "nav-1.xml", "127.0.0.1", EfiGatewayStandIn.Port, Certificate, "UID-1",
                "", "", "", "EFI", "B1", "2", "indbakke", local, false, EfiGatewayStandIn.User, EfiGatewayStandIn.Password);
            Assert.Equal("REF-9", status.Descendants(XName.Get("FordringFordringHaverReference", "urn:oio:skat:efi:1.0.0")).Single().Value);
        }

        [Fact]
        public void HandlerRefusedUploadThrowsAndMissingStatusEndsAfterTheInterval()
        {
            Handler refused = new Handler("127.0.0.1", EfiGatewayStandIn.Port, Certificate, "UID-1", local, false, EfiGatewayStandIn.User, "wrong");
            // A wrong password makes UploadToEFI throw WebException rather than return an error,
            // and the message carries the gateway's 530 reply code.
            WebException error = Assert.Throws<WebException>(() => refused.UploadToEFI("indbakke", Claim("T-4", "REF-1"), "refused.xml"));
            Assert.Contains("530", error.Message);

            Handler handler = new Handler("127.0.0.1", EfiGatewayStandIn.Port, Certificate, "UID-1", local, false, EfiGatewayStandIn.User, EfiGatewayStandIn.Password);
            DateTime start = DateTime.Now;
            // For a file never uploaded, GetStatus123 keeps waiting for the full interval of 2 and
            // then returns false. The elapsed time must be at least those 2 seconds, with up to 10
            // allowed for slack.
            Assert.False(handler.GetStatus123("indbakke", "never-uploaded.xml", "1", 2));
            Assert.InRange((DateTime.Now - start).TotalSeconds, 2, 10);
            // Status1 stays null when no status was found.
            Assert.Null(handler.Status1);
        }
    }
}
