using Microsoft.AnalysisServices;
using Sage.BI.Database.SQL;

namespace BIAdmin.Tests
{
    /// <summary>Builds an analysis database on the AMO stand-in the way the admin utility does (031's XMLA).</summary>
    internal static class AnalysisDatabase
    {
        public const string WarehouseConnection = "Provider=SQLOLEDB.1;Integrated Security=SSPI;Data Source=127.0.0.1;Initial Catalog='DemoDW'";

        public static Database Create(string serverName, string databaseName)
        {
            Server server = new Server();
            server.Connect(serverName);
            new DBSetup().CreateOrUpdateAnalysisServicesDB(server, WarehouseConnection, databaseName);
            return server.Databases.FindByName(databaseName);
        }
    }
}
