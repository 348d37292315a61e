using System.IO;
using System.Linq;
using System.Xml.Linq;
using Sage.MMS.Report.Keys;
using Xunit;

namespace ReportKeys.Tests
{
    public class REPSGKTests
    {
        static string NewLogonFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "menus"));
            return dir;
        }

        [Fact]
        public void UpdateFile_FillsMissingDefaultsAndKeepsCustomisedLayouts()
        {
            var logon = NewLogonFolder();
            var file = Path.Combine(logon, "menus", "Reports.sgk");
            File.WriteAllText(file,
                "<types><type name=\"POPOrder\"><parameters><parameter name=\"file\">My PO.sly</parameter></parameters></type>" +
                "<type name=\"SOPInvoice\"><parameters><parameter name=\"file\"></parameter></parameters></type></types>");

            new REPSGK().UpdateFile(logon);

            var types = XDocument.Load(file).Root.Elements("type")
                .ToDictionary(t => (string)t.Attribute("name"), t => (string)t.Element("parameters").Element("parameter"));
            Assert.Equal("My PO.sly", types["POPOrder"]);
            Assert.Equal("SOP Invoice (Single).sly", types["SOPInvoice"]);
            Assert.Equal("Sales Ledger Debtors Letter 4.slt", types["DebtorLetterPeriod7"]);
            Assert.Equal(37, types.Count);
        }

        [Fact]
        public void UpdateFile_SavesNothingWhenAllKeysArePresent()
        {
            var logon = NewLogonFolder();
            new REPSGK().UpdateFile(logon);
            var file = Path.Combine(logon, "menus", "Reports.sgk");
            File.SetLastWriteTimeUtc(file, new System.DateTime(2001, 1, 1));

            new REPSGK().UpdateFile(logon);

            Assert.Equal(new System.DateTime(2001, 1, 1), File.GetLastWriteTimeUtc(file));
        }
    }
}
