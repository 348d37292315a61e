/*
 * Holds the server, database, login and trusted-connection flag that DBAuth turns into a
 * connection string. Callers can clone it and retarget the copy without touching the original.
 */
using System;

namespace Sage.BI.Database.SQL
{
	public class DBConnectionData : ICloneable
	{
		private string server;
		private string database;
		private string user;
		private string password;
		private bool useTrustedConnection;

		public string Server
		{
			get { return server; }
			set { server = value; }
		}
		public string Database
		{
			get { return database; }
			set { database = value; }
		}
		public string User
		{
			get { return user; }
			set { user = value; }
		}
		public string Password
		{
			get { return password; }
			set { password = value; }
		}
		public bool UseTrustedConnection
		{
			get { return useTrustedConnection; }
			set { useTrustedConnection = value; }
		}

		public DBConnectionData()
		{
		}

		public DBConnectionData(
			string server,
			string database,
			string user,
			string password,
			bool useTrustedConnection)
		{
			this.server = server;
			this.database = database;
			this.user = user;
			this.password = password;
			this.useTrustedConnection = useTrustedConnection;
		}

		/// <summary>
		/// Leaves UseTrustedConnection false, so DBAuth connects with User and Password.
		/// </summary>
		public DBConnectionData(
			string server,
			string database,
			string user,
			string password)
		{
			this.server = server;
			this.database = database;
			this.user = user;
			this.password = password;
			this.useTrustedConnection = false;
		}

		/// <summary>
		/// Copies every field into a new object. Strings are immutable, so setting Database on the
		/// copy leaves the original unchanged.
		/// </summary>
		public DBConnectionData Clone()
		{
			return new DBConnectionData(
				server, database, user, password, useTrustedConnection);
		}

		#region ICloneable Members

		/// <summary>
		/// The explicit interface method forwards to the typed Clone, so both return the same kind
		/// of copy.
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Clone();
		}

		#endregion
	}
}
