using System;
using System.Data.SqlClient;
using LorriNo;
using Microsoft.AnalysisServices;
using Xunit;

namespace BIAdmin.Tests
{
    /// <summary>022: version checks and cube refresh.</summary>
    public class VersionAndRefreshTests
    {
        [Fact]
        public void AppVersionComesFromTheFourPartInformationalVersion()
        {
            int major, minor, build;
            int aggregate = VersionService.GetAppVersion(out major, out minor, out build);

            Assert.Equal(130100000, aggregate);
            Assert.Equal("5.01.0000", VersionService.CreateProductVersionString(major, minor, build));
        }

        [Fact]
        public void VersionCheckGetsAsFarAsTheWarehouseConnection()
        {
            MMSAPICls api = new MMSAPICls();

            Assert.ThrowsAny<SqlException>(() => api.CheckVersionCompatible(
                "Data Source=127.0.0.1;Initial Catalog=DemoDW;User ID=MMSAdmin;Password=pw;Connect Timeout=1", "DemoDW",
                "Data Source=127.0.0.1;Initial Catalog=DemoData;User ID=MMSAdmin;Password=pw;Connect Timeout=1"));
        }

        [Fact]
        public void RefreshCubesProcessesEveryCubeOfTheAnalysisDatabase()
        {
            Database db = AnalysisDatabase.Create("amo-022", "DemoADB");
            DateTime before = DateTime.Now;

            new MMSAPICls().RefreshCubes("amo-022", "DemoADB");

            foreach (Cube cube in db.Cubes)
            {
                Assert.True(cube.LastProcessed >= before, cube.Name);
            }
        }
    }
}
