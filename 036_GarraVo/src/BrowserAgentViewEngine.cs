/*
 * Web Forms view engine whose view lookup always ignores the cache and then uses the standard
 * WebFormViewEngine search.
 */
using System.Web.Routing;
using System.Web.Mvc;

using System.Web;
using Sage.Client.Core.Web;
using Sage.Common.Logging;

namespace GarraVo
{ 
	public class BrowserAgentViewEngine : WebFormViewEngine
	{
        private const string mobilePath = "Mobile/";

		public override ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
		{
			// Overriding the caller's flag makes every lookup search the view locations again.
			useCache = false;

			ViewEngineResult engineResult = null;

			if (engineResult == null || engineResult.View == null)
			{
				engineResult = base.FindView(controllerContext, viewName, masterName, useCache /*useCache boolean*/);
			}

			return engineResult;
		}
	}
}
