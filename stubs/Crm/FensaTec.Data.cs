// Stands in for the CRM host's FensaTec.Data: Record (rows of one table, read through a table or view, saved
// back to the table by its id field) and QuerySelect (any SQL), both over the request's CRM database (SQLite).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FensaTec.Server;
using FensaTec.Utils;

namespace FensaTec.Data
{
    public class Record
    {
        private readonly string _table;
        private readonly List<Dictionary<string, object>> _rows;
        private readonly HashSet<string> _changed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly bool _isNew;
        private int _position;
        private string _idField;

        /// <summary>A new, empty record of the table; SaveChanges inserts it.</summary>
        public Record(string table)
        {
            _table = table.Trim();
            _rows = new List<Dictionary<string, object>> { NewRow() };
            _isNew = true;
        }

        /// <summary>
        /// The rows of "Table" or "Table, View" that match the where clause (no clause: all rows). The rows are
        /// read from the view when one is named; changes are saved to the table.
        /// </summary>
        internal Record(string tables, string where)
        {
            string[] names = tables.Split(',');
            _table = names[0].Trim();
            string source = names.Length > 1 ? names[1].Trim() : _table;
            string sql = "SELECT * FROM " + source + (string.IsNullOrEmpty(where) ? string.Empty : " WHERE " + where);
            _rows = Database.Query(sql);
        }

        private static CrmDatabase Database
        {
            get { return PageContext.Current.Database; }
        }

        private static Dictionary<string, object> NewRow()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public int RecordCount
        {
            get { return _isNew ? 0 : _rows.Count; }
        }

        public bool Eof()
        {
            return _position >= _rows.Count;
        }

        public void GoToNext()
        {
            _position++;
        }

        public string IdField
        {
            get { return _idField ?? (_idField = Database.IdField(_table)); }
        }

        public int RecordId
        {
            get { return Convert.ToInt32(Current[IdField], CultureInfo.InvariantCulture); }
        }

        private Dictionary<string, object> Current
        {
            get
            {
                if (Eof())
                    throw new InvalidOperationException(string.Format("No current row in {0}.", _table));
                return _rows[_position];
            }
        }

        public object GetFieldAsObject(string field)
        {
            object value;
            return !Eof() && _rows[_position].TryGetValue(field, out value) ? value : null;
        }

        /// <summary>Empty for a null value, a field the row does not have, or no current row.</summary>
        public string GetFieldAsString(string field)
        {
            object value = GetFieldAsObject(field);
            if (value == null)
                return string.Empty;
            if (value is double)
                return ((double)value).ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>0 for a null or empty value; a field the row does not have throws; text that is no number is an invalid cast.</summary>
        public int GetFieldAsInt(string field)
        {
            if (!Eof() && !_rows[_position].ContainsKey(field))
                throw new ArgumentException(string.Format("Field '{0}' is not in {1}.", field, _table));
            object value = GetFieldAsObject(field);
            if (value == null || (value is string && ((string)value).Trim().Length == 0))
                return 0;
            if (value is long || value is int)
                return Convert.ToInt32(value);
            double number;
            if (double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return (int)number;
            throw new InvalidCastException(string.Format("Field '{0}' value '{1}' is not a number.", field, value));
        }

        public double GetFieldAsDouble(string field)
        {
            object value = GetFieldAsObject(field);
            if (value == null || (value is string && ((string)value).Trim().Length == 0))
                return 0;
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>DateTime.MinValue for a null or empty value.</summary>
        public DateTime GetFieldAsDateTime(string field)
        {
            object value = GetFieldAsObject(field);
            if (value is DateTime)
                return (DateTime)value;
            string text = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (string.IsNullOrEmpty(text))
                return DateTime.MinValue;
            string[] formats = { "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd", "yyyyMMdd" };
            DateTime parsed;
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
                return parsed;
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        public void SetField(string field, object value)
        {
            if (Eof())
                _rows.Add(NewRow());
            Current[field] = value;
            _changed.Add(field);
        }

        /// <summary>
        /// Writes the changed fields of the current row that are columns of the table: an insert for a new record,
        /// else an update by the id field. Empty text in a numeric column is stored as NULL.
        /// </summary>
        public void SaveChanges()
        {
            Dictionary<string, string> columns = Database.Columns(_table);
            List<string> fields = _changed.Where(f => columns.ContainsKey(f)).ToList();
            List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < fields.Count; i++)
            {
                object value = Current[fields[i]];
                string type = columns[fields[i]].ToUpperInvariant();
                if (value is string && ((string)value).Length == 0 && (type.Contains("INT") || type.Contains("REAL") || type.Contains("NUM")))
                    value = null;
                parameters.Add(new KeyValuePair<string, object>("@p" + i, value));
            }

            if (_isNew)
            {
                Database.Execute(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", _table,
                    string.Join(", ", fields.ToArray()), string.Join(", ", parameters.Select(p => p.Key).ToArray())), parameters.ToArray());
                if (IdField != null && GetFieldAsObject(IdField) == null)
                    Current[IdField] = Database.LastInsertId();
            }
            else if (fields.Count > 0)
            {
                parameters.Add(new KeyValuePair<string, object>("@id", Current[IdField]));
                Database.Execute(string.Format("UPDATE {0} SET {1} WHERE {2} = @id", _table,
                    string.Join(", ", fields.Select((f, i) => f + " = @p" + i).ToArray()), IdField), parameters.ToArray());
            }
            _changed.Clear();
        }
    }

    public class QuerySelect
    {
        private List<Dictionary<string, object>> _rows = new List<Dictionary<string, object>>();
        private int _position;

        public string SQLCommand { get; set; }

        public void ExecuteReader()
        {
            _rows = PageContext.Current.Database.Query(SQLCommand);
            _position = 0;
        }

        public void ExecuteNonQuery()
        {
            PageContext.Current.Database.Execute(SQLCommand);
        }

        public bool Eof()
        {
            return _position >= _rows.Count;
        }

        public void Next()
        {
            _position++;
        }

        /// <summary>The value of the current row as text; null for a null value or no current row.</summary>
        public string FieldValue(string field)
        {
            object value;
            if (Eof() || !_rows[_position].TryGetValue(field, out value) || value == null)
                return null;
            if (value is double)
                return ((double)value).ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
