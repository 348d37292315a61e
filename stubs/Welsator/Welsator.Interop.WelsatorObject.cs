// Stand-in for the native planning engine's automation object (the COM type library
// Welsator.Interop.WelsatorObject: WelsatorObj, its error numbers and return constants). COM does not
// exist on Mono, so the "Welsator Client" host hands in this managed object instead. It keeps the
// engine's formats (tables of records and fields) in memory, loads and commits datasets as XML files,
// and raises COMException with the engine's error number (LastError/LastErrorMethod) where the
// engine would. Only the members the SDK (054) calls are here; the Host* members are for the host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Welsator.Interop.WelsatorObject
{
    /// <summary>The engine's error numbers (LastError after a failed call).</summary>
    public enum WelsatorErrors
    {
        InvalidFormatIndex = 1001,
        InvalidFieldLabel = 1002,
        InvalidFieldIndex = 1003,
        InvalidRecordIndex = 1004,
        InvalidFieldType = 1005,
        RecordTypeIsNotACopiedFormat = 1006,
        FormatAlreadyExists = 1007,
        RecordTypeIsNotParent = 1008,
        RecordTypeIsNotChild = 1009,
        DialogNotDisplayed = 1010,
        NoPrimaryKeyDefined = 1011,
        BarChartFieldBadCategoryKey = 1012,
        BarChartFieldBadValueKey = 1013,
        BarChartFieldBadScaleKey = 1014,
        RecordAlreadyExpanded = 1015,
        ClassificationIsNotParent = 1016,
        TooManyRecords = 1017,
        ProtectionWelsatorIsLocked = 1018,
        InvalidLicense = 1019,
        InvalidPlScheduleFormatIndex = 1020
    }

    /// <summary>Return values of the automation calls.</summary>
    public enum WelsatorObjectConstants
    {
        VTRerror = -1,
        VTRignore = -2,
        VTRcancel = -4
    }

    public class WelsatorObj
    {
        // Field type bits as the engine reports them (GetFieldType).
        const int TString = 1, TDateTime = 2, TReal = 4, TInteger = 8, TDuration = 16, TMatrix = 32,
            TToggle = 64, TNull = 128, TFreeFormat = 256;
        const double KeyOffset = 1e9;
        const int ScratchRecordNumber = 2000000000;

        class Field
        {
            public string Name;
            public int Type = TString;
            public string Classification = "";
            public bool Hidden;
            public object Default;
            public Dictionary<string, string> DisplayNames = new Dictionary<string, string>();
        }

        class Record
        {
            public Dictionary<int, object> Values = new Dictionary<int, object>();
            public Dictionary<Tuple<int, int, int>, object> Cells = new Dictionary<Tuple<int, int, int>, object>();
            public Record Clone()
            {
                return new Record { Values = new Dictionary<int, object>(Values), Cells = new Dictionary<Tuple<int, int, int>, object>(Cells) };
            }
        }

        class Format
        {
            public int Number;
            public string Name;
            public List<Field> Fields = new List<Field>();
            public List<Record> Records = new List<Record>();
            public Record Scratch = new Record();
            public int MaxRecords = 32000;
            public bool IsCopy;
            public bool IsDatabase;
            public int AssociatedFormat = -1;
            public string CurrentFile;
            public HashSet<int> ForcedStrings = new HashSet<int>();
        }

        readonly List<Format> formats = new List<Format>();
        readonly Dictionary<string, double> shellVariables = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<int, string> userStrings = new Dictionary<int, string>();
        readonly Dictionary<int, string> loadStrings = new Dictionary<int, string>();
        readonly Dictionary<string, List<KeyValuePair<string, double>>> tables = new Dictionary<string, List<KeyValuePair<string, double>>>(StringComparer.OrdinalIgnoreCase);
        OpenPlanningBoard.OpenPlanningBoard planningBoard;
        int lastError;
        int lastErrorMethod;
        bool statusDisplayed;
        bool shellMenuEnabled = true;

        // ---- Host side: what the Welsator Client sets up before it calls a custom action ----

        public WelsatorObj() : this(11, 1, 7000) { }

        public WelsatorObj(int version, int mode, int build)
        {
            HostVersion = version;
            HostMode = mode;
            HostBuild = build;
            HostModuleStatus = 1;
            HostDataDirectory = Directory.GetCurrentDirectory();
            HostSystemId = 1;
            HostCountryCode = "44";
            HostCurrentFormat = 1;
        }

        public int HostVersion { get; set; }
        public int HostMinor { get; set; }
        public int HostMode { get; set; }
        public int HostBuild { get; set; }
        /// <summary>1 Sequencer, 2 Gantt, 3 Editor, 4 ShellBusy, 5 ShellIdle.</summary>
        public int HostModuleStatus { get; set; }
        public int HostSystemId { get; set; }
        public string HostCountryCode { get; set; }
        public int HostCurrentFormat { get; set; }
        public string HostIconFileName { get; set; }
        public string HostComparativeFileName { get; set; }
        /// <summary>Folder of the dataset files that LoadFile reads and Commit writes.</summary>
        public string HostDataDirectory { get; set; }
        /// <summary>What the status window and other visible calls showed, in order.</summary>
        public List<string> HostDisplay { get; } = new List<string>();
        /// <summary>Entries that reached the diagnostic (spy) channel.</summary>
        public List<string> HostSpyLog { get; } = new List<string>();
        /// <summary>When set, UpdateStatus answers as if the user pressed Cancel.</summary>
        public bool HostCancelStatus { get; set; }

        /// <summary>Loads formats (fields and records), shell variables, string tables and strings from a system file.</summary>
        public void HostLoadSystem(string path)
        {
            XElement root = XDocument.Load(path).Root;
            foreach (XAttribute a in new[] { root.Attribute("version"), root.Attribute("mode"), root.Attribute("build"), root.Attribute("module") })
            {
                if (a == null) continue;
                int v = int.Parse(a.Value, CultureInfo.InvariantCulture);
                if (a.Name == "version") HostVersion = v;
                else if (a.Name == "mode") HostMode = v;
                else if (a.Name == "build") HostBuild = v;
                else HostModuleStatus = v;
            }
            foreach (XElement fe in root.Elements("format"))
            {
                Format f = ReadFormatDefinition(fe);
                formats.RemoveAll(x => x.Number == f.Number);
                formats.Add(f);
                ReadRecords(f, fe);
            }
            formats.Sort((a, b) => a.Number.CompareTo(b.Number));
            foreach (XElement v in root.Elements("variable"))
                shellVariables[(string)v.Attribute("name")] = double.Parse((string)v.Attribute("value"), CultureInfo.InvariantCulture);
            foreach (XElement t in root.Elements("table"))
                tables[(string)t.Attribute("name")] = t.Elements("entry").Select(e => new KeyValuePair<string, double>((string)e.Attribute("label"), double.Parse((string)e.Attribute("value"), CultureInfo.InvariantCulture))).ToList();
            foreach (XElement s in root.Elements("string"))
                loadStrings[(int)s.Attribute("id")] = s.Value;
        }

        Format ReadFormatDefinition(XElement fe)
        {
            var f = new Format
            {
                Number = (int)fe.Attribute("number"),
                Name = (string)fe.Attribute("name"),
                MaxRecords = (int?)fe.Attribute("max") ?? 32000,
                IsDatabase = (bool?)fe.Attribute("database") ?? false,
                AssociatedFormat = (int?)fe.Attribute("associated") ?? -1
            };
            foreach (XElement d in fe.Elements("field"))
            {
                var fld = new Field
                {
                    Name = (string)d.Attribute("name"),
                    Type = ParseType((string)d.Attribute("type") ?? "String"),
                    Classification = (string)d.Attribute("class") ?? "",
                    Hidden = (bool?)d.Attribute("hidden") ?? false
                };
                foreach (XAttribute a in d.Attributes().Where(a => a.Name.LocalName.StartsWith("display-")))
                    fld.DisplayNames[a.Name.LocalName.Substring(8).ToUpperInvariant()] = a.Value;
                f.Fields.Add(fld);
                if (d.Attribute("default") != null)
                    fld.Default = FromText(fld, (string)d.Attribute("default"));
            }
            return f;
        }

        static int ParseType(string text)
        {
            int t = 0;
            foreach (string part in text.Split('|', ','))
            {
                switch (part.Trim().ToLowerInvariant())
                {
                    case "string": t |= TString; break;
                    case "datetime": t |= TDateTime; break;
                    case "real": t |= TReal; break;
                    case "integer": t |= TInteger; break;
                    case "duration": t |= TDuration; break;
                    case "matrix": t |= TMatrix; break;
                    case "toggle": t |= TToggle; break;
                    case "null": t |= TNull; break;
                    case "freeformat": t |= TFreeFormat; break;
                    default: throw new FormatException("Unknown field type " + part);
                }
            }
            return t;
        }

        void ReadRecords(Format f, XElement fe)
        {
            f.Records.Clear();
            foreach (XElement re in fe.Elements("record"))
            {
                var r = new Record();
                foreach (XElement ve in re.Elements("value"))
                {
                    int fi = f.Fields.FindIndex(x => x.Name == (string)ve.Attribute("field"));
                    if (fi < 0) throw new FormatException("Unknown field " + (string)ve.Attribute("field") + " in " + f.Name);
                    object v = FromText(f.Fields[fi], ve.Value);
                    if (ve.Attribute("x") != null)
                        r.Cells[Tuple.Create(fi, (int)ve.Attribute("x"), (int?)ve.Attribute("y") ?? 0)] = v;
                    else
                        r.Values[fi] = v;
                }
                f.Records.Add(r);
            }
        }

        static bool IsText(Field f) { return (f.Type & (TString | TFreeFormat)) != 0; }

        static object FromText(Field f, string text)
        {
            if (IsText(f)) return text;
            if ((f.Type & TDateTime) != 0)
            {
                double oa;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out oa)) return oa;
                return DateTime.Parse(text, CultureInfo.InvariantCulture).ToOADate();
            }
            if ((f.Type & TToggle) != 0)
            {
                bool b;
                if (bool.TryParse(text, out b)) return b ? 1.0 : 0.0;
            }
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        static string ToText(Field f, object v)
        {
            if (v is string) return (string)v;
            if ((f.Type & TDateTime) != 0) return DateTime.FromOADate((double)v).ToString("s", CultureInfo.InvariantCulture);
            return ((double)v).ToString("R", CultureInfo.InvariantCulture);
        }

        XElement WriteFormat(Format f)
        {
            var fe = new XElement("format", new XAttribute("number", f.Number), new XAttribute("name", f.Name));
            foreach (Record r in f.Records)
            {
                var re = new XElement("record");
                foreach (var kv in r.Values.OrderBy(k => k.Key))
                    re.Add(new XElement("value", new XAttribute("field", f.Fields[kv.Key].Name), ToText(f.Fields[kv.Key], kv.Value)));
                foreach (var kv in r.Cells.OrderBy(k => k.Key))
                    re.Add(new XElement("value", new XAttribute("field", f.Fields[kv.Key.Item1].Name), new XAttribute("x", kv.Key.Item2), new XAttribute("y", kv.Key.Item3), ToText(f.Fields[kv.Key.Item1], kv.Value)));
                fe.Add(re);
            }
            return fe;
        }

        string DatasetPath(Format f, string dataset)
        {
            string name = string.IsNullOrEmpty(dataset) ? f.Name : f.Name + "." + dataset;
            return Path.Combine(HostDataDirectory, name + ".xml");
        }

        // ---- Errors ----

        COMException Fail(WelsatorErrors error, string detail = null)
        {
            lastError = (int)error;
            lastErrorMethod = MethodNumber(new System.Diagnostics.StackTrace().GetFrames());
            // vbObjectError + the engine's number, as an automation server raises it.
            return new COMException(detail ?? ErrorText(lastError), unchecked((int)0x80040000) + lastError);
        }

        static readonly string[] methodNames = typeof(WelsatorObj).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(m => !m.Name.StartsWith("Host") && !m.IsSpecialName).Select(m => m.Name).Distinct().OrderBy(n => n, StringComparer.Ordinal).ToArray();

        static int MethodNumber(System.Diagnostics.StackFrame[] frames)
        {
            foreach (var frame in frames)
            {
                MethodBase m = frame.GetMethod();
                if (m != null && m.DeclaringType == typeof(WelsatorObj) && m.IsPublic)
                {
                    int i = Array.IndexOf(methodNames, m.Name);
                    if (i >= 0) return i + 1;
                }
            }
            return 0;
        }

        static string ErrorText(int number)
        {
            return Enum.IsDefined(typeof(WelsatorErrors), number) ? ((WelsatorErrors)number).ToString() : "Error " + number;
        }

        public int LastError() { return lastError; }
        public int LastErrorMethod() { return lastErrorMethod; }

        public void GetErrorMessage(int errorNumber, int methodNumber, ref string message)
        {
            string method = methodNumber >= 1 && methodNumber <= methodNames.Length ? methodNames[methodNumber - 1] : "method " + methodNumber;
            message = string.Format("{0}: {1} ({2})", method, ErrorText(errorNumber), errorNumber);
        }

        // ---- Lookups ----

        static bool IsMissing(object o) { return o == null || o is Missing; }

        Format GetFormat(object format)
        {
            Format f = null;
            if (format is string)
                f = formats.FirstOrDefault(x => string.Equals(x.Name, (string)format, StringComparison.OrdinalIgnoreCase));
            else if (!IsMissing(format))
            {
                int n = Convert.ToInt32(format, CultureInfo.InvariantCulture);
                f = formats.FirstOrDefault(x => x.Number == n);
            }
            if (f == null) throw Fail(WelsatorErrors.InvalidFormatIndex);
            return f;
        }

        int GetField(Format f, object field)
        {
            if (field is string)
            {
                int i = f.Fields.FindIndex(x => string.Equals(x.Name, (string)field, StringComparison.OrdinalIgnoreCase));
                if (i < 0) throw Fail(WelsatorErrors.InvalidFieldLabel);
                return i;
            }
            int n = Convert.ToInt32(field, CultureInfo.InvariantCulture);
            if (n < 1 || n > f.Fields.Count) throw Fail(WelsatorErrors.InvalidFieldIndex);
            return n - 1;
        }

        int KeyField(Format f)
        {
            int i = f.Fields.FindIndex(x => x.Classification.Split(',').Any(c => c.Trim().Equals("PRIMARYKEY", StringComparison.OrdinalIgnoreCase)));
            if (i < 0) throw Fail(WelsatorErrors.NoPrimaryKeyDefined);
            return i;
        }

        Record GetRecord(Format f, double record)
        {
            if (record == ScratchRecordNumber) return f.Scratch;
            if (record >= KeyOffset)
                return f.Records[FindKey(f, record - KeyOffset, true) - 1];
            int r = (int)record;
            if (r != record || r < 1 || r > f.Records.Count) throw Fail(WelsatorErrors.InvalidRecordIndex);
            return f.Records[r - 1];
        }

        int FindKey(Format f, double key, bool mustExist)
        {
            int kf = KeyField(f);
            for (int i = 0; i < f.Records.Count; i++)
                if (Compare(f.Fields[kf], Value(f, f.Records[i], kf, Missing.Value, Missing.Value), key) == 0) return i + 1;
            if (mustExist) throw Fail(WelsatorErrors.InvalidRecordIndex);
            return -1;
        }

        object DefaultOf(Field f)
        {
            if (f.Default != null) return f.Default;
            return IsText(f) ? (object)string.Empty : 0.0;
        }

        object Value(Format f, Record r, int field, object x, object y)
        {
            object v;
            if (!IsMissing(x))
                r.Cells.TryGetValue(Tuple.Create(field, Convert.ToInt32(x), IsMissing(y) ? 0 : Convert.ToInt32(y)), out v);
            else
                r.Values.TryGetValue(field, out v);
            return v ?? DefaultOf(f.Fields[field]);
        }

        /// <summary>Coerces a stored value to the VARIANT type of the caller's variable, as the engine does.</summary>
        object Coerce(Field f, object stored, object target)
        {
            try
            {
                if (target is string)
                {
                    if (stored is string) return stored;
                    if ((f.Type & TDateTime) != 0) { string s = null; TimeToString((double)stored, ref s); return s; }
                    return ((double)stored).ToString(CultureInfo.InvariantCulture);
                }
                double d = stored is string ? double.Parse((string)stored, NumberStyles.Float, CultureInfo.InvariantCulture) : (double)stored;
                if (target is bool) return d != 0;
                if (target is int) return Convert.ToInt32(d);
                return d;
            }
            catch (FormatException)
            {
                throw Fail(WelsatorErrors.InvalidFieldType);
            }
            catch (OverflowException)
            {
                throw Fail(WelsatorErrors.InvalidFieldType);
            }
        }

        /// <summary>Converts a written value to the field's storage (text or a number).</summary>
        object ToStored(Field f, object value)
        {
            if (value is DateTime) value = ((DateTime)value).ToOADate();
            if (IsText(f))
            {
                if (value is bool) return (bool)value ? "1" : "0";
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (value is bool) return (bool)value ? 1.0 : 0.0;
            if (value is string)
            {
                double d;
                if (double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
                DateTime dt;
                if ((f.Type & TDateTime) != 0 && DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt.ToOADate();
                throw Fail(WelsatorErrors.InvalidFieldType);
            }
            try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
            catch (InvalidCastException) { throw Fail(WelsatorErrors.InvalidFieldType); }
        }

        static int Compare(Field f, object stored, object value)
        {
            if (stored is string || value is string && IsText(f))
                return string.CompareOrdinal(Convert.ToString(stored, CultureInfo.InvariantCulture), Convert.ToString(value, CultureInfo.InvariantCulture));
            double a = Convert.ToDouble(stored, CultureInfo.InvariantCulture);
            double b = value is bool ? ((bool)value ? 1 : 0) : value is DateTime ? ((DateTime)value).ToOADate() : Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (value is bool) a = a != 0 ? 1 : 0;
            return a.CompareTo(b);
        }

        // ---- Formats and fields ----

        public int NumberFormats() { return formats.Count; }
        public int CurrentFormat() { return HostCurrentFormat; }

        public void GetFormatName(int formatNumber, ref string name) { name = GetFormat(formatNumber).Name; }
        public int GetFormatNumber(string formatName) { return GetFormat(formatName).Number; }
        public int NumberFields(object format) { return GetFormat(format).Fields.Count; }
        public int NumberRecords(object format) { return GetFormat(format).Records.Count; }
        public int MaximumRecords(object format) { return GetFormat(format).MaxRecords; }
        public int IsDatabaseFormat(object format) { return GetFormat(format).IsDatabase ? 1 : 0; }
        public int GetAssociatedFormat(object format) { return GetFormat(format).AssociatedFormat; }

        public int NumberReferenceRecords()
        {
            return formats.Where(f => f.Fields.Any(x => x.Classification.IndexOf("REFERENCE", StringComparison.OrdinalIgnoreCase) >= 0)).Sum(f => f.Records.Count);
        }

        public int GetFieldNumber(object format, object field) { Format f = GetFormat(format); return GetField(f, field) + 1; }
        public int GetFieldType(object format, object field) { Format f = GetFormat(format); return f.Fields[GetField(f, field)].Type; }

        public void GetFieldName(object format, int fieldNumber, ref string name)
        {
            Format f = GetFormat(format);
            name = f.Fields[GetField(f, fieldNumber)].Name;
        }

        public void GetDisplayFieldName(object format, object field, string usageToken, ref string name)
        {
            Format f = GetFormat(format);
            Field fld = f.Fields[GetField(f, field)];
            string display;
            name = fld.DisplayNames.TryGetValue(usageToken ?? "EDITOR", out display) ? display : fld.Name;
        }

        public int IsFieldHidden(object format, object field, int record)
        {
            Format f = GetFormat(format);
            int fi = GetField(f, field);
            GetRecord(f, record);
            return f.Fields[fi].Hidden ? 1 : 0;
        }

        public void ClassificationString(object format, object field, ref string result)
        {
            Format f = GetFormat(format);
            result = f.Fields[GetField(f, field)].Classification;
        }

        public void WriteClassificationString(object format, object field, string classificationString)
        {
            Format f = GetFormat(format);
            f.Fields[GetField(f, field)].Classification = classificationString ?? "";
        }

        IEnumerable<Tuple<Format, int>> Classified(string classification)
        {
            foreach (Format f in formats)
                for (int i = 0; i < f.Fields.Count; i++)
                    if (f.Fields[i].Classification.Split(',').Any(c => c.Trim().Equals(classification, StringComparison.OrdinalIgnoreCase)))
                        yield return Tuple.Create(f, i);
        }

        public int FindClassificationString(string classificationString, ref object searchFormatNumber, ref object searchFieldNumber, object index)
        {
            int n = IsMissing(index) ? 1 : Convert.ToInt32(index);
            var hit = Classified(classificationString).Skip(n - 1).FirstOrDefault();
            if (hit == null || n < 1) return (int)WelsatorObjectConstants.VTRerror;
            searchFormatNumber = hit.Item1.Number;
            searchFieldNumber = hit.Item2 + 1;
            return 0;
        }

        public void TrackClassificationString(string classificationName, object format, int record, int occurrence, ref double result)
        {
            Format f = GetFormat(format);
            Record r = GetRecord(f, record);
            var hit = Classified(classificationName).Where(h => h.Item1 == f).Skip(occurrence - 1).FirstOrDefault();
            if (hit == null) throw Fail(WelsatorErrors.InvalidFieldLabel);
            result = (double)Coerce(f.Fields[hit.Item2], Value(f, r, hit.Item2, Missing.Value, Missing.Value), 0.0);
        }

        public void ForceStringInFile(object format, object field)
        {
            Format f = GetFormat(format);
            f.ForcedStrings.Add(GetField(f, field));
        }

        public void ResetStringInFile(object format) { GetFormat(format).ForcedStrings.Clear(); }

        public void DefaultValue(object format, object field, ref object result)
        {
            Format f = GetFormat(format);
            Field fld = f.Fields[GetField(f, field)];
            result = Coerce(fld, DefaultOf(fld), result);
        }

        public void CreateFormatCopy(object format, string newName)
        {
            Format f = GetFormat(format);
            if (formats.Any(x => string.Equals(x.Name, newName, StringComparison.OrdinalIgnoreCase)))
                throw Fail(WelsatorErrors.FormatAlreadyExists);
            var copy = new Format
            {
                Number = formats.Max(x => x.Number) + 1,
                Name = newName,
                Fields = f.Fields,
                Records = f.Records.Select(r => r.Clone()).ToList(),
                MaxRecords = f.MaxRecords,
                IsCopy = true
            };
            formats.Add(copy);
        }

        public void DestroyCopiedFormat(object format)
        {
            Format f = GetFormat(format);
            if (!f.IsCopy) throw Fail(WelsatorErrors.RecordTypeIsNotACopiedFormat);
            formats.Remove(f);
        }

        public void SortDataTable(object format, object field1, object field2)
        {
            Format f = GetFormat(format);
            int a = GetField(f, field1);
            int b = IsMissing(field2) ? -1 : GetField(f, field2);
            var sorted = f.Records.Select((r, i) => new { r, i })
                .OrderBy(p => Value(f, p.r, a, Missing.Value, Missing.Value), Comparer<object>.Create((x, y) => Compare(f.Fields[a], x, y)))
                .ThenBy(p => b < 0 ? 0.0 : Value(f, p.r, b, Missing.Value, Missing.Value), Comparer<object>.Create((x, y) => b < 0 ? 0 : Compare(f.Fields[b], x, y)))
                .ThenBy(p => p.i).Select(p => p.r).ToList();
            f.Records.Clear();
            f.Records.AddRange(sorted);
        }

        // ---- Records ----

        public int CreateRecord(object format, object insertPoint)
        {
            Format f = GetFormat(format);
            if (f.Records.Count >= f.MaxRecords) throw Fail(WelsatorErrors.TooManyRecords);
            int at = IsMissing(insertPoint) ? f.Records.Count + 1 : Convert.ToInt32(insertPoint);
            if (at < 1 || at > f.Records.Count + 1) throw Fail(WelsatorErrors.InvalidRecordIndex);
            f.Records.Insert(at - 1, new Record());
            return at;
        }

        public void DeleteRecord(object format, int record)
        {
            Format f = GetFormat(format);
            f.Records.Remove(GetRecord(f, record));
        }

        public void CopyRecord(object format, int sourceRecord, int destinationRecord)
        {
            Format f = GetFormat(format);
            Record src = GetRecord(f, sourceRecord);
            Record dst = GetRecord(f, destinationRecord);
            Record c = src.Clone();
            dst.Values = c.Values;
            dst.Cells = c.Cells;
        }

        public int GetRecordNumber(object format, double key)
        {
            Format f = GetFormat(format);
            return FindKey(f, key, false);
        }

        public void Clear(object format) { GetFormat(format).Records.Clear(); }

        public void ReadField(object format, object field, double record, ref object value, object x, object y)
        {
            Format f = GetFormat(format);
            int fi = GetField(f, field);
            value = Coerce(f.Fields[fi], Value(f, GetRecord(f, record), fi, x, y), value);
        }

        public void QuickReadField(int format, int field, double record, ref object value, object x, object y)
        {
            ReadField(format, field, record, ref value, x, y);
        }

        public void WriteField(object format, object field, double record, object value, object x, object y)
        {
            Format f = GetFormat(format);
            int fi = GetField(f, field);
            Record r = GetRecord(f, record);
            object stored = ToStored(f.Fields[fi], value);
            if (!IsMissing(x))
                r.Cells[Tuple.Create(fi, Convert.ToInt32(x), IsMissing(y) ? 0 : Convert.ToInt32(y))] = stored;
            else
                r.Values[fi] = stored;
        }

        public void QuickWriteField(int format, int field, double record, object value, object x, object y)
        {
            WriteField(format, field, record, value, x, y);
        }

        public void MatrixFieldSize(object format, object field, int record, ref int x, ref object y)
        {
            Format f = GetFormat(format);
            int fi = GetField(f, field);
            var cells = GetRecord(f, record).Cells.Keys.Where(k => k.Item1 == fi).ToList();
            x = cells.Count == 0 ? 0 : cells.Max(k => k.Item2);
            y = cells.Count == 0 ? 0 : cells.Max(k => k.Item3);
        }

        public void SetAutoListSize(object format, object field, int record, int size)
        {
            Format f = GetFormat(format);
            int fi = GetField(f, field);
            Record r = GetRecord(f, record);
            foreach (var k in r.Cells.Keys.Where(k => k.Item1 == fi && k.Item2 > size).ToList()) r.Cells.Remove(k);
            for (int i = 1; i <= size; i++)
            {
                var k = Tuple.Create(fi, i, 0);
                if (!r.Cells.ContainsKey(k)) r.Cells[k] = DefaultOf(f.Fields[fi]);
            }
        }

        public void FindMatchingRecord(object format, object field, ref int record, object matchingValue, object direction)
        {
            Format f = GetFormat(format);
            Func<Record, bool> match;
            if (field is WelsatorObjectConstants && (WelsatorObjectConstants)field == WelsatorObjectConstants.VTRignore)
            {
                string expression = Convert.ToString(matchingValue, CultureInfo.InvariantCulture);
                match = r => Convert.ToBoolean(Evaluate(f, r, expression));
            }
            else
            {
                int fi = GetField(f, field);
                match = r => Compare(f.Fields[fi], Value(f, r, fi, Missing.Value, Missing.Value), matchingValue) == 0;
            }
            int dir = IsMissing(direction) ? 0 : Convert.ToInt32(direction, CultureInfo.InvariantCulture);
            int n = f.Records.Count;
            // 0 forwards after the given record, 1 backwards before it (from the end when 0), 2 from the top of the grid.
            int start = dir == 2 ? 1 : dir == 1 ? (record < 1 || record > n ? n : record - 1) : Math.Max(record, 0) + 1;
            int step = dir == 1 ? -1 : 1;
            for (int i = start; i >= 1 && i <= n; i += step)
            {
                if (match(f.Records[i - 1])) { record = i; return; }
            }
            record = -1;
        }

        public int FindMaxValue(object format, object field, ref int recordNumber, ref double result)
        {
            Format f = GetFormat(format);
            int fi = GetField(f, field);
            if (f.Records.Count == 0) return (int)WelsatorObjectConstants.VTRerror;
            recordNumber = 0;
            for (int i = 0; i < f.Records.Count; i++)
            {
                double v = (double)Coerce(f.Fields[fi], Value(f, f.Records[i], fi, Missing.Value, Missing.Value), 0.0);
                if (recordNumber == 0 || v > result) { result = v; recordNumber = i + 1; }
            }
            return 0;
        }

        public void EvaluateExpression(object format, int record, string expression, ref object result)
        {
            Format f = GetFormat(format);
            object v = Evaluate(f, GetRecord(f, record), expression);
            if (result is string) result = Convert.ToString(v, CultureInfo.InvariantCulture);
            else if (result is bool) result = Convert.ToBoolean(v);
            else if (result is int) result = Convert.ToInt32(v);
            else result = Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        static readonly string[] operators = { "<>", "<=", ">=", "=", "<", ">" };

        /// <summary>
        /// Evaluates "field", a number, a quoted string, or "operand op operand" with op one of
        /// = &lt;&gt; &lt; &gt; &lt;= &gt;=; field names may be written in [brackets].
        /// </summary>
        object Evaluate(Format f, Record r, string expression)
        {
            string e = (expression ?? "").Trim();
            bool quoted = false, bracket = false;
            for (int i = 0; i < e.Length; i++)
            {
                char c = e[i];
                if (c == '"') quoted = !quoted;
                else if (!quoted && c == '[') bracket = true;
                else if (!quoted && c == ']') bracket = false;
                else if (!quoted && !bracket)
                {
                    string op = operators.FirstOrDefault(o => string.CompareOrdinal(e, i, o, 0, o.Length) == 0);
                    if (op == null) continue;
                    object a = Operand(f, r, e.Substring(0, i)), b = Operand(f, r, e.Substring(i + op.Length));
                    int cmp = a is string || b is string
                        ? string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture))
                        : Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
                    switch (op)
                    {
                        case "=": return cmp == 0 ? 1.0 : 0.0;
                        case "<>": return cmp != 0 ? 1.0 : 0.0;
                        case "<": return cmp < 0 ? 1.0 : 0.0;
                        case ">": return cmp > 0 ? 1.0 : 0.0;
                        case "<=": return cmp <= 0 ? 1.0 : 0.0;
                        default: return cmp >= 0 ? 1.0 : 0.0;
                    }
                }
            }
            return Operand(f, r, e);
        }

        object Operand(Format f, Record r, string text)
        {
            string t = text.Trim();
            if (t.Length >= 2 && t[0] == '"' && t[t.Length - 1] == '"') return t.Substring(1, t.Length - 2);
            double d;
            if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            if (t.StartsWith("[") && t.EndsWith("]")) t = t.Substring(1, t.Length - 2);
            int fi = GetField(f, t);
            return Value(f, r, fi, Missing.Value, Missing.Value);
        }

        public void EvaluateRecord(object format, int record, object field)
        {
            Format f = GetFormat(format);
            GetRecord(f, record);
            if (!IsMissing(field)) GetField(f, field);
        }

        public void UpdateRecord(object format, int record, object field)
        {
            EvaluateRecord(format, record, field);
        }

        public void ExpandJob(object format, ref int record)
        {
            Format f = GetFormat(format);
            GetRecord(f, record);
            if (!Classified("PARENT").Any(h => h.Item1 == f)) throw Fail(WelsatorErrors.ClassificationIsNotParent);
        }

        public void UpdateChild(object format, int record)
        {
            Format f = GetFormat(format);
            GetRecord(f, record);
            if (!Classified("CHILD").Any(h => h.Item1 == f)) throw Fail(WelsatorErrors.RecordTypeIsNotChild);
        }

        public void SetRecordRefresh(object format, int record)
        {
            Format f = GetFormat(format);
            GetRecord(f, record);
            HostDisplay.Add(string.Format("Refresh {0} {1}", f.Name, record));
        }

        public int EditRecord(object format, int record, object parentWindow)
        {
            Format f = GetFormat(format);
            GetRecord(f, record);
            // No one is at the screen to press OK: the edit dialog ends as cancelled.
            HostDisplay.Add(string.Format("Edit {0} {1}: cancelled", f.Name, record));
            return 0;
        }

        // ---- Datasets ----

        public int LoadFile(object format, string datasetName)
        {
            Format f = GetFormat(format);
            string path = DatasetPath(f, datasetName);
            if (!File.Exists(path)) return (int)WelsatorObjectConstants.VTRerror;
            ReadRecords(f, XDocument.Load(path).Root);
            f.CurrentFile = datasetName;
            return f.Records.Count;
        }

        public void Commit(object format, object fileName, object resetChanged)
        {
            Format f = GetFormat(format);
            string dataset = IsMissing(fileName) ? f.CurrentFile : (string)fileName;
            Directory.CreateDirectory(HostDataDirectory);
            WriteFormat(f).Save(DatasetPath(f, dataset));
            f.CurrentFile = dataset;
        }

        public Array GetDatasetIds(object format)
        {
            Format f = GetFormat(format);
            if (!Directory.Exists(HostDataDirectory)) return new string[0];
            return Directory.GetFiles(HostDataDirectory, f.Name + ".*.xml")
                .Select(p => Path.GetFileNameWithoutExtension(p).Substring(f.Name.Length + 1)).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        public void DeleteDataset(object format, string datasetName)
        {
            Format f = GetFormat(format);
            string path = DatasetPath(f, datasetName);
            if (!File.Exists(path)) throw Fail(WelsatorErrors.InvalidFormatIndex, "No dataset " + datasetName);
            File.Delete(path);
        }

        public void CurrentFileName(object format, ref string result) { result = GetFormat(format).CurrentFile ?? ""; }
        public void DefaultFileName(object format, ref string result) { result = GetFormat(format).Name; }
        public void ComparativeFileName(ref string result) { result = HostComparativeFileName ?? ""; }
        public void IconFileName(ref string result) { result = HostIconFileName ?? ""; }

        public void ExportCalendars(string targetFileName)
        {
            var root = new XElement("calendars");
            foreach (var f in formats.Where(x => x.Name.IndexOf("Calendar", StringComparison.OrdinalIgnoreCase) >= 0))
                root.Add(WriteFormat(f));
            new XDocument(root).Save(targetFileName);
        }

        public void ImportCalendars(string sourceFileName)
        {
            foreach (XElement fe in XDocument.Load(sourceFileName).Root.Elements("format"))
                ReadRecords(GetFormat((string)fe.Attribute("name")), fe);
        }

        public void GenerateAdvancedMaterialControlVerificationCodes()
        {
            HostDisplay.Add("Material control verification codes generated");
        }

        // ---- Shell, status and system ----

        public void GetWelsatorVersion(ref int version, ref int mode, ref int build)
        {
            version = HostVersion;
            mode = HostMode;
            build = HostBuild;
        }

        public void GetSystemVersion(ref int major, ref int minor, ref int release, ref int build)
        {
            major = HostVersion;
            minor = HostMinor;
            release = 0;
            build = HostBuild;
        }

        public int GetModuleStatus() { return HostModuleStatus; }
        public int GetSystemID() { return HostSystemId; }
        public int GetWindow() { return 0; }
        public void GetCountryCode(ref string result) { result = HostCountryCode; }
        public void GetCommandLine(ref string result) { result = Environment.CommandLine; }

        public OpenPlanningBoard.OpenPlanningBoard GetOPBObject()
        {
            return planningBoard ?? (planningBoard = new OpenPlanningBoard.OpenPlanningBoard(this));
        }

        public void GetShellVariable(string name, ref double value)
        {
            double v;
            value = shellVariables.TryGetValue(name, out v) ? v : 0;
        }

        public void SetShellVariable(string name, double value) { shellVariables[name] = value; }

        public void EvaluateShellExpression(string expression, ref double result)
        {
            double v;
            string e = (expression ?? "").Trim();
            if (shellVariables.TryGetValue(e, out v)) result = v;
            else if (double.TryParse(e, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) result = v;
            else throw Fail(WelsatorErrors.InvalidFieldLabel, "Unknown shell variable " + e);
        }

        /// <summary>Replaces each {name} with the shell variable's value.</summary>
        public void ParseShellString(string expression, ref string result)
        {
            result = System.Text.RegularExpressions.Regex.Replace(expression ?? "", @"\{([^}]+)\}", m =>
            {
                double v;
                return shellVariables.TryGetValue(m.Groups[1].Value, out v) ? v.ToString(CultureInfo.InvariantCulture) : m.Value;
            });
        }

        public void ShellExecute(string label) { HostDisplay.Add("Shell command " + label); }
        public void EnableShellMenu(bool enable) { shellMenuEnabled = enable; }
        public void GetShellMenuState(ref bool result) { result = shellMenuEnabled; }
        public void Redraw() { HostDisplay.Add("Redraw"); }
        public void SuppressExitErrorMessage() { HostDisplay.Add("Exit error message suppressed"); }

        public void RunEventScript(string scriptName, object formatNumber, object record)
        {
            if (!IsMissing(formatNumber))
            {
                Format f = GetFormat(formatNumber);
                if (!IsMissing(record)) GetRecord(f, Convert.ToInt32(record));
            }
            HostDisplay.Add("Event script " + scriptName);
        }

        public void RunCustomCheck(int parameter1, int parameter2, int customCheckNumber, ref int result)
        {
            HostDisplay.Add(string.Format("Custom check {0} ({1}, {2})", customCheckNumber, parameter1, parameter2));
            result = 0;
        }

        public void CustomCheckReset(int customCheckNumber) { HostDisplay.Add("Custom check reset " + customCheckNumber); }

        public void DisplayStatus(string title, string message1, object message2, object parentWindow)
        {
            statusDisplayed = true;
            HostDisplay.Add(IsMissing(message2) ? string.Format("[{0}] {1}", title, message1) : string.Format("[{0}] {1} {2}", title, message1, message2));
        }

        public int UpdateStatus(int currentPosition, int maxPosition)
        {
            if (!statusDisplayed) throw Fail(WelsatorErrors.DialogNotDisplayed);
            HostDisplay.Add(string.Format("{0}/{1}", currentPosition, maxPosition));
            return HostCancelStatus ? (int)WelsatorObjectConstants.VTRcancel : 0;
        }

        public void DestroyStatus()
        {
            if (!statusDisplayed) throw Fail(WelsatorErrors.DialogNotDisplayed);
            statusDisplayed = false;
            HostDisplay.Add("[status closed]");
        }

        public void DestroySystemStatus() { HostDisplay.Add("[system status closed]"); }

        public void TimeToString(double oaDateTime, ref string result)
        {
            result = DateTime.FromOADate(oaDateTime).ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
        }

        public void GetUserString(int id, ref string result)
        {
            string s;
            result = userStrings.TryGetValue(id, out s) ? s : "";
        }

        public void SetUserString(int id, string value) { userStrings[id] = value; }

        public int LoadString(int id, ref string result)
        {
            string s;
            if (!loadStrings.TryGetValue(id, out s)) return (int)WelsatorObjectConstants.VTRerror;
            result = s;
            return 0;
        }

        List<KeyValuePair<string, double>> Table(string tableName)
        {
            List<KeyValuePair<string, double>> t;
            if (!tables.TryGetValue(tableName ?? "", out t)) throw Fail(WelsatorErrors.InvalidFieldLabel, "Unknown table " + tableName);
            return t;
        }

        public void GetTableSize(string tableName, ref int size) { size = Table(tableName).Count; }

        public void GetTableData(string tableName, int index, ref double value, ref string key)
        {
            var t = Table(tableName);
            if (index < 1 || index > t.Count) throw Fail(WelsatorErrors.InvalidRecordIndex);
            key = t[index - 1].Key;
            value = t[index - 1].Value;
        }

        public void TableStringToValue(string tableName, string label, ref double result)
        {
            var e = Table(tableName).Where(p => p.Key == label).ToList();
            if (e.Count == 0) throw Fail(WelsatorErrors.InvalidFieldLabel, "Unknown label " + label);
            result = e[0].Value;
        }

        public void TableValueToString(string tableName, double value, ref string result)
        {
            var e = Table(tableName).Where(p => p.Value == value).ToList();
            if (e.Count == 0) throw Fail(WelsatorErrors.InvalidFieldLabel, "Unknown value " + value);
            result = e[0].Key;
        }

        /// <summary>Where the spy entry point writes (Welsator.Interop.Spy).</summary>
        internal void WriteSpy(string module, string text)
        {
            HostSpyLog.Add(module + ": " + text);
        }
    }
}
