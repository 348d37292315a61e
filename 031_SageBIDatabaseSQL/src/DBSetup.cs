/*
 * Builds and upgrades a warehouse database and its analysis database from scripts embedded as
 * manifest resources in this assembly. CreateNew runs the create script on master, then Create
 * configures the new database and records the application version in DWHSetting. Update reads the
 * stored version and runs every numbered resource under UpdateScripts above it, in ascending
 * order. Each of those scripts runs in its own transaction together with a version stamp.
 * Afterwards Update runs the work-in-progress script, stamps the application version, and, given
 * an analysis server and name, builds the analysis database from an XMLA template. RunSQLScript
 * turns a script failure into false, which stops later steps of a chain instead of throwing.
 */
using System;
using System.Data;
using System.Xml;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.ComponentModel;
using System.Reflection;
using Microsoft.AnalysisServices;
using LorriNo;

namespace Sage.BI.Database.SQL
{
	using Server = Microsoft.AnalysisServices.Server;

	/// <summary>
	/// Creates and updates the BI warehouse database and its analysis database.
	/// </summary>
	public class DBSetup
	{
		/// <summary>
		/// Orders update-script resource names by the number GetScriptNumber takes from between
		/// their last two dots, so 9 sorts before 10, where a text sort would not. Names with equal
		/// numbers compare as 0.
		/// </summary>
		private class NumericCompare : System.Collections.IComparer
		{
			#region IComparer Members

			public int Compare(object x, object y)
			{
				string strX = (string)x;
				string strY = (string)y;

				int iNumber1 = DBSetup.GetScriptNumber(strX);
				int iNumber2 = DBSetup.GetScriptNumber(strY);

				int iResult = 0;

				if (iNumber1 < iNumber2)
				{
					iResult = -1;
				}
				else if (iNumber1 > iNumber2)
				{
					iResult = 1;
				}

				return iResult;
			}

			#endregion
		}

		/// <summary>
		/// Each member's FileName attribute names the embedded resource that ReadMmsSqlScript
		/// loads. Resources are picked by member, not by numeric value.
		/// </summary>
		public enum BISqlScriptsEnum
		{
			[UserDescription("Building BI Database Schema...")]
			[FileName("CreateWarehouse.sql")]
			CreateWarehouse = 0,

			[UserDescription("Configuring BI Database...")]
			[FileName("ConfigureWarehouse.sql")]
			ConfigureWarehouse = 1,

			[UserDescription("Data Warehouse Work In Progress Script...")]
			[FileName("WorkInProgress.sql")]
			UpdateDataWarehouseWorkInProgress = 3,

			[UserDescription("Building BI Analysis Database Schema...")]
			[FileName("CreateAnalysisDatabase.xmla")]
			CreateAnalysisDatabase = 7,

			[UserDescription("Inserting Default Settings In Database Schema...")]
			[FileName("DefaultSettings.sql")]
			InsertDefaultSettings = 8,

			[UserDescription("Upgrade from 5.1 Script...")]
			[FileName("Upgrade DWH 12.1 to 13.0.sql")]  
			UpdateDWH51 = 9,

            [UserDescription("Renaming configurable terms...")]
            [FileName("BIConfigurableTermRename.xml")] 
            ConfigurableTermRename = 10,
		}

		#region Constructors Methods

		public DBSetup()
		{
		}

		#endregion

		#region private variables
		private const string MESSAGE_BOX_TITLE = "Sage 200 BI";
		/// <summary>
		/// This token in the create script is replaced with DatabaseName before CreateDatabase runs
		/// it.
		/// </summary>
		private const string DATABASENAME_PLACEHOLDER = "{whouse_name}";
        private const string ANALYSISDATABASENAME_PLACEHOLDER = "{db_name}";

        /// <summary>
        /// CreateDatabase uses this as the new database name. CreateNew sets it first, while a
        /// direct call to CreateDatabase uses whatever was set last, starting from DEFAULTNAME.
        /// </summary>
        private string _strDatabaseName = "DEFAULTNAME";
		public string DatabaseName
		{
			get { return _strDatabaseName; }
			set { _strDatabaseName = value; }
		}
		#endregion

		/// <summary>
		/// Opens two connections in order. The first is to master, where the create script makes
		/// the database. The second is to that new database, where Create configures it. Both use
		/// the same SQL credentials, since the four-argument DBConnectionData constructor never
		/// sets a trusted connection. Exceptions are traced and rethrown.
		/// </summary>
		public void CreateNew(string strServer, string strDatabase, string strUser, string strPassword)
		{
		    try
		    {
                DatabaseName = strDatabase;
                DBConnectionData connectData_master = new DBConnectionData(strServer, "master", strUser, strPassword);
                DBConnectionData connectData_db = new DBConnectionData(strServer, strDatabase, strUser, strPassword);

                // Create the database
                using (SqlConnection systemDatabaseWriteConnection = DBAuth.NewConnection(connectData_master))
                {
                    CreateDatabase(systemDatabaseWriteConnection);
                }

                using (SqlConnection systemDatabaseWriteConnection = DBAuth.NewConnection(connectData_db))
                {
                    Create(systemDatabaseWriteConnection);
                }
		    }
		    catch (System.Exception Exc)
		    {
                WriteToTrace("Error in creating database" + Exc.Message);
			    throw;
		    }
		}
		 
        /// <summary>
        /// Runs only the CreateWarehouse script. CreateNew passes it an open connection to master.
        /// </summary>
        protected internal void CreateDatabase(IDbConnection databaseConnection)
        {
            try
            {
                WriteToTrace("Creating database :" + databaseConnection.ConnectionString);

                SqlConnection sqlConnection = (SqlConnection)databaseConnection;
                // If the connection is not open, the method does nothing and reports nothing.
                if (sqlConnection.State == ConnectionState.Open)
                {
                    // It's fine to proceed
                    bool fine = true;

                    SqlCommand command = sqlConnection.CreateCommand();
                    command.CommandType = CommandType.Text;

                    // create the Database
                    if (fine)
                    {
                        // Every occurrence of the placeholder is replaced with DatabaseName. The
                        // boolean result is kept only in a local, so a failure is only traced.
                        fine = RunMmsSqlScript(DBSetup.BISqlScriptsEnum.CreateWarehouse, command, DATABASENAME_PLACEHOLDER, DatabaseName);
                    }
                }
            }
            catch (System.Exception Exc)
            {
                WriteToTrace("Error in creating database" + Exc.Message);
                throw;
            } 
        }

		/// <summary>
		/// Runs the configure script, then the default-settings script, then stamps the application
		/// version, stopping at the first step that returns false. It does not run the create
		/// script, so the database must already exist. A closed connection makes it return without
		/// doing anything.
		/// </summary>
		public void Create(IDbConnection databaseConnection)
		{
			try
			{
                WriteToTrace("Creating database :" + databaseConnection.ConnectionString);
				
				SqlConnection sqlConnection = (SqlConnection)databaseConnection;
				if (sqlConnection.State == ConnectionState.Open)
				{
					// It's fine to proceed
					bool fine = true;

					SqlCommand command = sqlConnection.CreateCommand();
					command.CommandType = CommandType.Text;

					// configure database
					if (fine)
					{
						fine = RunMmsSqlScript(DBSetup.BISqlScriptsEnum.ConfigureWarehouse, command);
					}

					// insert default settings in some tables for export, column sizing, etc
					if (fine)
					{
						fine = RunMmsSqlScript(DBSetup.BISqlScriptsEnum.InsertDefaultSettings, command);
					}

					if (fine)
					{
						// set database version
						fine = UpdateDatabaseVersion(databaseConnection, command);
					}
				}
			}
			catch (System.Exception Exc)
			{
                WriteToTrace("Error in creating database" + Exc.Message);
				throw;
			}
		}

        /// <summary>
        /// Runs the relational update only. With no analysis server or name, the final analysis
        /// step is skipped.
        /// </summary>
        public void Update(IDbConnection databaseConnection)
        {
            Update(databaseConnection, null, null);
        }

        public void CreateOrUpdateAnalysisServicesDB(Server analysisServer,string connectionString,String analysisDBName)
         {
            // Now build the description of the XMLA batch used to build
            // the OLAP database, given the server's connection information.
            string createXMLA = ReadMmsCreateBIScript(connectionString, analysisDBName);
            // An empty template, which comes from a missing resource, skips Execute. Otherwise the
            // rewritten XMLA batch is sent to the analysis server.
            if (createXMLA != "")
            {
                // Execute the XML for Analysis commands
                // to build and process the OLAP database.
                analysisServer.Execute(createXMLA);
            }
		}

        /// <summary>
        /// The stored version decides the path. A value of -1 (no DWHSetting and no Globals table,
        /// or a DWHSetting with no row) hands over to Create. A value of 0 (Globals but no
        /// DWHSetting) first runs the UpdateDWH51 script and then every numbered script, since all
        /// numbers exceed 0. Any other value runs only the scripts numbered above it. Example:
        /// stored 130205 with resources 130205 and 130300 runs only 130300.
        /// </summary>
        public void Update(IDbConnection databaseConnection, Server oAnalysisServer, string cubeDatabaseName)
        {
            SqlConnection sqlConnection = (SqlConnection)databaseConnection;

            // This command carries each script's transaction in turn. The later steps use separate
            // commands.
            SqlCommand command = sqlConnection.CreateCommand();

            bool fine = true;

            try
            {
                WriteToTrace("Updating database :" + databaseConnection.ConnectionString);
                
                if (sqlConnection.State == ConnectionState.Open)
                {
                    WriteToTrace("Connection is open");
                    int iDBVersionNumerical = GetDatabaseVersion(sqlConnection);

                    if (iDBVersionNumerical == 0)
                    {
                        SqlCommand commandSql51 = sqlConnection.CreateCommand();
                        commandSql51.CommandType = CommandType.Text;
                        Update51Version(commandSql51);
                    }

                    if (iDBVersionNumerical == -1)
                    {
                        WriteToTrace("Have to create a new database");
                        Create(databaseConnection);

                        // Create already stamps the version, so this path skips the numbered
                        // scripts and the analysis step.
                        return;
                    }

                    string strUpdateResourceName = string.Empty;

                    Assembly assemb = this.GetType().Assembly;
                    // Selects resources whose names begin with the assembly name followed by
                    // .UpdateScripts.
                    string strPartialPath = assemb.GetName().Name + ".UpdateScripts";

                    string[] strAllResources = assemb.GetManifestResourceNames();

                    // Sized for every resource, then trimmed to the iIndex matches by the copy
                    // below.
                    string[] strAllUpdateResources = new string[strAllResources.Length];

                    int iIndex = 0;
                    // Seperate out all update scripts from other resources
                    foreach (string strResource in strAllResources)
                    {
                        // The work-in-progress and upgrade scripts sit under the same prefix but
                        // are run separately by name, so they are kept out of the numbered
                        // sequence.
                        if (strResource.StartsWith(strPartialPath) && (!strResource.Contains("WorkInProgress")) && !strResource.Contains("Upgrade DWH 12.1 to 13.0"))
                        {
                            strAllUpdateResources[iIndex] = strResource;
                            iIndex++;
                        }
                    }

                    // Holds just the matched names. The sort below puts them in ascending
                    // script-number order.
                    string[] arrUpdateScripts = new string[iIndex];

                    Array.Copy(strAllUpdateResources, 0, arrUpdateScripts, 0, iIndex);

                    // Sort the update scripts numerically
                    Array.Sort(arrUpdateScripts,new NumericCompare());

                    int iCount = 0;
                    foreach (string strUpdateScriptResourceName in arrUpdateScripts)
                    {
                        #region "Run montly update scripts"
                        iCount++;
                        WriteToTrace("Found script :" + strUpdateScriptResourceName);
                        int iScriptNumber = GetScriptNumber(strUpdateScriptResourceName);
                        // Scripts at or below the stored version were applied earlier and are
                        // skipped.
                        if (iScriptNumber > iDBVersionNumerical)
                        {        
                            WriteToTrace("Running script :" + strUpdateScriptResourceName);
                            // Each script gets its own transaction on the shared command. A failed
                            // script or stamp rolls back only that script, and earlier committed
                            // scripts stay.
                            SqlTransaction transaction = sqlConnection.BeginTransaction();
                            command.Transaction = transaction;

                            fine = RunMmsSqlScript(command, strUpdateScriptResourceName); 

                            // The version stamp is written inside the same transaction. The number
                            // is split into pairs of digits from its last six: 130205 gives major
                            // 13, minor 2 and build 5. Any digits above the last six are dropped
                            // by % 1000000.
                            if (fine)
                            {
                                // Manual code required here in order to update the version numbers in the DWHSetting table                                
                                // Take in the last 6 digits of the last compatible update script 
                                // and extract into three parts to get the major, minor and  number fields in that order                                
                                int iMajorSystemVersion = iScriptNumber%1000000/10000;
                                int iMinorSystemVersion = (iScriptNumber%10000)/100;
                                int iBuildSystemVersion = (iScriptNumber%100);

                                //Update the system version numbes with the above values
                                StringBuilder sInsertVersions = new StringBuilder(500, 1000);
                                sInsertVersions.Append("UPDATE DWHSetting SET MajorVersion = ");
                                sInsertVersions.Append(iMajorSystemVersion.ToString());
                                sInsertVersions.Append(" ,MinorVersion = ");
                                sInsertVersions.Append(iMinorSystemVersion.ToString());
                                sInsertVersions.Append(" ,BuildVersion = ");
                                sInsertVersions.Append(iBuildSystemVersion.ToString());
                                sInsertVersions.Append("\r\nGO\r\n");
                                // The stamp goes through RunSQLScript like the script itself, so a
                                // stamp failure also sets fine to false and rolls the script back.
                                fine = RunSQLScript(command, sInsertVersions.ToString());                                
                            }

                            if (fine)
                            {
                                if (transaction != null)
                                {
                                    transaction.Commit();
                                }
                            }
                            else
                            {
                                if (transaction != null)
                                {
                                    transaction.Rollback();
                                }
                            }
                        }

                        #endregion

                        // The first failure ends the loop. Later scripts are not tried, and the
                        // stored version stays at the last committed script.
                        if (!fine)
                        {
                            break;
                        }
                    }

                        #region "Independent scripts should be run here"

                        {
                            // This block runs even when a numbered script failed. It sets the
                            // stored version to the application version only when all numbered scripts succeeded.
                            SqlCommand commandWIP = sqlConnection.CreateCommand();
                            // A fresh command with no transaction. By now every loop transaction
                            // has been committed or rolled back.
                            commandWIP.CommandType = CommandType.Text;

                            // Work in progress procedures on the Data Warehouse Database
                            UpdateWorkInProgress(commandWIP, oAnalysisServer, cubeDatabaseName);

                            // Set the Data Warehouse version to the application version
                            if (fine)
                            {
                                // Replaces the last script's stamp with the application version.
                                // GetDatabaseVersion, called inside it, makes its own commands,
                                // which works only because no transaction is pending on the
                                // connection.
                                fine = UpdateDatabaseVersion(databaseConnection, commandWIP);
                                WriteToTrace("Updated database version before running standard scripts");
                            }

                            // Runs whether or not the scripts succeeded.
                            CreateUpdateAnalysisServicesDB(databaseConnection, oAnalysisServer, cubeDatabaseName);
                        }
                        #endregion	
                }
            }
            catch (System.Exception Exc)
            {
                WriteToTrace("Error returned whilst running scripts :" + Exc.Message);
                throw;
            }
        }

        public void CreateUpdateAnalysisServicesDB(IDbConnection databaseConnection ,Server oAnalysisServer,string cubeDatabaseName)
        {
            // Acts only when both the analysis server and the cube name are given.
            if ((oAnalysisServer != null) && cubeDatabaseName != null)
            {    
                // Now build the description of the Template BI database.
                string connectionString = "Provider=SQLOLEDB.1;Integrated Security=SSPI;" +
                                        "Data Source=" + oAnalysisServer.Name;
                // The relational source uses Windows authentication and takes its host from the
                // analysis server's Name. Its catalog is the SQL connection's current database, in
                // single quotes.
                connectionString = connectionString + ";Initial Catalog='" + databaseConnection.Database + "'";

                // Create/Update the Analysis Database.
                CreateOrUpdateAnalysisServicesDB(oAnalysisServer, connectionString, cubeDatabaseName);
            }
        }

        /// <summary>
        /// Returns the raw text of the ConfigurableTermRename resource, or an empty string when it
        /// is not embedded.
        /// </summary>
        public String LoadConfigurableTermRename()
        {
            return ReadConfigurableTermsRenameScript();
        }

		/// <summary>
		/// The script's boolean result is discarded, so Update goes on to the numbered scripts
		/// whether or not this script succeeded.
		/// </summary>
		private void Update51Version(SqlCommand command)
		{
			RunMmsSqlScript(DBSetup.BISqlScriptsEnum.UpdateDWH51, command);
		}

        /// <summary>
        /// Only the work-in-progress script runs, and its boolean result is discarded.
        /// </summary>
        private void UpdateWorkInProgress(SqlCommand command, Server oAnalysisServer, String cubeDatabaseName)
        {
            // Running the BI Script
            RunMmsSqlScript(DBSetup.BISqlScriptsEnum.UpdateDataWarehouseWorkInProgress, command);           
        }

        /// <summary>
        /// Sends each named resource to the server as XMLA after pointing every DatabaseID element
        /// at cubeDatabaseName. An empty resource sends an empty string.
        /// </summary>
        private void UpdateAnalysisServicesDB(Server oAnalysisServer, string[] arrUpdateScripts, string cubeDatabaseName)
        {
            foreach (string updateScriptResourceName in arrUpdateScripts)
            {
                //submit update XMLA
                oAnalysisServer.Execute(ReadMmsUpdateBIScript(updateScriptResourceName, cubeDatabaseName));
            }
        }

        /// <summary>
        /// Returns the number between the last two dots of a resource name. Example: in
        /// "X.UpdateScripts.130300.sql" the last dot precedes "sql" and the one before it precedes
        /// "130300", so the result is 130300. Non-digit text in that position makes Convert.ToInt32
        /// throw FormatException.
        /// </summary>
        private static int GetScriptNumber(string fullScriptName)
        {
            int iResult = -1;

            int topdotpos = fullScriptName.LastIndexOf(".");
            int barepos = fullScriptName.LastIndexOf(".", topdotpos - 1);

            int charcount = topdotpos - barepos - 1;

            barepos++;

            iResult = Convert.ToInt32(fullScriptName.Substring(barepos, charcount));

            return iResult;
        }

        /// <summary>
        /// Packs the versions as two digits each, so 13, 2 and 5 become 130205. A missing
        /// DWHSetting table falls back to the Globals check, which gives 0 if that table exists and
        /// -1 if not; any other error is rethrown.
        /// </summary>
        private int GetDatabaseVersion(SqlConnection sqlConnection)
        {
            // Stays -1 when DWHSetting exists but has no row.
            int iResult = -1;
            try            
            {
                SqlCommand command = sqlConnection.CreateCommand();
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT MajorVersion,MinorVersion,BuildVersion FROM DWHSetting";

                SqlDataReader reader = command.ExecuteReader();
                // Only the first row of DWHSetting is read.
                if (reader.Read())
                {
                    string result = String.Format("{0:00}{1:00}{2:00}",
                                                Convert.ToInt32(reader["MajorVersion"]),Convert.ToInt32(reader["MinorVersion"]), Convert.ToInt32(reader["BuildVersion"]));
                    iResult = Convert.ToInt32(result);
                }
                
                reader.Close();               
            }
            catch (SqlException thrown)
            {
                // 208 is the SQL Server error for an invalid object name (missing table)
                if (thrown.Number != 208)
                    throw;
                // Globals is matched by table name in any schema of the current database.
                SqlCommand globalsCountCommand = sqlConnection.CreateCommand();
                globalsCountCommand.CommandType = CommandType.Text;
                globalsCountCommand.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Globals'";
                int result = (int)globalsCountCommand.ExecuteScalar();              

                if (result != 0)
                {
                    iResult = 0;
                }
            }

            return iResult;            
        }

        private void WriteToTrace(String record)
        {
            // Output goes to whatever trace listeners are configured.
            System.Diagnostics.Trace.WriteLine(record);
        }

		/// <summary>
		/// Wraps DBUtils.RunSQLScript so that every exception becomes false after the message and
		/// the full SQL text are traced. Create and Update chain their steps on this result.
		/// </summary>
		private bool RunSQLScript(SqlCommand cmd, string sql)
		{
			try
			{
				DBUtils.RunSQLScript(cmd, sql);
			}
			catch (System.Exception e)
			{
                WriteToTrace("Error running SQL Script :" + e.Message);
                WriteToTrace("Error running SQL Script :" + sql);
				return false;
			}

			return true;
		}
        /// <summary>
        /// Run Bi Script
        /// </summary>
        private bool RunMmsSqlScript(SqlCommand command, string resourceName)
        {
            // Reads the resource by its full manifest name. Unlike the enum overload, a missing
            // resource throws here.
            string strSql = ReadMmsSqlScript(resourceName);
            return RunSQLScript(command, strSql);
        }

		private bool RunMmsSqlScript(BISqlScriptsEnum eSqlScript, SqlCommand command)
		{
			string strSql = ReadMmsSqlScript(eSqlScript);
			return RunSQLScript(command, strSql);
		}

		private bool RunMmsSqlScript(BISqlScriptsEnum eSqlScript, SqlCommand command, string strPlaceholder, string strPlaceholderValue)
		{
			string strSql = ReadMmsSqlScript(eSqlScript);
			// Replaces every occurrence. An empty script stays empty.
			strSql = strSql.Replace(strPlaceholder, strPlaceholderValue);
			return RunSQLScript(command, strSql);
		}

        private string ReadMmsSqlScript(string resourceName)
        {
            Assembly assemb = this.GetType().Assembly;
            string strSqlCommand = string.Empty;

            // GetManifestResourceStream returns null for an unknown name. The StreamReader
            // constructor then throws ArgumentNullException, which is traced and rethrown.
            using (Stream resourceStream = assemb.GetManifestResourceStream(resourceName))
            {
                try
                {
                    // Encoding.Default is the system ANSI code page on .NET Framework. This
                    // StreamReader constructor still switches encoding if the text starts with a
                    // byte-order mark.
                    using (StreamReader reader = new StreamReader(resourceStream, Encoding.Default))
                    {
                        strSqlCommand = reader.ReadToEnd();
                    }

                }
                // Check the file for catching the file not found exception or Securitt Exception
                // - Note the Exception are already set with error to display.
                catch (Exception exc)
                {
                    WriteToTrace("Error reading mms script :" + exc.Message);
                    System.Diagnostics.Trace.WriteLine(exc.Message);
                    throw exc;
                }
            }
            return strSqlCommand;
        }


        /// <summary>
        /// Returns the document re-serialised through OuterXml. PreserveWhitespace is false by
        /// default, so insignificant whitespace from the source is dropped.
        /// </summary>
        private string ReplaceCubeName(String strXMLA, String cubeDatabaseName)
        {
            string strResult = "";
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities.
            doc.XmlResolver = null;
            doc.LoadXml(strXMLA);
            //this is specific to ASSL as 
            //the database ID node is always called DatabaseID
            XmlNodeList listDataSources = doc.GetElementsByTagName("DatabaseID");
            foreach (XmlNode dbIDNode in listDataSources)
            {
                    dbIDNode.InnerText = cubeDatabaseName;
            }
            strResult = doc.OuterXml;
            return strResult;
        }

        private string ReadMmsCreateBIScript(string connectionString, string analysisDBName)
        {
            string strSqlCommand = ReadMmsSqlScript(DBSetup.BISqlScriptsEnum.CreateAnalysisDatabase);

            // An empty template gives an empty string, which CreateOrUpdateAnalysisServicesDB
            // treats as nothing to run.
            if (strSqlCommand != "")
                return ReplaceCreateScriptDefaultEntries(strSqlCommand, connectionString, analysisDBName);
            else
                return "";
        }

        private string ReadConfigurableTermsRenameScript()
        {
            return ReadMmsSqlScript(DBSetup.BISqlScriptsEnum.ConfigurableTermRename);
            
        }
  
        /// <summary>
        /// analysisDBName goes into the object DatabaseID, the database ID and the database Name.
        /// The connection string goes into the data source.
        /// </summary>
        private string ReplaceCreateScriptDefaultEntries(string createXMLA, string connectionString, String analysisDBName)
        {
            string strResult = "";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(createXMLA);
            //because of XML namespaces that find functions
            //use we need a namespace manager to inlclude the default
            //namespace.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            // XPath has no default namespace, so the template's default-namespace elements need
            // the ddl prefix; unprefixed paths would match nothing.
            nsmgr.AddNamespace("ddl", "http://schemas.microsoft.com/analysisservices/2003/engine");

            // SelectSingleNode takes the first match in document order. A node that is not found
            // is skipped and keeps its template value.
            XmlNode dbIDNode = doc.SelectSingleNode("//ddl:Object/ddl:DatabaseID",nsmgr);
            XmlNode dbdbIDNode = doc.SelectSingleNode("//ddl:Database/ddl:ID", nsmgr);
            XmlNode dbNameNode = doc.SelectSingleNode("//ddl:Database/ddl:Name", nsmgr);
            XmlNode dbConnectionStringNode = doc.SelectSingleNode("//ddl:DataSource/ddl:ConnectionString", nsmgr);

            if (dbIDNode != null)
            {
                dbIDNode.InnerText = analysisDBName;
            }
            if (dbdbIDNode != null)
            {
                dbdbIDNode.InnerText = analysisDBName;
            }
            if (dbNameNode != null)
            {
                dbNameNode.InnerText = analysisDBName;
            }
            if (dbConnectionStringNode != null)
            {
                dbConnectionStringNode.InnerText = connectionString;
            }           
            strResult = doc.OuterXml;
            return strResult;
        }

        /// <summary>
        /// Reads by full resource name, so a missing resource throws instead of returning empty.
        /// </summary>
        private string ReadMmsUpdateBIScript(String resourceName, string cubeDatabaseName)
        {
            string strSqlCommand =  ReadMmsSqlScript(resourceName);

            if (strSqlCommand != "")
                return ReplaceCubeName(strSqlCommand, cubeDatabaseName);
            else
                return "";
		}

        /// <summary>
        /// Resolves the resource from the enum member, so a missing resource yields an empty string
        /// rather than an exception.
        /// </summary>
        private string ReadMmsUpdateBIScript(BISqlScriptsEnum eSqlScript, string cubeDatabaseName)
        {
            string strSqlCommand = ReadMmsSqlScript(eSqlScript);

            if (strSqlCommand != "")
                return ReplaceCubeName(strSqlCommand, cubeDatabaseName);
            else
                return "";
		}

		/// <summary>
		/// The resource name is the assembly name, then a folder, then the FileName attribute.
		/// WorkInProgress and UpdateDWH51 come from UpdateScripts, ConfigurableTermRename from
		/// ConfigurableTermsRename, and every other member from CreateScripts.
		/// </summary>
		private string ReadMmsSqlScript(BISqlScriptsEnum eSqlScript)
		{
			Assembly assemb = this.GetType().Assembly;
			string strResourceName = string.Empty;
			switch (eSqlScript)
			{
                case BISqlScriptsEnum.UpdateDataWarehouseWorkInProgress:
                case BISqlScriptsEnum.UpdateDWH51:
					strResourceName = assemb.GetName().Name + ".UpdateScripts." + EnumToText(eSqlScript, typeof(FileNameAttribute));
					break;
                case BISqlScriptsEnum.ConfigurableTermRename:
                    strResourceName = assemb.GetName().Name + ".ConfigurableTermsRename." + EnumToText(eSqlScript, typeof(FileNameAttribute));
					break;
				default:
					strResourceName = assemb.GetName().Name + ".CreateScripts." + EnumToText(eSqlScript, typeof(FileNameAttribute));
					break;
			}
			string strSqlCommand = string.Empty;
            WriteToTrace("Run script file :" + strResourceName);
			using (Stream resourceStream = assemb.GetManifestResourceStream(strResourceName))
			{
				// Unlike the string overload, a missing resource gives an empty string without an
				// exception.
				if (resourceStream != null)
				{
					try
					{
						using (StreamReader reader = new StreamReader(resourceStream, Encoding.Default))
						{
							strSqlCommand = reader.ReadToEnd();
						}
					}
					// Check the file for catching the file not found exception or Securitt Exception
					// - Note the Exception are already set with error to display.
					catch (Exception exc)
					{
						WriteToTrace("Error in reading script :" + exc.Message);
						System.Diagnostics.Trace.WriteLine(exc.Message);
						throw exc;
					}
				}
            }
            return strSqlCommand;
        }

        #region "Database Version Methods"
        /// <summary>
        /// Writes the application version from VersionService into DWHSetting and returns
        /// RunSQLScript's result. When GetDatabaseVersion reports -1 it inserts row 1; otherwise it
        /// updates every row.
        /// </summary>
        private bool UpdateDatabaseVersion(IDbConnection databaseConnection, SqlCommand command)
        {
            bool fine = true;

            if (fine)
            {
                StringBuilder sInsertVersions = new StringBuilder(500, 1000);

                int iMajorVersion = 0;
                int iMinorVersion = 0;
                int iBuildVersion = 0;

                VersionService.GetAppVersion(out iMajorVersion,
                                             out iMinorVersion,
                                             out iBuildVersion);

                // -1 also arises when DWHSetting exists with no row, and the INSERT then fills it.
                if (GetDatabaseVersion((SqlConnection)databaseConnection) == -1)
                {
                    sInsertVersions.Append("INSERT INTO DWHSetting (DWHSettingID, MajorVersion, MinorVersion, BuildVersion) VALUES (1,");
                    sInsertVersions.Append(iMajorVersion.ToString());
                    sInsertVersions.Append(",");
                    sInsertVersions.Append(iMinorVersion.ToString());
                    sInsertVersions.Append(",");
                    sInsertVersions.Append(iBuildVersion.ToString());
                    sInsertVersions.Append(")\r\nGO\r\n");
                }
                else
                {
                    sInsertVersions.Append("UPDATE DWHSetting SET MajorVersion = ");
                    sInsertVersions.Append(iMajorVersion.ToString());
                    sInsertVersions.Append(" ,MinorVersion = ");
                    sInsertVersions.Append(iMinorVersion.ToString());
                    sInsertVersions.Append(" ,BuildVersion = ");
                    sInsertVersions.Append(iBuildVersion.ToString());
                    sInsertVersions.Append("\r\nGO\r\n");
                }

                fine = RunSQLScript(command, sInsertVersions.ToString());
            }

            return fine;
        }


        /// <summary>
        /// Returns the Description of the first attribute of the requested type on the enum member.
        /// Any exception, including an attribute that is not a DescriptionAttribute, gives an empty
        /// string, which leaves a resource name ending in a dot.
        /// </summary>
        private static string EnumToText(object oEnum, Type oAttributeType)
        {
            string strResult = string.Empty;
            try
            {
                Type oType = oEnum.GetType();
                if (oType != null)
                {
                    string oEnumValue = Enum.GetName(oType, oEnum);
                    FieldInfo field = oType.GetField(oEnumValue);

                    Object[] attributes = field.GetCustomAttributes(oAttributeType, false);
                    // The type-name check repeats the filter that GetCustomAttributes already
                    // applied.
                    if ((attributes.Length > 0) &&
                        (attributes[0].GetType().ToString() == oAttributeType.ToString()))
                    {
                        DescriptionAttribute attribute = (DescriptionAttribute)attributes[0];
                        strResult = attribute.Description;
                    }
                }
            }
            catch (Exception)
            {
            }
            return strResult;
        }

        #endregion 
	}
}
