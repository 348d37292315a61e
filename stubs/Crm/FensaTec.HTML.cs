// Stands in for the CRM host's FensaTec.HTML: the HTML fragments a page asks the CRM for (form, tables, boxes).
using System.Web;
using FensaTec.Server;

namespace FensaTec.HTML
{
    public class HtmlHelper
    {
        internal bool FormOpened { get; private set; }

        public string UrlRoot()
        {
            return "/" + PageContext.Current.Dispatch.InstallName + "/";
        }

        public string Form()
        {
            FormOpened = true;
            PageContext context = PageContext.Current;
            return string.Format("<form name=\"EntryForm\" method=\"post\" action=\"/{0}/eware.dll/Do?SID={1}&amp;Act=432&amp;dotnetdll={2}&amp;dotnetfunc={3}\">",
                context.Dispatch.InstallName,
                HttpUtility.UrlEncode(context.Dispatch.QueryField("SID") ?? string.Empty),
                HttpUtility.UrlEncode(context.Dispatch.EitherField("dotnetdll") ?? string.Empty),
                HttpUtility.UrlEncode(context.Dispatch.EitherField("dotnetfunc") ?? string.Empty));
        }

        public string InputHidden(string name, string value)
        {
            return string.Format("<input type=\"hidden\" name=\"{0}\" value=\"{1}\">", HttpUtility.HtmlAttributeEncode(name), HttpUtility.HtmlAttributeEncode(value));
        }

        public string StartTable()
        {
            return "<table class=\"CONTENT\" width=\"100%\">";
        }

        public string EndTable()
        {
            return "</table>";
        }

        public string BoxTitle(string title)
        {
            return string.Format("<tr><td class=\"PANEREPEAT\">{0}</td></tr>", HttpUtility.HtmlEncode(title));
        }

        public string BoxContent(string content)
        {
            return string.Format("<tr><td class=\"VIEWBOX\">{0}</td></tr>", content);
        }

        public string BlankRow()
        {
            return "<tr><td>&nbsp;</td></tr>";
        }

        public string GridStart(string title)
        {
            return string.Format("<table class=\"GRID\" width=\"100%\"><tr><td class=\"GRIDHEAD\">{0}</td></tr><tr><td>", HttpUtility.HtmlEncode(title));
        }

        public string GridEnd()
        {
            return "</td></tr></table>";
        }
    }
}
