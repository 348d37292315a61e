using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Web.Mvc;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Contracts;
using CalraVo.Mvc.Common.ViewModels;

namespace CalraVo.Mvc.Search.Controllers
{
    /// <summary>
    /// Implements data calls, and querying for parameter values, for search related functionality for the My Week Page in the Time and Expense product
    /// </summary>
    [DiscoverableController("Search")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class SearchController : BaseController
    {
        private ISearchRepository Repository { get; set; }

        /// <summary>
        /// Creates the search controller
        /// </summary>
        /// <param name="repository">Repository used to run the searches</param>
        [ImportingConstructor]
        public SearchController(ISearchRepository repository)
        {
            // The controller keeps no copy of the search results, so a fresh repository per
            // request is enough; NonShared creation gives each request its own controller.
            this.Repository = repository;
        }
        
        /// <summary>
        /// Searches the project items using the timesheet MRU and returns a collection of Matches
        /// </summary>
        /// <param name="searchString">SearchString</param>
        /// <returns>JSON</returns>
        [HttpPost]
        public ActionResult SearchProjectItemsWithTimesheetMRU(string searchString)
        {
            List<ProjectItemLookupViewModel> searchItems = new List<ProjectItemLookupViewModel>();
            // The repository result is enumerated exactly once, by the loop below, so a lazy
            // sequence runs its query only here.
            IEnumerable<ISearchProjectItemMatch> matches = this.Repository.SearchProjectItemsWithTimesheetMRU(searchString);
            foreach (var item in matches)
            {
                // Each match is wrapped in a view model so the JSON carries the lookup shape
                // rather than the repository's match type.
                searchItems.Add(new ProjectItemLookupViewModel(item));
            }

            // Json defaults to denying GET, which matches the HttpPost restriction; an empty match
            // set yields an empty JSON array.
            return Json(searchItems);
        }

        /// <summary>
        /// Searches the project items using the expense MRU and returns a collection of Matches
        /// </summary>
        /// <param name="searchString">SearchString</param>
        /// <returns>JSON</returns>
        [HttpPost]
        public ActionResult SearchProjectItemsWithExpenseMRU(string searchString)
        {
            List<ProjectItemLookupViewModel> searchItems = new List<ProjectItemLookupViewModel>();
            // Same flow as the timesheet search, but it draws on recently used expense entries, so
            // the two may return different items for one search string.
            IEnumerable<ISearchProjectItemMatch> matches = this.Repository.SearchProjectItemsWithExpenseMRU(searchString);
            foreach (var item in matches)
            {
                searchItems.Add(new ProjectItemLookupViewModel(item));
            }

            return Json(searchItems);
        }
    }
}
