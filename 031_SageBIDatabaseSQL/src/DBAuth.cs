/*
 * Opens SQL Server connections and uses them for login and membership checks and for login
 * administration. Every method builds its connection through the six-argument NewConnection, which
 * assembles a connection string from a server, an optional database and either Windows or SQL
 * credentials. Methods that take DBConnectionData work on a Clone, so pointing it at master or at
 * no database leaves the caller's object unchanged. The check methods return bools. AddUser and
 * AddAdministrator wrap SqlException in DBSetupException, using a resource message that names the
 * server.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;


namespace Sage.BI.Database.SQL
{
	/// <summary>
	/// static class for SQL Server authorisation
	/// </summary>
	public static class DBAuth
	{
		/// <summary>
		/// Opens the connection at once and honours UseTrustedConnection from the data object.
		/// </summary>
		public static SqlConnection NewConnection(DBConnectionData connectData)
		{
			return NewConnection(connectData.Server, connectData.Database, connectData.User, connectData.Password, true, connectData.UseTrustedConnection);
		}

		public static SqlConnection NewConnection(DBConnectionData connectData, bool doOpen)
		{
			return NewConnection(connectData.Server, connectData.Database, connectData.User, connectData.Password, doOpen, connectData.UseTrustedConnection);
		}
		/// <summary>
		/// The string overloads open by default and always use SQL credentials, never a trusted
		/// connection.
		/// </summary>
		public static SqlConnection NewConnection(string srv, string db, string usr, string pwd)
		{
			return NewConnection(srv, db, usr, pwd, true);
		}

		public static SqlConnection NewConnection(string srv, string db, string usr, string pwd, bool doOpen)
		{
			return NewConnection(srv, db, usr, pwd, doOpen, false);
		}

		public static SqlConnection NewConnection(string srv, string db, string usr, string pwd, bool doOpen, bool useTrustedConnection)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("server=");
			sb.Append(srv);
			sb.Append(";");

			// A null or empty database leaves this clause out, so the login's default database is
			// used. AddUser, AddAdministrator, UpdateUserPassword and GetSQLServerProductVersion
			// pass "" to get this.
			if (!string.IsNullOrEmpty(db))
			{
				sb.Append("database=");
				sb.Append(db);
				sb.Append(";");
			}

			if (useTrustedConnection)
			{
				sb.Append("Trusted_Connection=yes;");
			}
			else
			{
				// string.Format writes a null user or password as empty text.
				sb.Append(string.Format("UID={0};Pwd={1};", usr, pwd));
			}

			// With pooling off, Close or Dispose ends the physical connection rather than
			// returning it to a pool, so every call here makes a fresh login to the server.
			sb.Append("Pooling=false;");

			SqlConnection cx = new SqlConnection(sb.ToString());

			// When doOpen is false the caller must call Open. When it is true, an Open failure
			// comes back to the caller as an exception.
			if (doOpen)
			{
				cx.Open();
			}

			return cx;
		}

        /// <summary>
        /// Passes no database and opens inside the try, so any exception from Open gives false. Bad
        /// credentials and an unreachable server are not told apart.
        /// </summary>
        public static bool IsUser(string server, string user, string password)
        {
            // Test a known connection against a server.  Return true if the connection succeeds.
            using (SqlConnection c = NewConnection(server, null, user, password, false))
            {
                try
                {
                    c.Open();
                    c.Close();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true when exactly one login with the given name exists on the server.
        /// </summary>
		public static bool IsUserNameValid(DBConnectionData connectData, string userName)
		{
            // The count is read from master through a clone, so the caller's Database is not
            // changed.
            DBConnectionData _connectData = connectData.Clone();
            _connectData.Database = "master";
            
            Boolean bNameAvailable = false;

            using (SqlConnection mmsDatabaseWriteConnection = NewConnection(_connectData))
            {
                int iCount = 0;
                using (SqlCommand cmd = mmsDatabaseWriteConnection.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM syslogins WHERE name = @userName";
                    cmd.Parameters.Add("@userName", SqlDbType.VarChar, 256).Value = userName;
                    // COUNT(*) comes back as an int, so the cast holds. A count of 0, or of more
                    // than 1, gives false. Open and query errors propagate.
                    iCount = (int)cmd.ExecuteScalar();
                }
                if (iCount == 1)
                {
                    bNameAvailable = true;
                }
                mmsDatabaseWriteConnection.Close();
            }

			return bNameAvailable;
		}

		public static bool IsUserMemberOfDatabaseRole(string server, string database, string user, string password, string role)
		{
			// Uses the four-argument overload, which opens at once, so a connection failure
			// propagates rather than returning false.
			using (SqlConnection c = NewConnection(server, database, user, password))
			{
				int result;
				using (SqlCommand cmd = c.CreateCommand())
				{
					// IS_MEMBER is evaluated for the connected login in the given database. It
					// gives 1 for a member and 0 for a non-member. It gives NULL for an invalid
					// role, and that arrives as DBNull, so the (int) cast throws
					// InvalidCastException.
					cmd.CommandText = "SELECT IS_MEMBER(@role)";
					cmd.Parameters.Add("@role", System.Data.SqlDbType.VarChar, 256).Value = role;

					result = (int)cmd.ExecuteScalar();
				}
				c.Close();

				return result != 0;
			}
		}

		/// <summary>
		/// Query SQL server helpuser entry to test Access to the server/database/user message
		/// </summary>
		public static bool IsUserDatabaseMember(string server, string database, string user, string password)
		{
			using (SqlConnection c = NewConnection(server, database, user, password, false))
			{
                // Only a SqlException from Open gives false. Any other exception still propagates.
                try
                {
                    c.Open();
                }
                catch (SqlException)
                {
                    return false;
                }
				using (SqlCommand cmd = c.CreateCommand())
				{
					cmd.CommandType = CommandType.StoredProcedure;
					// With no argument, sp_helpuser lists the users of the connected database. The
					// loop stops at the first row whose UserName equals user, compared ordinally
					// and case-sensitively.
					cmd.CommandText = "sp_helpuser";

					using (SqlDataReader r = cmd.ExecuteReader())
					{
						while (r.Read())
						{
							// Returning here still disposes the reader, the command and the
							// connection through their using blocks.
							if (r["UserName"].ToString() == user)
								return true;
						}
						r.Close();
					}
				}
				c.Close();

				return false;
			}
		}

		public static void AddUser(DBConnectionData connectData, string newUserName, string newPassword)
		{
			DBConnectionData _connectData = connectData.Clone();
			// The empty database omits that clause, so the login is created while connected to the
			// login's default database.
			_connectData.Database = "";

			using (SqlConnection mmsDatabaseWriteConnection = NewConnection(_connectData))
			{
				// With SQL credentials the version check opens its own connection with the SQL user
				// and password. A trusted connection reads the version from the open connection.
				Version sqlServerProductVersion = _connectData.UseTrustedConnection
					? new Version(mmsDatabaseWriteConnection.ServerVersion)
					: GetSQLServerProductVersion(_connectData.Server, _connectData.User, _connectData.Password);
				using (SqlCommand cmd = mmsDatabaseWriteConnection.CreateCommand())
				{
					// A null version also falls through to sp_addlogin. For example, ServerVersion
					// "10.50.1600" parses with Major 10, so CREATE LOGIN is used. CREATE LOGIN
					// takes no parameters for the name or password, so the name is bracket-quoted
					// with ] doubled and the password is quoted with ' doubled.
					if (sqlServerProductVersion != null && sqlServerProductVersion.Major >= 9)
					{
						// SQL Server 2005 or later - user new command
						cmd.CommandText = "CREATE LOGIN [" + newUserName.Replace("]", "]]") + "] WITH PASSWORD = '" + newPassword.Replace("'", "''") + "', CHECK_POLICY=OFF";
					}
					else
					{
						// This path passes the name and password as parameters, so no escaping is
						// applied.
						cmd.CommandText = "EXEC sp_addlogin @newUserName, @newPassword";
						cmd.Parameters.Add("@newUserName", SqlDbType.VarChar, 256).Value = newUserName;
						cmd.Parameters.Add("@newPassword", SqlDbType.VarChar, 256).Value = newPassword;
					} 

					try
					{
						cmd.ExecuteNonQuery();
					}
					catch (SqlException ex)
					{
						// Only SqlException is wrapped. The message uses the server from the
						// cloned data.
						string message = string.Format(Properties.Resources.Exc_CanNotAddUser2Srv, _connectData.Server);
						throw new DBSetupException(message, ex);
					}
				}

				mmsDatabaseWriteConnection.Close();
			}
		}

		public static void AddAdministrator(DBConnectionData connectData)
		{
			DBConnectionData _connectData = connectData.Clone();
			_connectData.Database = "";

			using (SqlConnection mmsDatabaseWriteConnection = NewConnection(_connectData))
			{
				using (SqlCommand cmd = mmsDatabaseWriteConnection.CreateCommand())
				{
					// The statement is fixed. It adds the login MMSAdmin to the sysadmin server
					// role, whatever login connectData holds; those credentials are used only to
					// connect.
					cmd.CommandText = "EXEC sp_addsrvrolemember 'MMSAdmin', 'sysadmin'";
					try
					{
						cmd.ExecuteScalar();
					}
					catch (SqlException ex)
					{
						string message = string.Format(Properties.Resources.Exc_CanNotAddAdmin2Srv, _connectData.Server);
						throw new DBSetupException(message, ex);
					}
				}

				mmsDatabaseWriteConnection.Close();
			}
		}

		/// <summary>
		/// Returns true when sp_password runs without error, and false when the server refuses the
		/// change.
		/// </summary>
		public static bool UpdateUserPassword(DBConnectionData connectData, string newUserName, string newUserPassword)
		{
			DBConnectionData _connectData = connectData.Clone();
			_connectData.Database = "";

			bool bSuccess = false;

			// Connection failures are not caught, so they propagate instead of returning false.
			using (SqlConnection mmsDatabaseWriteConnection = NewConnection(_connectData))
			{
				using (SqlCommand cmd = mmsDatabaseWriteConnection.CreateCommand())
				{
					// The old-password argument is NULL, so only the new password and the login
					// name are supplied.
					cmd.CommandText = "exec sp_password NULL, @newUserPassword, @newUserName";
					cmd.Parameters.Add("@newUserPassword", SqlDbType.VarChar, 256).Value = newUserPassword;
					cmd.Parameters.Add("@newUserName", SqlDbType.VarChar, 256).Value = newUserName;

                    try
                    {
                        // sp_password selects no row; a refused change is raised as an error.
                        cmd.ExecuteNonQuery();
                        bSuccess = true;
                    }
                    catch (SqlException)
                    {
                        bSuccess = false;
                    }
				}
				mmsDatabaseWriteConnection.Close();
			}

			return bSuccess;
		}

		private static Version GetSQLServerProductVersion(string server, string adminUserName, string adminPassword)
		{
			Version sqlServerProductVersion = null;

			// Uses a string overload, so it always connects with SQL credentials. The connection
			// is opened here.
			using (SqlConnection mmsDatabaseWriteConnection = NewConnection(server, "", adminUserName, adminPassword))
			{
				using (SqlCommand cmd = mmsDatabaseWriteConnection.CreateCommand())
				{
					cmd.CommandText = "SELECT SERVERPROPERTY('productversion') As ProductVersion";
					try
					{
						SqlDataReader reader = cmd.ExecuteReader();
						// Only one row is read. If there is no row, the result stays null.
						if (reader.Read())
						{
							// productversion is text such as "10.50.1600.1", which Version parses
							// with Major 10. Text that Version cannot parse throws a
							// non-SqlException, which is not wrapped.
							sqlServerProductVersion = new Version((string)reader["ProductVersion"]);
						}
					}
					catch (SqlException ex)
					{
						throw new DBSetupException(Properties.Resources.Exc_GetMSSQLProductVer, ex);
					}
				}
				mmsDatabaseWriteConnection.Close();
			}

			return sqlServerProductVersion;
		}
	}
}
