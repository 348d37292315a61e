/*
 * Prepares sign-in data: two passport members, a gateway object with a data service, proxy and
 * connection status registered at an IPC address, and a Windows logon file. It then works through
 * the passport and gateway API in order. The context string from a successful log-on is passed to
 * every subscription and data service call, and each call's result and out message are printed. It
 * then reads, changes and saves the proxy settings and shows the gateway status. Finally an
 * identity assertion is signed, checked against the public certificate, altered and checked again.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using FenraVia.Authentication;
using Sage.Gateway.Client.Api;
using Sage.Gateway.Client.Api.External;
using Sage.Passport.Client;
using Sage.Passport.Client.Protocols.XRPC;

namespace PassportGatewayExample
{
    /// <summary>
    /// Does a caller's part for 050: sets the sign-in stand-ins' data (a passport member, the gateway
    /// service on the IPC address of the configured passport domain, a Windows account), then goes
    /// through the library's jobs and prints what each answers.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The first member's sign-in values, used for validation, both log-on attempts and nothing
        /// else.
        /// </summary>
        private const string Email = "ann.example@example.test";
        private const string Password = "Passw0rd!";

        private static int Main()
        {
            // The stand-ins' data.
            PassportServer.AddMember(4711, Email, "Ann Example", Password);
            // The second member is used only to be added to and removed from the data service. Its
            // ID is also the one put into the altered assertion.
            PassportServer.AddMember(4712, "bob.example@example.test", "Bob Example", "Secret1");
            var gateway = new GatewayService();
            gateway.AddDataService("YOUR_STAGING_GATEWAY_SUBSCRIPTION", "CyraliaMobileDataService");
            gateway.Proxy = new ProxyConfiguration { Address = "http://proxy.example.test:8080", UseProxy = true, Credentials = new ProxyCredentials { Username = "proxyuser", Password = "proxypass" } };
            gateway.ConnectionStatus = new ConnectionStatusInfo
            {
                Connection = new ConnectionInfo { Connected = true, Enabled = true },
                ServerHostname = "gateway.qa.vendor.example",
                BytesTransferred = 2048,
                CurrentUptime = TimeSpan.FromMinutes(90),
                TotalUptime = TimeSpan.FromHours(30),
                StatusReason = "Connected"
            };
            gateway.Register("ipc://SSGClientApiQA/Api.rem");
            string logonData = Path.Combine(Path.GetTempPath(), "passport-example-logon.txt");
            // One line of domain, user name and password separated by tabs. Its path is set in the
            // environment variable at process level only, so the variable ends with this process.
            File.WriteAllText(logonData, "WORKGROUP\tinstaller\tInst4ll!\n");
            Environment.SetEnvironmentVariable("GATEWAY_LOGON_DATA", logonData);
            // The same account as the logon file, passed to the install and configuration calls.
            var windowsAccount = new LogonCredentials { Domain = "WORKGROUP", Username = "installer", Password = "Inst4ll!" };

            string message;
            Console.WriteLine("Validate {0}: member {1} ({2})", Email, SagePassport.ValidateSagePassport(Email, out message), message);
            string context = SagePassport.LogonSagePassport(Email, "wrong", out message);
            // An empty context means the log-on was refused. Line breaks in the message are
            // replaced by spaces so the answer stays on one line.
            Console.WriteLine("Log on with a wrong password: {0}", context == "" ? "refused: " + message.Replace("\r\n", " ") : "signed in");
            // This context, empty if the log-on failed, is the one every later call receives.
            context = SagePassport.LogonSagePassport(Email, Password, out message);
            Console.WriteLine("Log on: {0}", context == "" ? "refused: " + message : "signed in");

            Console.WriteLine("Create subscription: {0} {1}", SagePassport.CreateSubscription(context, out message), message);
            Console.WriteLine("Status: {0}", SagePassport.CheckSubscriptionStatus(context, out message));
            Console.WriteLine("Install data service: {0} {1}", SagePassport.InstallCyraliaDataService(context, windowsAccount, out message), message);
            Console.WriteLine("Status: {0}", SagePassport.CheckSubscriptionStatus(context, out message));
            // TestMachineName's out message is overwritten by SetDataServiceConfiguration's before
            // WriteLine reads it, because arguments are evaluated left to right. The printed
            // message therefore belongs to the configuration call.
            Console.WriteLine("Set configuration: {0} {1}", SagePassport.SetDataServiceConfiguration(context, "<Context><SIFURL>" + GatewayAPIWrapper.TestMachineName("web01", out message) + "</SIFURL></Context>", windowsAccount, out message), message);
            Console.WriteLine("Configuration: {0}", SagePassport.GetDataServiceConfiguration(context, out message));
            Console.WriteLine("Add user bob: {0} {1}", SagePassport.AddUserToDataService(context, "bob.example@example.test", out message), message);
            Console.WriteLine("Remove user bob: {0} {1}", SagePassport.RemoveUserFromDataService(context, "bob.example@example.test", out message), message);

            GatewayProxyConfiguration proxy = GatewayAPIWrapper.RetrieveGatewayProxySettings(out message);
            Console.WriteLine("Proxy: {0} (use proxy {1}, user {2})", proxy.Address, proxy.UseProxy, proxy.Credentials.Username);
            proxy.Address = "http://proxy2.example.test:3128";
            // The password is set to the placeholder text before saving. The next line checks that
            // the gateway still holds the password it was set up with, meaning the placeholder
            // leaves the stored password unchanged.
            proxy.Credentials.Password = FenraVia.Util.Resources.PasswordPlaceHolder;
            GatewayAPIWrapper.SaveGatewayProxySettings(proxy);
            Console.WriteLine("Proxy saved: {0}, stored password kept: {1}", GatewayAPIWrapper.RetrieveGatewayProxySettings(out message).Address, gateway.Proxy.Credentials.Password == "proxypass");
            Console.WriteLine("Gateway status:\n{0}", GatewayAPIWrapper.GetGatewayServiceStatus(out message));

            // The gateway's Windows service is started and stopped through ServiceController, which
            // has no service manager to talk to here.
            try { Console.WriteLine("Gateway service running: {0}", GatewayAPIWrapper.StartStopGatewayService()); }
            catch (Exception ex) { Console.WriteLine("Start/stop gateway service: {0}: {1}", ex.GetType().Name, ex.Message); }

            Console.WriteLine("Uninstall data service: {0} {1}", SagePassport.UninstallCyraliaDataService(context, out message), message);
            Console.WriteLine("Status: {0}", SagePassport.CheckSubscriptionStatus(context, out message));

            // A passport identity assertion: signed with the passport server's certificate, then checked.
            var signing = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "signing.pfx"), "example", X509KeyStorageFlags.Exportable);
            var session = new CreateSession { MemberID = 4711, NotValidBefore = 20240101000000, NotValidAfter = 20240101120000 };
            string assertion = PassportIdentityAssertion.FromCreateSession(session, "urn:example:resource", signing).ToBase64();
            // Exporting as X509ContentType.Cert keeps only the public certificate, so each IsValid
            // check runs without the private key.
            var publicOnly = new X509Certificate2(signing.Export(X509ContentType.Cert));
            Console.WriteLine("Assertion valid: {0}", PassportIdentityAssertion.FromBase64(assertion).IsValid(publicOnly));
            var read = PassportIdentityAssertion.FromBase64(assertion);
            // The member ID is changed in the decoded copy without signing again, and the
            // assertion is then checked as before.
            read.CreateSession.MemberID = 4712;
            Console.WriteLine("Assertion with another member valid: {0}", read.IsValid(publicOnly));
            // The member ID is read back from the unaltered base64 text.
            Console.WriteLine("Member in assertion: {0}", SagePassport.GetMemberIdFromPassportTicket(assertion));
            return 0;
        }
    }
}
