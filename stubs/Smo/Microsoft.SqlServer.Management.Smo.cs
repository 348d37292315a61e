// Stand-in for SMO's object model (Microsoft.SqlServer.Management.Smo): a server's version and databases,
// a database's user access, Alter and Drop, each read from or sent to SQL Server through the connection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public enum DatabaseUserAccess { Multiple, Single, Restricted }

    public enum TerminationClause { FailOnOpenTransactions, RollbackTransactionsImmediately }

    public class Server
    {
        private DatabaseCollection databases;

        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; private set; }

        public string Name
        {
            get { return ConnectionContext.ServerInstance; }
        }

        public Information Information
        {
            get { return new Information(this); }
        }

        public DatabaseCollection Databases
        {
            get
            {
                if (databases == null)
                {
                    databases = new DatabaseCollection(this);
                }
                return databases;
            }
        }

        /// <summary>Runs one statement, opening the connection if needed and leaving it as it was.</summary>
        internal object Query(string sql, bool scalar)
        {
            bool wasOpen = ConnectionContext.IsOpen;
            try
            {
                if (scalar)
                {
                    return ConnectionContext.ExecuteScalar(sql);
                }
                ConnectionContext.ExecuteNonQuery(sql);
                return null;
            }
            finally
            {
                if (!wasOpen)
                {
                    ConnectionContext.Disconnect();
                }
            }
        }

        internal List<string> DatabaseNames()
        {
            List<string> names = new List<string>();
            bool wasOpen = ConnectionContext.IsOpen;
            try
            {
                ConnectionContext.Connect();
                using (SqlCommand cmd = ConnectionContext.SqlConnectionObject.CreateCommand())
                {
                    cmd.CommandText = "SELECT name FROM sys.databases";
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            names.Add(r.GetString(0));
                        }
                    }
                }
            }
            finally
            {
                if (!wasOpen)
                {
                    ConnectionContext.Disconnect();
                }
            }
            return names;
        }

        internal static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
    }

    public class Information
    {
        private readonly Server server;

        internal Information(Server server)
        {
            this.server = server;
        }

        /// <summary>The product version of the instance (9.x is SQL Server 2005).</summary>
        public Version Version
        {
            get { return new Version(Convert.ToString(server.Query("SELECT CAST(SERVERPROPERTY('ProductVersion') AS nvarchar(128))", true))); }
        }
    }

    public class DatabaseCollection : IEnumerable<Database>
    {
        private readonly Server server;
        private List<Database> items;

        internal DatabaseCollection(Server server)
        {
            this.server = server;
        }

        private List<Database> Items
        {
            get
            {
                if (items == null)
                {
                    items = new List<Database>();
                    foreach (string name in server.DatabaseNames())
                    {
                        items.Add(new Database(server, name));
                    }
                }
                return items;
            }
        }

        public Database this[string name]
        {
            // A missing name gives null, as in SMO, but names here always match ignoring case,
            // whereas SMO compares them by the server's collation.
            get { return Items.Find(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        public void Refresh()
        {
            items = null;
        }

        public IEnumerator<Database> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class DatabaseOptions
    {
        public DatabaseUserAccess UserAccess { get; set; }
    }

    public class Database
    {
        internal Database(Server parent, string name)
        {
            Parent = parent;
            Name = name;
            // User access starts as Multiple whatever the database's real setting, whereas SMO
            // reads the current value from the server.
            DatabaseOptions = new DatabaseOptions();
        }

        public Server Parent { get; private set; }
        public string Name { get; private set; }
        public DatabaseOptions DatabaseOptions { get; private set; }

        /// <summary>Sends the changed options; the termination clause says what happens to open work.</summary>
        public void Alter(TerminationClause terminationClause)
        {
            // This always sends the user access setting, changed or not, and no other option,
            // whereas SMO's Alter scripts each property that was changed.
            string access = DatabaseOptions.UserAccess == DatabaseUserAccess.Restricted ? "RESTRICTED_USER"
                : DatabaseOptions.UserAccess == DatabaseUserAccess.Single ? "SINGLE_USER" : "MULTI_USER";
            string termination = terminationClause == TerminationClause.RollbackTransactionsImmediately ? " WITH ROLLBACK IMMEDIATE" : " WITH NO_WAIT";
            Parent.Query("ALTER DATABASE " + Server.Quote(Name) + " SET " + access + termination, false);
        }

        public void Drop()
        {
            Parent.Query("DROP DATABASE " + Server.Quote(Name), false);
            Parent.Databases.Refresh();
        }
    }
}
