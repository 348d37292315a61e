using System;
using System.Collections;
using BICubeUpdate;
using Microsoft.AnalysisServices;
using Sage.BI.RenamingService;
using Xunit;

namespace BIAdmin.Tests
{
    /// <summary>024: cube structure updates on the analysis database.</summary>
    public class CubeStructureTests
    {
        [Fact]
        public void AnalysisCodesBecomeTheDimensionsHierarchiesAndTheCubeIsProcessed()
        {
            Database db = AnalysisDatabase.Create("amo-024", "DemoADB");
            BIDatabase biDatabase = new BIDatabase("amo-024", "DemoADB");
            biDatabase.BICubeSession = BIRenameService.GetService().DefaultCubeSession;
            biDatabase.Connect();
            DateTime before = DateTime.Now;

            bool changed = biDatabase.SetAnalysisCodes("Customer", "DWHCustomer", new ArrayList { "Region", "Sales/Rep" });
            biDatabase.UpdateCube("Sales");

            Dimension customer = db.Dimensions.FindByName("Customer");
            Assert.True(changed);
            Assert.Equal(2, customer.Hierarchies.Count);
            Assert.Equal("Sales_Rep", customer.Hierarchies[1].Name);
            Assert.Equal("Analysis Code 2", customer.Hierarchies[1].ID);
            Assert.Equal("Analysis Code2", customer.Hierarchies[1].Levels[1].SourceAttributeID);
            Assert.Equal("Sales_Rep", biDatabase.BICubeSession.Dimensions.Find(d => d.Name == "Customer").Hierarchys[1].ResolvedTargetName);
            Assert.True(db.Cubes.FindByName("Sales").LastProcessed >= before);
        }

        [Fact]
        public void SearchCategoriesReplaceTheProductAttributes()
        {
            Database db = AnalysisDatabase.Create("amo-024s", "DemoADB");
            BIDatabase biDatabase = new BIDatabase("amo-024s", "DemoADB");
            biDatabase.BICubeSession = BIRenameService.GetService().DefaultCubeSession;
            biDatabase.Connect();
            ArrayList categories = new ArrayList { "Colour", "Size", "", "", "", "", "", "", "", "" };

            biDatabase.SetSearchCategories("Product", "dbo_DWHProduct", categories);

            Dimension product = db.Dimensions.FindByName("Product");
            Assert.Equal("Colour", product.Attributes.Find("Search Category Value1").Name);
            Assert.Equal("Size", product.Attributes.Find("Search Category Value2").Name);
            Assert.Null(product.Attributes.Find("Search Category Value3"));
        }

        [Fact]
        public void SearchCategoriesReplaceTheProductAttributesWithoutACubeSession()
        {
            Database db = AnalysisDatabase.Create("amo-024n", "DemoADB");
            BIDatabase biDatabase = new BIDatabase("amo-024n", "DemoADB");
            biDatabase.Connect();
            ArrayList categories = new ArrayList { "Colour", "Size", "", "", "", "", "", "", "", "" };

            Assert.True(biDatabase.SetSearchCategories("Product", "dbo_DWHProduct", categories));

            Dimension product = db.Dimensions.FindByName("Product");
            Assert.Equal("Colour", product.Attributes.Find("Search Category Value1").Name);
            Assert.Equal("Size", product.Attributes.Find("Search Category Value2").Name);
        }
    }
}
