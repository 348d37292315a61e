using System;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;

namespace RemoteAuthorisation.Controllers
{
    /// <summary>
    /// Controller to render 404 and Error page.  Use this rather than setting AspNet config as that keeps then returns the error status code.
    /// This logs all outgoing requests in system log to track 404/Errors.
    /// </summary>
    public class ErrorController : BaseController
    {
        /// <summary>
        /// Url
        /// </summary>
        public const string UrlValueKey = "url";

        /// <summary>
        /// Error
        /// </summary>
        public const string ErrorValueKey = "error";

        /// <summary>
        /// Call stack
        /// </summary>
        public const string CallStackValueKey = "callstack";

        /// <summary>
        /// Controller name
        /// </summary>
        public const string ControllerName = "Error";

        /// <summary>
        /// Index action name
        /// </summary>
        public const string IndexMethod = "Index";

        /// <summary>
        /// Not found action name
        /// </summary>
        public const string NotFoundMethod = "Http404";

        /// <summary>
        /// Default error method - renders error page
        /// </summary>
        /// <returns>Error View</returns>
        public ActionResult Index()
        {                           
            string errorMessage = "Unable to process request. ";

            // RouteData can be null when the action is invoked outside normal routing. Nothing is
            // logged in that case.
            if (RouteData != null)
            {
                // Get route data
                string message = Convert.ToString(RouteData.Values[ErrorValueKey]);
                
                // Convert.ToString turns a missing value into an empty string, so the default
                // message is kept.
                if (!string.IsNullOrEmpty(message))
                {
                    errorMessage = message;
                }
                
                Logger.Info(errorMessage);
                Logger.Info(RouteData.Values[CallStackValueKey]);
            }
            
            // The HttpException only carries the message into the error view. This action never
            // sets the response status code.
            return View(ControllerName, new HandleErrorInfo(new HttpException(200, errorMessage), ControllerName, NotFoundMethod));
        }

        /// <summary>
        /// Http 404 method
        /// </summary>
        /// <param name="url">Requested Url</param>
        /// <returns>Http 404 View</returns>
        public ActionResult Http404(string url)
        {
            // The requested URL is copied into both the log entry and the message shown on the
            // page.
            string pageNotFoundMessage = string.Format("The page you were trying to get to, '{0}', does not exist.", url);

            // No referrer means the address was typed or bookmarked rather than followed from a
            // link.
            if ((Request.UrlReferrer == null) || (string.IsNullOrEmpty(Request.UrlReferrer.AbsoluteUri)))
            {
                pageNotFoundMessage += " This could be the result of a mistyped address or an out-of-date bookmark in your web browser.";
            }

            Logger.Info(pageNotFoundMessage);
            if (RouteData != null)
            {
                Logger.Info(RouteData.Values[ErrorValueKey]);
                Logger.Info(RouteData.Values[CallStackValueKey]);
            }
            
            return View(ControllerName, new HandleErrorInfo(new HttpException(404, pageNotFoundMessage), ControllerName, NotFoundMethod));
        }
    }
}
