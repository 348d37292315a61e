using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace CalraVo.Mvc.Expenses.Helpers
{
    /// <summary>
    /// Helpers for the expenses views.
    /// </summary>
    public static class FormExtensions
    {
        /// <summary>
        /// Creates a hyperlink to the specified action.
        /// </summary>
        /// <param name="helper">The HTML helper.</param>
        /// <param name="pageName">Name of the page, e.g. Summary.</param>
        /// <param name="nextActionName">Next action, e.g. Index.</param>
        public static MvcHtmlString ReturnToSummaryLink(this HtmlHelper helper, string pageName, string nextActionName = "Index")
        {
            // The link text is always "Back to " followed by the page name, for example "Back to
            // Summary", and the link targets an action on the current controller.
            return helper.ActionLink(string.Format("Back to {0}", pageName), nextActionName);
        }
    }
}
