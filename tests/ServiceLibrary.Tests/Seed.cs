using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Sage.ObjectStore;

namespace ServiceLibrary.Tests
{
    /// <summary>Loads data/seed.xml into the ERP stand-in's tables: one element per row, named after its table.</summary>
    internal static class Seed
    {
        public static void Load()
        {
            MemoryStore.Clear();
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "seed.xml");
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
