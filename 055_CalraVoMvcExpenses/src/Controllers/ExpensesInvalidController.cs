/*
 * Serves the page shown for an invalid expense entry: its single action renders the view named by
 * ExpenseEntryInvalidAction, and the public constants let other code build links or redirects
 * without repeating the strings.
 */
using System.ComponentModel.Composition;
using System.Web.Mvc;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Core.Web.Contracts;

namespace CalraVo.Mvc.Expenses.Controllers
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [DiscoverableController("ExpensesInvalid")]
    public class ExpensesInvalidController : BaseController
    {
        public const string ControllerName = "ExpensesInvalid";

        public const string ExpenseEntryInvalidAction = "ExpenseEntryInvalid";

        [AlwaysAuthorizedAttribute]
        public ActionResult ExpenseEntryInvalid()
        {
            return View(ExpenseEntryInvalidAction);
        }
    }
}
