/*
 * Runs one database admin job against the database named by the CompanyDatabase connection string.
 * Main checks that a job was given, turns on basic log4net and console tracing, builds the
 * connection data and a builder rooted at the configured RootPath, then dispatches on the first
 * argument. Exceptions from a job are printed with their chain of inner exceptions and give exit
 * code 1; 0 is success and 2 a missing or unknown job. AdminToolBuilder only exposes the base
 * builder's module step so the modules job can run it alone.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using FenraVia.DBEngine.SQL;
using MideRio.Database.SQL;
using MideRio.Database.SQL.Extensions;
using Sage.BI.Database.SQL;
using DBAuth = Sage.BI.Database.SQL.DBAuth;

namespace DatabaseModules.Example
{
    /// <summary>
    /// Does the admin tool's part: builds the connection data from the CompanyDatabase connection
    /// string and calls the builder the way the tool does.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Checked before configuration is read, so usage prints even without a config file.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: DatabaseModules.Example.exe create [year month] | update | test | version | validate | extensions | modules [create|update]");
                return 2;
            }
            log4net.Config.BasicConfigurator.Configure();
            Trace.Listeners.Add(new ConsoleTraceListener());

            // Configuration is read outside the try, so a missing CompanyDatabase entry or
            // RootPath is not reported by the FAILED handler below.
            var cs = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["CompanyDatabase"].ConnectionString);
            var connectData = new DBConnectionData(cs.DataSource, cs.InitialCatalog, cs.UserID, cs.Password, cs.IntegratedSecurity);
            // RootPath is relative to the executable's folder; a setting of ..\Scripts resolves to
            // a Scripts folder beside it.
            string rootPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["RootPath"]));
            var builder = new AdminToolBuilder(rootPath);

            try
            {
                switch (args[0])
                {
                    case "create":
                        // Year and month are taken only when both are given; with just one extra
                        // argument it is ignored and the current year with month 1 is used.
                        int year = args.Length > 2 ? int.Parse(args[1]) : DateTime.Today.Year;
                        int month = args.Length > 2 ? int.Parse(args[2]) : 1;
                        builder.CreateDatabase(connectData, new CyraliaDatabaseCreateArgs(year, month));
                        Console.WriteLine("Created " + connectData.Database + ", version " + builder.GetDBVersion(connectData));
                        break;
                    case "update":
                        Console.WriteLine("Updated " + connectData.Database + " to version " + builder.UpdateDatabase(connectData));
                        break;
                    case "test":
                        Console.WriteLine("Tested " + connectData.Database + ", version " + builder.TestDatabase(connectData));
                        break;
                    case "version":
                        Console.WriteLine(connectData.Database + " version " + builder.GetDBVersion(connectData));
                        break;
                    case "validate":
                        using (SqlConnection connection = DBAuth.NewConnection(connectData))
                        {
                            // Both validators check the same open connection, and each error line
                            // is prefixed with the validator's full type name.
                            IDatabaseUpdateValidator[] validators = { builder, new Sage.Manufacturing.Database.Sql.Cyralia.DBSetup() };
                            foreach (IDatabaseUpdateValidator validator in validators)
                            {
                                foreach (var error in validator.Validate(connection))
                                {
                                    Console.WriteLine(validator.GetType().FullName + ": " + error.ErrorNumber + " " + error.ErrorText);
                                }
                            }
                            Console.WriteLine("Validated " + connectData.Database);
                        }
                        break;
                    case "extensions":
                        ThirdPartyExtensionRunner.CreateNew(builder, connectData.Server, connectData.Database, connectData.User, connectData.Password).Run();
                        Console.WriteLine("Ran the add-in scripts under " + Path.Combine(rootPath, "AddInSQLScripts"));
                        break;
                    case "modules":
                        // Anything other than update as the second argument, or none, runs the
                        // modules in create mode.
                        bool update = args.Length > 1 && args[1] == "update";
                        builder.RunModules(connectData, update ? DatabaseModuleUpdateType.UpdateDatabase : DatabaseModuleUpdateType.Create);
                        Console.WriteLine("Ran the database modules beside " + typeof(DBBuilder).Assembly.Location);
                        break;
                    default:
                        Console.WriteLine("unknown job " + args[0]);
                        return 2;
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("FAILED: " + e.GetType().Name + ": " + e.Message);
                // Walks the whole InnerException chain, printing one line per level.
                for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                {
                    Console.WriteLine("  because " + inner.GetType().Name + ": " + inner.Message);
                }
                return 1;
            }
        }
    }

    /// <summary>The tool's builder; the module scan is a step of create and update, started alone here.</summary>
    internal class AdminToolBuilder : DBBuilder
    {
        public AdminToolBuilder(string rootPath) : base(rootPath)
        {
        }

        /// <summary>
        /// Passes straight through to the base builder's module step, with the flag choosing create
        /// or update.
        /// </summary>
        public void RunModules(DBConnectionData connectData, DatabaseModuleUpdateType flag)
        {
            RunAdditionalModulesScripts(connectData, flag);
        }
    }
}
