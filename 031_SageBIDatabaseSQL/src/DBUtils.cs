using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using Sage.BI.Database.SQL;
using Sage.BI.Database.SQL.Properties;

namespace Sage.BI.Database.SQL
{
     /// <summary>
    /// Utility set for managing and querying the overall system database
    /// </summary>
    public static class DBUtils
    {
        /// <summary>
        /// Service account role
        /// </summary>
        public const String MMS_DB_ADMIN = "MMSAdmin";

       /// <summary>
        /// Checks to see if a suitable administrator account has been created, and if so, returns true.
        /// </summary>
        /// <param name="connectData"></param>
        /// <returns></returns>
        static public bool CheckMMSAdminExists(DBConnectionData connectData)
        {
            // Admin should have access to Master database.
            // Actually Master should always exist
            DBConnectionData cdadmin = connectData.Clone();
            // The connection below is opened from this clone, with no database set.
            cdadmin.Database = "";

            try
            {
                using (SqlConnection con = DBAuth.NewConnection(cdadmin))
                {
                    int iadmin = 0;
                    using (SqlCommand cmd = con.CreateCommand())
                    {
                        // IS_SRVROLEMEMBER returns 1 for a member, 0 for a non-member, and NULL
                        // when the login or role is not valid.
                        cmd.CommandText = "SELECT IS_SRVROLEMEMBER('sysadmin', @user)";
                        // A null user is sent as an empty string, because a parameter whose value
                        // is null is not sent at all.
                        cmd.Parameters.AddWithValue("@user", (object)connectData.User ?? String.Empty);
                        // If the server returns NULL, the result is treated as not an admin.
                        object result = cmd.ExecuteScalar();
                        iadmin = (result is int) ? (int)result : 0;
                    }
                    con.Close();
                    if (iadmin == 0)
                        return false;
                    else
                        return true;
                }
            }
            catch (SqlException)
            {
                // Connection or query failures count as "not an admin" rather than being reported.
                return false;
            }
        }

        static public void CreateMMSAdminAccount(DBConnectionData connectData, string newAdminName, string newAdminPassword)
        {
            // Admin can create and delete databases.
            // Note that Admin doesn't actually need access to any
            // particular MMS database

            bool bUserExists = DBAuth.IsUser(connectData.Server, newAdminName, newAdminPassword);
            // The login can exist with a different password. In that case the password is reset
            // instead of adding a duplicate login.
            if (!bUserExists )
            {
                // Does user exist for different server/database - just not the right password
                if (DBAuth.IsUserNameValid(connectData, newAdminName))
                {
                    DBAuth.UpdateUserPassword(connectData, newAdminName, newAdminPassword);
                }
                else
                {
                    DBAuth.AddUser(connectData, newAdminName, newAdminPassword);
                }
            }
            // This will revert to activation state if already defined as admin
            // It will fail if a normal user
            DBAuth.AddAdministrator(connectData);
        }

        /// <summary>
        /// Separate sql script into blocks, separated by "GO" for execution.
        /// NOTE - this function does not look for a GO that is followed by comment.
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="sql">Script to execute</param>
        static public void RunSQLScript(SqlCommand cmd, string sql)
        {
            // split into command sets at each GO line
            try
            {
                string sc ="";
                // 0 means no timeout for every batch that follows.
                cmd.CommandTimeout = 0;  // really big script - suppress timeouts
                while (sql.Length> 0 )
                {
                    // Only a GO on a line of its own, with CRLF on both sides, is a separator. A
                    // bare LF, trailing spaces, or a GO on the very first or last line is not
                    // matched here. Searching the upper-cased copy is index-safe only while
                    // upper-casing keeps the string length.
                    int imarker = sql.ToUpper().IndexOf("\r\nGO\r\n");
                    if (imarker == -1)
                    {
                        break;
                    }
                    // Example: "A\r\nGO\r\nB" gives imarker 1, sc "A", and the rest becomes "B",
                    // because 6 skips CR LF G O CR LF.
                    sc = sql.Substring(0, imarker);
                 
                    // trim off end marker from command
                    if (sc.ToUpper().EndsWith("\r\nGO"))
                        sc = sc.Substring(0, sc.Length - 4);

                    // This strips a leading GO that is left over when separators sit back to back.
                    if (sc.ToUpper().StartsWith("GO\r\n"))
                        sc = sc.Substring(4);

                    // remove the script just submitted
                    sql = sql.Substring(imarker + 6);
                    // Empty or whitespace-only batches are skipped, so repeated GO lines send
                    // nothing.
                    if (sc.Trim().Length > 0)
                    {
                        cmd.CommandText = sc;
                        cmd.ExecuteNonQuery();
                    }
                }
                // The final batch after the last separator still runs. The marker lines below
                // catch a script ending in "\r\nGO" with no newline.
                if (sql.Trim().Length > 0)
                {
                    // trim off end marker from command
                    if (sql.ToUpper().EndsWith("\r\nGO"))
                        sql = sql.Substring(0, sql.Length - 4);

                    if (sql.ToUpper().StartsWith("GO\r\n"))
                        sql = sql.Substring(4);

                    cmd.CommandText = sql;
                    cmd.CommandTimeout = 0;  // really big script - suppress timeouts
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception x)
            {
                // Every failure, including SqlException from a batch, is wrapped with a single
                // generic message. The batch that failed is not identified.
                throw new DBSetupException(Resources.Exc_SQLScriptFailed, x);
            }
        }

        static public void RunSQLScript(DBConnectionData connectData, string sSqlScript)
        {
            using (SqlConnection con = DBAuth.NewConnection(connectData))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    RunSQLScript(cmd, sSqlScript);
                }
            }
        }


        /// <summary>
        /// Load database creation script from embedded resource into a string
        /// then run it (to create database objects).
        /// NOTE: sqlScript must end with an empty line (just \r\n) so the script will be executed 
        /// correctly.
        /// </summary>
        /// <param name="sqlScriptName"></param>
        /// <param name="connectData"></param>
        static public void RunSQLScript(Assembly asm, string sqlScriptName, string resourcePath, DBConnectionData connectData)
        {
            // Load database creation script from embedded resource into a string
            string sSqlScript = ReadSQLScriptFromResource(asm, sqlScriptName, resourcePath);

            RunSQLScript(connectData, sSqlScript);
        }

        /// <summary>
        /// Read sql script from embeded assembly resource.
        /// NOTE: sqlScript must end with an empty line (just \r\n) so the script will be executed 
        /// correctly.
        /// </summary>
        /// <param name="asm"></param>
        /// <param name="fullResourcePath"></param>
        /// <returns></returns>
        static public string ReadSQLScriptFromResource(Assembly asm, String fullResourcePath)
        {
            string sSqlScript = String.Empty;

            try
            {
                // GetManifestResourceStream returns null for an unknown name. The method then
                // returns an empty string, and no error is raised.
                using (Stream stream = asm.GetManifestResourceStream(fullResourcePath))
                {
                    if (stream != null)
                    {
                        // Encoding.Default is the machine's ANSI code page, unless a byte order
                        // mark in the resource selects another encoding.
                        using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.Default))
                        {
                            sSqlScript = reader.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                throw new DBSetupException(Resources.Exc_ResReadErr, x);
            }
            return sSqlScript;
        }

        /// <summary>
        /// Read sql script from embeded assembly resource.
        /// NOTE: sqlScript must end with an empty line (just \r\n) so the script will be executed 
        /// correctly.
        /// </summary>
        /// <param name="asm"></param>
        /// <param name="sqlScriptName"></param>
        /// <returns></returns>
        static public string ReadSQLScriptFromResource(Assembly asm, string sqlScriptName, string resourcePath)
        {
            // resourcePath is used as given, so it must already end with the namespace separator.
            // For example, "Ns.Scripts." + "Create" gives "Ns.Scripts.Create.sql".
            string fullResourcePath = resourcePath + sqlScriptName + ".sql";
            return ReadSQLScriptFromResource(asm, fullResourcePath);
        }


        /// <summary>
        /// Can we create database in principle?
        /// </summary>
        /// <param name="connectData"></param>
        internal static void CanCreateDatabase(DBConnectionData connectData)
        {
            // is there such database already ?
            bool IsDBAvailable = false;
            try
            {
                // IsDBAvailable is true when no database by that name exists yet.
                IsDBAvailable = !CheckDbExists(connectData);
            }
            catch (SqlException x)
            {
                // Any SqlException here is reported as a connection failure for the admin account,
                // whatever the real cause was.
                string szMsg = String.Format(Resources.Exc_CanNotConnect2Srv, DBUtils.MMS_DB_ADMIN);
                throw new DBSetupException(szMsg, x);
            }
            if (!IsDBAvailable)
            {
                string szMsg = String.Format(Resources.Exc_DBAlreadyExists, connectData.Database);

                throw new DBSetupException(szMsg);
            }
	    }            
	
        /// <summary>
        /// Create new MMS database if it doesn't exists
        /// </summary>
        /// <param name="connectData"></param>
        static public void CreateDatabase(DBConnectionData connectData)
        {
            // is there such database already ?
            if (CheckDbExists(connectData))
            {
                string szMsg = String.Format(Resources.Exc_DBAlreadyExists, connectData.Database);

                throw new DBSetupException(szMsg);
            }

            // Create database.
            try
            {
                // connect to master database and create new database
                DBConnectionData cdadmin = connectData.Clone();
                // An empty database makes the connection fall back to the login's default
                // database, so the target database itself does not need to exist yet.
                cdadmin.Database = String.Empty;
                using (SqlConnection con = DBAuth.NewConnection(cdadmin))
                {
                    // Create database
                    using (SqlCommand cmd = con.CreateCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;
                        // Doubling "]" keeps a name that contains ']' inside the bracketed
                        // identifier. The collation is fixed here, not inherited from the server.
                        cmd.CommandText = "CREATE DATABASE [" + connectData.Database.Replace("]","]]") + "] COLLATE Latin1_General_CI_AS";
                        cmd.ExecuteNonQuery();
                    }
                    con.Close();
                }
            }
            catch (Exception x)
            {
                // Failures opening the connection are wrapped here too, not only failures of
                // CREATE DATABASE.
                throw new DBSetupException(Resources.Exc_CantCreateDB, x);
            }
        }

        /// <summary>
        /// Do we have any access to a database by that name - must hava sysadmin access
        /// to receive a valid answer
        /// </summary>
        /// <param name="connectData"></param>
        /// <returns></returns>
        public static bool CheckDbExists(DBConnectionData connectData)
        {
            // The user needs admin access rights, even where we supposedly raised
            // it to admin level. As such any exception is deemed to result in false
            DBConnectionData cdadmin = connectData.Clone();
            cdadmin.Database = "";
            using(SqlConnection con =  DBAuth.NewConnection( cdadmin ))
            { 
                try
                {
                    // A database that exists but is not accessible to this login also throws. It
                    // is then reported as not existing, which is why sysadmin rights are needed
                    // for a reliable answer.
                    con.ChangeDatabase(connectData.Database);
                    return true;
                }
                catch (SqlException)
                {
                    // Only a failure to switch databases returns false. A failure while opening
                    // the connection above escapes as a SqlException.
                    return false;
                }
            }

        }
    }

    //
    //  Custom attributes
    //

    // Used to return (for example) a file from this assembly for some purpose
    internal class FileNameAttribute : DescriptionAttribute
    {
	    internal FileNameAttribute(String strFileName)
		    : base(strFileName)
	    {
	    }

    }

    internal class UserDescriptionAttribute : DescriptionAttribute
    {
	    internal UserDescriptionAttribute(String strDescription)
		    : base(strDescription)
	    {
	    }

    }
}
