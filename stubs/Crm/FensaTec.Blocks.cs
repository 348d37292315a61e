// Stands in for the CRM host's FensaTec.Blocks: a named metadata block (034 RTDVDisplay shows one), rendered
// plainly: its list's columns (Custom_Lists) over every row of the table its screen object names
// (Custom_ScreenObjects Cobj_TargetTable).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using FensaTec.Server;
using FensaTec.Utils;

namespace FensaTec.Blocks
{
    public class FensaTecBlock
    {
        public FensaTecBlock(string blockName)
        {
            Name = blockName;
        }

        public string Name { get; private set; }

        /// <summary>The block's HTML: a grid with a row for each row of its table.</summary>
        public string Execute()
        {
            CrmDatabase db = PageContext.Current.Database;
            List<Dictionary<string, object>> block = db.Query("SELECT Cobj_TargetTable FROM Custom_ScreenObjects WHERE Cobj_Name = @n",
                new KeyValuePair<string, object>("@n", Name));
            if (block.Count == 0 || block[0]["Cobj_TargetTable"] == null)
                throw new ArgumentException(string.Format("The block '{0}' is not in the CRM's metadata.", Name));
            List<string> columns = db.Query("SELECT GriP_ColName FROM Custom_Lists WHERE GriP_GridName = @n ORDER BY GriP_Order",
                new KeyValuePair<string, object>("@n", Name)).Select(r => (string)r["GriP_ColName"]).ToList();
            List<Dictionary<string, object>> rows = db.Query(string.Format("SELECT {0} FROM {1}",
                columns.Count > 0 ? string.Join(", ", columns.ToArray()) : "*", block[0]["Cobj_TargetTable"]));

            Metadata metadata = new Metadata();
            StringBuilder grid = new StringBuilder();
            grid.AppendFormat("<table class=\"CONTENTGRID\" id=\"{0}\"><thead><tr>", HttpUtility.HtmlAttributeEncode(Name));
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
                    grid.AppendFormat("<td class=\"ROW1\">{0}</td>", HttpUtility.HtmlEncode(Convert.ToString(value, CultureInfo.InvariantCulture)));
                }
                grid.Append("</tr>");
            }
            return grid.Append("</tbody></table>").ToString();
        }
    }
}
