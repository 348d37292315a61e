using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Web.Mvc;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Common;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Core.Web.Contracts;
using CalraVo.Mvc.Common;
using CalraVo.Mvc.Common.Services;
using CalraVo.Mvc.Common.Models;
using CalraVo.Mvc.Common.ViewModels;
using CalraVo.Mvc.Timesheets.ModelBinders;
using CalraVo.Mvc.Common.ModelBinders;
using CalraVo.Mvc.Timesheets.ViewModels;
using CalraVo.Mvc.Timesheets.Models;

namespace CalraVo.Mvc.Timesheets.Controllers
{
    /// <summary>
    /// Controller for the AUTHORISE TIMESHEETS controller implementation.
    /// </summary>
    [DiscoverableController("TimesheetsAuthorise")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class TimesheetsAuthoriseController : BaseController
    {
        /// <summary>
        /// The name of this controller.
        /// </summary>
        public const string ControllerName = "TimesheetsAuthorise";

        /// <summary>
        /// The name of the Index action.
        /// </summary>
        public const string IndexAction = "Index";

        /// <summary>
        /// The name of the Authorise action.
        /// </summary>
        public const string AuthoriseAction = "Authorise";

        /// <summary>
        /// The name of the authorise results action.
        /// </summary>
        public const string AuthoriseResultsAction = "AuthoriseResults";

        /// <summary>
        /// key where the authorised results view model is stored.
        /// </summary>
        public const string AuthoriseResultsModelTempData = "AuthoriseResultsModel";

        /// <summary>
        /// The name of the reject action.
        /// </summary>
        public const string RejectAction = "Reject";

        /// <summary>
        /// Action to output the rejection results.
        /// </summary>
        public const string RejectResultsAction = "RejectResults";

        /// <summary>
        /// key where the Rject results view model is stored.
        /// </summary>
        public const string RejectResultsModelTempData = "RejectResultsModel";

        /// <summary>
        /// The name of the timesheets injected content action.
        /// </summary>
        public const string TimesheetsInjectedContentAction = "TimesheetsInjectedContent";

        /// <summary>
        /// Gets or sets the <see cref="ITimesheetsRepository">TimesheetsRepository</see>.
        /// </summary>
        /// <value>The <see cref="ITimesheetsRepository">TimesheetsRepository</see>.</value>
        private ITimesheetsRepository TimesheetsRepository { get; set; }

        /// <summary>
        /// Gets or sets the search repository.
        /// </summary>
        /// <value>The search repository.</value>
        private ISearchRepository SearchRepository { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimesheetsAuthoriseController"/> class.
        /// </summary>
        /// <param name="timesheetsRepository">The <see cref="ITimesheetsRepository">Timesheets Repository</see>.</param>
        /// <param name="searchRepository">The search Repository.</param>
        [ImportingConstructor]
        public TimesheetsAuthoriseController(ITimesheetsRepository timesheetsRepository, ISearchRepository searchRepository)
        {
            TimesheetsRepository = timesheetsRepository;
            SearchRepository = searchRepository;
        }

        #region Index

        /// <summary>
        /// GET: /Timesheet/.
        /// </summary>
        /// <returns></returns>
        [AlwaysAuthorized]
        public ActionResult Index()
        {
            return RedirectToAction("AuthoriseTimesheets", "WTE");
        }

        /// <summary>
        /// Invokes authorise for the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeAuthorise([ModelBinder(typeof(ValueListModelBinder<long>))] ICollection<long> id)
        {
            return Authorise(id);
        }

        /// <summary>
        /// Action to display a page confirming timesheets to authorise.
        /// </summary>
        /// <param name="id">Timesheets IDs.</param>
        /// <returns>Returns a view with timesheet info.</returns>
        [HttpGet]
        public ActionResult Authorise([ModelBinder(typeof(ValueListModelBinder<long>))] ICollection<long> id)
        {
            // A null or empty id list sends the user back to Index instead of rendering an empty
            // confirmation page.
            if (id != null && id.Count > 0)
            {
                // Duplicates are removed here so that an id sent twice produces only one
                // confirmation row.
                var viewModel = ConstructAuthoriseTimesheetsViewModel(id.Distinct());
                return View(AuthoriseAction, viewModel);
            }
            return RedirectToAction(IndexAction, ControllerName);
        }

        /// <summary>
        /// controller method to process the form data to authorise timesheets.
        /// </summary>
        /// <param name="formData">Form collection passed to a Controller from a form that was
        /// submitted via an Http-Post.</param>
        /// <returns>Returns a view with results of operation(s).</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [ValidateInput(false)]
        public ActionResult Authorise(FormCollection formData)
        {
            // The POST rebuilds the view model purely from the submitted form, so only what the
            // confirmation page posted back is authorised, not a fresh query by id.
            var viewModel = ConstructAuthoriseTimesheetsViewModel(formData);
            Dictionary<string, System.Collections.Specialized.NameValueCollection> errors = null;

            if (ModelState.IsValid)
            {
                try
                {
                    // The whole form is passed on alongside the timesheet list, so any extra
                    // fields posted by the page reach the repository.
                    TimesheetsRepository.AuthoriseTimesheets(viewModel.ToTimesheetList(), formData);
                }
                catch (BatchRuleException brEx)
                {
                    // A BatchRuleException is treated as partial failure: its per-item errors go
                    // into the results model instead of propagating, and the redirect to the
                    // results page still happens.
                    errors = brEx.Errors;
                }

                var resultsViewModel = new AuthoriseResultsTimesheetsViewModel(viewModel, errors);

                // The results model travels through TempData so the POST can end in a redirect;
                // TempData survives only to the next request, so AuthoriseResults sees it once.
                TempData[AuthoriseResultsModelTempData] = resultsViewModel;

                return RedirectToAction(AuthoriseResultsAction, ControllerName);
            }

            // Unlike Reject, an invalid authorise post does not redisplay the form; it returns to
            // Index.
            return RedirectToAction(IndexAction, ControllerName);
        }

        /// <summary>
        /// Action that outputs the results of the authorisation process.
        /// </summary>
        /// <returns>
        /// Returns a view with results.
        /// </returns>
        [HttpGet]
        public ActionResult AuthoriseResults()
        {
            // A missing or already consumed TempData entry, such as after a refresh, gives null
            // and falls through to the Index redirect.
            var viewModel = TempData[AuthoriseResultsModelTempData] as AuthoriseResultsTimesheetsViewModel;

            if (viewModel != null)
            {
                // The results view is shown only when something failed; a full success is reported
                // as a message on the Index page instead.
                if (viewModel.FailedTimesheets.Count > 0)
                {
                    return View(AuthoriseResultsAction, viewModel);
                }

                LastActionResultMessage = viewModel.FormatSuccessMessage();
            }

            return RedirectToAction(IndexAction, ControllerName);
        }

        #endregion

        #region Reject

        /// <summary>
        /// Invokes the reject.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeReject([ModelBinder(typeof(ValueListModelBinder<long>))] ICollection<long> id)
        {
            return Reject(id);
        }

        /// <summary>
        /// Action to display a page asking for a rejection reason and displaying the timesheet
        /// list to be rejected.
        /// </summary>
        /// <param name="id">Timesheets IDs.</param>
        /// <returns>Returns a view with timesheet info.</returns>
        [HttpGet]
        public ActionResult Reject([ModelBinder(typeof(ValueListModelBinder<long>))] ICollection<long> id)
        {
            if (id != null && id.Count > 0)
            {
                var viewModel = ConstructRejectTimesheetsViewModel(id.Distinct());
                return View(RejectAction, viewModel);
            }
            return RedirectToAction(IndexAction, ControllerName);
        }

        /// <summary>
        /// controller method to process the form data to reject timesheets.
        /// </summary>
        /// <param name="formData">Form collection passed to a Controller from a form that was
        /// submitted via an Http-Post.</param>
        /// <returns>Returns a view with results of operation(s).</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [ValidateInput(false)]
        public ActionResult Reject(FormCollection formData)
        {
            var viewModel = ConstructRejectTimesheetsViewModel(formData);
            Dictionary<string, System.Collections.Specialized.NameValueCollection> errors = null;

            if (ModelState.IsValid)
            {
                try
                {

                    TimesheetsRepository.RejectTimesheets(viewModel.ToTimesheetList(), viewModel.Reason, formData);
                }
                catch (BatchRuleException brEx)
                {
                    errors = brEx.Errors;
                }

                var resultsViewModel = new RejectResultsTimesheetsViewModel(viewModel, errors);

                TempData[RejectResultsModelTempData] = resultsViewModel;
                
                return RedirectToAction(RejectResultsAction, ControllerName);
            }

            // An invalid reject post redisplays the Reject view with the submitted model, so
            // validation messages, for example on the reason, can be shown.
            return View(RejectAction, viewModel);
        }

        /// <summary>
        /// Action that outputs the results of the rejection process.
        /// </summary>
        /// <returns>
        /// Returns a view with results.
        /// </returns>
        [HttpGet]
        public ActionResult RejectResults()
        {
            // As with authorise results, a refresh finds TempData empty and returns to Index.
            var viewModel = TempData[RejectResultsModelTempData] as RejectResultsTimesheetsViewModel;

            if (viewModel != null)
            {
                if (viewModel.FailedTimesheets.Count > 0)
                {
                    return View(RejectResultsAction, viewModel);
                }

                LastActionResultMessage = viewModel.FormatSuccessMessage();
            }

            return RedirectToAction(IndexAction, ControllerName);
        }
        #endregion

        /// <summary>
        /// Constructs the Authorise Timesheets view model. This is used on Post actions.
        /// </summary>
        /// <param name="formData">The form data.</param>
        /// <returns>Returns a view model object</returns>
        private AuthoriseTimesheetsViewModel ConstructAuthoriseTimesheetsViewModel(FormCollection formData)
        {
            var viewModel = new AuthoriseTimesheetsViewModel();
            // TryUpdateModel records binding failures in ModelState rather than throwing, which is
            // what the callers' ModelState.IsValid check reads.
            TryUpdateModel(viewModel, formData);

            return viewModel;
        }

        /// <summary>
        /// Constructs the Authorise Timesheets view model. This is used on Get actions.
        /// </summary>
        /// <param name="dirtyTimesheetIds">selected timesheets.</param>
        /// <returns>
        /// Returns an empty view model if no timesheet is selected.
        /// </returns>
        private AuthoriseTimesheetsViewModel ConstructAuthoriseTimesheetsViewModel(IEnumerable<long> dirtyTimesheetIds)
        {
            var settings = TimesheetsRepository.GetTimesheetSettings(false);

            var viewModel = new AuthoriseTimesheetsViewModel();

            var ids = new List<long>();
            // Ids of zero or less are dropped before the repository is queried.
            foreach (long t in dirtyTimesheetIds)
            {
                if (t > 0)
                {
                    ids.Add(t);
                }
            }

            var timesheets = TimesheetsRepository.GetTimesheets(ids);
            var projectItemIds = new List<long>();

            // Project item ids are collected once each, so the search repository is called a
            // single time for all timesheets rather than once per row.
            foreach (var timesheet in timesheets)
            {
                if (timesheet.ProjectItemId != null)
                {
                    if (!projectItemIds.Contains(timesheet.ProjectItemId.Value))
                    {
                        projectItemIds.Add(timesheet.ProjectItemId.Value);
                    }
                }
            }

            var projItems = SearchRepository.GetProjectItemsDetail(projectItemIds);

            foreach (var timesheet in timesheets)
            {
                // Only Entered or Submitted records are offered for authorisation; other statuses
                // returned by GetTimesheets are silently left out, so the page can list fewer rows
                // than ids requested.
                if (TimeRecordStatusEnum.Entered.Equals(timesheet.Status)
                    || TimeRecordStatusEnum.Submitted.Equals(timesheet.Status))
                {
                    ISearchProjectItemMatch projInfo = null;
                    if (timesheet.ProjectItemId != null)
                    {
                        // Project item search results are keyed by a string identity, so the
                        // numeric id is converted with ToString to match; no match leaves projInfo
                        // null.
                        projInfo = projItems.Where(s => s.UniqueIdentity == timesheet.ProjectItemId.Value.ToString()).FirstOrDefault();
                    }

                    viewModel.Timesheets.Add(new TimesheetActionConfirmViewModel(timesheet, settings, new ProjectItemLookupViewModel(projInfo)));
                }
            }

            return viewModel;
        }


        /// <summary>
        /// Constructs the reject Timesheets view model. This is used on Post actions.
        /// </summary>
        /// <param name="formData">The form data.</param>
        /// <returns>Returns a view model object</returns>
        private RejectTimesheetsViewModel ConstructRejectTimesheetsViewModel(FormCollection formData)
        {
            var viewModel = new RejectTimesheetsViewModel();
            TryUpdateModel(viewModel, formData);

            return viewModel;
        }

        /// <summary>
        /// Constructs the reject Timesheets view model. This is used on Get actions.
        /// </summary>
        /// <param name="dirtyTimesheetIds">selected timesheets.</param>
        /// <returns>
        /// Returns an empty view model if no timesheet is selected.
        /// </returns>
        private RejectTimesheetsViewModel ConstructRejectTimesheetsViewModel(IEnumerable<long> dirtyTimesheetIds)
        {
            var settings = TimesheetsRepository.GetTimesheetSettings(false);

            var viewModel = new RejectTimesheetsViewModel();

            var ids = new List<long>();
            foreach (long t in dirtyTimesheetIds)
            {
                if (t > 0)
                {
                    ids.Add(t);
                }
            }

            var timesheets = TimesheetsRepository.GetTimesheets(ids);
            var projectItemIds = new List<long>();

            foreach (var timesheet in timesheets)
            {
                if (timesheet.ProjectItemId != null)
                {

                    if (projectItemIds.Contains(timesheet.ProjectItemId.Value) == false)
                    {
                        projectItemIds.Add(timesheet.ProjectItemId.Value);

                    }

                }
            }

            var projItems = SearchRepository.GetProjectItemsDetail(projectItemIds);
            foreach (var timesheet in timesheets)
            {
                // Rejection is narrower than authorisation: only Entered records qualify, so a
                // Submitted record can be authorised here but not rejected.
                if (timesheet.Status == TimeRecordStatusEnum.Entered)
                {
                    ISearchProjectItemMatch projInfo = null;
                    if (timesheet.ProjectItemId != null)
                    {
                        projInfo = projItems.Where(s => s.UniqueIdentity == timesheet.ProjectItemId.Value.ToString()).FirstOrDefault();
                    }

                    viewModel.Timesheets.Add(new TimesheetActionConfirmViewModel(timesheet, settings, new ProjectItemLookupViewModel(projInfo)));
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Controller action to return and injected content view.
        /// </summary>
        /// <param name="layoutPart">The layout part the view should be injected into.</param>
        /// <param name="parentValue">The parent field value from the layout part to section within.</param>
        /// <returns>Returns a partial view result.</returns>
        [ChildActionOnly]
        public ActionResult TimesheetsInjectedContent(string layoutPart, string parentValue)
        {
            // Plug-in verbs are discovered through the import provider on each call and filtered
            // to those targeting the requested layout part; parentValue is passed through
            // untouched for the partial view to use.
            var injections = BaseMvcApplication.ImportProvider.FetchMany<IActionVerb, IActionVerbMetadata>().Where(l => MatchInjectedContent(l.Value, l.Metadata, layoutPart)).Select(l => l.Value);

            ViewData["injections"] = injections;
            ViewData["parentValue"] = parentValue;

            return PartialView(TimesheetsInjectedContentAction);
        }

        /// <summary>
        /// Determines if an <see cref="IActionVerb"/> is able to be displayed inside the specified layout part.
        /// </summary>
        /// <param name="verb">Action verb instance.</param>
        /// <param name="metadata">Action verb meta data.</param>
        /// <param name="layoutPart">Name of the layout part.</param>
        /// <returns>Boolean answer.</returns>
        private bool MatchInjectedContent(IActionVerb verb, IActionVerbMetadata metadata, string layoutPart)
        {
            // A verb matches only when its category is the injected-content key and its Parent
            // names this layout part, both compared case-insensitively; a verb with an empty
            // Parent never matches.
            return metadata.Category.Equals(InjectedActionAttribute.Key, System.StringComparison.InvariantCultureIgnoreCase) && !string.IsNullOrEmpty(verb.Parent) && verb.Parent.Equals(layoutPart, System.StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
