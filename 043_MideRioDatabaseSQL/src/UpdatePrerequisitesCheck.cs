/*
 * Checks before an update whether the database's BOM data can be upgraded. It first requires an
 * open connection. It then checks that any BOM rows have been moved into BomHeaders, and only if
 * that passes does it check that BomCheckedOutHeaders is empty. An empty list from PerformCheck
 * means no blocking problem was found, and SQL errors raised during the checks count as passing.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using FenraVia.DBEngine.SQL;
using System.Collections.Generic;
using FenraVia.AdminAPI;

namespace MideRio.Database.SQL
{
	internal class UpdatePrerequisitesCheck
	{
		public UpdatePrerequisitesCheck(IDbConnection connection)
		{
			Connection = connection;
		}

		public IDbConnection Connection { get; set; }

		private SqlConnection SqlConnection
		{
			// The cast requires Connection to be a SqlConnection; any other IDbConnection throws
			// inside the checks' try blocks and is reported as an error entry.
			get { return (SqlConnection)Connection; }
		}

		/// <summary>
		/// The body is empty, so every trace call has no effect.
		/// </summary>
		private static void WriteToTrace(string record)
		{
		}

		public List<ResultError> PerformCheck()
		{
			WriteToTrace("Entered PerformCheck");
			// A null or unopened connection returns a single error numbered 1 without querying
			// anything.
			if (Connection == null || Connection.State != ConnectionState.Open)
			{
				var results = new List<ResultError>();
				var resultError = new ResultError { ErrorNumber = 1, ErrorText = "The update cannot be performed as a valid connection is not available." };
				results.Add(resultError);
				WriteToTrace("Connection Error");
				return results;
			}

			// Any migration error stops the check here, so the checked-out test runs only on
			// migrated data.
			var checkMissingBOMTables = CheckForMMSBomNotMigrated();
			if (checkMissingBOMTables.Count > 0)
			{
				WriteToTrace("MMS Bom data has not been migrated");
				return checkMissingBOMTables;
			}

			var checkedOutResults = CheckForCheckedOutBomVersions();

			WriteToTrace("Leaving PerformCheck");
			return checkedOutResults;
		}

		private List<ResultError> CheckForMMSBomNotMigrated()
		{
			WriteToTrace("Entered CheckForMMSBomNotMigrated");
			var results = new List<ResultError>();
			// Each list numbers its errors from 1, and each check adds at most one entry, so
			// returned errors are numbered 1.
			short counter = 1;

			try
			{
				using (var checkCommand = SqlConnection.CreateCommand())
				{
					checkCommand.CommandType = CommandType.Text;
					checkCommand.CommandText = "SELECT COUNT(*) FROM BOM";
					var count = Convert.ToInt64(checkCommand.ExecuteScalar());
					// An empty BOM table means nothing needs migrating, and the check passes.
					if (count == 0)
					{
						// There is no data in the BOM table.  No data to migrate
						return results;
					}

					// UPPER makes the table-name match case-insensitive.
					checkCommand.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE UPPER(TABLE_NAME) = 'BOMHEADERS'";
					count = Convert.ToInt64(checkCommand.ExecuteScalar());
					// Both a missing BomHeaders table and an empty one, when BOM has rows, produce
					// the same migration message.
					if (count == 0)
					{
						const string strResultMessage = "The migration tool needs to be run to migrate the data from BOM to Manufacturing.";
						var resultError = new ResultError { ErrorNumber = counter++, ErrorText = strResultMessage };
						results.Add(resultError);
						WriteToTrace(strResultMessage);
						return results;
					}
					checkCommand.CommandText = "SELECT COUNT(*) FROM BomHeaders";
					count = Convert.ToInt64(checkCommand.ExecuteScalar());
					if (count == 0)
					{
						const string strResultMessage = "The migration tool needs to be run to migrate the data from BOM to Manufacturing.";
						var resultError = new ResultError { ErrorNumber = counter++, ErrorText = strResultMessage };
						results.Add(resultError);
						WriteToTrace(strResultMessage);
					}
				}
			}
			catch (SqlException)
			{
			}
			catch (Exception ex)
			{
				// Any other error
				var strResultMessage = "Error when CheckForMMSBomNotMigrated: " + ex.Message;
				var resultError = new ResultError { ErrorNumber = counter++, ErrorText = strResultMessage };
				results.Add(resultError);
			}
			// A SqlException, for example from a missing BOM table, is ignored and leaves the list
			// empty, so this check passes.
			WriteToTrace("Leaving CheckForMMSBomNotMigrated");
			return results;
		}

		private List<ResultError> CheckForCheckedOutBomVersions()
		{
			WriteToTrace("Entered CheckForCheckedOutBomVersions");
			var results = new List<ResultError>();
			short counter = 1;

			try
			{
				using (var checkCommand = SqlConnection.CreateCommand())
				{
					checkCommand.CommandType = CommandType.Text;
					checkCommand.CommandText = "SELECT COUNT(*) FROM BomCheckedOutHeaders";
					var count = Convert.ToInt64(checkCommand.ExecuteScalar());
					// Any checked-out row blocks the update, regardless of how many there are.
					if (count > 0)
					{
						const string strResultMessage = "The update cannot be performed as there are Bill of Material Records that are currently Checked Out.  These cannot be migrated.";
						var resultError = new ResultError { ErrorNumber = counter++, ErrorText = strResultMessage };
						results.Add(resultError);
						WriteToTrace(strResultMessage);
					}
				}
			}
			catch (SqlException)
			{
				// Will be because BOMCheckedOutHeaders wasn't found
				// Not an issue as it will create that table.
			}
			catch (Exception ex)
			{
				// Any other error
				var strResultMessage = "Error when considering Checked Out Versions: " + ex.Message;
				var resultError = new ResultError { ErrorNumber = counter++, ErrorText = strResultMessage };
				results.Add(resultError);
			}
			WriteToTrace("Leaving CheckForCheckedOutBomVersions");
			return results;
		}
	}
}
