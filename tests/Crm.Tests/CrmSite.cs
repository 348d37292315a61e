using System;
using System.Collections.Generic;
using System.IO;
using FensaTec.Server;

// The CRM host runs one page at a time (its request context is static), as the CRM does per request.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Crm.Tests
{
    /// <summary>
    /// A fresh CRM database seeded from data/crm.sql, and requests to 034 through the CRM host stand-in.
    /// </summary>
    public sealed class CrmSite : IDisposable
    {
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;

        public CrmSite()
        {
            DbPath = Path.Combine(Path.GetTempPath(), "crm-" + Guid.NewGuid().ToString("N") + ".db");
            using (CrmDatabase db = new CrmDatabase(DbPath))
                db.RunScript(File.ReadAllText(Path.Combine(BaseDir, "data", "crm.sql")));
        }

        public string DbPath { get; private set; }

        public static string DataFile(string name)
        {
            return Path.Combine(BaseDir, "data", name);
        }

        /// <summary>Runs dotnetfunc of MelviRex with the given further query fields, as the CRM does for Act=432.</summary>
        public PageResult Run(string function, string fields, int userId = 1)
        {
            return PageRunner.Run(BaseDir, DbPath, "SID=77&dotnetdll=MelviRex&dotnetfunc=" + function + "&" + fields, null, userId);
        }

        public void Execute(string sql)
        {
            using (CrmDatabase db = new CrmDatabase(DbPath))
                db.Execute(sql);
        }

        public string Value(string sql)
        {
            using (CrmDatabase db = new CrmDatabase(DbPath))
            {
                List<Dictionary<string, object>> rows = db.Query(sql);
                if (rows.Count == 0)
                    return "<no row>";
                foreach (object value in rows[0].Values)
                    return value == null ? "<null>" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                return "<no column>";
            }
        }

        public void Dispose()
        {
            File.Delete(DbPath);
        }
    }
}
