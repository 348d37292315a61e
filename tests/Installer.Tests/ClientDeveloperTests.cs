/*
 * Runs custom actions from two installer DLLs through the Installer helper. Installer properties
 * are passed as NAME=value strings, and simulated registry values and feature states are passed
 * through the --reg and --feature switches. The tests then check the properties, result and log of
 * the returned Run. Each test builds its own folder holding the INI or XML files the action reads,
 * so tests share no files. The first class covers client INI paths and service addresses; the
 * second covers merging and removing form definitions in an XML file.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Installer.Tests
{
    /// <summary>027 ClientDeveloperCustomActions (uses 037 IxdaTix; SVN4WIN.INI through the installer shim).</summary>
    public class ClientDeveloperTests
    {
        const string Dll = "ClientDeveloperCustomActions.dll";

        /// <summary>
        /// Returns a new folder that contains only SVN4WIN.INI with the given text; it serves as
        /// the client install location.
        /// </summary>
        static string ClientWithIni(string text)
        {
            string client = Installer.NewFolder();
            File.WriteAllText(Path.Combine(client, "SVN4WIN.INI"), text);
            return client;
        }

        [Fact]
        public void SetLogonAndSpoolPaths_ReadsTheIniOfTheRegisteredClient()
        {
            // SVNDIR holds four comma-separated paths. The assertions show that the first becomes
            // LOGONPATH and the third becomes SPOOLPATH, while the second and fourth are not used.
            string client = ClientWithIni("[General]\r\nVersion=9\r\n[Environment]\r\nSVNDIR=S:\\Logon,S:\\Data,S:\\Spool,S:\\Tmp\r\n");

            // LOGONPATH starts as C:\Old to show that it is overwritten. The client folder is
            // reached only through the simulated registry value, not through a property.
            Run run = Installer.Action(Dll, "SetLogonAndSpoolPaths", @"LOGONPATH=C:\Old",
                "--reg", @"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Sage\MMS\ClientInstallLocation=" + client);

            Assert.Equal(@"S:\Logon", run.Properties["LOGONPATH"]);
            Assert.Equal(@"S:\Spool", run.Properties["SPOOLPATH"]);
        }

        [Fact]
        public void WritePathsToSVN4WIN_ReplacesTheLogonAndSpoolFields()
        {
            // Other=1 shows that lines other than SVNDIR survive the rewrite unchanged.
            string client = ClientWithIni("[Environment]\r\nSVNDIR=S:\\Logon,S:\\Data,S:\\Spool,S:\\Tmp\r\nOther=1\r\n");

            Run run = Installer.Action(Dll, "WritePathsToSVN4WIN", "INSTALLPATH=" + client, @"LOGONPATH=L:\Logon",
                @"LOGONPATH_UNC=\\fs\Sage\Logon", @"SPOOLPATH=\\fs\Sage\Spool");

            Assert.Equal("Success", run.Result);
            // Only fields one and three change, and field one takes the UNC logon path rather than
            // the L:\Logon drive path. Fields two and four and the CRLF line endings stay as they
            // were.
            Assert.Equal("[Environment]\r\nSVNDIR=\\\\fs\\Sage\\Logon,S:\\Data,\\\\fs\\Sage\\Spool,S:\\Tmp\r\nOther=1\r\n",
                File.ReadAllText(Path.Combine(client, "SVN4WIN.INI")));
        }

        [Fact]
        public void GetAdminServiceLocation_ForANewWebServerUsesThisComputer()
        {
            // The web server feature goes from Absent to Local, so both addresses are built over
            // https from ComputerName and the port, without reading any file.
            Run run = Installer.Action(Dll, "GetAdminServiceLocation", "ComputerName=web01", "CYRALIAADMINWEBSITEPORT=10443",
                "--feature", "CyraliaWebServerFeatures=Absent,Local");

            Assert.Equal("https://web01:10443/CyraliaAdministration/CyraliaAdminService.asmx", run.Properties["ADMINWEBSERVICELOCATION"]);
            Assert.Equal("https://web01:10443/CyraliaWCFServices/CyraliaModifyIndexService.svc", run.Properties["CLWCFSERVICECYRALIAMODIFYINDEXSERVICEURI"]);
        }

        [Fact]
        public void GetAdminServiceLocation_OtherwiseReadsTheConfigurationInTheLogonFolder()
        {
            // The web server feature is already Local and has no pending action. The addresses
            // therefore come from the Value attributes of AdminWebService and ModLucWCFService in
            // the logon folder's Configuration.xml.
            string logon = Installer.NewFolder();
            File.WriteAllText(Path.Combine(logon, "Configuration.xml"),
                "<Configuration><WebServices><AdminWebService Value=\"https://app/Admin.asmx\"/><ModLucWCFService Value=\"https://app/Mod.svc\"/></WebServices></Configuration>");

            Run run = Installer.Action(Dll, "GetAdminServiceLocation", "LOGONPATH=" + logon, "--feature", "CyraliaWebServerFeatures=Local,Unknown");

            Assert.Equal("Success", run.Result);
            Assert.Equal("https://app/Admin.asmx", run.Properties["ADMINWEBSERVICELOCATION"]);
            Assert.Equal("https://app/Mod.svc", run.Properties["WCFSERVICECYRALIAMODIFYINDEXSERVICEURI"]);
        }

        [Fact]
        public void GetAdminServiceLocation_FailsWhenTheFileServerIsNotInstalled()
        {
            // The logon folder is empty and no feature switch is passed, so Configuration.xml is
            // missing; the action fails and writes the reason to the log.
            Run run = Installer.Action(Dll, "GetAdminServiceLocation", "LOGONPATH=" + Installer.NewFolder());

            Assert.Equal("Failure", run.Result);
            Assert.Contains("Configuration.xml does not exist yet - file server not installed?", run.Log);
        }
    }

    /// <summary>056 ClientDeveloperServerCustomActions (manufacturing add-on of the client).</summary>
    public class ClientDeveloperServerTests
    {
        const string Dll = "ClientDeveloperServerCustomActions.dll";

        /// <summary>
        /// Builds an install folder with three definition files: the main one, a manufacturing one
        /// whose Works orders form shares id wo with an older form in the main file, and a legacy
        /// one.
        /// </summary>
        static string InstallWithDefinitions()
        {
            string install = Installer.NewFolder();
            File.WriteAllText(Path.Combine(install, "PortalXMLDefinition.xml"),
                "<portletforms><portletform name=\"Accounts\" id=\"acc\"/><portletform name=\"Works orders (old)\" id=\"wo\"/></portletforms>");
            File.WriteAllText(Path.Combine(install, "MFGPortalXMLDefinition.xml"),
                "<portletforms><portletform name=\"Works orders\" id=\"wo\"><column/></portletform><portletform name=\"Routings\" id=\"rt\"/></portletforms>");
            File.WriteAllText(Path.Combine(install, "LegacyMFGPortalXMLDefinition.xml"),
                "<portletforms><portletform name=\"Legacy BOM\" id=\"lbom\"/></portletforms>");
            return install;
        }

        /// <summary>
        /// Reads form names in document order, so the assertions check order as well as membership.
        /// </summary>
        static string[] Forms(string install)
        {
            return XDocument.Load(Path.Combine(install, "PortalXMLDefinition.xml")).Root.Elements()
                .Select(f => (string)f.Attribute("name")).ToArray();
        }

        [Fact]
        public void SetMFGInstallPath_PointsAtTheDefinitionFilesInTheInstallFolder()
        {
            // Both definition file paths are the install path joined with fixed file names, and
            // the flag property is set to 1.
            Run run = Installer.Action(Dll, "SetMFGInstallPath", "INSTALLPATH=/opt/Client");

            Assert.Equal("/opt/Client/MFGPortalXMLDefinition.xml", run.Properties["MFGPORTALDEFINITIONFILE"]);
            Assert.Equal("/opt/Client/LegacyMFGPortalXMLDefinition.xml", run.Properties["LEGACYMFGPORTALDEFINITIONFILE"]);
            Assert.Equal("1", run.Properties["DEFAULTMFGCLIENTPATHSET"]);
        }

        [Fact]
        public void AddPortalXMLDefinition_ReplacesAndAddsTheManufacturingForms()
        {
            string install = InstallWithDefinitions();

            Run run = Installer.Action(Dll, "AddPortalXMLDefinition", "INSTALLPATH=" + install);

            Assert.Equal("Success", run.Result);
            // Afterwards the older form with id wo is gone, the two manufacturing forms follow
            // Accounts, and the legacy form comes last.
            Assert.Equal(new[] { "Accounts", "Works orders", "Routings", "Legacy BOM" }, Forms(install));
        }

        [Fact]
        public void OnUninstallingCyraliaMFGClient_RemovesTheManufacturingForms()
        {
            string install = InstallWithDefinitions();

            Run run = Installer.Action(Dll, "OnUninstallingCyraliaMFGClient", "INSTALLPATH=" + install);

            Assert.Equal("Success", run.Result);
            // Uninstalling removes the forms of both the manufacturing and the legacy file,
            // including the older form that shares id wo, and leaves only Accounts.
            Assert.Equal(new[] { "Accounts" }, Forms(install));
        }
    }
}
