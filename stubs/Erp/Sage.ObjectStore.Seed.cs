// Stand-in for the ERP host's company database contents: at first use, the in-memory store
// (Sage.ObjectStore.MemoryStore) loads the rows of the seed file named by the appSetting "ErpSeedFile"
// (a path relative to the application's base folder, e.g. a web site's root), if one is set.
// Seed file: <Seed><TableName Column="value" ... /> ...</Seed>, one element per row.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Sage.ObjectStore
{
    public static class MemoryStoreSeed
    {
        /// <summary>Loads the seed file named in the application's configuration, if any.</summary>
        internal static void LoadConfigured()
        {
            string file = ConfigurationManager.AppSettings["ErpSeedFile"];
            if (!string.IsNullOrEmpty(file))
                Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
        }

        /// <summary>Adds each row of a seed file to its table.</summary>
        public static void Load(string path)
        {
            foreach (var row in XDocument.Load(path).Root.Elements())
            {
                var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (var a in row.Attributes())
                    values[a.Name.LocalName] = Parse(a.Value);
                MemoryStore.Insert(row.Name.LocalName, values);
            }
        }

        private static object Parse(string text)
        {
            long l;
            decimal d;
            DateTime t;
            if (text == "true" || text == "false")
                return text == "true";
            if (text.Length > 1 && text[0] == '0' && char.IsDigit(text[1]))
                return text;
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
                return l;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return d;
            if (text.Length == 10 && DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                return t;
            return text;
        }
    }
}
