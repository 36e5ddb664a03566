/*
 * Tests the PSRM invoker through its site client, and its private response packing through
 * reflection. The bank closing day checks pass day, month and year as strings and compare three
 * things: the input date, the output date and the closed flag. An open day maps to itself, while a
 * closed day moves forward to the next open one. The EFI call checks cover a missing endpoint and
 * an unknown certificate. Further checks cover how the request types serialize, with element names
 * and namespaces. The last test deserializes replies the way the client reads them, and checks
 * that PackResponse keeps their content.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using dk.galdeno.NS.PSRM.PSRMInvoker;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Runs in the "site" collection, which supplies the SiteFixture taken by the constructor.
    /// </summary>
    [Collection("site")]
    public class PSRMInvokerTests
    {
        private readonly IPSRMInvoker service;

        public PSRMInvokerTests(SiteFixture site)
        {
            service = site.Client<IPSRMInvoker>("PSRMInvoker.svc");
        }

        /// <summary>"input -> output closed" of ValidateBankClosingDay, dates as dd-MM-yyyy.</summary>
        private string Validate(string day, string month, string year)
        {
            // Only valid dates go through this helper: an answer with just an Error element has no
            // InputDate, and reading its Value would throw. Substring(0, 10) drops whatever
            // follows the date part.
            XElement result = service.ValidateBankClosingDay(day, month, year);
            return result.Element("InputDate").Value.Substring(0, 10) + " -> " + result.Element("OutputDate").Value.Substring(0, 10) + " " + result.Element("BankClosingDay").Value;
        }

        [Fact]
        public void ValidateBankClosingDayKeepsAnOpenDayAndRollsAWeekendForward()
        {
            // 16 December 2026 is a Wednesday, so it stays. Saturday the 19th moves past Sunday to
            // Monday the 21st.
            Assert.Equal("16-12-2026 -> 16-12-2026 false", Validate("16", "12", "2026"));
            Assert.Equal("19-12-2026 -> 21-12-2026 true", Validate("19", "12", "2026"));
        }

        [Fact]
        public void ValidateBankClosingDayClosesHolidaysAndTheAddedDates()
        {
            // The output is the first day that is neither a weekend day nor a closing day, so a
            // holiday followed by a weekend skips both. For example, Friday 25 December 2026 is
            // closed, the 26th and 27th are a weekend, and the answer is Monday the 28th.
            Assert.Equal("06-04-2026 -> 07-04-2026 true", Validate("6", "4", "2026"));    // 2. påskedag (library)
            Assert.Equal("25-12-2026 -> 28-12-2026 true", Validate("25", "12", "2026"));  // juledag (library), then weekend
            // Ascension 2026 falls on Thursday 14 May. Wednesday the 13th stays open, while Friday
            // the 15th is closed and rolls over the weekend to the 18th.
            Assert.Equal("13-05-2026 -> 13-05-2026 false", Validate("13", "5", "2026"));  // the day before Ascension
            Assert.Equal("15-05-2026 -> 18-05-2026 true", Validate("15", "5", "2026"));   // the day after Ascension (computed)
            Assert.Equal("24-12-2027 -> 27-12-2027 true", Validate("24", "12", "2027"));  // juleaften, a Friday
            // The roll crosses a year boundary: Wednesday 31 December 2025 is closed, 1 January is
            // closed too, and the answer is Friday 2 January 2026.
            Assert.Equal("31-12-2025 -> 02-01-2026 true", Validate("31", "12", "2025"));  // nytårsaften, then nytårsdag
            Assert.Equal("05-06-2026 -> 08-06-2026 true", Validate("5", "6", "2026"));    // grundlovsdag
        }

        [Fact]
        public void ValidateBankClosingDayAnswersTheErrorOfAnImpossibleDate()
        {
            // 31 February cannot be built as a DateTime, so the answer carries the DateTime
            // constructor's message in Error and has no dates.
            XElement result = service.ValidateBankClosingDay("31", "2", "2026");
            Assert.Null(result.Element("InputDate"));
            Assert.Equal("Year, Month, and Day parameters describe an un-representable DateTime.", result.Element("Error").Value);
            // A day that is not a number also comes back as an Error element rather than a fault.
            Assert.NotNull(service.ValidateBankClosingDay("x", "2", "2026").Element("Error"));
        }

        [Fact]
        public void TheEfiCallsNeedAnEndpointAndTheCertificates()
        {
            // With an empty endpoint, the failure is caught into the answer: ERROR holds the
            // exception text, and Request reads "NULL".
            XElement noEndpoint = service.KvitteringHent("", "02AB23CD45EF", "01AB23CD45EF", "T-1", "12345678", "FH-1", "1001", "");
            Assert.Contains("System.Exception: Missing specification of endpoint!", noEndpoint.Element("ERROR").Value);
            Assert.Equal("NULL", noEndpoint.Element("Request").Value);

            XElement unknownCertificate = service.UnderretSamlingHent("https://127.0.0.1:8443/", "FFFFFF", "01AB23CD45EF", "T-2", "12345678", "FH-1", "", "1", "9");
            // The Url is reported even though the certificate lookup fails. It is the endpoint
            // followed by services/ and the service name, with no doubled '/' after the endpoint's
            // trailing slash.
            Assert.Equal("https://127.0.0.1:8443/services/UnderretSamlingHentService", unknownCertificate.Element("Url").Value);
            Assert.Contains("COULD NOT FIND SERVER CERTIFICATE: FFFFFF", unknownCertificate.Element("ERROR").Value);

            // Under Mono 6.8 the mutual-certificate binding of ClientConfiguration cannot be made.
            XElement known = service.FordringIndberet("https://127.0.0.1:8443", "02AB23CD45EF", "01AB23CD45EF", "T-3", "5", "12345678", "FH-1", "<a/>");
            // Without a trailing slash, a single '/' is still put between the endpoint and
            // services. Building the binding fails, and the exception name ends up in ERROR.
            Assert.Equal("https://127.0.0.1:8443/services/FordringIndberetService", known.Element("Url").Value);
            Assert.Contains("NotImplementedException", known.Element("ERROR").Value);
        }

        private static XElement Serialize(object request)
        {
            // Serializes with an XmlSerializer for the object's own type, then parses the result
            // so the tests can query it by namespaced names.
            StringWriter writer = new StringWriter();
            new XmlSerializer(request.GetType()).Serialize(writer, request);
            return XElement.Parse(writer.ToString());
        }

        [Fact]
        public void TheRequestTypesSerializeWithTheirElementNamesAndNamespaces()
        {
            XNamespace ws = "urn:oio:skat:efi:ws:1.0.1", efi = "urn:oio:skat:efi:1.0.0", header = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/",
                virksomhed = "http://rep.oio.dk/skat.dk/motor/class/virksomhed/xml/schemas/20080401/", cpr = "http://rep.oio.dk/cpr.dk/xml/schemas/core/2005/03/18/",
                start = "http://rep.oio.dk/xkom.dk/xml/schemas/2006/09/01/", end = "http://rep.oio.dk/xkom.dk/xml/schemas/2007/04/15/";

            // TransaktionTidSpecified must be true for XmlSerializer to write TransaktionTid at
            // all. Each ID in FordringIDSamling becomes its own
            // FordringInddrivelseFordringIdentifikator element.
            XElement kvittering = Serialize(new KvitteringHentService.MFKvitteringHent_IType
            {
                HovedOplysninger = new KvitteringHentService.HovedOplysningerType { TransaktionIdentifikator = "T-1", TransaktionTid = new DateTime(2026, 12, 13), TransaktionTidSpecified = true },
                FordringhaverSystemIDStruktur = new KvitteringHentService.FordringhaverSystemIDStrukturType { VirksomhedSENummerIdentifikator = "12345678" },
                FordringHaverIdentifikator = "FH-1",
                FordringIDSamling = new[] { "1001", "1002" },
                SoegeDatoFra = new KvitteringHentService.MFKvitteringHent_ITypeSoegeDatoFra { ModtagFordringAktionStatusAendretDato = new DateTime(2026, 12, 1) },
            });
            // The header sits in its own namespace, the SE number in the virksomhed namespace, and
            // the claimant ID in the efi namespace, though its parent is in ws.
            Assert.Equal("T-1", kvittering.Element(header + "HovedOplysninger").Element(header + "TransaktionIdentifikator").Value);
            Assert.Equal("12345678", kvittering.Element(ws + "FordringhaverSystemIDStruktur").Element(virksomhed + "VirksomhedSENummerIdentifikator").Value);
            Assert.Equal("FH-1", kvittering.Element(efi + "FordringHaverIdentifikator").Value);
            Assert.Equal(new[] { "1001", "1002" }, kvittering.Element(ws + "FordringIDSamling").Elements(efi + "FordringInddrivelseFordringIdentifikator").Select(id => id.Value));
            Assert.NotNull(kvittering.Element(ws + "SoegeDatoFra").Element(efi + "ModtagFordringAktionStatusAendretDato"));

            // ItemElementName picks the element that Item is written as, so the number comes out
            // as PersonCivilRegistrationIdentifier in the cpr namespace.
            FordringIndberetService.MFKundeStrukturTypeValg valg = new FordringIndberetService.MFKundeStrukturTypeValg
            {
                ItemElementName = FordringIndberetService.ItemChoiceType.PersonCivilRegistrationIdentifier,
                Item = "0101701234",
            };
            // ItemsElementName pairs with Items by position, and StartDate and EndDate land in two
            // different xkom namespaces.
            FordringIndberetService.DateIntervalType periode = new FordringIndberetService.DateIntervalType
            {
                ItemsElementName = new[] { FordringIndberetService.ItemsChoiceType.StartDate, FordringIndberetService.ItemsChoiceType.EndDate },
                Items = new object[] { new DateTime(2026, 1, 1), new DateTime(2026, 12, 31) },
            };
            XElement indberet = Serialize(new FordringIndberetService.MFFordringIndberet_IType
            {
                FordringhaverSystemIDStruktur = new FordringIndberetService.FordringhaverSystemIDStrukturType { VirksomhedSENummerIdentifikator = "12345678" },
                FordringAktionSamling = new[] { new FordringIndberetService.MFFordringIndberet_ITypeFordringAktion
                {
                    // An enum value serializes as its name, so this action reads "Opret".
                    ModtagFordringAktionKode = FordringIndberetService.ModtagFordringAktionKodeType.Opret,
                } },
            });
            Assert.Equal("12345678", indberet.Element(ws + "FordringhaverSystemIDStruktur").Element(virksomhed + "VirksomhedSENummerIdentifikator").Value);
            Assert.Equal("Opret", indberet.Descendants(efi + "ModtagFordringAktionKode").Single().Value);
            Assert.Equal("0101701234", Serialize(valg).Element(cpr + "PersonCivilRegistrationIdentifier").Value);
            Assert.Equal(new[] { start + "StartDate", end + "EndDate" }, Serialize(periode).Elements().Select(element => element.Name));
            Assert.Equal("INDR", Serialize(new FordringIndberetService.MFOpretFordringStrukturType
            {
                FordringFordringArtKode = FordringIndberetService.FordringFordringArtKodeType.INDR,
            }).Element(efi + "FordringFordringArtKode").Value);

            XElement underret = Serialize(new UnderretSamlingHentService.MFUnderretSamlingHent_IType
            {
                FordringHaverSamling = new UnderretSamlingHentService.MFUnderretSamlingHent_ITypeFordringHaverSamling(),
                UnderretNummerFra = new UnderretSamlingHentService.MFUnderretSamlingHent_ITypeUnderretNummerFra { ModtagFordringUnderretningIdentifikator = "10" },
                UnderretNummerTil = new UnderretSamlingHentService.MFUnderretSamlingHent_ITypeUnderretNummerTil { ModtagFordringUnderretningIdentifikator = "20" },
            });
            // An empty FordringHaverSamling object is still written out as an element.
            Assert.NotNull(underret.Element(ws + "FordringHaverSamling"));
            Assert.Equal("10", underret.Element(ws + "UnderretNummerFra").Element(efi + "ModtagFordringUnderretningIdentifikator").Value);
            Assert.Equal("20", underret.Element(ws + "UnderretNummerTil").Element(efi + "ModtagFordringUnderretningIdentifikator").Value);
        }

        /// <summary>
        /// The answer as the client reads it: the body of a reply with the XmlSerializer of its message
        /// type's body member, then packed by PSRMInvoker.PackResponse.
        /// </summary>
        private static XElement ReadAndPack(Type messageType, string reply)
        {
            // The message type must have exactly one public field, its body member, or Single
            // throws. The root is named after that field, in the namespace of its
            // MessageBodyMember attribute.
            FieldInfo member = messageType.GetFields().Single();
            XmlRootAttribute root = new XmlRootAttribute(member.Name) { Namespace = member.GetCustomAttribute<MessageBodyMemberAttribute>().Namespace };
            object answer = new XmlSerializer(member.FieldType, root).Deserialize(new StringReader(reply));
            MethodInfo pack = typeof(PSRMInvoker).GetMethod("PackResponse", BindingFlags.NonPublic | BindingFlags.Instance);
            // PackResponse takes null as its first argument, the deserialized answer, and a fresh
            // Trace. The answer ends up as the single child of Response.
            XElement result = (XElement)pack.Invoke(new PSRMInvoker(), new object[] { null, answer, new Trace() });
            return result.Element("Response").Elements().Single();
        }

        [Fact]
        public void SkatsAnswersReachTheResponse()
        {
            XNamespace ws = "urn:oio:skat:efi:ws:1.0.1", efi = "urn:oio:skat:efi:1.0.0", header = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/";
            string namespaces = " xmlns:ws=\"" + ws + "\" xmlns:efi=\"" + efi + "\" xmlns:ho=\"" + header + "\">";
            string answerHeader = "<ho:HovedOplysningerSvar><ho:TransaktionIdentifikator>T-7</ho:TransaktionIdentifikator></ho:HovedOplysningerSvar>";
            // A template for one action: {0} is the action number, which also makes the reference
            // KOM-{0}, and {1} is the status code.
            string action = "<efi:FordringFordringHaverReference>KOM-{0}</efi:FordringFordringHaverReference><efi:ModtagFordringAktionIdentifikator>{0}</efi:ModtagFordringAktionIdentifikator>"
                + "<efi:ModtagFordringAktionKode>Opret</efi:ModtagFordringAktionKode><efi:ModtagFordringAktionStatusKode>{1}</efi:ModtagFordringAktionStatusKode>"
                + "<efi:ModtagFordringAktionStatusAendretDato>2026-12-13T10:00:00</efi:ModtagFordringAktionStatusAendretDato>";

            // Two KvitteringUdfoertAktionValg choices of different kinds must both survive, in
            // order, each with its element name and claim identifier.
            XElement kvittering = ReadAndPack(typeof(KvitteringHentService.getMFKvitteringHentResponse), "<ws:MFKvitteringHent_O" + namespaces + answerHeader
                + "<ws:KvitteringUdfoertAktionValg><ws:OpretAendrKvitteringStruktur><ws:MFAktionStruktur><efi:FordringInddrivelseFordringIdentifikator>700001</efi:FordringInddrivelseFordringIdentifikator>"
                + "</ws:MFAktionStruktur></ws:OpretAendrKvitteringStruktur></ws:KvitteringUdfoertAktionValg>"
                + "<ws:KvitteringUdfoertAktionValg><ws:TilbagekaldFordringKvitteringStruktur><efi:FordringInddrivelseFordringIdentifikator>700002</efi:FordringInddrivelseFordringIdentifikator>"
                + "</ws:TilbagekaldFordringKvitteringStruktur></ws:KvitteringUdfoertAktionValg></ws:MFKvitteringHent_O>");
            Assert.Equal("T-7", kvittering.Element(header + "HovedOplysningerSvar").Value);
            Assert.Equal(new[] { "OpretAendrKvitteringStruktur:700001", "TilbagekaldFordringKvitteringStruktur:700002" },
                kvittering.Elements(ws + "KvitteringUdfoertAktionValg").Select(valg => valg.Elements().Single()).Select(item => item.Name.LocalName + ":" + item.Value));

            // The second action is rejected and carries a rejection reason. Its text must reach
            // the packed response.
            XElement indberet = ReadAndPack(typeof(FordringIndberetService.getMFFordringIndberetResponse), "<ws:MFFordringIndberet_O" + namespaces + answerHeader
                + "<ws:MFAktionStruktur>" + string.Format(action, 1, "MODTAGET") + "</ws:MFAktionStruktur>"
                + "<ws:MFAktionStruktur>" + string.Format(action, 2, "AFVIST") + "<ws:AfvistAarsagSamling><ws:MFAktionAfvistStruktur>"
                + "<efi:ModtagFordringAktionAfvistIdentifikator>101</efi:ModtagFordringAktionAfvistIdentifikator><efi:ModtagFordringAktionAfvistTekst>Hovedstol mangler</efi:ModtagFordringAktionAfvistTekst>"
                + "</ws:MFAktionAfvistStruktur></ws:AfvistAarsagSamling></ws:MFAktionStruktur></ws:MFFordringIndberet_O>");
            Assert.Equal("T-7", indberet.Element(header + "HovedOplysningerSvar").Value);
            Assert.Equal(new[] { "KOM-1 MODTAGET", "KOM-2 AFVIST" }, indberet.Elements(ws + "MFAktionStruktur")
                .Select(aktion => aktion.Element(efi + "FordringFordringHaverReference").Value + " " + aktion.Element(efi + "ModtagFordringAktionStatusKode").Value));
            Assert.Equal("Hovedstol mangler", indberet.Descendants(efi + "ModtagFordringAktionAfvistTekst").Single().Value);

            // A transport notice, whose art code, type code and claim identifier must all be kept.
            XElement underret = ReadAndPack(typeof(UnderretSamlingHentService.getMFUnderretSamlingHentResponse), "<ws:MFUnderretSamlingHent_O" + namespaces + answerHeader
                + "<ws:MFUnderretNyTransportAdministratorStruktur><efi:FordringFordringArtKode>MODR</efi:FordringFordringArtKode><efi:FordringTypeKode>PSRESTS</efi:FordringTypeKode>"
                + "<efi:FordringInddrivelseFordringIdentifikator>700003</efi:FordringInddrivelseFordringIdentifikator></ws:MFUnderretNyTransportAdministratorStruktur></ws:MFUnderretSamlingHent_O>");
            Assert.Equal("T-7", underret.Element(header + "HovedOplysningerSvar").Value);
            XElement transport = underret.Element(ws + "MFUnderretNyTransportAdministratorStruktur");
            Assert.Equal(new[] { "MODR", "PSRESTS", "700003" }, new[] { "FordringFordringArtKode", "FordringTypeKode", "FordringInddrivelseFordringIdentifikator" }
                .Select(name => transport.Element(efi + name).Value));
        }
    }
}
