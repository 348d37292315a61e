using System;
using System.IO;
using System.Linq;
using System.Text;
using CalraVo.Reports.Contracts;
using CalraVo.Timesheets.Contracts;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class ReportTests
    {
        [Fact]
        public void TimesheetReportIsAPdfOfTheRecordsNamedByTheKeys()
        {
            string alice = BackEndFixture.Logon("ALICE", "alice123");
            DateTime day = BackEndFixture.LastWeekMonday.AddDays(-35);
            var create = new CreateTimesheetRequest { Timesheet = new Timesheet { ProjectItemId = 2, Date = day, Hours = 6, Narrative = "Build" } };
            create.Principal.SessionID = alice;
            var between = new TimeRecordsBetweenDatesRequest { FromDateInclusive = day, ToDateInclusive = day };
            between.Principal.SessionID = alice;
            long id = BackEndFixture.Call<ITimesheetServiceChannel, long>("WSHttpBinding_ITimesheetService", c =>
            {
                c.CreateTimesheet(create);
                return c.GetTimeRecordsBetweenDates(between).TimeRecords.Single().TimeRecordId.Value;
            });

            BackEndFixture.Call<IReportServiceChannel, bool>("BasicHttpBinding_IReportService", channel =>
            {
                var request = new RunReportRequest { Keys = new System.Collections.Generic.List<long> { id } };
                request.Principal.SessionID = alice;
                using (var response = channel.RunTimesheetReport(request))
                using (var pdf = new MemoryStream())
                {
                    Assert.True(response.StreamContainsData);
                    response.Report.CopyTo(pdf);
                    Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf.ToArray(), 0, 4));
                }

                request.Keys = new[] { -1L };
                Assert.False(channel.RunExpenseReport(request).StreamContainsData);
                return true;
            });
        }
    }
}
