/*
 * Runs custom actions of IxdaTix.dll through Installer.Action and asserts on the parsed Run: the
 * result line, the message boxes shown and the properties the action changed. Run.Properties holds
 * only changed properties. A property the runner lists as removed is present with a null value, so
 * Assert.Null on a key means the action cleared it, while a missing key means it was left alone.
 * Preset values are passed as NAME=value arguments. The --feature, --account and --product
 * arguments give the runner feature states, an account with its password, and an installed product
 * code.
 */
using System.IO;
using Xunit;

namespace Installer.Tests
{
    /// <summary>037 IxdaTix.</summary>
    public class IxdaTixTests
    {
        const string Dll = "IxdaTix.dll";
        /// <summary>
        /// The caption the tests expect, in square brackets, at the start of this action's message
        /// boxes.
        /// </summary>
        const string Title = "Sage 200 Web Services";

        /// <summary>
        /// Creates a Logon folder inside a new temporary folder and writes a Configuration.xml
        /// whose FileServer section holds identity type 2, user svc and domain CORP. It returns the
        /// Logon folder's path, and both ValidateLogonPath tests that call it start from this same
        /// file.
        /// </summary>
        static string LogonFolderWithConfiguration()
        {
            string logon = Path.Combine(Installer.NewFolder(), "Logon");
            Directory.CreateDirectory(logon);
            File.WriteAllText(Path.Combine(logon, "Configuration.xml"),
                "<Configuration><FileServer><ServerIdentityType Value=\"2\"/><ServerIdentityUsername Value=\"svc\"/>" +
                "<ServerIdentityDomain Value=\"CORP\"/></FileServer></Configuration>");
            return logon;
        }

        [Fact]
        public void ValidateLogonPath_ForAWebServerReadsTheServerIdentity()
        {
            string logon = LogonFolderWithConfiguration();

            // INSTALLWEBSERVER=1 and the Absent,Local pair for the web server features are what
            // set this run apart from the next test, which gets a warning from the same
            // configuration file.
            Run run = Installer.Action(Dll, "ValidateLogonPath", "LOGONPATH=" + logon, "INSTALLWEBSERVER=1",
                "--feature", "CyraliaWebServerFeatures=Absent,Local");

            Assert.Equal("Success", run.Result);
            Assert.Empty(run.Boxes);
            Assert.Equal("1", run.Properties["LOGONPATHVALID"]);
            Assert.Equal(logon, run.Properties["LASTVALIDLOGONPATH"]);
            Assert.Equal("svc", run.Properties["SERVERIDENTITYUSERNAME"]);
            Assert.Equal("CORP", run.Properties["SERVERIDENTITYDOMAIN"]);
            Assert.Equal("2", run.Properties["SERVERIDENTITYTYPE"]);
            // The expected value is built with Path.Combine, which uses the platform separator,
            // and then given a trailing backslash, so it matches the mixed form the action reports
            // rather than a fixed string.
            Assert.Equal(Path.Combine(logon, "SSLCertificate") + "\\", run.Properties["CERTIFICATEPATH"]);
        }

        [Fact]
        public void ValidateLogonPath_WithoutAdminServicesInTheConfigurationWarnsAndStaysInvalid()
        {
            string logon = LogonFolderWithConfiguration();

            // LOGONPATHVALID is preset to 1 so that clearing it shows up as a change; without the
            // web server install and feature pair, the FileServer section alone leads to the
            // warning.
            Run run = Installer.Action(Dll, "ValidateLogonPath", "LOGONPATH=" + logon, "LOGONPATHVALID=1");

            Assert.Equal("Success", run.Result);
            Assert.Null(run.Properties["LOGONPATHVALID"]);
            Assert.Contains("[" + Title + "] The installation configuration file in the Logon folder does not contain information", run.Boxes[0]);
        }

        [Fact]
        public void ValidateLogonPath_RefusesAUncPathForANewFileServer()
        {
            // A UNC path, with the Absent,Local pair for the file server features; the verbatim
            // string keeps the backslashes as typed.
            Run run = Installer.Action(Dll, "ValidateLogonPath", @"LOGONPATH=\\fs\Sage\Logon",
                "--feature", "CyraliaFileServerFeatures=Absent,Local");

            Assert.Equal(new[] { "[" + Title + "] Enter a local path for the 'Logon' folder on the File Server" }, run.Boxes);
            Assert.False(run.Properties.ContainsKey("CERTIFICATEPATH"));
        }

        [Fact]
        public void ValidateCertificatePath_FindsTheCertificateAndUtilityUnderTheSslFolder()
        {
            string logon = Installer.NewFolder();
            string utility = Path.Combine(logon, "SSLCertificate", "Certificate Utility");
            Directory.CreateDirectory(utility);
            // The files are written empty; the test sets up only their names and places.
            File.WriteAllText(Path.Combine(logon, "SSLCertificate", "S200ASServerRootCA.cer"), "");
            File.WriteAllText(Path.Combine(utility, "SSLCertificateUtil.exe"), "");
            File.WriteAllText(Path.Combine(utility, "AppContainer.Utilities.BouncyCastle.dll"), "");

            Run run = Installer.Action(Dll, "ValidateCertificatePath", "CERTIFICATEPATH=" + logon);

            Assert.Empty(run.Boxes);
            Assert.Equal("1", run.Properties["CERTIFICATEPATHVALID"]);
            Assert.Equal(Path.Combine(logon, "SSLCertificate") + "\\", run.Properties["CERTIFICATEPATH"]);
            Assert.Equal(utility + "\\", run.Properties["CREATECERTIFICATEPATH"]);
        }

        [Fact]
        public void ValidateLogon_AcceptsTheAccountsCredentials()
        {
            // The password property matches the one given for CORP\svc with --account, so the
            // logon succeeds and the valid flag is set.
            Run run = Installer.Action(Dll, "ValidateLogon", "SERVERIDENTITYUSERNAME=svc", "SERVERIDENTITYDOMAIN=CORP",
                "SERVERIDENTITYPASSWORD=s3cret", "--account", @"CORP\svc=s3cret");

            Assert.Empty(run.Boxes);
            Assert.Equal("1", run.Properties["SERVERIDENTITYLOGONVALID"]);
        }

        [Fact]
        public void ValidateLogon_WithAWrongPasswordWarnsAndLogsTheWin32Error()
        {
            Run run = Installer.Action(Dll, "ValidateLogon", "SERVERIDENTITYUSERNAME=svc", "SERVERIDENTITYDOMAIN=CORP",
                "SERVERIDENTITYPASSWORD=wrong", "--account", @"CORP\svc=s3cret");

            Assert.Equal("Success", run.Result);
            // No property changes at all: with no valid flag preset, the failed logon has nothing
            // to clear.
            Assert.Empty(run.Properties);
            Assert.StartsWith("Win32 Error: ", run.Log[0]);
            Assert.StartsWith("[" + Title + "] Cannot logon", run.Boxes[0]);
        }

        [Fact]
        public void IsWseInstalled_SetsThePropertyWhenTheProductIsInstalled()
        {
            Run run = Installer.Action(Dll, "IsWseInstalled", "--product", "{E3E71D07-CD27-46CB-8448-16D4FB29AA13}");

            Assert.Equal("1", run.Properties["WSEINSTALLED"]);
        }

        [Fact]
        public void SetServerPaths_DerivesTheServerAndInstallerPathsFromTheLogonPath()
        {
            // A drive-letter path with a trailing backslash. SERVERPATH is the parent of Logon
            // with its backslash kept, and INSTALLERPATH is the sibling Installers folder with no
            // trailing backslash.
            Run run = Installer.Action(Dll, "SetServerPaths", @"LOGONPATH=D:\Sage\Logon\");

            Assert.Equal(@"D:\Sage\", run.Properties["SERVERPATH"]);
            Assert.Equal(Path.Combine(@"D:\Sage\Logon\", "Configuration.xml"), run.Properties["CONFIGURATIONFILE"]);
            Assert.Equal(@"D:\Sage\Installers", run.Properties["INSTALLERPATH"]);
        }

        [Fact]
        public void SetWcfServicesUri_AddsASlashAndSetsEveryServiceUri()
        {
            // The location has no trailing slash, so each service URI is the location plus a slash
            // plus the service file. For example, .../CyraliaWCFServices becomes
            // .../CyraliaWCFServices/CyraliaReportService.svc.
            Run run = Installer.Action(Dll, "SetWcfServicesUri", "WCFSERVICESLOCATION=https://web01:8443/CyraliaWCFServices");

            // Twenty changed properties: the valid flag and nineteen others, of which two URIs are
            // checked by name.
            Assert.Equal(20, run.Properties.Count);
            Assert.Equal("1", run.Properties["WCFSERVICESLOCATIONVALID"]);
            Assert.Equal("https://web01:8443/CyraliaWCFServices/CyraliaReportService.svc", run.Properties["SSWCFSERVICECYRALIAREPORTSERVICEURI"]);
            Assert.Equal("https://web01:8443/CyraliaWCFServices/CyraliaAccountingPOPService.svc", run.Properties["RAWCFSERVICECYRALIAACCOUNTINGPOPSERVICEURI"]);
        }

        [Fact]
        public void SetWcfServicesUri_WithABadUrlWarnsAndClearsTheValidFlag()
        {
            // The unclosed bracket leaves the host part unparsable as a URI; the valid flag is
            // preset to 1 so that clearing it shows up as a change.
            Run run = Installer.Action(Dll, "SetWcfServicesUri", "WCFSERVICESLOCATION=https://[web01", "WCFSERVICESLOCATIONVALID=1");

            Assert.Equal("Success", run.Result);
            Assert.Equal(new[] { "[Sage 200 Self Service] Please enter a valid URL to locate the Sage 200 wcf services." }, run.Boxes);
            Assert.Equal(new[] { "WCFSERVICESLOCATIONVALID" }, run.Properties.Keys);
            Assert.Null(run.Properties["WCFSERVICESLOCATIONVALID"]);
        }

        [Fact]
        public void ValidateLogon_WithAWrongPasswordAfterASuccessClearsTheValidFlag()
        {
            Run run = Installer.Action(Dll, "ValidateLogon", "SERVERIDENTITYUSERNAME=svc", "SERVERIDENTITYDOMAIN=CORP",
                "SERVERIDENTITYPASSWORD=wrong", "SERVERIDENTITYLOGONVALID=1", "--account", @"CORP\svc=s3cret");

            // Only the valid flag changes, and the runner lists it as removed, so it is present
            // with a null value.
            Assert.Equal(new[] { "SERVERIDENTITYLOGONVALID" }, run.Properties.Keys);
            Assert.Null(run.Properties["SERVERIDENTITYLOGONVALID"]);
        }
    }
}
