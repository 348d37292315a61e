using System;
using System.IO;
using System.Text.RegularExpressions;

using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Linq;
using LorriNo.Utility;
using Sage.BI.Database.SQL;

namespace UpdateData
{
    /// <summary>
    /// Service to set up a Data Warehouse database on a server.
    /// This class cannot be inherited.
    /// </summary>
    internal sealed class DataWarehouseSetup
    {
        #region Variables

        /// <summary>
        /// A regular expression to match the GO directives in a script.
        /// </summary>
        private static readonly Regex GoDirectivePattern =
            new Regex(@"(?m:^\s*[gG][oO]\s*$)");

        /// <summary>
        /// The name of the warehouse to create.
        /// </summary>
        private readonly string m_warehouseName;

        /// <summary>
        /// The folder containing all warehouse scripts.
        /// </summary>
        private readonly DirectoryInfo m_folder;

        /// <summary>
        /// Stored but not read by any method in this class.
        /// </summary>
        private string _serverName;
        private string _userid;
        private string _password;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see
        /// cref="DataWarehouseSetup"/> class.
        /// </summary>
        /// <param name="warehouseName">
        /// The name of the warehouse to create.
        /// </param>
        /// <param name="folder">
        /// The path to the folder containing all warehouse scripts. Must not
        /// be null or empty.
        /// </param>
        public DataWarehouseSetup(string serverName, string warehouseName, string folder, string userName, string password)
        {
            // Null and empty names are rejected here so SetupWarehouse always has a name to look
            // up.
            if (warehouseName == null)
                throw new ArgumentNullException("warehouseName");

            if (warehouseName == string.Empty)
                throw new ArgumentException("warehouseName cannot be empty"
                    , "warehouseName");

            if (folder == null)
                throw new ArgumentNullException("folder");

            // An empty folder is rejected because a DirectoryInfo cannot be built from it.
            if (folder == string.Empty)
                throw new ArgumentException("folder cannot be empty"
                    , "folder");

            m_warehouseName = warehouseName;
            m_folder = new DirectoryInfo(folder);

            // serverName is not checked, unlike the name and folder.
            _serverName = serverName;
            _userid = userName;
            _password = password;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Sets up the Warehouse on a server. With default settings.
        /// </summary>
        /// <param name="svr">
        /// The <see cref="Server"/> to use for resetting Warehouse.
        /// </param>
        /// <returns></returns>
        public Database SetupWarehouse(Server svr, out bool created)
        {
            // created tells the caller whether the database was made here or already existed.
            Sage.BI.Database.SQL.DBSetup setup = new Sage.BI.Database.SQL.DBSetup();
            
            // The DBSetup object is built before this check, so it is made even when svr is null.
            if (svr == null)
                throw new ArgumentNullException("svr");

            Database db;
            string newName = WarehouseName;

            // An existing database of the same name is returned as it is, without changes.
            if (svr.Databases.Contains(newName))
            {
                created = false;
                db = svr.Databases[newName];
            }
            else
            {
                created = true;

                // The script folder is created only when a new database is about to be made.
                EnsureFolderExists();

                // The connection is opened around CreateNew and closed afterwards.
                svr.ConnectionContext.Connect();
                setup.DatabaseName = WarehouseName;
                // CreateNew gets the server name and credentials directly, not the open
                // connection.
                setup.CreateNew(svr.Name, m_warehouseName, _userid, _password);
                svr.ConnectionContext.Disconnect();

                // The database is looked up again after creation; it is null if the new database
                // does not show in svr.Databases.
                svr.Databases.Refresh();
                db = svr.Databases[newName];
            }

            return db;
        }

        /// <summary>
        /// Sets up the Warehouse on a server. With default settings.
        /// </summary>
        /// <param name="svr">
        /// The <see cref="Server"/> to use for resetting Warehouse.
        /// </param>
        /// <returns></returns>
        public Database SetupWarehouse(Server svr)
        {
            bool created;
            // For callers that do not need to know whether the database was created.
            return SetupWarehouse(svr, out created);
        }

        /// <summary>
        /// Ensures that the folder to SQL script files exists.
        /// </summary>
        /// <remarks>
        /// If the folder does not exist, the method will attempt to create it.
        /// </remarks>
        private void EnsureFolderExists()
        {
            // Creates the folder if it is missing; existing files in it are left alone.
            DirectoryInfo dir = Folder;
            if (!dir.Exists)
                dir.Create();
        }


        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of the warehouse.
        /// </summary>
        public string WarehouseName
        {
            get { return m_warehouseName; }
        }

        /// <summary>
        /// Gets a reference to the warehouse folder.
        /// </summary>
        public DirectoryInfo Folder
        {
            get { return m_folder; }
        }

        #endregion
    }
}
