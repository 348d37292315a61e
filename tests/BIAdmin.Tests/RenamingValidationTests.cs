using System.Collections;
using Sage.BI.RenamingService;
using Xunit;

namespace BIAdmin.Tests
{
    /// <summary>019: renaming validation on a cube session.</summary>
    public class RenamingValidationTests
    {
        [Fact]
        public void AnalysisCodesRenameHierarchiesAndADuplicateNameIsRefused()
        {
            BICubeSession session = BIRenameService.GetService().DefaultCubeSession;
            SSASRename rename = new SSASRename(session);

            rename.BeginValidation();
            rename.AnalysisCodes.Add("Customer", new ArrayList { "Region", "", "Region" });
            rename.ProcessAnalysisCodes();
            rename.EndValidation();

            BIDimension customer = session.Dimensions.Find(d => d.Name == "Customer");
            Assert.Equal("Region", customer.Hierarchys[0].ResolvedTargetName);
            Assert.True(customer.Hierarchys[1].Deleted);
            Assert.Equal("Analysis Code 3", customer.Hierarchys[2].ResolvedTargetName);
            IBIRenameError error = Assert.Single(rename.RenamingErrors);
            Assert.Same(customer.Hierarchys[2], error.ItemToBeRenamed);
        }

        [Fact]
        public void SessionSurvivesTheXmlRoundTrip()
        {
            BICubeSession session = BIRenameService.GetService().DefaultCubeSession;
            session.Dimensions.Find(d => d.Name == "Product").Attributes[1].RenameTo("Colour", SSASRenameType.SearchCategory);

            BICubeSession copy = BIRenameService.LoadCubeSession(session.ToXMLStringPreserveReference());

            Assert.Equal("Colour", copy.Dimensions.Find(d => d.Name == "Product").Attributes[1].ResolvedTargetName);
            Assert.Equal(session.Cubes.Count, copy.Cubes.Count);
        }
    }
}
