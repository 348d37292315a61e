/*
 * Checks the session and configuration calls of the integration service. These are opening and
 * closing a session, refusing a wrong password, the authentication scheme, the configuration and
 * the merged customisations. Each call goes through Crm.Call with the default logon header unless
 * the test passes another.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CrmIntegration.Tests
{
    [Collection("Site")]
    public class SessionTests
    {
        private readonly SiteFixture _site;

        public SessionTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void OpenSessionGivesAKeyAndVersionHeadersThatCloseSessionEnds()
        {
            XElement envelope = Crm.Call(_site, "OpenSession");
            string key = Crm.Value(Crm.Result(envelope, "OpenSession"), "SessionKey");
            Assert.False(string.IsNullOrEmpty(key));
            // The version info sits in the envelope outside the result element, so it is found
            // with Descendants on the whole envelope.
            Assert.Equal("1.0.0.0", (string)envelope.Descendants(SiteFixture.Sage + "SchemaVersionInfo").Single().Element(SiteFixture.Sage + "VersionNumber"));
            // No version is configured, so the highest versioned customisation is announced.
            Assert.Equal("1.0.0.1", (string)envelope.Descendants(SiteFixture.Sage + "CustomisationVersionInfo").Single().Element(SiteFixture.Sage + "VersionNumber"));

            // Closes with the key just returned; the response element must then appear exactly
            // once.
            XElement closed = Crm.Call(_site, "CloseSession", "<SessionKey>" + key + "</SessionKey>");
            Assert.Single(closed.Descendants(SiteFixture.Sage + "CloseSessionResponse"));
            // The session is gone: closing it again is refused.
            Assert.Contains("Unable to close session", Crm.Call(_site, "CloseSession", "<SessionKey>" + key + "</SessionKey>").Descendants("faultstring").Single().Value);
        }

        [Fact]
        public void OpenSessionRefusesAWrongPassword()
        {
            // A header built with another password replaces the default. The fault is read
            // directly, because Crm.Result would fail the test on it.
            XElement envelope = Crm.Call(_site, "OpenSession", header: SiteFixture.Header("wrong"));
            Assert.Contains("Unable to open session: The user name or password is incorrect.", envelope.Descendants("faultstring").Single().Value);
        }

        [Fact]
        public void AuthenticationSchemeIsClearTextOnEveryCall()
        {
            // Both settings are compared as the text the service returns.
            XElement result = Crm.Result(Crm.Call(_site, "GetAuthenticationScheme"), "GetAuthenticationScheme");
            Assert.Equal("ClearText", Crm.Value(result, "PasswordHandling"));
            Assert.Equal("true", Crm.Value(result, "AuthenticationOnEveryCall"));
        }

        [Fact]
        public void ConfigurationNamesTheProductVersionsAndSchemas()
        {
            XElement result = Crm.Result(Crm.Call(_site, "GetConfiguration"), "GetConfiguration");
            Assert.Equal("1.0.0.0", Crm.Value(result, "SchemaVersion"));
            Assert.False(string.IsNullOrEmpty(Crm.Value(result, "ProductName")));
            // Only checks that both schemas have some content, not what they hold.
            Assert.NotEmpty(result.Element(SiteFixture.Sage + "SyncSchema").Descendants());
            Assert.NotEmpty(result.Element(SiteFixture.Sage + "RTDSchema").Descendants());
        }

        [Fact]
        public void CustomisationsMergeTheVersionedFilesAndRecordTheVersion()
        {
            XElement result = Crm.Result(Crm.Call(_site, "GetCustomisations"), "GetCustomisations");
            Assert.Equal("1.0.0.1", Crm.Value(result, "Version"));
            // Caption codes are read from addcustomcaptions elements in no namespace. The first
            // two expected codes come from the versioned files.
            var codes = result.Descendants("addcustomcaptions").Select(c => (string)c.Element("code")).ToList();
            Assert.Contains("Linked", codes);
            Assert.Contains("comp_erpheadoffice", codes);
            // The site's own file (App_Code/FensaTec/Configuration/CustomisationDataExtensions.xml) is merged in too.
            Assert.Contains("Timber", codes);
        }
    }
}
