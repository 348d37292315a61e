using System;
using System.Web.Mvc;

namespace RemoteAuthorisation.Helpers
{
    /// <summary>
    /// HTML helper extensions that are safe for mobile views
    /// </summary>
    public static class HtmlExtensions
    {
        #region Lists

        /// <summary>
        /// Start a unordered list - do not use .Begin....
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <returns>html</returns>
        public static string StartUnorderedList(this HtmlHelper helper)
        {
            // Returns plain markup strings, so the view must write the result out itself.
            return "<ul>";
        }

        /// <summary>
        /// End a unordered list - do not use .End....
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <returns>html</returns>
        public static string EndUnorderedList(this HtmlHelper helper)
        {
            return "</ul>";
        }

        /// <summary>
        /// Generate a list item
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">List item content</param>
        /// <returns>html</returns>
        public static string ListItem(this HtmlHelper helper, string content)
        {
            // The content is inserted unchanged, so callers must pass text that is already
            // HTML-encoded.
            return string.Format("<li>{0}</li>", content);
        }

        #endregion

        #region Tables

        /// <summary>
        /// Start a table
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="summary">The content of the summary element</param>
        /// <returns>html</returns>
        public static string StartTable(this HtmlHelper helper, string summary)
        {
            // The summary goes into a quoted attribute as given, so a double quote in it ends the
            // attribute early.
            return string.Format("<table summary=\"{0}\">", summary);
        }

        /// <summary>
        /// Start a table
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="summary">The content of the summary element</param>
        /// <param name="width">The width of the table</param>
        /// <returns>html</returns>
        public static string StartTable(this HtmlHelper helper, string summary, int width)
        {
            // Width is a percentage. For example, 80 gives width="80%".
            return string.Format("<table summary=\"{0}\" width=\"{1}%\">", summary, width);
        }

        /// <summary>
        /// End a table
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <returns>html</returns>
        public static string EndTable(this HtmlHelper helper)
        {
            return "</table>";
        }

        /// <summary>
        /// Generate a table row
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table row content</param>
        /// <returns>html</returns>
        public static string TableRow(this HtmlHelper helper, string content)
        {
            // The content must be complete cell markup, because it is wrapped in a row unchanged.
            return string.Format("<tr>{0}</tr>", content);
        }

        /// <summary>
        /// Generate an open table row.  You must call EndTableRow to finish the row otherwise badly formed UI.
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <returns>html</returns>
        public static string StartTableRow(this HtmlHelper helper)
        {
            return "<tr>";
        }

        /// <summary>
        /// End a table tow
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <returns>html</returns>
        public static string EndTableRow(this HtmlHelper helper)
        {
            return "</tr>";
        }

        /// <summary>
        /// Generate a table header cell
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content</param>
        /// <returns>html</returns>
        public static string TableHeaderCell(this HtmlHelper helper, string content)
        {
            return string.Format("<th>{0}</th>", content);
        }

        /// <summary>
        /// Generate a table cell
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content</param>
        /// <returns>html</returns>
        public static string TableCell(this HtmlHelper helper, string content)
        {
            return string.Format("<td>{0}</td>", content);
        }

        /// <summary>
        /// Generate a table cell
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content</param>
        /// <returns>html</returns>
        public static string TableCell(this HtmlHelper helper, MvcHtmlString content)
        {
            // The MvcHtmlString is already markup and is written without further encoding. A null
            // content throws.
            return string.Format("<td>{0}</td>", content.ToString());
        }

        /// <summary>
        /// Generate a table cell
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content</param>
        /// <param name="colSpan">Number of columns to span</param>
        /// <returns>html</returns>
        public static string TableCell(this HtmlHelper helper, string content, int colSpan)
        {
            // The placeholders are reversed, so colSpan lands in the attribute and content in the
            // cell.
            return string.Format("<td colspan=\"{1}\">{0}</td>", content, colSpan);
        }

        /// <summary>
        /// Generate a right aligned table cell with money format - the decimal passed will be formatted as N2
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content</param>
        /// <returns>html</returns>
        public static string TableValueCell(this HtmlHelper helper, decimal content)
        {
            // Right alignment is the default so money columns line up.
            return TableValueCell(helper, content, "right");
        }

        /// <summary>
        /// Generate an aligned table cell with money format - the decimal passed will be formatted as N2
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content</param>
        /// <param name="cellAlignment">Cell alignment</param>
        /// <returns>html</returns>
        public static string TableValueCell(this HtmlHelper helper, decimal content, string cellAlignment)
        {
            // N2 uses the current culture with group separators. For example, 1234.5 gives
            // "1,234.50" under en-GB.
            return string.Format("<td align=\"{0}\">{1:N2}</td>", cellAlignment, content);
        }

        /// <summary>
        /// Generate a right aligned table cell with money format - the decimal passed will be formatted as 5DP
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content</param>
        /// <returns>html</returns>
        public static string TableValue5dpCell(this HtmlHelper helper, decimal content)
        {
            // F5 has no group separator. For example, 1234.5 gives "1234.50000".
            return string.Format("<td align=\"right\">{0:F5}</td>", content);
        }

        /// <summary>
        /// Generate a right aligned table cell with money format - the decimal passed will be formatted as 6DP
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content</param>
        /// <returns>html</returns>
        public static string TableValue6dpCell(this HtmlHelper helper, decimal content)
        {
            // F6 also has no group separator. For example, 1234.5 gives "1234.500000".
            return string.Format("<td align=\"right\">{0:F6}</td>", content);
        }

        /// <summary>
        /// Generate a right aligned table cell with money format - the decimal passed will be formatted as N2
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="currency">Currency</param>
        /// <param name="content">Money</param>
        /// <returns>html</returns>
        public static string TableValueCell(this HtmlHelper helper, string currency, decimal content)
        {
            // The currency text comes first, separated by a space. For example, "EUR" and 1234.5
            // give "EUR 1,234.50" under en-GB.
            return string.Format("<td align=\"right\">{0} {1:N2}</td>", currency, content);
        }

        /// <summary>
        /// Generate a table cell wtih date
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content - DateTime</param>
        /// <returns>html</returns>
        public static string TableDateCell(this HtmlHelper helper, DateTime content)
        {
            // The "d" format is the current culture's short date, so the output changes with the
            // request culture.
            return string.Format("<td>{0:d}</td>", content);
        }

        /// <summary>
        /// Generate a table cell with date
        /// </summary>
        /// <remarks>This is safe for Mobile views</remarks>
        /// <param name="helper">this</param>
        /// <param name="content">Table cell content - DateTime</param>
        /// <param name="colSpan">Number of columns to span</param>
        /// <returns>html</returns>
        public static string TableDateCell(this HtmlHelper helper, DateTime content, int colSpan)
        {
            // Same placeholder order as the colspan TableCell, with the date in short-date form.
            return string.Format("<td colspan=\"{1}\">{0:d}</td>", content, colSpan);
        }

        #endregion


        #region Error Handling

        /// <summary>
        /// Generate an error message for the given Error info
        /// </summary>
        /// <param name="helper">this</param>
        /// <param name="info">Error info</param>
        /// <returns>html</returns>
        public static string ErrorInfoMessage(this HtmlHelper helper, HandleErrorInfo info)
        {
            // A null info yields an empty string instead of an error.
            string message = string.Empty;
            if (info != null)
            {
                // Unlike the other helpers here, this one encodes its text. A null Exception
                // inside info throws.
                message = helper.Encode(info.Exception.Message);
            }

            return message;
        }
        #endregion        
    }
}
