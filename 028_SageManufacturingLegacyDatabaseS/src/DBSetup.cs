namespace Sage.Manufacturing.Legacy.Database.SQL
{
    /// <summary>
    /// Defines Sql Server data structures and code which should be run once when the 
    /// Database is created.
    /// Once the Database has been created and successfully tested the implementation
    /// should not be modified as the version number should also be updated so that the 
    /// Database construction is never run again.
    /// </summary>
    using System;
    using System.IO;
    using System.Text;
    using System.Data;
    using System.Reflection; 
    using System.Diagnostics;
    using System.Collections;
    using System.ComponentModel;
    using System.Data.SqlClient;

    using FenraVia.DBEngine.SQL;
    using Sage.BI.Database.SQL;
    using MideRio.Database.SQL;
    using Sage.Common.Extensions;

    /// <summary>
    /// Sql Server database creation class
    /// </summary>
    public class DBSetup : DBBuilder, IDatabaseUpdate
    {
        // CREATE SCRIPTS
        /// <summary>
        /// Database creation/update script list
        /// Reads all the contents of the scripts dll to create the database
        /// </summary>
        public enum MfgSqlScriptsEnum
        {
            /// <summary>   Main Mms database creation script   </summary>
            [FileName("CreateDatabase")]
            [UserDescription("Building Manufacturing Database Schema...")]
            CreateDatabase = 0,
            /// <summary>
            /// Insert enumeration table values script
            /// </summary>
            [UserDescription("Inserting Enumeration Table Values...")]
            [FileName("InsertTableEnumerationValues")]
            InsertTableEnumerationValues,
            /// <summary>
            /// Set Mfg version script
            /// </summary>
            [UserDescription("Inserting Settings...")]
            [FileName("InsertMfgSetting")]
            InsertMfgSetting,
            [FileName("InsertHomeWarehouseLink")]
            [UserDescription("Inserting Home Warehouse Link...")]
            InsertHomeWarehouseLink,
            [FileName("InsertPopSettings")]
            [UserDescription("Inserting POP Settings...")]
            InsertPopSetting,
            [UserDescription("Refreshing Views...")]
            [FileName("RefreshViews")]
            RefreshViews,
            [UserDescription("Authenticating...")]
            [FileName("DatabaseAuthentication")]
            DatabaseAuthentication,
            [UserDescription("Inserting Lock Definitions...")]
            [FileName("InsertLockDefinitions")]
            InsertLockDefinitions,
            // UPDATE SCRIPTS
            [FileName("ValidateMFGSetting")]
            [UserDescription("Checking Manufacturing Version Table...")]
            ValidateMFGSetting,
            [FileName("WorkInProgress")]
            [UserDescription("Work In Progress Script...")]
            UpdateWorkInProgress,
            [UserDescription("Inserting Parallel Data...")]
            [FileName("InsertMfgParallelData")]
            InsertMfgParallelData,
            [UserDescription("Updating Modules...")]
            [FileName("UpdateSysModule")]
            UpdateSysModule
        }

        #region Constructor functions

        /// <summary>
        /// Constructor
        /// </summary>
        public DBSetup()
        {
        }
        #endregion

        #region Create Implementation

        /// <summary>
        /// Create the sql server database
        /// </summary>
        /// <param name="databaseConnection">The connection to the database to be modified</param>
        public void Create(IDbConnection databaseConnection)
        {
            WriteToTrace("Create Database - entered function");
            //
            // Get the Data Access component
            //
            try
            {
                WriteToTrace("Creating database :" + databaseConnection.Database);
                // The cast assumes a SqlConnection, and any other IDbConnection throws
                // InvalidCastException. The connection must already be open.
                SqlConnection connect = (SqlConnection)databaseConnection;

                //
                // Get non-scripted Sql Commands
                //
                if (connect.State == ConnectionState.Open)
                {
                    WriteToTrace("Database Connection is open");
                    bool blnSuccess = true;

                    //
                    // Create Command
                    //
                    SqlCommand command = connect.CreateCommand();
                    command.CommandType = CommandType.Text;

                    //
                    // Call all create setup scripts
                    //
                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.CreateDatabase, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.InsertTableEnumerationValues, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.InsertMfgSetting, command);

                    if (blnSuccess)
                        blnSuccess =
                            RunMmsSqlScript(MfgSqlScriptsEnum.InsertHomeWarehouseLink, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.InsertPopSetting, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.InsertMfgParallelData, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.UpdateSysModule, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.RefreshViews, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.UpdateWorkInProgress, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.DatabaseAuthentication, command);

                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.InsertLockDefinitions, command);

                    // The assembly version is recorded last, so a failed create leaves the version
                    // as set by the InsertMfgSetting script.
                    if (blnSuccess)
                        blnSuccess = UpdateDatabaseVersion(command);
                }
                else
                {
                    // A closed connection is only traced; Create returns without error and nothing
                    // is built.
                    WriteToTrace("Error - database connection was not open!");
                }
            }
            catch (Exception thrown)
            {
                WriteToTrace("Error in creating database" + thrown.Message);

                throw;
            }
            WriteToTrace("Create Database - exiting function");
        }


        #endregion

        #region Update Implementation

        /// <summary>
        /// Updates the sql server database by running the outstanding update scripts
        /// </summary>
        /// <param name="databaseConnection">The connection to the database to be modified</param>
        public void Update(IDbConnection databaseConnection)
        {
            WriteToTrace("Update Database - entered function");

            SqlConnection connect = (SqlConnection)databaseConnection;
            SqlCommand command = connect.CreateCommand();
            bool blnSuccess = true;

            try
            {
                WriteToTrace("Updating database :" + databaseConnection.Database);
                //
                // Get non-scripted Sql Commands
                //
                if (connect.State == ConnectionState.Open)
                {
                    WriteToTrace("Connection is open");
                    SqlCommand cmd = connect.CreateCommand();
                    cmd.CommandType = CommandType.Text;

                    //
                    // Validate MFGSetting Model - drops and recreates existing MFGSetting table if model is wrong
                    //
                    blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.ValidateMFGSetting, cmd);
                    //
                    // Check current Manufacturing Version
                    //
                    int nOldVersion = GetDatabaseVersion(connect);
                    // -1 means the MFGSetting version row could not be read, either because the
                    // table is empty or because it is missing; the database is then built from
                    // scratch and the update scripts are not run.
                    if (nOldVersion == -1)
                    {
                        WriteToTrace("Have to create a new database");
                        // Create runs with its own command and no transaction, and it records the
                        // assembly version at the end.
                        Create(databaseConnection);
                        return;
                    }
                    //
                    // Read the scripts from the scripts dll
                    //
                    Assembly currentAssembly = this.GetType().Assembly;
                    string cstrDbScriptMask = currentAssembly.GetName().Name + ".UpdateScripts";

                    string[] resourceNames = currentAssembly.GetManifestResourceNames();
                    string[] possibleScriptNames = new string[resourceNames.Length];
                    int nIndex = 0;
                    foreach (string resourceName in resourceNames)
                    {
                        // WorkInProgress.sql also sits under the UpdateScripts prefix but has no
                        // numeric script number, so it is excluded here; it is run separately
                        // through the enum after the numbered scripts.
                        if (resourceName.StartsWith(cstrDbScriptMask) && !resourceName.Contains("WorkInProgress.sql"))
                        {
                            possibleScriptNames[nIndex] = resourceName;
                            nIndex++;
                        }
                    }
                    string[] updateScripts = new string[nIndex];
                    Array.Copy(possibleScriptNames, 0, updateScripts, 0, nIndex);
                    //
                    // Sort the script names in order of script number
                    //
                    Array.Sort(updateScripts, new NumericCompare());
                    //
                    // Run each script that has not been run for this version
                    //
                    int nScriptCount = 0;
                    foreach (string cstrScriptFile in updateScripts)
                    {
                        nScriptCount++;
                        WriteToTrace("Found script :" + cstrScriptFile);
                        int nScriptVersion = GetScriptNumber(cstrScriptFile);
                        // Script numbers are in the form MMmmbbrr, so 2884802 gives major 2, minor
                        // 88, build 48, revision 2.
                        int nMajorVersion = nScriptVersion / 1000000;
                        // Scripts numbered equal to the stored version are rerun, so the script
                        // matching the current version must be safe to run twice. Scripts below
                        // the stored version are skipped entirely.
                        if (nScriptVersion >= nOldVersion)
                        {
                            WriteToTrace("Running script :" + cstrScriptFile);
                            // Each numbered script runs in its own transaction, together with the
                            // version update that follows it, so a failed script leaves the stored
                            // version at the last script that succeeded.
                            SqlTransaction sqlTrans = connect.BeginTransaction();
                            // The transaction is attached to the outer command, not the cmd
                            // created above; cmd has no transaction and is only used for the
                            // validation script.
                            command.Transaction = sqlTrans;
                            try
                            {
                            blnSuccess = RunMmsSqlScript(command, cstrScriptFile);
                            //
                            // If the script ran succesfully:-
                            // Set the new MinorVersion, BuildVersion and RevisionVersion in MfgSetting table
                            //
                            if (blnSuccess)
                            {
                                // Splits the script number into two-digit parts to match the four
                                // MFGSetting columns; for 2884802 this gives minor 88, build 48
                                // and revision 2.
                                int nMinor = (nScriptVersion % 1000000) / 10000;
                                int nBuild = (nScriptVersion % 10000) / 100;
                                int nRevision = nScriptVersion % 100;

                                StringBuilder sqlString = new StringBuilder(500, 1000);
                                sqlString.Append("UPDATE MFGSetting SET MajorVersion = ");
                                sqlString.Append(nMajorVersion.ToString());
                                sqlString.Append(" ,MinorVersion = ");
                                sqlString.Append(nMinor.ToString());
                                sqlString.Append(" ,BuildVersion = ");
                                sqlString.Append(nBuild.ToString());
                                sqlString.Append(" ,RevisionVersion = ");
                                sqlString.Append(nRevision.ToString());
                                // The trailing GO marks the batch end for DBUtils.RunSQLScript,
                                // which splits scripts on GO.
                                sqlString.Append("\r\nGO\r\n");
                                blnSuccess = RunSQLScript(command, sqlString.ToString(), cstrScriptFile);
                            } //endif (blnSuccess)
                            }
                            catch
                            {
                                sqlTrans.Rollback();
                                throw;
                            }
                            //
                            // Rollback transaction if not successful
                            //
                            if (blnSuccess)
                            {
                                if (sqlTrans != null)
                                    sqlTrans.Commit();
                            } //endif (blnSuccess)
                            else
                            {
                                if (sqlTrans != null)
                                    sqlTrans.Rollback();
                            }
                        } //endif (nScriptVersion >= nOldVersion)
                        // A failed script stops the loop, so later scripts are never run against a
                        // database that missed an earlier step.
                        if (!blnSuccess)
                            break;
                    }; //endforeach (string cstrScriptFile in updateScripts)

                    //
                    // Create a new sql comand for all remaining updates
                    //
                    SqlCommand cmdupdate = connect.CreateCommand();
                    cmdupdate.CommandType = CommandType.Text;

                    //
                    // Save db version information permanently after successful running of mfg scripts and before standard scripts
                    //
                    if (blnSuccess)
                        blnSuccess = UpdateDatabaseVersion(cmdupdate);

                    WriteToTrace("Updated database version before running standard scripts");

                    //
                    // Install current work in progress table
                    //   
                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.UpdateWorkInProgress, cmdupdate);

                    //
                    // Add Parallel demo Data
                    //
                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.InsertMfgParallelData, cmdupdate);

                    //
                    // Update Modules
                    //
                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.UpdateSysModule, cmdupdate);

                    //
                    // refresh views
                    //
                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.RefreshViews, cmdupdate);

                    //
                    // Database Authentication
                    //
                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.DatabaseAuthentication, cmdupdate);

                    //
                    // Lock Definitions
                    //
                    if (blnSuccess)
                        blnSuccess = RunMmsSqlScript(MfgSqlScriptsEnum.InsertLockDefinitions, cmdupdate);
                }
                else
                {
                    // A closed connection is only traced here, although the finally block still
                    // attempts authentication.
                    WriteToTrace("Database connection was not open!");
                }
            }
            catch (Exception thrown)
            {
                WriteToTrace("Error returned whilst running scripts :" + thrown.Message);

                throw;
            }
            finally
            {
                // Authentication is rerun here whether Update succeeded, failed or threw. An
                // exception at this point replaces any exception already propagating from the try
                // block.
                try
                {
                    SqlConnection connectFinally = (SqlConnection)databaseConnection;
                    SqlCommand commandFinally = connectFinally.CreateCommand();

                    // This also runs when the connection was not open, in which case it is
                    // expected to throw.
                    RunMmsSqlScript(MfgSqlScriptsEnum.DatabaseAuthentication, commandFinally);
                }
                catch (Exception thrown)
                {
                    // It is very bad if these aren't updated, so make the user know
                    WriteToTrace("Error in finally clause running database authentication! :" + thrown.Message);
                    throw;
                }
            }
            WriteToTrace("Exiting Update");
        }

        /// <summary>
        /// Writes a record to the trace
        /// </summary>
        /// <param name="record">Text of record to trace</param>
        private void WriteToTrace(string record)
        {
            Trace.WriteLine(record);
        }

        /// <summary>
        /// Compares script resource names by their script number
        /// </summary>
        private class NumericCompare : IComparer
        {
            int IComparer.Compare(object x, object y)
            {
                string scriptNameX = (string)x;
                string scriptNameY = (string)y;

                //
                // get the script numbers from the resource names
                //
                int nVal1 = GetScriptNumber(scriptNameX);
                int nVal2 = GetScriptNumber(scriptNameY);
                //
                // set comparing condition
                //
                int nCompare = 0;
                // Equal script numbers compare as 0, so the relative order of duplicate numbers is
                // not defined by Array.Sort.
                if (nVal1 < nVal2)
                {
                    nCompare = -1;
                }
                else if (nVal1 > nVal2)
                {
                    nCompare = 1;
                }
                return nCompare;
            }
        }

        /// <summary>
        /// Gets the script number from the full script name eg
        /// Sage.Manufacturing.Database.UpdateScripts.02884802
        /// would return 2884802
        /// </summary>
        /// <param name="fullScriptName">
        /// Full script file eg Sage.Manufacturing.Database.UpdateScripts.02884802
        /// </param>
        /// <returns>The script number</returns>
        private static int GetScriptNumber(string fullScriptName)
        {
            int nScriptNumber = -1;
            // The number is the text between the last two dots, so the name must end in an
            // extension, as in ".02884802.sql". Leading zeros are dropped by the conversion, and
            // text that is not numeric throws FormatException.
            int nScriptEnd = fullScriptName.LastIndexOf(".");
            int nScriptStart = fullScriptName.LastIndexOf(".", nScriptEnd - 1);
            int nScriptLength = nScriptEnd - nScriptStart - 1;
            //
            // advance script start to one char after the "."
            //
            nScriptStart++;
            nScriptNumber = Convert.ToInt32(fullScriptName.Substring(nScriptStart, nScriptLength));
            return nScriptNumber;
        }

        /// <summary>
        /// Grab the major, minor, build and revision values from the standard place
        /// and convert into a value in the format MMmmbbrr
        /// </summary>
        /// <param name="sqlConnection">SqlConnection to get value from</param>
        /// <returns>The database version, or -1 if it could not be read</returns>
        private int GetDatabaseVersion(SqlConnection sqlConnection)
        {
            int nDbVersion = -1;
            try
            {
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = "SELECT MajorVersion,MinorVersion,BuildVersion,RevisionVersion FROM MFGSetting";

                SqlDataReader sqlReader = sqlCommand.ExecuteReader();

                if (sqlReader.Read())
                {
                    //
                    // Construct the version number from the major, minor, build and revision values from the standard place
                    // eg 02001305 
                    //
                    string cstrVersion = "{0:00}{1:00}{2:00}{3:00}";
                    // Each part is padded to two digits, so a part above 99 widens the string and
                    // corrupts the combined number; for example 2, 0, 13, 5 gives "02001305",
                    // which is 2001305.
                    string cstrDbVersion = string.Format(cstrVersion, Convert.ToInt32(sqlReader["MajorVersion"]),
                        Convert.ToInt32(sqlReader["MinorVersion"]), Convert.ToInt32(sqlReader["BuildVersion"]),
                        Convert.ToInt32(sqlReader["RevisionVersion"]));
                    // An empty table leaves the result at -1. A missing table also yields -1;
                    // any other error is rethrown.
                    nDbVersion = Convert.ToInt32(cstrDbVersion);
                }
                sqlReader.Close();
            }
            catch (SqlException thrown)
            {
                WriteToTrace("Error reading database version");
                // 208 is the SQL Server error for an invalid object name (missing table)
                if (thrown.Number != 208)
                    throw;
            }

            return nDbVersion;
        }

        /// <summary>
        /// Run's the specified SQL against the database.
        /// </summary>
        /// <param name="cmd">A prepared SqlCommand, but with the CommandText *not* set.</param>
        /// <param name="sql">SQL to run, utilising GO to break lines.</param>
        /// <param name="resourceName">Identity of the resource being loaded.</param>
        /// <returns>True if the processing was successful.</returns>
        private bool RunSQLScript(SqlCommand cmd, string sql, string resourceName)
        {
            try
            {
                WriteToTrace("Run script " + resourceName);
                DBUtils.RunSQLScript(cmd, sql);
                WriteToTrace("Correctly Ran Script " + resourceName);
            }
            catch (Exception exception)
            {
                string error = String.Format("Error running SQL Script {0}.  The exception was:\n\n{1}", resourceName, exception.Message);
                if (exception.InnerException != null)
                    error += String.Format("\n\nInner Exception:\n\n{0}", exception.InnerException.Message);

                WriteToTrace(error);
                WriteToTrace("Error running SQL Script :" + sql);

                // Failures are rethrown rather than returned, so this method never returns false;
                // the blnSuccess checks in the callers only ever see true.
                throw new DBSetupException(error);
            }
            return true;
        }

        /// <summary>
        /// Execute a script by file name - the script file names to be obtained from the dll using resource names
        /// </summary>
        /// <param name="command">Sql Server Command Construct</param>
        /// <param name="resourceName">Resource Name of embedded file containing usable sql statements</param>
        /// <returns>True if the processing was successful.</returns>
        private bool RunMmsSqlScript(SqlCommand command, string resourceName)
        {
            string sql = ReadMmsSqlScript(resourceName);
            return RunSQLScript(command, sql, resourceName);
        }

        /// <summary>
        /// Runs a script after getting it from the assembly using enumeration
        /// </summary>
        /// <param name="eSqlScript">which script to run</param>
        /// <param name="command">sql command to use for the script</param>
        /// <returns>True if the processing was successful.</returns>
        private bool RunMmsSqlScript(MfgSqlScriptsEnum eSqlScript, SqlCommand command)
        {
            string sql = ReadMmsSqlScript(eSqlScript);
            // This name is used only for trace and error messages; the actual resource path is
            // built in ReadMmsSqlScript.
            string resourceName = EnumToText(eSqlScript, typeof(FileNameAttribute)) + ".sql";
            return RunSQLScript(command, sql, resourceName);
        }

        /// <summary>
        /// Reads an embedded mms sql script
        /// </summary>
        /// <param name="resourceName">  Resource Name of embedded file containing usable sql update statements  </param>
        private string ReadMmsSqlScript(string resourceName)
        {
            Assembly _currentAssembly = this.GetType().Assembly;
            string strSql = string.Empty;

            // GetManifestResourceStream returns null for an unknown name, and the reader then
            // throws, which is caught and rethrown below.
            using (Stream strm = _currentAssembly.GetManifestResourceStream(resourceName))
            {
                try
                {
                    // Encoding.Default is the machine's ANSI code page, so scripts containing
                    // non-ASCII text must be saved in that encoding.
                    using (StreamReader fileText = new StreamReader(strm, Encoding.Default))
                        strSql = fileText.ReadToEnd();
                }
                catch (Exception thrown)
                {
                    WriteToTrace("Error reading mms script :" + thrown.Message);
                    Trace.WriteLine(thrown.Message);

                    throw thrown;
                }
            }

            return strSql;
        }

        /// <summary>
        /// Reads a script using enumeration
        /// </summary>
        /// <param name="eSqlScript">which script</param>
        /// <returns>string containing script</returns>
        private string ReadMmsSqlScript(MfgSqlScriptsEnum eSqlScript)
        {
            Assembly currentAssembly = this.GetType().Assembly;
            string scriptFile = string.Empty;

            switch (eSqlScript)
            {
                default:
                    // Every script except UpdateWorkInProgress is read from CreateScripts,
                    // including the update-phase scripts such as ValidateMFGSetting and
                    // UpdateSysModule.
                    scriptFile = currentAssembly.GetName().Name + ".CreateScripts." +
                        EnumToText(eSqlScript, typeof(FileNameAttribute)) + ".sql";
                    break;

                // WorkInProgress is stored with the numbered update scripts but is run by name.
                case MfgSqlScriptsEnum.UpdateWorkInProgress:
                    scriptFile = currentAssembly.GetName().Name + ".UpdateScripts." +
                        EnumToText(eSqlScript, typeof(FileNameAttribute)) + ".sql";
                    break;
            }

            string strSql = string.Empty;

            WriteToTrace("Run script file :" + scriptFile);

            using (Stream strm = currentAssembly.GetManifestResourceStream(scriptFile))
            {
                try
                {
                    using (StreamReader fileText = new StreamReader(strm, Encoding.Default))
                        strSql = fileText.ReadToEnd();
                }
                catch (Exception thrown)
                {
                    WriteToTrace("Error in reading script :" + thrown.Message);
                    Trace.WriteLine(thrown.Message);

                    throw thrown;
                }
            }

            return strSql;
        }

        /// <summary>
        /// Updates the mfg version number on the currently opened instance
        /// </summary>
        /// <param name="command">Sql command connection</param>
        /// <returns>TRUE if successful, FALSE otherwise</returns>
        private bool UpdateDatabaseVersion(SqlCommand command)
        {
            bool blnSuccess = true;

            // Set the MfgSetting Version information after running the update scripts
            if (blnSuccess)
            {
                StringBuilder sqlString = new StringBuilder(500, 1000);

                // Get the manufacturing assembly version and set variables needed to set MFGSetting table
                Assembly currMfgAssembly = Assembly.GetExecutingAssembly();
                string full = currMfgAssembly.GetInformationalVersion();
                int nMajorVersion = 0;
                int nMinor = 0;
                int nBuild = 0;
                int nRevision = 0;

                if (full != null)
                {
                    string[] versionString = full.Split(new char[] { '.' });
                    if (versionString.Length >= 4)
                    {
                        nMajorVersion = Convert.ToInt32(versionString[0]);
                        nMinor = Convert.ToInt32(versionString[1]);
                        nBuild = Convert.ToInt32(versionString[2]);
                        nRevision = Convert.ToInt32(versionString[3]);
                    }
                }

                // Set the new MinorVersion, BuildVersion and RevisionVersion in MfgSetting table
                sqlString.Append("UPDATE MFGSetting SET MajorVersion = ");
                sqlString.Append(nMajorVersion.ToString());
                sqlString.Append(" ,MinorVersion = ");
                sqlString.Append(nMinor.ToString());
                sqlString.Append(" ,BuildVersion = ");
                sqlString.Append(nBuild.ToString());
                sqlString.Append(" ,RevisionVersion = ");
                sqlString.Append(nRevision.ToString());
                // The trailing GO marks the batch end for DBUtils.RunSQLScript, which splits
                // scripts on GO.
                sqlString.Append("\r\nGO\r\n");
                blnSuccess = RunSQLScript(command, sqlString.ToString(), "UpdateDatabaseVersion");
            }

            return blnSuccess;
        }



        /// <summary>
        /// Return text string from enum with attribute.
        /// Used for Error Messages.
        /// </summary>
        /// <param name="oEnum">Enum to be converted.</param>
        /// <param name="oAttributeType">Type of attribute being acquired from enum.</param>
        /// <returns>String associated with enum.</returns>
        private static string EnumToText(object oEnum, Type oAttributeType)
        {
            string strEnum = string.Empty;

            try
            {
                Type _type = oEnum.GetType();
                if (_type != null)
                {
                    string strName = Enum.GetName(_type, oEnum);
                    FieldInfo _fieldInfo = _type.GetField(strName);
                    object[] _Attributes = _fieldInfo.GetCustomAttributes(oAttributeType, false);
                    if (_Attributes.Length > 0)
                    {
                        // The lookup is made with inherit false, and the returned type is then
                        // checked against the requested attribute type. The cast works because
                        // both attribute types derive from DescriptionAttribute.
                        if (_Attributes[0].GetType().ToString() == oAttributeType.ToString())
                        {
                            // Found attribute
                            DescriptionAttribute _Attr = (DescriptionAttribute)_Attributes[0];
                            strEnum = _Attr.Description;
                        }
                    }
                }
            }
            catch (Exception)
            { }
            // An unknown value or missing attribute yields an empty string, because all errors are
            // swallowed.
            return strEnum;
        }

        public DatabaseType SupportsDatabaseType
        {
            get { return DatabaseType.SQLServer; }
        }

        #endregion

    }

    /// <summary>
    /// Attribute for the filename for the file with the script in it.
    /// </summary>
    internal class FileNameAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Filename
        /// </summary>
        internal FileNameAttribute(string strFileName)
            : base(strFileName)
        {
        }
    }
    /// <summary>
    /// UserDescription for the file with the script in it.
    /// </summary>
    internal class UserDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Description
        /// </summary>
        internal UserDescriptionAttribute(string strDescription)
            : base(strDescription)
        {
        }
    }
}
