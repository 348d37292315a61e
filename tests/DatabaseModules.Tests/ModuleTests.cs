/*
 * Exercises the database builder's module and add-in paths against connection data for a server
 * that cannot be reached, so each test checks how far a job gets and how its failure is reported.
 * Company supplies the connection data, the nested Builder exposes the protected module scan, and
 * RunExtensions drives the third-party extension runner from a chosen root path. Validation and
 * module update are checked with a SqlConnection that is never opened. The module's refusal is
 * round-tripped through BinaryFormatter to show that its message survives serialization.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using FenraVia.DBEngine.SQL;
using FenraVia.DBEngine.SQL.Extensions;
using MideRio.Database.SQL;
using MideRio.Database.SQL.Extensions;
using Sage.BI.Database.SQL;
using Sage.Manufacturing.Database.Sql.Exceptions;
using Xunit;

namespace DatabaseModules.Tests
{
    public class ModuleTests
    {
        // No SQL Server here: every job gets as far as opening this connection.
        private static DBConnectionData Company() => new DBConnectionData("127.0.0.1", "DemoCompany", "MMSAdmin", "admin-password");

        /// <summary>
        /// Exists only to reach the protected RunAdditionalModulesScripts; its optional root path
        /// goes to the base builder, which is how RunExtensions points the runner at a folder.
        /// </summary>
        private class Builder : DBBuilder
        {
            public Builder(string rootPath = "") : base(rootPath) { }
            public void Scan(DBConnectionData connectData, DatabaseModuleUpdateType flag) => RunAdditionalModulesScripts(connectData, flag);
        }

        [Fact]
        public void ModuleScanSkipsTheCoreAssembliesAndInvokesAModuleOverItsOwnConnection()
        {
            // Create is passed through as the update type and comes back as the "Create failed"
            // prefix of the message checked below.
            var e = Assert.Throws<Sage.BI.Database.SQL.DBSetupException>(() => new Builder().Scan(Company(), DatabaseModuleUpdateType.Create));

            // The scan loads Sage.*.Database.SQL*.dll beside the builder: the core builder and the engine
            // (031) are excluded, a module (021, 023 or 028) is created and opens its connection.
            Assert.Matches(@"^Create failed: Additional module Sage\.Manufacturing\.(Legacy\.)?Database\.SQL(\.Cyralia)?\.dll could not be invoked\.", e.Message);
            Assert.IsType<SqlException>(e.InnerException);
        }

        [Fact]
        public void ValidateAndModuleUpdateRefuseWithoutAnOpenConnection()
        {
            // A new SqlConnection that is never opened stands for an unavailable connection; both
            // setups must report this rather than run anything.
            using (var closed = new SqlConnection())
            {
                // The core builder reports one error numbered 1 and the manufacturing setup one
                // error with the text below; Assert.Single fails if either returns no errors or
                // several.
                var core = Assert.Single(new DBBuilder().Validate(closed));
                Assert.Equal(1, core.ErrorNumber);
                var manufacturing = Assert.Single(new Sage.Manufacturing.Database.Sql.Cyralia.DBSetup().Validate(closed));
                Assert.Equal("The update cannot be performed as a valid connection is not available.", manufacturing.ErrorText);

                // The module's update checks its prerequisites before running any script.
                Assert.Throws<UpdatePrerequisiteNotMetException>(() => new Sage.Manufacturing.Database.Sql.Cyralia.DBSetup().Update(closed));
            }
        }

        private static void RunExtensions(string rootPath)
        {
            DBConnectionData c = Company();
            // Only the server, database, user and password fields of the connection data are
            // handed to the runner.
            ThirdPartyExtensionRunner.CreateNew(new Builder(rootPath), c.Server, c.Database, c.User, c.Password).Run();
        }

        [Fact]
        public void ExtensionRunnerReadsExtensionsXmlAndOpensItsTransaction()
        {
            // A root path with no AddInSQLScripts folder means there are no add-ins.
            RunExtensions(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));

            // A valid Extensions.xml gets as far as the add-in's transaction on the company database.
            string addIns = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "AddIns");
            // The folder is resolved from the test run's base directory, so its Extensions.xml
            // must be present there for the run to reach SQL.
            Assert.Throws<SqlException>(() => RunExtensions(addIns));
        }

        [Fact]
        public void ExtensionRunnerReportsAnUnreadableExtensionsXml()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "AddInSQLScripts"));
            try
            {
                // The XML is cut off with its elements unclosed, so it cannot be parsed, and the
                // runner reports it as an ExtensionsScriptException with the prefix asserted
                // below.
                File.WriteAllText(Path.Combine(root, "AddInSQLScripts", "Extensions.xml"), "<Extensions><Extension Name=\"Acme\"><Script File=\"Acme/1.sql\"/>");
                var e = Assert.Throws<ExtensionsScriptException>(() => RunExtensions(root));
                Assert.StartsWith("Error in Extensions.xml file: ", e.Message);
            }
            finally
            {
                // Removes the temporary root and everything written under it, even when the
                // assertion fails.
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void ModuleUpdateRefusalCrossesASerializationBoundaryWithItsReason()
        {
            using (var closed = new SqlConnection())
            {
                var refused = Assert.Throws<UpdatePrerequisiteNotMetException>(() => new Sage.Manufacturing.Database.Sql.Cyralia.DBSetup().Update(closed));

                var stream = new MemoryStream();
                // The exception is written out and read back as a new object, so the assertion
                // below sees only what its serialization carries.
                new BinaryFormatter().Serialize(stream, refused);
                stream.Position = 0;
                var copy = (UpdatePrerequisiteNotMetException)new BinaryFormatter().Deserialize(stream);

                // This message differs from the ErrorText that Validate reports for the same
                // closed connection.
                Assert.Equal("The update cannot be performed as the Prerequisite check returned errors.", copy.Message);
            }
        }
    }
}
