using System;
using System.Linq;
using System.Web.Mvc;

/// <summary>
/// View engine that prefers an iPhone view, then a generic mobile view, then the normal view.
/// </summary>
public class MobileCapableWebFormViewEngine : WebFormViewEngine
{
    private const string iphonePath = "Mobile/iPhone/";
    private const string mobilePath = "Mobile/";

    public override ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
    {
        // Caching is always off so the device check runs on every request; a cached result could
        // serve one device's view to another.
        useCache = false;

        ViewEngineResult result = null;
        // A missing user agent is treated as empty so the check does not throw; the match ignores
        // case.
        if ((controllerContext.HttpContext.Request.UserAgent ?? string.Empty).ToLower().Contains("iphone"))
        {
            result = base.FindView(controllerContext, string.Format("{0}{1}", iphonePath, viewName), masterName, useCache);
        }

        // Reached both for non-iPhone requests and for iPhones whose view has no iPhone-specific
        // version, so the mobile folder is the iPhone fallback too.
        if (result == null || result.View == null)
        {
            // We don't have a IPhone specific view, check if its a mobile device and load mobile view.
            if (controllerContext.HttpContext.Request.Browser.IsMobileDevice)
            {
                result = base.FindView(controllerContext, string.Format("{0}{1}", mobilePath, viewName), masterName, useCache);
            }
        }

        if (result == null || result.View == null)
        {
            // Default view will be used, code below is just clarifying this..
            result = base.FindView(controllerContext, viewName, masterName, useCache);
        }
        return result;
    }
}
