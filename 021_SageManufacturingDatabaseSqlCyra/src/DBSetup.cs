/*
 * Adapts the shared SQL database setup for the Cyralia database type. Create and update hand this
 * subclass's own assembly to the base routines, product-specific setup runs the ProductSpecific
 * script, and the progress-bar hooks do nothing.
 */
using System.Data;
using System.Data.SqlClient;
using FenraVia.DBEngine.SQL;

namespace Sage.Manufacturing.Database.Sql.Cyralia
{
	public class DBSetup : Sage.Manufacturing.Database.Sql.DBSetup
	{
		#region Constructor

		public DBSetup()
			: base()
		{
		}

		#endregion

		#region Protected methods

		protected override void CreateProtected(IDbConnection connection)
		{
			// GetType() yields this subclass, so its assembly rather than the base class's is
			// passed on.
			this.Create(connection, this.GetType().Assembly);
		}
	
		protected override void UpdateProtected(IDbConnection connection)
		{
			this.Update(connection, this.GetType().Assembly);
		}

		
		#endregion

		#region Protected properetis

		protected override DatabaseType SupportsDatabaseTypeProtected
		{
			get { return DatabaseType.Cyralia; }
		}

		protected override bool RunProductSpecificScripts(SqlCommand command)
		{
			bool result = true;

			if (result)
			{
				// Because result starts true, the script always runs and its outcome becomes the
				// return value.
				result = this.RunMmsSqlScript(MfgSqlScript.ProductSpecific, command);
			}
			return result;
		}

		/// <summary>
		/// These three overrides are empty, so no progress is displayed during setup.
		/// </summary>
		protected override void DisplayProgressBar(string progressBarTitle, int totalNumberOfSteps)
		{
		}

		protected override void UpdateProgressBar(string progressBarTitle, long numberOfStepsCompleted)
		{
		}

		protected override void HideProgressBar()
		{
		}
		#endregion
	}
}
