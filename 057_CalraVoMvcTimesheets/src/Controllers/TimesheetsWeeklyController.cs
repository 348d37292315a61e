/*
 * Serves the weekly timesheet pages: adding a week of entries, viewing and editing existing
 * timesheets, and injecting plug-in content into layouts. Each page builds a
 * WeeklyTimesheetViewModel through one of the ConstructWeeklyTimesheetViewModel overloads, which
 * read settings from the timesheets repository and project details from the search repository. A
 * posted form is bound onto a fresh model, validated and saved through the repository. It then
 * redirects to Results, which reads the outcome from TempData, sets the success message and
 * redirects to Index, itself a redirect to the WTE Timesheets page. Rule failures are copied into
 * ModelState and the same form is shown again.
 */
using System.ComponentModel.Composition;
using System.Web.Mvc;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;
using CalraVo.Mvc.Timesheets.ViewModels;
using Sage.Client.Common;
using CalraVo.Mvc.Controllers;
using Sage.Client.Core.Web.Attributes;
using System;
using System.Linq;
using System.Collections.Generic;
using CalraVo.Mvc.Common.ViewModels;
using Sage.Client.Common.Extensions;

namespace CalraVo.Mvc.Timesheets.Controllers
{
    /// <summary>
    /// NonShared makes MEF create a new controller for each import rather than one shared instance,
    /// so the repository properties belong to that instance alone.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [DiscoverableController("TimesheetsWeekly")]
    public class TimesheetsWeeklyController : BaseController
    {
        /// <summary>
        /// The name of this controller (used in route generation etc).
        /// </summary>
        public const string ControllerName = "TimesheetsWeekly";

        
        /// <summary>
        /// These are the action names passed to View and RedirectToAction, and each view is
        /// rendered under the same name as its action.
        /// </summary>
        public const string IndexAction = "Index";
        public const string DetailAction = "Detail";
        public const string AddAction = "Add";
        public const string ResultsAction = "Results";
        /// <summary>
        /// This is the TempData key under which Add and Edit hand the ResultsTimesheetsViewModel to
        /// Results across the redirect.
        /// </summary>
        public const string ResultsModelTempData = "ResultsModel";
        public const string EditAction = "Edit";
        public const string TimesheetsInjectedContentAction = "TimesheetsInjectedContent";

        private ITimesheetsRepository TimesheetsRepository { get; set; }
        private ISearchRepository SearchRepository { get; set; }

        /// <summary>
        /// MEF supplies both repositories when it creates the controller.
        /// </summary>
        [ImportingConstructor]
        public TimesheetsWeeklyController(ITimesheetsRepository timesheetsRepository, ISearchRepository searchRepository)
        {
            TimesheetsRepository = timesheetsRepository;
            SearchRepository = searchRepository;
        }

        [AlwaysAuthorized]
        public ActionResult Index()
        {
            // The index page lives on another controller, so every redirect to Index in this
            // controller ends at the WTE Timesheets action. That includes the redirects from
            // Results, Detail and Edit.
            return RedirectToAction("Timesheets", "WTE");
        }

        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult InvokeAdd(int? weekOffset, long? projectItemCode, string charge, string cost, string pay)
        {
            // Both verbs go to the GET overload, so even a POST here renders the blank Add form
            // and never runs the save path.
            return Add(weekOffset,projectItemCode, charge, cost, pay);
        }

        [HttpGet]
        public ActionResult Add(int? weekOffset, long? projectItemCode, string charge, string cost, string pay)
        {
            // weekOffset counts whole weeks from today: -1 gives the date 7 days ago and 2 the
            // date 14 days ahead, while null keeps today.
            DateTime dayInWeek = DateTime.Today;
            if(weekOffset != null)
            {
                dayInWeek = DateTime.Today.AddDays(weekOffset.Value*7);
            }
                        
            var model = ConstructWeeklyTimesheetViewModel(dayInWeek, projectItemCode, charge, cost, pay);
            return View(AddAction, model);
        }

        [ValidateAntiForgeryToken]
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult Add(TimesheetAction action, FormCollection formData)
        {
            // The model starts from today's week and is overwritten by the posted values. Binding
            // failures land in ModelState, which matters only for Submit.
            var model = ConstructWeeklyTimesheetViewModel(formData);

            try
            {
                // IsValidForCreate throws a RuleException when every hourly entry is zero, so that
                // case reaches the catch below and the form is shown again.
                if (IsValidForCreate(model, action))
                {
                    var timesheetsToAdd = model.ToNonZeroTimesheetList(action);
                    if (timesheetsToAdd.Count > 0)
                    {
                        TimesheetsRepository.CreateNewWeeklyTimesheet(timesheetsToAdd, formData);    
                    }
                    
                    // The results model lists only the non-zero timesheets, which matches what was
                    // sent to the repository.
                    var resultsModel = new ResultsTimesheetsViewModel(action, model.ToNonZeroTimesheets(), model.Common.ProjectItem);
                    TempData[ResultsModelTempData] = resultsModel;
                    // Redirecting after a successful post means a browser refresh does not post
                    // the week a second time.
                    return RedirectToAction(ResultsAction, ControllerName);
                }
            }
            catch (RuleException ruleException)
            {
                HandleRuleException(ruleException);
            }

            // This is reached when validation fails or a RuleException was caught, and the posted
            // model is shown again with its ModelState errors.
            return View(AddAction, model);
        }

        [HttpGet]
        public ActionResult Results()
        {
            // TempData keeps the value only until it is read, so a direct visit or a refresh finds
            // null and sets no message.
            var resultsModel = TempData[ResultsModelTempData] as ResultsTimesheetsViewModel;

            if (resultsModel != null)
            {
                LastActionResultMessage = resultsModel.FormatSuccessMessage();
            }
            return RedirectToAction(IndexAction, ControllerName);
        }

        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult InvokeDetail(ICollection<long> id)
        {
            return Detail(id);
        }

        [HttpGet]
        public ActionResult Detail(ICollection<long> id)
        {
            // A missing or empty id list has nothing to show, so the user is sent to Index.
            if (id != null && id.Count > 0)
            {
                // Duplicate ids are removed here, and non-positive ids are dropped during model
                // construction.
                var model = ConstructWeeklyTimesheetViewModel(id.Distinct());
                return View(DetailAction, model);
            }
            return RedirectToAction(IndexAction, ControllerName);
        }

        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult InvokeEdit(ICollection<long> id)
        {
            return Edit(id);
        }

        [HttpGet]
        public ActionResult Edit(ICollection<long> id)
        {
            if (id != null && id.Count > 0)
            {
                var model = ConstructWeeklyTimesheetViewModel(id.Distinct());
                return View(EditAction, model);
            }

            return RedirectToAction(IndexAction, ControllerName);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [ValidateInput(false)]
        public ActionResult Edit(TimesheetAction action, FormCollection formData)
        {
            var model = ConstructWeeklyTimesheetViewModel(formData);
            try
            {
                if (IsValidForAmend(model, action))
                {
                    // Unlike Add, every row goes to the repository, zero-hour rows included.
                    // FormCollection is a NameValueCollection, so the cast only changes the static
                    // type.
                    TimesheetsRepository.UpdateWeeklyTimesheet(model.ToTimesheetList(action), (System.Collections.Specialized.NameValueCollection)formData);

                    var resultsModel = new ResultsTimesheetsViewModel(action, model.ToTimesheetList(), model.Common.ProjectItem);
                    TempData[ResultsModelTempData] = resultsModel;
                    return RedirectToAction(ResultsAction, ControllerName);
                }
            }
            catch (BatchRuleException batchRuleException)
            {
                // A batch failure is flattened into one RuleException and copied straight into
                // ModelState. This bypasses HandleRuleException and its StartDate handling.
                RuleException flatRuleException = new RuleException(batchRuleException);
                this.CopyToModelState(flatRuleException);
            }
            catch (RuleException ruleException)
            {
                HandleRuleException(ruleException);
            }
            return View(EditAction, model);
        }

        #region Form Construction

        /// <summary>
        /// Every model starts here for the week containing dayInWeek, with the settings read fresh
        /// from the repository on each call.
        /// </summary>
        private WeeklyTimesheetViewModel ConstructWeeklyTimesheetViewModel(DateTime dayInWeek)
        {
            var settings = TimesheetsRepository.GetTimesheetSettings();
            var model = new WeeklyTimesheetViewModel(dayInWeek, settings);
            return model;
        }

        private WeeklyTimesheetViewModel ConstructWeeklyTimesheetViewModel(DateTime dayInWeek, long? projectItemId, string charge, string cost, string pay)
        {
            var model = ConstructWeeklyTimesheetViewModel(dayInWeek);

            if (projectItemId != null)
            {
                var projectIdsQuery = new List<long>();
                ISearchProjectItemMatch projectItem = null;

                projectIdsQuery.Add(projectItemId.Value);
                // The lookup sends the single id. Unless exactly one match comes back, projectItem
                // stays null and the lookup view model is built from null.
                var lookedUpItems = SearchRepository.GetProjectItemsDetail(projectIdsQuery);
                if (lookedUpItems.Count() == 1)
                {
                    projectItem = lookedUpItems.First();
                }

                // Setup timesheet view model
                model.Common.ProjectItemId = projectItemId.Value;
                model.Common.ProjectItem = new ProjectItemLookupViewModel(projectItem);
            }

            // The rates are selected from the query strings whether or not a project item was
            // given.
            model.Common.ChargeRates.SelectRate(charge);
            model.Common.CostRates.SelectRate(cost);
            model.Common.PayRates.SelectRate(pay);

            return model;
        }

        private WeeklyTimesheetViewModel ConstructWeeklyTimesheetViewModel(FormCollection formData)
        {
            var model = ConstructWeeklyTimesheetViewModel(DateTime.Today);
            TryUpdateModel(model, formData);
            return model;
        }

        private WeeklyTimesheetViewModel ConstructWeeklyTimesheetViewModel(IEnumerable<long> dirtyTimesheetIds)
        {
            // get a list of timesheets that we were passed
            var idsToGetTimesheetsFor = new List<long>();
            // Only positive ids are fetched: the ids 5, 0 and -2 become just 5.
            foreach (var id in dirtyTimesheetIds)
            {
                if (id > 0)
                {
                    idsToGetTimesheetsFor.Add(id);
                }
            }

            var timesheets = TimesheetsRepository.GetTimesheets(idsToGetTimesheetsFor);

            long? timesheetProjectItemId = null;
            // The project item comes from the first fetched timesheet that has one, and the
            // project items of the rest are not checked.
            foreach (var timesheet in timesheets)
            {
                if (timesheet.ProjectItemId != null)
                {
                    timesheetProjectItemId = timesheet.ProjectItemId.Value;
                    break;
                }
            }

            var settings = TimesheetsRepository.GetTimesheetSettings();

            ProjectItemLookupViewModel projectItemLookup = null;
            if (timesheetProjectItemId != null)
            {
                var projectIdsQuery = new List<long>();
                ISearchProjectItemMatch projectItem = null;

                projectIdsQuery.Add(timesheetProjectItemId.Value);
                var lookedUpItems = SearchRepository.GetProjectItemsDetail(projectIdsQuery);
                if (lookedUpItems.Count() == 1)
                {
                    projectItem = lookedUpItems.First();
                }

                // Create ProjectItem for weekly timesheet
                projectItemLookup = new ProjectItemLookupViewModel(projectItem);
            }

            // projectItemLookup stays null when no fetched timesheet carries a project item.
            return new WeeklyTimesheetViewModel(timesheets.ToList(), settings, projectItemLookup);
        }

        #endregion

        #region exception handling
        private bool IsValidForCreate(WeeklyTimesheetViewModel model, TimesheetAction action)
        {
            // When all entries are zero this throws instead of returning false.
            // HandleRuleException then files the message under the empty key, which makes it a
            // model-level error.
            var timesheets = model.ToNonZeroTimesheetList(action);
            if (timesheets.Count == 0)
            {
                throw new RuleException(string.Empty, "At least one hourly entry must be non-zero");
            }

            // Only Submit depends on ModelState. Save, and also Nothing, pass this check even when
            // binding errors were recorded.
            if (action == TimesheetAction.Submit)
            {
                return IsValidForSubmit(model);
            }

            return IsValidForSave(model);
        }

        private bool IsValidForAmend(WeeklyTimesheetViewModel model, TimesheetAction action)
        {
            if (action == TimesheetAction.Submit)
            {
                return IsValidForSubmit(model);
            }

            return IsValidForSave(model);
        }

        private bool IsValidForSubmit(WeeklyTimesheetViewModel model)
        {
            // nothing required for the model client side validation
            return ModelState.IsValid;
        }

        private bool IsValidForSave(WeeklyTimesheetViewModel model)
        {
            // nothing required for the model client side validation
            return true;
        }

        /// <summary>
        /// Each rule error is copied into ModelState under its own key. StartDate errors, matched
        /// ignoring case, become model-level errors, and the break keeps only the first StartDate
        /// message. For example, two StartDate messages and one Hours message give one model-level
        /// error and one Hours error.
        /// </summary>
        private void HandleRuleException(RuleException ruleException)
        {
            foreach (string ruleKey in ruleException.Errors)
            {
                foreach (var message in ruleException.Errors.GetValues(ruleKey))
                {
                    if (ruleKey.Equals("StartDate", StringComparison.InvariantCultureIgnoreCase))
                    {
                        ModelState.AddModelError(string.Empty, message);
                        break;
                    }

                    ModelState.AddModelError(ruleKey, message);
                }
            }
        }

        #endregion

        #region Injected content

        [ChildActionOnly]
        public ActionResult TimesheetsInjectedContent(string layoutPart, string parentValue)
        {
            // This enumerates every exported IActionVerb and keeps those whose metadata Category
            // equals InjectedActionAttribute.Key and whose Parent equals layoutPart, both ignoring
            // case. Where and Select are deferred, so the filter runs only when the partial view
            // enumerates ViewData["injections"].
            var injections =
                    BaseMvcApplication.ImportProvider.FetchMany<IActionVerb, IActionVerbMetadata>()
                            .Where(l => MatchInjectedContent(l.Value, l.Metadata, layoutPart))
                            .Select(al => al.Value);

            ViewData["injections"] = injections;
            ViewData["parentValue"] = parentValue;
            return PartialView(TimesheetsInjectedContentAction);
        }

        /// <summary>
        /// A verb with a null or empty Parent never matches, not even an empty layoutPart.
        /// </summary>
        private bool MatchInjectedContent(IActionVerb verb, IActionVerbMetadata metadata, string layoutPart)
        {
            // check the category from the metadata
            return (metadata.Category.Equals(InjectedActionAttribute.Key, StringComparison.InvariantCultureIgnoreCase)
                // and the Parent from the contract needs to be populated and compatible with the LayoutPart
                && !string.IsNullOrEmpty(verb.Parent)
                && verb.Parent.Equals(layoutPart, StringComparison.InvariantCultureIgnoreCase));
        }

        #endregion
    }
}
