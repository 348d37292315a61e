// Stand-in for the ERP host's object store (Sage.ObjectStore): persistent objects over the rows of named
// tables, kept in memory (MemoryStore), and collections that answer Query (Filters, Sorts, Joins), Find,
// First, Count and the indexer by evaluating them over those rows. Update writes an object's row back
// (new rows get the next key and every write the next OpLock), Delete removes it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Sage.Common.Data;
using Sage.ObjectStore.Builder;

namespace Sage.ObjectStore
{
    /// <summary>One table's rows. The key column is the table name + "ID"; OpLock is an 8-byte row version.</summary>
    public class MemoryTable
    {
        private long _lastId;

        public MemoryTable(string name)
        {
            Name = name;
            Rows = new List<Dictionary<string, object>>();
        }

        public string Name { get; private set; }
        public List<Dictionary<string, object>> Rows { get; private set; }

        public string KeyColumn
        {
            get { return MemoryStore.KeyColumnOf(Name); }
        }

        public static Dictionary<string, object> NewRow()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Adds a row (a copy of the values), giving it a key if it has none (or 0, a new object's, unless keepZeroKey:
        /// a seeded row may have the key 0) and the next OpLock.
        /// </summary>
        public Dictionary<string, object> Insert(IDictionary<string, object> values, bool keepZeroKey = false)
        {
            var row = NewRow();
            foreach (var kv in values)
                row[kv.Key] = kv.Value;
            object key;
            if (!row.TryGetValue(KeyColumn, out key) || key == null || (!keepZeroKey && Convert.ToInt64(key is DbKey ? ((DbKey)key).GetInt64() : key) == 0))
                row[KeyColumn] = ++_lastId;
            else
                _lastId = Math.Max(_lastId, Convert.ToInt64(key is DbKey ? ((DbKey)key).GetInt64() : key));
            row["OpLock"] = MemoryStore.NextOpLock();
            Rows.Add(row);
            PersistentObjectTransaction.Journal(() => Rows.Remove(row));
            return row;
        }

        public Dictionary<string, object> FindByKey(long key)
        {
            return Rows.FirstOrDefault(r => MemoryStore.KeyOf(r, KeyColumn) == key);
        }
    }

    /// <summary>The in-memory database behind the stand-in: tables by name (case-insensitive).</summary>
    public static class MemoryStore
    {
        private static readonly Dictionary<string, MemoryTable> _tables = new Dictionary<string, MemoryTable>(StringComparer.OrdinalIgnoreCase);
        private static long _opLock;

        // The company database's rows: loaded from the configured seed file at first use (Sage.ObjectStore.Seed.cs).
        static MemoryStore() { MemoryStoreSeed.LoadConfigured(); }

        public static MemoryTable Table(string name)
        {
            lock (_tables)
            {
                MemoryTable table;
                if (!_tables.TryGetValue(name, out table))
                    _tables[name] = table = new MemoryTable(name);
                return table;
            }
        }

        public static IEnumerable<string> TableNames
        {
            get { return _tables.Keys.ToList(); }
        }

        /// <summary>Tables whose identity column is not the table name + "ID".</summary>
        private static readonly Dictionary<string, string> _keyColumns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "StockItem", "ItemID" },
        };

        public static string KeyColumnOf(string table)
        {
            string column;
            return _keyColumns.TryGetValue(table, out column) ? column : table + "ID";
        }

        /// <summary>Adds one row to a table (seeding); returns its key.</summary>
        public static long Insert(string table, IDictionary<string, object> values)
        {
            var t = Table(table);
            return KeyOf(t.Insert(values, true), t.KeyColumn);
        }

        public static void Clear()
        {
            lock (_tables)
                _tables.Clear();
        }

        internal static byte[] NextOpLock()
        {
            long value = System.Threading.Interlocked.Increment(ref _opLock);
            var bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return bytes;
        }

        internal static long KeyOf(Dictionary<string, object> row, string column)
        {
            object v;
            if (row == null || !row.TryGetValue(column, out v) || v == null)
                return 0;
            return v is DbKey ? ((DbKey)v).GetInt64() : Convert.ToInt64(v);
        }
    }

    public interface IMetaDataObject
    {
        Fields Fields { get; }
    }

    public interface IMetaDataObjectCollection : IEnumerable
    {
        int Count { get; }
    }

    /// <summary>A field of an object: a column of one of the rows it was read from (or a transient value).</summary>
    public class Field
    {
        private object _transient;

        public Field(MetaDataObject owner, string name, string tableName, string columnName, bool isTransient)
        {
            Owner = owner;
            Name = name;
            TableName = tableName;
            ColumnName = columnName;
            IsTransient = isTransient;
        }

        public MetaDataObject Owner { get; private set; }
        public string Name { get; private set; }
        public string TableName { get; private set; }
        public string ColumnName { get; private set; }
        public bool IsTransient { get; private set; }

        public object ValueRaw
        {
            get
            {
                if (IsTransient)
                    return _transient;
                var row = Owner.RowOf(TableName);
                object v;
                return row != null && row.TryGetValue(ColumnName, out v) ? v : null;
            }
            set
            {
                if (IsTransient)
                {
                    _transient = value;
                    return;
                }
                var row = Owner.RowOf(TableName, true);
                row[ColumnName] = value;
            }
        }

        public object Value
        {
            get { return ValueRaw; }
            set { ValueRaw = value; }
        }

        /// <summary>The value as last read from (or written to) the store.</summary>
        public object OriginalValue
        {
            get
            {
                if (IsTransient)
                    return _transient;
                var row = Owner.OriginalRowOf(TableName);
                object v;
                return row != null && row.TryGetValue(ColumnName, out v) ? v : null;
            }
        }

        public bool IsNull
        {
            get { return ValueRaw == null || ValueRaw is DBNull; }
        }

        public string GetString()
        {
            var v = ValueRaw;
            return v == null ? string.Empty : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public int GetInt32()
        {
            return (int)ToLong(ValueRaw);
        }

        public short GetInt16()
        {
            return (short)ToLong(ValueRaw);
        }

        public long GetInt64()
        {
            return ToLong(ValueRaw);
        }

        public decimal GetDecimal()
        {
            var v = ValueRaw;
            return v == null ? 0m : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        public double GetDouble()
        {
            var v = ValueRaw;
            return v == null ? 0d : Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        public bool GetBoolean()
        {
            var v = ValueRaw;
            return v != null && Convert.ToBoolean(v, CultureInfo.InvariantCulture);
        }

        public DateTime GetDateTime()
        {
            var v = ValueRaw;
            return v == null ? DateTime.MinValue : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
        }

        public DbKey GetDbKey()
        {
            return new DbKey(ToLong(ValueRaw));
        }

        public byte[] GetBytes()
        {
            return ValueRaw as byte[] ?? new byte[0];
        }

        public Guid GetGuid()
        {
            var v = ValueRaw;
            return v == null ? Guid.Empty : v is Guid ? (Guid)v : new Guid(Convert.ToString(v));
        }

        internal static long ToLong(object v)
        {
            if (v == null || v is DBNull)
                return 0;
            if (v is DbKey)
                return ((DbKey)v).GetInt64();
            if (v is MetaDataObject)
                return ((MetaDataObject)v).PrimaryKey.GetInt64();
            return Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return GetString();
        }
    }

    /// <summary>An object's fields by name (case-insensitive): its declared fields, then the columns of its base row.</summary>
    public class Fields : IEnumerable<Field>
    {
        private readonly MetaDataObject _owner;
        private readonly Dictionary<string, Field> _declared = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);

        internal Fields(MetaDataObject owner)
        {
            _owner = owner;
        }

        internal bool ContainsDeclared(string name)
        {
            return _declared.ContainsKey(name);
        }

        internal void Declare(Field field)
        {
            _declared[field.Name] = field;
        }

        public bool ContainsKey(string name)
        {
            if (_declared.ContainsKey(name))
                return true;
            var row = _owner.RowOf(_owner.TableName);
            return row != null && row.ContainsKey(name);
        }

        public bool Contains(string name)
        {
            return ContainsKey(name);
        }

        public Field this[string name]
        {
            get
            {
                Field f;
                if (_declared.TryGetValue(name, out f))
                    return f;
                // A key field XDbKey is the column XID.
                if (!ContainsKey(name) && name.EndsWith("DbKey", StringComparison.Ordinal))
                    return new DeltaField(_owner, name, _owner.TableName, name.Substring(0, name.Length - 5) + "ID");
                if (!ContainsKey(name))
                    throw new ArgumentException("The field " + name + " does not exist on " + _owner.GetType().Name + ".");
                return new DeltaField(_owner, name, _owner.TableName, name);
            }
        }

        public int Count
        {
            get { return _declared.Count; }
        }

        public IEnumerator<Field> GetEnumerator()
        {
            return _declared.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Base of every stored object: the rows it reads (its own table's row, and joined rows for views).</summary>
    public class MetaDataObject : IMetaDataObject, IDisposable
    {
        private readonly Fields _fields;
        private Dictionary<string, Dictionary<string, object>> _record = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, Dictionary<string, object>> _original = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
        private bool _stored;

        public MetaDataObject()
        {
            _fields = new Fields(this);
            DeclareFields();
        }

        /// <summary>The table this object's own row lives in: the PersistentObject attribute, else the class name.</summary>
        public virtual string TableName
        {
            get
            {
                var a = (PersistentObjectAttribute)GetType().GetCustomAttributes(typeof(PersistentObjectAttribute), true).FirstOrDefault();
                return a != null && !string.IsNullOrEmpty(a.TableName) ? a.TableName : GetType().Name;
            }
        }

        public virtual Fields Fields
        {
            get { return _fields; }
        }

        public string KeyColumn
        {
            get { return MemoryStore.KeyColumnOf(TableName); }
        }

        public virtual DbKey PrimaryKey
        {
            get { return new DbKey(MemoryStore.KeyOf(RowOf(TableName), KeyColumn)); }
            set { RowOf(TableName, true)[KeyColumn] = value == null ? 0L : value.GetInt64(); }
        }

        public byte[] OpLock
        {
            get { return GetValue<byte[]>("OpLock") ?? new byte[0]; }
        }

        /// <summary>Copies the other object's own row into this one, leaving out the named columns.</summary>
        public void CopyFrom(MetaDataObject other, params string[] except)
        {
            var row = RowOf(TableName, true);
            var source = other.RowOf(other.TableName);
            if (source == null)
                return;
            foreach (var kv in source)
                if (!except.Contains(kv.Key, StringComparer.OrdinalIgnoreCase))
                    row[kv.Key] = kv.Value;
        }

        public bool IsSamePrimaryKey(MetaDataObject other)
        {
            return other != null && other.TableName == TableName && other.PrimaryKey == PrimaryKey;
        }

        public virtual void Dispose()
        {
        }

        public bool IsValidPrimaryKey()
        {
            return PrimaryKey.GetInt64() > 0;
        }

        public bool IsNew
        {
            get { return !_stored; }
        }

        /// <summary>Writes this object's own row to its table: a new row gets the next key; each write the next OpLock.</summary>
        public virtual bool Update()
        {
            _updating = true;
            try
            {
                UpdateReferences();
            }
            finally
            {
                _updating = false;
            }
            var table = MemoryStore.Table(TableName);
            var row = RowOf(TableName, true);
            var stored = _stored ? table.FindByKey(MemoryStore.KeyOf(row, KeyColumn)) : null;
            if (stored == null)
            {
                stored = table.Insert(row);
                _stored = true;
            }
            else
            {
                var before = Copy(stored);
                PersistentObjectTransaction.Journal(() => { stored.Clear(); foreach (var kv in before) stored[kv.Key] = kv.Value; });
                foreach (var kv in row)
                    stored[kv.Key] = kv.Value;
                stored["OpLock"] = MemoryStore.NextOpLock();
            }
            _record[TableName] = Copy(stored);
            _original[TableName] = Copy(stored);
            return true;
        }

        /// <summary>Removes this object's row from its table.</summary>
        public virtual bool Delete()
        {
            var table = MemoryStore.Table(TableName);
            long key = PrimaryKey.GetInt64();
            var stored = table.FindByKey(key);
            if (stored == null)
                return false;
            int index = table.Rows.IndexOf(stored);
            PersistentObjectTransaction.Journal(() => table.Rows.Insert(Math.Min(index, table.Rows.Count), stored));
            table.Rows.Remove(stored);
            _stored = false;
            OnDeleted(stored);
            return true;
        }

        /// <summary>Called after the row is removed (the stand-in's place for what the database's delete triggers do).</summary>
        protected virtual void OnDeleted(Dictionary<string, object> row)
        {
            DeleteTriggers.Run(this, row);
        }

        /// <summary>Reads the row with this key from the object's table; false if there is none.</summary>
        public virtual bool Read(DbKey key)
        {
            var stored = MemoryStore.Table(TableName).FindByKey(key.GetInt64());
            if (stored == null)
            {
                AfterRead(false);
                return false;
            }
            Bind(new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase) { { TableName, stored } });
            return true;
        }

        protected virtual void AfterRead(bool success)
        {
        }

        // ---- rows ----

        internal Dictionary<string, object> RowOf(string table, bool create = false)
        {
            Dictionary<string, object> row;
            if (table == null)
                table = TableName;
            if (!_record.TryGetValue(table, out row) && create)
                _record[table] = row = MemoryTable.NewRow();
            return row;
        }

        internal Dictionary<string, object> OriginalRowOf(string table)
        {
            Dictionary<string, object> row;
            return _original.TryGetValue(table ?? TableName, out row) ? row : null;
        }

        internal IEnumerable<Dictionary<string, object>> Rows
        {
            get { return _record.Values; }
        }

        internal void Bind(Dictionary<string, Dictionary<string, object>> record)
        {
            _record = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
            foreach (var kv in record)
                _record[kv.Key] = Copy(kv.Value);
            _original = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
            foreach (var kv in record)
                _original[kv.Key] = Copy(kv.Value);
            _stored = true;
            EvaluateExpressions();
            AfterRead(true);
        }

        /// <summary>Computes the fields declared as expressions (field nodes read columns, binary nodes combine them).</summary>
        private void EvaluateExpressions()
        {
            foreach (var p in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var root = (ExpressionAttribute)p.GetCustomAttributes(typeof(ExpressionAttribute), true).FirstOrDefault();
                if (root == null || !_fields.ContainsDeclared(p.Name))
                    continue;
                var fieldNodes = p.GetCustomAttributes(typeof(FieldExpressionAttribute), true).Cast<FieldExpressionAttribute>().ToDictionary(a => a.ID);
                var binaryNodes = p.GetCustomAttributes(typeof(BinaryExpressionAttribute), true).Cast<BinaryExpressionAttribute>().ToDictionary(a => a.ID);
                Func<string, decimal> eval = null;
                eval = id =>
                {
                    FieldExpressionAttribute f;
                    if (fieldNodes.TryGetValue(id, out f))
                    {
                        var v = ValueFor(f.FieldName);
                        return v == null || v is DBNull ? 0m : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    }
                    var b = binaryNodes[id];
                    decimal l = eval(b.LeftParameterID), r = eval(b.RightParameterID);
                    switch (b.Operator)
                    {
                        case Sage.Common.Expressions.BinaryExpressionOperator.Add: return l + r;
                        case Sage.Common.Expressions.BinaryExpressionOperator.Subtract: return l - r;
                        case Sage.Common.Expressions.BinaryExpressionOperator.Multiply: return l * r;
                        default: return r == 0 ? 0 : l / r;
                    }
                };
                _fields[p.Name].ValueRaw = eval(root.ExpressionID);
            }
        }

        private static Dictionary<string, object> Copy(Dictionary<string, object> row)
        {
            var copy = MemoryTable.NewRow();
            if (row != null)
                foreach (var kv in row)
                    copy[kv.Key] = kv.Value;
            return copy;
        }

        /// <summary>A column of this object's own row.</summary>
        protected T GetValue<T>(string column)
        {
            object v;
            var row = RowOf(TableName);
            // Text columns are never null in the host's database: an unset one reads as empty.
            if (row == null || !row.TryGetValue(column, out v) || v == null || v is DBNull)
                return typeof(T) == typeof(string) ? (T)(object)string.Empty : default(T);
            return ConvertTo<T>(v);
        }

        protected void SetValue(string column, object value)
        {
            RowOf(TableName, true)[column] = value;
        }

        /// <summary>The objects of a child table whose key column points to this object; new ones added to it point here too.</summary>
        protected TC Children<TC>(string parentColumn) where TC : PersistentObjectCollection, new()
        {
            var c = new TC();
            c.SetParent(parentColumn, PrimaryKey.GetInt64());
            return c;
        }

        // The objects read or set through key columns, kept so that changes made through them are written
        // with this object (see Update).
        private readonly Dictionary<string, MetaDataObject> _references = new Dictionary<string, MetaDataObject>(StringComparer.OrdinalIgnoreCase);
        private bool _updating;

        /// <summary>The object a key column points to, read from the given table type (the same instance each time).</summary>
        protected T GetReference<T>(string column) where T : MetaDataObject, new()
        {
            long key = Field.ToLong(GetValue<object>(column));
            MetaDataObject cached;
            if (_references.TryGetValue(column, out cached) && cached is T
                && (cached.PrimaryKey.GetInt64() == key || (key == 0 && cached.IsNew)))
                return (T)cached;
            if (key == 0)
                return null;
            var o = new T();
            if (!o.Read(key))
                return null;
            _references[column] = o;
            return o;
        }

        /// <summary>An object this one owns through a key column: read, or made new (and stored with this one) when there is none.</summary>
        protected T GetOwned<T>(string column) where T : MetaDataObject, new()
        {
            var o = GetReference<T>(column);
            if (o == null)
            {
                o = new T();
                _references[column] = o;
            }
            return o;
        }

        protected void SetReference(string column, MetaDataObject value)
        {
            SetValue(column, value == null ? 0L : value.PrimaryKey.GetInt64());
            if (value == null)
                _references.Remove(column);
            else
                _references[column] = value;
        }

        /// <summary>Writes the referenced objects that were changed (or are new) and points the key columns at them.</summary>
        private void UpdateReferences()
        {
            foreach (var kv in _references.ToList())
            {
                var o = kv.Value;
                if (o._updating || (!o.IsNew && !o.HasChanges))
                    continue;
                o.Update();
                RowOf(TableName, true)[kv.Key] = o.PrimaryKey.GetInt64();
            }
        }

        /// <summary>Whether the object's own row differs from what was last read or written.</summary>
        internal bool HasChanges
        {
            get
            {
                var row = RowOf(TableName);
                var original = OriginalRowOf(TableName);
                if (row == null)
                    return false;
                if (original == null)
                    return true;
                foreach (var kv in row)
                {
                    object o;
                    if (!original.TryGetValue(kv.Key, out o) || ValueComparer.Compare(o, kv.Value) != 0)
                        return true;
                }
                return false;
            }
        }

        internal static T ConvertTo<T>(object v)
        {
            if (v is T)
                return (T)v;
            var t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (t == typeof(DbKey))
                return (T)(object)new DbKey(Field.ToLong(v));
            if (t.IsEnum)
                return (T)Enum.ToObject(t, Field.ToLong(v));
            if (v is DbKey)
                v = ((DbKey)v).GetInt64();
            return (T)Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        private void DeclareFields()
        {
            string table = null;
            for (var type = GetType(); type != null && type != typeof(MetaDataObject) && type != typeof(PersistentObject); type = type.BaseType)
            {
                foreach (var p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var a = (MetaDataFieldAttribute)p.GetCustomAttributes(typeof(MetaDataFieldAttribute), true).FirstOrDefault();
                    if (a == null || _fields.ContainsDeclared(p.Name))
                        continue;
                    table = table ?? TableName;
                    var f = new Field(this, p.Name, a.TableName ?? table, a.ColumnName ?? p.Name, a.IsTransient);
                    _fields.Declare(f);
                    if (!string.IsNullOrEmpty(a.FieldPropertyName))
                    {
                        var holder = FindField(GetType(), a.FieldPropertyName);
                        if (holder != null && holder.FieldType == typeof(Field))
                            holder.SetValue(this, f);
                    }
                }
            }
        }

        private static FieldInfo FindField(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var f = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f;
            }
            return null;
        }

        /// <summary>The value a filter or sort names: a field, a property, or a column (also Name+"ID", XDbKey as XID).</summary>
        internal object ValueFor(string name)
        {
            // A column named with its table, as in SQL: [Table].[Column].
            var qualified = Regex.Match(name, @"^\[?(\w+)\]?\.\[?(\w+)\]?$");
            if (qualified.Success)
            {
                var row = RowOf(qualified.Groups[1].Value);
                object v;
                return row != null && row.TryGetValue(qualified.Groups[2].Value, out v) ? v : null;
            }
            if (_fields.ContainsDeclared(name))
                return _fields[name].ValueRaw;
            var p = GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
            if (p != null && p.GetIndexParameters().Length == 0)
                return p.GetValue(this, null);
            foreach (var candidate in new[] { name, name + "ID", name.EndsWith("DbKey") ? name.Substring(0, name.Length - 5) + "ID" : null })
            {
                if (candidate == null)
                    continue;
                var own = RowOf(TableName);
                if (own != null && own.ContainsKey(candidate))
                    return own[candidate];
                foreach (var row in _record.Values)
                    if (row.ContainsKey(candidate))
                        return row[candidate];
            }
            return null;
        }

        public override string ToString()
        {
            return GetType().Name + "(" + PrimaryKey + ")";
        }
    }

    public class PersistentObject : MetaDataObject
    {
    }

    public enum DeltaFieldUpdateType
    {
        OverRide,
        Increment,
        Decrement
    }

    /// <summary>A field written as a change to the stored value (the in-memory store writes the value itself).</summary>
    public class DeltaField : Field
    {
        public DeltaField(MetaDataObject owner, string name, string tableName, string columnName)
            : base(owner, name, tableName, columnName, false)
        {
        }

        public DeltaFieldUpdateType UpdateType { get; set; }

        /// <summary>The amount the stored value changes by.</summary>
        public decimal AbsoluteValue
        {
            get { return GetDecimal(); }
            set { ValueRaw = GetDecimal() + value; }
        }
    }

    /// <summary>A collection of objects added by the caller (an ArrayList).</summary>
    public class MetaDataObjectCollection : ArrayList, IMetaDataObjectCollection
    {
    }

    /// <summary>What the database's delete triggers do: handlers by table, run after a row is deleted.</summary>
    public static class DeleteTriggers
    {
        private static readonly Dictionary<string, Action<MetaDataObject, Dictionary<string, object>>> _handlers =
            new Dictionary<string, Action<MetaDataObject, Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);

        public static void Register(string table, Action<MetaDataObject, Dictionary<string, object>> handler)
        {
            _handlers[table] = handler;
        }

        private static bool _loaded;

        internal static void Run(MetaDataObject o, Dictionary<string, object> row)
        {
            // The CRM integration's delete-log triggers are defined with its DeleteLog table.
            if (!_loaded)
            {
                _loaded = true;
                var deleteLog = typeof(DeleteTriggers).Assembly.GetType("MideRio.Integration.CRM.DeleteLog");
                if (deleteLog != null)
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(deleteLog.TypeHandle);
            }
            Action<MetaDataObject, Dictionary<string, object>> h;
            if (_handlers.TryGetValue(o.TableName, out h))
                h(o, row);
        }
    }


    // ---- queries ----

    public class Filter
    {
        public Filter()
        {
        }

        public Filter(string fieldName, object value) : this(fieldName, FilterOperator.EqualTo, value)
        {
        }

        public Filter(string fieldName, FilterOperator filterOperator, object value)
        {
            FieldName = fieldName;
            Operator = filterOperator;
            Value = value;
        }

        public string FieldName { get; set; }
        public string Name { get { return FieldName; } set { FieldName = value; } }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }

        public virtual bool Matches(MetaDataObject o)
        {
            object actual = o.ValueFor(FieldName);
            int c = ValueComparer.Compare(actual, Value);
            switch (Operator)
            {
                case FilterOperator.EqualTo: return c == 0;
                case FilterOperator.NotEqualTo: return c != 0;
                case FilterOperator.GreaterThan: return c > 0;
                case FilterOperator.GreaterThanOrEqualTo: return c >= 0;
                case FilterOperator.LessThan: return c < 0;
                case FilterOperator.LessThanOrEqualTo: return c <= 0;
                case FilterOperator.Like: return ValueComparer.Like(actual, Value);
                case FilterOperator.NotLike: return !ValueComparer.Like(actual, Value);
                case FilterOperator.IsNull: return actual == null || actual is DBNull;
                case FilterOperator.IsNotNull: return !(actual == null || actual is DBNull);
            }
            return false;
        }
    }

    /// <summary>A filter on a field being (or not being) one of a list of values.</summary>
    public class InFilter : Filter
    {
        public Sage.Common.Expressions.InOperator InOperator { get; set; }
        public IList Values { get; set; }

        public static InFilter CreateNew(string fieldName, Sage.Common.Expressions.InOperator inOperator, IEnumerable values)
        {
            var list = new ArrayList();
            if (values != null)
                foreach (var v in values)
                    list.Add(v);
            return new InFilter { FieldName = fieldName, InOperator = inOperator, Values = list };
        }

        public override bool Matches(MetaDataObject o)
        {
            object actual = o.ValueFor(FieldName);
            bool found = Values.Cast<object>().Any(v => ValueComparer.Compare(actual, v) == 0);
            return InOperator == Sage.Common.Expressions.InOperator.In ? found : !found;
        }
    }

    public enum LogicalOperator
    {
        And,
        Or
    }

    /// <summary>Filters combined by their LogicalOperator (And unless set); a Filters added to another is one group of it.</summary>
    public class Filters : List<Filter>
    {
        public LogicalOperator LogicalOperator { get; set; }

        public void Add(Filters group)
        {
            Add(new FilterGroup(group));
        }

        public bool Matches(MetaDataObject o)
        {
            if (Count == 0)
                return true;
            return LogicalOperator == LogicalOperator.Or ? this.Any(f => f.Matches(o)) : this.All(f => f.Matches(o));
        }
    }

    /// <summary>A group of filters inside another Filters.</summary>
    public class FilterGroup : Filter
    {
        public FilterGroup(Filters filters)
        {
            Group = filters;
        }

        public Filters Group { get; private set; }

        public override bool Matches(MetaDataObject o)
        {
            return Group.Matches(o);
        }
    }

    public class Sort
    {
        public Sort(string fieldName) : this(fieldName, true)
        {
        }

        public Sort(string fieldName, bool ascending)
        {
            FieldName = fieldName;
            Ascending = ascending;
        }

        public string FieldName { get; set; }
        public bool Ascending { get; set; }
    }

    public class Sorts : List<Sort>
    {
    }

    /// <summary>A join from a column of one table to a column of another.</summary>
    public class Join
    {
        public Join()
        {
            Type = JoinType.Inner;
        }

        /// <summary>A join from a column of the collection's own table.</summary>
        public Join(string rightTable, string leftColumn, string rightColumn) : this(null, rightTable, leftColumn, rightColumn)
        {
        }

        public Join(string leftTable, string rightTable, string leftColumn, string rightColumn) : this()
        {
            LeftTable = leftTable;
            RightTable = rightTable;
            LeftColumn = leftColumn;
            RightColumn = rightColumn;
        }

        public string LeftTable { get; set; }
        public string RightTable { get; set; }
        public string LeftColumn { get; set; }
        public string RightColumn { get; set; }
        public JoinType Type { get; set; }
    }

    public class Joins : List<Join>
    {
    }

    /// <summary>A collection's query (its type is not named by the callers, whose Sage.ObjectStore.Query is a namespace).</summary>
    public class ObjectQuery
    {
        public ObjectQuery()
        {
            Filters = new Filters();
            Sorts = new Sorts();
            Joins = new Joins();
            AllowPaging = AllowPagingType.None;
        }

        public Filters Filters { get; private set; }
        public Sorts Sorts { get; private set; }
        public Joins Joins { get; private set; }
        public PersistentObject Owner { get; set; }
        public AllowPagingType AllowPaging { get; set; }
        public int Max { get; set; }
    }

    /// <summary>Compares stored values with query values: keys and objects by key, numbers as numbers, text case-insensitively.</summary>
    public static class ValueComparer
    {
        public static int Compare(object a, object b)
        {
            a = Normalise(a);
            b = Normalise(b);
            if (a == null && b == null) return 0;
            if (a == null) return IsEmpty(b) ? 0 : -1;
            if (b == null) return IsEmpty(a) ? 0 : 1;
            if (a is byte[] || b is byte[])
                return CompareBytes(a as byte[] ?? new byte[0], b as byte[] ?? new byte[0]);
            if (a is bool || b is bool)
                return ToBool(a).CompareTo(ToBool(b));
            if (a is DateTime || b is DateTime)
                return ToDate(a).CompareTo(ToDate(b));
            if (IsNumber(a) || IsNumber(b))
            {
                decimal x, y;
                if (ToDecimal(a, out x) && ToDecimal(b, out y))
                    return x.CompareTo(y);
            }
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        public static bool Like(object a, object pattern)
        {
            string p = "^" + Regex.Escape(Convert.ToString(pattern)).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(Convert.ToString(a) ?? "", p, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        private static object Normalise(object v)
        {
            if (v is DBNull) return null;
            if (v is DbKey) return ((DbKey)v).GetInt64();
            if (v is MetaDataObject) return ((MetaDataObject)v).PrimaryKey.GetInt64();
            if (v is Enum) return Convert.ToInt64(v);
            return v;
        }

        private static bool IsEmpty(object v)
        {
            return v is string && ((string)v).Length == 0 || v is byte[] && ((byte[])v).Length == 0;
        }

        private static bool IsNumber(object v)
        {
            return v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;
        }

        private static bool ToDecimal(object v, out decimal d)
        {
            if (IsNumber(v)) { d = Convert.ToDecimal(v); return true; }
            // Text against a number converts as in SQL Server, where an empty string is 0.
            if (IsEmpty(v)) { d = 0; return true; }
            return decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        private static bool ToBool(object v)
        {
            if (v is bool) return (bool)v;
            string s = Convert.ToString(v, CultureInfo.InvariantCulture);
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("y", StringComparison.OrdinalIgnoreCase);
        }

        private static DateTime ToDate(object v)
        {
            if (v is DateTime) return (DateTime)v;
            DateTime d;
            return DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }

        private static int CompareBytes(byte[] x, byte[] y)
        {
            for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
                if (x[i] != y[i])
                    return x[i].CompareTo(y[i]);
            return x.Length.CompareTo(y.Length);
        }
    }

    /// <summary>
    /// A collection of persistent objects of one type (its Owner's): Find reads the owner's table (or the first
    /// join's), applies the joins, keeps the objects that pass every filter (once each for fields marked Group),
    /// sorts them and keeps at most Query.Max.
    /// </summary>
    public class PersistentObjectCollection : IMetaDataObjectCollection, IDisposable
    {
        private readonly ObjectQuery _query = new ObjectQuery();
        private List<MetaDataObject> _items;

        public PersistentObjectCollection()
        {
        }

        public ObjectQuery Query
        {
            get { return _query; }
        }

        public virtual PersistentObject Owner
        {
            get { return _query.Owner; }
            set { _query.Owner = value; }
        }

        public virtual Joins Joins
        {
            get { return _query.Joins; }
        }

        private string _parentColumn;
        private long _parentKey;

        internal void SetParent(string column, long key)
        {
            _parentColumn = column;
            _parentKey = key;
            _query.Filters.Add(new Filter(column, key));
        }

        /// <summary>Column values every object added to the collection gets (besides its parent's key).</summary>
        public Dictionary<string, object> NewItemValues { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Adds an object to the collection (a child collection points it at its parent).</summary>
        public virtual void Add(MetaDataObject item)
        {
            var row = item.RowOf(item.TableName, true);
            if (_parentColumn != null)
                row[_parentColumn] = _parentKey;
            foreach (var kv in NewItemValues)
                row[kv.Key] = kv.Value;
            Items.Add(item);
        }

        /// <summary>A new object of the collection's type, added to it (not stored until its Update).</summary>
        public virtual MetaDataObject AddNew()
        {
            var o = (MetaDataObject)Activator.CreateInstance(Owner.GetType());
            Add(o);
            return o;
        }

        /// <summary>Finds with the given query's filters, sorts and maximum.</summary>
        public void Find(ObjectQuery query)
        {
            _query.Filters.Clear();
            _query.Filters.AddRange(query.Filters);
            _query.Filters.LogicalOperator = query.Filters.LogicalOperator;
            _query.Sorts.Clear();
            _query.Sorts.AddRange(query.Sorts);
            _query.Max = query.Max;
            Find();
        }

        public virtual void Find()
        {
            var owner = Owner;
            if (owner == null)
                throw new InvalidOperationException("The collection has no owner type to read.");
            var type = owner.GetType();
            // The rows start from the first join's table when that join begins from another table than the owner's.
            var first = Joins.FirstOrDefault();
            var baseTable = first != null && first.LeftTable != null ? first.LeftTable : owner.TableName;
            var records = MemoryStore.Table(baseTable).Rows.ToList()
                .Select(r => new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase) { { baseTable, r } })
                .ToList();
            foreach (var join in Joins)
                records = ApplyJoin(records, join);

            var items = new List<MetaDataObject>();
            foreach (var record in records)
            {
                var o = (MetaDataObject)Activator.CreateInstance(type);
                o.Bind(record);
                if (_query.Filters.Matches(o))
                    items.Add(o);
            }
            // Fields marked Group come back once for each set of their values.
            var grouped = type.GetProperties().Where(p => p.GetCustomAttributes(typeof(MetaDataFieldAttribute), true).Cast<MetaDataFieldAttribute>().Any(a => a.Group)).ToList();
            if (grouped.Count > 0)
                items = items.GroupBy(o => string.Join("\u0001", grouped.Select(p => Convert.ToString(o.ValueFor(p.Name), CultureInfo.InvariantCulture)))).Select(g => g.First()).ToList();
            if (_query.Sorts.Count > 0)
            {
                var list = items.ToList();
                list.Sort((x, y) =>
                {
                    foreach (var s in _query.Sorts)
                    {
                        int c = ValueComparer.Compare(x.ValueFor(s.FieldName), y.ValueFor(s.FieldName));
                        if (c != 0)
                            return s.Ascending ? c : -c;
                    }
                    return 0;
                });
                items = list;
            }
            if (_query.Max > 0 && items.Count > _query.Max)
                items = items.Take(_query.Max).ToList();
            _items = items;
        }

        private static List<Dictionary<string, Dictionary<string, object>>> ApplyJoin(List<Dictionary<string, Dictionary<string, object>>> records, Join join)
        {
            var result = new List<Dictionary<string, Dictionary<string, object>>>();
            var right = MemoryStore.Table(join.RightTable).Rows;
            foreach (var record in records)
            {
                Dictionary<string, object> left;
                object leftValue = null;
                if (record.TryGetValue(join.LeftTable ?? record.Keys.First(), out left) && left != null)
                    left.TryGetValue(join.LeftColumn, out leftValue);
                var matches = leftValue == null ? new List<Dictionary<string, object>>()
                    : right.Where(r => r.ContainsKey(join.RightColumn) && ValueComparer.Compare(r[join.RightColumn], leftValue) == 0).ToList();
                if (matches.Count == 0)
                {
                    if (join.Type != JoinType.Inner)
                    {
                        var copy = new Dictionary<string, Dictionary<string, object>>(record, StringComparer.OrdinalIgnoreCase);
                        copy[join.RightTable] = MemoryTable.NewRow();
                        result.Add(copy);
                    }
                    continue;
                }
                foreach (var m in matches)
                {
                    var copy = new Dictionary<string, Dictionary<string, object>>(record, StringComparer.OrdinalIgnoreCase);
                    copy[join.RightTable] = m;
                    result.Add(copy);
                }
            }
            return result;
        }

        private List<MetaDataObject> Items
        {
            get
            {
                if (_items == null)
                    Find();
                return _items;
            }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public MetaDataObject First
        {
            get { return Items.FirstOrDefault(); }
        }

        public MetaDataObject this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public bool IsEmpty
        {
            get { return Items.Count == 0; }
        }

        /// <summary>Stores every object the collection holds.</summary>
        public void Update()
        {
            foreach (var o in Items)
                o.Update();
        }

        /// <summary>Sets one field on every object the query finds and stores them.</summary>
        public void UpdateField(string fieldName, object value, DeltaFieldUpdateType updateType)
        {
            Find();
            foreach (var o in Items)
            {
                var f = o.Fields[fieldName];
                switch (updateType)
                {
                    case DeltaFieldUpdateType.Increment: f.ValueRaw = f.GetDecimal() + Convert.ToDecimal(value); break;
                    case DeltaFieldUpdateType.Decrement: f.ValueRaw = f.GetDecimal() - Convert.ToDecimal(value); break;
                    default: f.ValueRaw = value; break;
                }
                o.Update();
            }
        }

        /// <summary>Takes an object out of the collection and deletes it from its table.</summary>
        public virtual void Remove(MetaDataObject item)
        {
            Items.Remove(item);
            item.Delete();
        }

        public void Dispose()
        {
        }

        public IEnumerator GetEnumerator()
        {
            return Items.ToList().GetEnumerator();
        }
    }

    public class PersistentObjectCollection<T> : PersistentObjectCollection, IEnumerable<T> where T : PersistentObject, new()
    {
        public override PersistentObject Owner
        {
            get
            {
                if (Query.Owner == null)
                    Query.Owner = new T();
                return base.Owner;
            }
            set { base.Owner = value; }
        }

        public new T First
        {
            get { return (T)base.First; }
        }

        /// <summary>The column the string indexer looks a reference up in.</summary>
        protected virtual string ReferenceColumn
        {
            get { return "Reference"; }
        }

        /// <summary>The object with this key, or null.</summary>
        public T this[DbKey key]
        {
            get { var o = new T(); return o.Read(key) ? o : null; }
        }

        /// <summary>The object with this reference, or null.</summary>
        public T this[string reference]
        {
            get
            {
                var c = new PersistentObjectCollection<T>();
                c.Query.Filters.Add(new Filter(ReferenceColumn, reference));
                c.Find();
                return c.First;
            }
        }

        public new T this[int index]
        {
            get { return (T)base[index]; }
            set { base[index] = value; }
        }

        public new T AddNew()
        {
            return (T)base.AddNew();
        }

        /// <summary>A new object added to the collection for the given owner (a child collection already points at it).</summary>
        public T AddNew(MetaDataObject owner)
        {
            return AddNew();
        }

        public new IEnumerator<T> GetEnumerator()
        {
            foreach (MetaDataObject o in (IEnumerable)this)
                yield return (T)o;
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Creates and fetches business objects of one type.</summary>
    public class BusinessObjectFactory<T> where T : PersistentObject, new()
    {
        /// <summary>The column Fetch(string) looks a reference up in.</summary>
        protected virtual string ReferenceColumn
        {
            get { return "Reference"; }
        }

        public virtual T CreateNew()
        {
            return new T();
        }

        public virtual T Fetch(DbKey key)
        {
            var o = new T();
            return o.Read(key) ? o : null;
        }

        public virtual T Fetch(long key)
        {
            return Fetch(new DbKey(key));
        }

        /// <summary>By reference; a whole number that is no reference is taken as the key (as 012 OrderHeaderUtilities passes a customer's id).</summary>
        public virtual T Fetch(string reference)
        {
            var c = new PersistentObjectCollection<T>();
            c.Query.Filters.Add(new Filter(ReferenceColumn, reference));
            c.Find();
            long key;
            if (c.First == null && long.TryParse(reference, out key))
                return Fetch(key);
            return c.First;
        }
    }

    /// <summary>
    /// Groups writes: the in-memory store applies each write at once and notes how to undo it; Rollback, or
    /// Dispose without Commit, undoes the writes made on this thread since the transaction began (a transaction
    /// begun inside another is part of it: only the outermost Commit keeps its writes).
    /// </summary>
    public class PersistentObjectTransaction : IDisposable
    {
        [ThreadStatic]
        private static List<Action> _journal;
        private readonly bool _outermost;
        private readonly int _start;
        private bool _done;

        public PersistentObjectTransaction()
        {
            _outermost = _journal == null;
            if (_outermost)
                _journal = new List<Action>();
            _start = _journal.Count;
        }

        /// <summary>Notes how to undo a write, when a transaction is open on this thread.</summary>
        internal static void Journal(Action undo)
        {
            if (_journal != null)
                _journal.Add(undo);
        }

        public void Commit()
        {
            _done = true;
            if (_outermost)
                _journal = null;
        }

        public void Rollback()
        {
            if (_done)
                return;
            _done = true;
            for (int i = _journal.Count - 1; i >= _start; i--)
                _journal[i]();
            _journal.RemoveRange(_start, _journal.Count - _start);
            if (_outermost)
                _journal = null;
        }

        public void Dispose()
        {
            Rollback();
        }
    }
}

namespace Sage.ObjectStore
{
    /// <summary>What Copy/Duplicate carry over: PrepareForUpdate leaves the copy new (no key, stored as its own row).</summary>
    [Flags]
    public enum CopyFlags
    {
        None = 0,
        PrepareForUpdate = 1,
        IncludeChildObjects = 2
    }

    [Flags]
    public enum ObjectStatusFlags
    {
        None = 0,
        IsNew = 1,
        IsDirty = 2,
        IsDeleted = 4
    }

    /// <summary>Thrown when an object is stored without a value its type requires.</summary>
    public class PropertyIsMandatoryException : Exception
    {
        public PropertyIsMandatoryException(string propertyName)
            : base("The property " + propertyName + " must have a value.")
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; private set; }
    }
}
