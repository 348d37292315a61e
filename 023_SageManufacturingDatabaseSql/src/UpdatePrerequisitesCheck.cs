/*
 * Decides whether a database update may go ahead by checking an open SQL Server connection for
 * blocking conditions and returning them as numbered error entries. PerformCheck validates the
 * connection, then runs the BOM migration check and, only if that passes, the checked-out check.
 * Each check issues COUNT queries through a single reused command and builds its own list.
 * Database errors raised by the queries are traced but not reported, while other exceptions become
 * error entries. An empty result means no blocking condition was found.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Data.SqlClient;

using AdminAPI = FenraVia.AdminAPI;

#endregion

namespace Sage.Manufacturing.Database.Sql
{
    public class UpdatePrerequisitesCheck
    {
        #region Constructors

        public UpdatePrerequisitesCheck(IDbConnection connection)
        {
            this.Connection = connection;
        }

        #endregion

        #region Properties

        public IDbConnection Connection { get; set; }

        /// <summary>
        /// Inside the checks a connection of another type makes this cast throw
        /// InvalidCastException, which the general catch turns into an error entry.
        /// </summary>
        private SqlConnection SqlConnection
        {
            get { return (SqlConnection) Connection; }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Writes to the configured Trace listeners; used to log entry, exit and each error found.
        /// </summary>
        private static void WriteToTrace(string record)
        {
            Trace.WriteLine(record);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns only one check's errors: once the migration check reports anything, the
        /// checked-out check is skipped.
        /// </summary>
        public List<AdminAPI.ResultError> PerformCheck()
        {
            WriteToTrace("Entered PerformCheck");

            List<AdminAPI.ResultError> errors;

            // A missing or closed connection gives a single error numbered 1, and no query runs.
            if(this.Connection == null ||
                this.Connection.State != ConnectionState.Open)
            {
                errors = new List<AdminAPI.ResultError>();

                AdminAPI.ResultError e = new AdminAPI.ResultError();
                e.ErrorNumber = 1;
                e.ErrorText = "The update cannot be performed as a valid connection is not available.";

                errors.Add(e);

                WriteToTrace("Connection Error");

                return errors;
            }

            errors = CheckForMMSBomNotMigrated();
            if(errors.Count > 0)
            {
                WriteToTrace("MMS Bom data has not been migrated");

                return errors;
            }

            errors = CheckForCheckedOutBomVersions();

            WriteToTrace("Leaving PerformCheck");

            return errors;
        }

        private List<AdminAPI.ResultError> CheckForMMSBomNotMigrated()
        {
            WriteToTrace("Entered CheckForMMSBomNotMigrated");

            List<AdminAPI.ResultError> errors = new List<AdminAPI.ResultError>();

            // Numbering is local to this check and starts at 1.
            short errorNumber = 1;

            try
            {
                using(SqlCommand sqlCmd = this.SqlConnection.CreateCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    // Counts BOM rows with status 1 that are not checked out; none means nothing
                    // to migrate and the check passes.
                    sqlCmd.CommandText = "SELECT COUNT(*) FROM BOM WHERE BOMStatusID = 1 AND IsCheckedOut = 0";

                    // COUNT(*) arrives as a boxed int that Convert.ToInt64 widens; the command is
                    // reused below by swapping CommandText.
                    long bomCount = Convert.ToInt64(sqlCmd.ExecuteScalar());

                    //most recent version is deleted, or MMS already updated or MMS bom is empty
                    //don't need to worry
                    if(bomCount == 0)
                    {
                        return errors;
                    }

                    // UPPER makes the table-name match case-insensitive; a count of 0 means
                    // BomHeaders does not exist.
                    sqlCmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE UPPER(TABLE_NAME) = 'BOMHEADERS'";
                    bomCount = Convert.ToInt64(sqlCmd.ExecuteScalar());

                    //BOM_headers tables don't exist - not possible to upgrade
                    if(bomCount == 0)
                    {
                        string error = "The migration tool needs to be run to migrate the data from BOM to Manufacturing.";

                        AdminAPI.ResultError e = new AdminAPI.ResultError();
                        e.ErrorNumber = errorNumber++;
                        e.ErrorText = error;

                        errors.Add(e);

                        WriteToTrace(error);

                        return errors;
                    }

                    // An existing but empty table also blocks: e.g. 12 BOM rows, table present and
                    // 0 header rows give one error numbered 1.
                    sqlCmd.CommandText = "SELECT COUNT(*) FROM BomHeaders";
                    bomCount = Convert.ToInt64(sqlCmd.ExecuteScalar());

                    //migration tool not run - not possible to upgrade
                    if(bomCount == 0)
                    {
                        string error = "The migration tool needs to be run to migrate the data from BOM to Manufacturing.";

                        AdminAPI.ResultError e = new AdminAPI.ResultError();
                        e.ErrorNumber = errorNumber++;
                        e.ErrorText = error;

                        errors.Add(e);

                        WriteToTrace(error);
                    }
                }
            }
            catch(SqlException sqlE)
            {
                // A failing query is only traced, so it adds no entry and the check passes.
                Trace.WriteLine("Error when considering CheckForMMSBomNotMigrated : " + sqlE.Message);
            }
            catch(Exception e)
            {
                string error = "Error when CheckForMMSBomNotMigrated: " + e.Message;

                Trace.WriteLine(error);

                AdminAPI.ResultError ure = new AdminAPI.ResultError();
                ure.ErrorNumber = errorNumber++;
                ure.ErrorText = error;

                errors.Add(ure);
            }

            WriteToTrace("Leaving CheckForMMSBomNotMigrated");

            return errors;
        }

        private List<AdminAPI.ResultError> CheckForCheckedOutBomVersions()
        {
            WriteToTrace("Entered CheckForCheckedOutBomVersions");

            List<AdminAPI.ResultError> errors = new List<AdminAPI.ResultError>();

            short errorNumber = 1;

            try
            {
                using(SqlCommand sqlCmd = this.SqlConnection.CreateCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    // Any row at all blocks the update with one error, whatever the count.
                    sqlCmd.CommandText = "SELECT COUNT(*) FROM BomCheckedOutHeaders";

                    long curBomVersionsCount = Convert.ToInt64(sqlCmd.ExecuteScalar());

                    if(curBomVersionsCount > 0)
                    {
                        string error = "The update cannot be performed as there are Bill of Material Records that are currently Checked Out.  These cannot be migrated.";

                        AdminAPI.ResultError e = new AdminAPI.ResultError();
                        e.ErrorNumber = errorNumber++;
                        e.ErrorText = error;

                        errors.Add(e);

                        WriteToTrace(error);
                    }
                }
            }
            catch(SqlException sqlE)
            {
                // As in the migration check, a SQL failure such as a missing table is traced only,
                // leaving the list empty.
                Trace.WriteLine("Error when considering Checked Out Versions: " + sqlE.Message);
            }
            catch(Exception e)
            {
                string error = "Error when considering Checked Out Versions: " + e.Message;

                Trace.WriteLine(error);

                AdminAPI.ResultError ure = new AdminAPI.ResultError();
                ure.ErrorNumber = errorNumber++;
                ure.ErrorText = error;

                errors.Add(ure);
            }

            WriteToTrace("Leaving CheckForCheckedOutBomVersions");

            return errors;
        }

        #endregion
    }
}
