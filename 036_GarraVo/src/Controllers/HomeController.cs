using System;
using System.Web;
using System.Web.Mvc;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.ActionFilters;

namespace GarraVo.Controllers
{
    /// <summary>
    /// The Controller for general site navigation/
    /// </summary>
    [AlwaysAuthorized]
    public class HomeController : BaseController
    {
        /// <summary>
        /// The name of the controller.  Use this if refering to the controller in code to asssit with refactorability.
        /// </summary>
        public const string Name = "Home";

        /// <summary>
        /// The name of the index action. Use this if refering to the index action/view
        /// in code to asssit with refactorability.
        /// </summary>
        public const string IndexAction = "Index";


        /// <summary>
        /// Shows the main page of the application.
        /// </summary>
        /// <returns>
        /// A redirect to the Account controller's LogOn action if the user is not logged in.
        /// A redirect to the NavigationController's Default action if the user is logged in.
        /// </returns>
        public ActionResult Index()
        {
            // Signed-in users go straight to their first feature; everyone else goes to the log on
            // page.
            if (Request.IsAuthenticated)
            {
                return RedirectToAction(NavigationController.DefaultAction, NavigationController.Name);
            }
            return RedirectToAction(AccountController.LogOnAction, AccountController.Name);
        }

        /// <summary>
        /// Shows the about page for the application.
        /// </summary>
        /// <returns>
        /// A standard About view.
        /// </returns>
        public ActionResult About()
        {
            return View();
        }

    }
}
