using System.ComponentModel.Composition;
using System.Web.Mvc;

namespace CalraVo.Mvc.Search.ViewEngines
{
    /// <summary>
    /// View Engine for the Search Extension
    /// </summary>
    [Export(typeof(IViewEngine))]
    public class SearchViewEngine : WebFormViewEngine
    {
        /// <summary>
        /// Adds the search extension paths to look for partialViews in
        /// </summary>
        public SearchViewEngine()
        {
            // Formats are tried in order: controller folder ({1}), then Shared, then the extension
            // root, so a controller-specific partial overrides a common one of the same name.
            PartialViewLocationFormats = new string[]
            {
                "~/bin/Extensions/Views/Search/{1}/{0}.ascx",
                "~/bin/Extensions/Views/Search/Shared/{0}.ascx",    // Common
                "~/bin/Extensions/Views/Search/{0}.ascx"
            };
        }

        /// <summary>
        /// Finds the given partial view
        /// </summary>
        /// <param name="controllerContext">The controller context</param>
        /// <param name="partialViewName">The name of the view to search for</param>
        /// <param name="useCache">Whether to consider any cached views</param>
        /// <returns>the ViewEngineResult</returns>
        public override ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            // The override only defers to the base lookup, which applies the location formats set
            // in the constructor.
            return base.FindPartialView(controllerContext, partialViewName, useCache);
        }
    }
}
