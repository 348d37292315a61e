using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Collections.Specialized;
using System.Linq;
using System.Web.Mvc;

using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Common;
using Sage.Client.Core.Web.Contracts;
using Sage.Client.Core.Web.Validators.Attributes;
using CalraVo.Mvc.Common.ViewModels;
using CalraVo.Mvc.Controllers;
using CalraVo.Mvc.Timesheets.ActionFilters;
using CalraVo.Mvc.Timesheets.ViewModels;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Mvc.Timesheets.Controllers
{
    /// <summary>
    ///     Timesheets Controller for managing Daily Timesheets
    /// </summary>
    [DiscoverableController(ControllerName)]
    [TimesheetsAccess]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class TimesheetsDailyController : BaseController
    {
        public const string ControllerName = "TimesheetsDaily";
        public const string IndexAction = "Index";
        public const string DetailAction = "Detail";
        public const string AddAction = "Add";
        public const string ResultsAction = "Results";
        public const string ResultsModelTempData = "ResultsModel";

        public const string EditAction = "Edit";

        public const string SubmitAction = "Submit";
        public const string SubmitResultsAction = "SubmitResults";
        public const string SubmitResultsModelTempData = "SubmitResultsModel";
        public const string DeleteAction = "Delete";
        public const string DeleteResultsAction = "DeleteResults";
        public const string DeleteResultsModelTempData = "DeleteResultsModel";
        public const string PrintAction = "Print";

        public const string TimesheetEntryDisabledAction = "TimesheetEntryDisabled";

        /// <summary>
        /// Injection part for customisable layout
        /// </summary>
        public const string TimesheetsInjectedContentAction = "TimesheetsInjectedContent";

        /// <summary>
        ///     Private TimesheetsRepository instance paired up with the controller instance to access timesheets logic
        /// </summary>
        private ITimesheetsRepository TimesheetsRepository { get; set; }

        private ISearchRepository SearchRepository { get; set; }

        /// <summary>
        ///  Importing constructor, need this for instantiating the TimesheetsDailyController instance
        /// </summary>
        [ImportingConstructor]
        public TimesheetsDailyController(ITimesheetsRepository timesheetsRepository, ISearchRepository searchRepository)
            : base()
        {
            TimesheetsRepository = timesheetsRepository;
            SearchRepository = searchRepository;
        }

        /// <summary>
        /// Index Action - just forwarding the request to the timesheets list.
        /// </summary>
        [AlwaysAuthorized]
        public ActionResult Index()
        {
            return RedirectToAction("Timesheets", "WTE");
        }

        /// <summary>
        /// Invokes Add so that we can use the form collection to call this
        /// when the "Add" button is hit on the Timesheets listview page
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeAdd()
        {
            return Add();
        }

        /// <summary>
        /// Add Action
        /// </summary>
        [HttpGet]
        public ActionResult Add()
        {
            // The empty model is kept if loading the settings throws a RuleException, so the view
            // still renders with the error shown.
            DailyTimesheetViewModel model = new DailyTimesheetViewModel();
            try
            {
                ITimesheetSettings timesheetSettings = TimesheetsRepository.GetTimesheetSettings(false);

                // Instance the view data model from the timesheet settings
                model = new DailyTimesheetViewModel(timesheetSettings);
            }
            catch (RuleException re)
            {
                this.CopyToModelState(re);
            }

            return View(AddAction, model);
        }

        /// <summary>
        /// Add Action, POST Save Timesheet
        /// </summary>
        /// <param name="action">An enumeration indicating if the request is to submit or save the timesheet</param>
        /// <param name="formData">The POSTed form data</param>
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(TimesheetAction action, FormCollection formData)
        {
            var model = ConstructDailyTimesheetViewModel(formData);

            try
            {
                if (IsValidForCreate(model, action))
                {
                    // The raw form data is passed on together with the timesheet. Any
                    // RuleException thrown from here is caught below and the form is shown again.
                    TimesheetsRepository.CreateNewSingleTimesheet(model.ToTimesheet(action), formData);

                    ResultsTimesheetsViewModel results = new ResultsTimesheetsViewModel(action, model);
                    // The results model travels through TempData across the redirect and is read
                    // once in Results. This is the post-redirect-get pattern, which stops a
                    // browser refresh from posting the form again.
                    TempData[ResultsModelTempData] = results;
                    return RedirectToAction(ResultsAction, ControllerName);
                }
            }
            catch (RuleException ruleExp)
            {
                // Copy RuleExceptions to ModelState for display on form and return to form with data
                foreach (string key in ruleExp.Errors)
                {
                    foreach (string errorDescription in ruleExp.Errors.GetValues(key))
                    {
                        // Each error key is mapped through PrefixForModelState so that the message
                        // attaches to the matching form field.
                        ModelState.AddModelError(DailyTimesheetViewModel.PrefixForModelState(key), errorDescription);
                    }
                }
            }

            // If you've reached here there was a validation error so just let the POSTed
            // view data contain the model to re-initialize the form with as data bindings
            // are assumed to be taken care of.
            return View(AddAction, model);

        }

        /// <summary>
        /// Results Action
        /// </summary>
        [HttpGet]
        public ActionResult Results()
        {
            ResultsTimesheetsViewModel results =
                            TempData[ResultsModelTempData] as ResultsTimesheetsViewModel;
            // TempData is empty when this page is opened directly or refreshed. In that case it
            // redirects with no message.
            if (results != null)
            {
                LastActionResultMessage = results.FormatSuccessMessage();
            }
            return RedirectToAction(IndexAction, ControllerName);
        }

        /// <summary>
        /// Invokes Detail so that we can pass the id from the form collection instead of the standard way default (request.querystring)
        /// mvc will look for the parameter in jquery.location.hash, routing. formcollection and request querystring. In that order.
        /// Additionally we can also pass the timesheetid from the link provided
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeDetail(long? id)
        {
            return Detail(id);
        }


        public ActionResult Detail(long? id)
        {
            if (id != null)
            {
                var model = ConstructDailyTimesheetViewModel(id);
                return View(DetailAction, model);
            }

            return RedirectToAction(IndexAction, ControllerName);
        }

        /// <summary>
        /// Invokes Edit so that we can pass the id from the form collection instead of the standard way default (request.querystring)
        /// mvc will look for the parameter in jquery.location.hash, routing. formcollection and request querystring. In that order.
        /// Additionally we can also pass the timesheetid from the link provided
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeEdit(long? id)
        {
            return Edit(id);
        }

        /// <summary>
        /// Edit Action
        /// </summary>
        [HttpGet]
        public ActionResult Edit(long? id)
        {
            if (id != null)
            {
                var model = ConstructDailyTimesheetViewModel(id);

                return View(EditAction, model);
            }

            return RedirectToAction(IndexAction, ControllerName);
        }


        /// <summary>
        /// Edit Action, POST Amend Timesheet
        /// </summary>
        /// <param name="action">An enumeration indicating if the request is to submit or save the timesheet</param>
        /// <param name="formData">The POSTed form data</param>
        [ValidateInput(false)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(TimesheetAction action, FormCollection formData)
        {
            var model = ConstructDailyTimesheetViewModel(formData);

            try
            {
                if (IsValidForAmend(model, action))
                {
                    TimesheetsRepository.UpdateSingleTimesheet(model.ToTimesheet(action), formData);

                    ResultsTimesheetsViewModel results = new ResultsTimesheetsViewModel(action, model);
                    // The results model travels through TempData across the redirect and is read
                    // once in Results. This is the post-redirect-get pattern, which stops a
                    // browser refresh from posting the form again.
                    TempData[ResultsModelTempData] = results;
                    return RedirectToAction(ResultsAction, ControllerName);
                }
            }
            catch (RuleException ruleExp)
            {
                // Copy RuleExceptions to ModelState for display on form and return to form with data
                foreach (string key in ruleExp.Errors)
                {
                    foreach (string errorDescription in ruleExp.Errors.GetValues(key))
                    {
                        // Each error key is mapped through PrefixForModelState so that the message
                        // attaches to the matching form field.
                        ModelState.AddModelError(DailyTimesheetViewModel.PrefixForModelState(key), errorDescription);
                    }
                }
            }

            // If you've reached here there was a validation error so just let the POSTed
            // view data contain the model to re-initialize the form with as data bindings
            // are assumed to be taken care of.
            return View(EditAction, model);
        }
        #region SubmitActions

        /// <summary>
        /// Invokes Submit so that we can pass the id collection from the form collection instead of the standard way default (request.querystring)
        /// mvc will look for the parameter in jquery.location.hash, routing. formcollection and request querystring. In that order.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeSubmit(ICollection<long> id)
        {
            return Submit(id);
        }

        /// <summary>
        /// Submit Action.
        /// </summary>
        /// <param name="id">Collection of ids to submit</param>
        [HttpGet]
        public ActionResult Submit(ICollection<long> id)
        {
            //
            // Since this form is reached via Ajax, it is likely that the id collection may contain duplicate values,
            // which we don't want to return to the view (we don't want to submit the same timesheet twice).
            //
            if ((id != null) && (id.Count > 0))
            {
                // Distinct removes ids that were repeated by the Ajax caller, so no timesheet
                // appears twice.
                var model = ConstructSubmitTimesheetsViewModel(id.Distinct());
                return View(SubmitAction, model);
            }

            return RedirectToAction(IndexAction, ControllerName);
        }

        /// <summary>
        /// Submit Action Post: POST survival for in-memory Timesheets
        /// </summary>
        /// <param name="formData">The POSTed form data</param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [ValidateInput(false)]
        public ActionResult Submit(FormCollection formData)
        {
            var model = ConstructSubmitTimesheetsViewModel(formData);

            // Null means nothing failed. It is replaced only when the repository throws a
            // BatchRuleException, which carries the errors keyed per timesheet.
            Dictionary<string, NameValueCollection> failedTimesheets = null;

            if (ModelState.IsValid)
            {
                try
                {
                    TimesheetsRepository.SubmitTimesheets(model.ToTimesheetList(), formData);
                }
                catch (BatchRuleException rue)
                {
                    // A batch failure does not stop the redirect. The results page lists the
                    // failed timesheets alongside the ones that succeeded.
                    failedTimesheets = rue.Errors;
                }

                SubmitResultsTimesheetsViewModel results = new SubmitResultsTimesheetsViewModel(model, failedTimesheets);
                TempData[SubmitResultsModelTempData] = results;
                return RedirectToAction(SubmitResultsAction, ControllerName);

            }

            //
            // Fall back position.  If ModelState were invalid, then something is badly wrong
            // and we cant recover from indeterminate POst data (wont know which ids to use to
            // reconstruct the view).  Just fall out to Timesheets list.
            //
            
            return RedirectToAction(IndexAction, ControllerName);
        }


        /// <summary>
        /// Results Action
        /// </summary>
        [HttpGet]
        public ActionResult SubmitResults()
        {
            SubmitResultsTimesheetsViewModel results =
                            TempData[SubmitResultsModelTempData] as SubmitResultsTimesheetsViewModel;
            if (results != null)
            {
                // The results view is shown only when something failed. A fully successful batch
                // shows a message on the list page instead.
                if (results.FailedTimesheets.Count > 0)
                {
                    return View(SubmitResultsAction, results);
                }
                else
                {
                    LastActionResultMessage = results.FormatSuccessMessage();
                }
            }
            return RedirectToAction(IndexAction, ControllerName);
        }

        #endregion

        #region DeleteActions

        /// <summary>
        /// Invokes Delete so that we can pass the id collection from the form collection instead of the standard way default (request.querystring)
        /// mvc will look for the parameter in jquery.location.hash, routing. formcollection and request querystring. In that order.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeDelete(ICollection<long> id)
        {
            return Delete(id);
        }

        /// <summary>
        /// Delete Action.
        /// </summary>
        /// <param name="id">Collection of ids to delete</param>
        [HttpGet]
        public ActionResult Delete(ICollection<long> id)
        {
            //
            // Since this form is reached via Ajax, it is likely that the id collection may contain duplicate values,
            // which we don't want to return to the view (we don't want to Delete the same timesheet twice).
            //
            if ((id != null) && (id.Count > 0))
            {
                // Distinct removes ids that were repeated by the Ajax caller, so no timesheet
                // appears twice.
                var model = ConstructDeleteTimesheetsViewModel(id.Distinct());
                return View(DeleteAction, model);
            }

            return RedirectToAction(IndexAction, ControllerName);
        }

        /// <summary>
        /// Delete Action Post: POST survival for in-memory Timesheets
        /// </summary>
        /// <param name="formData">The POSTed form data</param>
        [ValidateAntiForgeryToken]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult Delete(FormCollection formData)
        {
            var model = ConstructDeleteTimesheetsViewModel(formData);


            // Null means nothing failed. It is replaced only when the repository throws a
            // BatchRuleException, which carries the errors keyed per timesheet.
            Dictionary<string, NameValueCollection> failedTimesheets = null;

            if (ModelState.IsValid)
            {
                try
                {
                    TimesheetsRepository.DeleteTimesheets(model.ToTimesheetList(), formData);
                }
                catch (BatchRuleException rue)
                {
                    // A batch failure does not stop the redirect. The results page lists the
                    // failed timesheets alongside the ones that succeeded.
                    failedTimesheets = rue.Errors;
                }

                DeleteResultsTimesheetsViewModel results = new DeleteResultsTimesheetsViewModel(model, failedTimesheets);
                TempData[DeleteResultsModelTempData] = results;
                return RedirectToAction(DeleteResultsAction, ControllerName);

            }

            //
            // Fall back position.  If ModelState were invalid, then something is badly wrong
            // and we cant recover from indeterminate POst data (wont know which ids to use to
            // reconstruct the view).  Just fall out to Timesheets list.
            //
            return RedirectToAction(IndexAction, ControllerName);
        }

        /// <summary>
        /// Results Action - success and failed timesheets for deletion.
        /// </summary>
        [HttpGet]
        public ActionResult DeleteResults()
        {
            DeleteResultsTimesheetsViewModel results =
                            TempData[DeleteResultsModelTempData] as DeleteResultsTimesheetsViewModel;
            if (results != null)
            {
                // The results view is shown only when something failed. A fully successful batch
                // shows a message on the list page instead.
                if (results.FailedTimesheets.Count > 0)
                {
                    return View(DeleteResultsAction, results);
                }
                else
                {
                    LastActionResultMessage = results.FormatSuccessMessage();
                }
            }
            return RedirectToAction(IndexAction, ControllerName);
        }

        #endregion

        #region Print

        /// <summary>
        /// Print Action
        /// </summary>
        /// <param name="id">Collection of timesheet detail ids to return in the report</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Print(ICollection<long> id)
        {
            PrintResultViewModel model = null;
            try
            {
                // Any exception, whatever its type, is turned into an error view that shows the
                // exception message. When the report is null, the Print view is rendered with a
                // null model.
                System.IO.Stream report = TimesheetsRepository.RunTimesheetReport(id);
                if (report != null)
                {
                    return File(report, "application/pdf");
                }
            }
            catch (Exception ex)
            {
                model = new PrintResultViewModel(ex.Message);
            }

            return View(PrintAction, model);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The model is built from the current settings first, and only then are the posted values
        /// bound over it. Binding errors go into ModelState and are later read by IsValidForSubmit.
        /// </summary>
        private DailyTimesheetViewModel ConstructDailyTimesheetViewModel(FormCollection formData)
        {
            ITimesheetSettings timesheetSettings = TimesheetsRepository.GetTimesheetSettings(false);

            DailyTimesheetViewModel model = new DailyTimesheetViewModel(timesheetSettings);
            // TryUpdateModel does not throw on bad input. It records the failures in ModelState
            // instead.
            TryUpdateModel(model, formData);

            return model;
        }

        /// <summary>
        /// This overload builds the model for the Detail and Edit views from a stored timesheet. A
        /// RuleException is copied into ModelState and the empty model is returned. It does not
        /// propagate.
        /// </summary>
        private DailyTimesheetViewModel ConstructDailyTimesheetViewModel(long? id)
        {
            var model = new DailyTimesheetViewModel();
            if (id != null)
            {
                try
                {
                    ITimesheetSettings timesheetSettings = TimesheetsRepository.GetTimesheetSettings(false);
                    ITimesheet timesheet = TimesheetsRepository.GetSingleTimesheet((long)id);

                    // When the repository returns no timesheet, the empty model created at the
                    // start is returned. No error is added to ModelState in that case.
                    if (timesheet != null)
                    {
                        ProjectItemLookupViewModel projectViewModel = null;
                        if (timesheet.ProjectItemId != null)
                        {
                            List<long> idList = new List<long>();
                            ISearchProjectItemMatch LookupItem = null;
                            idList.Add((long)timesheet.ProjectItemId);
                            IEnumerable<ISearchProjectItemMatch> lookupItems = SearchRepository.GetProjectItemsDetail(idList);
                            // The lookup is used only when exactly one match comes back. If there
                            // are none or several, LookupItem stays null and the project view
                            // model is built from null.
                            if (lookupItems.Count() == 1)
                            {
                                LookupItem = lookupItems.First();
                            }                                                   
                            projectViewModel = new ProjectItemLookupViewModel(LookupItem);
                        }

                        model = new DailyTimesheetViewModel(
                                    timesheet,
                                    timesheetSettings,
                                    projectViewModel
                                );
                    }
                }
                catch (RuleException re)
                {
                    this.CopyToModelState(re);
                }
            }

            return model;
        }

        private SubmitTimesheetsViewModel ConstructSubmitTimesheetsViewModel(FormCollection formData)
        {
            SubmitTimesheetsViewModel model = new SubmitTimesheetsViewModel();
            TryUpdateModel(model, formData);

            return model;
        }

        private SubmitTimesheetsViewModel ConstructSubmitTimesheetsViewModel(IEnumerable<long> dirtyTimesheetIds)
        {
            ITimesheetSettings timesheetSettings = TimesheetsRepository.GetTimesheetSettings(false);
            SubmitTimesheetsViewModel model = new SubmitTimesheetsViewModel();

            List<long> idList = new List<long>();
            List<long> projectIdList = new List<long>();

            foreach (long searchId in dirtyTimesheetIds)
            {
                // Zero and negative ids are dropped before the repository call. If every id is
                // dropped, GetTimesheets receives an empty list.
                if (searchId > 0)
                {
                    idList.Add(searchId);
                }
            }

            IEnumerable<ITimesheet> timesheets = TimesheetsRepository.GetTimesheets(idList);

            foreach (ITimesheet timesheet in timesheets)
            {
                if (timesheet.ProjectItemId != null)
                {
                    // Each project item id is added only once, even when several timesheets share
                    // it, so the lookup query carries no repeats.
                    if (!projectIdList.Contains((long)timesheet.ProjectItemId))
                    {
                        projectIdList.Add((long)timesheet.ProjectItemId);
                    }
                }
            }

            // This is a single lookup for all the timesheets together rather than one call per
            // timesheet. When no timesheet has a project item, the list passed in is empty.
            IEnumerable<ISearchProjectItemMatch> lookupItems = SearchRepository.GetProjectItemsDetail(projectIdList);

            foreach (ITimesheet timesheet in timesheets)
            {
                // Only timesheets in the Unsubmitted, Submitted or WaitingApproval states reach
                // the confirmation view. Every other status is dropped without a message, so the
                // page can list fewer timesheets than were selected.
                if ((TimeRecordStatusEnum.Unsubmitted.Equals(timesheet.Status)) ||
                    (TimeRecordStatusEnum.Submitted.Equals(timesheet.Status)) ||
                    (TimeRecordStatusEnum.WaitingApproval.Equals(timesheet.Status)))
                {
                    ISearchProjectItemMatch LookupItem = null;
                    if (timesheet.ProjectItemId != null)
                    {
                        // Project item details are fetched once for the whole batch, so each
                        // timesheet finds its own entry here by matching UniqueIdentity against
                        // the id as a string. If no entry matches, the lookup stays null and the
                        // view model is built with a null item.
                        LookupItem = lookupItems.Where(s => s.UniqueIdentity == timesheet.ProjectItemId.ToString()).FirstOrDefault();
                    }

                    model.Timesheets.Add(new TimesheetActionConfirmViewModel(timesheet, timesheetSettings, new ProjectItemLookupViewModel(LookupItem)));
                }
            }

            return model;
        }

        private DeleteTimesheetsViewModel ConstructDeleteTimesheetsViewModel(FormCollection formData)
        {
            DeleteTimesheetsViewModel model = new DeleteTimesheetsViewModel();
            TryUpdateModel(model, formData);

            return model;
        }

        private DeleteTimesheetsViewModel ConstructDeleteTimesheetsViewModel(IEnumerable<long> dirtyTimesheetIds)
        {
            ITimesheetSettings timesheetSettings = TimesheetsRepository.GetTimesheetSettings(false);
            DeleteTimesheetsViewModel model = new DeleteTimesheetsViewModel();

            List<long> idList = new List<long>();
            List<long> projectIdList = new List<long>();

            foreach (long searchId in dirtyTimesheetIds)
            {
                // Zero and negative ids are dropped before the repository call. If every id is
                // dropped, GetTimesheets receives an empty list.
                if (searchId > 0)
                {
                    idList.Add(searchId);
                }
            }
                
            IEnumerable<ITimesheet> timesheets = TimesheetsRepository.GetTimesheets(idList);

            foreach (ITimesheet timesheet in timesheets)
            {
                if (timesheet.ProjectItemId != null)
                {
                    // Each project item id is added only once, even when several timesheets share
                    // it, so the lookup query carries no repeats.
                    if (!projectIdList.Contains((long)timesheet.ProjectItemId))
                    {
                        projectIdList.Add((long)timesheet.ProjectItemId);
                    }
                }
            }

            // This is a single lookup for all the timesheets together rather than one call per
            // timesheet. When no timesheet has a project item, the list passed in is empty.
            IEnumerable<ISearchProjectItemMatch> lookupItems = SearchRepository.GetProjectItemsDetail(projectIdList);

            foreach (ITimesheet timesheet in timesheets)
            {
                // Posted timesheets are left out of the delete confirmation without any message.
                // Ids the user selected can therefore drop out of the list before they are
                // confirmed.
                if (!timesheet.IsPosted)
                {
                    ISearchProjectItemMatch LookupItem = null;
                    if (timesheet.ProjectItemId != null)
                    {
                        LookupItem = lookupItems.Where(s => s.UniqueIdentity == timesheet.ProjectItemId.ToString()).FirstOrDefault();
                    }

                    model.Timesheets.Add(new TimesheetActionConfirmViewModel(timesheet, timesheetSettings, new ProjectItemLookupViewModel(LookupItem)));
                }
            }

            return model;
        }

        /// <summary>
        /// Check if the model data is valid for CREATION of a timesheet
        /// </summary>
        private bool IsValidForCreate(DailyTimesheetViewModel model, TimesheetAction action)
        {
            // Negative hours are allowed, only a value of zero is rejected
            if ((model.Timesheet.Hours.Time == TimeSpan.Zero))
            {
                throw new RuleException("Timesheet.Hours.Hours", "Hours must be non-zero");
            }

            bool isValid = false;

            switch (action)
            {
                case TimesheetAction.Submit:
                    isValid = IsValidForSubmit(model);
                    break;

                case TimesheetAction.Save:
                    isValid = IsValidForSave(model);
                    break;

                default:
                    // An action value other than Submit or Save raises a RuleException with an
                    // empty key. The catch in the POST action adds it to ModelState.
                    throw new RuleException(string.Empty, "Timesheet Action not specified in form data");
            }

            return isValid;
        }

        /// <summary>
        /// Unlike IsValidForCreate, this method has no zero-hours check, so an amended timesheet
        /// can be saved with zero hours.
        /// </summary>
        private bool IsValidForAmend(DailyTimesheetViewModel model, TimesheetAction action)
        {
            bool isValid = false;

            switch (action)
            {
                case TimesheetAction.Submit:
                    isValid = IsValidForSubmit(model);
                    break;

                case TimesheetAction.Save:
                    isValid = IsValidForSave(model);
                    break;

                default:
                    // An action value other than Submit or Save raises a RuleException with an
                    // empty key. The catch in the POST action adds it to ModelState.
                    throw new RuleException(string.Empty, "Timesheet Action not specified in form data");
            }

            return isValid;
        }

        /// <summary>
        /// Check if the model data is valid for a Submit operation
        /// </summary>
        private bool IsValidForSubmit(DailyTimesheetViewModel model)
        {
            // This relies on ModelState, which was filled by TryUpdateModel when the form was
            // bound.
            return this.ModelState.IsValid;
        }

        /// <summary>
        /// Check if the model data is valid for a Save operation
        /// </summary>
        private bool IsValidForSave(DailyTimesheetViewModel model)
        {
            // On Save, ModelState binding errors are not consulted. Only the start date range is
            // checked, and the error message text is discarded.
            string errorMessage = string.Empty;
            bool isValid =
                Sage.Client.Core.Web.Validators.DateRangeValidator.IsValidDate(
                    model.Timesheet.StartDate, out errorMessage);

            return isValid;
        }
        #endregion


        #region Injected Content Action

        /// <summary>
        /// TimesheetsInjectedContent - a common child action for injection of content into the Timesheets layout
        /// Everything that is registered as an IActionVerb with a category "injected action" will be rendered into
        /// the appropriate location within the layout.
        /// </summary>
        /// <param name="layoutPart">The layout part parameter must match the parent attribute of the ActionVerbMetadataAttribute
        /// to identify the appropriate layout part to bind the content to.</param>
        /// <param name="parentValue">The parentValue is an arbitrary value that is passed through the layout and can be forwarded on to the injected actions to act as context.</param>
        /// <returns>A partial view result where the model is an IEnumerable of IActionVerb</returns>
        [ChildActionOnly]
        public ActionResult TimesheetsInjectedContent(string layoutPart, string parentValue)
        {
            // Only verbs in the injected-action category whose Parent matches layoutPart are kept,
            // ignoring case. The query is deferred, so it runs only when the view enumerates it.
            var injections = BaseMvcApplication.ImportProvider.FetchMany<IActionVerb, IActionVerbMetadata>()
                    .Where((l) => this.MatchInjectedContent(l.Value, l.Metadata, layoutPart))
                    .Select((l) => l.Value);
            
            ViewData["injections"] = injections;
            ViewData["parentValue"] = parentValue;

            return PartialView(TimesheetsInjectedContentAction);
        }
        private bool MatchInjectedContent(IActionVerb verb, IActionVerbMetadata metadata, string layoutPart)
        {
            return
                    metadata.Category.Equals(Sage.Client.Core.Web.Attributes.InjectedActionAttribute.Key, StringComparison.InvariantCultureIgnoreCase) &&
                    !string.IsNullOrEmpty(verb.Parent) &&
                    verb.Parent.Equals(layoutPart, StringComparison.InvariantCultureIgnoreCase);
        }

        #endregion
    }
}
