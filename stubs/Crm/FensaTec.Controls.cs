// Stands in for the CRM host's FensaTec.Controls: screens (EntryGroup) built from the CRM's screen metadata
// (Custom_Screens: SeaP_SearchBoxName, SeaP_ColName, SeaP_Order, SeaP_EntryType), shown in view or edit mode
// over a Record and filled from the request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using FensaTec.Data;
using FensaTec.Server;

namespace FensaTec.Controls
{
    public class Entry
    {
        public Entry(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; private set; }

        public string Caption { get; private set; }

        /// <summary>Script run when the entry is built: "ReadOnly=true;" or "Hidden=true;".</summary>
        public string CreateScript { get; set; }

        /// <summary>1: DefaultValue is used when the record has no value.</summary>
        public int DefaultType { get; set; }

        public string DefaultValue { get; set; }

        internal bool ScriptSets(string property)
        {
            return CreateScript != null && CreateScript.Replace(" ", string.Empty).IndexOf(property + "=true", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    public class EntryAdvSearchSelect : Entry
    {
        public EntryAdvSearchSelect(string fieldName, string caption) : base(fieldName, caption) { }

        /// <summary>Extra where clause for the values offered.</summary>
        public string SearchSql { get; set; }
    }

    public class EntryGroup
    {
        private readonly List<Entry> _entries = new List<Entry>();

        public EntryGroup(string name) : this(name, null) { }

        public EntryGroup(string name, string title)
        {
            Name = name;
            Title = title;
            CrmDatabase db = PageContext.Current.Database;
            foreach (Dictionary<string, object> row in db.Query(
                "SELECT s.SeaP_ColName, s.SeaP_EntryType, c.Capt_US FROM Custom_Screens s LEFT JOIN Custom_Captions c " +
                "ON c.Capt_Family = 'ColNames' AND c.Capt_Code = s.SeaP_ColName WHERE s.SeaP_SearchBoxName = @n ORDER BY s.SeaP_Order",
                new KeyValuePair<string, object>("@n", name)))
            {
                string field = (string)row["SeaP_ColName"];
                string caption = row["Capt_US"] as string ?? field;
                _entries.Add(string.Equals(row["SeaP_EntryType"] as string, "AdvSearchSelect", StringComparison.OrdinalIgnoreCase)
                    ? new EntryAdvSearchSelect(field, caption)
                    : new Entry(field, caption));
            }
        }

        public string Name { get; private set; }

        public string Title { get; set; }

        /// <summary>HTML shown after the entries.</summary>
        public string CustomContent { get; set; }

        public Entry GetEntry(string fieldName)
        {
            return _entries.Find(e => string.Equals(e.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Sets each entry's field of the record from the request, where the request carries it.</summary>
        public void Fill(Record record)
        {
            foreach (Entry entry in _entries)
            {
                string value = PageContext.Current.Dispatch.EitherField(entry.FieldName);
                if (value != null && !entry.ScriptSets("ReadOnly"))
                    record.SetField(entry.FieldName, value);
            }
        }

        public string GetHtmlInEditMode()
        {
            return GetHtmlInEditMode(null);
        }

        public string GetHtmlInEditMode(Record record)
        {
            StringBuilder sb = Start();
            foreach (Entry entry in _entries)
            {
                string value = record == null ? string.Empty : record.GetFieldAsString(entry.FieldName);
                if (string.IsNullOrEmpty(value) && entry.DefaultType == 1)
                    value = entry.DefaultValue ?? string.Empty;
                if (entry.ScriptSets("Hidden"))
                {
                    sb.AppendFormat("<input type=\"hidden\" name=\"{0}\" value=\"{1}\">", entry.FieldName, HttpUtility.HtmlAttributeEncode(value));
                    continue;
                }
                sb.AppendFormat("<tr><td class=\"VIEWBOXCAPTION\">{0}:</td><td class=\"VIEWBOX\"><input type=\"text\" name=\"{1}\" value=\"{2}\"{3}></td></tr>",
                    HttpUtility.HtmlEncode(entry.Caption), entry.FieldName, HttpUtility.HtmlAttributeEncode(value),
                    entry.ScriptSets("ReadOnly") ? " readonly" : string.Empty);
            }
            return End(sb);
        }

        public string GetHtmlInViewMode(Record record)
        {
            StringBuilder sb = Start();
            foreach (Entry entry in _entries)
            {
                if (entry.ScriptSets("Hidden"))
                    continue;
                sb.AppendFormat("<tr><td class=\"VIEWBOXCAPTION\">{0}:</td><td class=\"VIEWBOX\" id=\"_Data{1}\">{2}</td></tr>",
                    HttpUtility.HtmlEncode(entry.Caption), entry.FieldName,
                    HttpUtility.HtmlEncode(record == null ? string.Empty : record.GetFieldAsString(entry.FieldName)));
            }
            return End(sb);
        }

        private StringBuilder Start()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<table class=\"ENTRYGROUP\" id=\"{0}\">", HttpUtility.HtmlAttributeEncode(Name));
            if (!string.IsNullOrEmpty(Title))
                sb.AppendFormat("<tr><td class=\"PANEREPEAT\" colspan=\"2\">{0}</td></tr>", HttpUtility.HtmlEncode(Title));
            return sb;
        }

        private string End(StringBuilder sb)
        {
            sb.Append("</table>");
            if (!string.IsNullOrEmpty(CustomContent))
                sb.Append(CustomContent);
            return sb.ToString();
        }
    }
}
