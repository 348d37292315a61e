using System.Data.SqlClient;
using Microsoft.AnalysisServices;
using Sage.BI.Database.SQL;
using Xunit;

namespace BIAdmin.Tests
{
    /// <summary>031: the data warehouse and analysis database set-up.</summary>
    public class DataWarehouseSetupTests
    {
        [Fact]
        public void AnalysisDatabaseIsBuiltFromTheEmbeddedScriptUnderTheGivenName()
        {
            Database db = AnalysisDatabase.Create("amo-031", "DemoADB");

            Assert.NotNull(db);
            Assert.Equal("DemoADB", db.ID);
            Assert.Equal(AnalysisDatabase.WarehouseConnection, db.DataSources[0].ConnectionString);
            Assert.NotNull(db.Cubes.FindByName("Project Profitability"));
            Assert.Equal(20, db.Dimensions.FindByName("Customer").Hierarchies.Count);
        }

        [Fact]
        public void NewWarehouseGetsAsFarAsTheConnectionToMaster()
        {
            DBSetup setup = new DBSetup();
            setup.DatabaseName = "DemoDW";

            Assert.ThrowsAny<SqlException>(() => setup.CreateNew("127.0.0.1;Connect Timeout=1", "DemoDW", "MMSAdmin", "pw"));
        }
    }
}
