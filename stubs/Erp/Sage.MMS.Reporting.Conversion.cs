// Stand-in for the ERP host's report-conversion framework (Sage.MMS.Reporting.Conversion), the base
// classes a module's conversion plug-in derives from. A module supplies:
// - NativeXML: its legacy report metadata, read from its native DLL (GetNativeXML) or from the saved copy
//   (FileName, beside the plug-in), in this form:
//     <NativeXML><Criteria><Criterion ID VariableName/></Criteria>
//       <Joins><Join ID JoinType ParentTable ParentKey ChildTable ChildKey/></Joins>
//       <Lookups><Lookup ID Table Column Name Filter/></Lookups>
//       <KeyTypes><KeyType ID Table Column Name/></KeyTypes></NativeXML>
//   Each criterion goes through Amend, each join and lookup through Override; a join or lookup on one of
//   the module's FakeTables (tables only the legacy DLL had) is dropped unless Override rewrote it.
// - ConverterXML: its converter file (<Converter><Report Type Name/></Converter>, the report types it converts).
// - ConvertReport: the key criteria each report type gets (CreateKeyCriteria).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Sage.Reporting.Model;

namespace Sage.MMS.Reporting.Conversion
{
    public struct LegacyCriterionData
    {
        public int ID;
        public string VariableName;
    }

    public struct LegacyJoinData
    {
        public int ID;
        public int JoinType;
        public string ParentTable;
        public string ParentKey;
        public string ChildTable;
        public string ChildKey;
    }

    public struct LegacyLookupData
    {
        public int ID;
        public string Table;
        public string Column;
        public string Name;
        public string Filter;
    }

    public struct LegacyKeyTypeData
    {
        public int ID;
        public string Table;
        public string Column;
        public string Name;
    }

    public abstract class NativeXML
    {
        protected List<string> _FakeTables;

        private List<LegacyCriterionData> _criteria;
        private List<LegacyJoinData> _joins;
        private List<LegacyLookupData> _lookups;
        private List<LegacyKeyTypeData> _keyTypes;

        /// <summary>Name of the saved copy of the native metadata, beside the plug-in.</summary>
        protected abstract string FileName { get; }

        /// <summary>Reads the metadata from the module's native DLL.</summary>
        protected abstract void GetNativeXML(ref string output);

        protected virtual List<string> FakeTables
        {
            get { return _FakeTables ?? (_FakeTables = new List<string>()); }
        }

        protected virtual void Amend(ref LegacyCriterionData criterion)
        {
        }

        protected virtual bool Override(ref LegacyJoinData join)
        {
            return false;
        }

        protected virtual bool Override(ref LegacyLookupData lookup)
        {
            return false;
        }

        public IList<LegacyCriterionData> Criteria { get { Load(); return _criteria; } }
        public IList<LegacyJoinData> Joins { get { Load(); return _joins; } }
        public IList<LegacyLookupData> Lookups { get { Load(); return _lookups; } }
        public IList<LegacyKeyTypeData> KeyTypes { get { Load(); return _keyTypes; } }

        private void Load()
        {
            if (_criteria != null)
                return;

            string path = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), FileName);
            string xml = null;
            if (File.Exists(path))
            {
                xml = File.ReadAllText(path);
            }
            else
            {
                GetNativeXML(ref xml);
                File.WriteAllText(path, xml);
            }

            XElement root = XElement.Parse(xml);
            List<string> fake = FakeTables;

            var criteria = new List<LegacyCriterionData>();
            foreach (XElement e in root.Elements("Criteria").Elements("Criterion"))
            {
                var c = new LegacyCriterionData { ID = (int)e.Attribute("ID"), VariableName = (string)e.Attribute("VariableName") };
                Amend(ref c);
                criteria.Add(c);
            }

            var joins = new List<LegacyJoinData>();
            foreach (XElement e in root.Elements("Joins").Elements("Join"))
            {
                var j = new LegacyJoinData
                {
                    ID = (int)e.Attribute("ID"),
                    JoinType = (int?)e.Attribute("JoinType") ?? 0,
                    ParentTable = (string)e.Attribute("ParentTable"),
                    ParentKey = (string)e.Attribute("ParentKey"),
                    ChildTable = (string)e.Attribute("ChildTable"),
                    ChildKey = (string)e.Attribute("ChildKey")
                };
                if (Override(ref j) || !(fake.Contains(j.ParentTable) || fake.Contains(j.ChildTable)))
                    joins.Add(j);
            }

            var lookups = new List<LegacyLookupData>();
            foreach (XElement e in root.Elements("Lookups").Elements("Lookup"))
            {
                var l = new LegacyLookupData
                {
                    ID = (int)e.Attribute("ID"),
                    Table = (string)e.Attribute("Table"),
                    Column = (string)e.Attribute("Column"),
                    Name = (string)e.Attribute("Name"),
                    Filter = (string)e.Attribute("Filter")
                };
                if (Override(ref l) || !fake.Contains(l.Table))
                    lookups.Add(l);
            }

            _keyTypes = root.Elements("KeyTypes").Elements("KeyType").Select(e => new LegacyKeyTypeData
            {
                ID = (int)e.Attribute("ID"),
                Table = (string)e.Attribute("Table"),
                Column = (string)e.Attribute("Column"),
                Name = (string)e.Attribute("Name")
            }).ToList();
            _joins = joins;
            _lookups = lookups;
            _criteria = criteria;
        }
    }

    public abstract class ConverterXML
    {
        private NativeXML _nativeXML;

        /// <summary>Path of the module's converter file.</summary>
        protected abstract string FileName { get; }

        protected abstract NativeXML CreateNativeXML();

        public NativeXML NativeXML
        {
            get { return _nativeXML ?? (_nativeXML = CreateNativeXML()); }
        }

        /// <summary>The report types the module converts, by type id, with their names.</summary>
        public IDictionary<int, string> ReportTypes
        {
            get
            {
                return XElement.Load(FileName).Elements("Report")
                    .ToDictionary(e => (int)e.Attribute("Type"), e => (string)e.Attribute("Name"));
            }
        }
    }

    public abstract class ConvertReport
    {
        private NativeXML _nativeXML;

        protected ConvertReport()
        {
        }

        protected NativeXML NativeXML
        {
            get { return _nativeXML ?? (_nativeXML = CreateNativeXML()); }
        }

        protected abstract NativeXML CreateNativeXML();

        protected abstract void ConvertKeyTypesToCriteria(List<ICriterion> list, int reportType);

        /// <summary>The key criteria that a converted report of this type is run for.</summary>
        public List<ICriterion> CreateKeyCriteria(int reportType)
        {
            var list = new List<ICriterion>();
            ConvertKeyTypesToCriteria(list, reportType);
            return list;
        }
    }

    public static class CriterionFactory
    {
        /// <summary>A criterion on the record key of the given key type, as the native metadata defines it.</summary>
        public static ICriterion CreateCriterionFromKeyType(NativeXML nativeXML, int keyType)
        {
            foreach (LegacyKeyTypeData k in nativeXML.KeyTypes)
            {
                if (k.ID == keyType)
                    return new Criterion(k.Name, k.Table + "." + k.Column);
            }
            throw new ArgumentException("Key type " + keyType + " is not in the module's native metadata.", "keyType");
        }
    }
}
