/*
 * Refreshes each company's data warehouse and its Analysis Services database. It resolves the
 * server, database names and credentials through the shared clsDataTable, runs an ETL update
 * through MMSAPICls, rebuilds cube structures from the loaded BI settings and data, and then
 * processes the analysis database. The full update also validates renamed cube elements, deploys
 * any modified cube session and stores it as XML in the warehouse, where LoadCubeSetting reads it
 * back on the next run. Other methods edit settings entries, upgrade the warehouse and recreate
 * the analysis database over a non-pooled SQL login. Several methods overwrite
 * _sampledata.oAnalysisServer, and RestoreAnalysisDBXMLA reads it without setting it, so it
 * depends on an earlier call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MMSAPI;
using MMSAPI.Exceptions;

using BICubeUpdate;

using Microsoft.AnalysisServices;
using Sage.BI.RenamingService;

namespace LorriNo
{
    /// <summary>
    /// Holds a company data source and a database setup helper, and reports progress through
    /// ProgressUpdateInternal, which comes from DBOperationBase.
    /// </summary>
    public class UpdateDataCls: DBOperationBase
    {
        /// <summary>
        /// Supplies server objects, database names and connection strings per company. Its
        /// oAnalysisServer field is written here by updateCube, updateAllCompaniesCubes,
        /// UpdateDWVersion and GetDataWarehouseConnectionString.
        /// </summary>
        private clsDataTable _sampledata;

        /// <summary>
        /// Loads configurable term renames, upgrades the warehouse version and recreates the
        /// analysis database.
        /// </summary>
        private Sage.BI.Database.SQL.DBSetup oDBSetup;

        public UpdateDataCls(clsDataTable sampledata)
        {
            _sampledata = sampledata;
            oDBSetup = new Sage.BI.Database.SQL.DBSetup();
        }

        #region Update cubes

        /// <summary>
        /// Shorter refresh without credentials, version check or rename validation. The steps run
        /// in a fixed order: resolve the server, run the ETL, load settings, read data, rebuild
        /// structures, then process the analysis database.
        /// </summary>
        public void updateCube(string companyName, string companyNumber, string cubeName, bool bFirst)
        {
            ProgressUpdateInternal("Get analysis server for " + companyName + "...");
            _sampledata.oAnalysisServer = _sampledata.GetAnalysisServer(companyName, companyNumber);
            string sServer = _sampledata.oAnalysisServer.Name;

            // Index 0 is the data warehouse name and index 1 the analysis database name. Every
            // method in this class uses that layout.
            string[] dbNames = _sampledata.GetDataWarhouseDBNames(companyName, companyNumber);
            string sDW = dbNames[0];
            string sAnalysisDB = dbNames[1];

            // Produces, for example, "Initial Catalog='DW1';Data Source=SRV". Unlike the string
            // built in updateAllCompaniesCubes, it has no User ID or Password.
            string sConnect = "Initial Catalog='" + sDW + "';";
            sConnect = sConnect + "Data Source=" + sServer;

            string CyraliaCompanyDB = _sampledata.GetSageCompanyDatabase(companyName, companyNumber);
            MMSAPICls oMMSAPI = new MMSAPICls();

            string sPath = Directory.GetCurrentDirectory();
            if (sPath.Substring(sPath.Length) != "\\")
            {
                sPath = sPath + "\\";
            }

            ProgressUpdateInternal("Running stored procedure...");
            // The ETL runs before the settings and data are read, so GetData below reads the
            // warehouse after the update.
            oMMSAPI.ETLUpdate(sConnect, companyName, companyNumber, BISettings.NewSettingsFile, bFirst);
            string[] cubeNames = new string[1];
            cubeNames[0] = cubeName;

            // Appending the provider gives an OLE DB form of the same string, e.g. "...Data
            // Source=SRV;Provider=SQLOLEDB".
            string sConnectOLE = sConnect + ";Provider=SQLOLEDB";
            CyraliaData oCyraliaData = new CyraliaData(sConnectOLE);

            BISettings myBISettings = new BISettings(companyName, companyNumber);
            myBISettings.LoadSettings();

            // GetData must fill oCyraliaData before UpdateCubeStructures reads it.
            oCyraliaData.GetData(myBISettings);
            Functions.UpdateCubeStructures(oCyraliaData, sServer, companyNumber, myBISettings);
            // Processing comes last so it runs against the structure that was just deployed.
            oMMSAPI.RefreshDatabase(sServer, sAnalysisDB);
           
        }

        /// <summary>
        /// Update a company cube and all data.
        /// </summary>
        /// <param name="CompanyName">The selected company to update</param>
        /// <param name="bFirst"></param>
        public void updateAllCompaniesCubes(string companyName, string companyNumber, bool bFirst)
        {
            // The whole update sits in one try. The catch writes the message to Trace and rethrows
            // with "throw;", so callers get the original exception and stack.
            try
            {
                ProgressUpdateInternal("Updating all cubes data ...");

                ProgressUpdateInternal("Get analysis server for " + companyName + "...");
                LorriNo.Utility.Log.WriteTrace(String.Format("BEGIN acquiring analysis server for {0}", companyName));
                _sampledata.oAnalysisServer = _sampledata.GetAnalysisServer(companyName, companyNumber);
                string sServer = _sampledata.oAnalysisServer.Name;
                LorriNo.Utility.Log.WriteTrace(String.Format("Analysis server name:{0}", sServer));

                string[] dbNames = _sampledata.GetDataWarhouseDBNames(companyName, companyNumber);
                string sDW = dbNames[0];
                string sAnalysisDB = dbNames[1];
                LorriNo.Utility.Log.WriteTrace(String.Format("Datawarehouse Name:{0}", sDW));
                LorriNo.Utility.Log.WriteTrace(String.Format("Analsis server database Name:{0}", sAnalysisDB));
                // These checks run after the names are traced, so an empty name still shows up in
                // the log. The exception says which database is missing.
                if (string.IsNullOrEmpty(sDW))
                {
                    throw new MissingDatabaseException(companyName, "data warehouse");
                }
                if (string.IsNullOrEmpty(sAnalysisDB))
                {
                    throw new MissingDatabaseException(companyName, "analysis database");
                }
                //Extract login name
                string CyraliaCompanyDB_ = _sampledata.GetSageCompanyDatabaseConnectionString(companyName, companyNumber);
                // The credential parsing expects "UID=" before ";PWD=" before ";Provider=". For
                // "UID=ab;PWD=cd;Provider=X", "UID=" is at 0 and ";PWD=" at 6, so the login is
                // Substring(4, 6-0-4=2) = "ab".
                int iStartPassword = CyraliaCompanyDB_.IndexOf("UID=");
                int iEndPassword = CyraliaCompanyDB_.IndexOf(";PWD=");
                string uidVal = CyraliaCompanyDB_.Substring(iStartPassword + 4, iEndPassword - iStartPassword - 4);

                //Extract password
                int iStartSQLServer = CyraliaCompanyDB_.IndexOf(";Provider=");
                // Continuing the example, ";Provider=" is at 13, so the password is
                // Substring(6+5=11, 13-6-5=2) = "cd". A value that contains one of the markers
                // would cut the result short.
                string pwdVal = CyraliaCompanyDB_.Substring(iEndPassword + 5, iStartSQLServer - iEndPassword - 5);

                string sConnect = "Initial Catalog='" + sDW + "';";
                sConnect = sConnect + "Data Source=" + sServer;

                MMSAPICls oMMSAPI;
                string sConnectOLE;
                string CyraliaCompanyDB;
                CyraliaData oCyraliaData;
                BISettings myBISettings;

                BIRenameService bIRenameService;
                string newXmlString;
                BICubeSession saveSession;
                string cubeSettingXML;
                #region Modifications

                // The result looks like "Initial Catalog='DW1';Data Source=SRV;User
                // ID=ab;Password=cd;Pooling = false". It is used for the version check and the
                // ETL, and with a provider suffix for the data reader.
                sConnect = sConnect + ";User ID=" + uidVal + ";Password=" + pwdVal + ";Pooling = false";

                oMMSAPI = new MMSAPICls();
                sConnectOLE = sConnect + ";Provider=SQLOLEDB";
                // This separate SQL Server form of the company connection string is used only by
                // the version compatibility check.
                CyraliaCompanyDB = _sampledata.GetSQLServerSageCompanyDatabaseConnectionString(companyName, companyNumber);

                    ProgressUpdateInternal("Check version compatibility '" + sDW + "'...");
                    Utility.Log.WriteTrace(String.Format("Checking version compatibility for {0}", sDW));
                    // The version check runs before the ETL, so an incompatible warehouse is
                    // reported before any data changes.
                    oMMSAPI.CheckVersionCompatible(sConnect, sDW, CyraliaCompanyDB);
                    ProgressUpdateInternal("Updating database...");
                    Utility.Log.WriteTrace("Running ETL update.");
                    oMMSAPI.ETLUpdate(sConnect, companyName, companyNumber, BISettings.NewSettingsFile, bFirst);

                    oCyraliaData = new CyraliaData(sConnectOLE);

                    Utility.Log.WriteTrace(String.Format("Updating settings file for {0}.", companyName));
                    myBISettings = new BISettings(companyName, companyNumber);
                    myBISettings.LoadSettings();

                    oCyraliaData.GetData(myBISettings);
                    // Configurable term renames are applied to the data before a cube session is
                    // attached.
                    oCyraliaData.SetupConfigurableTermsRenaming(oDBSetup.LoadConfigurableTermRename());

                    ProgressUpdateInternal("Updating cube structure '" + companyName + "'...");
                    Utility.Log.WriteTrace("Begin update cube structures.");
                    // Stays null unless BIRenamValidation reaches the rename service and it
                    // returns a session.
                    BICubeSession cubeSessionWithModifications = null;
                    bIRenameService = BIRenameService.GetService();

                    // A stored XML session takes priority. A null result (no warehouse name) or an
                    // empty one falls back to the service's default session.
                    cubeSettingXML = LoadCubeSetting(companyName, companyNumber);
                    if (!String.IsNullOrEmpty(cubeSettingXML))
                    {
                        oCyraliaData.CubeSession = BIRenameService.LoadCubeSession(cubeSettingXML);
                    }
                    else
                    {
                        oCyraliaData.CubeSession = bIRenameService.DefaultCubeSession;
                    }

                    ProgressUpdateInternal("Validating SSAS structure ...");
                    // If validation passes and has renames, the modified session is deployed and
                    // saved. If it passes with no renames, the structures are not redeployed in
                    // this method. If it fails, an error is logged only when a session came back.
                    // In every case the layout check and processing still run.
                    if (BIRenamValidation(companyName, companyNumber, out cubeSessionWithModifications))
                    {
                        if (cubeSessionWithModifications != null && cubeSessionWithModifications.RenamedList.Count > 0)
                        {
                            ProgressUpdateInternal("Modifying SSAS structure ...");
                            Utility.Log.WriteEntry("Begin modifying SSAS Structure.", LorriNo.Utility.LogEntryType.Information);
                            oCyraliaData.CubeSession = cubeSessionWithModifications;
                            // UpdateCubeStructures deploys with the modified session that was just
                            // assigned to oCyraliaData.
                            Functions.UpdateCubeStructures(oCyraliaData, sServer, companyNumber, myBISettings);
                            Utility.Log.WriteEntry("SSAS Structure modified and deployed.", LorriNo.Utility.LogEntryType.Information);

                            try
                            {
                                // The "as" cast yields null if CubeSession is not a BICubeSession,
                                // and then an empty string is stored.
                                saveSession = oCyraliaData.CubeSession as BICubeSession;
                                newXmlString = (saveSession == null) ? String.Empty : saveSession.ToXMLStringPreserveReference(true);
                                ProgressUpdateInternal("Saving SSAS structure ...");
                                Utility.Log.WriteEntry("Begin saving current SSAS structure", LorriNo.Utility.LogEntryType.Information);
                                //save cubesession into datawarehouse database.
                                UpdateCubeSetting(companyName, companyNumber, newXmlString);
                                Utility.Log.WriteEntry("End saving current SSAS structure", LorriNo.Utility.LogEntryType.Information);
                            }
                            catch (Exception e)
                            {
                                Utility.Log.WriteEntry(String.Format("Unable to save cube session. {0}", e.Message), LorriNo.Utility.LogEntryType.Error);
                            }
                        }
                    }
                    else
                    {
                        if (cubeSessionWithModifications != null)
                        {
                            Utility.Log.WriteEntry("Error modifying SSAS structure, modification process aborted.", LorriNo.Utility.LogEntryType.Error);
                        }
                    }

                    // This check runs after the structure update and before processing. If either
                    // the BS or PL layout list is empty, an exception is thrown and the analysis
                    // database is not refreshed.
                    if (oCyraliaData.BSLayouts.Count == 0 || oCyraliaData.PLLayouts.Count == 0)
                    {
                        throw new DefaultLayoutMissingException(companyName);
                    }
                    Utility.Log.WriteEntry("Begin processing cubes.", LorriNo.Utility.LogEntryType.Information);
                    ProgressUpdateInternal("Processing cubes ...");
                    // Processing of the analysis database is the final step.
                    oMMSAPI.RefreshDatabase(sServer, sAnalysisDB);
                #endregion
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns true without validating when the rename service or _sampledata is null, leaving
        /// the session null. Otherwise it validates against the stored XML, always passes back the
        /// service's session, and returns false only when RenamingErrors has entries. In that case
        /// it logs the details.
        /// </summary>
        private bool BIRenamValidation(string companyName, string companyNumber, 
            out BICubeSession modifiedCubeSession)
        {
            // The out parameter is set before any branch, so callers get null whenever validation
            // is skipped.
            modifiedCubeSession = null;
            bool result = true;
            BIRenameService bIRenameService = BIRenameService.GetService();
            if (bIRenameService != null)
            {
                if (_sampledata != null)
                {
                    //Do it always at last
                    string cyraliaConnectionString =
                        _sampledata.GetSageCompanyDatabaseConnectionString(companyName, companyNumber);

                    string cubeSettingXML = LoadCubeSetting(companyName, companyNumber);

                    SSASElementRenameResult cubeRenamingValidationResult = bIRenameService.RenamingValidation(
                        companyName,
                        companyNumber,
                        false,
                        cyraliaConnectionString,
                        cubeSettingXML);
                    // The session is handed back even when errors are found. The caller uses its
                    // being non-null to decide whether to log an aborted modification.
                    modifiedCubeSession = cubeRenamingValidationResult.CubeSession;

                    if (cubeRenamingValidationResult.RenamingErrors != null &&
                        cubeRenamingValidationResult.RenamingErrors.Count > 0)
                    {
                        result = false;
                        string details = cubeRenamingValidationResult.GetDetails(true);
                        Utility.Log.WriteEntry(details);
                    }
                }
            }

            return result;
        }

        #endregion

        #region Update settings.


        /// <summary>
        /// Loads the company's BI settings, fills in a missing company database name, sets one
        /// database name according to tag, and saves. Load and save failures are logged with the
        /// Setting source and then rethrown.
        /// </summary>
        public void updatesettings_company(
            string companyName,
            string companyNumber,
            string companyNameDatabase,
            string tag)
        {
            ProgressUpdateInternal(String.Format("Update setting for {0}", companyNameDatabase));
            BISettings myBISettings = new BISettings(companyName, companyNumber);
            try
            {
                ProgressUpdateInternal("Loading BI setting for " + companyName + "...");
                myBISettings.LoadSettings();
            }
            catch (Exception e)
            {
                // The message names the settings file, so the log shows which file failed to load.
                String msg = String.Format(
                    "Unable to load BI setting for {0} from {1}{2}", companyName,BISettings.NewSettingsFile, Environment.NewLine);
                Utility.Log.WriteEntry(msg + e.Message, Utility.LogEntryType.Error, Utility.LogEntrySource.Setting);
                throw;
            }

            // Only an empty name is replaced; an existing name is kept as it is.
            if (myBISettings.CyraliaDatabaseName.Length == 0)
            {
                myBISettings.CyraliaDatabaseName =_sampledata.GetSageCompanyDatabase(companyName, companyNumber);
            }

            // Only the exact, case-sensitive "DW" sets the warehouse name. Any other tag,
            // including null, sets the cube database name.
            if (tag == "DW")
            {
                myBISettings.DataWarehouseName = companyNameDatabase;
            }
            else
            {
                myBISettings.CubeDatabaseName = companyNameDatabase;
            }

            try
            {
                ProgressUpdateInternal("Update setting for " + companyName + "...");
                myBISettings.UpdateSettings();
            }
            catch (Exception e)
            {
                String msg = String.Format(
                    "Unable to update BI settings for {0}{1}", companyName, Environment.NewLine);
                Utility.Log.WriteEntry(msg + e.Message, Utility.LogEntryType.Error, Utility.LogEntrySource.Setting);
                throw;
            }
        }

        #endregion


        /// <summary>
        /// Refreshes the analysis server, opens a SQL login connection to the given warehouse, and
        /// runs oDBSetup.Update against the analysis database. It returns the informational version
        /// of the running application, not a value read from the database. Every failure is logged
        /// and rethrown, so the return is reached only after the whole try succeeds.
        /// </summary>
        public string UpdateDWVersion(string companyName, string companyNumber, string dataWarehouseName)
        {
            string dataWarehouseVersion = null;
            try
            {
                _sampledata.oAnalysisServer = _sampledata.GetAnalysisServer(companyName, companyNumber);
            }
            catch (ConnectionException ecxp)
            {
                Utility.Log.WriteEntry("Error update DW Version for " + companyName + ". Unable to acquire connection to server."+ecxp.Message, Utility.LogEntryType.Error, Utility.LogEntrySource.Setting);
                throw;
            }
            catch (Exception e)
            {
                Utility.Log.WriteEntry("Error update DW Version for " + companyName + "."+e.Message, Utility.LogEntryType.Error, Utility.LogEntrySource.Setting);
                throw;
            }

            // The warehouse name from here is not used for the connection; the dataWarehouseName
            // argument is connected to instead.
            string[] dbNames = _sampledata.GetDataWarhouseDBNames(companyName, companyNumber);
            string sAnalysisDB = dbNames[1];
            string sServer = _sampledata.oAnalysisServer.Name;


            Microsoft.SqlServer.Management.Common.ServerConnection connection = 
                new Microsoft.SqlServer.Management.Common.ServerConnection();
            try
            {
                connection.LoginSecure = false;
                connection.ServerInstance = sServer;
                connection.DatabaseName = dataWarehouseName;
                connection.Login = "MMSAdmin";
                connection.Password = _sampledata.sMMSAdminPWD;
                // A non-pooled connection means Disconnect in the finally block closes the
                // physical connection.
                connection.NonPooledConnection = true;
                Microsoft.SqlServer.Management.Smo.Server dwDatabase = new Microsoft.SqlServer.Management.Smo.Server(connection);
                connection.Connect();

                ProgressUpdateInternal("Upgrading " + companyName + "...");
                //update the db version
                oDBSetup.Update(connection.SqlConnectionObject, _sampledata.oAnalysisServer, sAnalysisDB);
                Console.WriteLine("Datawarehouse version for " + companyName + ". has been upgraded.");

                // The version is taken from an attribute on the application's assembly, so it
                // matches the build that ran the upgrade.
                var assemblyInformationalVersionAttribute = VersionService.GetAppAssemblyAttribute<System.Reflection.AssemblyInformationalVersionAttribute>();
                dataWarehouseVersion = VersionService.GetVersionAttributeString(assemblyInformationalVersionAttribute);
            }
            catch (Exception e)
            {
                string msg = string.Format("There was an error updating datawarehouse for {0}.{1}Message: {2}", companyName, Environment.NewLine, e.Message);
                Utility.Log.WriteEntry(msg, Utility.LogEntryType.Error, Utility.LogEntrySource.Setting);
                throw;
            }
            finally
            {
                // Runs on both success and failure, including when Connect itself threw.
                connection.Disconnect();
            }
            return dataWarehouseVersion;
        }

        /// <summary>
        /// Recreates or updates the analysis database from the warehouse connection. It reads
        /// _sampledata.oAnalysisServer without resolving it again, so it uses whatever server an
        /// earlier call stored there.
        /// </summary>
        public void RestoreAnalysisDBXMLA(string companyName, string companyNumber)
        {
            string[] dbNames = _sampledata.GetDataWarhouseDBNames(companyName, companyNumber);
            string sDW = dbNames[0];
            string sAnalysisDB = dbNames[1];
            string sServer = _sampledata.oAnalysisServer.Name;

            Microsoft.SqlServer.Management.Common.ServerConnection connection = 
                new Microsoft.SqlServer.Management.Common.ServerConnection();
            try
            {
                connection.LoginSecure = false;
                connection.ServerInstance = sServer;
                // This connects to the warehouse name from the data source, whereas
                // UpdateDWVersion takes the name as an argument.
                connection.DatabaseName = sDW;
                connection.Login = "MMSAdmin";
                connection.Password = _sampledata.sMMSAdminPWD;
                connection.NonPooledConnection = true;
                connection.Connect();

                ProgressUpdateInternal("Upgrading " + sAnalysisDB + "...");
                oDBSetup.CreateUpdateAnalysisServicesDB(connection.SqlConnectionObject, _sampledata.oAnalysisServer, sAnalysisDB);
            }
            catch (Exception ex)
            {
                // The message says "datawarehouse" even though this step acts on the analysis
                // database.
                string msg = string.Format("There was an error updating datawarehouse for {0}.{1}Message: {2}", companyName, Environment.NewLine, ex.Message);
                Utility.Log.WriteEntry(msg, Utility.LogEntryType.Error, Utility.LogEntrySource.Setting);
                throw;
            }
            finally
            {
                connection.Disconnect();
            }
        }

        /// <summary>
        /// Writes the cube session XML into the company's warehouse through MMSAPICls. The same
        /// warehouse is later read by LoadCubeSetting.
        /// </summary>
        public void UpdateCubeSetting(string companyName, string companyNumber, string cubeSessionXML)
        {
            string sConnect = GetDataWarehouseConnectionString(companyName, companyNumber);
            MMSAPICls oMMSAPI = new MMSAPICls();
            LorriNo.Utility.Log.WriteTrace(String.Format("Update/Insert CubeSetting for company {0}.", companyName));
            oMMSAPI.SetCubeSetting(sConnect, cubeSessionXML);
        }

        /// <summary>
        /// Returns null when no warehouse name is known, so no connection string is built with an
        /// empty catalog. Otherwise it returns whatever MMSAPICls reads from the warehouse.
        /// </summary>
        public string LoadCubeSetting(string companyName, string companyNumber)
        {
            //get cube session from datawarehouse database
            string[] dbNames = _sampledata.GetDataWarhouseDBNames(companyName, companyNumber);
            string sDW = dbNames[0];

            if (String.IsNullOrEmpty(sDW))
            {
                return null;
            }

            // The helper looks up the warehouse names again and also resets oAnalysisServer.
            string sConnect = GetDataWarehouseConnectionString(companyName, companyNumber);

            MMSAPICls oMMSAPI = new MMSAPICls();
            Utility.Log.WriteTrace("Loading CubeSetting...");
            return oMMSAPI.LoadCubeSetting(sConnect, companyName, companyNumber);
        }

        /// <summary>
        /// Builds the same credentialed connection string as updateAllCompaniesCubes, e.g. "Initial
        /// Catalog='DW1';Data Source=SRV;User ID=ab;Password=cd;Pooling = false". As a side effect
        /// it overwrites _sampledata.oAnalysisServer.
        /// </summary>
        private string GetDataWarehouseConnectionString(string companyName, string companyNumber)
        {
            _sampledata.oAnalysisServer = _sampledata.GetAnalysisServer(companyName, companyNumber);
            string sServer = _sampledata.oAnalysisServer.Name;

            string[] dbNames = _sampledata.GetDataWarhouseDBNames(companyName, companyNumber);
            string sDW = dbNames[0];

            //Extract login name
            string CyraliaCompanyDB_ = _sampledata.GetSageCompanyDatabaseConnectionString(companyName, companyNumber);
            // The parsing follows the same marker order and offsets as in updateAllCompaniesCubes:
            // 4 for "UID=" and 5 for ";PWD=".
            int iStartPassword = CyraliaCompanyDB_.IndexOf("UID=");
            int iEndPassword = CyraliaCompanyDB_.IndexOf(";PWD=");
            string uidVal = CyraliaCompanyDB_.Substring(iStartPassword + 4, iEndPassword - iStartPassword - 4);

            //Extract password
            int iStartSQLServer = CyraliaCompanyDB_.IndexOf(";Provider=");
            string pwdVal = CyraliaCompanyDB_.Substring(iEndPassword + 5, iStartSQLServer - iEndPassword - 5);

            string sConnect = "Initial Catalog='" + sDW + "';";
            sConnect = sConnect + "Data Source=" + sServer + ";User ID=" + uidVal + ";Password=" + pwdVal + ";Pooling = false";
            return sConnect;
        }
    }
}
