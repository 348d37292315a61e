/*
 * Tests custom actions of the suite installer DLL: deriving the BI add-in path, checking the
 * prerequisite packages on the installation media, and writing and reading back
 * InstallSettings.xml. The last test runs CreateClientInstallSettings and then
 * LoadClientInstallSettings on the same folder, so the feature selection made by Load is checked
 * against what Create wrote.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Installer.Tests
{
    /// <summary>025 Custom (suite installer; uses 037 IxdaTix).</summary>
    public class CustomTests
    {
        const string Dll = "Custom.dll";

        /// <summary>
        /// These features are all passed to LoadClientInstallSettings as Absent with no action, so
        /// the test can see which ones the action sets to Local. The final count check shows that
        /// the action adds no feature outside this list.
        /// </summary>
        static readonly string[] SuiteFeatures =
        {
            "CyraliaFileServerFeatures", "CyraliaInstallerFeature", "CyraliaWebServerFeatures", "CyraliaClientFeatures",
            "InternetSubmissionsFeature", "eBankingFeature", "SageSupportedBanksFeature", "PayrollSDOInstallFeature",
            "SageReportDesigner2007Feature", "MicrosoftMSCHRT20Feature", "CyraliaTaskLauncherFeatures",
            "RemoteAuthorisationFeatures", "SelfServiceFeatures", "BomFileServerFeatures", "BomWebServicesFeatures",
            "BomClientFeatures", "MFGFileServerFeatures", "MFGWebServicesFeatures", "MFGClientFeatures",
            "CyraliaRetailFileServer", "CyraliaRetailWebServer", "CyraliaRetailClient", "CyraliaBIFileServer",
            "CyraliaContentWeb", "CyraliaBICoreComponent", "CyraliaBIWebServer", "CyraliaClientCore",
            "CyraliaBIExcelAddin", "CyraliaBIAdmin"
        };

        [Fact]
        public void SetBIAddinInstallPath_PutsTheAddinBesideTheInstallFolder()
        {
            // The trailing backslash is dropped and the last folder is replaced by BI Excel
            // Edition beside it, with a trailing backslash kept.
            Run run = Installer.Action(Dll, "SetBIAddinInstallPath", @"INSTALLPATH=C:\Sage\Client\");

            Assert.Equal(@"C:\Sage\BI Excel Edition\", run.Properties["BIEXLADDINPATH"]);
            Assert.Empty(run.Boxes);
        }

        [Fact]
        public void CheckPrerequisitesAvailable_NeedsEveryPackageOnTheMedia()
        {
            string media = Installer.NewFolder();
            // The WSE3_0 folder is left out here and created only between the two runs below.
            foreach (string dir in new[] { "Sage 200 Remote Authorisation", "Sage 200 Self Service", "Sage Secure Gateway Client", "Certificate Utility",
                "vc8redist_x86", "WindowsInstaller3_1", "WindowsServer2003-KB907265-x86-ENU", "WindowsXP_KB907265_x86_ENU" })
                Directory.CreateDirectory(Path.Combine(media, dir));
            foreach (string file in new[] { "setup.exe", "Sage 200 Remote Authorisation/CyraliaRemoteAuthorisation.msi", "Sage 200 Self Service/GarraVo.msi", "Sage Secure Gateway Client/GatewayClientInstaller.msi" })
                File.WriteAllText(Path.Combine(media, file), "");

            // The same media is checked twice. Without WSE3_0 no property is set at all; with it,
            // PREREQUISITES_AVAILABLE becomes 1.
            Run without = Installer.Action(Dll, "CheckPrerequisitesAvailable", "SOURCEDIR=" + media);
            Directory.CreateDirectory(Path.Combine(media, "WSE3_0"));
            Run with = Installer.Action(Dll, "CheckPrerequisitesAvailable", "SOURCEDIR=" + media);

            Assert.Empty(without.Properties);
            Assert.Equal("1", with.Properties["PREREQUISITES_AVAILABLE"]);
        }

        [Fact]
        public void CreateClientInstallSettings_WritesTheUncPathsAndModules()
        {
            // The Installers folder is not created beforehand; the file is later read from it, so
            // the action has to create it.
            string installers = Path.Combine(Installer.NewFolder(), "Installers");

            Run run = Installer.Action(Dll, "CreateClientInstallSettings", "INSTALLERPATH=" + installers, @"LOGONPATH_UNC=\\fs\Sage\Logon",
                @"CERTIFICATEPATH_UNC=\\fs\Sage\Logon\SSLCertificate\", @"SPOOLPATH_UNC=\\fs\Sage\Spool", "INSTALLBI=1");

            Assert.Equal("Success", run.Result);
            // Each Property element must carry exactly one attribute, whose name is the property
            // name and whose value is its value; Single() fails the test otherwise.
            var properties = XDocument.Load(Path.Combine(installers, "InstallSettings.xml")).Root.Elements("Property")
                .Select(p => p.Attributes().Single()).ToDictionary(a => a.Name.LocalName, a => a.Value);
            Assert.Equal("1", properties["INSTALLCLIENT"]);
            Assert.Equal(@"\\fs\Sage\Logon", properties["LOGONPATH"]);
            Assert.Equal("1", properties["INSTALLBI"]);
            // INSTALLRETAIL was not passed yet is written with an empty value. INSTALLCLIENT is
            // written as 1 although it was not passed either.
            Assert.Equal("", properties["INSTALLRETAIL"]);
        }

        [Fact]
        public void LoadClientInstallSettings_ReadsWhatCreateWroteAndSelectsTheClientFeatures()
        {
            string installers = Path.Combine(Installer.NewFolder(), "Installers");
            Installer.Action(Dll, "CreateClientInstallSettings", "INSTALLERPATH=" + installers, @"LOGONPATH_UNC=\\fs\Sage\Logon",
                @"SPOOLPATH_UNC=\\fs\Sage\Spool", "INSTALLMANUFACTURING=1", "INSTALLBI=1");
            // SOURCEDIR points at the same Installers folder that Create wrote to.
            var args = new List<string> { "SOURCEDIR=" + installers };
            foreach (string feature in SuiteFeatures)
                args.AddRange(new[] { "--feature", feature + "=Absent,Unknown" });

            Run run = Installer.Action(Dll, "LoadClientInstallSettings", args.ToArray());

            Assert.Equal(@"\\fs\Sage\Logon", run.Properties["LOGONPATH"]);
            Assert.Equal("1", run.Properties["INSTALLCLIENT"]);
            // The manufacturing and BI flags select the BOM, MFG and BI client features on top of
            // the base client features. The file server, web server and retail features stay
            // Absent.
            var local = run.Features.Where(f => f.Value == "Local").Select(f => f.Key).OrderBy(f => f);
            Assert.Equal(new[] { "BomClientFeatures", "CyraliaBIAdmin", "CyraliaBIExcelAddin", "CyraliaClientCore", "CyraliaClientFeatures",
                "eBankingFeature", "InternetSubmissionsFeature", "MFGClientFeatures", "MicrosoftMSCHRT20Feature",
                "PayrollSDOInstallFeature", "SageReportDesigner2007Feature", "SageSupportedBanksFeature" }, local);
            Assert.Equal(SuiteFeatures.Length, run.Features.Count);
        }
    }
}
