/*
 * Creates and upgrades a company SQL Server database from SQL scripts embedded in this assembly,
 * sets up the two application logins, and hands over to module assemblies found beside it.
 * CreateDatabase runs the create scripts in a fixed order, fills in year and month placeholders,
 * inserts two years of accounting periods, writes the product version and then repairs logins.
 * UpdateDatabase applies each numbered update script that is not below the version stored in
 * SYSSetting and writes that script's number back as the version. It then rewrites the product
 * version and runs third-party extensions. Both paths end by loading matching module DLLs and
 * calling their IDatabaseUpdate types, and most failures reach callers as DBSetupException.
 */
using FenraVia.DBEngine.SQL;
using Sage.Common.Logging;
using Sage.Common.Extensions;
using MideRio.Database.SQL.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
// The engine layer's connection, script and login helpers are 031's; FenraVia.DBEngine.SQL.DBAuth
// (the admin tool stand-in) holds only the two it lacks.
using Sage.BI.Database.SQL;
using DBAuth = Sage.BI.Database.SQL.DBAuth;

namespace MideRio.Database.SQL
{
    /// <summary>
    /// RootPath is passed to the password lookup for both application logins, so it should be set,
    /// through the constructor or the property, before creating, testing or updating a database.
    /// </summary>
    public class DBBuilder: IDatabaseMaintenance, IDatabaseUpdateValidator
    {

        #region Properties
        /// <summary>
        /// Resource prefix for create scripts, the namespace plus ".SqlScripts.", which is passed
        /// with a bare script name to the resource reader in GetSQLFromScriptName.
        /// </summary>
        private string CreateScriptResPath
        {
            [DebuggerStepThrough]
            get
            {
                return typeof ( DBBuilder ).Namespace + ".SqlScripts.";
            }
        }
        /// <summary>
        /// Resource prefix for update scripts. GetUpdateScripts builds its match pattern from it,
        /// and the Development.sql resource name is formed by appending to it.
        /// </summary>
        private string UpdateScriptResPath
        {
            [DebuggerStepThrough]
            get
            {
                return typeof ( DBBuilder ).Namespace + ".UpdateScripts" + ".";
            }
        }
        /// <summary>
        /// Read by both login-repair methods as the second argument of GetUserPassword; it defaults
        /// to an empty string.
        /// </summary>
        public string RootPath{get{return _oRootPath;}set{_oRootPath=value;}}
        #endregion

        #region Variables
        private ILogger _logger = LoggingManager.GetLoggerForCurrentType ();
        protected string _oRootPath="";
        /// <summary>
        /// File names skipped by the module scan in InvokeAdditionalSqlAssembly; they are compared
        /// against FileInfo.Name with StringCollection.Contains, so only an exact, case-sensitive
        /// file name is excluded.
        /// </summary>
        private StringCollection _excludedAssemblies=new StringCollection ();
        #endregion

        /// <summary>
        /// Every instance starts with the exclusion list filled, since the path-taking constructor
        /// chains to this one.
        /// </summary>
        public DBBuilder ()
        {
            PopulateExcludedAssemblies ();
        }

        public DBBuilder ( System.String rootPath )
            : this ()
        {
            _oRootPath = rootPath;
        }
        /// <summary>
        /// Clears before adding, so calling this again leaves exactly these six names rather than
        /// duplicates.
        /// </summary>
        protected void PopulateExcludedAssemblies ()
        {
            _excludedAssemblies.Clear ();
            _excludedAssemblies.AddRange ( new String[] { "MideRio.Database.SQL.dll","Sage.MMS.Database.SQL.dll" , "Sage.Common.Database.SQL.dll" , "Sage.Common.Database.SQL.UnitTests.dll" , "FenraVia.SAA.Database.SQL.dll" , "Sage.BI.Database.SQL.dll" } );
        }

        #region IDatabaseMaintenance Implementation

        /// <summary>
        /// Accepts only CyraliaDatabaseCreateArgs, because the year and month it carries drive the
        /// placeholder scripts and the accounting periods.
        /// </summary>
        public void CreateDatabase ( DBConnectionData connectData , DatabaseCreateArgs createArgs )
        {
            try
            {
                // A null createArgs also fails this cast and ends in the same exception, which is
                // then wrapped by the general catch below.
                CyraliaDatabaseCreateArgs lCreateArgs = createArgs as CyraliaDatabaseCreateArgs;
                if ( lCreateArgs == null )
                {
                    throw new Exception ( "CreateDatabase: parameter 'createArgs' needs to be of type CyraliaDatabaseCreateArgs" );
                }

                NewDatabaseSilent ( connectData , lCreateArgs.CurrentYear , lCreateArgs.CurrentMonth );
            }
            catch ( DBSetupException )
            {
                throw;
                
            }
            catch ( Exception ex )
            {
                // DBSetupException instances pass through unchanged above; any other failure is
                // wrapped here so callers see a single exception type.
                throw new DBSetupException ( "Database creation failed." , ex );
            }
        }

        /// <summary>
        /// Returns the version read by GetDBVersionSilent after the update, which checks again that
        /// the database exists; the version string returned by UpdateDatabaseSilent is not used.
        /// </summary>
        public string UpdateDatabase ( DBConnectionData connectData )
        {
            try
            {
                UpdateDatabaseSilent ( connectData );
                return GetDBVersionSilent ( connectData );
            }
            catch ( DBSetupException )
            {
                throw;
            }
            catch ( Exception ex )
            {
                throw new DBSetupException ( "Database update failed." , ex );
            }
        }

        /// <summary>
        /// Confirms the database exists, repairs the main login and then the read-only login, and
        /// returns the stored version as a string. Unlike TestDatabaseSilent, any exception in the
        /// login step is turned into the connection-advice message.
        /// </summary>
        public string TestDatabase ( DBConnectionData connectData )
        {
            // check database exists
            try
            {
                bool lExists = DBUtils.CheckDbExists ( connectData );
                if ( !lExists )
                {
                    throw new DBSetupException ( "'" + connectData.Database + "' database does not exist." );
                }
            }
            catch ( DBSetupException )
            {
                throw;
            }
            catch ( Exception ex )
            {
                throw new DBSetupException ( "Unexpected error occured while checking database existence." , ex );
            }

            // we already have MMSAdmin database access inside this command, so we can assume connectData is for MMSAdmin DAtabase
            try
            {
                // The read-only login is repaired only when the main repair returns true; false
                // comes only from a failed password update.
                bool lUpdated = FixMMSUserAccount ( connectData );
                if ( lUpdated )
                {
                    FixMMSReadOnlyUserAccount ( connectData );
                }
            }
            catch ( Exception ex )
            {
                throw new DBSetupException ( "Unable to connect to server, please check server name is valid and the MMSAdmin user exists. If both are valid, please check the server authentication is to Mixed Authentication mode." , ex );
            }


            return GetDBVersion ( connectData );
        }


        /// <summary>
        /// Wraps every failure, including the -1 case turning into a string, in DBSetupException.
        /// </summary>
        public string GetDBVersion ( DBConnectionData connectData )
        {
            try
            {
                int ver = GetDatabaseVersion ( connectData );
                return FenraVia.DBEngine.SQL.Internals.VersionInt2String ( ver );
            }
            catch ( Exception ex )
            {
                throw new DBSetupException ( "Getting the database version failed." , ex );
            }
        }
        #endregion

        #region IDatabaseUpdateValidator implementation
        /// <summary>
        /// Delegates to UpdatePrerequisitesCheck on the caller's open connection; this class adds
        /// no checks of its own.
        /// </summary>
        public List<FenraVia.AdminAPI.ResultError> Validate ( System.Data.IDbConnection dbConnection )
        {
            UpdatePrerequisitesCheck checker = new UpdatePrerequisitesCheck ( dbConnection );
            return checker.PerformCheck ();
        }
        #endregion //IDatabaseUpdateValidator implementation

        #region protected and private functions

        

        /// <summary>
        /// Runs at the start of every core update. Only SqlException is translated into the
        /// connection-advice message here; other exceptions propagate unchanged.
        /// </summary>
        protected string TestDatabaseSilent ( DBConnectionData connectData )
        {
            // check database exists
            try
            {
                bool lExists = DBUtils.CheckDbExists ( connectData );
                if ( !lExists )
                {
                    throw new DBSetupException ( "'" + connectData.Database + "' database does not exist." );
                }
            }
            catch ( System.Data.SqlClient.SqlException ex )
            {
                throw new DBSetupException ( "Unable to connect to server, please check server name is valid and the MMSAdmin user exists. If both are valid, please check the server authentication is to Mixed Authentication mode." , ex );
            }

            // we already have MMSAdmin database access inside this command, so we can assume connectData is for MMSAdmin Database
            try
            {
                bool lUpdated = FixMMSUserAccount ( connectData );
                if ( lUpdated )
                {
                    FixMMSReadOnlyUserAccount ( connectData );
                }
            }
            catch ( System.Data.SqlClient.SqlException ex )
            {
                throw new DBSetupException ( "Unable to connect to server, please check server name is valid and the MMSAdmin user exists. If both are valid, please check the server authentication is to Mixed Authentication mode." , ex );
            }


            return GetDBVersion ( connectData );
        }

        /// <summary>
        /// sqlScriptPath is a full resource name, as produced by GetUpdateScripts, so no prefix is
        /// added.
        /// </summary>
        protected void RunUpdateSQLScript ( System.Data.SqlClient.SqlCommand cmd , string sqlScriptPath )
        {
            string sql = DBUtils.ReadSQLScriptFromResource ( typeof ( DBBuilder ).Assembly , sqlScriptPath );
            RunSQLScript ( cmd , sql , sqlScriptPath );
        }

        /// <summary>
        /// Looks the name up under the create-script prefix and runs it on the caller's command, so
        /// it joins any transaction set on that command.
        /// </summary>
        protected void RunCreateSQLScript ( System.Data.SqlClient.SqlCommand cmd , string scriptName )
        {
            string sql = GetSQLFromScriptName ( scriptName );
            RunSQLScript ( cmd , sql , scriptName );
        }

        /// <summary>
        /// Runs a create script on its own connection built from connectData, outside any
        /// transaction.
        /// </summary>
        protected void RunCreateSQLScript ( MMSSQLScriptsEnum eMMSSqlScript , DBConnectionData connectData )
        {
            string scriptName = GetScriptNameFromEnum ( eMMSSqlScript );

            string sql = GetSQLFromScriptName ( scriptName );

            RunSQLScript ( connectData , sql , scriptName );
        }

        /// <summary>
        /// Same as the plain overload, but the script text passes through FormatSQLScript first so
        /// its year, month and February-end tokens are filled in.
        /// </summary>
        protected void RunCreateSQLScript ( MMSSQLScriptsEnum eMMSSqlScript , DBConnectionData connectData , int curYear , int curMonth )
        {
            string scriptName = GetScriptNameFromEnum ( eMMSSqlScript );

            string sql = GetSQLFromScriptName ( scriptName );

            sql = FormatSQLScript ( sql , curYear , curMonth );

            RunSQLScript ( connectData , sql , scriptName );
        }

        /// <summary>
        /// Every failure is rethrown as DBSetupException naming the script and the command's
        /// database and server; scriptName is used only for that message.
        /// </summary>
        private void RunSQLScript ( System.Data.SqlClient.SqlCommand cmd , string sql , string scriptName )
        {
            try
            {
                DBUtils.RunSQLScript ( cmd , sql );
            }
            catch ( Exception ex )
            {
                string msg = string.Format ( "Failed to run SQL script '{0}' against company dataset '{1}' on server '{2}'." , scriptName , cmd.Connection.Database , cmd.Connection.DataSource );
                throw new DBSetupException ( msg , ex );
            }
        }

        /// <summary>
        /// Same wrapping as the command overload, with database and server taken from connectData.
        /// </summary>
        private void RunSQLScript ( DBConnectionData connectData , string sql , string scriptName )
        {
            try
            {
                DBUtils.RunSQLScript ( connectData , sql );
            }
            catch ( Exception ex )
            {
                string msg = string.Format ( "Failed to run SQL script '{0}' against company dataset '{1}' on server '{2}'." , scriptName , connectData.Database , connectData.Server );
                throw new DBSetupException ( msg , ex );
            }
        }

        private string GetSQLFromScriptName ( string scriptName )
        {
            return DBUtils.ReadSQLScriptFromResource ( typeof ( DBBuilder ).Assembly , scriptName , CreateScriptResPath );
        }

        /// <summary>
        /// Maps an enum member to its script name through EnumToText with FileNameAttribute.
        /// </summary>
        private string GetScriptNameFromEnum ( MMSSQLScriptsEnum eMMSSqlScript )
        {
            return FenraVia.DBEngine.SQL.Internals.EnumToText ( eMMSSqlScript , typeof ( FileNameAttribute ) );
        }

        /// <summary>
        /// Replaces plain-text tokens in a script with values derived from curYear and curMonth.
        /// The month is inserted without padding, so month 4 becomes "4".
        /// </summary>
        protected string FormatSQLScript ( string sql , int curYear , int curMonth )
        {
            string modSql = string.Empty;

            string month = curMonth.ToString ();

            string yearPrior2 = ( curYear - 2 ).ToString ();
            string yearPrior1 = ( curYear - 1 ).ToString ();
            string yearCurrent = curYear.ToString ();

            // Obtain Leap Year values for Feb end
            string febendpp = new DateTime ( curYear - 2 , 2 , DateTime.DaysInMonth ( curYear - 2 , 2 ) ).ToShortDateString ();
            // Each February end is built from DaysInMonth, so a leap year gives the 29th and other
            // years the 28th; ToShortDateString follows the current culture, so the text format
            // depends on the machine's settings.
            string febendp = new DateTime ( curYear - 1 , 2 , DateTime.DaysInMonth ( curYear - 1 , 2 ) ).ToShortDateString ();
            string febendc = new DateTime ( curYear , 2 , DateTime.DaysInMonth ( curYear , 2 ) ).ToShortDateString ();

            string yearNext = ( curYear + 1 ).ToString ();

            modSql = sql.Replace ( "MMMM" , month );
            // Order matters: "yyyypp" must be replaced before "yyyyp", which is its prefix, or
            // "yyyypp" would become the prior year followed by a stray "p".
            modSql = modSql.Replace ( "yyyypp" , yearPrior2 );
            modSql = modSql.Replace ( "yyyyp" , yearPrior1 );
            modSql = modSql.Replace ( "yyyyc" , yearCurrent );
            modSql = modSql.Replace ( "yyyyn" , yearNext );
            // Likewise "febendpp" is replaced before "febendp" for the same prefix reason.
            modSql = modSql.Replace ( "febendpp" , febendpp );
            modSql = modSql.Replace ( "febendp" , febendp );
            modSql = modSql.Replace ( "febendc" , febendc );

            return modSql;
        }

        /// <summary>
        /// Each create step opens its own connection, and the order follows data dependencies: data
        /// types, then tables, then seed rows, then the periods that need the financial years.
        /// </summary>
        protected void NewDatabaseSilent ( DBConnectionData connectData , int iCurrentYear , int iCurrentMonth )
        {
            DBUtils.CreateDatabase ( connectData );

            // lRet starts true and nothing changes it before the check below, so login repair
            // always runs on a new database; its final value is not used.
            bool lRet = true;

            RunCreateSQLScript ( MMSSQLScriptsEnum.CreateDataTypes , connectData );
            RunCreateSQLScript ( MMSSQLScriptsEnum.sqldefinition , connectData );

            RunCreateSQLScript ( MMSSQLScriptsEnum.insertstatements , connectData );

            RunCreateSQLScript ( MMSSQLScriptsEnum.InsertSYSTaxRate , connectData );

            // Tax periods, financial years and settings are the scripts that carry year or month
            // tokens, so only they use the formatting overload.
            RunCreateSQLScript ( MMSSQLScriptsEnum.InsertSetupTaxPeriods , connectData , iCurrentYear , iCurrentMonth );

            RunCreateSQLScript ( MMSSQLScriptsEnum.InsertFinancialYears , connectData , iCurrentYear , iCurrentMonth );

            // Month and year are passed in this order to match InsertAccountingPeriods'
            // (startMonth, startYear) signature.
            InsertAccountingPeriods ( connectData , iCurrentMonth , iCurrentYear );

            RunCreateSQLScript ( MMSSQLScriptsEnum.InsertNLBudgets , connectData );

            RunCreateSQLScript ( MMSSQLScriptsEnum.InsertCounter , connectData );

            RunCreateSQLScript ( MMSSQLScriptsEnum.InsertSYSCurrency , connectData );

            RunCreateSQLScript ( MMSSQLScriptsEnum.InsertSettings , connectData , iCurrentYear , iCurrentMonth );
            // Writes the assembly's product version, not a script number, into SYSSETTING, so a
            // new database starts at the current release.
            UpdateDatabaseVersion ( connectData );

            if ( lRet )
            {
                lRet = FixMMSUserAccount ( connectData );
                if ( lRet )
                {
                    lRet = FixMMSReadOnlyUserAccount ( connectData );
                }
            }

            // Module assemblies are called with Create only after the core schema, version and
            // logins are in place.
            RunAdditionalModulesScripts ( connectData , DatabaseModuleUpdateType.Create );
        }

        /// <summary>
        /// Core scripts run first; modules run only if the core update finished without throwing.
        /// </summary>
        protected string UpdateDatabaseSilent ( DBConnectionData connectData )
        {

            _logger.Info ( "Beginning core company update." );
            UpdateDatabasePrivate ( connectData );
            _logger.Info ( "Finished core company update." );
            RunAdditionalModulesScripts ( connectData , DatabaseModuleUpdateType.UpdateDatabase );

            int vers = GetDatabaseVersion ( connectData );
            return FenraVia.DBEngine.SQL.Internals.VersionInt2String ( vers );
        }

        /// <summary>
        /// Applies embedded update scripts in sorted order over a single connection, then the
        /// development script, then grants, the product version and third-party extensions.
        /// </summary>
        private void UpdateDatabasePrivate ( DBConnectionData connectData )
        {
            // Fails early if the database is missing and repairs the logins before any script
            // runs.
            TestDatabaseSilent ( connectData );

            using ( System.Data.SqlClient.SqlConnection cn = DBAuth.NewConnection ( connectData ) )
            {
                // Get the current database version scripts have already been applied
                int currentVers = GetDatabaseVersion ( connectData );

                // Both the update scripts and Development.sql are read from this assembly's
                // manifest resources.
                Assembly lAssembly = typeof ( DBBuilder ).Assembly;

                string[] latestScripts = GetUpdateScripts ( lAssembly , UpdateScriptResPath );

                // Ensures the project costing tables are checked at most once per update, at the
                // first script of major version 11.
                bool bCheckedProjectCostingTable = false;
                foreach ( string versSqlScriptPath in latestScripts )
                {
                    var scriptNumber = FenraVia.DBEngine.SQL.Internals.GetScriptNumber ( versSqlScriptPath );
                    int scriptVer = scriptNumber / 10000;

                    using ( System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand () )
                    {
                        // This check sits before the skip test, so it runs even when all version
                        // 11 scripts are already applied; the table is created only if
                        // PCProjectItem is missing.
                        if ( scriptVer == 11 && !bCheckedProjectCostingTable )
                        {
                            bCheckedProjectCostingTable = true;
                            bool isPCMissing = !CheckProjectCostingExists ( connectData );
                            if ( isPCMissing )
                            {
                                RunCreateSQLScript ( cmd , "CreateProjectCosting" );
                            }
                        }

                        // Only scripts numbered below the stored version are skipped, so with a
                        // stored version of 110203 the script 110203 itself runs again. A stored
                        // version of -1, from an empty SYSSetting, lets every script run.
                        if ( scriptNumber < currentVers )
                        {
                            continue;
                        }

                        _logger.InfoFormat ( "Running update script {0}..." , versSqlScriptPath );

                        // 100121 and 100541 should not be run in a transaction
                        bool noTran = ( scriptNumber == 100121 ) || ( scriptNumber == 100541 );

                        if ( noTran )
                        {
                            RunUpdateSQLScript ( cmd , versSqlScriptPath );

                            // The six-digit script number splits into two-digit parts: 110203
                            // gives scriptVer 11, buildNo 2 and minorNo 3.
                            int buildNo = ( scriptNumber % 10000 ) / 100;
                            int minorNo = scriptNumber % 100;

                            // buildNo goes to MinorVersion and minorNo to BuildVersion, so
                            // GetDatabaseVersion reads back 11, 02, 03 and formats the same number
                            // 110203.
                            string sqlVersion = CreateDBVersionUpdateSQL ( scriptVer , buildNo , minorNo );
                            RunSQLScript ( cmd , sqlVersion , UPDATE_VERSION_SCRIPT );

                        }
                        else
                        {
                            // The script and its version row commit together, so a failing script
                            // leaves the stored version at the last script that succeeded.
                            using ( System.Data.SqlClient.SqlTransaction tr = cn.BeginTransaction () )
                            {
                                cmd.Transaction = tr;
                                RunUpdateSQLScript ( cmd , versSqlScriptPath );
                              
                                int buildNo = ( scriptNumber % 10000 ) / 100;
                                int minorNo = scriptNumber % 100;

                                string sqlVersion = CreateDBVersionUpdateSQL ( scriptVer , buildNo , minorNo );
                                RunSQLScript ( cmd , sqlVersion , UPDATE_VERSION_SCRIPT );

                                // Leaving the using block without this Commit rolls the
                                // transaction back when it is disposed.
                                tr.Commit ();
                            }
                        }
                    }
                }

                { // always run development script at the end
                    // Development.sql does not match the six-digit pattern, so it is never in the
                    // sorted list; it runs after them, on every update, whatever the version.
                    string devScript = UpdateScriptResPath + DEVELOPMENT_SCRIPT;
                    ManifestResourceInfo devScriptInfo = lAssembly.GetManifestResourceInfo ( devScript );
                    if ( devScriptInfo != null )
                    {
                        _logger.Debug ( "Running Development.sql" );

                        using ( System.Data.SqlClient.SqlTransaction tr = cn.BeginTransaction () )
                        {
                            System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand ();
                            cmd.Transaction = tr;
                            RunUpdateSQLScript ( cmd , devScript );
                            tr.Commit ();
                        }
                    }
                    cn.Close ();
                }
            }

            // Grants execute rights on the listed stored procedures again after the scripts, since
            // they may have created procedures.
            AddUserStoredProcedureAccess ( connectData , MMS_DB_USER );
            // Overwrites the per-script version just written with the assembly's product version.
            UpdateDatabaseVersion ( connectData );
            Run3rdPartyScript ( connectData );



        }

        /// <summary>
        /// Only SqlException is wrapped here; a DBSetupException for a missing database and other
        /// exceptions propagate as thrown.
        /// </summary>
        protected string GetDBVersionSilent ( DBConnectionData connectData )
        {
            string ret = string.Empty;

            try
            {
                bool lExists = DBUtils.CheckDbExists ( connectData );
                if ( !lExists )
                {
                    throw new DBSetupException ( "'" + connectData.Database + "' database does not exist." );
                }

                int nVer = GetDatabaseVersion ( connectData );
                ret = FenraVia.DBEngine.SQL.Internals.VersionInt2String ( nVer );
            }
            catch ( System.Data.SqlClient.SqlException ex )
            {
                throw new DBSetupException ( "Checking database version failed" , ex );
            }

            return ret;
        }

        /// <summary>
        /// Scans the folder holding this assembly's file, top level only, for module DLLs and
        /// passes each one to InvokeAdditionalSqlAssembly.
        /// </summary>
        protected void RunAdditionalModulesScripts ( DBConnectionData connectData , DatabaseModuleUpdateType flag )
        {
            // CodeBase is a URI, so it is parsed and LocalPath is used to get a file system path.
            Uri uri = new Uri ( GetType ().Assembly.CodeBase );
            string dir = Path.GetDirectoryName ( uri.LocalPath );

            var dirInfo = new DirectoryInfo ( dir );
            if ( !dirInfo.Exists )
            {
                return;
            }

            // Only file names starting "Sage." and containing ".Database.SQL" before the extension
            // are considered; the exclusion list filters further.
            var fileInfos = dirInfo.GetFiles ( "Sage.*.Database.SQL*.dll" , SearchOption.TopDirectoryOnly );

            foreach ( var fileInfo in fileInfos )
            {
                InvokeAdditionalSqlAssembly ( connectData , flag , fileInfo );
            }
        }

        /// <summary>
        /// Loads one module file and runs every exported type assignable to IDatabaseUpdate. A file
        /// with none is treated as a failure, not skipped.
        /// </summary>
        private void InvokeAdditionalSqlAssembly ( DBConnectionData connectData , DatabaseModuleUpdateType flag , FileInfo oAssemblyFileInfo )
        {
            if ( _excludedAssemblies.Contains ( oAssemblyFileInfo.Name ) )
            {
                return;
            }

            Assembly assembly = null;

            try
            {
                // LoadFile loads the file by full path in its own load context.
                assembly = Assembly.LoadFile ( oAssemblyFileInfo.FullName );
                if ( assembly == null )
                {
                    return;
                }

                Type[] types = assembly.GetExportedTypes ();

                // retrieve all types implementing the interface
                List<Type> databaseUpdaters = new List<Type> ();
                foreach ( Type type in types )
                {
                    // IsAssignableFrom also matches the interface type itself if an assembly
                    // exports it.
                    if ( typeof ( IDatabaseUpdate ).IsAssignableFrom ( type ) )
                    {
                        databaseUpdaters.Add ( type );
                    }
                }

                // This TypeLoadException is caught below and turned into a DBSetupException that
                // names the flag and file.
                if ( databaseUpdaters.Count == 0 )
                {
                    throw new TypeLoadException ( "No implementation of the IDatabaseUpdate interface could be found." );
                }

                foreach ( var databaseUpdateType in databaseUpdaters )
                {
                    _logger.InfoFormat ( "Running class {0} in assembly {1}" , databaseUpdateType.ToString () , oAssemblyFileInfo.Name );
                    InvokeAdditionalModuleUpdates ( connectData , flag , databaseUpdateType );
                }
            }
            catch ( DBSetupException )
            {
                throw;
            }
            catch ( Exception e )
            {
                // Wraps load, reflection and module failures with the operation name and module
                // file; DBSetupException from a module passes through unchanged.
                string message = string.Format ( "{0} failed: Additional module {1} could not be invoked.\n\n{2}" , flag.ToString () , oAssemblyFileInfo.Name , e.Message );
                throw new DBSetupException ( message , e );
            }
        }

        /// <summary>
        /// Creates the updater with its public parameterless constructor and hands it a fresh
        /// connection that is disposed when the call returns.
        /// </summary>
        private void InvokeAdditionalModuleUpdates ( DBConnectionData connectData , DatabaseModuleUpdateType flag , Type oDatabaseUpdateType )
        {
            IDatabaseUpdate oDatabaseUpdate = (IDatabaseUpdate)Activator.CreateInstance ( oDatabaseUpdateType , false );
            if ( oDatabaseUpdate == null )
            {
                return;
            }


            using ( var connection = DBAuth.NewConnection ( connectData ) )
            {
                // Only UpdateDatabase and Create are handled; any other flag value opens the
                // connection and does nothing.
                switch ( flag )
                {
                    case DatabaseModuleUpdateType.UpdateDatabase:
                        oDatabaseUpdate.Update ( connection );
                        break;
                    case DatabaseModuleUpdateType.Create:
                        oDatabaseUpdate.Create ( connection );
                        break;
                }
            }

        }

        /// <summary>
        /// Makes the main login usable on this database. If the login, database user and both data
        /// roles are not all in place, it creates the login or resets its password, relinks the
        /// database user, and adds membership and roles. It then grants stored procedure execute
        /// rights and the bulkadmin server role. Returns false only when the password update fails.
        /// </summary>
        protected bool FixMMSUserAccount ( DBConnectionData connectData )
        {
            bool result = true;

            string serverName = connectData.Server;
            string databaseName = connectData.Database;

            // The password comes from GetUserPassword with RootPath and is used both to test the
            // login and to create or reset it.
            string newPassword = FenraVia.DBEngine.SQL.Internals.GetUserPassword ( MMS_DB_USER , RootPath );

            // IsMMSUser checks login, database membership, db_datareader and db_datawriter, and
            // stops at the first check that fails.
            if ( !IsMMSUser ( serverName , databaseName , MMS_DB_USER , newPassword ) )
            {
                // Create MMSUser Login if it doesn't exist
                if ( !DBAuth.IsUser ( serverName , MMS_DB_USER , newPassword ) )
                {
                    // check if MMSUser exists, but without same password
                    if ( DBAuth.IsUserNameValid ( connectData , MMS_DB_USER ) )
                    {
                        // Only this branch can set result to false, which then skips membership,
                        // roles, grants and bulkadmin below.
                        result = DBAuth.UpdateUserPassword ( connectData , MMS_DB_USER , newPassword );
                    }
                    else
                    {
                        DBAuth.AddUser ( connectData , MMS_DB_USER , newPassword );
                    }
                }
                // Runs whether the login was just created, reset or already present; its return
                // value is not used.
                FixOrphanedUser ( connectData , MMS_DB_USER );

                if ( result )
                {
                    // if database user doesn't exist then try to add
                    if ( !DBAuth.IsUserDatabaseMember ( serverName , databaseName , MMS_DB_USER , newPassword ) )
                    {
                        FenraVia.DBEngine.SQL.DBAuth.AddUserDatabaseMember ( connectData , MMS_DB_USER );
                    }
                }
                if ( result )
                {

                    // if database user access doesn't exist then try to add
                    if ( !DBAuth.IsUserMemberOfDatabaseRole ( serverName , databaseName , MMS_DB_USER , newPassword , "db_datareader" ) )
                    {
                        FenraVia.DBEngine.SQL.DBAuth.AddUserMemberOfDatabaseRole ( connectData , MMS_DB_USER , "db_datareader" );
                    }
                }
                if ( result )
                {
                    if ( !DBAuth.IsUserMemberOfDatabaseRole ( serverName , databaseName , MMS_DB_USER , newPassword , "db_datawriter" ) )
                    {
                        FenraVia.DBEngine.SQL.DBAuth.AddUserMemberOfDatabaseRole ( connectData , MMS_DB_USER , "db_datawriter" );
                    }
                }
            }

            // Stored procedure grants and bulkadmin run even when the login was already complete,
            // so every call refreshes them.
            if ( result )
            {
                AddUserStoredProcedureAccess ( connectData , MMS_DB_USER );
            }


            if ( result )
            {
                AddBulkInsertAdministrator ( connectData , MMS_DB_USER );
            }

            return result;
        }


        /// <summary>
        /// Same repair sequence as FixMMSUserAccount for the read-only login, but it adds only
        /// db_datareader and grants no stored procedure access, then adds bulkadmin.
        /// </summary>
        protected bool FixMMSReadOnlyUserAccount ( DBConnectionData connectData )
        {
            bool result = true;

            string serverName = connectData.Server;
            string databaseName = connectData.Database;

            string newPassword = FenraVia.DBEngine.SQL.Internals.GetUserPassword ( MMS_DB_READONLY_USER , RootPath );

            // The same IsMMSUser test as the main login is used here, which also requires
            // db_datawriter.
            if ( !IsMMSUser ( serverName , databaseName , MMS_DB_READONLY_USER , newPassword ) )
            {
                // Create MMSUser Login if it doesn't exist
                if ( !DBAuth.IsUser ( serverName , MMS_DB_READONLY_USER , newPassword ) )
                {
                    // check if MMSUser exists, but without same password
                    if ( DBAuth.IsUserNameValid ( connectData , MMS_DB_READONLY_USER ) )
                    {
                        result = DBAuth.UpdateUserPassword ( connectData , MMS_DB_READONLY_USER , newPassword );
                    }
                    else
                    {
                        DBAuth.AddUser ( connectData , MMS_DB_READONLY_USER , newPassword );
                    }
                }

                FixOrphanedUser ( connectData , MMS_DB_READONLY_USER );

                if ( result )
                {
                    // if database user doesn't exist then try to add
                    if ( !DBAuth.IsUserDatabaseMember ( serverName , databaseName , MMS_DB_READONLY_USER , newPassword ) )
                    {
                        FenraVia.DBEngine.SQL.DBAuth.AddUserDatabaseMember ( connectData , MMS_DB_READONLY_USER );
                    }
                }
                if ( result )
                {

                    // if database user access doesn't exist then try to add
                    if ( !DBAuth.IsUserMemberOfDatabaseRole ( serverName , databaseName , MMS_DB_READONLY_USER , newPassword , "db_datareader" ) )
                    {
                        FenraVia.DBEngine.SQL.DBAuth.AddUserMemberOfDatabaseRole ( connectData , MMS_DB_READONLY_USER , "db_datareader" );
                    }
                }
            }

            if ( result )
            {
                AddBulkInsertAdministrator ( connectData , MMS_DB_READONLY_USER );
            }

            return result;
        }

        /// <summary>
        /// Builds an UPDATE of SYSSETTING with no WHERE clause, so every row gets the three values,
        /// followed by a GO line like the embedded scripts.
        /// </summary>
        protected string CreateDBVersionUpdateSQL ( int major , int minor , int build )
        {
            StringBuilder sql = new StringBuilder ( 500 , 1000 );
            sql.Append ( "UPDATE SYSSETTING SET MajorVersion = " );
            sql.Append ( major.ToString () );
            sql.Append ( " ,MinorVersion = " );
            sql.Append ( minor.ToString () );
            sql.Append ( " ,BuildVersion = " );
            sql.Append ( build.ToString () );
            sql.Append ( "\r\nGO\r\n" );
            return sql.ToString ();
        }

        /// <summary>
        /// Reads the first SYSSetting row and packs it into one comparable integer; returns -1 when
        /// the table has no rows.
        /// </summary>
        protected int GetDatabaseVersion ( DBConnectionData connectData )
        {
            int ret = -1;

            using ( System.Data.SqlClient.SqlConnection cn = DBAuth.NewConnection ( connectData.Server , connectData.Database , connectData.User , connectData.Password , true , connectData.UseTrustedConnection ) )
            {
                using ( System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand () )
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT MajorVersion, MinorVersion, BuildVersion FROM SYSSetting";
                    using ( System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader () )
                    {
                        if ( dr.Read () )
                        {

                            // Each part is zero-padded to two digits: 11, 2, 3 gives "110203" and
                            // 110203, the same form as an update script number. A part of 100 or
                            // more adds digits and breaks that alignment.
                            string sVer = string.Format ( "{0:00}{1:00}{2:00}" , Convert.ToInt32 ( dr["MajorVersion"] ) , Convert.ToInt32 ( dr["MinorVersion"] ) , Convert.ToInt32 ( dr["BuildVersion"] ) );
                            ret = Convert.ToInt32 ( sVer );
                        }
                        dr.Close ();
                    }
                }
                cn.Close ();
            }
            return ret;
        }

        /// <summary>
        /// Passes this builder and the connection's server, database and credentials to
        /// ThirdPartyExtensionRunner and wraps any failure.
        /// </summary>
        private void Run3rdPartyScript ( DBConnectionData connectData )
        {
            try
            {
                string server = connectData.Server;
                string database = connectData.Database;
                string user = connectData.User;
                string password = connectData.Password;
                ThirdPartyExtensionRunner extRunner = ThirdPartyExtensionRunner.CreateNew ( this , server , database , user , password );
                extRunner.Run ();
            }
            catch ( Exception ex )
            {
                throw new DBSetupException ( "Running 3rd party scripts failed" , ex );
            }
        }

        /// <summary>
        /// Inserts 24 monthly periods, two financial years of twelve, into SYSAccountingPeriod and
        /// matching rows into PLAnalysisPeriod and SLAnalysisPeriod.
        /// </summary>
        protected void InsertAccountingPeriods ( DBConnectionData connectData , int startMonth , int startYear )
        {
            try
            {
                using ( System.Data.SqlClient.SqlConnection cn = DBAuth.NewConnection ( connectData ) )
                {
                    DateTime dtStart = DateTime.MinValue;
                    DateTime dtEnd;
                    long ID = 1;
                    long finYear = 1;
                    int refValue = 1;
                    for ( int x = 1 ; x <= 2 ; x++ )
                    {
                        finYear = x;
                        for ( int y = 1 ; y <= 12 ; y++ )
                        {
                            // IDs run 1 to 24 across both years while PeriodNumber restarts at 1:
                            // year 2, month 3 gives ID 15 and PeriodNumber 3.
                            ID = y + ( ( x - 1 ) * 12 );
                            refValue = y;
                            // The first period starts on the first of startMonth in startYear;
                            // each later one starts a month after the previous, crossing year
                            // ends.
                            if ( dtStart == DateTime.MinValue )
                            {
                                dtStart = new DateTime ( startYear , startMonth , 1 );
                            }
                            else
                            {
                                dtStart = dtStart.AddMonths ( 1 );
                            }

                            // The end date is the day before the next period starts, so a period
                            // starting on the first of April ends on the thirtieth.
                            dtEnd = dtStart.AddMonths ( 1 );
                            dtEnd = dtEnd.AddDays ( -1 );

                            // Dates are written as invariant yyyyMMdd text, a form SQL Server
                            // reads the same way under any language setting.
                            string strStart = dtStart.ToString ( "yyyyMMdd" , System.Globalization.DateTimeFormatInfo.InvariantInfo );
                            string strEnd = dtEnd.ToString ( "yyyyMMdd" , System.Globalization.DateTimeFormatInfo.InvariantInfo );

                            using ( System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand () )
                            {
                                cmd.CommandText = string.Format ( "INSERT INTO SYSAccountingPeriod (SYSAccountingPeriodID, SYSFinancialYearID, PeriodNumber, StartDate, EndDate) VALUES ({0}, {1}, {2}, '{3}', '{4}')" , ID , finYear , refValue , strStart , strEnd );
                                cmd.ExecuteNonQuery ();

                                // Purchase and sales analysis periods reuse the accounting period
                                // ID and its period number as their reference.
                                long analysisPeriodNum = ID;
                                cmd.CommandText = string.Format ( "INSERT INTO PLAnalysisPeriod (PLAnalysisPeriodID, PeriodReference, StartDate, EndDate) VALUES ({0}, '{1}', '{2}', '{3}')" , analysisPeriodNum , refValue , strStart , strEnd );
                                cmd.ExecuteNonQuery ();
                                cmd.CommandText = string.Format ( "INSERT INTO SLAnalysisPeriod (SLAnalysisPeriodID, PeriodReference, StartDate, EndDate) VALUES ({0}, '{1}', '{2}', '{3}')" , analysisPeriodNum , refValue , strStart , strEnd );
                                cmd.ExecuteNonQuery ();
                            }
                        }
                    }
                    cn.Close ();
                }
            }
            catch ( Exception ex )
            {
                throw new DBSetupException ( "Insert accounting periods failed." , ex );
            }
        }

        /// <summary>
        /// Returns true if INFORMATION_SCHEMA.TABLES in the connected database has any row for
        /// PCProjectItem, in any schema.
        /// </summary>
        protected bool CheckProjectCostingExists ( DBConnectionData connectData )
        {
            bool retValue = false;

            using ( System.Data.SqlClient.SqlConnection cn = DBAuth.NewConnection ( connectData ) )
            {
                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand ();
                cmd.CommandType = CommandType.Text;
                const string Sql = "\r\nSELECT *\r\nFROM INFORMATION_SCHEMA.TABLES\r\nWHERE TABLE_NAME = 'PCProjectItem'\r\n";
                cmd.CommandText = Sql;
                using ( System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader () )
                {

                    if ( dr.Read () )
                    {
                        retValue = true;
                    }

                    dr.Close ();
                }

                cn.Close ();
            }

            return retValue;
        }

        /// <summary>
        /// True only if the login authenticates with this password, is a database user, and holds
        /// both db_datareader and db_datawriter; later checks are skipped once one fails.
        /// </summary>
        protected bool IsMMSUser ( string server , string database , string user , string password )
        {
            bool ret = DBAuth.IsUser ( server , user , password );
            if ( ret )
            {
                ret = DBAuth.IsUserDatabaseMember ( server , database , user , password );
            }
            if ( ret )
            {
                ret = DBAuth.IsUserMemberOfDatabaseRole ( server , database , user , password , "db_datareader" );
            }
            if ( ret )
            {
                ret = DBAuth.IsUserMemberOfDatabaseRole ( server , database , user , password , "db_datawriter" );
            }
            return ret;
        }

        /// <summary>
        /// Same chain as IsMMSUser without the db_datawriter check.
        /// </summary>
        protected bool IsMMSReadOnlyUser ( string serverName , string databaseName , string userName , string password )
        {
            bool result = DBAuth.IsUser ( serverName , userName , password );
            if ( result )
            {
                result = DBAuth.IsUserDatabaseMember ( serverName , databaseName , userName , password );
            }
            if ( result )
            {
                result = DBAuth.IsUserMemberOfDatabaseRole ( serverName , databaseName , userName , password , "db_datareader" );
            }
            return result;
        }

        /// <summary>
        /// Relinks the database user of the given name to the server login of the same name with
        /// sp_change_users_login Update_One.
        /// </summary>
        protected bool FixOrphanedUser ( DBConnectionData connectData , string newUserName )
        {
            bool ret = false;

            using ( System.Data.SqlClient.SqlConnection cn = DBAuth.NewConnection ( connectData ) )
            {

                using ( System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand () )
                {
                    cmd.CommandText = "EXEC sp_change_users_login 'Update_One', @UserName, @loginName";
                    cmd.Parameters.Add ( "@UserName" , SqlDbType.VarChar , 256 ).Value = newUserName;
                    cmd.Parameters.Add ( "@loginName" , SqlDbType.VarChar , 256 ).Value = newUserName;
                    // A SqlException, for example when there is nothing to relink, is swallowed
                    // and reported only through the false return.
                    try { cmd.ExecuteNonQuery (); ret = true; }
                    catch ( System.Data.SqlClient.SqlException ) { }
                }
                cn.Close ();
            }
            return ret;
        }


        /// <summary>
        /// Adds the login to the bulkadmin server role and turns a SqlException into a
        /// DBSetupException naming the server.
        /// </summary>
        protected void AddBulkInsertAdministrator ( DBConnectionData connectData , string userName )
        {
            DBConnectionData serverConnectData = connectData.Clone ();
            // Server roles are not database objects, so the connection is made with no database
            // name.
            serverConnectData.Database = "";
            using ( System.Data.SqlClient.SqlConnection cn = DBAuth.NewConnection ( serverConnectData ) )
            {

                using ( System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand () )
                {
                    cmd.CommandText = "EXEC sp_addsrvrolemember @userName, 'bulkadmin'";
                    cmd.Parameters.Add ( "@userName" , SqlDbType.VarChar , 256 ).Value = userName;
                    try
                    {
                        cmd.ExecuteScalar ();
                    }
                    catch ( System.Data.SqlClient.SqlException ex )
                    {
                        throw new DBSetupException ( "Unable to add specified user to the bulk insert administrators group on server " + connectData.Server + "." , ex );
                    }
                }
                cn.Close ();
            }
        }

        /// <summary>
        /// Splits the assembly's informational version on dots and stores the first three parts, so
        /// "2.5.7" becomes 2, 5, 7; with fewer than three parts all three are 0.
        /// </summary>
        protected void UpdateDatabaseVersion ( DBConnectionData connectData )
        {
            string[] productVersions = GetProductVersionParts ();
            int major = 0, minor = 0, build = 0;
            if ( productVersions.Length >= 3 )
            {
                major = Convert.ToInt32 ( productVersions[ 0 ] );
                minor = Convert.ToInt32 ( productVersions[ 1 ] );
                build = Convert.ToInt32 ( productVersions[ 2 ] );
            }
            string sql = CreateDBVersionUpdateSQL ( major , minor , build );
            // Runs on its own connection, outside any update transaction.
            RunSQLScript ( connectData , sql , UPDATE_VERSION_SCRIPT );
        }
        /// <summary>
        /// Reads the embedded InstalledStoredProcedures.xml and grants EXECUTE on each listed
        /// procedure to the user, skipping names that are not procedures in this database.
        /// </summary>
        protected void AddUserStoredProcedureAccess ( DBConnectionData connectData , string userName )
        {
            using ( System.Data.SqlClient.SqlConnection cn = DBAuth.NewConnection ( connectData ) )
            {
                using ( System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand () )
                {
                    try
                    {
                        // GetExecutingAssembly is this assembly; a missing resource or unreadable
                        // XML ends up in the outer catch as a DBSetupException.
                        using ( var reader = new StreamReader ( System.Reflection.Assembly.GetExecutingAssembly ().GetManifestResourceStream ( "MideRio.Database.SQL.StoredProcedures.InstalledStoredProcedures.xml" ) ) )
                        {
                            var xmlDoc = XDocument.Load ( reader );
                            // Returns a collection of particular sub-element  
                            var installedStoredProcedures = xmlDoc.Descendants ( "Installed" ).Descendants ( "StoredProcedures" ).Elements ();
                            foreach ( var storedProcedure in installedStoredProcedures )
                            {
                                try
                                {
                                    // Single quotes are doubled inside the N'' literal and closing
                                    // brackets are doubled inside the bracketed user name; the
                                    // procedure name after GRANT EXECUTE ON is inserted as listed.
                                    cmd.CommandText = @"IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'"
                                        + storedProcedure.Value.Replace(@"'" , @"''") + @"') AND type in (N'P', N'PC')) BEGIN GRANT EXECUTE ON "
                                        + storedProcedure.Value + @" TO [" + userName.Replace(@"]" , @"]]") + @"] END" ;
                                    cmd.ExecuteNonQuery ();
                                }
                                catch ( System.Data.SqlClient.SqlException )
                                {
                                    //Ignore this, as the stored procedure may not exist for different client data setups
                                }
                            }
                        }
                    }
                    catch ( Exception ex )
                    {
                        throw new DBSetupException ( "Error occured while adding user stored procedure access" , ex );
                    }
                }
                cn.Close ();
            }
        }

        /// <summary>
        /// Returns the dot-separated parts of the assembly's informational version, for example
        /// "2.5.7" gives three parts.
        /// </summary>
        private static string[] GetProductVersionParts ()
        {
            Assembly assembly = typeof ( DBBuilder ).Assembly;
            string productVersion = assembly.GetInformationalVersion ();
            var productVersions = productVersion.Split ( '.' );
            return productVersions;
        }
        /// <summary>
        /// Collects resource names matching the update prefix followed by six digits and "sql",
        /// then sorts them with NumericCompare so they run in the same order on every call.
        /// </summary>
        public static string[] GetUpdateScripts ( Assembly a , string updateScriptResPath )
        {
            //Sort the update script resource and move them to a temp string array, so that they are always executed in the same order.
            string[] lResources = a.GetManifestResourceNames ();
            // Sized for every resource, then trimmed to the matches by the copy below.
            string[] lSortedResources = new string[ lResources.Length ];
            int lSortedResourcesCounter = 0;
            foreach ( string lResource in lResources )
            {
                // The pattern is a regex and is not anchored, so the dots in the prefix match any
                // character and a match anywhere in the name counts.
                if ( Regex.Match ( lResource , updateScriptResPath + SCRIPT_VERSION_MASK ).Success )
                {
                    lSortedResources[ lSortedResourcesCounter ] = lResource;
                    lSortedResourcesCounter++;
                }
            }
            string[] lLatestScripts = new string[ lSortedResourcesCounter ];
            Array.Copy ( lSortedResources , 0 , lLatestScripts , 0 , lSortedResourcesCounter );
            Array.Sort ( lLatestScripts , new FenraVia.DBEngine.SQL.NumericCompare () );
            return lLatestScripts;
        }
        #endregion

        #region Variables
        protected const string DBModuleAssembliesFolder = "DBModules";

        /// <summary>
        /// Login and database user name of the main account, used for the read-write roles, stored
        /// procedure grants and bulkadmin.
        /// </summary>
        protected internal const string MMS_DB_USER = "MMSUser";
        /// <summary>
        /// Login and database user name of the read-only account, which gets only db_datareader and
        /// bulkadmin.
        /// </summary>
        protected internal const string MMS_DB_READONLY_USER = "MMSReader";

        protected const string MAJOR_VERSION_SCRIPT_SEARCH = "SET @LatestMajorVersion =";
        protected const string MINOR_VERSION_SCRIPT_SEARCH = "SET @LatestMinorVersion =";
        protected const string BUILD_VERSION_SCRIPT_SEARCH = "SET @LatestBuildVersion =";
        /// <summary>
        /// File name appended to UpdateScriptResPath; it is looked up directly, not through the
        /// six-digit pattern.
        /// </summary>
        const string DEVELOPMENT_SCRIPT = "Development.sql";
        /// <summary>
        /// Regex fragment appended to UpdateScriptResPath when selecting update script resources.
        /// </summary>
        const string SCRIPT_VERSION_MASK = "[0-9]{6}.sql";
        /// <summary>
        /// Label used only as the script name in error messages when a version UPDATE fails.
        /// </summary>
        const string UPDATE_VERSION_SCRIPT = "Update SYSSettings";

        static protected byte[] _key = { ( byte ) 'P' , ( byte ) 'L' , ( byte ) 'A' , ( byte ) 'C' , ( byte ) 'E' , ( byte ) 'H' , ( byte ) 'O' , ( byte ) 'L' , ( byte ) 'D' , ( byte ) 'E' , ( byte ) 'R' , ( byte ) '_' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' };
        static protected byte[] _IV = { ( byte ) 'P' , ( byte ) 'L' , ( byte ) 'A' , ( byte ) 'C' , ( byte ) 'E' , ( byte ) 'H' , ( byte ) 'O' , ( byte ) 'L' , ( byte ) 'D' , ( byte ) 'E' , ( byte ) 'R' , ( byte ) '_' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' , ( byte ) '.' };

        #endregion

    }
}
