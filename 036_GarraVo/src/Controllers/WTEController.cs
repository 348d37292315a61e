namespace GarraVo.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;

    using MideRio.Contracts.TimesheetsAndExpenses;
    using Sage.Client.Common;
    using Sage.Client.Core.Web;
    using Sage.Common.Contracts;

    using Resources = GarraVo.Resources.WorkForceBribeto.WTEResources;
    using Sage.Client.Core.Web.Util;
    using GarraVo.ActionFilters;
    using System.Web.Hosting;
    using GarraVo.ViewModels;

    /// <summary>
    /// Timesheets and expenses controller class
    /// </summary>
    [TSEAcccess]
    [LastActionResultMessage]
    public class WTEController : BaseController
    {
        private const string SORT_ASCENDING = "asc";
        private const string SORT_DESCENDING = "desc";
        private const string START_DATE = "StartDate";

        private const string FIELD_WEEKOFFSET = "WeekOffset";

        private const int TIMESHEET_ID_COLUMN = 0;
        private const int TIMESHEET_PROJECT_COLUMN = 1;
        private const int TIMESHEET_PROJECTTITLE_COLUMN = 2;
        private const int TIMESHEET_PROJECTITEM_COLUMN = 3;
        private const int TIMESHEET_PROJECTITEMID_COLUMN = 4;
        private const int TIMESHEET_CHARGERATE_COLUMN = 5;
        private const int TIMESHEET_CHARGERATEID_COLUMN = 6;
        private const int TIMESHEET_COSTRATE_COLUMN = 7;
        private const int TIMESHEET_COSTRATEID_COLUMN = 8;
        private const int TIMESHEET_PAYRATE_COLUMN = 9;
        private const int TIMESHEET_PAYRATEID_COLUMN = 10;
        private const int TIMESHEET_DAY1_COLUMN = 11;
        private const int TIMESHEET_DAY7_COLUMN = 17;
        private const int TIMESHEET_STATUS_COLUMN = 18;
        private const int TIMESHEET_WEEKOFFSET_COLUMN = 19;

        private const string ExpenseCacheKey = "ExpenseMOTD";
        private const string TimesheetCacheKey = "TimesheetMOTD";
        private const string ViewCacheKey = "MOTD";
        private const string EXPENSE_CATEGORY_ENABLED_VIEW_KEY = "ExpenseCategoriesEnabled";
        private const string EXPENSE_CURRENCY_SYMBOL_VIEW_KEY = "CurrencySymbol";
        private const string TimesheetChargeRatesViewKey = "TimesheetChargeRatesEnabled";
        private const string TimesheetCostRatesViewKey = "TimesheetCostRatesEnabled";
        private const string TimesheetPayRatesViewKey = "TimesheetPayRatesEnabled";
        private const string TimesheetAllowWeekendWorkingViewKey = "TimesheetAllowWeekendWorking";
        private const string TimesheetStartOfWeekViewKey = "TimesheetStartOfWeek";
        private const string PostingViewKey = "PostingEnabled";
        private const string IsHoursMins = "IsHoursMins";

        /// <summary>
        /// The message of the day repository property
        /// </summary>
        public IMessageOfTheDayRepository MessageOfTheDayRepository { get; private set; }

        /// <summary>
        /// The expenses repository property
        /// </summary>
        public IExpensesRepository ExpensesRepository { get; private set; }

        /// <summary>
        /// The timesheet repository property
        /// </summary>
        public ITimesheetsRepository TimesheetsRepository { get; private set; }
        
        /// <summary>
        /// Initialises a new instance of the WTE controller
        /// </summary>
        public WTEController()
            : base()
        {
            this.MessageOfTheDayRepository = new MessageOfTheDayRepository();
            this.ExpensesRepository = new ExpensesRepository();
            this.TimesheetsRepository = new TimesheetsRepository();
        }

        /// <summary>
        /// The timesheets page: the user's time records in the daily list and the weekly grid, with
        /// the timesheet settings the grids need and the timesheet message of the day.
        /// </summary>
        public ActionResult Timesheets()
        {
            this.SetTimesheetViewData();
            ViewData[ViewCacheKey] = this.RetrieveCachedMessage(this.HttpContext, TimesheetCacheKey, () => this.MessageOfTheDayRepository.GetTimesheetMessage());
            return View();
        }

        /// <summary>
        /// The authoriser's timesheets page: the time records the user authorises.
        /// </summary>
        public ActionResult AuthoriseTimesheets()
        {
            this.SetTimesheetViewData();
            return View();
        }

        /// <summary>
        /// The expenses page: the user's expense claims, with the expense settings the grid needs
        /// and the expense message of the day.
        /// </summary>
        public ActionResult Expenses()
        {
            this.SetExpenseViewData();
            ViewData[ViewCacheKey] = this.RetrieveCachedMessage(this.HttpContext, ExpenseCacheKey, () => this.MessageOfTheDayRepository.GetExpenseMessage());
            return View();
        }

        /// <summary>
        /// The authoriser's expenses page: the expense claims the user authorises.
        /// </summary>
        public ActionResult AuthoriseExpenses()
        {
            this.SetExpenseViewData();
            return View();
        }

        private void SetTimesheetViewData()
        {
            var settings = this.TimesheetsRepository.GetTimesheetSettings(true);
            ViewData[TimesheetChargeRatesViewKey] = settings.EnableChargeRates;
            ViewData[TimesheetCostRatesViewKey] = settings.EnableCostRates;
            ViewData[TimesheetPayRatesViewKey] = settings.EnablePayRates;
            ViewData[TimesheetAllowWeekendWorkingViewKey] = settings.AllowWeekendWorking;
            ViewData[TimesheetStartOfWeekViewKey] = settings.StartDayOfWeek;
            ViewData[PostingViewKey] = settings.IsIntegratedWithProjectAccounting;
            ViewData[IsHoursMins] = settings.TimesheetWorkUnit == WorkUnitEnum.HoursMinutes;
        }

        private void SetExpenseViewData()
        {
            var settings = this.ExpensesRepository.GetExpenseSettings();
            ViewData[EXPENSE_CATEGORY_ENABLED_VIEW_KEY] = settings.UseExpenseCategories;
            ViewData[EXPENSE_CURRENCY_SYMBOL_VIEW_KEY] = settings.CurrencySymbol;
            ViewData[PostingViewKey] = settings.IsIntegratedWithFinancials || settings.IsIntegratedWithProjectAccounting;
        }

        /// <summary>
        /// Gets generic json data for a grid.
        /// </summary>
        /// <param name="sidx">The sort by column</param>
        /// <param name="sord">The sort order</param>
        /// <param name="page">The page to view.</param>
        /// <param name="rows">The number of rows on the page.</param>
        /// <param name="qid">The query id.</param>
        /// <param name="filterField">The field to filter result by.</param>
        /// <param name="filterID">The id of the field to filter result by.</param>
        /// <returns>Action Result</returns>
        public ActionResult GridData(string sidx, string sord, int page, int rows, string qid, string filterField = null, long filterID = 0)
        {
            IDataRepository repository = new DataRepository();
            QueryResult result = repository.RunQuery(qid, page, rows, this.GetFilters(filterField, filterID), this.GetSorts(sidx, sord));

            var json = new
            {
                total = Math.Ceiling(result.TotalRecords / (decimal)rows),
                page = result.Page,
                records = result.TotalRecords,
                rows = result.Data.Select(d => new
                {
                    id = d.First(),
                    cell = d
                })
            };

            // GET is allowed so the grid can load its data with plain query-string requests.
            return Json(json, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Gets weekly timesheet grid data.
        /// </summary>
        /// <param name="page">The page number.</param>
        /// <param name="rows">The number of rows to return.</param>
        /// <param name="qid">The screen query id.</param>
        /// <param name="weekOffset">Week offset of the week to show.</param>
        /// <returns>The json grid.</returns>
        public ActionResult WeeklyGridData(string sidx, string sord, int page, int rows, string qid, int weekOffset)
        {
            var settings = TimesheetsRepository.GetTimesheetSettings(true);

            IDataRepository repository = new DataRepository();
            QueryResult result = repository.RunQuery(qid, page, rows, this.GetFilters(weekOffset,settings.RetainTimesheetTasksForNSubmissions), this.GetSorts(sidx, sord));

            IEnumerable<IEnumerable<string>> totals;
            var dataList = GetWeekViewData(result, settings, weekOffset, out totals).ToList();

            var json = new
            {
                total = Math.Ceiling(dataList.Count() / (decimal)rows),
                page = result.Page,
                records = dataList.Count(),
                rows = dataList.Select(d => new { id = d.First(), cell = d })
            };

            return Json(json, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Gets the data for the authorisers timesheet view grids
        /// </summary>
        /// <param name="page">The page of the grid to view</param>
        /// <param name="rows">The number of rows per grid</param>
        /// <param name="qid">The query id to get the data for</param>
        /// <param name="entityField">The optional entity filter field</param>
        /// <param name="entityID">The optional entity field id</param>
        /// <param name="entityItemField">The optional entity item filter field</param>
        /// <param name="entityItemID">The optional entity item field id</param>
        /// <param name="statusField">The optional status filter field</param>
        /// <param name="statusID">The optional status field id</param>
        /// <param name="applyYearFilter">The flag for applying the year filter</param>
        /// <param name="isSummaryView">The flag for if summarry view is required</param>
        public ActionResult AuthorisersViewGridData(string sidx, string sord, int page, int rows, string qid, string entityField = null, long entityID = 0, string entityItemField = null, long entityItemID = 0, string statusField = null, long statusID = 0, string applyYearFilter = "false", string isSummaryView = "true")
        {
            IDataRepository repository = new DataRepository();

            int correctedRows = rows;
            bool showTotalRow;
            // A value that is not "true" or "false" parses as false, so the totals row is left
            // out.
            Boolean.TryParse(isSummaryView, out showTotalRow);
            bool applyFilter;
            Boolean.TryParse(applyYearFilter, out applyFilter); 

            var filters = this.GetFilters(entityField, entityID);
            if (!string.IsNullOrEmpty(entityItemField))
            {
                filters.Add(new Sage.Client.Common.Filter(entityItemField, entityItemID.ToString(), typeof(long), FilterOperatorEnum.EqualTo));
            }

            if (applyFilter)
            {
                // Keeps only records dated within the past year, measured from today at midnight
                // on the server.
                filters.Add(new Sage.Client.Common.Filter("Date", DateTime.Today.AddYears(-1).ToString(), typeof(DateTime), FilterOperatorEnum.GreaterThan));
            }

            if (!string.IsNullOrEmpty(statusField))
            {
                filters.Add(new Sage.Client.Common.Filter(statusField, statusID.ToString(), typeof(long), FilterOperatorEnum.EqualTo));
            }

            if (showTotalRow)
            {
                // One row of the page is taken for the totals row, so the page still holds rows
                // entries once it is added. The page count below divides by the reduced rows
                // value.
                correctedRows--;
            }

            QueryResult result = repository.RunQuery(qid, page, correctedRows, filters, this.GetSorts(sidx, sord));
            IEnumerable<IEnumerable<string>> gridData;
            if (showTotalRow)
            {
                gridData = this.AddTotalRowForAuthoriseTimesheetSummaryGrids(qid, result.Data);
            }
            else
            {
                gridData = result.Data;
            }

            var json = new
            {
                total = Math.Ceiling(result.TotalRecords / (decimal)correctedRows),
                page = result.Page,
                records = result.TotalRecords,
                rows = gridData.Select(d => new
                {
                    id = d.First(),
                    cell = d
                })
            };

            return Json(json, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Gets the data for the authorisers expense view grids
        /// </summary>
        /// <param name="page">The page of the grid to view</param>
        /// <param name="rows">The number of rows per grid</param>
        /// <param name="qid">The query id to get the data for</param>
        /// <param name="entityField">The optional entity filter field</param>
        /// <param name="entityID">The optional entity field id</param>
        /// <param name="entityItemField">The optional entity item filter field</param>
        /// <param name="entityItemID">The optional entity item field id</param>
        /// <param name="statusField">The optional status filter field</param>
        /// <param name="statusID">The optional status field id</param>
        /// <param name="applyYearFilter">The flag for applying the year filter</param>
        /// <param name="isSummaryView">The flag for if we are summary view</param>
        public ActionResult ExpenseAuthorisersViewGridData(string sidx, string sord, int page, int rows, string qid, string entityField = null, long entityID = 0, string entityItemField = null, long entityItemID = 0, string statusField = null, long statusID = 0, string applyYearFilter = "false", string isSummaryView = "true")
        {
            IDataRepository repository = new DataRepository();

            int correctedRows = rows;
            bool showTotalRow;
            Boolean.TryParse(isSummaryView, out showTotalRow);
            bool applyFilter;
            Boolean.TryParse(applyYearFilter, out applyFilter); 

            var filters = this.GetFilters(entityField, entityID);
            if (!string.IsNullOrEmpty(entityItemField))
            {
                filters.Add(new Sage.Client.Common.Filter(entityItemField, entityItemID.ToString(), typeof(long), FilterOperatorEnum.EqualTo));
            }

            if (applyFilter)
            {
                filters.Add(new Sage.Client.Common.Filter("Date", DateTime.Today.AddYears(-1).ToString(), typeof(DateTime), FilterOperatorEnum.GreaterThan));
            }

            if (!string.IsNullOrEmpty(statusField))
            {
                filters.Add(new Sage.Client.Common.Filter(statusField, statusID.ToString(), typeof(long), FilterOperatorEnum.EqualTo));
            }

            if (showTotalRow)
            {
                correctedRows--;
            }

            QueryResult result = repository.RunQuery(qid, page, correctedRows, filters, this.GetSorts(sidx, sord));
            IEnumerable<IEnumerable<string>> gridData;
            if (showTotalRow)
            {
                gridData = this.AddTotalRowForAuthoriseExpensesSummaryGrids(qid, result.Data);
            }
            else
            {
                gridData = result.Data;
            }

            var json = new
            {
                total = Math.Ceiling(result.TotalRecords / (decimal)correctedRows),
                page = result.Page,
                records = result.TotalRecords,
                rows = gridData.Select(d => new
                {
                    id = d.First(),
                    cell = d
                })
            };

            return Json(json, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Gets the filters to use.
        /// </summary>
        /// <param name="filterField">The field to filter on.</param>
        /// <param name="filterID">The id of the filter.</param>
        /// <returns>The filters.</returns>
        private IList<IFilter> GetFilters(string filterField, long filterID)
        {
            List<IFilter> filters = new List<IFilter>();

            if (!String.IsNullOrEmpty(filterField))
            {
                filters.Add(new Sage.Client.Common.Filter(filterField, filterID.ToString(), typeof(long), FilterOperatorEnum.EqualTo));
            }

            return filters;
        }

        /// <summary>
        /// Covers the requested week and the nSubmissions weeks before it. Example: offset 0 with 3
        /// submissions gives offsets -3 to 0, so tasks from earlier weeks can show as rows.
        /// </summary>
        private IEnumerable<IFilter> GetFilters(int weekOffset, int nSubmissions)
        {
            var filters = new List<IFilter>()
            {
                new Sage.Client.Common.Filter(FIELD_WEEKOFFSET, weekOffset.ToString(), typeof(int), FilterOperatorEnum.LessThanOrEqualTo),
                new Sage.Client.Common.Filter(FIELD_WEEKOFFSET, (weekOffset - nSubmissions).ToString(), typeof(int), FilterOperatorEnum.GreaterThanOrEqualTo)
            };

            return filters;
        }

        /// <summary>
        /// Gets the sorts to use.
        /// </summary>
        /// <param name="sidx">The sort by column</param>
        /// <param name="sord">The sort order</param>
        /// <returns>The sorts.</returns>
        public IEnumerable<ISort> GetSorts(string sidx, string sord)
        {
            List<ISort> sorts = new List<ISort>();

            if (!String.IsNullOrEmpty(sidx))
            {
                SortOperatorEnum order = SortOperatorEnum.None;

                switch (sord)
                {
                    case SORT_ASCENDING:
                        order = SortOperatorEnum.Ascending;
                        break;
                    case SORT_DESCENDING:
                        order = SortOperatorEnum.Descending;
                        break;
                    default:
                        order = SortOperatorEnum.None;
                        break;
                }

                sorts.Add(new Sage.Client.Common.Sort(sidx, order));
            }

            return sorts;
        }

        /// <summary>
        /// Transforms the query result into something we can send to the view.
        /// </summary>
        /// <param name="result">The query result.</param>
        /// <returns>The transformed data.</returns>
        private IEnumerable<IEnumerable<string>> GetWeekViewData(QueryResult result, ITimesheetSettings settings, int weekOffset, out IEnumerable<IEnumerable<string>> totals)
        {
            // group up all the weeks into week view rows
            var masterWeeks = new List<MyTimesheetWeek>();
            var otherWeeks = new List<MyTimesheetWeek>();

            IEnumerable<MyTimesheetWeek> weeks = this.ConvertTimeRecordsToWeekViews(result, weekOffset);

            // then reorder them so that they are grouped and in chronological order
            weeks = weeks                        
                .OrderByDescending(x => Convert.ToInt32(x.WeekOffset))
                .ThenBy(x => x.Project);
               

            // loop through each week, consolidating the days into a smaller number of weeks
            foreach (var subWeek in weeks.ToList())
            {
                // A later week is absorbed when a master row already has the same project, item
                // and rates and either shares its week offset or one of the two has zero hours;
                // absorbed rows go to otherWeeks for merging instead of becoming a new row.
                // Because of the descending sort, the first week seen for each key becomes the
                // master.
                if (masterWeeks.Any(x => x.ChargeRate == subWeek.ChargeRate && x.CostRate == subWeek.CostRate && x.PayRate == subWeek.PayRate && x.Project == subWeek.Project && x.ProjectItem == subWeek.ProjectItem && (x.WeekOffset == subWeek.WeekOffset || x.WeekOffset != subWeek.WeekOffset && (subWeek.TotalHours == 0 || x.TotalHours == 0))))
                {
                    otherWeeks.Add(subWeek);
                    continue;
                }

                masterWeeks.Add(subWeek);
            }
            //Remove rows without project and item that are outside the requested week
            masterWeeks.RemoveAll(x => string.IsNullOrEmpty(x.Project) && 
                                       string.IsNullOrEmpty(x.ProjectItem) && 
                                       !(Convert.ToInt32(x.WeekOffset) == weekOffset));
            //Add the other weeks grouped by
            masterWeeks = FlattenWeeklyData(masterWeeks, otherWeeks);


            IEnumerable<IEnumerable<string>> weekStrings = this.ConvertWeekViewsToStrings(masterWeeks);

            // The totals row is appended last, after the data rows; WeeklyGridData counts it in
            // records and in the page total.
            var totalsWeek = GetTotalWeekRowToWeekViews(masterWeeks, settings.TimesheetWorkUnit== WorkUnitEnum.HoursMinutes);
            totals = this.ConvertWeekViewsToStrings(totalsWeek);

            return weekStrings.Concat(totals);

        }

        private List<MyTimesheetWeek> ConvertTimeRecordsToWeekViews(QueryResult result, int weekOffset)
        {
            var weeks = new List<MyTimesheetWeek>();
            // loop over all the returned records and put them into week view records
            foreach (var rec in result.Data.ToList())
            {
                var week = new MyTimesheetWeek();
                decimal totalHours = 0.0m;

                week.Project = rec.ElementAtOrDefault(TIMESHEET_PROJECT_COLUMN);
                week.ProjectTitle = rec.ElementAtOrDefault(TIMESHEET_PROJECTTITLE_COLUMN);
                week.ProjectItem = rec.ElementAtOrDefault(TIMESHEET_PROJECTITEM_COLUMN);
                week.ProjectItemID = rec.ElementAtOrDefault(TIMESHEET_PROJECTITEMID_COLUMN);
                week.ChargeRate = rec.ElementAtOrDefault(TIMESHEET_CHARGERATE_COLUMN);
                week.ChargeRateID = rec.ElementAtOrDefault(TIMESHEET_CHARGERATEID_COLUMN);
                week.CostRate = rec.ElementAtOrDefault(TIMESHEET_COSTRATE_COLUMN);
                week.CostRateID = rec.ElementAtOrDefault(TIMESHEET_COSTRATEID_COLUMN);
                week.PayRate = rec.ElementAtOrDefault(TIMESHEET_PAYRATE_COLUMN);
                week.PayRateID = rec.ElementAtOrDefault(TIMESHEET_PAYRATEID_COLUMN);
                week.WeekOffset = rec.ElementAtOrDefault(TIMESHEET_WEEKOFFSET_COLUMN);

                // add the day views
                for (int i = TIMESHEET_DAY1_COLUMN; i <= TIMESHEET_DAY7_COLUMN; i++)
                {
                    // Only records in the requested week contribute hours; records from earlier
                    // weeks keep their project and rate columns but get seven null days, so they
                    // appear as empty rows ready to reuse.
                    if (rec.ElementAtOrDefault(i) != null && Convert.ToInt32(week.WeekOffset) == weekOffset)
                    {
                        // A value that cannot be parsed counts as zero hours rather than failing
                        // the request.
                        string hours = rec.ElementAt(i);

                        decimal parsedHours = this.ConvertHours(hours);
                        // Day keys run 1 to 7: the day columns start at 11 and the pay rate id
                        // column is 10, so column 11 minus 10 gives key 1 and column 17 gives key
                        // 7.
                        week.Days.Add((i - TIMESHEET_PAYRATEID_COLUMN), new MyTimesheetDay()
                        {
                            Hours = parsedHours,
                            Status = rec.ElementAt(TIMESHEET_STATUS_COLUMN),
                            TSTimeRecordId = rec.ElementAt(TIMESHEET_ID_COLUMN)
                        });

                        totalHours += parsedHours;
                    }
                    else
                    {
                        week.Days.Add((i - TIMESHEET_PAYRATEID_COLUMN), null);
                    }
                }

                week.TotalHours = totalHours;

                weeks.Add(week);
            }
            return weeks;
        }

        private MyTimesheetWeek GetTotalWeekRowToWeekViews(IEnumerable<MyTimesheetWeek> weekRows, bool isHHMMFormat)
        { 
            var monday = new MyTimesheetDay
            {
                Hours = weekRows.Sum(x => x.Days[1] == null ? (decimal?)null : x.Days[1].Hours)
            };

            var tuesday = new MyTimesheetDay
            {
                Hours = weekRows.Sum(x => x.Days[2] == null ? (decimal?)null : x.Days[2].Hours)
            };
            var wednesday = new MyTimesheetDay
            {
                Hours = weekRows.Sum(x => x.Days[3] == null ? (decimal?)null : x.Days[3].Hours)
            };
            var thursday= new MyTimesheetDay
            {
                Hours = weekRows.Sum(x => x.Days[4] == null ? (decimal?)null : x.Days[4].Hours)
            };
            var friday = new MyTimesheetDay
            {
                Hours = weekRows.Sum(x => x.Days[5] == null ? (decimal?)null : x.Days[5].Hours)
            };
            var saturday = new MyTimesheetDay
            {
                Hours = weekRows.Sum(x => x.Days[6] == null ? (decimal?)null : x.Days[6].Hours)
            };
            var sunday= new MyTimesheetDay
            {
                Hours = weekRows.Sum(x => x.Days[7] == null ? (decimal?)null : x.Days[7].Hours)
            };


            var week = new MyTimesheetWeek
            {
                Project = string.Empty,
                ProjectTitle = string.Empty, 
                ProjectItem = string.Empty,
                ChargeRate = string.Empty,
                CostRate = string.Empty,
                PayRate = string.Empty,
                WeekOffset = string.Empty,
            };
            var days = week.Days;
            

            // A day totalling zero is stored as null so the totals row shows a blank cell, not
            // 0.00.
            days.Add(1, monday.Hours == 0 ? null : monday);
            days.Add(2, tuesday.Hours == 0 ? null : tuesday);
            days.Add(3, wednesday.Hours == 0 ? null : wednesday);
            days.Add(4, thursday.Hours == 0 ? null : thursday);
            days.Add(5, friday.Hours == 0 ? null : friday);
            days.Add(6, saturday.Hours == 0 ? null : saturday);
            days.Add(7, sunday.Hours == 0 ? null : sunday);

            // Each day's Hours is a nullable sum, and Sum over decimal? skips nulls, so the total
            // is never null here; the else branch keeps TotalHours at zero as a guard.
            if (days.Sum(x => x.Value == null || x.Value.Hours == null ? 0 : x.Value.Hours) != null)
            {
                
                week.TotalHours = (decimal)days.Sum(x => 
                        x.Value == null || x.Value.Hours == null ? 0 : x.Value.Hours
                        );
            }
            else
                week.TotalHours = 0;
            

            return week;

        }

        private List<MyTimesheetWeek> FlattenWeeklyData(List<MyTimesheetWeek> masterWeeks, List<MyTimesheetWeek> otherWeeks)
        {
            bool isNotFound;
            foreach (var week in otherWeeks)
            {
                isNotFound = false;

                var weekMatch = masterWeeks.Where(x => x.ChargeRate == week.ChargeRate 
                            && x.CostRate == week.CostRate 
                            && x.PayRate == week.PayRate 
                            && x.Project == week.Project 
                            && x.ProjectItem == week.ProjectItem);
                
                   
                if (weekMatch.Count()== 0)
                {
                    isNotFound = true;
                   
                }
                else foreach (var masterMatch in weekMatch)
                {
                        // A week is merged into a master only when no day is filled in both, so no
                        // day's hours are overwritten. Only the first non-null day of the week is
                        // copied before the loop stops.
                        if (masterMatch.Days[1] == null || week.Days[1] == null)
                            if (masterMatch.Days[2] == null || week.Days[2] == null)
                                if (masterMatch.Days[3] == null || week.Days[3] == null)
                                    if (masterMatch.Days[4] == null || week.Days[4] == null)
                                        if (masterMatch.Days[5] == null || week.Days[5] == null)
                                            if (masterMatch.Days[6] == null || week.Days[6] == null)
                                                if (masterMatch.Days[7] == null || week.Days[7] == null)
                                                {
                                                    for (int i = 1; i <= 7; i++)
                                                    {
                                                        if (week.Days[i] != null)
                                                        {
                                                            masterMatch.Days[i] = week.Days[i];
                                                            masterMatch.TotalHours += (decimal)week.Days[i].Hours;
                                                            break;
                                                        }
                                                    }

                                                    // Despite its name, isNotFound is true when the week
                                                    // needs no new row: either no master has the same
                                                    // key, or the week was merged. A new master is added
                                                    // only when a match exists but every match clashes
                                                    // on some day.
                                                    isNotFound = true;                                                   
                                                    break;
                                                }
                }
                //If it could not be merged into a matching master then add a new master
                if(!isNotFound)
                    {
                        masterWeeks.Add(week);
                        // Resetting is redundant here, since the flag is set again at the start of
                        // each pass.
                        isNotFound = false;
                    }

            }

            return masterWeeks;

        }

        /// <summary>
        /// Converts the week view objects to strings.
        /// </summary>
        /// <param name="weekView">The week view.</param>
        /// <returns>List of strings.</returns>
        private IEnumerable<IEnumerable<string>> ConvertWeekViewsToStrings(MyTimesheetWeek week)
        {
            var weeks = new List<MyTimesheetWeek>();
            weeks.Add(week);

            return ConvertWeekViewsToStrings(weeks);
        }

        private IEnumerable<IEnumerable<string>> ConvertWeekViewsToStrings(IEnumerable<MyTimesheetWeek> weekView)
        {
            List<List<string>> weeks = new List<List<string>>();

            foreach (var week in weekView)
            {
                List<string> vals = new List<string>();
                vals.Add(GenerateWeekEditField(week));
                vals.Add(week.Project);
                vals.Add(week.ProjectTitle);
                vals.Add(week.ProjectItem);
                vals.Add(week.ProjectItemID);
                vals.Add(week.ChargeRate);
                vals.Add(week.ChargeRateID);
                vals.Add(week.CostRate);
                vals.Add(week.CostRateID);
                vals.Add(week.PayRate);
                vals.Add(week.PayRateID);

                foreach (var day in week.Days)
                {
                    // Each day gives two cells, the record id (or "0") and then the edit field, so
                    // one row has 11 leading cells, 14 day cells and a total: 26 in all.
                    vals.Add(day.Value == null || day.Value.TSTimeRecordId == null ? "0" : day.Value.TSTimeRecordId);
                    vals.Add(GenerateDayEditField(day.Value));
                }

                // Hours are always sent as decimals here, for example 7.5 as "7.50", whatever work
                // unit is set.
                vals.Add(FormatHours(week.TotalHours, false));

                weeks.Add(vals);
            }

            return weeks;
        }

        /// <summary>
        /// Generates the edit field for the weeks.
        /// If the week is empty it shows 'Create' option, 
        /// if the week is posted it shows 'Detail' option, 
        /// otherwise it shows 'Edit' field.
        /// </summary>
        /// <param name="week">The week to generate the field for.</param>
        /// <returns>The edit field to use.</returns>
        private string GenerateWeekEditField(MyTimesheetWeek week)
        {
            StringBuilder builder = new StringBuilder();
            string actionType = String.Empty;

            // The totals row has no week offset and gets neither an action nor a key list, only
            // the "Totals:" label.
            if (String.IsNullOrEmpty(week.WeekOffset))
            {
                actionType = string.Empty;
            }
            else
            {
                // A week with no hours on any day offers Create; Detail is shown only when all
                // seven days exist and are posted.
                if (week.Days.All(x => x.Value == null || x.Value.Hours == null || x.Value.Hours.Value == 0))
                {
                    actionType = "Create";
                }
                else if (week.Days.All(x => x.Value != null && x.Value.Status == "Posted"))
                {
                    actionType = "Detail";
                }
                else
                {
                    actionType = "Edit";
                }
            }

            if (week != null)
            {
                if (String.IsNullOrEmpty(week.WeekOffset))
                {
                    builder.Append("Totals:");
                }
                else
                {
                    var ids = this.GenerateDayBbKeyList(week);
                    if (!String.IsNullOrEmpty(ids))
                    {
                        builder.AppendFormat("{0};{1}", this.GenerateDayBbKeyList(week), actionType);
                    }
                }
            }

            return builder.ToString();
        }

        private string GenerateDayBbKeyList(MyTimesheetWeek week)
        {
            List<string> ids = new List<string>();
            if (week != null)
            {
                foreach (var day in week.Days)
                {
                    // use zero for days without a record
                    ids.Add(day.Value == null ? "0" : day.Value.TSTimeRecordId);
                }
            }

            return String.Join(",", ids);
        }

        private string GenerateDayEditField(MyTimesheetDay day)
        {
            StringBuilder builder = new StringBuilder();

            if (day != null && day.Hours.HasValue)
            {
                // Formats as id;hours;status, dropping a separator when its part is null, for
                // example "42;7.50;Open".
                builder.AppendFormat("{0}{1}{2}{3}{4}",
                    day.TSTimeRecordId,
                    day.TSTimeRecordId != null ? ";" : String.Empty,
                    this.FormatHours(day.Hours.Value, false),
                    day.Status != null ? ";" : String.Empty,
                    day.Status);
            }

            return builder.ToString();
        }

        private string FormatHours(decimal decimalHours, bool hhmmFormat)
        {
            if (hhmmFormat)
            {
                
                int hours = Convert.ToInt32(decimal.Floor(decimalHours));
                // Example: 7.75 hours gives 7 hours and 45.00 minutes, shown as "7:45".
                decimal minutesDec = decimal.Remainder(decimalHours, 1) * 60;
                int minutes = Convert.ToInt32(minutesDec);
                //Minutes rounded up to 60 roll over into the next hour
                if(minutes == 60)
                {
                    hours = hours + 1;
                    minutes = 0; 
                }
                return string.Format("{0}:{1:D2}", hours, minutes);
            }
            else
            {
                return string.Format("{0:F}", decimalHours);
            }
        }
        private decimal ConvertHours(string hours)
        {
            decimal returnHours = 0;

            try
            {
                if (hours.Contains(':'))
                {
                    string[] splitedTime = hours.Split(':');

                    Int16 hour = Convert.ToInt16(splitedTime[0]);
                    Int16 minute = Convert.ToInt16(splitedTime[1]);

                    // Example: "7:30" becomes 7.5 hours. A value with a colon but nothing after it
                    // throws and is caught, giving zero.
                    returnHours = Convert.ToDecimal(new TimeSpan(hour, minute, 0).TotalHours);
                }
                else
                {
                    returnHours = Convert.ToDecimal(hours);
                }
            }
            catch
            {
                returnHours = 0;
            }

            return returnHours;
        }

        /// <summary>
        /// Retrieves a cached message if available, otherwise adds the message to the cache and retrieves it.
        /// </summary>
        /// <param name="context">HTTP Context</param>
        /// <param name="key">The cache key</param>
        /// <param name="retrieveMessage">The Func which retrieves a message to add to the cache</param>
        /// <returns>The message from the cache</returns>
        private string RetrieveCachedMessage(HttpContextBase context, string key, Func<string> retrieveMessage)
        {
            // Entries are held for an absolute 15 minutes. A message of null is never stored, so
            // it is fetched again on every call.
            if (base.HttpContext.Cache[key] == null)
            {
                base.HttpContext.Cache.Add(
                    key,
                    retrieveMessage(),
                    null,
                    DateTime.Now.AddMinutes(15),
                    System.Web.Caching.Cache.NoSlidingExpiration,
                    System.Web.Caching.CacheItemPriority.Normal,
                    null);
            }

            // The cache is read again rather than returning the fetched value, so an entry removed
            // in the meantime gives null.
            return base.HttpContext.Cache[key] as string;
        }

        /// <summary>
        /// Add a totals row to the existing authorise timesheets view totals grids
        /// </summary>
        /// <param name="qid">The grid query id</param>
        /// <param name="data">The data to add the total row to</param>
        /// <returns>The data with a totals row added</returns>
        private IEnumerable<IEnumerable<string>> AddTotalRowForAuthoriseTimesheetSummaryGrids(string qid, IEnumerable<IEnumerable<string>> data)
        {
        
            List<AuthoriseSummaryData> gridRows = new List<AuthoriseSummaryData>();
            // This query's grid has two more leading columns, so its four total columns sit at
            // indexes 5 to 8 rather than 3 to 6.
            int colOffset = qid == "C8D39DD7-9B81-4DD3-BE93-54D524749771" ? 9 : 7;

            // The four summed columns are the last four before colOffset: to authorise, not
            // posted, rejected and the last 12 months.
            int first = colOffset - 4;
            int second = colOffset - 3;
            int third = colOffset - 2;
            int fourth = colOffset - 1;
            foreach (var rows in data)
            {
                AuthoriseSummaryData newRow = new AuthoriseSummaryData()
                {
                    ToAuthorise = Convert.ToDecimal(rows.ElementAtOrDefault(first)),
                    NotPosted = Convert.ToDecimal(rows.ElementAtOrDefault(second)),
                    Rejected = Convert.ToDecimal(rows.ElementAtOrDefault(third)),
                    Last12Months = Convert.ToDecimal(rows.ElementAtOrDefault(fourth))
                };

                gridRows.Add(newRow);
            }

            var viewSettings = TimesheetsRepository.GetTimesheetSettings(true);
            var workUnit = viewSettings.TimesheetWorkUnit;

            // Each value is rounded to two places before summing, so the total matches the sum of
            // the figures shown in the grid.
            decimal toAuthoriseTotal = gridRows.Sum(x => decimal.Round(x.ToAuthorise, 2));
            decimal notPostedTotal = gridRows.Sum(x => decimal.Round(x.NotPosted, 2));
            decimal rejectedTotal = gridRows.Sum(x => decimal.Round(x.Rejected, 2));
            decimal last12MonthsTotal = gridRows.Sum(x => decimal.Round(x.Last12Months, 2));


            List<string>totalRow = new List<string>();
                totalRow.Add(string.Empty);
                totalRow.Add("Totals:");

                // The padding cells make the totals row as wide as the wider grid, so the four
                // sums line up under their columns.
                if (colOffset == (7 + 2))
                {
                    totalRow.Add(string.Empty);
                    totalRow.Add(string.Empty);
                }
                totalRow.Add(string.Empty);
                totalRow.Add(toAuthoriseTotal.ToString());
                totalRow.Add(notPostedTotal.ToString());
                totalRow.Add(rejectedTotal.ToString());
                totalRow.Add(last12MonthsTotal.ToString());
            
            var projectDataList = data.ToList();
            projectDataList.Add(totalRow);

            return projectDataList;
        
            
        }



        /// <summary>
        /// Add a totals row to the existing authorise expense view totals grids
        /// </summary>
        /// <param name="qid">The grid query id</param>
        /// <param name="data">The data to add the total row to</param>
        /// <returns>The data with a totals row added</returns>
        private IEnumerable<IEnumerable<string>> AddTotalRowForAuthoriseExpensesSummaryGrids(string qid, IEnumerable<IEnumerable<string>> data)
        {
    
            // As in the timesheet version, this query's grid has two more leading columns, which
            // moves the summed columns along by two.
            int colOffset = qid == "C2661B7B-75BB-4994-89D9-7B2A14E90944" ? 9 : 7;

            int first = colOffset - 4;
            int second = colOffset - 3;
            int third = colOffset - 2;
            int fourth = colOffset - 1;
            List<AuthoriseSummaryData> gridRows = new List<AuthoriseSummaryData>();
            foreach (var rows in data)
            {
                AuthoriseSummaryData newRow = new AuthoriseSummaryData()
                {
                    ToAuthorise = Convert.ToDecimal(rows.ElementAtOrDefault(first)),
                    NotPosted = Convert.ToDecimal(rows.ElementAtOrDefault(second)),
                    Rejected = Convert.ToDecimal(rows.ElementAtOrDefault(third)),
                    Last12Months = Convert.ToDecimal(rows.ElementAtOrDefault(fourth))
                };

                gridRows.Add(newRow);
            }

            var currencySymbol = ExpensesRepository.GetExpenseSettings().CurrencySymbol;


            decimal toAuthoriseTotal = gridRows.Sum(x => decimal.Round(x.ToAuthorise, 2));
            decimal notPostedTotal = gridRows.Sum(x => decimal.Round(x.NotPosted, 2));
            decimal rejectedTotal = gridRows.Sum(x => decimal.Round(x.Rejected, 2));
            decimal last12MonthsTotal = gridRows.Sum(x => decimal.Round(x.Last12Months, 2));


            List<string> totalRow = new List<string>();
                totalRow.Add(string.Empty);
            // In the wider grid the label moves one cell to the right and the row gains a padding
            // cell, keeping the sums aligned.
            if (colOffset == (7 + 2))
                totalRow.Add(string.Empty);
            totalRow.Add("Totals:");
                if (colOffset == (7 +2))
                    totalRow.Add(string.Empty);
                totalRow.Add(string.Empty);

                totalRow.Add(toAuthoriseTotal.ToString());
                totalRow.Add(notPostedTotal.ToString());
                totalRow.Add(rejectedTotal.ToString());
                totalRow.Add(last12MonthsTotal.ToString());
            

            var projectDataList = data.ToList();
            projectDataList.Add(totalRow);
            
            return projectDataList;
        }
    }
}
