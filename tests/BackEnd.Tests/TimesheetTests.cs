using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CalraVo.Timesheets.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Common.Faults;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class TimesheetTests
    {
        private const string Endpoint = "WSHttpBinding_ITimesheetService";

        private static T Call<T>(Func<ITimesheetServiceChannel, T> call)
        {
            return BackEndFixture.Call(Endpoint, call);
        }

        [Fact]
        public void TimeIsEnteredChangedSubmittedRejectedAndDeleted()
        {
            string alice = BackEndFixture.Logon("ALICE", "alice123");
            string bob = BackEndFixture.Logon("BOB", "bob12345");
            DateTime tuesday = BackEndFixture.LastWeekMonday.AddDays(-6);

            var settingsRequest = new TimesheetSettingsRequest();
            settingsRequest.Principal.SessionID = alice;
            var settings = Call(c => c.GetTimesheetSettings(settingsRequest)).Settings;
            Assert.True(settings.IsUserAssociatedWithResource);
            Assert.Equal(101, settings.DefaultChargeRateId);

            var create = new CreateTimesheetRequest { Timesheet = new Timesheet { ProjectItemId = 1, Date = tuesday, Hours = 3.5m, Narrative = "Wireframes" } };
            create.Principal.SessionID = alice;
            Call(c => c.CreateTimesheet(create));

            var between = new TimeRecordsBetweenDatesRequest { FromDateInclusive = tuesday, ToDateInclusive = tuesday };
            between.Principal.SessionID = alice;
            var record = Call(c => c.GetTimeRecordsBetweenDates(between)).TimeRecords.Single();
            Assert.Equal(TimeRecordStatusEnum.Unsubmitted, record.Status);
            Assert.Equal(101, record.ChargeRateId);

            record.Hours = 4m;
            var update = new UpdateTimesheetRequest { Timesheet = record };
            update.Principal.SessionID = alice;
            Call(c => c.UpdateTimesheet(update));

            var detail = new TimesheetDetailRequest { TimesheetID = record.TimeRecordId.Value };
            detail.Principal.SessionID = alice;
            record = Call(c => c.GetTimesheetDetail(detail)).Timesheet;
            Assert.Equal(4m, record.Hours);

            var submit = new ChangeTimesheetStatusesRequest { Timesheets = new[] { Change(record, null) } };
            submit.Principal.SessionID = alice;
            Call(c => c.SubmitTimesheets(submit));

            detail.Principal.SessionID = bob;
            record = Call(c => c.GetTimesheetDetail(detail)).Timesheet;
            Assert.Equal(TimeRecordStatusEnum.Entered, record.Status);
            var reject = new ChangeTimesheetStatusesRequest { Timesheets = new[] { Change(record, "Wrong project") } };
            reject.Principal.SessionID = bob;
            Call(c => c.RejectTimesheets(reject));

            detail.Principal.SessionID = alice;
            record = Call(c => c.GetTimesheetDetail(detail)).Timesheet;
            Assert.Equal(TimeRecordStatusEnum.Rejected, record.Status);
            Assert.Equal("Wrong project", record.RejectReason);

            var delete = new DeleteTimesheetsRequest { Timesheets = new List<Timesheet> { record } };
            delete.Principal.SessionID = alice;
            Call(c => c.DeleteTimesheets(delete));
            Assert.NotEmpty(Call(c => c.GetTimesheetDetail(detail)).Errors);
        }

        [Fact]
        public void RulesOfTheCompanyRejectTimeAsValidationFaults()
        {
            string alice = BackEndFixture.Logon("ALICE", "alice123");
            DateTime monday = BackEndFixture.LastWeekMonday.AddDays(-14);

            var weekend = new CreateTimesheetRequest { Timesheet = new Timesheet { ProjectItemId = 4, Date = monday.AddDays(5), Hours = 0, ChargeRateId = 201 } };
            weekend.Principal.SessionID = alice;
            var fault = Assert.Throws<FaultException<ContractValidationFault>>(() => Call(c => c.CreateTimesheet(weekend)));
            Assert.Equal(new[] { "ChargeRateId", "Date", "Hours", "ProjectItemId" }, fault.Detail.Errors.Select(e => e.Property).OrderBy(p => p).ToArray());

            // The day's maximum (12 hours) counts the other records of the batch; nothing of a failed batch is kept.
            var batch = new CreateBatchTimesheetsRequest
            {
                Timesheets = new List<Timesheet>
                {
                    new Timesheet { ProjectItemId = 1, Date = monday, Hours = 8 },
                    new Timesheet { ProjectItemId = 2, Date = monday, Hours = 5 }
                }
            };
            batch.Principal.SessionID = alice;
            var batchFault = Assert.Throws<FaultException<ContractValidationFaults>>(() => Call(c => c.CreateBatchTimesheets(batch)));
            Assert.Equal("Hours", batchFault.Detail.Errors.Values.Single().Single().Property);

            var between = new TimeRecordsBetweenDatesRequest { FromDateInclusive = monday, ToDateInclusive = monday };
            between.Principal.SessionID = alice;
            Assert.Empty(Call(c => c.GetTimeRecordsBetweenDates(between)).TimeRecords);
        }

        private static ChangeTimesheetStatusesData Change(Timesheet timesheet, string reason)
        {
            return new ChangeTimesheetStatusesData { Timesheet = new TimesheetIdentifier { TimeRecordId = timesheet.TimeRecordId.Value, OpLock = timesheet.OpLock }, Reason = reason };
        }
    }
}
