using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CalraVo.Indexing.Search.Contracts;
using CalraVo.Queries.Contracts;
using CalraVo.Timesheets.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Common.Contracts;
using Sage.Common.Faults;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class SearchAndQueryTests
    {
        [Fact]
        public void SearchMatchesItemsAndProjectsWithRecentlyUsedFirst()
        {
            string bob = BackEndFixture.Logon("BOB", "bob12345");
            var create = new CreateTimesheetRequest { Timesheet = new Timesheet { ProjectItemId = 2, Date = BackEndFixture.LastWeekMonday.AddDays(-21), Hours = 1 } };
            create.Principal.SessionID = bob;
            BackEndFixture.Call<ITimesheetServiceChannel, object>("WSHttpBinding_ITimesheetService", c => c.CreateTimesheet(create));

            BackEndFixture.Call<ISearchIndexServiceChannel, bool>("WSHttpBinding_ISearchIndexService", channel =>
            {
                var search = new SearchProjectItemsWithTimesheetMRURequest { SearchIndexData = new SearchIndexData { SearchTerm = "website" } };
                search.Principal.SessionID = bob;
                var matches = channel.SearchProjectItemsWithTimesheetMRU(search).ProjectItemIndexData.Matches;
                Assert.Equal(new[] { "2", "1" }, matches.Select(m => m.UniqueIdentity).ToArray());
                Assert.All(matches, m => Assert.Equal(MatchTypeEnum.Project, m.MatchType));

                var expenses = new SearchProjectItemsWithExpenseMRURequest { SearchIndexData = new SearchIndexData { SearchTerm = "adm" } };
                expenses.Principal.SessionID = bob;
                Assert.Empty(channel.SearchProjectItemsWithExpenseMRU(expenses).ProjectItemIndexData.Matches);

                var detail = new ProjectItemsDetailRequest { SearchIndexForProjectItemData = new SearchIndexForProjectItemData { ProjectItemIds = new List<long> { 3 } } };
                detail.Principal.SessionID = bob;
                Assert.Contains("Code=\"INT/ADM\"", channel.GetProjectItemsDetail(detail).ProjectItemIndexData.Matches.Single().Description);
                return true;
            });
        }

        [Fact]
        public void NamedQueryFiltersSortsAndPagesTheUsersRecords()
        {
            string bob = BackEndFixture.Logon("BOB", "bob12345");
            DateTime monday = BackEndFixture.LastWeekMonday.AddDays(-28);
            var create = new CreateBatchTimesheetsRequest
            {
                Timesheets = new List<Timesheet>
                {
                    new Timesheet { ProjectItemId = 1, Date = monday, Hours = 2, Narrative = "q" },
                    new Timesheet { ProjectItemId = 2, Date = monday.AddDays(1), Hours = 3, Narrative = "q" },
                    new Timesheet { ProjectItemId = 3, Date = monday.AddDays(2), Hours = 4, Narrative = "q" }
                }
            };
            create.Principal.SessionID = bob;
            BackEndFixture.Call<ITimesheetServiceChannel, object>("WSHttpBinding_ITimesheetService", c => c.CreateBatchTimesheets(create));

            BackEndFixture.Call<IQueryServiceChannel, bool>("WSHttpBinding_IQueryService", channel =>
            {
                var query = new RunQueryRequest
                {
                    QueryID = "Timesheets",
                    Page = 2,
                    PageSize = 2,
                    Filters = new[]
                    {
                        new Filter("Narrative", "q", typeof(string), FilterOperatorEnum.EqualTo),
                        new Filter("Date", monday.ToString(), typeof(DateTime), FilterOperatorEnum.GreaterThanOrEqualTo)
                    },
                    Sorts = new[] { new Sort("Hours", SortOperatorEnum.Descending) }
                };
                query.Principal.SessionID = bob;
                var result = channel.RunQuery(query);
                Assert.Equal(3, result.TotalRecords);
                Assert.Equal(2, result.Page);
                var row = result.Data.Single().ToList();
                Assert.Equal(new[] { monday.ToString("yyyy-MM-dd"), "WEB/DES", "Design", "2.00" }, row.Skip(1).Take(4).ToArray());

                query.QueryID = "NoSuchQuery";
                Assert.Throws<FaultException<ApplicationFault>>(() => channel.RunQuery(query));
                return true;
            });
        }
    }
}
