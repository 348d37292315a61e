/*
 * Tests the file server custom actions of two DLLs. They cover turning local paths into UNC paths
 * on this machine, renaming the folders of a previous install, checking service identities against
 * a simulated directory, filling report keys in Reports.sgk, and merging or removing manufacturing
 * portal groups in PortalGroup.999.xml. Each test builds its own folders under Installer.NewFolder
 * and passes its inputs as NAME=value properties. It reads results from the Run or from the files
 * the action changed. The user svc is expected to exist in Installer.Domain and nobody is not.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Installer.Tests
{
    /// <summary>020 FileServerCustomActions (with 005 Sage.MMS.Report.Keys).</summary>
    public class FileServerTests
    {
        const string Dll = "FileServerCustomActions.dll";

        [Fact]
        public void SetUNCLogonPath_MakesTheLocalPathsUncUnderTheSageShare()
        {
            // The logon path lies under SERVERPATH, so the remainder after SERVERPATH is placed
            // under this machine's share. The spool path is already UNC and is kept as it is, and
            // the machine name is stored too.
            Run run = Installer.Action(Dll, "SetUNCLogonPath", @"LOGONPATH=D:\Sage\Logon", @"SPOOLPATH=\\fs\Spool", @"SERVERPATH=D:\Sage\");

            Assert.Equal(@"\\" + Environment.MachineName + @"\Sage\Logon", run.Properties["LOGONPATH_UNC"]);
            Assert.Equal(@"\\fs\Spool", run.Properties["SPOOLPATH_UNC"]);
            Assert.Equal(Environment.MachineName, run.Properties["MACHINENAME"]);
        }

        [Fact]
        public void BackupServerFiles_RenamesTheFoldersOfTheLastInstallToOld()
        {
            // The server folder holds Reports with a file inside and an existing OldLayouts
            // folder, and the logon folder holds DesktopSettings.
            string server = Installer.NewFolder();
            string logon = Path.Combine(server, "Logon");
            Directory.CreateDirectory(Path.Combine(server, "Reports"));
            File.WriteAllText(Path.Combine(server, "Reports", "r.sly"), "");
            Directory.CreateDirectory(Path.Combine(server, "OldLayouts"));
            Directory.CreateDirectory(Path.Combine(logon, "DesktopSettings"));

            // The logon folder is reached only through the simulated registry value, while
            // SERVERPATH gives the server folder.
            Run run = Installer.Action(Dll, "BackupServerFiles", "SERVERPATH=" + server,
                "--reg", @"HKEY_LOCAL_MACHINE\SOFTWARE\Sage\Cyralia\v2011\FileServerInstaller\LogonPathValue=" + logon);

            Assert.Equal("Success", run.Result);
            // Reports is moved with its contents to OldReports. OldLayouts existed beforehand and
            // is gone afterwards. DesktopSettings under the logon folder becomes
            // OldDesktopSettings.
            Assert.True(File.Exists(Path.Combine(server, "OldReports", "r.sly")));
            Assert.False(Directory.Exists(Path.Combine(server, "Reports")));
            Assert.False(Directory.Exists(Path.Combine(server, "OldLayouts")));
            Assert.True(Directory.Exists(Path.Combine(logon, "OldDesktopSettings")));
        }

        [Fact]
        public void CheckUserCredentials_AcceptsTheBuiltInIdentity()
        {
            // Identity type 1 passes without any domain or user name.
            Run run = Installer.Action(Dll, "CheckUserCredentials", "SERVERIDENTITYTYPE=1");

            Assert.Equal("1", run.Properties["SERVERCREDENTIALSVALID"]);
        }

        [Fact]
        public void CheckUserCredentials_LooksTheUserUpInTheDirectory()
        {
            // For type 2 the two runs differ only in the user name, and they give 1 for the user
            // found and 0 for the one not found.
            Run known = Installer.Action(Dll, "CheckUserCredentials", "SERVERIDENTITYTYPE=2", "SERVERIDENTITYDOMAIN=" + Installer.Domain, "SERVERIDENTITYUSERNAME=svc");
            Run unknown = Installer.Action(Dll, "CheckUserCredentials", "SERVERIDENTITYTYPE=2", "SERVERIDENTITYDOMAIN=" + Installer.Domain, "SERVERIDENTITYUSERNAME=nobody");

            Assert.Equal("1", known.Properties["SERVERCREDENTIALSVALID"]);
            Assert.Equal("0", unknown.Properties["SERVERCREDENTIALSVALID"]);
        }

        [Fact]
        public void InstallRepsgk_FillsTheMissingReportKeys()
        {
            // The file starts with a single type, POPOrder, that has a custom file name.
            string logon = Installer.NewFolder();
            Directory.CreateDirectory(Path.Combine(logon, "menus"));
            string file = Path.Combine(logon, "menus", "Reports.sgk");
            File.WriteAllText(file, "<types><type name=\"POPOrder\"><parameters><parameter name=\"file\">My PO.sly</parameter></parameters></type></types>");

            Run run = Installer.Action(Dll, "InstallRepsgk", "CustomActionData=" + logon);

            Assert.Equal("Success", run.Result);
            // Maps each type name to the text of its first parameter. ToDictionary throws on a
            // repeated name, so this also checks that POPOrder was not added a second time.
            var types = XDocument.Load(file).Root.Elements("type").ToDictionary(t => (string)t.Attribute("name"), t => (string)t.Descendants("parameter").First());
            // The existing POPOrder value is kept, while a missing type such as SOPInvoice is
            // added with its default file name.
            Assert.Equal("My PO.sly", types["POPOrder"]);
            Assert.Equal("SOP Invoice (Single).sly", types["SOPInvoice"]);
        }
    }

    /// <summary>053 FileServerCustomActions (manufacturing add-on).</summary>
    public class FileServerMfgTests
    {
        const string Dll = "FileServerCustomActions.MFG.dll";

        /// <summary>
        /// In PortalGroup.999.xml, Accounts sits beside an older Manufacturing group with id 2. The
        /// manufacturing file starts with a comment node and then holds a new Manufacturing group
        /// with id 20 and Planning. The legacy file holds one group.
        /// </summary>
        static string LogonWithPortalGroups()
        {
            string logon = Path.Combine(Installer.NewFolder(), "Logon");
            string settings = Path.Combine(logon, "DesktopSettings");
            Directory.CreateDirectory(settings);
            File.WriteAllText(Path.Combine(settings, "PortalGroup.999.xml"),
                "<portletgroups><portletgroup id=\"1\" groupname=\"Accounts\"/><portletgroup id=\"2\" groupname=\"Manufacturing\"><portlet name=\"old\"/></portletgroup></portletgroups>");
            File.WriteAllText(Path.Combine(settings, "MFGPortalGroup.xml"),
                "<portletgroups><!-- MFG --><portletgroup id=\"20\" groupname=\"Manufacturing\"><portlet name=\"new\"/></portletgroup><portletgroup id=\"21\" groupname=\"Planning\"/></portletgroups>");
            File.WriteAllText(Path.Combine(settings, "LegacyMFGPortalGroup.xml"),
                "<portletgroups><portletgroup id=\"30\" groupname=\"Legacy MFG\"/></portletgroups>");
            return logon;
        }

        /// <summary>
        /// Returns groupname:id pairs in document order. Elements() yields only elements, so a
        /// comment copied into the file would not show up here.
        /// </summary>
        static string[] Groups(string logon)
        {
            return XDocument.Load(Path.Combine(logon, "DesktopSettings", "PortalGroup.999.xml")).Root.Elements()
                .Select(g => (string)g.Attribute("groupname") + ":" + (string)g.Attribute("id")).ToArray();
        }

        [Fact]
        public void SetMFGFileInstallPath_SetsTheServerPathAndGroupFiles()
        {
            // SERVERPATH is the parent of LOGONPATH with a trailing backslash, and both group file
            // paths lie in the logon path's DesktopSettings folder.
            Run run = Installer.Action(Dll, "SetMFGFileInstallPath", @"LOGONPATH=C:\Sage\Logon\");

            Assert.Equal(@"C:\Sage\", run.Properties["SERVERPATH"]);
            Assert.Equal(Path.Combine(@"C:\Sage\Logon\", "DesktopSettings", "MFGPortalGroup.xml"), run.Properties["MFGPORTALGROUPFILE"]);
            Assert.Equal(Path.Combine(@"C:\Sage\Logon\", "DesktopSettings", "LegacyMFGPortalGroup.xml"), run.Properties["LEGACYMFGPORTALGROUPFILE"]);
            Assert.Equal("1", run.Properties["DEFAULTMFGFILEPATHSET"]);
        }

        [Fact]
        public void SetUNCLogonPath_KeepsUncPathsAndConvertsLocalOnes()
        {
            // A logon path that is already UNC is kept, and the local spool path under SERVERPATH
            // is moved onto this machine's share.
            Run run = Installer.Action(Dll, "SetUNCLogonPath", @"LOGONPATH=\\fs\Sage\Logon", @"SPOOLPATH=C:\Sage\Spool", @"SERVERPATH=C:\Sage\");

            Assert.Equal(@"\\fs\Sage\Logon", run.Properties["LOGONPATH_UNC"]);
            Assert.Equal(@"\\" + Environment.MachineName + @"\Sage\Spool", run.Properties["SPOOLPATH_UNC"]);
        }

        [Fact]
        public void CheckUserCredentials_AcceptsTheBuiltInIdentity()
        {
            // SERVERCREDENTIALSVALID starts as 0 to show that the action overwrites it.
            Run run = Installer.Action(Dll, "CheckUserCredentials", "SERVERIDENTITYTYPE=1", "SERVERCREDENTIALSVALID=0");

            Assert.Equal("1", run.Properties["SERVERCREDENTIALSVALID"]);
        }

        [Fact]
        public void CheckUserCredentials_LooksTheUserUpInTheDirectory()
        {
            Run known = Installer.Action(Dll, "CheckUserCredentials", "SERVERIDENTITYTYPE=2", "SERVERIDENTITYDOMAIN=" + Installer.Domain, "SERVERIDENTITYUSERNAME=svc");
            Run unknown = Installer.Action(Dll, "CheckUserCredentials", "SERVERIDENTITYTYPE=2", "SERVERIDENTITYDOMAIN=" + Installer.Domain, "SERVERIDENTITYUSERNAME=nobody");

            Assert.Equal("1", known.Properties["SERVERCREDENTIALSVALID"]);
            Assert.Equal("0", unknown.Properties["SERVERCREDENTIALSVALID"]);
        }

        [Fact]
        public void ModifyMFGPortalGroupXML_ReplacesAndAddsTheManufacturingGroups()
        {
            string logon = LogonWithPortalGroups();

            Run run = Installer.Action(Dll, "ModifyMFGPortalGroupXML", "LOGONPATH=" + logon);

            Assert.Equal("Success", run.Result);
            // The Manufacturing group with id 2 is replaced by the one with id 20. The ids differ,
            // so the match is by group name. Planning follows, the legacy group is appended, and
            // Accounts stays first.
            Assert.Equal(new[] { "Accounts:1", "Manufacturing:20", "Planning:21", "Legacy MFG:30" }, Groups(logon));
        }

        [Fact]
        public void ModifyMFGPortalGroupXML_FailsWithAMessageOnABrokenGroupFile()
        {
            string logon = LogonWithPortalGroups();
            // The root element is left unclosed, so the file can no longer be parsed.
            File.WriteAllText(Path.Combine(logon, "DesktopSettings", "PortalGroup.999.xml"), "<portletgroups>");

            Run run = Installer.Action(Dll, "ModifyMFGPortalGroupXML", "LOGONPATH=" + logon);

            Assert.Equal("Failure", run.Result);
            // The result is Failure, and the first box starts with empty square brackets followed
            // by the path of the broken file.
            Assert.StartsWith("[] Unable to modify " + Path.Combine(logon, "DesktopSettings", "PortalGroup.999.xml"), run.Boxes[0]);
        }

        [Fact]
        public void OnUninstallingCyraliaMFGFileServer_RemovesTheManufacturingGroups()
        {
            string logon = LogonWithPortalGroups();

            Run run = Installer.Action(Dll, "OnUninstallingCyraliaMFGFileServer", "LOGONPATH=" + logon);

            Assert.Equal("Success", run.Result);
            // Removal drops both Manufacturing groups, Planning and the legacy group, and leaves
            // only Accounts.
            Assert.Equal(new[] { "Accounts:1" }, Groups(logon));
        }

        [Fact]
        public void SetUNCLogonPath_KeepsASpoolPathOnAnotherDrive()
        {
            // A spool path on drive E: is not under SERVERPATH C:\Sage\, so SPOOLPATH_UNC keeps
            // the drive path unchanged.
            Run run = Installer.Action(Dll, "SetUNCLogonPath", @"LOGONPATH=C:\Sage\Logon", @"SPOOLPATH=E:\Spool", @"SERVERPATH=C:\Sage\");

            Assert.Equal(@"E:\Spool", run.Properties["SPOOLPATH_UNC"]);
        }
    }
}
