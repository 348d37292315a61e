/*
 * Exercises the conversion plug-in's metadata handling against a saved native metadata XML that is
 * copied from the test data folder into the plug-in's folder. The tests check the key criteria
 * built per report type and the amend, override and removal rules applied to criteria, joins and
 * lookups. The last test deletes that copy and expects the plug-in to turn to the native library,
 * which fails with DllNotFoundException. Tests that need the copy call UseSavedCopy first, because
 * the deleting test may already have run.
 */
using System;
using System.IO;
using System.Linq;
using MMSPCRep.dll.Conversion;
using Xunit;

namespace BIClient.Tests
{
    /// <summary>038: the conversion plug-in as the host's framework (stand-in) loads it.</summary>
    public class ConversionTests
    {
        // The saved copy of the native metadata sits beside the plug-in.
        static readonly string SavedCopy = Path.Combine(Path.GetDirectoryName(typeof(NativeXML).Assembly.Location), "MMSPCREP.Native.XML");

        /// <summary>
        /// Overwrite is true, so every test that needs metadata starts from the same file even
        /// after another test deleted or replaced it.
        /// </summary>
        static void UseSavedCopy()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "MMSPCREP.Native.XML"), SavedCopy, true);
        }

        [Fact]
        public void EachReportTypeGetsItsKeyCriteria()
        {
            UseSavedCopy();
            var report = new ConvertReport();
            // Renders a report type's criteria as "Name=Expression" pairs joined by ", ", in the
            // order CreateKeyCriteria returns them; a type with no criteria gives "".
            Func<int, string> keys = type => string.Join(", ", report.CreateKeyCriteria(type).Select(c => c.Name + "=" + c.Expression));

            // Ten report types come from the converter's XML; the checks below sample them, with
            // 8005 and 8001 getting no key criteria.
            Assert.Equal(10, new ConverterXML().ReportTypes.Count);
            Assert.Equal("Project Item=PCProjectItems.PCProjectItemID", keys(8006));
            string byProjectClaimAndTime = "Project Item=PCProjectItems.PCProjectItemID, Claim Sheet=TSClaimSheets.TSClaimSheetID, Time Record=TSTimeRecords.TSTimeRecordID";
            // Types 8010, 8011 and 8007 share the same three criteria in the same order.
            Assert.Equal(byProjectClaimAndTime, keys(8010));
            Assert.Equal(byProjectClaimAndTime, keys(8011));
            Assert.Equal(byProjectClaimAndTime, keys(8007));
            Assert.Equal("Bill=BLBills.BLBillID", keys(8004));
            Assert.Equal("", keys(8005));
            Assert.Equal("", keys(8001));
        }

        [Fact]
        public void AmendAndOverrideRulesApplyToTheNativeMetadata()
        {
            UseSavedCopy();
            var native = new ConverterXML().NativeXML;

            // Criterion 905 and 903 variable names, the join type of 303 and the rewritten keys of
            // 370 are read from the loaded metadata, so they show the rules applied after the file
            // was read.
            Assert.Equal("BillNumber", native.Criteria.Single(c => c.ID == 905).VariableName);
            Assert.Equal("RPPROJECTCODE", native.Criteria.Single(c => c.ID == 903).VariableName);

            Assert.Equal(1, native.Joins.Single(j => j.ID == 303).JoinType);
            var status = native.Joins.Single(j => j.ID == 370);
            Assert.Equal("TSCategoryComponents.TSCategoryCompStatusID>TSCategoryCompStatusTypes.TSCategoryStatusTypeID",
                status.ParentTable + "." + status.ParentKey + ">" + status.ChildTable + "." + status.ChildKey);
            var bill = native.Joins.Single(j => j.ID == 304);
            Assert.Equal("BLBills 2", bill.ParentTable + " " + bill.JoinType);
            Assert.DoesNotContain(native.Joins, j => j.ID == 58);   // joins a drill table

            var project = native.Lookups.Single(l => l.ID == 12);
            // Table, column, name and filter joined with spaces: the filter keeps the condition on
            // the project item type.
            Assert.Equal("PCProjectItems Code Title PCProjectItems.PCProjectItemTypeID = 0",
                string.Join(" ", project.Table, project.Column, project.Name, project.Filter));
            Assert.Equal("BLBills", native.Lookups.Single(l => l.ID == 14).Table);
            Assert.DoesNotContain(native.Lookups, l => l.ID == 26);  // looks up a fake table
        }

        [Fact]
        public void WithoutASavedCopyTheMetadataIsReadFromTheNativeDll()
        {
            File.Delete(SavedCopy);

            // Without the copy, the first CreateKeyCriteria call goes to the native library, and
            // the exception message names it.
            var ex = Assert.Throws<DllNotFoundException>(() => new ConvertReport().CreateKeyCriteria(8006));
            Assert.Contains("MMSPCREP.DLL", ex.Message);
            // The failed load must not leave a file behind at the copy's path.
            Assert.False(File.Exists(SavedCopy));
        }
    }
}
