using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml;

using MMSAPI.Exceptions;
using Microsoft.AnalysisServices;
using Sage.BI.Server;
using LorriNo.Utility;
using Sage.Common.Exceptions;


namespace LorriNo
{
    public class MMSAPICls
    {
        #region Fields
        /// <summary>
        /// Name of the warehouse load procedure that ETLUpdate runs.
        /// </summary>
        public static readonly string ETLSprocName = "FinETL";
        const string DEFAULT_ERRORSTRING = "No error message supplied";
        #endregion

        #region Cube functions

        /// <summary>
        /// Checks that a given data warehouse can be used by the current BI Application (via the BIDBVersion and version.txt file).
        /// If app version &lt; dwh version then app needs upgrading
        /// If dwh version &lt; app version then dwh needs upgrading
        /// IF app version and dwh version are the same, check app version &lt; Cyralia database version
        /// </summary>
        /// <param name="connectionString">The connection string for the target data warehouse.</param>
        /// <param name="appConnectionString">The connection string for the Sage 200 database</param>
        public void CheckVersionCompatible(string connectionString, string dataWarehouse, string appConnectionString)
        {
            int major, minor, build;
            // Versions are compared by the aggregate ints these calls return. The
            // major/minor/build parts are used only for display.
            int appResult = VersionService.GetAppVersion(out major, out minor, out build);
            string MMSVersion = VersionService.CreateProductVersionString(major, minor, build);


            int dbmajor, dbminor, dbbuild;
            //SAGE-23337 : from BI Admin utility, version error is not coming.
            //To get the DB version int DWHSetting & result will be check , if its 0, DB version shud be check in SYSSetting.
            int dbResult = VersionService.GetDbVersion("DWHSetting", out dbmajor, out dbminor, out dbbuild, connectionString);
            // All parts being zero means DWHSetting held no version, so SYSSetting in the same
            // warehouse is read instead.
            if(dbmajor == 0 && dbminor==0 && dbbuild == 0)
                dbResult = VersionService.GetDbVersion("SYSSetting", out dbmajor, out dbminor, out dbbuild, connectionString);

            string BIDBVersion = VersionService.CreateProductVersionString(dbmajor, dbminor, dbbuild);

            // A larger warehouse value means the application must be upgraded. A smaller one means
            // the warehouse must be upgraded.
            if (dbResult > appResult)
            {
                ExceptionManager.Throw(new VersionMismatch_UpdateAppException(MMSVersion, dataWarehouse, BIDBVersion));
            }
            else if (dbResult < appResult)
            {
                ExceptionManager.Throw(new VersionMismatch_UpdateDWHException(BIDBVersion, dataWarehouse, MMSVersion));
            }
            else
            {
                // This is reached only when warehouse and application match. The warehouse version
                // string is passed as the BI version shown in the message.
                CheckCyraliaVersionCompatible(appConnectionString, dataWarehouse, dbResult, BIDBVersion);
            }
        }


        /// <summary>
        /// Check that a given version of the data warehouse can be used with the Sage 200 Accounts database.
        /// </summary>
        /// <param name="connectionString">       The connection to the Sage 200 Accounts database</param>		
        /// <param name="dataWarehouse">          The name of the data warehouse</param>		
        /// <param name="iBIDBVersionAggregate">  BIDBVersion >> The version of the DWH represented in the DB</param>
        /// <param name="sBIVersion">             The version of the MMS API reported by the app</param>
        public void CheckCyraliaVersionCompatible(string connectionString, string dataWarehouse, int iBIDBVersionAggregate, string sBIVersion)
        {
            int cyraliamajor, cyraliaminor, cyraliabuild;
            int cyraliaResult = VersionService.GetDbVersion("SYSSetting", out cyraliamajor, out cyraliaminor, out cyraliabuild, connectionString);
            string CyraliaVersion = VersionService.CreateProductVersionString(cyraliamajor, cyraliaminor, cyraliabuild);

            // A newer accounting database needs the BI side upgraded. An older one needs the
            // accounting database updated. Equal values pass silently.
            if (cyraliaResult > iBIDBVersionAggregate)
            {
                ExceptionManager.Throw(new VersionMismatch_UpdateBIAppAgainstCyraliaException(sBIVersion, dataWarehouse, CyraliaVersion));
            }
            else if (cyraliaResult < iBIDBVersionAggregate)
            {
                ExceptionManager.Throw(new VersionMismatch_UpdateCyraliaAgainstBIException(sBIVersion, dataWarehouse, CyraliaVersion));
            }
        }

        #endregion

        /// <summary>
        /// Runs a specified standard ETL procedure.
        /// </summary>
        /// <remarks>
        ///     Currently used by the MMSSetup utility
        /// </remarks>
        /// <param name="connectionString">Connection string to the database.</param>
        /// <param name="companyName">Company profile.</param>
        public void ETLUpdate(string connectionString, string companyName, string companyNumber, string settingsPath, bool first)
        {
            // The provider factory is used here, while LoadCubeSetting builds a SqlConnection
            // directly. Both target SQL Server.
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SqlClient");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                try
                {
                    connection.Open();
                }
                catch (SqlException oSqlException)
                {
                    // Only SqlException is wrapped. Other open failures propagate unchanged.
                    throw new ConnectionException(companyName, oSqlException);
                }

                using (DbCommand command = connection.CreateCommand())
                {
                    // The command timeout is intentionally overriden
                    command.CommandTimeout = 0;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = MMSAPICls.ETLSprocName;

                    // Add the stored procedure parameters.
                    DbParameter companyNameParameter = command.CreateParameter();
                    companyNameParameter.ParameterName = "@COMPANY";
                    companyNameParameter.Value = companyName;
                    companyNameParameter.DbType = DbType.String;
                    command.Parameters.Add(companyNameParameter);
                    DbParameter companyNumberParameter = command.CreateParameter();
                    companyNumberParameter.ParameterName = "@COMPANYID";
                    companyNumberParameter.Value = companyNumber;
                    companyNumberParameter.DbType = DbType.String;
                    command.Parameters.Add(companyNumberParameter);
                    DbParameter settingsPathParameter = command.CreateParameter();
                    settingsPathParameter.ParameterName = "@SETTINGSPATH";
                    settingsPathParameter.Value = settingsPath;
                    settingsPathParameter.DbType = DbType.String;
                    command.Parameters.Add(settingsPathParameter);
                    DbParameter isFirstParameter = command.CreateParameter();
                    isFirstParameter.ParameterName = "@FIRST_RUN";
                    isFirstParameter.Value = first;
                    isFirstParameter.DbType = DbType.Boolean;
                    command.Parameters.Add(isFirstParameter);
                    DbParameter errorParameter = command.CreateParameter();
                    errorParameter.ParameterName = "@ERROR_MESSAGE";
                    errorParameter.Value = DEFAULT_ERRORSTRING;
                    errorParameter.DbType = DbType.String;
                    // InputOutput lets the procedure overwrite the sentinel with its own error
                    // text.
                    errorParameter.Direction = ParameterDirection.InputOutput;
                    // Returned text longer than 255 characters is truncated to this size.
                    errorParameter.Size = 255;
                    command.Parameters.Add(errorParameter);

                    try
                    {
                        command.ExecuteNonQuery();
                        // The value is trimmed before comparing, so trailing padding from the
                        // procedure still counts as success.
                        string errorMessage = command.Parameters["@ERROR_MESSAGE"].Value.ToString().Trim();
                        if (errorMessage != DEFAULT_ERRORSTRING)
                        {
                            // Any text other than the sentinel is treated as a failure, even when
                            // the procedure raised no SQL error.
                            throw new ETLSprocException(new Exception(errorMessage));
                        }
                    }
                    catch (SqlException oSqlException)
                    {
                        throw new ETLSprocException(oSqlException);
                    }
                }
            }
        }

        #region Cube functions

        public void RefreshDatabase(string serverName, string database)
        {
            Database db = null;
            try
            {
                db = AnalysisServices.GetDatabaseInstance(serverName, database);
                if (db == null)
                {
                    // The database name fills the company slot of the message.
                    throw new MissingDatabaseException(database, "analysis database");
                }
                //Process refreshes the cube data along with the aggregates, so is better than processfull to use. - SAGE-27580
                try
                {
                    // If the database cannot be processed fully, the method returns without error
                    // and without processing.
                    if (db.CanProcess(Microsoft.AnalysisServices.ProcessType.ProcessFull))
                    {
                        db.Process(Microsoft.AnalysisServices.ProcessType.ProcessFull);
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteEntry(string.Format("Error processing analysis service object '{0}' \r\n\r\nDetail:{1}", database, ex.Message)
                                                        , LogEntryType.Error, LogEntrySource.BICore);
                    // The rethrown exception is caught and logged again by the outer handler, so
                    // one failure gives two entries.
                    throw;
                }

            }
            catch (Exception ex)
            {
                Log.WriteEntry(string.Format("Error processing analysis service object '{0}' \r\n\r\nDetail:{1}", database, ex.Message)
                                                        , LogEntryType.Error, LogEntrySource.BICore);
                throw;
            }
        }
        /// <summary>
        /// Refreshes the specified cube.
        /// </summary>
        /// <param name="cubeNames">See class documentation for supported workload manager cubes</param>
        public void RefreshCube(string server,string database, string[] cubeNames, string type)
        {
            Database db = null;
            try
            {
                db = AnalysisServices.GetDatabaseInstance(server, database); //Getting an instance of Analysis Databse
            }
            catch (Exception ex)
            {
                Log.WriteEntry(string.Format("Error, unable to connect to refresh cube '{0}' \r\n\r\nDetail:{1}"
                                                , database
                                                , ex.Message)
                                                , LogEntryType.Error, LogEntrySource.BICore);
                // A connection failure is only logged. The caller gets no exception and no cubes
                // are processed.
                return;
            }

            foreach (string cube in cubeNames)
            {
                // Null or empty names in the array are skipped.
                if (cube != null && cube.Length > 0)
                {
                    Cube refreshCube = db.Cubes.Find(cube);

                    try
                    {
                        //Cannot use ProcessFull as it doesnt update the aggregates- SAGE-27580
                        refreshCube.Process(Microsoft.AnalysisServices.ProcessType.ProcessFull);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteEntry(string.Format("Error processing analysis service object '{0}' \r\n\r\nDetail:{1}", database, ex.Message)
                                                            , LogEntryType.Error, LogEntrySource.BICore);
                        // The first failing cube stops the loop, so later names are not processed.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes all cubes 
        /// </summary>
        public void RefreshCubes(string server, string database)
        {
            Database db = null;
            try
            {
                db = AnalysisServices.GetDatabaseInstance(server,database); //Getting an instance of Analysis Databse
            }
            catch (Exception ex)
            {
                Log.WriteEntry(string.Format("Error, unable to connect to refresh cube '{0}' \r\n\r\nDetail:{1}"
                                                , database
                                                , ex.Message)
                                                , LogEntryType.Error, LogEntrySource.BICore);
                return;
            }

            // Cubes are processed in collection order, and the first failure stops the rest.
            foreach (Cube refreshCube in db.Cubes)
            {
                try
                {
                    refreshCube.Process(Microsoft.AnalysisServices.ProcessType.ProcessFull);
                }
                catch (Exception ex)
                {
                    Log.WriteEntry(string.Format("Error processing analysis service object '{0}' \r\n\r\nDetail:{1}", database, ex.Message)
                                                        , LogEntryType.Error, LogEntrySource.BICore);
                    throw;
                }
            }
        }

        #endregion

        #region CubeSettings
        /// <summary>
        /// Saving Cube settings to CubeSettings table which is used for generating 
        /// Cyralia+ reports.
        /// </summary>
        /// <remarks>
        ///     This will call a stored procedure to save the cubesettings data.
        /// </remarks>
        /// <param name="connectionString">Connection string to the database.</param>
        /// <param name="cubesessionXML">Cube session XML.</param>
        public void SetCubeSetting(string connectionString, string cubesessionXML)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SqlClient");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                try
                {
                    connection.Open();
                }
                catch (SqlException oSqlException)
                {
                    // Open failures are only traced. The command below then runs on the unopened
                    // connection.
                    Log.WriteTrace(string.Format("Error in method SetCubeSetting. Failed to open database connection. {0}", oSqlException.Message));

                }

                using (DbCommand command = connection.CreateCommand())
                {
                    // No time limit, matching the load procedure.
                    command.CommandTimeout = 0;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "AddUpdateCubeSession";

                    // Add the stored procedure parameters.
                    DbParameter cubeSessionParam = command.CreateParameter();
                    cubeSessionParam.ParameterName = "@CUBESESSION";
                    cubeSessionParam.Value = cubesessionXML;
                    cubeSessionParam.DbType = DbType.Xml;
                    command.Parameters.Add(cubeSessionParam);

                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Save failures are traced, not thrown. The caller cannot tell whether the
                        // settings were stored.
                        Log.WriteTrace(string.Format("Error Insert/Update CubeSetting. {0}", ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Loading Cube settings from the CubeSettings table
        /// </summary>
        /// <remarks>
        ///     This will return a xml string for processing.
        /// </remarks>
        /// <param name="connectionString">Connection string to the database.</param>
        /// <param name="companyName">Company profile.</param>
        /// <param name="companyNumber">Company number.</param>
        public string LoadCubeSetting(string connectionString, string companyName, string companyNumber)
        {
            string cubesessionXML=null;

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // FOR XML AUTO returns rows as XML elements. Only the first row's content is read
                // below.
                string selectStatement = "SELECT CubeSessionXML FROM CubeSetting FOR XML AUTO";
                SqlCommand command = connection.CreateCommand();
                command.CommandType = CommandType.Text;
                command.CommandText = selectStatement;
                connection.Open();
                XmlReader xmlReader = null;
                try
                {
                    try
                    {
                        xmlReader = command.ExecuteXmlReader();
                        // Steps past the root into its first child. The inner XML of that node is
                        // the stored session document.
                        xmlReader.MoveToContent();
                        xmlReader.Read();
                        cubesessionXML = xmlReader.ReadInnerXml();
                    }
                    catch (Exception ex)
                    {
                        string sError = string.Format("Error retrieving CubeSession XML. {0}Message:{1}", Environment.NewLine, ex.Message);
                        Log.WriteEntry(sError, LogEntryType.Error, LogEntrySource.BICore);
                    }
                    finally
                    {
                        if (xmlReader != null)
                            xmlReader.Close();
                    }
                }
                catch (Exception ex)
                {
                    string sError = string.Format("Error retrieving CubeSession XML. {0}Message:{1}", Environment.NewLine, ex.Message);
                    Log.WriteEntry(sError, LogEntryType.Error, LogEntrySource.BICore);
                }
            }

   
            
            // Null when the query or the read fails. Errors are logged, not thrown.
            return cubesessionXML;
        }
        #endregion

    }
}
