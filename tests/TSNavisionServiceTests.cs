/*
 * Tests TSNavisionService.svc on the shared site over a signed SOAP 1.2 binding, with TsioStandIn
 * as a class fixture. Send builds an invoice message with the OIOSI header fields and swallows the
 * fault that the client gets back. The tests then check the outcome on disk. Route finds the
 * document that TsioStandIn stored for an invoice ID and loads the .route.xml beside it. ErrorLog
 * finds the service's _Msg.xml and _Error.txt pair in /tmp for a message identifier. Invoice IDs
 * and message identifiers are fresh GUIDs, so files from other sends or runs never match.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Xml;
using System.Xml.Linq;
using dk.gov.oiosi.library.message;
using Xunit;

namespace Backend.Tests
{
    [Collection("site")]
    public class TSNavisionServiceTests : IClassFixture<TsioStandIn>
    {
        private const string Oiosi = "http://rep.oio.dk/oiosi.ehandel.gov.dk/xml/schemas/2007/09/01/";
        private readonly IClientProxyContract service;

        /// <summary>
        /// The first token parameters are the recipient's and are never included; the second are
        /// the initiator's and always go to the recipient, so the client certificate travels with
        /// every request. WCF checks the DnsEndpointIdentity against the service certificate.
        /// </summary>
        public TSNavisionServiceTests()
        {
            // The binding of Web.config's OiosiX509, signed with the test client certificate.
            AsymmetricSecurityBindingElement security = new AsymmetricSecurityBindingElement(
                new X509SecurityTokenParameters(X509KeyIdentifierClauseType.Any, SecurityTokenInclusionMode.Never),
                new X509SecurityTokenParameters(X509KeyIdentifierClauseType.Any, SecurityTokenInclusionMode.AlwaysToRecipient));
            security.DefaultAlgorithmSuite = SecurityAlgorithmSuite.Basic256;
            security.MessageSecurityVersion = MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
            CustomBinding binding = new CustomBinding(security, new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, System.Text.Encoding.UTF8), new HttpTransportBindingElement());
            ChannelFactory<IClientProxyContract> factory = new ChannelFactory<IClientProxyContract>(binding,
                new EndpointAddress(new Uri(SiteFixture.BaseUrl + "TSNavisionService.svc"), new DnsEndpointIdentity("Backend test service")));
            // Both certificates are looked up by serial number in LocalMachine/My, so the machine
            // running the tests must hold them, the client one with its private key for signing.
            factory.Credentials.ClientCertificate.SetCertificate(StoreLocation.LocalMachine, StoreName.My, X509FindType.FindBySerialNumber, "01AB23CD45EF");
            factory.Credentials.ServiceCertificate.SetDefaultCertificate(StoreLocation.LocalMachine, StoreName.My, X509FindType.FindBySerialNumber, "02AB23CD45EF");
            // Turning validation off means the service certificate's chain is not checked.
            factory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.None;
            service = factory.CreateChannel();
        }

        /// <summary>
        /// Sends an invoice; answers the message identifier. The service's reply has no body, which
        /// Mono's message security cannot sign or encrypt, so the caller always gets a fault here:
        /// what the service did is read from the TSIOController stand-in and the log files.
        /// </summary>
        private string Send(string to, string from, string invoiceId, string senderType = null)
        {
            // This gives a value such as "uuid:3f2a…", and it is the text that ErrorLog searches
            // for in the _Msg.xml files.
            string messageId = "uuid:" + Guid.NewGuid();
            // A null invoiceId gives an empty Invoice element, which the error-status test uses to
            // make TSIOController answer with an ERROR status.
            string body = invoiceId == null ? "<Invoice xmlns=\"urn:oioubl\"/>" : "<Invoice xmlns=\"urn:oioubl\"><ID>" + invoiceId + "</ID></Invoice>";
            Message message = Message.CreateMessage(MessageVersion.Soap12WSAddressing10, "http://rep.oio.dk/oiosi/Invoice", XmlReader.Create(new StringReader(body)));
            message.Headers.Add(MessageHeader.CreateHeader("MessageIdentifier", Oiosi, messageId));
            // A null from leaves out SenderPartyIdentifier, which the missing-header test relies
            // on.
            if (from != null)
                message.Headers.Add(MessageHeader.CreateHeader("SenderPartyIdentifier", Oiosi, from));
            message.Headers.Add(MessageHeader.CreateHeader("ReceiverPartyIdentifier", Oiosi, to));
            // When senderType is omitted, the route checked in the routing test records EAN for
            // both parties.
            if (senderType != null)
                message.Headers.Add(MessageHeader.CreateHeader("SenderPartyIdentifierType", Oiosi, senderType));
            try
            {
                service.RequestRespond(message);
            }
            catch (FaultException)
            {
            }
            return messageId;
        }

        private static XElement Route(string invoiceId)
        {
            // Each stored document other than a .route.xml file is searched for the exact
            // "<ID>…</ID>" text; Single throws on none or on more than one match, which is why the
            // invoice IDs carry a GUID.
            string document = Directory.GetFiles(TsioStandIn.Folder, "*.xml").Where(file => !file.EndsWith(".route.xml"))
                .Single(file => File.ReadAllText(file).Contains("<ID>" + invoiceId + "</ID>"));
            return XElement.Load(document.Replace(".xml", ".route.xml"));
        }

        private static string ErrorLog(string messageId, DateTime since)
        {
            // The _Msg.xml file beside each _Error.txt holds the message with its headers.
            string message = Directory.GetFiles("/tmp", "*_Msg.xml").Where(file => File.GetLastWriteTime(file) >= since)
                .Single(file => File.ReadAllText(file).Contains(messageId));
            // The error text comes from the file with the same prefix, for example X_Msg.xml
            // becomes X_Error.txt.
            return File.ReadAllText(message.Replace("_Msg.xml", "_Error.txt"));
        }

        [Fact]
        public void RequestRespondRoutesTheDocumentByTheFirstMatchingEntry()
        {
            string invoice = Guid.NewGuid().ToString("N");
            Send("5790000000001", "5790000000100", invoice + "-exact");
            Send("5798000012345", "5790000000009", invoice + "-first", "CVR");
            Send("5798000012345", "5790000000100", invoice + "-prefix");
            Send("5712345678901", "5790000000100", invoice + "-any");

            XElement exact = Route(invoice + "-exact");
            Assert.Equal("NAV_Kommune", exact.Element("DatabaseName").Value);
            Assert.Equal("NAVSQL01", exact.Element("SqlServerName").Value);
            // The expected subject is the test client certificate's, so the route records who
            // signed the request.
            Assert.Equal("CN=Backend test client", exact.Element("CertificateSubject").Value);
            Assert.Equal("EAN", exact.Element("SenderPartyIdentifierType").Value);
            Assert.Equal("EAN", exact.Element("ReceiverPartyIdentifierType").Value);

            XElement first = Route(invoice + "-first");
            Assert.Equal("NAV_Region_Special", first.Element("DatabaseName").Value);
            Assert.Equal("CVR", first.Element("SenderPartyIdentifierType").Value);
            Assert.Equal("NAV_Region", Route(invoice + "-prefix").Element("DatabaseName").Value);
            Assert.Equal("NAV_Faelles", Route(invoice + "-any").Element("DatabaseName").Value);
        }

        [Fact]
        public void RequestRespondLogsTheErrorStatusOfTSIOController()
        {
            DateTime since = DateTime.Now.AddSeconds(-1);
            string messageId = Send("5790000000001", "5790000000100", null);
            Assert.Contains("TSIOControler returned this error: <Node xmlns=\"http://tempuri.org/\"><Status>ERROR: the document {urn:oioubl}Invoice has no content</Status></Node>",
                ErrorLog(messageId, since));
        }

        [Fact]
        public void RequestRespondFailsWithoutTheMandatoryHeaders()
        {
            DateTime since = DateTime.Now.AddSeconds(-1);
            string invoice = Guid.NewGuid().ToString("N");
            // With no sender header the service must log the missing header and forward nothing,
            // so no file in TsioStandIn.Folder may contain the invoice ID.
            string messageId = Send("5790000000001", null, invoice);
            Assert.Contains("SenderPartyIdentifier' was not found", ErrorLog(messageId, since));
            Assert.DoesNotContain(Directory.GetFiles(TsioStandIn.Folder), file => File.ReadAllText(file).Contains(invoice));
        }
    }
}
