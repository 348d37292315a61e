// Stands in for the CRM host's FensaTec.Utils: the request (Dispatch), the context keys (Keys), the signed-in
// user (UserInfo, with options kept in UserSettings), translations (Metadata) and a list's filter screen.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using FensaTec.Server;

namespace FensaTec.Utils
{
    /// <summary>
    /// The request. Fields that the request does not carry come back as null.
    /// </summary>
    public class Dispatch
    {
        private readonly NameValueCollection _query;
        private readonly NameValueCollection _form;

        public Dispatch(NameValueCollection query, NameValueCollection form)
        {
            _query = query;
            _form = form;
            InstallName = "CRM";
            Host = "localhost";
        }

        public string InstallName { get; set; }

        public string Host { get; set; }

        /// <summary>Set by Redirect; the CRM sends the browser there instead of the page.</summary>
        public string RedirectUrl { get; private set; }

        /// <summary>A form field, else a query-string field.</summary>
        public string EitherField(string name)
        {
            return _form[name] ?? _query[name];
        }

        public string QueryField(string name)
        {
            return _query[name];
        }

        public string ServerVariable(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "HTTPS": return "off";
                case "SERVER_PORT": return "80";
                case "HTTP_HOST":
                case "SERVER_NAME": return Host;
                default: return string.Empty;
            }
        }

        public void Redirect(string url)
        {
            RedirectUrl = url;
        }

        internal IEnumerable<KeyValuePair<int, int>> KeysInRequest()
        {
            foreach (NameValueCollection fields in new[] { _query, _form })
            {
                foreach (string name in fields.AllKeys)
                {
                    int key, value;
                    if (name != null && name.Length > 3 && name.StartsWith("key", StringComparison.OrdinalIgnoreCase)
                        && int.TryParse(name.Substring(3), out key) && int.TryParse(fields[name], out value))
                        yield return new KeyValuePair<int, int>(key, value);
                }
            }
        }
    }

    /// <summary>
    /// The context keys of the request (Key0 = the entity in context, Key1 = company, Key2 = person, Key4 = user,
    /// Key7 = opportunity, Key8 = case, Key24 = account, Key71 = order, Key86 = quote, Key87 = integration).
    /// </summary>
    public class Keys
    {
        internal static readonly Dictionary<string, int> Named = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "company", 1 }, { "person", 2 }, { "user", 4 }, { "opportunity", 7 }, { "case", 8 }, { "cases", 8 },
            { "account", 24 }, { "orders", 71 }, { "order", 71 }, { "quotes", 86 }, { "quote", 86 }, { "integration", 87 }
        };

        private readonly Dictionary<int, int> _keys = new Dictionary<int, int>();

        public int GetKey(int key)
        {
            int value;
            if (!_keys.TryGetValue(key, out value))
                throw new KeyNotFoundException(string.Format("Key{0} is not in context.", key));
            return value;
        }

        public int GetKey(string entity)
        {
            int key;
            if (!Named.TryGetValue(entity, out key))
                throw new ArgumentException(string.Format("Unknown context entity '{0}'.", entity));
            return GetKey(key);
        }

        public void SetKey(int key, int value)
        {
            _keys[key] = value;
        }

        public bool TryGetKey(int key, out int value)
        {
            return _keys.TryGetValue(key, out value);
        }

        internal IEnumerable<KeyValuePair<int, int>> All
        {
            get { return _keys; }
        }
    }

    /// <summary>
    /// The signed-in user (row of Users). Options are read from and written to UserSettings, keyed by the
    /// option's name.
    /// </summary>
    public class UserInfo
    {
        private readonly PageContext _context;

        public UserInfo(PageContext context, int userId)
        {
            _context = context;
            UserId = userId;
        }

        public int UserId { get; private set; }

        public int TerritoryId
        {
            get
            {
                object value = UserField("user_primaryterritory");
                return value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>System administrators have user_per_admin = 3.</summary>
        public bool IsAdmin()
        {
            return Convert.ToString(UserField("user_per_admin"), CultureInfo.InvariantCulture) == "3";
        }

        public string this[Sage.UserOptions option]
        {
            get
            {
                List<Dictionary<string, object>> rows = _context.Database.Query(
                    "SELECT USet_Value FROM UserSettings WHERE USet_UserId = @u AND USet_Key = @k",
                    P("@u", UserId), P("@k", option.ToString()));
                return rows.Count == 0 ? null : Convert.ToString(rows[0]["USet_Value"], CultureInfo.InvariantCulture);
            }
            set
            {
                if (_context.Database.Execute("UPDATE UserSettings SET USet_Value = @v WHERE USet_UserId = @u AND USet_Key = @k",
                        P("@v", value), P("@u", UserId), P("@k", option.ToString())) == 0)
                    _context.Database.Execute("INSERT INTO UserSettings (USet_UserId, USet_Key, USet_Value) VALUES (@u, @k, @v)",
                        P("@v", value), P("@u", UserId), P("@k", option.ToString()));
            }
        }

        private object UserField(string field)
        {
            List<Dictionary<string, object>> rows = _context.Database.Query("SELECT * FROM Users WHERE User_UserId = @u", P("@u", UserId));
            object value = null;
            if (rows.Count > 0)
                rows[0].TryGetValue(field, out value);
            return value;
        }

        internal static KeyValuePair<string, object> P(string name, object value)
        {
            return new KeyValuePair<string, object>(name, value);
        }
    }

    /// <summary>Translations of coded values (Custom_Captions).</summary>
    public class Metadata
    {
        public string GetTranslation(string family, string code)
        {
            List<Dictionary<string, object>> rows = PageContext.Current.Database.Query(
                "SELECT Capt_US FROM Custom_Captions WHERE Capt_Family = @f AND Capt_Code = @c",
                UserInfo.P("@f", family), UserInfo.P("@c", code));
            return rows.Count > 0 && rows[0]["Capt_US"] != null ? Convert.ToString(rows[0]["Capt_US"]) : code;
        }
    }

    /// <summary>
    /// A list's filter box: the fields of its screen (Custom_Screens) that the request fills in.
    /// </summary>
    public class FilterScreen
    {
        private readonly string _name;

        public FilterScreen(string name)
        {
            _name = name;
        }

        /// <summary>The filter as SQL, e.g. "case_status = 'Open' AND case_stage = 'Logged'"; empty when unset.</summary>
        public string GetSqlForSearch()
        {
            if (string.IsNullOrEmpty(_name))
                return string.Empty;
            PageContext context = PageContext.Current;
            List<string> clauses = new List<string>();
            foreach (Dictionary<string, object> row in context.Database.Query(
                "SELECT SeaP_ColName FROM Custom_Screens WHERE SeaP_SearchBoxName = @n ORDER BY SeaP_Order", UserInfo.P("@n", _name)))
            {
                string field = (string)row["SeaP_ColName"];
                string value = context.Dispatch.EitherField(field);
                if (!string.IsNullOrEmpty(value))
                    clauses.Add(string.Format("{0} = '{1}'", field, value.Replace("'", "''")));
            }
            return string.Join(" AND ", clauses.ToArray());
        }
    }
}
