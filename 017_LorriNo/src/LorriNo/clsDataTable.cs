using System.Collections.Generic;

#region Private Variables

#endregion

#region Namespaces

/// <summary>
/// These are commonly used Namespaces.  In addition to these Namespaces,
/// the Windows.Forms Namespace will usually be needed, and if this
/// form contains any Windows main menu items, the Reflection Namespace is
/// necesary to assign click comoand at run time.
/// </summary>

using System;
using System.Data;
using System.Windows.Forms;

// Additional Namespaces added by user
using System.Runtime.InteropServices;
using System.Text;
using MMSAPI.Exceptions;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Microsoft.AnalysisServices;
using System.Linq;
using System.IO;
using UpdateData;
using LorriNo.Utility;
using Sage.BI.Server;
using Sage.BI.Database.SQL;
using Sage.MMS.SAA.Client;
using Server = Microsoft.SqlServer.Management.Smo.Server;

#endregion
namespace LorriNo
{
	/// <summary>
	/// Summary description for clsDataTable.
	/// </summary>
	public class clsDataTable: DBOperationBase
	{
		#region Locals
        //Max size of buffer for each password
        public const int MAX_SQL_PASSWORD = 9;

        //Connection
        public Server oServer;
        /// <summary>
        /// Set by DeleteDWDB and CopyAnalysisDB to the server for the company they last worked on.
        /// </summary>
        public Microsoft.AnalysisServices.Server oAnalysisServer;

        /// <summary>
        /// After GetSageCompanies this is the number of companies kept, which can be fewer than the
        /// user can access.
        /// </summary>
        public int CompanyCount;

        //Passwords
        public string sMMSAdminPWD;
        public string sMMSUserPWD;

        /// <summary>
        /// Not filled by any code in this class.
        /// </summary>
        public string[] sConfigCompanyList;

        //Company name,number list
        public string[,] sSageCompanyList;
        /// <summary>
        /// Parallel to sSageCompanyList and sSageCompanyDatabaseList by index; the array keeps its
        /// full length, so entries past CompanyCount stay null.
        /// </summary>
        public string[] sSageCompanyServerList;
        public string[] sSageCompanyDatabaseList;

        /// <summary>
        /// Set to true at the start of the constructor and never changed by this class.
        /// </summary>
        public bool bConstructionFaild;

        private BISettings oBISettings;

        private List<Company> companyList;
        #endregion

        #region .NET Framework Dllimport Routines

        /// <summary>
        /// Reads a stored SQL login password into the buffer, which holds at most iLengthPassword
        /// characters.
        /// </summary>
        [DllImport("Svnfil32.dll")]
        public static extern int SvnGetSQLPassword(
                string lpszLogonPath,
                string strUserName,
                StringBuilder strPassword,
                int iLengthPassword);

        #endregion

        #region Constructor

        public clsDataTable()
        {
            // This flag is set before any password or company lookup runs.
            bConstructionFaild = true;

            //get passwords
            #region Sage Server Passwords

            StringBuilder StrBuilder = new StringBuilder(MAX_SQL_PASSWORD);

            //SQL MMSUser password
            SvnGetSQLPassword(MideRio.Application.LogonPath, 
                "MMSUser", StrBuilder, MAX_SQL_PASSWORD);
            // The buffer is reused for the next call, so its contents are copied out here first.
            sMMSUserPWD = StrBuilder.ToString();

            //SQL MMSAdmin password
            SvnGetSQLPassword(MideRio.Application.LogonPath, 
                "MMSAdmin", StrBuilder, MAX_SQL_PASSWORD);
            // The MMSAdmin password is used for every server connection below, so it must be read
            // before the company lookup.
            sMMSAdminPWD = StrBuilder.ToString();

            // Needs sMMSAdminPWD, because each company's server is checked over an MMSAdmin
            // connection.
            GetSageCompanies();

            #endregion
        }

        #endregion

        #region Main Functions

        /// <summary>
        /// Get interface to a SQL Server instance for the specified Sage 200 company
        /// </summary>
        public Server GetDatabaseServer(string sCompanyName, string sCompanyNumber)
        {
            // Returns null when no company matches the number or when connecting fails; callers
            // must allow for null.
            ProgressUpdateInternal(string.Format("Acquiring database server ({0})" , sCompanyName));
            Server oServer = null;
            //get servername of company name
            for (int i = 0; i < CompanyCount; i++ )
            {
                // Companies are matched by number only; the name is used just in messages.
                if (sSageCompanyList[i, 1] == sCompanyNumber)
                {
                    try
                    {
                        ServerConnection oSVC = new ServerConnection(sSageCompanyServerList[i],
                            "MMSAdmin", sMMSAdminPWD);
                        oServer = new Server(oSVC);                        
                    }
                    catch (Exception ex)
                    {
                        Log.WriteEntry(string.Format("SQL Server Database connection error. Unable to connect to {0}{1}{2}", sCompanyName, Environment.NewLine, ex.Message), LogEntryType.Error, LogEntrySource.UpdateData);                        
                        // A failed connection is logged and the search goes on with the next
                        // company, so a later entry with the same number can still supply a
                        // server.
                        continue;
                    }
                    // Stops at the first match that connected.
                    break;
                }
            }
            return oServer;
        }
        /// <summary>
        /// Get interface to an Analysis Server for the Specified Cyralia company number
        /// </summary>
        /// <param name="companyName">The name of the cyralia company</param>
        /// <param name="companyNumber">The Cyralia company number</param>
        /// <returns></returns>
        public Microsoft.AnalysisServices.Server GetAnalysisServer(String companyName, string companyNumber)
        {
            //get servername of company name
            for (int i = 0; i < CompanyCount; i++)
            {
                // Unlike GetDatabaseServer, a failed connection here is thrown, not skipped.
                if (sSageCompanyList[i, 1] == companyNumber)
                {
                    try
                    {
                        ProgressUpdateInternal(string.Format("Acquiring analysis server ({0})", companyName)); 
                        Microsoft.AnalysisServices.Server server = Sage.BI.Server.AnalysisServices.ConnectToServer(sSageCompanyServerList[i]);
                        return server;
                    }
                    catch (Exception ex)
                    {

                        // Catch any error that occures
                        string errStr = string.Format("Error acquiring and connect to Analysis Services server for company '{0}'\r\n\r\nDetail:{1}", companyName, ex.Message);

                        // Log the error
                        Log.WriteEntry(errStr, LogEntryType.Error, LogEntrySource.UpdateData);

                        // Wrap it and rethrow
                        throw new MMSAPI.Exceptions.ConnectionException(errStr, ex);
                    }
                }
            }

            // Reached only when no accessible company has this number.
            throw new MissingDatabaseException(companyName, "analysis server");
        }

        /// <summary>
        /// Get the companies accessible by the current user
        /// </summary>
        private void GetSageCompanies()
        {
            // Fills the parallel company arrays and companyList, keeping only companies whose
            // server passes CheckSQL2005.
            companyList = new List<Company>();

            IEnumerable<Company> companies = SAAClientAPI.CurrentPrincipal.Companies;

            //Get company count
            int rowCount = 0;
            // The companies are counted first so the arrays can be sized before the second pass.
            foreach (Company objComp in companies)
                rowCount++;

            // Holds the full count only until the filtered count replaces it below.
            CompanyCount = rowCount;
            string[,] sTmCompanyList = new string[CompanyCount, 2];
            sSageCompanyServerList = new string[CompanyCount];
            sSageCompanyDatabaseList = new string[CompanyCount];

            int i = 0;

            //Traverse all companys accessible by the current user
            foreach (Company objComp in companies)
            {
                sTmCompanyList[i, 0] = objComp.CompanyName;
                sTmCompanyList[i, 1] = objComp.CompanyNumber.ToString();

                // DatabaseLocation is split as server then database name separated by ';'; a value
                // without ';' throws IndexOutOfRangeException.
                string[] sValueArray = (objComp.DatabaseLocation).Split(';');
                        
                string sServerName = sValueArray[0];
                string sDBName   = sValueArray[1];

                // Each company costs one server connection here, so loading time grows with the
                // number of companies.
                if (CheckSQL2005(sServerName))
                {
                    companyList.Add(objComp);

                    sSageCompanyServerList[i] = sServerName;
                    sSageCompanyDatabaseList[i] = sDBName;

                    // i advances only for kept companies, so a rejected company's name row is
                    // overwritten by the next kept one and the name list stays aligned with the
                    // server and database lists.
                    i++;
                }
            }

            // Trimmed to the kept count, e.g. 5 accessible and 3 kept gives a 3 by 2 array.
            sSageCompanyList = new string[i, 2];
            CompanyCount = i;
            for (int j = 0; j < i; j++)
            {
                sSageCompanyList[j, 0] = sTmCompanyList[j, 0];
                sSageCompanyList[j, 1] = sTmCompanyList[j, 1];
            }
        }

        /// <summary>
        /// Check that the server runs SQL Server 2005 or later
        /// </summary>
        /// <param name="serverName"></param>
        private bool CheckSQL2005(String serverName)
        {
            // Any failure to connect or read the version counts as unsupported rather than
            // stopping the load.
            bool bRetValue = false;

            try 
            {
                //Get reference to server
                ServerConnection oSVC = new ServerConnection(serverName, 
                    "MMSAdmin", sMMSAdminPWD);
                Server oServer = new Server(oSVC);

                // Major version 9 is SQL Server 2005, so later versions also pass.
                if (oServer.Information.Version.Major >= 9)
                {
                    //verify sql version
                    bRetValue = true;
                }
            }                                     
            catch
            {
            }

            return bRetValue;
        }

        /// <summary>
        /// Get BI setting for specified company
        /// </summary>
        /// <param name="sCompanyName"></param>
        /// <returns></returns>
        public BISettings GetBISettings(string companyName, string companyNumber)
        {
            // Replaces the shared oBISettings field on each call.
            oBISettings = new BISettings(companyName, companyNumber);
            oBISettings.LoadSettings();
            // The connection string is empty when the company number is not among the kept
            // companies.
            oBISettings.CyraliaConnectionString = GetSageCompanyDatabaseConnectionString(companyName, companyNumber);
            return oBISettings;

        }
        
        /// <summary>
        /// Get data warehouse and analysis database names for specified company
        /// </summary>
        public string[] GetDataWarhouseDBNames(string companyName, string companyNumber) 
        {                    
            // Settings are loaded afresh on each call, once per row while building the table.
            oBISettings = new BISettings(companyName, companyNumber);
            oBISettings.LoadSettings();

            string dwDBName = oBISettings.DataWarehouseName;
            string cubeDBName = oBISettings.CubeDatabaseName;

            // Index 0 is the warehouse name and index 1 is the cube database name.
            string[] dbs ={ dwDBName, cubeDBName };
            return dbs;

        }

        /// <summary>
        /// Make datasource with BI setting
        /// </summary>
        public DataTable MakeDataTable()
        {
            DataTable oDataTable = new DataTable("ConnectinString");

            // Create new DataColumn, set DataType, 
            // ColumnName and add to DataTable.    
            DataColumn oDataColumn = new DataColumn("Company Name");           
            // Add the Column to the DataColumnCollection.
            oDataTable.Columns.Add(oDataColumn);

            // Create second column.
            oDataColumn = new DataColumn("Company Number"); 
            // Add the Column to the DataColumnCollection.
            oDataTable.Columns.Add(oDataColumn);
        
            // Create second column.
            oDataColumn = new DataColumn("Company Database");
            // Add the Column to the DataColumnCollection.
            oDataTable.Columns.Add(oDataColumn);

            // Create second column.
            oDataColumn = new DataColumn("Data Warehouse Database");
            // Add the Column to the DataColumnCollection.
            oDataTable.Columns.Add(oDataColumn);

            // Create second column.
            oDataColumn = new DataColumn("Analysis Services Database");
            // Add the Column to the DataColumnCollection.
            oDataTable.Columns.Add(oDataColumn);

            // Create third column.
            oDataColumn = new DataColumn("Last Updated");
            // Add the Column to the DataColumnCollection.
            oDataTable.Columns.Add(oDataColumn);


            // Create new DataRow objects and add to DataTable.
            DataRow oDataRow;

            // Each row reads the company's BI settings and queries its analysis server, so
            // building the table can be slow.
            for(int i=0; i<CompanyCount; i++) 
            {
                oDataRow = oDataTable.NewRow();
                oDataRow["Company Name"] = sSageCompanyList[i, 0];  
                oDataRow["Company Number"] = sSageCompanyList[i, 1];
                oDataRow["Company Database"] = sSageCompanyDatabaseList[i];

                string[] dbNames = GetDataWarhouseDBNames(sSageCompanyList[i, 0], sSageCompanyList[i, 1]);
                oDataRow["Data Warehouse Database"] = dbNames[0];
                oDataRow["Analysis Services Database"] = dbNames[1];

                // Retrieve process date and description and set it
                // In description database ID is returned because the database description has been set
                // to the Sage Company Number
                string[] lastUpdatedInfo = getAnalysisDBLastProcessTime(sSageCompanyList[i, 0], sSageCompanyServerList[i], dbNames[1]);
                // Only the process time is shown; the description in index 1 is not used here.
                oDataRow["Last Updated"] = lastUpdatedInfo[0];

                oDataTable.Rows.Add(oDataRow);
            }

            return oDataTable;
        }


        /// <summary>
        /// Get the process date of the analysis database along with its description. The description can then be 
        /// used to determine which sage company the database is for
        /// </summary>
        /// <param name="fServer"></param>
        /// <param name="server"></param>
        /// <param name="database"></param>
        /// <returns></returns>
        private string[] getAnalysisDBLastProcessTime(string sCompanyName, String server, String sADB)
        {
            // Place holder for return values
            string[] retVal = new string[2] { "", "" };

            // First of all, if the analysis date base of our chec, does not get an instance of the database.
            // other wise it will get ALL databases, below is an additional test
            if (sADB == "")
                return retVal;

            // Returns two strings, the process time and the description, both empty when the
            // database cannot be read.
            Microsoft.AnalysisServices.Database analysisDatabase = null;

            try
            {
                // Get analysis database instance
                analysisDatabase = Sage.BI.Server.AnalysisServices.GetDatabaseInstance(server, sADB);
            }
            catch 
            {
                // Any failure reading the database leaves both values empty, so one unreachable
                // server does not stop the listing.
                return retVal;
            }

            if (analysisDatabase != null)
            {
                DateTime processDateTime = analysisDatabase.LastProcessed;

                // A date in 1900 or earlier is treated as never processed and left blank.
                if (processDateTime.Year > 1900)
                    retVal[0] = processDateTime.ToString();

                // Set description
                retVal[1] = analysisDatabase.Description;
            }

            return retVal;
        }

        /// <summary>
        /// Get Sage Compnay Database's connectionstring
        /// </summary>
        /// <param name="sCompanyName"></param>
        /// <returns></returns>
        public string GetSQLServerSageCompanyDatabaseConnectionString(string companyName, string companyNumber)
        {
            // Returns an empty string when no company has this number.
            string sCompanyDBConnectionString = "";

            //get servername of company name
            for (int i = 0; i < CompanyCount; i++)
            {
                if (companyNumber  == sSageCompanyList[i, 1])
                {
                    string sCompanyDBConnectionString1 = "Data Source=" + sSageCompanyServerList[i] + ";";
                    sCompanyDBConnectionString1 += "Initial Catalog=" + sSageCompanyDatabaseList[i] + ";";
                    // Connect Timeout=0 means the connection attempt waits without limit.
                    sCompanyDBConnectionString1 += "User ID=MMSAdmin;Password=" + sMMSAdminPWD + ";Connect Timeout=0";

                    return sCompanyDBConnectionString1;
                }
            }

            return sCompanyDBConnectionString;
        }

        /// <summary>
        /// Get Sage Company Database's connectionstring
        /// </summary>
        public string GetSageCompanyDatabaseConnectionString(string companyName, string companyNumber)
        {
            // Returns an empty string when no company has this number.
            string sCompanyDBConnectionString = "";

            //get servername of company name
            for (int i = 0; i < CompanyCount; i++)
            {
                if (companyNumber == sSageCompanyList[i, 1])
                {
                    string sCompanyDBConnectionString1 = "server=" + sSageCompanyServerList[i] + ";";
                    sCompanyDBConnectionString1 += "database=" + sSageCompanyDatabaseList[i] + ";";
                    sCompanyDBConnectionString1 += "UID=MMSAdmin;PWD=" + sMMSAdminPWD;
                    // An OLE DB style string, unlike the SqlClient style one above.
                    sCompanyDBConnectionString1 += ";Provider=SQLOLEDB;Connect Timeout=0";
                    return sCompanyDBConnectionString1;
                }
            }

            return sCompanyDBConnectionString;
        }

        /// <summary>
        /// Get Sage Company Database's name
        /// </summary>
        /// <param name="sCompanyName"></param>
        /// <returns></returns>
        public string GetSageCompanyDatabase(string companyName, string companyNumber)
        {
            // Returns an empty string when no company has this number.
            string sSageCompanyDataBase = "";

            //get servername of company name
            for (int i = 0; i < CompanyCount; i++)
            {
                if (companyNumber == sSageCompanyList[i, 1])
                    return sSageCompanyDatabaseList[i];
                }

            return sSageCompanyDataBase;
        }

        /// <summary>
        /// Copy data warehouse
        /// </summary>
        /// <param name="newDWDBName"></param>
        /// <param name="sCompanyName"></param>
        /// <param name="companyNumber">Cyralia Company Number</param>
        public void CopyDWDB(string newDWDBName, string companyName, string companyNumber)
        {
            try
            {
                // The format string has no placeholder, so the warehouse name does not appear in
                // the message.
                ProgressUpdateInternal(string.Format("Copying data warehouse", newDWDBName));

                string folder = Path.Combine(MideRio.Application.RootPath, "Databases");

                // The company name is passed to DataWarehouseSetup as its server name argument.
                Server svr = GetDatabaseServer(companyName, companyNumber);

                DataWarehouseSetup oDWSetup = new DataWarehouseSetup(companyName, newDWDBName, folder, "MMSAdmin", sMMSAdminPWD);
                ProgressUpdateInternal("Setting up warehouse...");
                oDWSetup.SetupWarehouse(svr);
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so callers still see the failure.
                string errMessage = string.Format("Error copy data warehouse. {0}Company Datawarehouse:{1}{0}Company Name:{2}{0}Message:{3}", Environment.NewLine, newDWDBName, companyName, ex.Message);
                Log.WriteEntry(errMessage, LogEntryType.Error, LogEntrySource.UpdateData);
                throw;
            }
        }
        /// <summary>
        /// Delete data warehouse
        /// </summary>
        public void DeleteDWDB(string sCompanyName, string companyNumber, string deleteDWDBName, string deleteADBName)
        {
            //Delete datawarehouse datawarehouse
            try
            {
                // Drops the warehouse first and then the cube; a failure in the warehouse step
                // stops before the cube is touched, while a missing warehouse is only skipped.
                Microsoft.SqlServer.Management.Smo.Database db;
                ProgressUpdateInternal(string.Format("Deleting data warehouse {0}...", deleteDWDBName));

                // A null server here ends up in the catch below as a NullReferenceException.
                oServer = GetDatabaseServer(sCompanyName, companyNumber);

                //If the database does not exist there is no warehouse to drop
                if (oServer.Databases.Contains(deleteDWDBName))
                {
                    //Define the database
                    db = oServer.Databases[deleteDWDBName];

                    //Ensure that we amend access in case users are still accessing the database
                    db.DatabaseOptions.UserAccess = DatabaseUserAccess.Restricted;

                    //Alter the database amend access setting
                    db.Alter(TerminationClause.RollbackTransactionsImmediately);

                    //Drop the database
                    db.Drop();
                }

            }
            catch (Exception ex)
            {
                // Logged and rethrown, so the analysis database is left in place.
                string errMessage = string.Format("Error deleting {0} ({1}){2}Message: {3}", sCompanyName, deleteDWDBName, System.Environment.NewLine, ex.Message);

                Log.WriteEntry(errMessage, LogEntryType.Error, LogEntrySource.UpdateData);

                throw;
            }

            //Delete analysis db
            try
            {

                // This step runs when the warehouse was dropped or was already gone.
                ProgressUpdateInternal(string.Format("Deleting analysis database {0}...", deleteADBName));

                // Throws if no server is found, which is logged and rethrown by the catch below.
                oAnalysisServer = GetAnalysisServer(sCompanyName, companyNumber);

                //Dropping based on name of OLAP Database object in Analysis Services.
                if (!oAnalysisServer.Databases.Contains(deleteADBName))
                    return;

                // Lookup is by database name, the same value checked just above.
                Microsoft.AnalysisServices.Database analysisDatabase = oAnalysisServer.Databases[deleteADBName];

                //Drop the database
                analysisDatabase.Drop();
            }
            catch (Exception ex)
            {
                // At this point the warehouse has already been dropped, or was not there.
                string errMessage = string.Format("Error deleting {0} ({1}){2}Message: {3}", sCompanyName, deleteADBName, System.Environment.NewLine, ex.Message);

                Log.WriteEntry(errMessage, LogEntryType.Error, LogEntrySource.UpdateData);

                throw;
            }

            // Reached only when the cube existed and was dropped; when the cube was missing the
            // method returned early.
            oServer.Databases.Refresh();
        }

        /// <summary>
        /// Copy analysis database
        /// </summary>
        /// <param name="newAnalysisDBName"></param>
        /// <param name="oServer"></param>
        /// <returns></returns>
        public void CopyAnalysisDB(string sCompanyName, string companyNumber, string sNewAnalysisDBName, string sSourceDB)
        {          
            // The new cube's data source reads from sSourceDB on the analysis server's host using
            // Windows authentication.
            try
            {
                ProgressUpdateInternal(string.Format("Copying analysis database '{0}'...", sNewAnalysisDBName));

                // Throws when the company number is not found or the connection fails.
                oAnalysisServer = GetAnalysisServer(sCompanyName, companyNumber);

                //Get connection string
                string ConnectionString = "Provider=SQLOLEDB.1;Integrated Security=SSPI;";
                // The analysis server's name is also used as the SQL Server data source, so both
                // are taken to be on the same host.
                ConnectionString += "Data Source=" + oAnalysisServer.Name;
                ConnectionString += ";Initial Catalog='" + sSourceDB + "'";

                DBSetup oSetup = new DBSetup();
                // Creates the cube database, or updates it when it already exists.
                oSetup.CreateOrUpdateAnalysisServicesDB(oAnalysisServer, ConnectionString, sNewAnalysisDBName);                
            }
            catch (Exception ex)
            {
                // Logged and rethrown so the caller can report the failure.
                string errMessage = string.Format("Error Copying Analysis DB {0} ({1}){2}Message: {3}", sCompanyName, sNewAnalysisDBName, System.Environment.NewLine, ex.Message);

                Log.WriteEntry(errMessage, LogEntryType.Error, LogEntrySource.UpdateData);

                throw;
            }
        }

        #endregion
    }
}
