using System.IO;
using System.Xml;
using LorriNo;
using Xunit;

namespace BIAdmin.Tests
{
    /// <summary>032: the BI settings file (load, save, conversion of the old file, company renames).</summary>
    public class BISettingsTests
    {
        private static string OldSettingsFile
        {
            get { return Path.Combine(Path.GetDirectoryName(TestEnvironment.SettingsFile), "settings.xml"); }
        }

        public BISettingsTests()
        {
            File.Delete(TestEnvironment.SettingsFile);
            File.Delete(OldSettingsFile);
        }

        [Fact]
        public void SavedSettingsLoadBackForTheCompany()
        {
            BISettings settings = new BISettings("Demo Data", "1");
            settings.LoadSettings();
            settings.DataWarehouseName = "DemoDW";
            settings.CubeDatabaseName = "DemoADB";
            Assert.True(settings.UpdateSettings());

            BISettings reloaded = new BISettings("Demo Data", "1");
            reloaded.LoadSettings();

            Assert.Equal("DemoDW", reloaded.DataWarehouseName);
            Assert.Equal("DemoADB", reloaded.CubeDatabaseName);
        }

        [Fact]
        public void OldSettingsFileIsConvertedToCompanyNumbers()
        {
            File.WriteAllText(OldSettingsFile, "<CyraliaBI><Company Name=\"Demo Data\"><DataWarehouse Name=\"OldDW\"/></Company></CyraliaBI>");

            new BISettings("Demo Data", "1");

            Assert.False(File.Exists(OldSettingsFile));
            XmlDocument doc = new XmlDocument();
            doc.Load(TestEnvironment.SettingsFile);
            Assert.Equal("1", ((XmlElement)doc.SelectSingleNode("/CyraliaBI/Company[@Name='Demo Data']")).GetAttribute("CompanyNumber"));
        }

        [Fact]
        public void CompanyRenamedInTheHostIsRenamedInTheFile()
        {
            File.WriteAllText(TestEnvironment.SettingsFile, "<CyraliaBI><Company CompanyNumber=\"1\" Name=\"Old Name\"/></CyraliaBI>");

            new BISettings("Demo Data", "1");

            XmlDocument doc = new XmlDocument();
            doc.Load(TestEnvironment.SettingsFile);
            Assert.Equal("Demo Data", ((XmlElement)doc.SelectSingleNode("/CyraliaBI/Company[@CompanyNumber='1']")).GetAttribute("Name"));
        }
    }
}
