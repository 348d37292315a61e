/*
 * Wraps a remote expense service and a report service for a web client. Each public call opens a
 * fresh channel, builds a request stamped with the "SessionID" string held in the current HTTP
 * session, sends it and returns the reply's payload. Service faults, validation faults and
 * transport errors are logged and turned into local exceptions by private handlers that always
 * throw, so a returned value only ever comes from a call that completed. Expense settings and
 * settings-for-add are cached first in instance fields and then in the HTTP session; the service
 * is asked only when neither holds a value. Submit, authorise and reject share one routine that
 * batches sheet identifiers with their op-lock values and dispatches to the matching service
 * operation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.IO;
using System.ServiceModel;
using System.Web;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Common.Helpers;
using Sage.Common.Contracts;
using Sage.Common.Faults;
using Sage.Common.Logging;
using CalraVo.Expenses.Contracts;
using CalraVo.Reports.Contracts;
using Expense = CalraVo.Expenses.Contracts.Expense;
using ExpenseHeader = CalraVo.Expenses.Contracts.ExpenseHeader;
using ExpenseRecord = CalraVo.Expenses.Contracts.ExpenseRecord;

namespace Sage.Client.Common
{
    /// <summary>
    /// Exported through MEF as IExpensesRepository with NonShared creation, so every import gets
    /// its own instance. The _settings and _settingsForAdd fields are therefore per instance, while
    /// the session entries they mirror are shared by every instance serving the same session.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export(typeof (IExpensesRepository))]
    public class ExpensesRepository : IExpensesRepository
    {
        /// <summary>
        /// Session key under which ExpenseSettings stores its CachedExpenseSettings wrapper;
        /// changing it makes values already cached in live sessions invisible to this code.
        /// </summary>
        private const string EXPENSESETTINGSKEY = "ExpenseSettings";
        /// <summary>
        /// Session key for the CachedExpenseSettingsForAdd wrapper, read and written only by the
        /// ExpenseSettingsForAdd property.
        /// </summary>
        private const string EXPENSESETTINGSFORADDKEY = "ExpenseSettingsForAdd";
        /// <summary>
        /// Name handed to CreateConfigurationChannel for every expense-service call in this class;
        /// only RunExpenseReport uses the report constant instead.
        /// </summary>
        private const string EXPENSE_ENDPOINT_CONFIGURATION = "WSHttpBinding_IExpenseService";
        private const string REPORT_ENDPOINT_CONFIGURATION = "BasicHttpBinding_IReportService";
        /// <summary>
        /// Instance copy of the session-cached settings, null until ExpenseSettings is first read;
        /// once set, that getter no longer looks at the session for this instance.
        /// </summary>
        private CachedExpenseSettings _settings;
        /// <summary>
        /// Instance copy of the session-cached settings-for-add, filled lazily by
        /// ExpenseSettingsForAdd in the same way as _settings.
        /// </summary>
        private IExpenseSettingsForAdd _settingsForAdd;

        public ExpensesRepository()
        {
        }

        /// <summary>
        /// Reads ExpenseEntryValid from the cached settings; the first read in a session may cost a
        /// service round trip and can throw whatever GetExpenseSettingsFromService throws.
        /// </summary>
        public bool IsExpenseEntryEnabled()
        {
            return ExpenseSettings.ExpenseEntryValid;
        }

        /// <summary>
        /// Returns the PaymentMethodNoneValid flag of the same cached settings, so it shares the
        /// caching and failure behaviour of ExpenseSettings.
        /// </summary>
        public bool IsPaymentMethodValid()
        {
            return ExpenseSettings.PaymentMethodNoneValid;
        }

        /// <summary>
        /// Fetches one expense sheet by claim sheet ID. Every catch below ends in a handler that
        /// throws, so the null starting value is returned only if the service itself replies with a
        /// null Expense.
        /// </summary>
        public IExpenseConfirmation GetExpenseSheet(long expenseSheetId)
        {
            IExpenseConfirmation expenseConfirmation = null;
            try
            {
                // A new channel per call, disposed by the using block whether the call returns or
                // throws, so no channel state carries over between repository calls.
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    client.Open();
                    // The nested initializer sets SessionID on the Principal the request already
                    // holds rather than creating one. If the session lacks a "SessionID" string,
                    // the request carries null. Outside a request, HttpContext.Current is null,
                    // and the resulting NullReferenceException reaches the SystemException catch.
                    var request = new ExpenseDetailRequest
                        {
                            Principal =
                                {
                                    SessionID = HttpContext.Current.Session["SessionID"] as string
                                },
                            ClaimSheetId = expenseSheetId
                        };

                    var response = client.GetExpenseDetail(request);
                    expenseConfirmation = response.Expense;
                }

            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                // Typed FaultException<T> derives from FaultException, a CommunicationException
                // and so a SystemException. These catches must stay ahead of the SystemException
                // catch, or they would never run.
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                // Any other SystemException lands here: endpoint-not-found, timeouts, and typed
                // faults not listed above such as validation faults. HandleException logs it and
                // rethrows it as a SystemException or ApplicationException.
                HandleException(ex);
            }
            // Reached only after a completed call, since every handler above throws.
            return expenseConfirmation;
        }

        /// <summary>
        /// Same flow as GetExpenseSheet but keyed by a single claim record ID and sent through
        /// GetExpenseRecordDetail. The reply still carries an expense confirmation rather than a
        /// lone record.
        /// </summary>
        public IExpenseConfirmation GetExpenseRecord(long expenseRecordId)
        {
            IExpenseConfirmation expenseConfirmation = null;
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    client.Open();
                    var request = new ExpenseRecordDetailRequest
                    {
                        Principal =
                                {
                                    SessionID = HttpContext.Current.Session["SessionID"] as string
                                },
                        ClaimRecordId = expenseRecordId
                    };

                    var response = client.GetExpenseRecordDetail(request);
                    expenseConfirmation = response.Expense;
                }

            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
            return expenseConfirmation;
        }

        /// <summary>
        /// Converts the IExpense model to the contract Expense, sends it, and returns the reply's
        /// Expense rather than the object that was sent. Only the single ContractValidationFault is
        /// handled as validation here. A ContractValidationFaults or UnauthorisedFault reply
        /// reaches the SystemException catch instead and surfaces from HandleException as an
        /// ApplicationException carrying only the fault message.
        /// </summary>
        public IExpenseConfirmation AddNewExpense(IExpense model, NameValueCollection formData)
        {
            Expense expense = null;
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    client.Open();
                    var request = new AddExpenseRequest
                        {
                            Principal =
                                {
                                    SessionID = HttpContext.Current.Session["SessionID"] as string
                                }
                        };

                    expense = new Expense(model);
                    request.Expense = expense;
                    var response = client.AddExpense(request);
                    // The local is overwritten with the reply, so the caller gets the service's
                    // version of the expense.
                    expense = response.Expense;
                }
            }
            catch (FaultException<ContractValidationFault> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
            return expense;
        }

        /// <summary>
        /// Adds one record to an existing sheet. The request, including conversion of expenseRecord
        /// to the contract ExpenseRecord, is built before the channel is opened. A plural
        /// validation fault becomes a BatchRuleException grouped by key; a singular one becomes a
        /// RuleException keyed by property.
        /// </summary>
        public IExpenseConfirmation AddExpenseItem(long expenseSheetId, IExpenseRecord expenseRecord)
        {
            IExpenseConfirmation expenseConfirmation = null;
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    var request = new AddExpenseItemRequest
                    {
                        Principal =                                
                            {
                                SessionID = HttpContext.Current.Session["SessionID"] as string
                            },
                        ExpenseSheetId = expenseSheetId,
                        ExpenseRecord = new global::CalraVo.Expenses.Contracts.ExpenseRecord(expenseRecord)
                    };
                    client.Open();
                    var response = client.AddExpenseItem(request);
                    expenseConfirmation = response.Expense;
                }
            }
            catch (FaultException<ContractValidationFaults> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<ContractValidationFault> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
            return expenseConfirmation;
        }

        /// <summary>
        /// Sends the whole expense, converted to the contract Expense, to UpdateExpenseItem and
        /// returns the reply's Expense. The fault mapping matches AddExpenseItem.
        /// </summary>
        public IExpenseConfirmation UpdateExpenseItem(IExpense expense)
        {
            Expense expense1 = null;
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    var request = new UpdateExpenseItemRequest
                    {
                        Principal =
                            {
                                SessionID = HttpContext.Current.Session["SessionID"] as string
                            }
                    };
                        expense1 = new Expense(expense);
                        request.Expense = expense1;

                        client.Open();
                        var response = client.UpdateExpenseItem(request);
                        expense1 = response.Expense;
                }
            }
            catch (FaultException<ContractValidationFaults> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<ContractValidationFault> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
            return expense1;
        }

        /// <summary>
        /// Converts the sheet to an ExpenseHeader and sends only that. The reply still carries a
        /// full Expense, which is what the caller receives.
        /// </summary>
        public IExpenseConfirmation UpdateExpenseHeader(IExpenseSheet expenseSheet)
        {
            Expense expense1 = null;
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    var request = new UpdateExpenseHeaderRequest
                    {
                        Principal =
                            {
                                SessionID = HttpContext.Current.Session["SessionID"] as string
                            },
                        ExpenseHeader = new ExpenseHeader(expenseSheet)
                    };
                    client.Open();
                    var response = client.UpdateExpenseHeader(request);
                    expense1 = response.Expense;
                }
            }
            catch (FaultException<ContractValidationFaults> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<ContractValidationFault> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
            return expense1;
        }

        /// <summary>
        /// Submits all given expenses in one batched call through ChangeExpenseStatuses, which also
        /// receives formData for channel creation.
        /// </summary>
        public void SubmitExpenses(IEnumerable<IExpense> expenses, NameValueCollection formData)
        {
            ChangeExpenseStatuses(expenses, ExpenseSheetStatusEnum.Submitted, formData);
        }

        /// <summary>
        /// Authorises the batch; the Approved status selects the AuthoriseExpenses service
        /// operation in ChangeExpenseStatuses.
        /// </summary>
        public void AuthoriseExpenses(IEnumerable<IExpense> expenses, NameValueCollection formData)
        {
            ChangeExpenseStatuses(expenses, ExpenseSheetStatusEnum.Approved, formData);
        }

        /// <summary>
        /// Rejects the batch; the same rejectReason is attached to every expense in it.
        /// </summary>
        public void RejectExpenses(IEnumerable<IExpense> expenses, string rejectReason, NameValueCollection formData)
        {
            ChangeExpenseStatuses(expenses, ExpenseSheetStatusEnum.Rejected, formData, rejectReason);
        }

        /// <summary>
        /// Builds one request covering every model and sends it over a single channel. newStatus
        /// selects both whether a reason is attached and which service operation runs. Unlike the
        /// single-item calls, formData is passed to the channel factory here. An empty sequence
        /// still produces a call, carrying an empty list.
        /// </summary>
        private void ChangeExpenseStatuses(IEnumerable<IExpense> models, ExpenseSheetStatusEnum newStatus, NameValueCollection formData, string rejectReason = "")
        {
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION, formData))
                {
                    client.Open();
                    var request = new ChangeExpenseStatusesRequest
                        {
                            Principal =
                                {
                                    SessionID = HttpContext.Current.Session["SessionID"] as string
                                }
                        };

                    // Each model becomes its claim sheet ID plus CombinedOpLock. For example,
                    // sheets 10 and 11 yield a two-entry list sent in one request. A model whose
                    // ClaimSheetId has no value makes .Value throw, which HandleException rethrows
                    // as a SystemException.
                    var expenses = new List<ChangeExpenseStatusesData>();
                    foreach (var model in models)
                    {
                        var expenseData = new ChangeExpenseStatusesData
                            {
                                Expense =
                                    new MideRio.Contracts.TimesheetsAndExpenses.ExpenseIdentifier
                                        {
                                            ClaimSheetId = model.ClaimSheetId.Value,
                                            OpLock = model.CombinedOpLock
                                        }
                            };
                        // The reason is set only for rejections; for submit and approve it keeps
                        // its default.
                        if (ExpenseSheetStatusEnum.Rejected.Equals(newStatus))
                        {
                            expenseData.Reason = rejectReason;
                        }

                        expenses.Add(expenseData);
                    }
                    request.Expenses = expenses;
                    // Only these three statuses are mapped, and the public callers pass only
                    // these. Any other status would build the request but send nothing.
                    switch (newStatus)
                    {
                        case ExpenseSheetStatusEnum.Approved:
                            client.AuthoriseExpenses(request);
                            break;
                        case ExpenseSheetStatusEnum.Submitted:
                            client.SubmitExpenses(request);
                            break;
                        case ExpenseSheetStatusEnum.Rejected:
                            client.RejectExpenses(request);
                            break;
                    }
                }
            }
            catch (FaultException<ContractValidationFaults> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<ContractValidationFault> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Sends the whole expense, converted to the contract Expense, to DeleteExpenseItem and
        /// returns the Expense from the reply, which the caller can use as the post-delete state.
        /// </summary>
        public IExpenseConfirmation DeleteExpenseItem(IExpense expense)
        {
            Expense expense1 = null;
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    var request = new DeleteExpenseItemRequest
                    {
                        Principal =
                            {
                                SessionID = HttpContext.Current.Session["SessionID"] as string
                            }
                    };
                        expense1 = new Expense(expense);
                        request.Expense = expense1;
                        client.Open();
                        var response = client.DeleteExpenseItem(request);
                        expense1 = response.Expense;
                }
            }
            catch (FaultException<ContractValidationFaults> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<ContractValidationFault> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
            return expense1;
        }

        /// <summary>
        /// Deletes a batch in one call, identifying each sheet by ID and CombinedOpLock. The
        /// identifier list is built before any channel exists, so a missing ID or session fails
        /// before connecting. formData is passed to the channel factory, as in
        /// ChangeExpenseStatuses.
        /// </summary>
        public void DeleteExpenses(IEnumerable<IExpense> expenses, NameValueCollection formData)
        {
            try
            {
                var request = new DeleteExpensesRequest
                {
                    Principal =
                        {
                            SessionID = HttpContext.Current.Session["SessionID"] as string
                        }
                };

                var expenseIdentifiers = new List<MideRio.Contracts.TimesheetsAndExpenses.ExpenseIdentifier>();
                foreach (var expense in expenses)
                {
                    expenseIdentifiers.Add(new MideRio.Contracts.TimesheetsAndExpenses.ExpenseIdentifier
                        {
                            ClaimSheetId = expense.ClaimSheetId.Value,
                            OpLock = expense.CombinedOpLock
                        });
                }
                request.ExpenseIdentifiers = expenseIdentifiers;

                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION, formData))
                {
                    client.Open();
                    client.DeleteExpenses(request);
                }
            }
            catch (FaultException<ContractValidationFaults> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<ContractValidationFault> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the cached settings wrapper, not a fresh service copy; later changes on the
        /// service are not seen while the session entry lives.
        /// </summary>
        public IExpenseSettings GetExpenseSettings()
        {
            return ExpenseSettings;
        }

        /// <summary>
        /// Lookup order is instance field, then the session entry, then the service. A service
        /// result is wrapped in CachedExpenseSettings and written to both caches, so later
        /// instances in the same session skip the call.
        /// </summary>
        private IExpenseSettings ExpenseSettings
        {
            get
            {
                if (_settings == null)
                {
                    _settings = HttpContext.Current.Session[EXPENSESETTINGSKEY] as CachedExpenseSettings;
                    if (_settings == null)
                    {
                        // If the fetch fails, the handlers throw before anything is cached, so the
                        // next access tries the service again.
                        IExpenseSettings settings = GetExpenseSettingsFromService();
                        _settings = new CachedExpenseSettings(settings);
                        HttpContext.Current.Session[EXPENSESETTINGSKEY] = _settings;
                    }
                }                
                return _settings;
            }
            // Null is ignored, so this setter cannot clear the cache. Any other value is wrapped
            // in a new CachedExpenseSettings before it is stored in both places.
            set
            {
                if (value != null)
                {
                    _settings = new CachedExpenseSettings(value);
                    HttpContext.Current.Session[EXPENSESETTINGSKEY] = _settings;
                }
            }
        }

        /// <summary>
        /// Unlike the public calls, this has no SystemException catch. Access denied becomes
        /// UnauthorisedRequestException; timeouts and communication errors become a SystemException
        /// whose message is the full ToString; other exceptions propagate unchanged.
        /// SecurityAccessDeniedException derives from CommunicationException, so its catch must
        /// come first.
        /// </summary>
        private IExpenseSettings GetExpenseSettingsFromService()
        {
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    client.Open();

                    var request = new ExpenseSettingsRequest();
                    ExpenseSettingsResponse response = new ExpenseSettingsResponse();

                        // Principal is expected to exist on a new request, as in the initializer
                        // form used elsewhere; only the session ID is filled in.
                        request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;
                        response = client.GetExpenseSettings(request);
                        return response.Settings;
                }
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException ex)
            {
                _logger.Error(ex.ToString());
                throw new UnauthorisedRequestException();
            }
            catch (TimeoutException te)
            {
                _logger.Error(te.ToString());
                throw new SystemException(te.ToString());
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                _logger.Error(ce.ToString());
                throw new SystemException(ce.ToString());
            }
            // Only satisfies the compiler: every catch above throws, and the try block returns.
            return null;
        }

        /// <summary>
        /// Goes to the service on every call with the given confirmation attached, bypassing the
        /// session cache and leaving it unchanged.
        /// </summary>
        public IExpenseSettingsForAdd GetExpenseSettingsForAdd(IExpenseConfirmation expenseConfirmation)
        {
            return GetExpenseSettingsForAddFromService(expenseConfirmation);
        }

        public IExpenseSettingsForAdd GetExpenseSettingsForAdd()
        {
            return ExpenseSettingsForAdd;
        }

        /// <summary>
        /// Same field-then-session-then-service lookup as ExpenseSettings, but the service is asked
        /// with no confirmation, so the cached value is the generic settings-for-add.
        /// </summary>
        private IExpenseSettingsForAdd ExpenseSettingsForAdd
        {
            get
            {
                if (_settingsForAdd == null)
                {
                    _settingsForAdd = HttpContext.Current.Session[EXPENSESETTINGSFORADDKEY] as CachedExpenseSettingsForAdd;
                    if (_settingsForAdd == null)
                    {
                        IExpenseSettingsForAdd settings = GetExpenseSettingsForAddFromService(null);
                        _settingsForAdd = new CachedExpenseSettingsForAdd(settings);
                        HttpContext.Current.Session[EXPENSESETTINGSFORADDKEY] = _settingsForAdd;
                    }
                }
                return _settingsForAdd;
            }
            set
            {
                // Null is ignored; any other value is rewrapped before it is stored in the field
                // and in the session.
                if (value != null)
                {
                    _settingsForAdd = new CachedExpenseSettingsForAdd(value);
                    HttpContext.Current.Session[EXPENSESETTINGSFORADDKEY] = _settingsForAdd;
                }
            }
        }

        /// <summary>
        /// Shared by the cached property, which passes null, and by the public overload, which
        /// passes a confirmation. Exception mapping mirrors GetExpenseSettingsFromService.
        /// </summary>
        private IExpenseSettingsForAdd GetExpenseSettingsForAddFromService(IExpenseConfirmation expenseConfirmation)
        {
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    client.Open();

                    var request = new ExpenseSettingsForAddRequest();
                    // The expense is attached only when a confirmation is supplied; with null the
                    // request carries no Expense.
                    if (expenseConfirmation != null)
                    {
                        request.Expense = new Expense(expenseConfirmation);
                    }
                    ExpenseSettingsForAddResponse response = new ExpenseSettingsForAddResponse();

                        request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;
                        response = client.GetExpenseSettingsForAdd(request);
                        return response.Settings;
                }
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException ex)
            {
                _logger.Error(ex.ToString());
                throw new UnauthorisedRequestException();
            }
            catch (TimeoutException te)
            {
                _logger.Error(te.ToString());
                throw new SystemException(te.ToString());
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                _logger.Error(ce.ToString());
                throw new SystemException(ce.ToString());
            }
            // Only satisfies the compiler, since every catch above throws and the try block
            // returns.
            return null;
        }

        /// <summary>
        /// Runs a report on the report endpoint with the caller's keys passed through untouched.
        /// Returns the report stream only when the reply says it holds data, so null means an empty
        /// report. Access-denied errors are not mapped separately and fall into the
        /// CommunicationException catch.
        /// </summary>
        public Stream RunExpenseReport(IEnumerable keys)
        {
            try
            {
                using (IReportServiceChannel client = CyraliaChannelFactory<IReportServiceChannel>.CreateConfigurationChannel(REPORT_ENDPOINT_CONFIGURATION))
                {
                    client.Open();

                    var request = new RunReportRequest();
                    RunReportResponse response = new RunReportResponse();
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;
                    request.Keys = keys;

                    response = client.RunExpenseReport(request);
                    if (response.StreamContainsData)
                    {
                        return response.Report;
                    }
                    return null;
                }
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (TimeoutException te)
            {
                _logger.Error(te.ToString());
                throw new SystemException(te.ToString());
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                _logger.Error(ce.ToString());
                throw new SystemException(ce.ToString());
            }
            return null;
        }

        /// <summary>
        /// Fetches several sheets in one call and returns the reply's Expenses collection as it
        /// arrives. Only the single validation fault form is mapped to a RuleException.
        /// </summary>
        public IEnumerable<IExpenseConfirmation> GetExpenses(List<long> claimsheetIds)
        {
            try
            {
                using (IExpenseServiceChannel client = CyraliaChannelFactory<IExpenseServiceChannel>.CreateConfigurationChannel(EXPENSE_ENDPOINT_CONFIGURATION))
                {
                    client.Open();
                    var request = new ExpensesDetailRequest
                    {
                        Principal =
                            {
                                SessionID = HttpContext.Current.Session["SessionID"] as string
                            },
                        ClaimSheetIds = claimsheetIds
                    };
                    var response = client.GetExpensesDetail(request);
                    return response.Expenses;
                }
            }
            catch (FaultException<ContractValidationFault> ex)
            {
                HandleValidationFault(ex.Detail);
            }
            catch (FaultException<UnauthorisedFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Groups messages by fault key and numbers them within each group. For example, two
        /// messages under key "A" become a collection {"1": first description, "2": second
        /// description} stored under "A". The ContainsKey check keeps a repeated key from failing
        /// on Add; a repeat restarts numbering, and NameValueCollection.Add appends to the existing
        /// names.
        /// </summary>
        private void HandleValidationFault(ContractValidationFaults fault)
        {
            var rulesException = new BatchRuleException();

            foreach (var error in fault.Errors)
            {
                if (!rulesException.Errors.ContainsKey(error.Key))
                {
                    rulesException.Errors.Add(error.Key, new NameValueCollection());
                }
                var i = 0;
                foreach (var message in fault.Errors[error.Key])
                {
                    i++;
                    string property = i.ToString();
                    rulesException.Errors[error.Key].Add(property, message.Description);
                }
            }
            throw rulesException;
        }

        /// <summary>
        /// Copies each error as a property/description pair into a single RuleException and throws
        /// it, so callers can map messages back to fields.
        /// </summary>
        private void HandleValidationFault(ContractValidationFault fault)
        {
            var rulesException = new RuleException();
            foreach (var error in fault.Errors)
            {
                rulesException.Errors.Add(error.Property, error.Description);
            }
            throw rulesException;
        }

        /// <summary>
        /// Logs and throws a message that joins the fault text with its incident ID. For example,
        /// Message "Lookup failed" with ID 42 gives "Lookup failed (Incident number: 42)". The
        /// service stack trace is logged only when debug logging is on.
        /// </summary>
        private void HandleServiceFault(ApplicationFault fault)
        {
            string message = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(message);
            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(fault.StackTrace);
            }
            throw new ApplicationException(message);
        }

        /// <summary>
        /// Identical handling for SystemFault; both fault kinds surface to callers as
        /// ApplicationException.
        /// </summary>
        private void HandleServiceFault(SystemFault fault)
        {
            string message = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(message);
            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(fault.StackTrace);
            }
            throw new ApplicationException(message);
        }

        /// <summary>
        /// Logs the incident number, but the thrown UnauthorisedRequestException carries only the
        /// fault message.
        /// </summary>
        private void HandleServiceFault(UnauthorisedFault fault)
        {
            string message = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(message);
            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(fault.StackTrace);
            }
            throw new UnauthorisedRequestException(fault.Message);
        }

        /// <summary>
        /// Maps transport and runtime failures to local exceptions by runtime type; each branch
        /// logs and then throws. EndpointNotFoundException and timeouts become SystemException,
        /// untyped or unhandled service faults become ApplicationException, and anything else
        /// becomes SystemException.
        /// </summary>
        private void HandleException(SystemException ex)
        {
            if (ex is System.ServiceModel.EndpointNotFoundException)
            {
                System.ServiceModel.EndpointNotFoundException endpoint = (System.ServiceModel.EndpointNotFoundException)ex;
                _logger.ErrorFormat("Service is offline : {0}", endpoint.Message);
                throw new SystemException(endpoint.Message);
            }
            else if (ex is System.ServiceModel.FaultException)
            {
                System.ServiceModel.FaultException fe = (System.ServiceModel.FaultException)ex;
                _logger.ErrorFormat("Fault in service : {0}", fe.Message);
                throw new ApplicationException(fe.Message);
            }
            else if (ex is TimeoutException)
            {
                TimeoutException te = (TimeoutException)ex;
                _logger.ErrorFormat("Call to service timed out : {0}", te.Message);
                throw new SystemException(te.Message);
            }
            else
            {
                // With debug on, the full exception including its stack is logged; otherwise only
                // the message is.
                if (_logger.IsDebugEnabled)
                {
                    _logger.Debug(ex.ToString());
                }
                else
                {
                    _logger.Error(ex.Message);
                }
                // The new exception carries only the message text, not the original exception as
                // an inner exception.
                throw new SystemException(ex.Message);
            }
        }

        /// <summary>
        /// Static, so one logger serves every instance; as a static field initializer it is set
        /// before any instance method can run.
        /// </summary>
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();
    }
}
