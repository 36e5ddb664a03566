/*
 * Calls three DigitalMailInvoker operations on the shared site and checks their plain string
 * answers.
 */
using dk.talrenix.NS.DigitalMail.DigitalMailInvoker;
using Xunit;

namespace Backend.Tests
{
    [Collection("site")]
    public class DigitalMailInvokerTests
    {
        private readonly IDigitalMailInvoker service;

        public DigitalMailInvokerTests(SiteFixture site)
        {
            service = site.Client<IDigitalMailInvoker>("DigitalMailInvoker.svc");
        }

        [Fact]
        public void GetMaxAllowedContentLengthAnswersTheRequestLimitOfWebConfig()
        {
            // The answer is the value set in the site's Web.config, not the stub's 30000000
            // default, and a relative URI gives the URI parser's message as the answer.
            Assert.Equal("52428800", service.GetMaxAllowedContentLength(SiteFixture.BaseUrl + "DigitalMailInvoker.svc"));
            Assert.Equal("Invalid URI: The format of the URI could not be determined.", service.GetMaxAllowedContentLength("DigitalMailInvoker.svc"));
        }

        [Fact]
        public void GetStatusAnswersOneOfTheKnownStatuses()
        {
            // Only membership is checked, since any of the listed statuses is a valid answer.
            Assert.Contains(service.GetStatus("doc-1"), new[] { "Digital Mail Received", "Digital Mail Box Received", "Hybrid Mail Received", "Hybrid Mail Sent", "Failed" });
        }

        [Fact]
        public void LookupDigitalMailBoxFindsABoxWhenANumberHoldsAZero()
        {
            // In the first pair the 0 is in the second number, in the second pair it is in the
            // first, and in the third pair neither number has a 0.
            Assert.Equal("1", service.LookupDigitalMailBox("12345678", "1010121234"));
            Assert.Equal("1", service.LookupDigitalMailBox("12345670", "1111121234"));
            Assert.Equal("0", service.LookupDigitalMailBox("12345678", "1111121234"));
        }
    }
}
