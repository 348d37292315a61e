// Stand-in for SMO's connection class (Microsoft.SqlServer.Management.Common.ServerConnection): a SQL
// Server connection built from the instance, database and login, opened with System.Data.SqlClient.
using System.Data;
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private SqlConnection connection;

        public ServerConnection()
        {
            LoginSecure = true;
        }

        public ServerConnection(string serverInstance, string userName, string password)
        {
            ServerInstance = serverInstance;
            Login = userName;
            Password = password;
            LoginSecure = false;
        }

        public bool LoginSecure { get; set; }
        public string ServerInstance { get; set; }
        public string DatabaseName { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool NonPooledConnection { get; set; }

        /// <summary>
        /// This is read-only here and is rebuilt from the properties on each read, whereas SMO's
        /// ConnectionString can also be set to a whole string.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
                b.DataSource = ServerInstance ?? "(local)";
                if (!string.IsNullOrEmpty(DatabaseName))
                {
                    b.InitialCatalog = DatabaseName;
                }
                if (LoginSecure)
                {
                    b.IntegratedSecurity = true;
                }
                else
                {
                    b.UserID = Login ?? string.Empty;
                    b.Password = Password ?? string.Empty;
                }
                b.Pooling = !NonPooledConnection;
                return b.ConnectionString;
            }
        }

        /// <summary>The connection itself (not opened until Connect or a query needs it).</summary>
        public SqlConnection SqlConnectionObject
        {
            get
            {
                if (connection == null)
                {
                    connection = new SqlConnection(ConnectionString);
                }
                return connection;
            }
        }

        public bool IsOpen
        {
            get { return connection != null && connection.State == ConnectionState.Open; }
        }

        public void Connect()
        {
            if (!IsOpen)
            {
                SqlConnectionObject.Open();
            }
        }

        public void Disconnect()
        {
            if (connection != null)
            {
                connection.Close();
            }
        }

        /// <summary>
        /// This is internal here, whereas SMO's ServerConnection exposes ExecuteScalar publicly.
        /// </summary>
        internal object ExecuteScalar(string sql)
        {
            Connect();
            using (SqlCommand cmd = SqlConnectionObject.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// This is internal and void here, whereas SMO's public ExecuteNonQuery returns the number
        /// of rows affected.
        /// </summary>
        internal void ExecuteNonQuery(string sql)
        {
            Connect();
            using (SqlCommand cmd = SqlConnectionObject.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
