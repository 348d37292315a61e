/*
 * Carries timesheet create, update, delete, status-change, lookup, settings and report requests to
 * remote WCF services, and turns their faults into local exceptions. Each public operation opens a
 * fresh channel from a named endpoint configuration and sets the request principal's SessionID
 * from the ASP.NET session. It then makes one service call and disposes the channel. Faults and
 * system exceptions go to the private Handle methods, and every one of them logs and then throws,
 * so a caller gets either a result or an exception. Timesheet settings are cached in an instance
 * field and in the session, and a caller can ask for them to be fetched again.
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
using Sage.Common.Faults;
using Sage.Common.Logging;
using CalraVo.Reports.Contracts;
using CalraVo.Timesheets.Contracts;

namespace Sage.Client.Common
{
    /// <summary>
    /// NonShared makes MEF build a separate instance for each import. The _settings field therefore
    /// belongs to one instance, while the session entry is shared by every instance serving the
    /// same user session.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export(typeof(ITimesheetsRepository))]
    public class TimesheetsRepository : ITimesheetsRepository
    {
        /// <summary>
        /// Session key under which the CachedTimesheetSettings object is stored. TimesheetSettings
        /// reads and writes it, and clears it when a refresh is requested.
        /// </summary>
        private const string TIMESHEETSETTINGSKEY = "TimesheetSettings";
        /// <summary>
        /// Endpoint configuration names handed to the channel factory: the timesheet service here
        /// and the report service on the next line.
        /// </summary>
        private const string TIMESHEET_ENDPOINT_CONFIGURATION = "WSHttpBinding_ITimesheetService";
        private const string REPORT_ENDPOINT_CONFIGURATION = "BasicHttpBinding_IReportService";
        private const char TIME_SEPERATOR = ':';
        /// <summary>
        /// When a validation error's description contains MESSAGE_UNAUTHORISED, the user sees
        /// DEFAULT_SECURITY_MESSAGE instead, and the real description goes only to the log.
        /// </summary>
        private const string DEFAULT_SECURITY_MESSAGE = "The Timesheet does not exist or you do not have access to view it.";
        private const string MESSAGE_UNAUTHORISED = "cannot be accessed by user";
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();

        /// <summary>
        /// First cache level, checked before the session, so repeated reads on one instance skip
        /// the session lookup.
        /// </summary>
        private CachedTimesheetSettings _settings;
        /// <summary>
        /// One-shot flag: GetTimesheetSettings sets it, and the next TimesheetSettings read
        /// consumes and resets it.
        /// </summary>
        private bool _clearCachedSettings;

        public TimesheetsRepository()
        {
        }

        /// <summary>
        /// Reads through the cached settings, so the first call in a session may trigger a settings
        /// request to the service.
        /// </summary>
        public bool IsTimesheetEntryEnabled()
        {
            return TimesheetSettings.AllowTimesheetUserEntry;
        }

        public bool IsUserAssociatedWithResource()
        {
            return TimesheetSettings.IsUserAssociatedWithResource;
        }

        /// <summary>
        /// Sends one timesheet for creation. formData is handed to the channel factory along with
        /// the endpoint name, unlike the read operations, which pass only the endpoint name.
        /// </summary>
        public bool CreateNewSingleTimesheet(ITimesheet model, NameValueCollection formData)
        {
            bool timesheetCreated = false;
            try
            {
                // The channel is created inside the try, so it is disposed as the exception leaves
                // the using block, before any catch handler runs.
                using (ITimesheetServiceChannel serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION, formData))
                {
                    serviceProxy.Open();

                    var request = new CreateTimesheetRequest();
                    var response = new CreateTimesheetResponse();

                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    // The incoming ITimesheet is wrapped in a concrete Timesheet before being
                    // placed on the request.
                    request.Timesheet = new Timesheet(model);
                    serviceProxy.CreateTimesheet(request);
                    // Reached only when CreateTimesheet returns without throwing.
                    timesheetCreated = true;
                }
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                // This catch-all must stay last. FaultException<T> and the communication
                // exceptions all derive from SystemException, so placing it earlier would take
                // over the typed fault cases.
                HandleException(ex);
            }

            // Every handler throws, so a normal return follows only a successful call and always
            // yields true.
            return timesheetCreated;
        }

        /// <summary>
        /// Sends all models in one batch request. A validation failure can arrive as a keyed batch
        /// fault (ContractValidationFaults) or as a single ContractValidationFault, and both are
        /// caught.
        /// </summary>
        public bool CreateNewWeeklyTimesheet(List<ITimesheet> models, NameValueCollection formData)
        {
            var timesheets = new List<Timesheet>();

            bool timesheetCreated = false;
            try
            {
                using (ITimesheetServiceChannel serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION, formData))
                {
                    serviceProxy.Open();

                    var request = new CreateBatchTimesheetsRequest();
                    var response = new CreateBatchTimesheetsResponse();

                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    // A null models list throws NullReferenceException, which is a SystemException
                    // and comes back out of HandleException as a SystemException. An empty list
                    // sends an empty batch.
                    foreach (var model in models)
                    {
                        timesheets.Add(new Timesheet(model));
                    }

                    request.Timesheets = timesheets;
                    serviceProxy.CreateBatchTimesheets(request);
                    timesheetCreated = true;
                }
            }
            catch (FaultException<ContractValidationFaults> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }

            return timesheetCreated;
        }

        /// <summary>
        /// Same flow as the weekly create, but the batch goes to UpdateBatchTimesheets. The true
        /// result again means only that the call did not throw.
        /// </summary>
        public bool UpdateWeeklyTimesheet(List<ITimesheet> models, NameValueCollection formData)
        {
            bool timesheetUpdated = false;
            try
            {
                using (ITimesheetServiceChannel serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION, formData))
                {
                    serviceProxy.Open();
                    var request = new UpdateBatchTimesheetsRequest();
                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    List<Timesheet> timesheets = new List<Timesheet>();

                    foreach (var model in models)
                    {
                        timesheets.Add(new Timesheet(model));
                    }
                    request.Timesheets = timesheets;
                    serviceProxy.UpdateBatchTimesheets(request);
                    timesheetUpdated = true;
                }
            }
            catch (FaultException<ContractValidationFaults> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }

            return timesheetUpdated;
        }

        /// <summary>
        /// The read operations are the ones that catch UnauthorisedFault, turning it into an
        /// UnauthorisedRequestException that carries the fault message.
        /// </summary>
        public ITimesheet GetSingleTimesheet(long timeRecordId)
        {
            try
            {
                using (ITimesheetServiceChannel serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION))
                {
                    serviceProxy.Open();

                    var request = new TimesheetDetailRequest();
                    var response = new TimesheetDetailResponse();

                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    request.TimesheetID = timeRecordId;
                    response = serviceProxy.GetTimesheetDetail(request);

                    // Returning from inside the using still disposes the channel once the response
                    // object has been taken.
                    return response.Timesheet;
                }
            }
            catch (FaultException<UnauthorisedFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }

            return null;
        }

        /// <summary>
        /// The id list goes to the service unchanged, and the service's collection is returned as
        /// it comes back.
        /// </summary>
        public IEnumerable<ITimesheet> GetTimesheets(List<long> timeRecordIds)
        {
            try
            {
                using (ITimesheetServiceChannel serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION))
                {
                    serviceProxy.Open();

                    var request = new TimesheetsDetailRequest();
                    var response = new TimesheetsDetailResponse();

                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    request.TimesheetIds = timeRecordIds;
                    response = serviceProxy.GetTimesheetsDetail(request);

                    return response.Timesheets;
                }
            }
            catch (FaultException<UnauthorisedFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }

            return null;
        }

        /// <summary>
        /// This method has no UnauthorisedFault catch. Such a fault lands in the SystemException
        /// catch, and HandleException's FaultException branch turns it into an
        /// ApplicationException.
        /// </summary>
        public IEnumerable<ITimesheet> GetTimesheetsBetweenDates(DateTime fromInclusive, DateTime toInclusive)
        {
            try
            {
                using (var serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION))
                {
                    serviceProxy.Open();

                    var request = new TimeRecordsBetweenDatesRequest { FromDateInclusive = fromInclusive, ToDateInclusive = toInclusive };

                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    var response = serviceProxy.GetTimeRecordsBetweenDates(request);

                    return response.TimeRecords;
                }
            }

            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }

            return null;
        }

        /// <summary>
        /// Single-record counterpart of UpdateWeeklyTimesheet, calling UpdateTimesheet with a
        /// wrapped Timesheet.
        /// </summary>
        public bool UpdateSingleTimesheet(ITimesheet model, NameValueCollection formData)
        {
            bool timesheetUpdated = false;
            try
            {
                using (ITimesheetServiceChannel serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION, formData))
                {
                    serviceProxy.Open();

                    var request = new UpdateTimesheetRequest();
                    var response = new UpdateTimesheetResponse();

                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    request.Timesheet = new Timesheet(model);
                    serviceProxy.UpdateTimesheet(request);
                    timesheetUpdated = true;
                }
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }

            return timesheetUpdated;
        }

        /// <summary>
        /// Setting the flag just before the read makes that same read honour it. With clearCache
        /// true, both cache levels are dropped and the settings are fetched again. With false, the
        /// flag is simply reset and cached values are used.
        /// </summary>
        public ITimesheetSettings GetTimesheetSettings(bool clearCache = false)
        {
            _clearCachedSettings = clearCache;
            return TimesheetSettings;
        }

        private ITimesheetSettings TimesheetSettings
        {
            get
            {
                // Clearing the session entry and the field before the null checks forces the fetch
                // branch below to run.
                if (_clearCachedSettings)
                {
                    HttpContext.Current.Session[TIMESHEETSETTINGSKEY] = null;
                    _clearCachedSettings = false;
                    _settings = null;
                }

                if (_settings == null)
                {
                    // Second cache level: another instance in the same session may already have
                    // stored the settings.
                    _settings = HttpContext.Current.Session[TIMESHEETSETTINGSKEY] as CachedTimesheetSettings;

                    if (_settings == null)
                    {
                        ITimesheetSettings currentSettings = GetTimesheetSettingsFromService();

                        // Whatever the service returned is wrapped and stored in both levels, so
                        // later instances in the session reuse it.
                        _settings = new CachedTimesheetSettings(currentSettings);
                        HttpContext.Current.Session[TIMESHEETSETTINGSKEY] = _settings;
                    }
                }

                return _settings;
            }
            set
            {
                // Null assignments are ignored, leaving both cache levels unchanged.
                if (value != null)
                {
                    _settings = new CachedTimesheetSettings(value);
                    HttpContext.Current.Session[TIMESHEETSETTINGSKEY] = _settings;
                }
            }
        }

        /// <summary>
        /// Because every handler throws, this returns null only when the response itself carries
        /// null Settings.
        /// </summary>
        private ITimesheetSettings GetTimesheetSettingsFromService()
        {
            try
            {
                using (ITimesheetServiceChannel serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION))
                {
                    serviceProxy.Open();

                    var request = new TimesheetSettingsRequest();
                    var response = new TimesheetSettingsResponse();

                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;
                    response = serviceProxy.GetTimesheetSettings(request);

                    return response.Settings;
                }
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Deletion sends full Timesheet copies built from the models, whereas status changes send
        /// only identifiers. Success returns silently.
        /// </summary>
        public void DeleteTimesheets(IEnumerable<ITimesheet> model, NameValueCollection formData)
        {
            try
            {
                using (var serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION, formData))
                {
                    serviceProxy.Open();

                    var request = new DeleteTimesheetsRequest();

                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    List<Timesheet> timesheets = new List<Timesheet>();

                    foreach (var timesheet in model)
                    {
                        timesheets.Add(new Timesheet(timesheet));
                    }
                    request.Timesheets = timesheets;

                    serviceProxy.DeleteTimesheets(request);
                }
            }
            catch (FaultException<ContractValidationFaults> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// The three status methods share ChangeTimesheetStatuses. Only RejectTimesheets passes a
        /// reason.
        /// </summary>
        public void SubmitTimesheets(IEnumerable<ITimesheet> timesheets, NameValueCollection formData)
        {
            ChangeTimesheetStatuses(timesheets, TimeRecordStatusEnum.Submitted, formData);
        }

        public void AuthoriseTimesheets(IEnumerable<ITimesheet> timesheets, NameValueCollection formData)
        {
            ChangeTimesheetStatuses(timesheets, TimeRecordStatusEnum.Authorised, formData);
        }

        public void RejectTimesheets(IEnumerable<ITimesheet> timesheets, string rejectReason, NameValueCollection formData)
        {
             ChangeTimesheetStatuses(timesheets, TimeRecordStatusEnum.Rejected, formData, rejectReason );
        }

        /// <summary>
        /// Uses the report endpoint and the report channel type. The keys enumerable is passed to
        /// the service as given.
        /// </summary>
        public Stream RunTimesheetReport(IEnumerable keys)
        {
            try
            {
                using (var serviceProxy = CyraliaChannelFactory<IReportServiceChannel>.CreateConfigurationChannel(REPORT_ENDPOINT_CONFIGURATION))
                {
                    serviceProxy.Open();

                    var request = new RunReportRequest();
                    var response = new RunReportResponse();

                    request.Keys = null;

                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;
                    request.Keys = keys;
                    response = serviceProxy.RunTimesheetReport(request);

                    // When the response reports no data, control falls out of the using and the
                    // method returns null, so callers must treat null as an empty report.
                    // Validation faults are not caught here and reach HandleException's
                    // FaultException branch.
                    if (response.StreamContainsData)
                        return response.Report;
                }
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }

            return null;
        }

        /// <summary>
        /// Builds one ChangeTimesheetStatusesData per model, holding the record id and OpLock from
        /// the model, then calls the service operation matching newStatus.
        /// </summary>
        private void ChangeTimesheetStatuses(IEnumerable<ITimesheet> models, TimeRecordStatusEnum newStatus, NameValueCollection formData, string rejectReason = "")
        {

            try
            {
                using (var serviceProxy = CyraliaChannelFactory<ITimesheetServiceChannel>.CreateConfigurationChannel(TIMESHEET_ENDPOINT_CONFIGURATION, formData))
                {
                    serviceProxy.Open();
                    
                    var request = new ChangeTimesheetStatusesRequest();
                    // Log current user in principal
                    request.Principal.SessionID = HttpContext.Current.Session["SessionID"] as string;

                    List<ChangeTimesheetStatusesData> timesheetList =  new List<ChangeTimesheetStatusesData>();

                    ChangeTimesheetStatusesData changeData;
                    foreach (var model in models)
                    {
                        // TimeRecordId.Value throws InvalidOperationException when the id is null.
                        // That is a SystemException, so it surfaces through HandleException as a
                        // SystemException with the same message.
                        changeData = new ChangeTimesheetStatusesData
                        {
                            Timesheet = new TimesheetIdentifier
                            {
                                TimeRecordId = model.TimeRecordId.Value,
                                OpLock = model.OpLock,
                            }
                        };
                       
                        // The reason is attached only for rejections, so the default empty string
                        // never reaches the service for submit or authorise.
                        if (TimeRecordStatusEnum.Rejected.Equals(newStatus))
                        {
                            changeData.Reason = rejectReason;
                        }

                        timesheetList.Add(changeData);
                    }

                    request.Timesheets = timesheetList;
                    // Any status other than these three makes no call: the channel is opened and
                    // closed with nothing sent.
                    switch (newStatus)
                    {
                        case TimeRecordStatusEnum.Authorised:
                            serviceProxy.AuthoriseTimesheets(request);
                            break;
                        case TimeRecordStatusEnum.Submitted:
                            serviceProxy.SubmitTimesheets(request);
                            break;
                        case TimeRecordStatusEnum.Rejected:
                            serviceProxy.RejectTimesheets(request);
                            break;
                    }
                }
            }
            catch (FaultException<ContractValidationFaults> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ContractValidationFault> vfault)
            {
                HandleValidationFault(vfault.Detail);
            }
            catch (FaultException<ApplicationFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (FaultException<SystemFault> sfault)
            {
                HandleServiceFault(sfault.Detail);
            }
            catch (SystemException ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Converts a keyed batch fault into a BatchRuleException holding one NameValueCollection
        /// of property to message per key. For example, key "A" with errors (Hours, "Too many") and
        /// (Hours, "... cannot be accessed by user") yields Errors["A"] with two Hours values: "Too
        /// many" and the default security message.
        /// </summary>
        private void HandleValidationFault(ContractValidationFaults fault)
        {
            BatchRuleException exception = new BatchRuleException();
            foreach (var keyValuePair in fault.Errors)
            {
                // The per-key collection is created only the first time a key appears, so errors
                // under that key are added to the same collection.
                if (!exception.Errors.ContainsKey(keyValuePair.Key))
                {
                    exception.Errors.Add(keyValuePair.Key, new NameValueCollection());
                }
                foreach (ApplicationError error in fault.Errors[keyValuePair.Key])
                {
                    if (error.Description.Contains(MESSAGE_UNAUTHORISED))
                    {
                        _logger.Error(error.Description);
                        exception.Errors[keyValuePair.Key].Add(error.Property, DEFAULT_SECURITY_MESSAGE);
                    }
                    else
                    {
                        exception.Errors[keyValuePair.Key].Add(error.Property, error.Description);
                    }
                }
            }
            // Thrown even when the fault lists no errors, in which case the exception carries an
            // empty error set.
            throw exception;
        }

        /// <summary>
        /// Single-fault version: errors are flattened into one RuleException, with the same
        /// replacement of unauthorised descriptions.
        /// </summary>
        private void HandleValidationFault(ContractValidationFault fault)
        {
            var exception = new RuleException();
            foreach (ApplicationError error in fault.Errors)
            {
                if (error.Description.Contains(MESSAGE_UNAUTHORISED))
                {
                    _logger.Error(error.Description);
                    exception.Errors.Add(error.Property, DEFAULT_SECURITY_MESSAGE);
                }
                else
                {
                    exception.Errors.Add(error.Property, error.Description);
                }
            }
            throw exception;
        }

        /// <summary>
        /// The logged and thrown text joins the message and incident id. For example, message "Save
        /// failed" with ID 42 gives "Save failed (Incident number: 42)".
        /// </summary>
        private void HandleServiceFault(ApplicationFault fault)
        {
            var message = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(message);

            // The service-side stack trace is logged only at debug level and never included in the
            // thrown exception.
            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(fault.StackTrace);
            }
            throw new ApplicationException(message);
        }

        /// <summary>
        /// The incident number goes only to the log. The thrown UnauthorisedRequestException
        /// carries just the fault's message.
        /// </summary>
        private void HandleServiceFault(UnauthorisedFault fault)
        {
            var message = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(message);

            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(fault.StackTrace);
            }
            throw new UnauthorisedRequestException(fault.Message);
        }

        /// <summary>
        /// Rethrows as a plain SystemException whose message includes the incident number.
        /// </summary>
        private void HandleServiceFault(SystemFault fault)
        {
            var message = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(message);

            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(fault.StackTrace);
            }
            throw new SystemException(message);
        }

        /// <summary>
        /// Maps the exception by type, testing in this order: endpoint not found, access denied,
        /// fault, timeout, then anything else. Every branch logs and throws.
        /// </summary>
        private void HandleException(SystemException ex)
        {
            var epnf = ex as EndpointNotFoundException;
            if (epnf != null)
            {
                _logger.ErrorFormat("Service is offline : {0}", epnf.Message);
                throw new SystemException(epnf.Message);
            }

            var plaf = ex as System.ServiceModel.Security.SecurityAccessDeniedException;
            if (plaf != null)
            {
                _logger.ErrorFormat("User access denied to service : {0}", plaf.Message);
                // The denied-access message is logged but not passed on, since the new exception
                // is built with no arguments.
                throw new UnauthorisedRequestException();
            }

            // Picks up untyped faults, plus any typed FaultException<T> that the calling method
            // had no specific catch for.
            var fe = ex as FaultException;
            if (fe != null)
            {
                _logger.ErrorFormat("Fault in service : {0}", fe.Message);
                throw new ApplicationException(fe.Message);
            }

            var to = ex as TimeoutException;
            if (to != null)
            {
                _logger.ErrorFormat("Call to service timed out : {0}", to.Message);
                throw new SystemException(to.Message);
            }

            // The full ToString, including the stack, is logged only at debug level; otherwise
            // just the message. Either way the rethrown SystemException keeps only the message,
            // not the original type or stack.
            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(ex.ToString());
            }
            else
            {
                _logger.Error(ex.Message);
            }
            throw new SystemException(ex.Message);
        }
    }
}
