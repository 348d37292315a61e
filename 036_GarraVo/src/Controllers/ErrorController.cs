using System.Web.Mvc;
using System.Web;
using System;
using Sage.Common.Logging;
using Sage.Client.Core.Web.Attributes;

namespace GarraVo.Controllers
{
	/// <summary>
	/// Provides a controller for displaying errors as result of actions to generate application errors, or 
	/// to deal with errors where the MVC framework cannot route a request to a proper controller, or an action
	/// cannot be found (e.g. during 404 error handling).
	/// </summary>
	[AlwaysAuthorized]
	public class ErrorController : Controller
	{
		/// <summary>The URL key that holds the URL value.</summary>
		public const string UrlValueKey = "url";

		/// <summary>The Error key that holds the message associated with a route.</summary>
		public const string ErrorValueKey = "error";

		/// <summary>The Call stack key holds the stack trace details if a routed exception occurred.</summary>
		public const string CallStackValueKey = "callstack";

		/// <summary>The name of the view to display.</summary>
		public const string ViewName = "Error";

		/// <summary>The name of the controller.</summary>
		public const string ControllerName = "Error";

		/// <summary>The action of the controller.</summary>
        public const string IndexMethod = "Index";

        /// <summary>The action of the controller.</summary>
        public const string NotFoundMethod = "Http404";
		
		/// <summary>The action of the controller.</summary>
		public const string ConfigurationErrorAction = "ConfigurationError";

        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();

		/// <summary>
		/// Displays the default error page with a generic message.
		/// </summary>
		/// <returns>A view with details of the error.</returns>
		public ActionResult Index()
		{
			string errMessage = "Unable to process request. ";

			if (RouteData != null)
			{
				// Convert.ToString turns a missing value into an empty string, so the generic
				// message is kept.
				string possibleError = Convert.ToString(RouteData.Values[ErrorValueKey]);
				if (!String.IsNullOrEmpty(possibleError))
				{
					errMessage = possibleError;
				}

                _logger.Info(errMessage);
                _logger.Info(RouteData.Values[CallStackValueKey]);
			}

            // The exception is built with status 200 and only carries the message to the error
            // view; the response status is not set here.
            return View(ViewName, new HandleErrorInfo(new HttpException(200, errMessage), ControllerName, NotFoundMethod));
        }

		/// <summary>
		/// Displays an error view based on a request made to a missing URL.
		/// </summary>
		/// <param name="url">The url where the resource was not found.</param>
		/// <returns>A view with details of the error.</returns>
		public ActionResult Http404(string url)
		{
			string fallback = String.Format("The page you were trying to get to, '{0}', does not exist.", url);

			// The typo and bookmark hint is added only when there is no referrer, since then the
			// user most likely typed the address or used a bookmark.
			if (Request.UrlReferrer == null || String.IsNullOrEmpty(Request.UrlReferrer.AbsoluteUri))
			{
				fallback +=
					" This could be the result of a mistyped address or an out-of-date bookmark in your web browser.";
			}
			_logger.Info(fallback);
			if(RouteData != null)
			{
			    string possibleError = string.Empty;
                if (RouteData.Values.ContainsKey(ErrorValueKey))
                {
                    possibleError = RouteData.Values[ErrorValueKey].ToString();
                }
                else
                {
                    // Without an error value in the route data only the not-found message
                    // is shown on the error page.
                    possibleError = string.Empty;
                }

			    if(!String.IsNullOrEmpty(possibleError))
				{
					fallback += String.Format(" The exception was : '{0}'", possibleError);
				}

			    _logger.Info(fallback);
                _logger.Info(RouteData.Values[ErrorValueKey]);
                _logger.Info(RouteData.Values[CallStackValueKey]);
			}

            return View(ViewName, new HandleErrorInfo(new HttpException(404, fallback), ControllerName, NotFoundMethod));
		}

		/// <summary>
		/// Shows the configuration error page. </summary>
		/// <returns>An ASP.NET MVC view result based on the ConfigurationError view.</returns>
		[AlwaysAuthorized]
		public ActionResult ConfigurationError()
		{
            return View(ConfigurationErrorAction);
		}
	}
}
