// Stands in for the CRM host's FensaTec.WebObject: the base of a .NET custom page (Web) and the list page
// (ListPage). A page collects content, errors, information, buttons and scripts; the CRM renders them.
// Lists take their view from Custom_ScreenObjects (Cobj_Name, Cobj_TargetTable) and their columns from
// Custom_Lists (GriP_GridName, GriP_ColName, GriP_Order).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using FensaTec.Data;
using FensaTec.HTML;
using FensaTec.Server;
using FensaTec.Utils;

namespace FensaTec.WebObject
{
    public abstract class Web
    {
        private readonly PageContext _context;
        private readonly StringBuilder _content = new StringBuilder();
        private readonly List<string> _errors = new List<string>();
        private readonly List<string> _infos = new List<string>();
        private readonly List<string> _buttons = new List<string>();
        private readonly List<string> _scripts = new List<string>();
        private readonly List<string> _topContent = new List<string>();
        private bool _tabs;

        protected Web()
        {
            _context = PageContext.Current;
            HTML = new HtmlHelper();
            Metadata = new Metadata();
        }

        public Dispatch Dispatch { get { return _context.Dispatch; } }

        public Keys Keys { get { return _context.Keys; } }

        public UserInfo CurrentUser { get { return _context.CurrentUser; } }

        public HtmlHelper HTML { get; private set; }

        public Metadata Metadata { get; private set; }

        /// <summary>The entity the page set as its context (SetContext).</summary>
        public string Context { get; private set; }

        public bool AddedToHistory { get; private set; } = true;

        public virtual void PreBuildContents()
        {
        }

        public abstract void BuildContents();

        /// <summary>Shows the tab bar of the entity in context (the T field).</summary>
        public void GetTabs()
        {
            _tabs = true;
        }

        public void SetContext(string entity)
        {
            Context = entity;
        }

        public void DontAddToHistory()
        {
            AddedToHistory = false;
        }

        public void AddContent(string html)
        {
            _content.Append(html);
        }

        public void AddError(string message)
        {
            _errors.Add(message);
        }

        public void AddInfo(string message)
        {
            _infos.Add(message);
        }

        public void AddTopContent(string html)
        {
            _topContent.Add(html);
        }

        public void AddHeaderScript(string script)
        {
            _scripts.Add(script);
        }

        public void AddUrlButton(string caption, string image, string url)
        {
            _buttons.Add(Button(caption, image, url));
        }

        public void AddSubmitButton(string caption, string image, string script)
        {
            _buttons.Add(Button(caption, image, script.TrimEnd(';') + ";document.EntryForm.submit();"));
        }

        public void AddHelpButton(string helpFile)
        {
            _buttons.Add(Button("Help", "help.gif", HTML.UrlRoot() + "help/EN" + helpFile));
        }

        private string Button(string caption, string image, string url)
        {
            return string.Format("<a class=\"ButtonItem\" href=\"{0}\"><img src=\"{1}Themes/img/default/Buttons/{2}\" border=\"0\">{3}</a>",
                HttpUtility.HtmlAttributeEncode(url), HTML.UrlRoot(), image, HttpUtility.HtmlEncode(caption));
        }

        /// <summary>This plug-in's name as the request gave it (dotnetdll).</summary>
        public string ThisDotNetDll
        {
            get { return Dispatch.EitherField("dotnetdll"); }
        }

        /// <summary>URL of a CRM action, e.g. "/CRM/eware.dll/Do?SID=..&amp;Act=200" plus the context keys.</summary>
        public string Url(string action)
        {
            StringBuilder url = new StringBuilder();
            url.AppendFormat("/{0}/eware.dll/Do?SID={1}&Act={2}", Dispatch.InstallName, Dispatch.QueryField("SID"), action);
            foreach (KeyValuePair<int, int> key in Keys.All.OrderBy(k => k.Key))
                url.AppendFormat("&Key{0}={1}", key.Key, key.Value);
            return url.ToString();
        }

        /// <summary>URL that runs a function of a .NET plug-in (Act=432).</summary>
        public string UrlDotNet(string dll, string function)
        {
            return Url("432") + "&dotnetdll=" + dll + "&dotnetfunc=" + function;
        }

        public Record FindRecord(string tables, string where)
        {
            return new Record(tables, where);
        }

        public QuerySelect GetQuery()
        {
            return new QuerySelect();
        }

        /// <summary>
        /// A field of the entity in context (company Key1, person Key2, opportunity Key7, case Key8, account Key24,
        /// or the signed-in user); null when there is none in context or the value is null.
        /// </summary>
        public string GetContextInfo(string entity, string field)
        {
            string table;
            int id;
            if (string.Equals(entity, "user", StringComparison.OrdinalIgnoreCase))
            {
                table = "Users";
                id = CurrentUser.UserId;
            }
            else
            {
                int key;
                if (!Keys.Named.TryGetValue(entity, out key))
                    throw new ArgumentException(string.Format("Unknown context entity '{0}'.", entity));
                if (!Keys.TryGetKey(key, out id))
                    return null;
                table = TableOf(entity);
            }

            string idField = _context.Database.IdField(table);
            List<Dictionary<string, object>> rows = _context.Database.Query(
                string.Format("SELECT * FROM {0} WHERE {1} = @id", table, idField), new KeyValuePair<string, object>("@id", id));
            if (rows.Count == 0)
                return null;
            object value;
            if (!rows[0].TryGetValue(field, out value))
                throw new ArgumentException(string.Format("Field '{0}' is not in {1}.", field, table));
            if (value == null)
                return null;
            return value is double ? ((double)value).ToString(CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private string TableOf(string entity)
        {
            List<Dictionary<string, object>> rows = _context.Database.Query(
                "SELECT bord_name FROM Custom_Tables WHERE bord_name = @e OR bord_caption = @e",
                new KeyValuePair<string, object>("@e", entity));
            return rows.Count > 0 ? (string)rows[0]["bord_name"] : entity;
        }

        internal string Render()
        {
            StringBuilder html = new StringBuilder("<html><head><title>CRM</title>");
            foreach (string script in _scripts)
                html.Append("<script type=\"text/javascript\">").Append(script).Append("</script>");
            html.Append("</head><body>");
            foreach (string top in _topContent)
                html.Append("<div class=\"TOPCONTENT\">").Append(top).Append("</div>");
            if (_tabs)
                html.AppendFormat("<div class=\"TABS\">{0}</div>", HttpUtility.HtmlEncode(Context ?? Dispatch.EitherField("T") ?? string.Empty));
            foreach (string error in _errors)
                html.AppendFormat("<table class=\"ErrorContent\"><tr><td>{0}</td></tr></table>", error);
            foreach (string info in _infos)
                html.AppendFormat("<table class=\"InfoContent\"><tr><td>{0}</td></tr></table>", info);
            html.Append("<table width=\"100%\"><tr><td class=\"PAGECONTENT\" valign=\"top\">").Append(_content);
            if (HTML.FormOpened)
                html.Append("</form>");
            html.Append("</td><td class=\"BUTTONS\" valign=\"top\">");
            foreach (string button in _buttons)
                html.Append(button).Append("<br>");
            html.Append("</td></tr></table></body></html>");
            return html.ToString();
        }

        internal static string RenderEmpty()
        {
            return "<html><head><title>CRM</title></head><body></body></html>";
        }

        internal static string RenderFailure(Exception error)
        {
            return string.Format("<html><head><title>CRM</title></head><body><table class=\"ErrorContent\"><tr><td>{0}: {1}</td></tr></table></body></html>",
                HttpUtility.HtmlEncode(error.GetType().FullName), HttpUtility.HtmlEncode(error.Message));
        }
    }

    /// <summary>
    /// A list of an entity, filtered by FilterByField = the context key FilterByContextId and by the filter box;
    /// amounts (real columns) are shown in the user's currency option.
    /// </summary>
    public class ListPage : Web
    {
        private readonly string _entity;
        private readonly string _listName;
        private readonly string _filterBoxName;

        public ListPage(string entityName, string listName, string filterBoxName)
        {
            _entity = entityName;
            _listName = listName;
            _filterBoxName = filterBoxName;
            FilterScreen = new FilterScreen(filterBoxName);
        }

        public string FilterByField { get; set; }

        public int FilterByContextId { get; set; }

        public FilterScreen FilterScreen { get; private set; }

        public virtual void AddNewButton()
        {
        }

        public override void BuildContents()
        {
            AddNewButton();
            CrmDatabase db = PageContext.Current.Database;

            string source = TargetTable(db, _listName) ?? _entity;
            List<string> columns = Columns(db, _listName);

            List<string> where = new List<string>();
            if (!string.IsNullOrEmpty(FilterByField))
            {
                int value;
                where.Add(Keys.TryGetKey(FilterByContextId, out value) ? string.Format("{0} = {1}", FilterByField, value) : "1 = 0");
            }
            string search = FilterScreen.GetSqlForSearch();
            if (!string.IsNullOrEmpty(search))
                where.Add(search);

            string sql = string.Format("SELECT {0} FROM {1}{2}", columns.Count > 0 ? string.Join(", ", columns.ToArray()) : "*", source,
                where.Count > 0 ? " WHERE " + string.Join(" AND ", where.ToArray()) : string.Empty);
            List<Dictionary<string, object>> rows = db.Query(sql);

            if (!string.IsNullOrEmpty(_filterBoxName))
                AddContent(new FensaTec.Controls.EntryGroup(_filterBoxName).GetHtmlInEditMode());

            StringBuilder grid = Grid(_listName, columns, rows, CurrencySymbol(db));
            grid.AppendFormat("<span class=\"GRIDFOOT\">{0} {1}</span>", rows.Count, HttpUtility.HtmlEncode(_entity));
            AddContent(grid.ToString());
        }

        /// <summary>The table a list or block shows (Custom_ScreenObjects Cobj_TargetTable), or null.</summary>
        internal static string TargetTable(CrmDatabase db, string name)
        {
            List<Dictionary<string, object>> view = db.Query("SELECT Cobj_TargetTable FROM Custom_ScreenObjects WHERE Cobj_Name = @n",
                new KeyValuePair<string, object>("@n", name));
            return view.Count > 0 && view[0]["Cobj_TargetTable"] != null ? (string)view[0]["Cobj_TargetTable"] : null;
        }

        /// <summary>The columns of a list or block (Custom_Lists), in their order.</summary>
        internal static List<string> Columns(CrmDatabase db, string name)
        {
            return db.Query("SELECT GriP_ColName FROM Custom_Lists WHERE GriP_GridName = @n ORDER BY GriP_Order",
                new KeyValuePair<string, object>("@n", name)).Select(r => (string)r["GriP_ColName"]).ToList();
        }

        /// <summary>A grid of the rows under the columns' captions (all of a row's columns when none are listed), money with the symbol.</summary>
        internal static StringBuilder Grid(string id, List<string> columns, List<Dictionary<string, object>> rows, string symbol)
        {
            Metadata metadata = new Metadata();
            StringBuilder grid = new StringBuilder();
            grid.AppendFormat("<table class=\"CONTENTGRID\" id=\"{0}\"><thead><tr>", HttpUtility.HtmlAttributeEncode(id));
            List<string> header = columns.Count > 0 ? columns : (rows.Count > 0 ? rows[0].Keys.ToList() : new List<string>());
            foreach (string column in header)
                grid.AppendFormat("<td class=\"GRIDHEAD\">{0}</td>", HttpUtility.HtmlEncode(metadata.GetTranslation("ColNames", column)));
            grid.Append("</tr></thead><tbody>");
            foreach (Dictionary<string, object> row in rows)
            {
                grid.Append("<tr>");
                foreach (string column in header)
                {
                    object value;
                    row.TryGetValue(column, out value);
                    string text = value is double
                        ? symbol + ((double)value).ToString("N2", CultureInfo.InvariantCulture)
                        : Convert.ToString(value, CultureInfo.InvariantCulture);
                    grid.AppendFormat("<td class=\"ROW1\">{0}</td>", HttpUtility.HtmlEncode(text));
                }
                grid.Append("</tr>");
            }
            return grid.Append("</tbody></table>");
        }

        private string CurrencySymbol(CrmDatabase db)
        {
            string currency = CurrentUser[Sage.UserOptions.CRM_CURRENCY_KEY];
            if (string.IsNullOrEmpty(currency))
                return string.Empty;
            List<Dictionary<string, object>> rows = db.Query("SELECT Curr_Symbol FROM Currency WHERE Curr_CurrencyID = @c",
                new KeyValuePair<string, object>("@c", currency));
            return rows.Count > 0 ? Convert.ToString(rows[0]["Curr_Symbol"]) + " " : string.Empty;
        }
    }
}
