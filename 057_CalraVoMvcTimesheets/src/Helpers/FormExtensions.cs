/*
 * Adds HtmlHelper extensions for a Cancel link and a "Back to {pageName}" link. Both target an
 * action on the current controller, Index unless another name is given.
 */
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace CalraVo.Mvc.Timesheets.Helpers
{
    public static class FormExtensions
    {
        public static MvcHtmlString CancelActionLink(this HtmlHelper helper, string nextActionName = "Index")
        {
            return helper.ActionLink("Cancel", nextActionName);
        }

        public static MvcHtmlString ReturnToSummaryLink(this HtmlHelper helper, string pageName, string nextActionName = "Index")
        {
            return helper.ActionLink(string.Format("Back to {0}", pageName), nextActionName);
        }
    }
}
