/*
 * For GET requests that are not AJAX calls, copies a non-empty string stored in TempData under
 * "LastActionResult" into ViewData, so the view rendered after a redirect can show it.
 */
namespace GarraVo.ActionFilters
{
    using System;
    using System.Web.Mvc;

    [AttributeUsageAttribute(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public class LastActionResultMessageAttribute : ActionFilterAttribute
	{
		public override void OnActionExecuting(ActionExecutingContext filterContext)
		{
			// POST and AJAX requests return early without reading TempData.
			if (filterContext.RequestContext.HttpContext.Request.RequestType != "GET")
			{
				return;
			}

			if (filterContext.RequestContext.HttpContext.Request.IsAjaxRequest())
			{
				return;
			}

			var tempMessage = filterContext.Controller.TempData["LastActionResult"] as string;

			if (!string.IsNullOrEmpty(tempMessage))
			{
				filterContext.Controller.ViewData["LastActionResult"] = tempMessage;
			}
		}
	}
}
