// Stands in for the CRM host itself (the part of the CRM web server that runs .NET custom pages): the request
// context a page sees (Dispatch, Keys, user, database), the CRM database over SQLite (Mono.Data.Sqlite) with the
// T-SQL the pages write translated to SQLite, and the page runner: query string in, Run method of the plug-in's
// AppFactory called, PreBuildContents/BuildContents, rendered HTML out.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using FensaTec.Utils;
using FensaTec.WebObject;
using Mono.Data.Sqlite;

namespace FensaTec.Server
{
    /// <summary>
    /// The CRM request a page runs in. The pages reach it through Web's properties and through
    /// QuerySelect/Record, which take no connection of their own.
    /// </summary>
    public class PageContext : IDisposable
    {
        [ThreadStatic]
        private static PageContext _current;

        public static PageContext Current
        {
            get
            {
                if (_current == null)
                    throw new InvalidOperationException("No CRM request is running on this thread.");
                return _current;
            }
        }

        public PageContext(string dbPath, string queryString, string form, int userId)
        {
            Database = new CrmDatabase(dbPath);
            Dispatch = new Dispatch(HttpUtility.ParseQueryString(queryString ?? string.Empty),
                                    HttpUtility.ParseQueryString(form ?? string.Empty));
            Keys = new Keys();
            foreach (KeyValuePair<int, int> key in Dispatch.KeysInRequest())
                Keys.SetKey(key.Key, key.Value);
            CurrentUser = new UserInfo(this, userId);
            _current = this;
        }

        public CrmDatabase Database { get; private set; }
        public Dispatch Dispatch { get; private set; }
        public Keys Keys { get; private set; }
        public UserInfo CurrentUser { get; private set; }

        public void Dispose()
        {
            if (_current == this)
                _current = null;
            Database.Dispose();
        }
    }

    /// <summary>
    /// The CRM database. SQL Server's dialect as the pages write it is turned into SQLite's:
    /// TOP n becomes LIMIT n, WITH (NOLOCK) and the N of N'...' are dropped, DELETE without FROM gets one.
    /// </summary>
    public class CrmDatabase : IDisposable
    {
        private readonly SqliteConnection _connection;
        private readonly Dictionary<string, Dictionary<string, string>> _columns =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public CrmDatabase(string path)
        {
            _connection = new SqliteConnection("Data Source=" + path + ";Version=3");
            _connection.Open();
        }

        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\bwith\s*\(\s*nolock\s*\)", " ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(?<![\w'])N'", "'");
            sql = Regex.Replace(sql, @"^\s*delete\s+(?!from\b)", "DELETE FROM ", RegexOptions.IgnoreCase);
            int limit = -1;
            sql = Regex.Replace(sql, @"\bselect\s+top\s+(\d+)\s+", m =>
            {
                limit = Math.Max(limit, int.Parse(m.Groups[1].Value));
                return "SELECT ";
            }, RegexOptions.IgnoreCase);
            if (limit >= 0)
                sql = sql.TrimEnd().TrimEnd(';') + " LIMIT " + limit;
            return sql;
        }

        /// <summary>Runs a query and returns all rows, each keyed by column name (any case).</summary>
        public List<Dictionary<string, object>> Query(string sql, params KeyValuePair<string, object>[] parameters)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            using (SqliteCommand command = CreateCommand(sql, parameters))
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = reader.GetName(i);
                        if (!row.ContainsKey(name))
                            row[name] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        public int Execute(string sql, params KeyValuePair<string, object>[] parameters)
        {
            using (SqliteCommand command = CreateCommand(sql, parameters))
                return command.ExecuteNonQuery();
        }

        public long LastInsertId()
        {
            using (SqliteCommand command = CreateCommand("SELECT last_insert_rowid()"))
                return Convert.ToInt64(command.ExecuteScalar());
        }

        /// <summary>Runs a script of statements separated by semicolons at line ends (seed files).</summary>
        public void RunScript(string script)
        {
            using (SqliteCommand command = _connection.CreateCommand())
            {
                command.CommandText = script;
                command.ExecuteNonQuery();
            }
            _columns.Clear();
        }

        /// <summary>Column name to declared type of a table or view (empty when it does not exist).</summary>
        public Dictionary<string, string> Columns(string table)
        {
            Dictionary<string, string> columns;
            if (!_columns.TryGetValue(table, out columns))
            {
                columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (Dictionary<string, object> row in Query("PRAGMA table_info([" + table.Replace("]", "") + "])"))
                    columns[(string)row["name"]] = Convert.ToString(row["type"]);
                _columns[table] = columns;
            }
            return columns;
        }

        /// <summary>The CRM's table metadata: the id column of a table (Custom_Tables.bord_idfield).</summary>
        public string IdField(string table)
        {
            List<Dictionary<string, object>> rows = Query("SELECT bord_idfield FROM Custom_Tables WHERE bord_name = @t AND bord_deleted IS NULL",
                new KeyValuePair<string, object>("@t", table));
            if (rows.Count > 0 && rows[0]["bord_idfield"] != null)
                return (string)rows[0]["bord_idfield"];
            foreach (Dictionary<string, object> row in Query("PRAGMA table_info([" + table.Replace("]", "") + "])"))
                if (Convert.ToInt32(row["pk"]) == 1)
                    return (string)row["name"];
            return null;
        }

        private SqliteCommand CreateCommand(string sql, params KeyValuePair<string, object>[] parameters)
        {
            SqliteCommand command = _connection.CreateCommand();
            command.CommandText = Translate(sql);
            foreach (KeyValuePair<string, object> p in parameters)
                command.Parameters.Add(new SqliteParameter(p.Key, p.Value ?? DBNull.Value));
            return command;
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }

    /// <summary>What the CRM sends back for one request.</summary>
    public class PageResult
    {
        public string Html { get; set; }
        public string RedirectUrl { get; set; }
    }

    /// <summary>
    /// Does the CRM's part for a .NET custom page: loads dotnetdll from the custom DLL folder, calls the
    /// static dotnetfunc(ref Web) of its AppFactory, then PreBuildContents and BuildContents on the page
    /// returned, and renders it.
    /// </summary>
    public static class PageRunner
    {
        public static PageResult Run(string dllDirectory, string dbPath, string queryString, string form = null, int userId = 1)
        {
            using (PageContext context = new PageContext(dbPath, queryString, form, userId))
            {
                PageResult result = new PageResult();
                string dllName = context.Dispatch.EitherField("dotnetdll");
                string function = context.Dispatch.EitherField("dotnetfunc");
                try
                {
                    if (string.IsNullOrEmpty(dllName) || string.IsNullOrEmpty(function))
                        throw new ArgumentException("The request names no dotnetdll and dotnetfunc.");

                    Assembly plugin = Assembly.LoadFrom(Path.Combine(dllDirectory, dllName + ".dll"));
                    MethodInfo run = plugin.GetTypes()
                        .Where(t => t.Name == "AppFactory")
                        .Select(t => t.GetMethod(function, BindingFlags.Public | BindingFlags.Static))
                        .FirstOrDefault(m => m != null);
                    if (run == null)
                        throw new MissingMethodException(dllName, function);

                    object[] args = { null };
                    run.Invoke(null, args);
                    Web page = (Web)args[0];
                    if (page != null)
                    {
                        page.PreBuildContents();
                        page.BuildContents();
                        result.Html = page.Render();
                    }
                    else
                    {
                        result.Html = Web.RenderEmpty();
                    }
                }
                catch (Exception e)
                {
                    Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                    result.Html = Web.RenderFailure(inner);
                }
                result.RedirectUrl = context.Dispatch.RedirectUrl;
                return result;
            }
        }
    }

    internal static class Program
    {
        private const string USAGE =
            "Usage: Stubs.Crm.exe --db CRM.db [--init script.sql]... [--dlldir DIR] [--user ID] [--form FIELDS] QUERYSTRING\n" +
            "  QUERYSTRING as the CRM gets it, e.g. \"dotnetdll=MelviRex&dotnetfunc=RunOrdersList&Key0=24&Key24=1&T=account\".";

        private static int Main(string[] args)
        {
            string db = null, dllDir = ".", form = null, query = null;
            int user = 1;
            List<string> init = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--db": db = args[++i]; break;
                    case "--init": init.Add(args[++i]); break;
                    case "--dlldir": dllDir = args[++i]; break;
                    case "--user": user = int.Parse(args[++i]); break;
                    case "--form": form = args[++i]; break;
                    default: query = args[i]; break;
                }
            }
            if (db == null || (query == null && init.Count == 0))
            {
                Console.Error.WriteLine(USAGE);
                return 2;
            }
            if (init.Count > 0)
            {
                using (CrmDatabase database = new CrmDatabase(db))
                    foreach (string script in init)
                        database.RunScript(File.ReadAllText(script));
            }
            if (query == null)
                return 0;

            PageResult result = PageRunner.Run(dllDir, db, query, form, user);
            if (result.RedirectUrl != null)
                Console.WriteLine("Location: " + result.RedirectUrl);
            Console.WriteLine(result.Html);
            return 0;
        }
    }
}
