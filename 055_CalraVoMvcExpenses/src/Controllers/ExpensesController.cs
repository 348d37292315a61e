using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.Linq;
using System.Web.Mvc;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Core.Web.Contracts;
using Sage.Client.Common;
using Sage.Common.Contracts;
using Sage.Common.Helper;
using CalraVo.Mvc.Common.ViewModels;
using CalraVo.Mvc.Controllers;
using CalraVo.Mvc.Expenses.ActionFilters;
using CalraVo.Mvc.Expenses.ViewModels;

namespace CalraVo.Mvc.Expenses.Controllers
{
    #region Query
    /// <summary>
    /// The Expenses Controller
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [DiscoverableController("Expenses")]
    [ExpensesAcccess]
    public class ExpensesController : BaseController
    {
        /// <summary>The name of the controller</summary>
        public const string CONTROLLER_NAME = "Expenses";
        /// <summary>Name of the action when content is injected into layout</summary>
        public const string EXPENSESINJECTEDCONTENTACTION = "ExpensesInjectedContent";

        /// <summary>Constant for the Index Action Name</summary>
        public const string INDEX_ACTION = "Index";

        
        /// <summary>Constant for the Authorise Index Action Name</summary>
        public const string AUTHORISE_INDEX_ACTION = "AuthoriseIndex";
        
		/// <summary>Constant for the Acknowledgement Action</summary>
        public const string VIEW_ACKNOWLEDGEMENT = "Acknowledgement";
        /// <summary>Constant for the Acknowledgement TempData Key</summary>
        public const string VIEW_ACKNOWLEDGEMENT_TEMPDATA = "AcknowledgementModel";
        /// <summary>The name of the add view</summary>
        public const string VIEW_ADD = "Add";

        /// <summary>The name for add item view</summary>
        public const string VIEW_ADDITEM = "AddItem";

        /// <summary>The name for detail view</summary>
        public const string VIEW_DETAIL = "Detail";

        /// <summary>The name for edit item view</summary>
        public const string VIEW_EDITITEM = "EditItem";

        /// <summary>Constant for the Submit Action Name</summary>
        public const string SUBMIT_ACTION = "Submit";

        /// <summary>
        /// Text for result line for Submit
        /// </summary>
        public const string SUBMIT_TEXT_FOR_RESULT_LINE = "submitted";

        /// <summary>Constant for the Delete Action Name</summary>
        public const string DELETE_ACTION = "Delete";

        /// <summary>
        /// Text for result line for Delete
        /// </summary>
        public const string DELETE_TEXT_FOR_RESULT_LINE = "deleted";

        /// <summary>Constant for the Authorise Action Name</summary>
        public const string AUTHORISE_ACTION = "Authorise";

        /// <summary>
        /// Text for result line for Authorise
        /// </summary>
        public const string AUTHORISE_TEXT_FOR_RESULT_LINE = "authorised";

        /// <summary>Constant for the Reject Action Name</summary>
        public const string REJECT_ACTION = "Reject";

        /// <summary>
        /// Text for result line for Reject
        /// </summary>
        public const string REJECT_TEXT_FOR_RESULT_LINE = "rejected";

        /// <summary>Constant for the Print Action Name</summary>
        public const string PRINT_ACTION = "Print";

        /// <summary>Action for acknowledgement results page</summary>
        public const string ACKNOWLEDGEMENT_RESULTS_ACTION = "AcknowledgementResults";

        /// <summary>Constant for the AcknowledgementResultsExpensesViewModel</summary>
        public const string ACKNOWLEDGEMENT_RESULTS_MODEL_TEMP_DATA = "AcknowledgementResultsModel";

        /// <summary>Action for edit header page</summary>
        public const string EDIT_HEADER_ACTION = "EditHeader";

        /// <summary>Action for header detail page</summary>
        public const string HEADER_DETAIL_ACTION = "HeaderDetail";

        /// <summary>Constant for the ExpenseSheet ClaimSheetId</summary>
        public const string EXPENSE_SHEET_CLAIMSHEETID = "Expensesheet.ClaimsheetId";
        #endregion

        #region Dependencies

        private IExpensesRepository ExpensesRepository { get; set; }
        private ICommonRepository CommonRepository { get; set; }
        private ISearchRepository SearchRepository { get; set; }

        #endregion

        /// <summary>
        /// Importing constructor.
        /// </summary>
        [ImportingConstructor]
        public ExpensesController(
            IExpensesRepository expensesRepository,
            ICommonRepository commonRepository,
            ISearchRepository searchRepository)
        {
            ExpensesRepository = expensesRepository;
            CommonRepository = commonRepository;
            SearchRepository = searchRepository;
        }

        /// <summary>
        /// Redirect to the WTE page
        /// </summary>
        /// <returns></returns>
        [AlwaysAuthorized]
        public ActionResult Index()
        {
            return RedirectToAction(CONTROLLER_NAME, "WTE");
        }

        /// <summary>
        /// This is only used by the authoriser for a quick way into the authorise WTE page to see their authorise expenses
        /// </summary>
        /// <returns></returns>
        [AlwaysAuthorized]
        public ActionResult AuthoriseIndex()
        {
            return RedirectToAction("AuthoriseExpenses", "WTE");
        }

        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeAdd()
        {
            // The Invoke actions accept both GET and POST and forward to the GET handler. This
            // lets links and form posts reach the same confirmation page.
            return Add();
        }

        /// <summary>
        /// Add view
        /// </summary>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [HttpGet]
        public ActionResult Add()
        {
            var viewModel = new ExpensesViewModel();

            try
            {
                var settings = ExpensesRepository.GetExpenseSettingsForAdd();

                viewModel = new ExpensesViewModel(settings);
            }
            catch (RuleException RuleEx)
            {
                this.CopyToModelState(RuleEx);
            }

            return View(VIEW_ADD, viewModel);
        }

        /// <summary>
        /// Submits the user details to add a Expense to the server.
        /// </summary>
        /// <param name="collection">Model binder wraps all the details that are filled in to a form collection variable.</param>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(FormCollection collection)
        {
            var expenseSettings = ExpensesRepository.GetExpenseSettingsForAdd();

            var viewModel = new ExpensesViewModel(expenseSettings);

            // The model is seeded from the settings before binding, so posted fields override the
            // defaults.
            TryUpdateModel(viewModel, collection);

            if (ModelState.IsValid)
            {
                try
                {
                    var expense = ExpensesRepository.AddNewExpense(viewModel.ToExpense(), collection);
                    // The acknowledgement shows the saved lines and offers both submission and
                    // adding another item.
                    TempData[VIEW_ACKNOWLEDGEMENT_TEMPDATA] = ConstructExpensesAcknowledgementViewModel(expense, expenseSettings, true, true);

                    return RedirectToAction(VIEW_ACKNOWLEDGEMENT);
                }
                catch (RuleException RuleEx)
                {
                    // Each rule error key is mapped through PrefixForModelState, so the message
                    // attaches to the matching field on the view.
                    foreach (string error in RuleEx.Errors)
                    {
                        foreach (var msg in RuleEx.Errors.GetValues(error))
                        {
                            ModelState.AddModelError(ExpensesViewModel.PrefixForModelState(error), msg);
                        }
                    }
                }
            }

            return View(VIEW_ADD, viewModel);
        }

        private ExpensesAcknowledgementViewModel ConstructExpensesAcknowledgementViewModel(IExpenseConfirmation expense, IExpenseSettingsForAdd settings, bool displayLines, bool allowAddNewItem)
        {
            var projectItemDescription = string.Empty;

            if (displayLines && expense.ProjectItemId.HasValue)
            {
                var projectItemIds = new List<long> { expense.ProjectItemId.Value };

                // Only the project item whose UniqueIdentity matches the claim's project item id
                // is used. If there is no match, the description stays empty.
                var projectItemMatch = SearchRepository.GetProjectItemsDetail(projectItemIds).Where(s => s.UniqueIdentity == expense.ProjectItemId.Value.ToString()).FirstOrDefault();

                if (projectItemMatch != null && projectItemMatch.UniqueIdentity.Equals(expense.ProjectItemId.ToString()))
                {
                    var projectLookup = new ProjectItemLookupViewModel(projectItemMatch);
                    projectItemDescription = projectLookup.SelectedItem;
                }
            }

            return new ExpensesAcknowledgementViewModel
                {
                    AllowSubmission = true,
                    AllowAddNewItem = allowAddNewItem,
                    InLineText = "saved",
                    DisplayLines = displayLines,
                    UseCategories = settings.UseExpenseCategories,
                    Expenses =
                        {
                            new ExpenseActionConfirmViewModel(expense) { ProjectDescription = projectItemDescription }
                        }
                };
        }

        #region Add Item

        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeAddItem(long id)
        {
            return AddItem(id);
        }

        /// <summary>
        /// Add item view
        /// </summary>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [HttpGet]
        public ActionResult AddItem(long? id)
        {
            // Without a claim id, there is no sheet to add an item to, so the user is sent back to
            // the index.
            if (id.HasValue)
            {
                var expense = ExpensesRepository.GetExpenseSheet(id.Value);
                var expenseSheet = new ExpenseSheetViewModel(expense);

                var expenseSettings = ExpensesRepository.GetExpenseSettingsForAdd();
                var claimRecord = new ExpenseRecordViewModel(expenseSettings);

                var expenseViewModel = new AmendExpenseViewModel
                        {
                            ExpenseSheet = expenseSheet, 
                            ExpenseRecord = claimRecord
                       };

                return View(VIEW_ADDITEM, expenseViewModel);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Submits the user details to add a Expense Item to the server
        /// </summary>
        /// <param name="collection">Model binder wraps all the details that are filled in to a form collection variable.</param>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult AddItem(FormCollection collection)
        {
            var viewModel = new AmendExpenseViewModel();

            var expenseSettings = ExpensesRepository.GetExpenseSettingsForAdd();

            viewModel.ExpenseRecord = new ExpenseRecordViewModel(expenseSettings);

            TryUpdateModel(viewModel, collection);

            if (ModelState.IsValid)
            {
                try
                {
                    // Value on the nullable claim sheet id throws if the form did not bind one.
                    var expenseConfirm = ExpensesRepository.AddExpenseItem(viewModel.ExpenseSheet.ClaimSheetId.Value, viewModel.ExpenseRecord.ToExpenseRecord());
                    TempData[VIEW_ACKNOWLEDGEMENT_TEMPDATA] = ConstructExpensesAcknowledgementViewModel(expenseConfirm, expenseSettings, true, true);

                    return RedirectToAction(VIEW_ACKNOWLEDGEMENT);
                }
                catch (RuleException RuleEx)
                {
                    foreach (string error in RuleEx.Errors)
                    {
                        foreach (var msg in RuleEx.Errors.GetValues(error))
                        {
                            ModelState.AddModelError(AmendExpenseViewModel.PrefixForModelState(error), msg);
                        }
                    }
                }
            }

            return View(VIEW_ADDITEM, viewModel);
        }

        #endregion

        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeSubmit(ICollection<long> id)
        {
            return Submit(id);
        }

        /// <summary>
        /// Submits the user details to submit an Expense to the server.
        /// </summary>
        /// <param name="id">The id of the account(s) to submit</param>
        /// <returns></returns>
        [HttpGet]
        public ActionResult Submit(ICollection<long> id)
        {
            if (id != null && id.Count > 0)
            {
                // Duplicate ids are removed before the lookup, so the same claim cannot appear
                // twice.
                var viewModel = ConstructSubmitExpensesViewModel(id.Distinct()); ;

                return View(SUBMIT_ACTION, viewModel);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Submits the user details to submit an Expense to the server.
        /// </summary>
        /// <param name="formData">Model binder wraps all the details that are filled in to a form collection variable.</param>
        /// <returns></returns>
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Submit(FormCollection formData)
        {
            var submitExpenses = ConstructExpensesToActionViewModel(formData);

            Dictionary<string, NameValueCollection> rejectedIdsToErrors = null;

            if (ModelState.IsValid)
            {
                try
                {
                    // A BatchRuleException reports a failure per claim id, and the other claims
                    // still go through. Any other exception is left to propagate.
                    ExpensesRepository.SubmitExpenses(submitExpenses.ToExpenseList(), formData);
                }
                catch (BatchRuleException rejectedEx)
                {
                    rejectedIdsToErrors = rejectedEx.Errors;
                }

                // A null error dictionary means every claim in the batch succeeded.
                var acknowledgementResults = new AcknowledgementResultsExpensesViewModel(submitExpenses, rejectedIdsToErrors)
                    {
                        ActionTextForHeader = SUBMIT_ACTION,
                        ActionTextForResultLine = SUBMIT_TEXT_FOR_RESULT_LINE
                    };

                // The results travel through TempData across the redirect, so refreshing the
                // results page finds nothing and falls back to the index.
                TempData[ACKNOWLEDGEMENT_RESULTS_MODEL_TEMP_DATA] = acknowledgementResults;

                return RedirectToAction(ACKNOWLEDGEMENT_RESULTS_ACTION, CONTROLLER_NAME);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Acknowledgement view
        /// </summary>
        [HttpGet]
        public ActionResult Acknowledgement()
        {
            // TempData is read once. A direct visit or a refresh arrives with no model and is
            // redirected to the index.
            var acknowledgementModel = TempData[VIEW_ACKNOWLEDGEMENT_TEMPDATA] as ExpensesAcknowledgementViewModel;

            if (acknowledgementModel != null)
            {
                return View(VIEW_ACKNOWLEDGEMENT, acknowledgementModel);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Page to display the results of an operation on the expensess.  Handles all errors
        /// returned from the business repository
        /// </summary>
        [HttpGet]
        public ActionResult AcknowledgementResults()
        {
            var acknowledgementResults = TempData[ACKNOWLEDGEMENT_RESULTS_MODEL_TEMP_DATA] as AcknowledgementResultsExpensesViewModel;

            if (acknowledgementResults != null)
            {
                // When any claim failed, the full results page is shown. When none failed, a
                // one-line success message is set and the user goes back to the list the action
                // started from.
                if (acknowledgementResults.FailedExpenses.Count > 0)
                {
                    return View(ACKNOWLEDGEMENT_RESULTS_ACTION, acknowledgementResults);
                }

                LastActionResultMessage = acknowledgementResults.FormatSuccessMessage();

                // Authorise and Reject set this flag, so their success returns to the authoriser's
                // list. Submit and Delete return to the claimant's index.
                if (acknowledgementResults.IsAuthoriserAction)
                {
                    return RedirectToAction(AUTHORISE_INDEX_ACTION, CONTROLLER_NAME);
                }
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Construct the expenses viewmodel from the request
        /// </summary>
        /// <param name="formData">Posted data</param>
        /// <returns>viewmodel representing the data</returns>
        private ExpensesToActionViewModel ConstructExpensesToActionViewModel(FormCollection formData)
        {
            var viewModel = new ExpensesToActionViewModel();

            TryUpdateModel(viewModel, formData);

            return viewModel;
        }

        /// <summary>
        /// This is purely a helper function that fetches all the names of each of the Ids.
        /// This first then ensures no funny business with the passed in Ids as the list
        /// returned from the Repository is used to populate the model
        /// </summary>
        /// <param name="expenseIds">Collection of Ids</param>
        /// <returns>View model</returns>
        private ExpensesToActionViewModel ConstructSubmitExpensesViewModel(IEnumerable<long> expenseIds)
        {
            var viewModel = new ExpensesToActionViewModel();

            // Claims are listed newest claim number first.
            var expenses = ExpensesRepository.GetExpenses(expenseIds.ToList()).OrderByDescending(n => n.ClaimNumber);

            foreach (var expense in expenses)
            {
                // Only claims that are Liability_Noted, Pending or Refused_Change_Requested can be
                // submitted. Any other id is silently dropped, so the page lists only what the
                // repository returned and allows. If nothing qualifies, the list is empty.
                if (ExpenseSheetStatusEnum.Liability_Noted.Equals(expense.ExpenseSheetStatus)
                    || ExpenseSheetStatusEnum.Pending.Equals(expense.ExpenseSheetStatus)
                    || ExpenseSheetStatusEnum.Refused_Change_Requested.Equals(expense.ExpenseSheetStatus))
                {
                    viewModel.Expenses.Add(new ExpenseActionConfirmViewModel(expense));
                }
            }

            return viewModel;
        }

        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeDelete(ICollection<long> id)
        {
            return Delete(id);
        }

        /// <summary>
        /// Submits the user details to delete Expenses on the server.
        /// </summary>
        /// <param name="id">The id of the expenses to be deleted</param>
        /// <returns></returns>
        [HttpGet]
        public ActionResult Delete(ICollection<long> id)
        {
            if (id != null && id.Count > 0)
            {
                var viewModel = ConstructDeleteExpensesViewModel(id.Distinct());

                return View(DELETE_ACTION, viewModel);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Submits the user details to delete Expenses to the server.
        /// </summary>
        /// <param name="formData">Model binder wraps all the details that are filled in to a form collection variable.</param>
        /// <returns></returns>
        [ValidateAntiForgeryToken]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult Delete(FormCollection formData)
        {
            var deleteExpenses = ConstructExpensesToActionViewModel(formData);

            Dictionary<string, NameValueCollection> rejectedIdsToErrors = null;

            if (ModelState.IsValid)
            {
                try
                {
                    ExpensesRepository.DeleteExpenses(deleteExpenses.ToExpenseList(), formData);
                }
                catch (BatchRuleException rejectedEx)
                {
                    rejectedIdsToErrors = rejectedEx.Errors;
                }

                var acknowledgementResults = new AcknowledgementResultsExpensesViewModel(deleteExpenses, rejectedIdsToErrors)
                    {
                        ActionTextForHeader = DELETE_ACTION,
                        ActionTextForResultLine = DELETE_TEXT_FOR_RESULT_LINE
                    };

                TempData[ACKNOWLEDGEMENT_RESULTS_MODEL_TEMP_DATA] = acknowledgementResults;

                return RedirectToAction(ACKNOWLEDGEMENT_RESULTS_ACTION, CONTROLLER_NAME);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// This is purely a helper function that fetches all the names of each of the Ids.
        /// This first then ensures no funny business with the passed in Ids as the list
        /// returned from the Repository is used to populate the model
        /// </summary>
        /// <param name="expenseIds">Collection of Ids</param>
        /// <returns>View model</returns>
        private ExpensesToActionViewModel ConstructDeleteExpensesViewModel(IEnumerable<long> expenseIds)
        {
            var viewModel = new ExpensesToActionViewModel();

            var expenses = ExpensesRepository.GetExpenses(expenseIds.ToList()).OrderByDescending(n => n.ClaimNumber);

            foreach (var expense in expenses)
            {
                // Every status except Rejected and Paid is offered for deletion.
                if (!ExpenseSheetStatusEnum.Rejected.Equals(expense.ExpenseSheetStatus)
                    && !ExpenseSheetStatusEnum.Paid.Equals(expense.ExpenseSheetStatus))
                {
                    viewModel.Expenses.Add(new ExpenseActionConfirmViewModel(expense));
                }
            }

            return viewModel;
        }


        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeDetail(long? id)
        {
            return Detail(id);
        }

        /// <summary>
        /// Detail view
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ActionResult Detail(long? id)
        {
            if (id.HasValue)
            {
                var viewModel = ConstructExpensesViewModel(id);

                return View(VIEW_DETAIL, viewModel);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Construct the expenses viewmodel from the request
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private ExpenseDetailViewModel ConstructExpensesViewModel(long? id)
        {
            var viewModel = new ExpenseDetailViewModel();

            if (id.HasValue)
            {
                try
                {
                    var expense = ExpensesRepository.GetExpenseRecord(id.Value);

                    if (expense != null)
                    {
                        var expenseSheet = new ExpenseSheetViewModel(expense);

                        // A null settings object and false are passed, so the record is built for
                        // display only. The category fields are then filled in by hand.
                        var record = new ExpenseRecordViewModel(null, expense, false);

                        // Categories are shown only when the claim has a category group.
                        record.ShowCategories = !string.IsNullOrEmpty(expense.CategoryGroup);
                        record.CategoryGroups.SelectedCategoryGroup = expense.CategoryGroup;
                        record.CategoryItems.SelectedCategoryItem = expense.CategoryItem;
                        record.ReceiptAttachedList.ReceiptAttachedDescription = EnumHelper.EnumToText(expense.ReceiptAttached);

                        if (expense.ProjectItemId.HasValue)
                        {
                            var projectItemIds = new List<long> { expense.ProjectItemId.Value };

                            var projectItemMatch = SearchRepository.GetProjectItemsDetail(projectItemIds).Where(s => s.UniqueIdentity == expense.ProjectItemId.Value.ToString()).FirstOrDefault();

                            if (projectItemMatch != null && projectItemMatch.UniqueIdentity.Equals(expense.ProjectItemId.ToString()))
                            {
                                record.ProjectItem = new ProjectItemLookupViewModel(projectItemMatch);
                            }
                        }

                        viewModel.ExpenseSheet = expenseSheet;
                        viewModel.ExpenseRecord = record;
                    }
                }
                catch (RuleException e)
                {
                    this.CopyToModelState(e);
                }
            }

            return viewModel;
        }

        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeEditItem(long? id)
        {
            return EditItem(id);
        }

        /// <summary>
        /// EditItem view
        /// </summary>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [HttpGet]
        public ActionResult EditItem(long? id)
        {
            if (id.HasValue)
            {
                var viewModel = ConstructExpenseItemViewModel(id);

                return View(VIEW_EDITITEM, viewModel);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Submits the user details to edit a Expense Item to the server.
        /// </summary>
        /// <param name="formData">Model binder wraps all the details that are filled in to a form collection variable.</param>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult EditItem(ExpenseItemAction action, FormCollection formData)
        {
            var viewModel = new AmendExpenseViewModel();

            var expenseSettings = ExpensesRepository.GetExpenseSettingsForAdd();

            viewModel.ExpenseRecord = new ExpenseRecordViewModel(expenseSettings);

            TryUpdateModel(viewModel, formData);

            // The ModelState check sits inside the try here, unlike Add, so a RuleException from
            // either repository call becomes model errors, and the edit view is shown again.
            try
            {
                if (ModelState.IsValid)
                {
                    IExpenseConfirmation expense = null;
                    var saveOperation = false;

                    // Any action other than SaveItem or DeleteItem leaves expense null. The
                    // acknowledgement builder then dereferences it.
                    switch (action)
                    {
                        case ExpenseItemAction.SaveItem:
                            expense = ExpensesRepository.UpdateExpenseItem(viewModel.ToExpense());
                            saveOperation = true;
                            break;

                        case ExpenseItemAction.DeleteItem:
                            expense = ExpensesRepository.DeleteExpenseItem(viewModel.ToExpense());
                            break;
                    }

                    // A deleted item is acknowledged without its lines, since saveOperation stays
                    // false. Adding a new item is never offered from here.
                    TempData[VIEW_ACKNOWLEDGEMENT_TEMPDATA] = ConstructExpensesAcknowledgementViewModel(expense, expenseSettings, saveOperation, false);

                    return RedirectToAction(VIEW_ACKNOWLEDGEMENT);
                }
            }
            catch (RuleException RuleEx)
            {
                foreach (string error in RuleEx.Errors)
                {
                    foreach (var msg in RuleEx.Errors.GetValues(error))
                    {
                        ModelState.AddModelError(AmendExpenseViewModel.PrefixForModelState(error), msg);
                    }
                }
            }

            return View(VIEW_EDITITEM, viewModel);
        }

        private AmendExpenseViewModel ConstructExpenseItemViewModel(long? id)
        {
            var viewModel = new AmendExpenseViewModel();

            if (id.HasValue)
            {
                try
                {
                    IExpenseConfirmation expense = ExpensesRepository.GetExpenseRecord(id.Value);
                    if (expense != null)
                    {
                        // First throws if the claim's currency is not among those returned. Only
                        // that single currency is offered, so an item's currency cannot be changed
                        // from this page.
                        var currency = CommonRepository.GetCurrencies().First(c => c.CurrencyId == expense.CurrencyId);
                        var expenseSheet = new ExpenseSheetViewModel(expense);
                        var record = new CurrencyViewModel(new[] { currency }) { CurrencyId = expense.CurrencyId };
                        expenseSheet.Currencies = record;

                        var expenseSettings = ExpensesRepository.GetExpenseSettingsForAdd();
                        var expenseRecord = new ExpenseRecordViewModel(expenseSettings, expense, true);

                        if (expense.ProjectItemId.HasValue)
                        {
                            var projectItemIds = new List<long> { expense.ProjectItemId.Value };

                            var projectItemMatch = SearchRepository.GetProjectItemsDetail(projectItemIds).Where(s => s.UniqueIdentity == expense.ProjectItemId.Value.ToString()).FirstOrDefault();

                            if (projectItemMatch != null && projectItemMatch.UniqueIdentity.Equals(expense.ProjectItemId.ToString()))
                            {
                                expenseRecord.ProjectItem = new ProjectItemLookupViewModel(projectItemMatch);
                            }
                        }

                        viewModel.ExpenseSheet = expenseSheet;
                        viewModel.ExpenseRecord = expenseRecord;
                    }
                }
                catch (RuleException e)
                {
                    this.CopyToModelState(e);
                }
            }

            return viewModel;
        }

        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeEditHeader(long? id)
        {
            return EditHeader(id);
        }

        /// <summary>
        /// EditHeader view
        /// </summary>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [HttpGet]
        public ActionResult EditHeader(long? id)
        {
            if (id.HasValue)
            {
                var viewModel = ConstructExpenseHeaderViewModel(id);

                return View(EDIT_HEADER_ACTION, viewModel);
            }

            return RedirectToAction(INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// Submits the user details to edit a Expense Header to the server.
        /// </summary>
        /// <param name="formData">Model binder wraps all the details that are filled in to a form collection variable.</param>
        /// <returns></returns>
        [ExpensePaymentMethodAccess]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult EditHeader(FormCollection formData)
        {
            var viewModel = new AmendExpenseViewModel();

            try
            {
                // The claim sheet id is read straight from the posted form before binding, because
                // the settings, and so the view model's shape, depend on the stored sheet. If the
                // field is missing, the method throws a NullReferenceException. If it is not a
                // number, long.Parse throws. Neither of these is a RuleException.
                var claimsheetId = formData.GetValue(EXPENSE_SHEET_CLAIMSHEETID).AttemptedValue;

                var expense = ExpensesRepository.GetExpenseSheet(long.Parse(claimsheetId));

                // Settings are fetched for this particular sheet rather than for a new claim, so
                // the header is validated against the sheet's own context.
                var expenseSettings = ExpensesRepository.GetExpenseSettingsForAdd(expense);

                var expenseSheet = new ExpenseSheetViewModel(expenseSettings);
                viewModel.ExpenseSheet = expenseSheet;

                // Binding runs only after the sheet view model is built from those settings, so
                // posted values overwrite the defaults and not the other way round.
                TryUpdateModel(viewModel, formData);

                if (ModelState.IsValid)
                {
                    var updatedExpense = ExpensesRepository.UpdateExpenseHeader(viewModel.ExpenseSheet.ToExpenseSheet());

                    TempData[VIEW_ACKNOWLEDGEMENT_TEMPDATA] = ConstructExpensesAcknowledgementViewModel(updatedExpense, expenseSettings, false, false);

                    return RedirectToAction(VIEW_ACKNOWLEDGEMENT);
                }
            }
            catch (RuleException RuleEx)
            {
                foreach (string error in RuleEx.Errors)
                {
                    foreach (var msg in RuleEx.Errors.GetValues(error))
                    {
                        ModelState.AddModelError(AmendExpenseViewModel.PrefixForModelState(error), msg);
                    }
                }
            }

            return View(EDIT_HEADER_ACTION, viewModel);
        }

        private AmendExpenseViewModel ConstructExpenseHeaderViewModel(long? id)
        {
            var viewModel = new AmendExpenseViewModel();

            if (id.HasValue)
            {
                try
                {
                    var expense = ExpensesRepository.GetExpenseSheet(id.Value);

                    if (expense != null)
                    {
                        var expenseSettings = ExpensesRepository.GetExpenseSettingsForAdd(expense);

                        var expenseSheet = new ExpenseSheetViewModel(expense);
                        // By contrast, the header offers every currency the settings allow for the
                        // user, preselected to the sheet's current currency.
                        var record = new CurrencyViewModel(expenseSettings.CurrenciesForUser, true, true) { CurrencyId = expense.CurrencyId };
                        expenseSheet.Currencies = record;

                        viewModel.ExpenseSheet = expenseSheet;
                    }
                }
                catch (RuleException e)
                {
                    this.CopyToModelState(e);
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Prints the given expenses as a PDF report
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Print(ICollection<long> id)
        {
            PrintResultViewModel printResult = null;

            try
            {
                // A null report means nothing could be produced, and the Print view is rendered
                // with a null model. Any exception is caught, and its message is shown on that
                // same view.
                var result = ExpensesRepository.RunExpenseReport(id);

                if (result != null)
                {
                    return File(result, "application/pdf");
                }
            }
            catch (Exception ex)
            {
                printResult = new PrintResultViewModel(ex.Message);
            }

            return View(PRINT_ACTION, printResult);
        }

        /// <summary>
        /// AJAX Method to get category items for give cotegory id
        /// </summary>
        /// <param name="id">Category ID</param>
        /// <returns>Category Items</returns>
        public ActionResult GetCategoryItems(string id)
        {
            var categoryItems = new List<SimpleCategoryItem>();

            try
            {
                // An id that is not a number throws FormatException inside the filter. It is not
                // caught here.
                categoryItems = ExpensesRepository.GetExpenseSettingsForAdd().CategoryItems.
                                Where(i => i.ParentCategoryID == Convert.ToInt64(id)).ToList();
            }
            catch (RuleException RuleEx)
            {
                this.CopyToModelState(RuleEx);
            }
            // The JSON is an empty list when the settings call raised a RuleException or no item
            // has this parent.
            return Json(categoryItems, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// AJAX Method to get gross/ tax and net value for given category id and tax paid
        /// </summary>
        /// <param name="sCategoryId">Category ID</param>
        /// <param name="bIsVAT">Is Tax Paid</param>
        /// <param name="sUnits">Units claimed</param>
        /// <param name="sGross">Gross Value</param>
        /// <param name="sVAT">Tax Value</param>
        /// <returns></returns>
        public ActionResult GetExpenseValues(string sCategoryId, bool bIsVAT, string sUnits, string sGross, string sVAT)
        {
            var sNet = string.Empty;
            var sGrossValue = string.Empty;
            var sTaxValue = string.Empty;
            var sReturnUnits = sUnits;

            try
            {
                // With no category chosen, no values are worked out and every field returned,
                // units included, is an empty string.
                if (string.IsNullOrEmpty(sCategoryId))
                {
                    sReturnUnits = string.Empty;
                }
                else
                {
                    var settings = ExpensesRepository.GetExpenseSettingsForAdd();
                    // The lookup yields null when no category item has this id. The IsUnitBased
                    // read below then throws, and only RuleException is caught here. A non-numeric
                    // id makes Convert.ToInt64 throw a FormatException.
                    var categoryItem = settings.CategoryItems.Where(i => i.CategoryItemId == Convert.ToInt64(sCategoryId)).FirstOrDefault();
                    var coordinator = CommonRepository.GetValueCoordinator(settings.CurrentCompanyCountryCode);
                    coordinator.TransType = ValueCoordinatorTransTypeEnum.Purchase;
                    decimal totalExpenseAmount = 0;

                    // Unit-based categories only price by units when no tax amount is supplied.
                    // The gross is then the unit rate times the units, rounded to five places. For
                    // example, 12.345678 units at a rate of 0.45 rounds to 12.34568 units, giving
                    // a gross of 5.555556 before the two-place rounding below.
                    if (categoryItem.IsUnitBased && !bIsVAT)
                    {
                        var claimedBlockUnits = NumberHelper.Round(Convert.ToDecimal(sUnits), 5);
                        // The rounded units are echoed back to the caller with exactly five
                        // decimals, so the form shows the same quantity that was priced.
                        sReturnUnits = String.Format("{0:0.00000}", claimedBlockUnits);
                        totalExpenseAmount = categoryItem.UnitRate * claimedBlockUnits;
                    }
                    else
                    {
                        totalExpenseAmount = Convert.ToDecimal(sGross);
                    }

                    coordinator.DefinedGrossValue = totalExpenseAmount;

                    if (bIsVAT)
                    {
                        // When the tax is supplied, it is taken as given and the tax rate is not
                        // set, so the coordinator works the net back from gross and tax. When it
                        // is not supplied, the category's tax rate is used to split the gross
                        // instead.
                        coordinator.DefinedTaxValue = Convert.ToDecimal(sVAT);
                    }
                    else
                    {
                        coordinator.TaxRate = categoryItem.TaxRate;
                    }

                    coordinator.CalculateValues();

                    // Net, gross and tax are each rounded to two places separately, so net plus
                    // tax may differ from gross by a penny.
                    sNet = String.Format("{0:0.00}", NumberHelper.Round(coordinator.NetValue, 2));
                    sGrossValue = String.Format("{0:0.00}", NumberHelper.Round(coordinator.GrossValue, 2));
                    sTaxValue = String.Format("{0:0.00}", NumberHelper.Round(coordinator.TaxValue, 2));
                }
            }
            catch (RuleException RuleEx)
            {
                this.CopyToModelState(RuleEx);
            }

            // The JSON always has the same four keys. When a RuleException is caught, the values
            // not yet worked out stay empty.
            return Json(new { units = sReturnUnits, net = sNet, gross = sGrossValue, tax = sTaxValue }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeAuthorise(ICollection<long> id)
        {
            return Authorise(id);
        }

        /// <summary>
        /// Authorise an expense
        /// </summary>
        /// <param name="id"></param>
        [HttpGet]
        public ActionResult Authorise(ICollection<long> id)
        {
            if (id != null && id.Count > 0)
            {
                var viewModel = ConstructAuthoriseExpensesViewModel(id.Distinct()); ;

                return View(AUTHORISE_ACTION, viewModel);
            }

            return RedirectToAction(AUTHORISE_INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// This is purely a helper function that fetches all the names of each of the Ids.
        /// This first then ensures no funny business with the passed in Ids as the list
        /// returned from the Repository is used to populate the model
        /// </summary>
        /// <param name="expenseIds">Collection of Ids</param>
        /// <returns>View model</returns>
        private ExpensesToActionViewModel ConstructAuthoriseExpensesViewModel(IEnumerable<long> expenseIds)
        {
            var viewModel = new ExpensesToActionViewModel();

            // Unlike Submit and Delete, these results are not sorted by claim number, so they
            // appear in whatever order the repository returns.
            var expenses = ExpensesRepository.GetExpenses(expenseIds.ToList());

            foreach (var expense in expenses)
            {
                // Authorisation is offered for claims Awaiting_Authorisation or
                // Refused_Change_Requested. Reject below accepts Awaiting_Authorisation only.
                if (ExpenseSheetStatusEnum.Awaiting_Authorisation.Equals(expense.ExpenseSheetStatus) 
                    || ExpenseSheetStatusEnum.Refused_Change_Requested.Equals(expense.ExpenseSheetStatus))
                {
                    viewModel.Expenses.Add(new ExpenseActionConfirmViewModel(expense));
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Authorise expenses on the server.
        /// </summary>
        /// <param name="formData">Model binder wraps all the details that are filled in to a form collection variable.</param>
        /// <returns></returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [ValidateInput(false)]
        public ActionResult Authorise(FormCollection formData)
        {
            var authoriseExpenses = ConstructExpensesToActionViewModel(formData);

            Dictionary<string, NameValueCollection> rejectedIdsToErrors = null;

            if (ModelState.IsValid)
            {
                try
                {
                    ExpensesRepository.AuthoriseExpenses(authoriseExpenses.ToExpenseList(), formData);
                }
                catch (BatchRuleException rejectedEx)
                {
                    rejectedIdsToErrors = rejectedEx.Errors;
                }

                var acknowledgementResults = new AcknowledgementResultsExpensesViewModel(authoriseExpenses, rejectedIdsToErrors)
                    {
                        IsAuthoriserAction = true,
                        ActionTextForHeader = AUTHORISE_ACTION,
                        ActionTextForResultLine = AUTHORISE_TEXT_FOR_RESULT_LINE
                    };

                TempData[ACKNOWLEDGEMENT_RESULTS_MODEL_TEMP_DATA] = acknowledgementResults;

                return RedirectToAction(ACKNOWLEDGEMENT_RESULTS_ACTION, CONTROLLER_NAME);
            }

            return RedirectToAction(AUTHORISE_INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// This overload is here as we want to support multiple is defined Http Verbs
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult InvokeReject(ICollection<long> id)
        {
            return Reject(id);
        }

        /// <summary>
        /// Reject an expense
        /// </summary>
        /// <param name="id"></param>
        [HttpGet]
        public ActionResult Reject(ICollection<long> id)
        {
            if (id != null && id.Count > 0)
            {
                var viewModel = ConstructRejectExpensesViewModel(id.Distinct()); ;

                return View(REJECT_ACTION, viewModel);
            }

            return RedirectToAction(AUTHORISE_INDEX_ACTION, CONTROLLER_NAME);
        }

        /// <summary>
        /// This is purely a helper function that fetches all the names of each of the Ids.
        /// This first then ensures no funny business with the passed in Ids as the list
        /// returned from the Repository is used to populate the model
        /// </summary>
        /// <param name="expenseIds">Collection of Ids</param>
        /// <returns>View model</returns>
        private ExpensesToActionWithReasonViewModel ConstructRejectExpensesViewModel(IEnumerable<long> expenseIds)
        {
            var viewModel = new ExpensesToActionWithReasonViewModel();

            var expenses = ExpensesRepository.GetExpenses(expenseIds.ToList());

            foreach (var expense in expenses)
            {
                if (ExpenseSheetStatusEnum.Awaiting_Authorisation.Equals(expense.ExpenseSheetStatus))
                {
                    viewModel.Expenses.Add(new ExpenseActionConfirmViewModel(expense));
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Reject expenses on the server.
        /// </summary>
        /// <param name="formData">Model binder wraps all the details that are filled in to a form collection variable.</param>
        /// <returns></returns>
        [HttpPost]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        public ActionResult Reject(FormCollection formData)
        {
            var rejectExpenses = ConstructExpensesToActionWithReasonViewModel(formData);

            Dictionary<string, NameValueCollection> rejectedIdsToErrors = null;

            if (ModelState.IsValid)
            {
                try
                {
                    ExpensesRepository.RejectExpenses(rejectExpenses.ToExpenseList(), rejectExpenses.Reason, formData);
                }
                catch (BatchRuleException rejectedEx)
                {
                    rejectedIdsToErrors = rejectedEx.Errors;
                }

                var acknowledgementResults = new AcknowledgementResultsExpensesViewModel(rejectExpenses, rejectedIdsToErrors)
                    {
                        IsAuthoriserAction = true,
                        ActionTextForHeader = REJECT_ACTION,
                        ActionTextForResultLine = REJECT_TEXT_FOR_RESULT_LINE
                    };

                TempData[ACKNOWLEDGEMENT_RESULTS_MODEL_TEMP_DATA] = acknowledgementResults;

                return RedirectToAction(ACKNOWLEDGEMENT_RESULTS_ACTION, CONTROLLER_NAME);
            }

            // On a binding failure, such as a missing reason, Reject shows its form again. Submit,
            // Delete and Authorise redirect instead.
            return View(REJECT_ACTION, rejectExpenses);
        }

        /// <summary>
        /// Construct the expenses viewmodel from the request
        /// </summary>
        /// <param name="formData">Posted data</param>
        /// <returns>viewmodel representing the data</returns>
        private ExpensesToActionWithReasonViewModel ConstructExpensesToActionWithReasonViewModel(FormCollection formData)
        {
            var viewModel = new ExpensesToActionWithReasonViewModel();

            TryUpdateModel(viewModel, formData);

            return viewModel;
        }

        #region Injected Content
        /// <summary>
        /// Action that is called to inject content into a layout by the Layout controller.
        /// </summary>
        /// <param name="layoutPart">Layout part or section to inject content into.</param>
        /// <param name="parentValue">The id of the form that this injected content it part of.</param>
        /// <returns>Action result</returns>
        public ActionResult ExpensesInjectedContent(string layoutPart, string parentValue)
        {
            // Every exported action verb is fetched and filtered on each call.
            var injected = BaseMvcApplication.ImportProvider.FetchMany<IActionVerb, IActionVerbMetadata>()
                                         .Where(l => this.MatchInjectedContent(l.Value, l.Metadata, layoutPart))
                                         .Select(l => l.Value);

            this.ViewData["injections"] = injected;
            this.ViewData["parentValue"] = parentValue;

            return PartialView(EXPENSESINJECTEDCONTENTACTION);
        }

        /// <summary>
        /// Determines if the action verb matches an injected content but looking at the ActionVerbMetadata for the verb.
        /// </summary>
        /// <param name="verb">ActionVerb to inspect.</param>
        /// <param name="metadata">ActionVerb metadata that contains the area to inject the verb into.</param>
        /// <param name="layoutPart">Layout part or section to inject content into.</param>
        /// <returns>True if  action verb matches injected content otherwise false.</returns>
        private bool MatchInjectedContent(IActionVerb verb, IActionVerbMetadata metadata, string layoutPart)
        {
            // Both comparisons ignore case. A verb with no parent never matches.
            return metadata.Category.Equals(InjectedActionAttribute.Key, StringComparison.InvariantCultureIgnoreCase) &&
                   !string.IsNullOrEmpty(verb.Parent) && verb.Parent.Equals(layoutPart, StringComparison.InvariantCultureIgnoreCase);
        }
        #endregion
    }
}
