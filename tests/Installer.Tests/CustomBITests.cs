/*
 * Drives the BI installer's custom actions through the Installer helper. Feature states, component
 * paths and installed products are simulated with the --feature, --component and --product
 * switches, and message boxes are captured in Run.Boxes. The tests cover feature validation, path
 * trimming and defaults, a text summary of feature changes, the maintenance kind and launch
 * conditions.
 */
using System.IO;
using Xunit;

namespace Installer.Tests
{
    /// <summary>051 Custom (BI installer; MSI.DLL calls answered by the installer shim).</summary>
    public class CustomBITests
    {
        const string Dll = "Custom.BI.dll";
        /// <summary>
        /// These product and component codes are passed as property values and again as the
        /// product,component keys of --component. This lets an action resolve a component's install
        /// path from the codes held in its properties.
        /// </summary>
        const string Suite = "{965F6CAA-CCF6-48CC-A6DB-BEE5EEFB588B}";
        const string Client = "{46A38E56-4283-45b6-A3F0-B0B30CCB66AF}";
        const string Desktop = "{6375BE7A-D872-4742-85CB-142000FCA7DC}";
        const string FileServer = "{8566EB29-1110-4A64-96BF-9B6CC137921A}";
        const string ServerPath = "{55EF661F-5574-45BB-A5D9-6CCF56B3921E}";
        const string PortalGroup = "{714CC8B6-F762-4B20-AF73-8B64A0170F8C}";

        [Fact]
        public void FeatureValidation_AcceptsAnInstalledClientFeatureThatStays()
        {
            // Admin is absent and stays absent, and the Excel add-in is installed and stays
            // installed. For the CLIENT set this counts as a valid selection, and no message box
            // appears.
            Run run = Installer.Action(Dll, "FeatureValidation", "BIFEATURESET=CLIENT",
                "--feature", "CyraliaBIAdmin=Absent,Unknown", "--feature", "CyraliaBIExcelAddin=Local,Unknown");

            Assert.Equal("True", run.Properties["FEATUREVALIDATED"]);
            Assert.Empty(run.Boxes);
        }

        [Fact]
        public void FeatureValidation_WithNoWebServerFeatureSelectedWarns()
        {
            // The core component stays absent and the web server is being removed, so no web
            // feature remains. FEATUREVALIDATED is False, yet the action still returns Success
            // after showing exactly one box.
            Run run = Installer.Action(Dll, "FeatureValidation", "BIFEATURESET=WEBSERVER",
                "--feature", "CyraliaBICoreComponent=Absent,Unknown", "--feature", "CyraliaBIWebServer=Local,Absent");

            Assert.Equal("Success", run.Result);
            Assert.Equal("False", run.Properties["FEATUREVALIDATED"]);
            Assert.Equal(new[] { "[Sage 200 BI Installation] Unable to proceed, please make at least one valid feature selection." }, run.Boxes);
        }

        [Fact]
        public void SetupPath_TrimsOneTrailingBackslash()
        {
            // The value ends in two backslashes; only one is removed.
            Run run = Installer.Action(Dll, "SetupPath", @"INSTALLERPATH=C:\Sage\Installers\\");

            Assert.Equal(@"C:\Sage\Installers\", run.Properties["INSTALLERPATH"]);
        }

        [Fact]
        public void SetDefaultPaths_TakesThePathsFromTheInstalledComponents()
        {
            string root = Installer.NewFolder();
            string client = Path.Combine(root, "Client");
            string settings = Path.Combine(root, "Sage", "Logon", "DesktopSettings");
            Directory.CreateDirectory(settings);
            // The PortalGroup.999.xml file must exist on disk, because PORTALGRP999EXISTS is
            // expected to be set to 1 from it.
            File.WriteAllText(Path.Combine(settings, "PortalGroup.999.xml"), "<portletgroups/>");

            // Each --component maps a product,component pair to a key path. The client exe's
            // folder gives INSTALLPATH, with BOOTSTRAPPER and BI Excel Edition below it. The
            // folder of server.ini gives SERVERPATH, with Installers and Databases below it. The
            // portal group file's folder gives PORTALGROUPXMLFILEPATH.
            Run run = Installer.Action(Dll, "SetDefaultPaths", "PC_CYRALIASUIT=" + Suite, "PC_CYRALIACLIENT=" + Client,
                "CID_CYRALIADESKTOP=" + Desktop, "PC_CYRALIAFILESERVER=" + FileServer, "CID_SERVERPATH=" + ServerPath,
                "CID_PORTALGROUP999XML=" + PortalGroup, "PORTALGRP000EXISTS=1",
                "--component", Client + "," + Desktop + "=" + Path.Combine(client, "Sage200.exe"),
                "--component", Suite + "," + ServerPath + "=" + Path.Combine(root, "Sage", "server.ini"),
                "--component", FileServer + "," + PortalGroup + "=" + Path.Combine(settings, "PortalGroup.999.xml"));

            Assert.Equal("Success", run.Result);
            Assert.Equal(client, run.Properties["INSTALLPATH"]);
            Assert.Equal(Path.Combine(client, "BOOTSTRAPPER"), run.Properties["BOOTSTRAPPER"]);
            Assert.Equal(Path.Combine(client, "BI Excel Edition"), run.Properties["BIEXLADDINPATH"]);
            Assert.Equal(Path.Combine(root, "Sage"), run.Properties["SERVERPATH"]);
            Assert.Equal(Path.Combine(root, "Sage", "Installers"), run.Properties["INSTALLERPATH"]);
            Assert.Equal(Path.Combine(root, "Sage", "Databases"), run.Properties["DATABASEPATH"]);
            Assert.Equal(settings, run.Properties["PORTALGROUPXMLFILEPATH"]);
            Assert.Equal("1", run.Properties["PORTALGRP999EXISTS"]);
            // PORTALGRP000EXISTS is passed in as 1 and comes back null, so the action clears it.
            Assert.Null(run.Properties["PORTALGRP000EXISTS"]);
            Assert.Equal("1", run.Properties["DEFAULTPATHSET"]);
        }

        [Fact]
        public void SetBIInstallationDetails_ListsWhatHappensToEachFeatureByTitle()
        {
            // Each feature is given as name=installed,action,title. Absent→Local gives an Install
            // line that names INSTALLPATH, Local→Unknown gives a Repair line that names
            // BIEXLADDINPATH, and Local→Absent gives a Remove line. The three Absent,Unknown
            // features produce no line, and the lines are joined with \n.
            Run run = Installer.Action(Dll, "SetBIInstallationDetails", "INSTALLPATH=/opt/Client", "BIEXLADDINPATH=/opt/BI", "REPORTSPATH=/srv/Reports",
                "--feature", "CyraliaClientCore=Absent,Local,BI Client Core",
                "--feature", "CyraliaBIExcelAddin=Local,Unknown,BI Excel Add-in",
                "--feature", "CyraliaBIAdmin=Local,Absent,BI Administration",
                "--feature", "CyraliaBIFileServer=Absent,Unknown,BI File Server",
                "--feature", "CyraliaBICoreComponent=Absent,Unknown,BI Core",
                "--feature", "CyraliaBIWebServer=Absent,Unknown,BI Web");

            Assert.Equal("Install BI Client Core to /opt/Client.\nRepair BI Excel Add-in on /opt/BI\nRemove BI Administration from /opt/Client.",
                run.Properties["INSTALLATIONDETAILS"]);
        }

        [Theory]
        [InlineData("OnUninstall", "removed")]
        [InlineData("OnRepair", "repaired")]
        [InlineData("OnChange", "changed")]
        public void MaintenanceActions_RecordTheKindOfMaintenance(string action, string value)
        {
            // No properties are passed, so only the action name decides INSTALLREMOVE.
            Run run = Installer.Action(Dll, action);

            Assert.Equal(value, run.Properties["INSTALLREMOVE"]);
        }

        [Fact]
        public void LaunchConditionCheck_PassesAClientWithExcelAndSetsTheRequirement()
        {
            // The --product switch simulates an installed product. With admin rights and the
            // CLIENT set, no box appears and INSTALLREQUIREMENT receives a single line.
            Run run = Installer.Action(Dll, "LaunchConditionCheck", "ProductName=BI", "ISADMIN=true", "BIFEATURESET=CLIENT",
                "--component", Client + "," + Desktop + "=/opt/Client/Sage200.exe",
                "--product", "{90120000-0020-0409-0000-0000000FF1CE}");

            Assert.Equal("Success", run.Result);
            Assert.Empty(run.Boxes);
            Assert.Equal("- The location where Sage 200 BI Excel Add-in files should be stored.", run.Properties["INSTALLREQUIREMENT"]);
        }

        [Fact]
        public void LaunchConditionCheck_StopsOnAnEarlierVersionFoundThroughItsComponent()
        {
            // A component path is found for the given codes, and the action treats it as an
            // earlier BI install. It ends with UserExit and exit code 2, and its first box
            // explains the abort.
            Run run = Installer.Action(Dll, "LaunchConditionCheck", "ProductName=BI", "ISADMIN=true", "BIFEATURESET=FILESERVER",
                "--component", "{11111111-2222-3333-4444-555555555555},{09C07596-AE10-497D-8402-53F3F82C82EB}=/opt/BI/client.dll");

            Assert.Equal("UserExit", run.Result);
            Assert.Equal(2, run.ExitCode);
            Assert.Equal("[BI setup] Installation of BI aborted.\n\n- Please uninstall earlier version of Sage 200 BI Server/Client prior to the installation of current version.\n",
                run.Boxes[0]);
        }
    }
}
