/*
 * Exercises the gateway client API and the passport calls against a gateway service registered
 * in-process on an IPC endpoint and a passport server seeded with two members. xUnit builds the
 * class anew for each test, and the constructor rebuilds the shared state every time. It clears
 * and reseeds the members, registers the gateway with a data-service subscription and a stored
 * proxy, and points the GATEWAY_LOGON_DATA environment variable at a temporary file holding one
 * Windows account. Dispose unregisters the endpoint and deletes that file. Tests needing a session
 * call LogOn first and pass its context string to the subscription, install, configuration and
 * user calls, in that order. Parallel runs are switched off because the passport server's members,
 * the endpoint and the environment variable are process-wide.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using FenraVia.Authentication;
using Sage.Gateway.Client.Api;
using Sage.Gateway.Client.Api.External;
using Sage.Passport.Client;
using Sage.Passport.Client.Protocols.XRPC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gateway.Tests
{
    // 050 as a caller uses it, over the sign-in stand-ins. App.config names the passport domain
    // gateway.qa.vendor.example, the https scheme and the serial number 10001234.
    public class GatewayTests : IDisposable
    {
        /// <summary>
        /// The endpoint for the QA passport domain; the mapping test expects GetAPIURL to return
        /// exactly this string.
        /// </summary>
        private const string QaIpc = "ipc://SSGClientApiQA/Api.rem";
        private const string Ann = "ann@example.test";
        private const string Bob = "bob@example.test";
        /// <summary>
        /// A fresh gateway object per test, so Proxy and ConnectionStatus values set by one test do
        /// not reach the next.
        /// </summary>
        private readonly GatewayService _gateway = new GatewayService();
        /// <summary>
        /// GetTempFileName creates the empty file at once; the constructor fills it and Dispose
        /// removes it.
        /// </summary>
        private readonly string _logonData = Path.GetTempFileName();
        /// <summary>
        /// Matches the line written to the logon-data file, so installs and configuration with this
        /// account pass the account check. The refused-install test changes only the password.
        /// </summary>
        private readonly LogonCredentials _account = new LogonCredentials { Domain = "WORKGROUP", Username = "installer", Password = "Inst4ll!" };

        public GatewayTests()
        {
            // The member list is static and outlives the previous test, so it is cleared before
            // reseeding.
            PassportServer.Clear();
            PassportServer.AddMember(4711, Ann, "Ann", "Passw0rd!");
            PassportServer.AddMember(4712, Bob, "Bob", "Secret1");
            // The subscription this gateway offers; the production test builds a separate gateway
            // offering a different one.
            _gateway.AddDataService("YOUR_STAGING_GATEWAY_SUBSCRIPTION", "CyraliaMobileDataService");
            // The stored password here is what the proxy test expects to survive when the
            // placeholder is sent back.
            _gateway.Proxy = new ProxyConfiguration { Address = "http://proxy:8080", UseProxy = true, Credentials = new ProxyCredentials { Username = "pu", Password = "stored" } };
            // Paired with Unregister in Dispose, so each test registers this URL afresh.
            _gateway.Register(QaIpc);
            // Tab-separated domain, user and password, ending in a newline; install and
            // configuration compare the account they are given against this entry.
            File.WriteAllText(_logonData, "WORKGROUP\tinstaller\tInst4ll!\n");
            // Set process-wide, so two tests running at once would share it.
            Environment.SetEnvironmentVariable("GATEWAY_LOGON_DATA", _logonData);
        }

        public void Dispose()
        {
            // Runs after the proxy test too, which has already unregistered this endpoint itself.
            GatewayService.Unregister(QaIpc);
            File.Delete(_logonData);
        }

        /// <summary>
        /// Logs the first member on with the right password. An empty context means the logon
        /// failed, so the assertion stops the test here instead of at a later, less clear call.
        /// </summary>
        private static string LogOn()
        {
            string message;
            string context = SagePassport.LogonSagePassport(Ann, "Passw0rd!", out message);
            Assert.NotEqual("", context);
            return context;
        }

        private static X509Certificate2 SigningCertificate()
        {
            // The PFX holds the private key needed for signing, opened with its password.
            return new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "signing.pfx"), "example", X509KeyStorageFlags.Exportable);
        }

        [Fact]
        public void AssertionSignedWithTheCertificateVerifiesAndATamperedOneIsRefused()
        {
            X509Certificate2 signing = SigningCertificate();
            // Exporting as Cert keeps only the public certificate, so the check below shows
            // verification needs no private key.
            var publicOnly = new X509Certificate2(signing.Export(X509ContentType.Cert));
            // A fixed validity window; IsValid with a certificate still passes for it, so that
            // check covers the signature, not the clock.
            var session = new CreateSession { MemberID = 4711, NotValidBefore = 20240101000000, NotValidAfter = 20240102000000 };

            // This overload takes a resource string; the session-check test uses the one without
            // it.
            string assertion = PassportIdentityAssertion.FromCreateSession(session, "urn:resource", signing).ToBase64();

            Assert.True(PassportIdentityAssertion.FromBase64(assertion).IsValid(publicOnly));
            // The member ID is read straight from the Base64 ticket text.
            Assert.Equal(4711, SagePassport.GetMemberIdFromPassportTicket(assertion));
            PassportIdentityAssertion tampered = PassportIdentityAssertion.FromBase64(assertion);
            // Altering a signed field after signing must make the signature check fail.
            tampered.CreateSession.MemberID = 4712;
            Assert.False(tampered.IsValid(publicOnly));
        }

        [Fact]
        public void CheckPassportValidAcceptsAFreshSessionAndRefusesAnOldOne()
        {
            string message;
            string context = LogOn();
            // The logon context is CreateSession in XmlSerializer form, so deserializing it yields
            // a session carrying the server's current validity window.
            CreateSession fresh = (CreateSession)new System.Xml.Serialization.XmlSerializer(typeof(CreateSession)).Deserialize(new StringReader(context));
            var old = new CreateSession { MemberID = 4711, NotValidBefore = 20240101000000, NotValidAfter = 20240102000000 };

            // Both sessions are signed with the same certificate and differ in their window, so
            // the true and false results come from the window alone.
            Assert.True(SagePassportAuthentication.CheckPassportValid(PassportIdentityAssertion.FromCreateSession(fresh, SigningCertificate()).ToBase64()));
            Assert.False(SagePassportAuthentication.CheckPassportValid(PassportIdentityAssertion.FromCreateSession(old, SigningCertificate()).ToBase64()));
            // Text that is not an assertion gives false rather than an exception.
            Assert.False(SagePassportAuthentication.CheckPassportValid("not an assertion"));
        }

        [Fact]
        public void ValidateAndLogOnAgainstTheStandIn()
        {
            string message;
            // Lookup by address returns the member ID, or 0 with an explanatory message when no
            // member has that address.
            Assert.Equal(4711, SagePassport.ValidateSagePassport(Ann, out message));
            Assert.Equal(0, SagePassport.ValidateSagePassport("nobody@example.test", out message));
            Assert.StartsWith("No Sage Passport account was found", message);

            // A wrong password yields an empty context and the server's error code in the message;
            // the right one yields the CreateSession XML.
            Assert.Equal("", SagePassport.LogonSagePassport(Ann, "wrong", out message));
            Assert.Contains("InvalidCredentials", message);
            Assert.Contains("<MemberID>4711</MemberID>", SagePassport.LogonSagePassport(Ann, "Passw0rd!", out message));
        }

        [Fact]
        public void SubscribeInstallAndUninstallTheDataService()
        {
            string message;
            string context = LogOn();
            // A new session starts with no subscription.
            Assert.Equal(CyraliaSDataServiceStatus.SubscriptionNotFound, SagePassport.CheckSubscriptionStatus(context, out message));

            Assert.True(SagePassport.CreateSubscription(context, out message), message);
            // The second create returns false. Other tests create again successfully, so
            // subscriptions do not carry over between tests.
            Assert.False(SagePassport.CreateSubscription(context, out message));
            // Status moves from SubscriptionNotFound to subscription installed to data service
            // installed, and uninstalling steps back to subscription installed.
            Assert.Equal(CyraliaSDataServiceStatus.CyraliaSubscriptionInstalled, SagePassport.CheckSubscriptionStatus(context, out message));

            Assert.True(SagePassport.InstallCyraliaDataService(context, _account, out message), message);
            Assert.Equal(CyraliaSDataServiceStatus.CyraliaDataServiceInstalled, SagePassport.CheckSubscriptionStatus(context, out message));
            Assert.True(SagePassport.IsCyraliaDataServiceInstalled(context, out message));

            // The configuration is written with the Windows account and read back as the same XML
            // text.
            Assert.True(SagePassport.SetDataServiceConfiguration(context, "<Context><SIFURL>https://web01/</SIFURL></Context>", _account, out message), message);
            Assert.Equal("<Context><SIFURL>https://web01/</SIFURL></Context>", SagePassport.GetDataServiceConfiguration(context, out message));

            Assert.True(SagePassport.UninstallCyraliaDataService(context, out message), message);
            Assert.Equal(CyraliaSDataServiceStatus.CyraliaSubscriptionInstalled, SagePassport.CheckSubscriptionStatus(context, out message));
        }

        /// <summary>
        /// The production passport domain subscribes to the live gateway subscription: run in a domain of its
        /// own whose configuration names gateway.vendor.example, against a gateway that offers only the live one.
        /// </summary>
        [Fact]
        public void OnTheProductionDomainTheLiveSubscriptionIsFound()
        {
            string config = Path.GetTempFileName();
            // Copies the running configuration with only the passport domain swapped, so the new
            // domain sees production settings and everything else unchanged.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace("gateway.qa.vendor.example", "gateway.vendor.example"));
            // The new domain shares the base directory so it can load this test assembly for the
            // callback.
            AppDomain production = AppDomain.CreateDomain("production", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // DoCallBack runs the static method inside the other domain. Statics there are
                // separate, so results return through the domain's data slots.
                production.DoCallBack(SubscribeOnTheProductionDomain);
                Assert.True((bool)production.GetData("created"));
                Assert.Equal(CyraliaSDataServiceStatus.CyraliaSubscriptionInstalled, production.GetData("status"));
            }
            finally
            {
                // Unloading in finally removes the domain and the copied config even when an
                // assertion fails.
                AppDomain.Unload(production);
                File.Delete(config);
            }
        }

        private static void SubscribeOnTheProductionDomain()
        {
            // The constructor's setup ran in the test's own domain, so this domain builds its own
            // gateway and member.
            var live = new GatewayService();
            live.AddDataService("YOUR_LIVE_GATEWAY_SUBSCRIPTION", "CyraliaMobileDataService");
            // The endpoint without the QA suffix, which the production settings are expected to
            // resolve to.
            live.Register("ipc://SSGClientApi/Api.rem");
            PassportServer.AddMember(4711, Ann, "Ann", "Passw0rd!");
            string message;
            string context = SagePassport.LogonSagePassport(Ann, "Passw0rd!", out message);
            // A bool and an enum value both serialize, so they can cross the domain boundary.
            AppDomain.CurrentDomain.SetData("created", SagePassport.CreateSubscription(context, out message));
            AppDomain.CurrentDomain.SetData("status", SagePassport.CheckSubscriptionStatus(context, out message));
        }

        [Fact]
        public void InstallWithAnUnknownWindowsAccountIsRefused()
        {
            string message;
            string context = LogOn();
            Assert.True(SagePassport.CreateSubscription(context, out message), message);

            // Same account with a wrong password. The install fails with a fixed message and
            // leaves the status at subscription installed.
            var wrong = new LogonCredentials { Domain = "WORKGROUP", Username = "installer", Password = "nope" };
            Assert.False(SagePassport.InstallCyraliaDataService(context, wrong, out message));
            Assert.Equal("Invalid Logon Credentials", message);
            Assert.Equal(CyraliaSDataServiceStatus.CyraliaSubscriptionInstalled, SagePassport.CheckSubscriptionStatus(context, out message));
        }

        [Fact]
        public void UsersAreAddedToAndRemovedFromTheDataService()
        {
            string message;
            string context = LogOn();
            Assert.True(SagePassport.CreateSubscription(context, out message), message);
            Assert.True(SagePassport.InstallCyraliaDataService(context, _account, out message), message);

            Assert.True(SagePassport.AddUserToDataService(context, Bob, out message), message);
            // Adding again meets the server's "permission exists" answer, which counts as added.
            Assert.True(SagePassport.AddUserToDataService(context, Bob, out message), message);
            // The first remove succeeds; the second is refused with a message, unlike the repeated
            // add.
            Assert.True(SagePassport.RemoveUserFromDataService(context, Bob, out message), message);
            Assert.False(SagePassport.RemoveUserFromDataService(context, Bob, out message));
            Assert.StartsWith("You can not remove a user that has not previously been", message);
        }

        [Fact]
        public void ProxySettingsAreReadAndSavedKeepingTheStoredPasswordForThePlaceholder()
        {
            string message;
            // Read through the gateway from the constructor; the stored password is not handed
            // back.
            GatewayProxyConfiguration proxy = GatewayAPIWrapper.RetrieveGatewayProxySettings(out message);
            Assert.Equal("http://proxy:8080", proxy.Address);
            Assert.Null(proxy.Credentials.Password);

            proxy.Address = "http://proxy2:3128";
            // Sending the placeholder back keeps the stored password, while the address change
            // still takes effect.
            proxy.Credentials.Password = FenraVia.Util.Resources.PasswordPlaceHolder;
            GatewayAPIWrapper.SaveGatewayProxySettings(proxy);
            Assert.Equal("http://proxy2:3128", _gateway.Proxy.Address);
            Assert.Equal("stored", _gateway.Proxy.Credentials.Password);

            proxy.Credentials.Password = "changed";
            // Any other value replaces the stored password.
            GatewayAPIWrapper.SaveGatewayProxySettings(proxy);
            Assert.Equal("changed", _gateway.Proxy.Credentials.Password);

            // With the gateway gone the settings cannot be read, and the save says so.
            GatewayService.Unregister(QaIpc);
            Assert.Throws<ApplicationException>(() => GatewayAPIWrapper.SaveGatewayProxySettings(proxy));
        }

        [Fact]
        public void ProxySettingsWithoutCredentialsAreRead()
        {
            string message;
            // A proxy with no credentials object at all.
            _gateway.Proxy = new ProxyConfiguration { Address = "http://proxy:8080", UseProxy = true };

            GatewayProxyConfiguration proxy = GatewayAPIWrapper.RetrieveGatewayProxySettings(out message);

            Assert.Equal("http://proxy:8080", proxy.Address);
            // The read still supplies a Credentials object, whose user name is null.
            Assert.Null(proxy.Credentials.Username);
        }

        [Fact]
        public void ConfigurationWithAnXmlDeclarationIsStoredFromItsRootElement()
        {
            string message;
            string context = LogOn();
            Assert.True(SagePassport.CreateSubscription(context, out message), message);
            Assert.True(SagePassport.InstallCyraliaDataService(context, _account, out message), message);

            // With an XML declaration in front, only the root element is stored, as the read-back
            // shows.
            Assert.True(SagePassport.SetDataServiceConfiguration(context, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Context><SIFURL>https://web01/</SIFURL></Context>", _account, out message), message);

            Assert.Equal("<Context><SIFURL>https://web01/</SIFURL></Context>", SagePassport.GetDataServiceConfiguration(context, out message));
        }

        [Fact]
        public void PassportDomainMapsToItsGatewayEndpointServiceAndSignInServer()
        {
            // All three values follow from the passport domain in the configuration, here the QA
            // one.
            Assert.Equal(QaIpc, GatewayAPIHelper.GetAPIURL());
            Assert.Equal("SSGClientQA", GatewayAPIHelper.GetGatewayServiceName());
            Assert.Equal("signin.qa.vendor.example", GatewayAPIHelper.GetSignInServerURL());

            string message;
            // The status call reports what this gateway object holds.
            _gateway.ConnectionStatus = new ConnectionStatusInfo { Connection = new ConnectionInfo { Connected = true }, ServerHostname = "qa-gateway" };
            Assert.Equal("qa-gateway", GatewayAPIWrapper.GetGatewayServiceStatus(out message).ServerHostname);
            // Given only a host name, it returns the full data URL on that host.
            Assert.Equal("https://web01/CyraliaSData/cyralia/mobile", GatewayAPIWrapper.TestMachineName("web01", out message));
        }

        [Fact]
        public void XmlNodeSerializerAndValidationTokensRoundTrip()
        {
            var proxy = new GatewayProxyConfiguration { Address = "http://p:1", BypassList = new[] { "a", "b" } };
            XmlNode node = XmlNodeSerializer.SerializeObject(proxy);
            // The object's element is the first child of the node that SerializeObject returns.
            GatewayProxyConfiguration back = XmlNodeSerializer.Deserialize<GatewayProxyConfiguration>(node.FirstChild);
            Assert.Equal(new[] { "a", "b" }, back.BypassList);
            // Round-trips through text: Serialize gives the element's XML, and Deserialize parses
            // it back into a node.
            XmlNode parsed = XmlNodeSerializer.Deserialize(XmlNodeSerializer.Serialize(node.FirstChild));
            Assert.Equal("http://p:1", ((GatewayProxyConfiguration)XmlNodeSerializer.DeserializeObject(typeof(GatewayProxyConfiguration), parsed)).Address);
            // Empty text gives null rather than throwing.
            Assert.Null(XmlNodeSerializer.Deserialize(""));

            var when = new DateTime(2031, 7, 4, 13, 5, 9);
            // The token is the date and time written as year, month, day, hour, minute and second
            // digits in one long, and parsing reverses it.
            Assert.Equal(20310704130509, PassportValidationTokenHelper.CreateValidationToken(when));
            Assert.Equal(when, PassportValidationTokenHelper.ParseValidationToken(20310704130509));
            // Every field of this token is in range, so its refusal shows parsing also enforces a
            // lower bound.
            Assert.Throws<ArgumentOutOfRangeException>(() => PassportValidationTokenHelper.ParseValidationToken(20091231235959));
            // The month digits here read 13.
            Assert.Throws<ArgumentOutOfRangeException>(() => PassportValidationTokenHelper.ParseValidationToken(20311304130509));
        }
    }
}
