// Stand-in for the database admin tool's engine (FenraVia.DBEngine.SQL): the plug-in interfaces
// the tool calls the company-database modules through, and the few engine helpers that 031
// (Sage.BI.Database.SQL: DBUtils, DBAuth, DBConnectionData, DBSetupException) does not hold.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using FenraVia.AdminAPI;
using DBConnectionData = Sage.BI.Database.SQL.DBConnectionData;
using DBSetupException = Sage.BI.Database.SQL.DBSetupException;

namespace FenraVia.DBEngine.SQL
{
    /// <summary>The tool's entry points into the company database builder.</summary>
    public interface IDatabaseMaintenance
    {
        void CreateDatabase(DBConnectionData connectData, DatabaseCreateArgs createArgs);
        string UpdateDatabase(DBConnectionData connectData);
        string TestDatabase(DBConnectionData connectData);
        string GetDBVersion(DBConnectionData connectData);
    }

    /// <summary>A database module: builds or updates its part of the company database over an open connection.</summary>
    public interface IDatabaseUpdate
    {
        void Create(IDbConnection connection);
        void Update(IDbConnection connection);
    }

    /// <summary>Answers whether an update may go ahead; an empty list means it may.</summary>
    public interface IDatabaseUpdateValidator
    {
        List<ResultError> Validate(IDbConnection dbConnection);
    }

    public enum DatabaseType
    {
        SQLServer,
        Cyralia
    }

    /// <summary>Which module entry point a module scan calls.</summary>
    public enum DatabaseModuleUpdateType
    {
        Create,
        UpdateDatabase
    }

    /// <summary>Base of the arguments a builder receives with CreateDatabase.</summary>
    public class DatabaseCreateArgs
    {
    }

    public static class Internals
    {
        /// <summary>File holding the database accounts' passwords under the tool's root path, one "name=password" a line.</summary>
        public const string PASSWORD_FILE = "DBUsers.txt";

        /// <summary>
        /// The Description of the enum member's attribute of exactly that type, or "" when the member
        /// has none.
        /// </summary>
        public static string EnumToText(object enumValue, Type attributeType)
        {
            Type valueType = enumValue.GetType();
            FieldInfo field = valueType.GetField(Enum.GetName(valueType, enumValue));
            object[] attributes = field.GetCustomAttributes(attributeType, false);
            if (attributes.Length > 0 && attributes[0].GetType() == attributeType)
            {
                return ((DescriptionAttribute)attributes[0]).Description;
            }
            return string.Empty;
        }

        /// <summary>The number between the last two dots: "Ns.UpdateScripts.100121.sql" gives 100121.</summary>
        public static int GetScriptNumber(string fullScriptName)
        {
            int end = fullScriptName.LastIndexOf('.');
            int start = fullScriptName.LastIndexOf('.', end - 1) + 1;
            return Convert.ToInt32(fullScriptName.Substring(start, end - start));
        }

        /// <summary>A packed MMmmbb version as text: 100121 gives "10.1.21"; a negative (none stored) gives "".</summary>
        public static string VersionInt2String(int version)
        {
            if (version < 0)
            {
                return string.Empty;
            }
            return string.Format("{0}.{1}.{2}", version / 10000, (version / 100) % 100, version % 100);
        }

        /// <summary>The password kept for a database account in &lt;rootPath&gt;/DBUsers.txt.</summary>
        public static string GetUserPassword(string userName, string rootPath)
        {
            string path = Path.Combine(rootPath ?? string.Empty, PASSWORD_FILE);
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), userName, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(eq + 1);
                    }
                }
            }
            throw new DBSetupException("No password is kept for database account '" + userName + "' in " + path + ".");
        }
    }

    /// <summary>Orders script resource names by their script number, so "x.9.sql" comes before "x.10.sql".</summary>
    public class NumericCompare : IComparer
    {
        public int Compare(object x, object y)
        {
            return Internals.GetScriptNumber((string)x).CompareTo(Internals.GetScriptNumber((string)y));
        }
    }

    /// <summary>The engine's database-user helpers that 031's DBAuth does not hold.</summary>
    public static class DBAuth
    {
        /// <summary>Gives the login a user of the same name in connectData's database.</summary>
        public static void AddUserDatabaseMember(DBConnectionData connectData, string userName)
        {
            Execute(connectData, "EXEC sp_grantdbaccess @loginName, @userName", "@loginName", userName, "@userName", userName,
                "Unable to add user " + userName + " to database " + connectData.Database + ".");
        }

        /// <summary>Adds the database user to a database role, e.g. db_datareader.</summary>
        public static void AddUserMemberOfDatabaseRole(DBConnectionData connectData, string userName, string role)
        {
            Execute(connectData, "EXEC sp_addrolemember @roleName, @userName", "@roleName", role, "@userName", userName,
                "Unable to add user " + userName + " to role " + role + " in database " + connectData.Database + ".");
        }

        private static void Execute(DBConnectionData connectData, string sql, string name1, string value1, string name2, string value2, string failure)
        {
            using (SqlConnection cn = Sage.BI.Database.SQL.DBAuth.NewConnection(connectData))
            using (SqlCommand cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Parameters.Add(name1, SqlDbType.NVarChar, 256).Value = value1;
                cmd.Parameters.Add(name2, SqlDbType.NVarChar, 256).Value = value2;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    throw new DBSetupException(failure, ex);
                }
            }
        }
    }
}
