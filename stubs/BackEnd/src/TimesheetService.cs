// Stand-in implementation of CalraVo.Timesheets.Contracts.ITimesheetService: time records of the
// session user's resource, with the company's timesheet rules, status changes and authorisation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CalraVo.Timesheets.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Common.Faults;

namespace Stubs.BackEnd
{
    /// <summary>
    /// Keeps time records in the session company's TimeRecords list and serves each operation
    /// through Run with the caller's session. Create and update calls build settings from the
    /// company seed and the session resource's rates, and check every item against them and against
    /// records pending in the same batch. They store nothing unless every item passes, and they
    /// number new records from NextTimeRecordId. Status changes test each record on a copy, then
    /// apply the change to those that passed and raise Version, which the OpLock handed out by
    /// ToTimesheet is checked against. Deletes likewise remove the records that pass before a fault
    /// reports the others.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class TimesheetService : ServiceBase, ITimesheetService
    {
        // Saved and Submitted are what the front end asks for; a record is kept Unsubmitted once saved and
        // Entered once submitted for authorisation (the states the front end's submit, authorise and
        // reject pages offer records in).
        private static readonly TimeRecordStatusEnum[] Editable =
        {
            TimeRecordStatusEnum.Unsubmitted, TimeRecordStatusEnum.Saved, TimeRecordStatusEnum.Rejected
        };

        private static readonly TimeRecordStatusEnum[] AwaitingAuthorisation =
        {
            TimeRecordStatusEnum.Entered, TimeRecordStatusEnum.Submitted, TimeRecordStatusEnum.WaitingApproval
        };

        public TimesheetService(Store store) : base(store) { }

        public CreateTimesheetResponse CreateTimesheet(CreateTimesheetRequest request)
        {
            return Run(request, session =>
            {
                var errors = Create(session, new List<Timesheet> { request.Timesheet ?? new Timesheet() });
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors.Values.First());
                }
                return new CreateTimesheetResponse();
            });
        }

        public CreateBatchTimesheetsResponse CreateBatchTimesheets(CreateBatchTimesheetsRequest request)
        {
            return Run(request, session =>
            {
                var errors = Create(session, request.Timesheets ?? new List<Timesheet>());
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                return new CreateBatchTimesheetsResponse();
            });
        }

        public TimesheetDetailResponse GetTimesheetDetail(TimesheetDetailRequest request)
        {
            return Run(request, session =>
            {
                var response = new TimesheetDetailResponse();
                var record = Visible(session, request.TimesheetID);
                if (record == null)
                {
                    response.Errors = new List<ApplicationError> { new ApplicationError("TimesheetID", string.Format("Time record {0} does not exist.", request.TimesheetID)) };
                }
                else
                {
                    response.Timesheet = ToTimesheet(record);
                }
                return response;
            });
        }

        public TimesheetsDetailResponse GetTimesheetsDetail(TimesheetsDetailRequest request)
        {
            return Run(request, session =>
            {
                var timesheets = new List<Timesheet>();
                var errors = new List<ApplicationError>();
                foreach (var id in request.TimesheetIds ?? new List<long>())
                {
                    var record = Visible(session, id);
                    if (record == null)
                    {
                        errors.Add(new ApplicationError("TimesheetIds", string.Format("Time record {0} does not exist.", id)));
                    }
                    else
                    {
                        timesheets.Add(ToTimesheet(record));
                    }
                }
                return new TimesheetsDetailResponse { Timesheets = timesheets, Errors = errors };
            });
        }

        public UpdateTimesheetResponse UpdateTimesheet(UpdateTimesheetRequest request)
        {
            return Run(request, session =>
            {
                var errors = Update(session, new List<Timesheet> { request.Timesheet ?? new Timesheet() });
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors.Values.First());
                }
                return new UpdateTimesheetResponse();
            });
        }

        public UpdateBatchTimesheetsResponse UpdateBatchTimesheets(UpdateBatchTimesheetsRequest request)
        {
            return Run(request, session =>
            {
                var errors = Update(session, request.Timesheets ?? new List<Timesheet>());
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                return new UpdateBatchTimesheetsResponse();
            });
        }

        public TimesheetSettingsResponse GetTimesheetSettings(TimesheetSettingsRequest request)
        {
            return Run(request, session => new TimesheetSettingsResponse { Settings = BuildSettings(session) });
        }

        public TimeRecordsBetweenDatesResponse GetTimeRecordsBetweenDates(TimeRecordsBetweenDatesRequest request)
        {
            return Run(request, session =>
            {
                var resource = session.Resource;
                var records = session.RequireCompany().TimeRecords
                    .Where(r => resource != null && r.ResourceId == resource.Id
                                && r.Data.Date.Date >= request.FromDateInclusive.Date && r.Data.Date.Date <= request.ToDateInclusive.Date)
                    .OrderBy(r => r.Data.Date)
                    .Select(ToTimesheet)
                    .ToList();
                return new TimeRecordsBetweenDatesResponse { TimeRecords = records };
            });
        }

        public ChangeTimesheetStatusesResponse SubmitTimesheets(ChangeTimesheetStatusesRequest request)
        {
            return ChangeStatuses(request, (session, record, reason) =>
            {
                var resource = session.Resource;
                if (resource == null || record.ResourceId != resource.Id)
                {
                    return "Only the resource's own time can be submitted.";
                }
                if (!Editable.Contains(record.Data.Status))
                {
                    return "The time record has already been submitted.";
                }
                record.Data.Status = session.Company.Seed.TimesheetSettings.RequireTimesheetAuthorisation
                    ? TimeRecordStatusEnum.Entered
                    : TimeRecordStatusEnum.Authorised;
                record.Data.RejectReason = null;
                return null;
            });
        }

        public ChangeTimesheetStatusesResponse AuthoriseTimesheets(ChangeTimesheetStatusesRequest request)
        {
            return ChangeStatuses(request, (session, record, reason) =>
            {
                string error = CheckAuthoriser(session, record);
                if (error == null)
                {
                    record.Data.Status = TimeRecordStatusEnum.Authorised;
                }
                return error;
            });
        }

        public ChangeTimesheetStatusesResponse RejectTimesheets(ChangeTimesheetStatusesRequest request)
        {
            return ChangeStatuses(request, (session, record, reason) =>
            {
                string error = CheckAuthoriser(session, record);
                if (error == null)
                {
                    record.Data.Status = TimeRecordStatusEnum.Rejected;
                    record.Data.RejectReason = reason;
                }
                return error;
            });
        }

        public DeleteTimesheetsResponse DeleteTimesheets(DeleteTimesheetsRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var resource = session.Resource;
                var errors = new Dictionary<string, List<ApplicationError>>();
                var doomed = new List<TimeRecord>();
                foreach (var timesheet in request.Timesheets ?? new List<Timesheet>())
                {
                    var record = company.TimeRecords.FirstOrDefault(r => r.Data.TimeRecordId == timesheet.TimeRecordId);
                    string error = record == null ? "The time record does not exist."
                        : resource == null || record.ResourceId != resource.Id ? "Only the resource's own time can be deleted."
                        : !Editable.Contains(record.Data.Status) ? "Submitted time cannot be deleted."
                        : !Store.OpLockMatches(timesheet.OpLock, record.Version) ? "The time record has been changed by another user."
                        : null;
                    if (error != null)
                    {
                        errors[Key(timesheet)] = new List<ApplicationError> { new ApplicationError("Timesheet", error) };
                    }
                    else
                    {
                        doomed.Add(record);
                    }
                }
                company.TimeRecords.RemoveAll(doomed.Contains);
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                return new DeleteTimesheetsResponse();
            });
        }

        internal static Timesheet ToTimesheet(TimeRecord record)
        {
            return new Timesheet(record.Data) { OpLock = Store.OpLock(record.Version) };
        }

        private TimesheetSettings BuildSettings(Session session)
        {
            var company = session.RequireCompany();
            var seed = company.Seed.TimesheetSettings;
            var resource = session.Resource;
            var rates = resource == null ? new List<SeedRate>() : resource.Rates;
            Func<string, List<SimpleRate>> ratesOf = kind => rates
                .Where(r => string.Equals(r.Kind, kind, StringComparison.OrdinalIgnoreCase))
                .Select(r => new SimpleRate { RateId = r.Id, Code = r.Code, Description = r.Description, IsActive = r.IsActive, IsDefault = r.IsDefault })
                .ToList();
            return new TimesheetSettings
            {
                AllowTimesheetUserEntry = resource != null && resource.AllowTimesheetEntry,
                IsUserAssociatedWithResource = resource != null,
                EnableChargeRates = seed.EnableChargeRates,
                EnableCostRates = seed.EnableCostRates,
                EnablePayRates = seed.EnablePayRates,
                SelectChargeRates = seed.SelectChargeRates,
                SelectCostRates = seed.SelectCostRates,
                SelectPayRates = seed.SelectPayRates,
                AllowWeekendWorking = seed.AllowWeekendWorking,
                ValidateWorkUnitsAgainstExpected = seed.ValidateWorkUnitsAgainstExpected,
                RequireTimesheetAuthorisation = seed.RequireTimesheetAuthorisation,
                TimesheetWorkUnit = (WorkUnitEnum)Enum.Parse(typeof(WorkUnitEnum), seed.TimesheetWorkUnit, true),
                StartDayOfWeek = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), seed.StartDayOfWeek, true),
                IsIntegratedWithProjectAccounting = seed.IsIntegratedWithProjectAccounting,
                PostAutomaticallyToProjectAccounting = seed.PostAutomaticallyToProjectAccounting,
                IsIntegratedWithFinancials = seed.IsIntegratedWithFinancials,
                PostAutomaticallyToFinancials = seed.PostAutomaticallyToFinancials,
                IsIntegratedWithPayroll = seed.IsIntegratedWithPayroll,
                RetainTimesheetTasksForNSubmissions = seed.RetainTimesheetTasksForNSubmissions,
                ChargeRates = ratesOf("Charge"),
                CostRates = ratesOf("Cost"),
                PayRates = ratesOf("Pay")
            };
        }

        private Dictionary<string, List<ApplicationError>> Create(Session session, List<Timesheet> timesheets)
        {
            var company = session.RequireCompany();
            var resource = RequireResource(session);
            var settings = BuildSettings(session);
            var errors = new Dictionary<string, List<ApplicationError>>();
            var created = new List<TimeRecord>();
            foreach (var timesheet in timesheets)
            {
                var data = new Timesheet(timesheet) { TimeRecordId = null, IsPosted = false, RejectReason = null };
                var list = Validate(company, resource, settings, data, null, created);
                if (list.Count > 0)
                {
                    errors[Key(timesheet)] = list;
                    continue;
                }
                bool submit = data.Status == TimeRecordStatusEnum.Submitted || data.Status == TimeRecordStatusEnum.Authorised;
                data.Status = !submit ? TimeRecordStatusEnum.Unsubmitted
                    : settings.RequireTimesheetAuthorisation ? TimeRecordStatusEnum.Entered : TimeRecordStatusEnum.Authorised;
                created.Add(new TimeRecord { Data = data, ResourceId = resource.Id });
            }
            if (errors.Count == 0)
            {
                foreach (var record in created)
                {
                    record.Data.TimeRecordId = company.NextTimeRecordId++;
                    company.TimeRecords.Add(record);
                }
            }
            return errors;
        }

        private Dictionary<string, List<ApplicationError>> Update(Session session, List<Timesheet> timesheets)
        {
            var company = session.RequireCompany();
            var resource = RequireResource(session);
            var settings = BuildSettings(session);
            var errors = new Dictionary<string, List<ApplicationError>>();
            var changes = new List<KeyValuePair<TimeRecord, Timesheet>>();
            var created = new List<TimeRecord>();
            foreach (var timesheet in timesheets)
            {
                var record = company.TimeRecords.FirstOrDefault(r => r.Data.TimeRecordId == timesheet.TimeRecordId);
                var list = new List<ApplicationError>();
                if (!timesheet.TimeRecordId.HasValue)
                {
                    // A day of a week that had no record yet (the weekly edit sends the whole week): it is added.
                    var data = new Timesheet(timesheet) { IsPosted = false, RejectReason = null };
                    list = Validate(company, resource, settings, data, null, created.Concat(changes.Select(c => new TimeRecord { Data = c.Value, ResourceId = resource.Id })));
                    if (list.Count == 0)
                    {
                        bool submit = data.Status == TimeRecordStatusEnum.Submitted || data.Status == TimeRecordStatusEnum.Authorised;
                        data.Status = !submit ? TimeRecordStatusEnum.Unsubmitted
                            : settings.RequireTimesheetAuthorisation ? TimeRecordStatusEnum.Entered : TimeRecordStatusEnum.Authorised;
                        created.Add(new TimeRecord { Data = data, ResourceId = resource.Id });
                    }
                }
                else if (record == null || record.ResourceId != resource.Id)
                {
                    list.Add(new ApplicationError("TimeRecordId", string.Format("Time record {0} does not exist.", timesheet.TimeRecordId)));
                }
                else if (!Editable.Contains(record.Data.Status))
                {
                    list.Add(new ApplicationError("Status", "Submitted time cannot be changed."));
                }
                else if (!Store.OpLockMatches(timesheet.OpLock, record.Version))
                {
                    list.Add(new ApplicationError("OpLock", "The time record has been changed by another user."));
                }
                else
                {
                    var data = new Timesheet(timesheet) { TimeRecordId = record.Data.TimeRecordId, IsPosted = false, RejectReason = record.Data.RejectReason };
                    list = Validate(company, resource, settings, data, record, created.Concat(changes.Select(c => new TimeRecord { Data = c.Value, ResourceId = resource.Id })));
                    if (list.Count == 0)
                    {
                        bool submit = data.Status == TimeRecordStatusEnum.Submitted || data.Status == TimeRecordStatusEnum.Authorised;
                        data.Status = !submit ? (record.Data.Status == TimeRecordStatusEnum.Rejected ? TimeRecordStatusEnum.Rejected : TimeRecordStatusEnum.Unsubmitted)
                            : settings.RequireTimesheetAuthorisation ? TimeRecordStatusEnum.Entered : TimeRecordStatusEnum.Authorised;
                        changes.Add(new KeyValuePair<TimeRecord, Timesheet>(record, data));
                    }
                }
                if (list.Count > 0)
                {
                    errors[Key(timesheet)] = list;
                }
            }
            if (errors.Count == 0)
            {
                foreach (var change in changes)
                {
                    change.Key.Data = change.Value;
                    change.Key.Version++;
                }
                foreach (var record in created)
                {
                    record.Data.TimeRecordId = company.NextTimeRecordId++;
                    company.TimeRecords.Add(record);
                }
            }
            return errors;
        }

        /// <summary>
        /// Checks one record against the rules: a project item that takes time, a date (weekdays only
        /// unless weekend working is allowed), hours above zero and within the day's maximum together
        /// with the resource's other time that day, and rates of the resource (defaults filled in).
        /// </summary>
        private List<ApplicationError> Validate(CompanyData company, SeedResource resource, TimesheetSettings settings, Timesheet data, TimeRecord existing, IEnumerable<TimeRecord> pending)
        {
            var errors = new List<ApplicationError>();
            var item = data.ProjectItemId.HasValue ? company.Seed.ProjectItems.FirstOrDefault(p => p.Id == data.ProjectItemId.Value) : null;
            if (item == null || !item.AllowTime)
            {
                errors.Add(new ApplicationError("ProjectItemId", "Choose a project item that accepts time."));
            }
            if (data.Date == default(DateTime))
            {
                errors.Add(new ApplicationError("Date", "Enter the date the time was worked."));
            }
            else if (!settings.AllowWeekendWorking && (data.Date.DayOfWeek == DayOfWeek.Saturday || data.Date.DayOfWeek == DayOfWeek.Sunday))
            {
                errors.Add(new ApplicationError("Date", "Time cannot be entered for a weekend."));
            }
            if (data.Hours <= 0)
            {
                errors.Add(new ApplicationError("Hours", "The time worked must be greater than zero."));
            }
            else
            {
                decimal other = company.TimeRecords.Concat(pending)
                    .Where(r => r.ResourceId == resource.Id && r != existing && r.Data.Date.Date == data.Date.Date
                                && !(data.TimeRecordId.HasValue && r.Data.TimeRecordId == data.TimeRecordId))
                    .Sum(r => r.Data.Hours);
                decimal max = company.Seed.TimesheetSettings.MaximumHoursPerDay;
                if (other + data.Hours > max)
                {
                    errors.Add(new ApplicationError("Hours", string.Format("More than {0} hours would be booked on {1:d}.", max, data.Date)));
                }
            }

            CheckRate(errors, "ChargeRateId", settings.EnableChargeRates, settings.ChargeRates, data.ChargeRateId, v => data.ChargeRateId = v);
            CheckRate(errors, "CostRateId", settings.EnableCostRates, settings.CostRates, data.CostRateId, v => data.CostRateId = v);
            CheckRate(errors, "PayRateId", settings.EnablePayRates, settings.PayRates, data.PayRateId, v => data.PayRateId = v);
            // The record's resource rates: the front end shows and edits the rates of a time record under these names.
            data.ResourceChargeRateId = data.ChargeRateId;
            data.ResourceCostRateId = data.CostRateId;
            data.ResourcePayRateId = data.PayRateId;
            return errors;
        }

        private static void CheckRate(List<ApplicationError> errors, string property, bool enabled, IEnumerable<SimpleRate> rates, long? rateId, Action<long?> set)
        {
            if (!enabled)
            {
                set(null);
            }
            else if (!rateId.HasValue)
            {
                var rate = rates.FirstOrDefault(r => r.IsDefault);
                set(rate == null ? (long?)null : rate.RateId);
            }
            else if (!rates.Any(r => r.RateId == rateId.Value && r.IsActive))
            {
                errors.Add(new ApplicationError(property, "The rate is not one of the resource's rates."));
            }
        }

        private static SeedResource RequireResource(Session session)
        {
            var resource = session.Resource;
            if (resource == null || !resource.AllowTimesheetEntry)
            {
                throw Faults.Application("You are not set up to enter time in this company.");
            }
            return resource;
        }

        /// <summary>A record the session user owns or authorises; null when there is none of that id.</summary>
        private static TimeRecord Visible(Session session, long id)
        {
            var company = session.RequireCompany();
            var record = company.TimeRecords.FirstOrDefault(r => r.Data.TimeRecordId == id);
            if (record == null)
            {
                return null;
            }
            var resource = session.Resource;
            if ((resource == null || record.ResourceId != resource.Id) && !company.IsAuthoriserOf(session.User.Name, record.ResourceId))
            {
                throw Faults.Unauthorised(string.Format("You do not have access to time record {0}.", id));
            }
            return record;
        }

        private static string CheckAuthoriser(Session session, TimeRecord record)
        {
            if (!session.Company.IsAuthoriserOf(session.User.Name, record.ResourceId))
            {
                return "You are not the authoriser of this time.";
            }
            if (!AwaitingAuthorisation.Contains(record.Data.Status))
            {
                return "The time record is not awaiting authorisation.";
            }
            return null;
        }

        /// <summary>The key of a record's errors in a batch fault: its id as text (the key the front end
        /// reads the results by), or its date and project item while it has no id.</summary>
        private static string Key(Timesheet timesheet)
        {
            return timesheet.TimeRecordId.HasValue
                ? timesheet.TimeRecordId.Value.ToString()
                : string.Format("{0:yyyy-MM-dd} project item {1}", timesheet.Date, timesheet.ProjectItemId);
        }

        /// <summary>Each record is checked on a copy; those that pass are changed, and the others come back in
        /// one fault keyed by record (the front end lists both on its results pages).</summary>
        private ChangeTimesheetStatusesResponse ChangeStatuses(ChangeTimesheetStatusesRequest request, Func<Session, TimeRecord, string, string> change)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var items = (request.Timesheets ?? Enumerable.Empty<ChangeTimesheetStatusesData>()).ToList();
                var errors = new Dictionary<string, List<ApplicationError>>();
                foreach (var item in items)
                {
                    long id = item.Timesheet == null ? 0 : item.Timesheet.TimeRecordId;
                    var record = company.TimeRecords.FirstOrDefault(r => r.Data.TimeRecordId == id);
                    string error = record == null ? "The time record does not exist."
                        : !Store.OpLockMatches(item.Timesheet.OpLock, record.Version) ? "The time record has been changed by another user."
                        : change(session, new TimeRecord { Data = new Timesheet(record.Data), ResourceId = record.ResourceId, Version = record.Version }, item.Reason);
                    if (error != null)
                    {
                        errors[id.ToString()] = new List<ApplicationError> { new ApplicationError("Status", error) };
                    }
                }
                foreach (var item in items.Where(i => !errors.ContainsKey((i.Timesheet == null ? 0 : i.Timesheet.TimeRecordId).ToString())))
                {
                    var record = company.TimeRecords.First(r => r.Data.TimeRecordId == item.Timesheet.TimeRecordId);
                    change(session, record, item.Reason);
                    record.Version++;
                }
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                return new ChangeTimesheetStatusesResponse();
            });
        }
    }
}
