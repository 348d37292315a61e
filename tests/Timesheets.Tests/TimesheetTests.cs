/*
 * Drives the timesheet pages end to end through HTTP clients from the shared site fixture. Each
 * test logs on, creates records with AddDaily or weekly form posts, and reads them back as grid
 * rows through Row or GridRows. The fixture's back end lives for the whole collection, so records
 * from one test stay visible to the others. Each test therefore uses its own day offsets, which
 * keeps Row's single-row lookup by date unambiguous. A post that succeeds answers with a Location
 * that Follow loads, while a failed validation answers OK with the form shown again.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using Xunit;

namespace Timesheets.Tests
{
    /// <summary>
    /// The timesheet jobs of the Self Service site (036's WTE pages, the 057 plug-in), through the running
    /// site and back-end stand-in. ALICE enters time, BOB authorises it. Each test keeps to its own days.
    /// </summary>
    [Collection("Site")]
    public class TimesheetTests
    {
        /// <summary>
        /// Page 1 of at most 500 rows, newest date first; Row and the absence checks see only the
        /// records that fit on this page.
        /// </summary>
        private const string TimesheetGrid = "/WTE/GridData?qid=Timesheets&page=1&rows=500&sidx=Date&sord=desc";
        private readonly SiteFixture _site;

        public TimesheetTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void DailyTimesheetIsSavedOrSubmitted()
        {
            using (var alice = LogOn("ALICE", "alice123"))
            {
                // Save leaves the record Unsubmitted, while the Submit below makes it Entered.
                var result = AddDaily(alice, Day(40), "7:30", "Save", "Design work");
                Assert.Equal("/TimesheetsDaily/Results", result.Location);
                Assert.Contains("1 timesheet has been saved.", alice.Follow(result).Body);

                Assert.Contains("1 timesheet has been submitted.", alice.Follow(AddDaily(alice, Day(41), "2:00", "Submit", "Meeting")).Body);

                // Skip(2) drops the id and date columns; 7:30 is shown as decimal hours, 7.50.
                Assert.Equal(new[] { "WEB/DES", "Design", "7.50", "Unsubmitted", "Design work" }, Row(alice, Day(40)).Skip(2).ToArray());
                // Index 5 is the status column.
                Assert.Equal("Entered", Row(alice, Day(41))[5]);
            }
        }

        [Fact]
        public void DailyTimesheetIsShownAndEdited()
        {
            using (var alice = LogOn("ALICE", "alice123"))
            {
                AddDaily(alice, Day(42), "3:00", "Save", "Wireframes");
                // Index 0 of a grid row is the record id, which the detail and edit paths take.
                string id = Row(alice, Day(42))[0];

                var detail = alice.Get("/TimesheetsDaily/Detail/" + id).Body;
                Assert.Contains("<td>WEB/DES - Design</td>", detail);
                Assert.Contains("<td>STD - Standard charge</td>", detail);
                Assert.Contains("<td>3:00</td>", detail);

                // Switches to item 2 and rate 102 on the same date; 4:45 shows in the grid as
                // 4.75, since 45 / 60 = 0.75.
                var result = alice.PostForm("/TimesheetsDaily/Edit/" + id, "/TimesheetsDaily/Edit",
                    "Common.ProjectItemId", "2", "Common.ChargeRates.RateId", "102", "Common.Narrative", "Build",
                    "Timesheet.StartDate", Iso(Day(42)), "Timesheet.Hours", "4:45", "timesheetaction", "Save");
                Assert.Contains("1 timesheet has been saved.", alice.Follow(result).Body);

                Assert.Equal(new[] { "WEB/DEV", "Development", "4.75", "Unsubmitted", "Build" }, Row(alice, Day(42)).Skip(2).ToArray());
                Assert.Contains("<td>OT - Overtime charge</td>", alice.Get("/TimesheetsDaily/Detail/" + id).Body);
            }
        }

        [Fact]
        public void WeekIsAddedShownAndEdited()
        {
            using (var alice = LogOn("ALICE", "alice123"))
            {
                // Only the first two days get hours, so exactly two records are saved.
                var result = alice.PostForm("/TimesheetsWeekly/Add?weekOffset=-3", "/TimesheetsWeekly/Add",
                    "Common.ProjectItemId", "2", "Common.ChargeRates.RateId", "101",
                    "Timesheets[0].Hours", "7:30", "Timesheets[1].Hours", "6:00", "timesheetaction", "Save");
                Assert.Contains("2 timesheets have been saved.", alice.Follow(result).Body);

                // The week's row: edit key, project, item, rates, then id and "id;hours;status" for each day, and the total.
                var rows = alice.GridRows("/WTE/WeeklyGridData?qid=WeeklyTimesheets&page=1&rows=50&weekOffset=-3");
                // Single by project code picks this test's week row and would throw if a second
                // WEB/DEV row existed for that week.
                var week = rows.Single(r => r[3] == "WEB/DEV");
                // Each day takes two columns from index 11, an id and then an "id;hours;status"
                // detail, so day 1's id is at 11 and day 2's is at 13. Seven days fill indexes 11
                // to 24, which puts the total at 25.
                string[] ids = { week[11], week[13] };
                // The edit key joins the seven day ids with commas and uses 0 for each day that
                // has no record.
                Assert.Equal(ids[0] + "," + ids[1] + ",0,0,0,0,0;Edit", week[0]);
                Assert.Equal(ids[0] + ";7.50;Unsubmitted", week[12]);
                // 7.50 + 6.00 = 13.50.
                Assert.Equal("13.50", week[25]);
                // The grid ends with a totals row after the project rows.
                Assert.Equal("Totals:", rows.Last()[0]);

                // The trailing id=0 adds an empty third day, which the detail shows as 0:00 and
                // the edit below fills in.
                string query = "?id=" + ids[0] + "&id=" + ids[1] + "&id=0";
                var detail = alice.Get("/TimesheetsWeekly/InvokeDetail" + query).Body;
                Assert.Contains("<td>WEB/DEV - Development</td>", detail);
                Assert.Contains("<tr><td>7:30</td><td>6:00</td><td>0:00</td>", detail);

                // Changes day 1 to 8:00 and adds 1:15 on day 3, and with Submit all three records
                // become Entered.
                result = alice.PostForm("/TimesheetsWeekly/InvokeEdit" + query, "/TimesheetsWeekly/Edit",
                    "Common.ProjectItemId", "2", "Common.ChargeRates.RateId", "101",
                    "Timesheets[0].Hours", "8:00", "Timesheets[1].Hours", "6:00", "Timesheets[2].Hours", "1:15", "timesheetaction", "Submit");
                Assert.Contains("3 timesheets have been submitted.", alice.Follow(result).Body);

                week = alice.GridRows("/WTE/WeeklyGridData?qid=WeeklyTimesheets&page=1&rows=50&weekOffset=-3").Single(r => r[3] == "WEB/DEV");
                Assert.Equal(ids[0] + ";8.00;Entered", week[12]);
                // The third day's record is new, so its id is unknown and only the suffix is
                // checked; 1:15 shows as 1.25.
                Assert.EndsWith(";1.25;Entered", week[16]);
                // 8.00 + 6.00 + 1.25 = 15.25.
                Assert.Equal("15.25", week[25]);
            }
        }

        [Fact]
        public void SubmitListsTheTimesheetsThatFailed()
        {
            using (var alice = LogOn("ALICE", "alice123"))
            {
                // A null narrative is sent as an empty field.
                AddDaily(alice, Day(61), "1:00", "Save", null);
                AddDaily(alice, Day(62), "2:00", "Save", null);
                string first = Row(alice, Day(61))[0], second = Row(alice, Day(62))[0];

                // The query repeats the first id; only the confirmation prompt is checked here.
                var confirm = alice.Get("/TimesheetsDaily/InvokeSubmit?id=" + first + "&id=" + second + "&id=" + first).Body;
                Assert.Contains("Submit these timesheets for authorisation?", confirm);

                // The second was changed meanwhile (its concurrency token is out of date).
                var result = alice.PostForm("/TimesheetsDaily/InvokeSubmit?id=" + first + "&id=" + second, "/TimesheetsDaily/Submit",
                    "Timesheets[1].OpLock", Convert.ToBase64String(new byte[4]));
                // Submit redirects to the results page even when only some records go through;
                // that page gives the count that succeeded and the error for the rest.
                Assert.Equal("/TimesheetsDaily/SubmitResults", result.Location);
                var results = alice.Get(result.Location).Body;
                Assert.Contains("1 timesheet has been submitted.", results);
                Assert.Contains("The time record has been changed by another user.", results);

                // Only the first record moved on: it is Entered, while the second is still
                // Unsubmitted.
                Assert.Equal("Entered", Row(alice, Day(61))[5]);
                Assert.Equal("Unsubmitted", Row(alice, Day(62))[5]);
            }
        }

        [Fact]
        public void DeleteRemovesTheTimesheet()
        {
            using (var alice = LogOn("ALICE", "alice123"))
            {
                AddDaily(alice, Day(63), "1:00", "Save", null);
                string id = Row(alice, Day(63))[0];

                // Delete posts no fields; the id comes from the query.
                var result = alice.PostForm("/TimesheetsDaily/InvokeDelete?id=" + id, "/TimesheetsDaily/Delete");
                Assert.Equal("/TimesheetsDaily/DeleteResults", result.Location);
                Assert.Contains("1 timesheet has been deleted.", alice.Follow(result).Body);
                // Absence is checked by date on the list grid page.
                Assert.DoesNotContain(alice.GridRows(TimesheetGrid), r => r[1] == Iso(Day(63)));
            }
        }

        [Fact]
        public void PrintGivesAPdf()
        {
            using (var alice = LogOn("ALICE", "alice123"))
            {
                AddDaily(alice, Day(64), "5:00", "Save", null);

                var pdf = alice.Get("/TimesheetsDaily/Print?id=" + Row(alice, Day(64))[0]);
                Assert.Equal(HttpStatusCode.OK, pdf.Status);
                // A PDF body begins with the "%PDF" header.
                Assert.StartsWith("%PDF", pdf.Body);

                // An id that matches no record gets a page with a message instead of a PDF.
                Assert.Contains("There is nothing to print.", alice.Get("/TimesheetsDaily/Print?id=999999").Body);
            }
        }

        [Fact]
        public void AuthoriserAuthorisesAndRejects()
        {
            // Declared outside the using blocks so the ids can be used after the authoriser logs
            // on.
            string[] ids;
            using (var alice = LogOn("ALICE", "alice123"))
            {
                foreach (int day in new[] { 70, 71, 72 })
                {
                    // Submitting makes each record Entered, which is the state the authoriser acts
                    // on.
                    AddDaily(alice, Day(day), "1:30", "Submit", null);
                }
                // The ids are read while the entering user is still logged on, because Row reads
                // that user's own grid.
                ids = new[] { 70, 71, 72 }.Select(d => Row(alice, Day(d))[0]).ToArray();
            }

            using (var bob = LogOn("BOB", "bob12345"))
            {
                Assert.Contains("Authorise timesheets", bob.Get("/WTE/AuthoriseTimesheets").Body);

                // The grids send the selected ids as one comma-separated list.
                var result = bob.PostForm("/TimesheetsAuthorise/InvokeAuthorise?id=" + ids[0] + "," + ids[1], "/TimesheetsAuthorise/Authorise");
                Assert.Equal("/TimesheetsAuthorise/AuthoriseResults", result.Location);
                // Both ids in the one list are authorised, which is why the count is 2.
                Assert.Contains("2 timesheets have been authorised.", bob.Follow(result).Body);

                // A reject with no Reason field does not redirect; the page comes back with status
                // OK and a prompt for the reason.
                var noReason = bob.PostForm("/TimesheetsAuthorise/InvokeReject?id=" + ids[2], "/TimesheetsAuthorise/Reject");
                Assert.Equal(HttpStatusCode.OK, noReason.Status);
                Assert.Contains("Please enter a reason for rejection", noReason.Body);

                // With a Reason the reject goes through and redirects to its results page.
                result = bob.PostForm("/TimesheetsAuthorise/InvokeReject?id=" + ids[2], "/TimesheetsAuthorise/Reject", "Reason", "Wrong project item");
                Assert.Equal("/TimesheetsAuthorise/RejectResults", result.Location);
                Assert.Contains("1 timesheet has been rejected.", bob.Follow(result).Body);
            }

            using (var alice = LogOn("ALICE", "alice123"))
            {
                // The new statuses show in the entering user's grid, and the rejection reason
                // appears on the record's detail page.
                Assert.Equal("Authorised", Row(alice, Day(70))[5]);
                Assert.Equal("Rejected", Row(alice, Day(72))[5]);
                Assert.Contains("Wrong project item", alice.Get("/TimesheetsDaily/Detail/" + ids[2]).Body);
            }
        }

        [Fact]
        public void UsersWhoMayNotEnterTimeGetTheUnauthorisedPages()
        {
            using (var erin = LogOn("ERIN", "erin1234"))
            {
                var result = erin.Get("/TimesheetsDaily/Add");
                // A user without timesheet entry is redirected from the Add page to an explanation
                // page and never sees the form.
                Assert.Equal("/TimesheetsUnauthorised/TimesheetEntryDisabled", result.Location);
                Assert.Contains("Timesheet entry is not enabled for you", erin.Get(result.Location).Body);
            }

            using (var dave = LogOn("DAVE", "dave1234"))
            {
                // A user who is not linked to a resource is redirected both from the Add page and
                // from the list page.
                Assert.Equal("/TimesheetsUnauthorised/UserNotValidResource", dave.Get("/TimesheetsDaily/Add").Location);
                var result = dave.Get("/WTE/Timesheets");
                Assert.Equal("/TimesheetsUnauthorised/UserNotValidResource", result.Location);
                Assert.Contains("is not associated with a resource", dave.Get(result.Location).Body);
            }
        }

        [Fact]
        public void TimesheetPagesAndAuthorisersGrids()
        {
            using (var alice = LogOn("ALICE", "alice123"))
            {
                var page = alice.Get("/TimesheetsDaily/Index");
                // Index only redirects, here to the list page under /WTE.
                Assert.Equal("/WTE/Timesheets", page.Location);
                page = alice.Get(page.Location);
                Assert.Contains("<h2>Timesheets</h2>", page.Body);
                Assert.Contains("href=\"/TimesheetsDaily/Add\"", page.Body);

                AddDaily(alice, Day(80), "2:15", "Submit", "Grid");
                // Skip(1) keeps the date column; 2:15 shows as 2.25.
                Assert.Equal(new[] { Iso(Day(80)), "WEB/DES", "Design", "2.25", "Entered", "Grid" }, Row(alice, Day(80)).Skip(1).ToArray());
            }

            using (var bob = LogOn("BOB", "bob12345"))
            {
                // A row a resource, then a totals row: to authorise, not posted, rejected, last 12 months.
                var summary = bob.GridRows("/WTE/AuthorisersViewGridData?qid=AuthoriseTimesheetsSummary&page=1&rows=10&isSummaryView=true");
                var totals = summary.Last();
                // The last row holds the totals, with its label in column 1.
                Assert.Equal("Totals:", totals[1]);
                // There must be a resource row for the entering user.
                Assert.Contains(summary, r => r[1] == "Alice Smith");
                // Columns 3 to 6 are the four totals named above, and each must equal the sum of
                // the resource rows. Parsing with the invariant culture reads "7.50" with a dot
                // whatever the machine's culture is.
                for (int column = 3; column <= 6; column++)
                {
                    Assert.Equal(summary.Take(summary.Count - 1).Sum(r => decimal.Parse(r[column], CultureInfo.InvariantCulture)),
                        decimal.Parse(totals[column], CultureInfo.InvariantCulture));
                }

                // This detail grid is filtered by the status and entity field names and ids in the
                // query. It must include the record submitted above for Day(80).
                var records = bob.GridRows("/WTE/AuthorisersViewGridData?qid=AuthoriseTimesheets&page=1&rows=500&isSummaryView=false&statusField=StatusId&statusID=1&entityField=ResourceId&entityID=10");
                Assert.Contains(records, r => r[1] == Iso(Day(80)) && r[5] == "Entered");

                Assert.Contains("Authorise expenses", bob.Get("/WTE/AuthoriseExpenses").Body);
                var expenseSummary = bob.GridRows("/WTE/ExpenseAuthorisersViewGridData?qid=AuthoriseExpensesSummary&page=1&rows=10&isSummaryView=true");
                // Exactly one resource row followed by the totals row.
                Assert.Equal(new[] { "Alice Smith", "Totals:" }, expenseSummary.Select(r => r[1]).ToArray());
            }
        }

        [Fact]
        public void HoursAndMinutesAreValidated()
        {
            using (var alice = LogOn("ALICE", "alice123"))
            {
                var page = AddDaily(alice, Day(90), "25:00", "Submit", null);
                // 25:00 is refused: status OK means the form came back with a validation message
                // and did not redirect.
                Assert.Equal(HttpStatusCode.OK, page.Status);
                Assert.Contains("<span class=\"field-validation-error\">Hours must be in the range 0 to 24</span>", page.Body);

                // 8:75 passes the hours check, but its minutes are over 59.
                page = AddDaily(alice, Day(90), "8:75", "Submit", null);
                Assert.Contains("<span class=\"field-validation-error\">Minutes must be in the range 0 to 59</span>", page.Body);

                // Neither attempt saved a record for that day.
                Assert.DoesNotContain(alice.GridRows(TimesheetGrid), r => r[1] == Iso(Day(90)));
            }
        }

        private SiteClient LogOn(string user, string password)
        {
            // Each call takes a new client from the fixture, and callers dispose it with using.
            var client = _site.NewClient();
            // Fails the test unless the log-on redirects to the navigation page.
            Assert.Equal("/Navigation/Default", client.LogOn(user, password).Location);
            return client;
        }

        private static Page AddDaily(SiteClient client, DateTime date, string hours, string action, string narrative)
        {
            // Always sends item 1 and rate 101, which the detail page shows as WEB/DES and STD.
            // The response is returned without being followed, so callers can check either a
            // redirect or a form shown again.
            return client.PostForm("/TimesheetsDaily/Add", "/TimesheetsDaily/Add",
                "Common.ProjectItemId", "1", "Common.ChargeRates.RateId", "101", "Common.Narrative", narrative ?? string.Empty,
                "Timesheet.StartDate", Iso(date), "Timesheet.Hours", hours, "timesheetaction", action);
        }

        /// <summary>The user's time record of a day in the timesheets list grid: id, date, item, description, hours, status, narrative.</summary>
        private static string[] Row(SiteClient client, DateTime date)
        {
            // Single throws if no row, or more than one row, has this date, so each test must keep
            // to its own days.
            return client.GridRows(TimesheetGrid).Single(r => r[1] == Iso(date));
        }

        private static DateTime Day(int daysAgo)
        {
            // Dates are relative to the run date, so Day(40) is forty days before today; Today
            // carries no time part.
            return DateTime.Today.AddDays(-daysAgo);
        }

        private static string Iso(DateTime date)
        {
            // The invariant culture gives the same yyyy-MM-dd text as the grid's date column on
            // any machine.
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
