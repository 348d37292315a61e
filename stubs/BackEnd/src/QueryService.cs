// Stand-in implementation of CalraVo.Queries.Contracts.IQueryService: the seed's named queries run
// over the live time records, expense claims and their items, and purchase orders (and the
// authorisers' per-resource summaries of them), with filters, sorts and paging.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using CalraVo.Expenses.Contracts;
using CalraVo.Queries.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Common.Contracts;

namespace Stubs.BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class QueryService : ServiceBase, IQueryService
    {
        public QueryService(Store store) : base(store) { }

        public RunQueryResponse RunQuery(RunQueryRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var query = company.Seed.Queries.FirstOrDefault(q => string.Equals(q.ID, request.QueryID, StringComparison.OrdinalIgnoreCase));
                if (query == null)
                {
                    throw Faults.Application(string.Format("Query '{0}' does not exist.", request.QueryID));
                }
                var columns = query.Columns.Split(',').Select(c => c.Trim()).ToList();
                var rows = Rows(session, query.Source).ToList();

                foreach (var name in columns.Concat((request.Filters ?? Enumerable.Empty<Filter>()).Select(f => f.Field))
                             .Concat((request.Sorts ?? Enumerable.Empty<Sort>()).Where(s => s.Operator != SortOperatorEnum.None).Select(s => s.Field)))
                {
                    if (rows.Count > 0 && !rows[0].ContainsKey(name))
                    {
                        throw Faults.Application(string.Format("Query '{0}' has no field '{1}'.", query.ID, name));
                    }
                }

                foreach (var filter in request.Filters ?? Enumerable.Empty<Filter>())
                {
                    rows = rows.Where(r => Matches(r[filter.Field], filter)).ToList();
                }

                IOrderedEnumerable<Dictionary<string, object>> ordered = null;
                foreach (var sort in (request.Sorts ?? Enumerable.Empty<Sort>()).Where(s => s.Operator != SortOperatorEnum.None))
                {
                    string field = sort.Field;
                    Func<Dictionary<string, object>, object> key = r => r[field];
                    bool descending = sort.Operator == SortOperatorEnum.Descending;
                    ordered = ordered == null
                        ? (descending ? rows.OrderByDescending(key, Comparer.Instance) : rows.OrderBy(key, Comparer.Instance))
                        : (descending ? ordered.ThenByDescending(key, Comparer.Instance) : ordered.ThenBy(key, Comparer.Instance));
                }
                if (ordered != null)
                {
                    rows = ordered.ToList();
                }

                int page = Math.Max(1, request.Page);
                IEnumerable<Dictionary<string, object>> paged = rows;
                if (request.PageSize > 0)
                {
                    paged = rows.Skip((page - 1) * request.PageSize).Take(request.PageSize);
                }

                return new RunQueryResponse
                {
                    TotalRecords = rows.Count,
                    Page = page,
                    Data = paged.Select(r => columns.Select(c => Text(r[c])).ToList()).ToList()
                };
            });
        }

        /// <summary>The fields of every row of a source that the session user may see.</summary>
        private IEnumerable<Dictionary<string, object>> Rows(Session session, string source)
        {
            var company = session.Company;
            var resource = session.Resource;
            long own = resource == null ? -1 : resource.Id;
            switch (source)
            {
                case "Timesheets":
                    return company.TimeRecords.Where(r => r.ResourceId == own).Select(r => TimeFields(company, r));
                case "AuthoriseTimesheets":
                    return company.TimeRecords.Where(r => company.IsAuthoriserOf(session.User.Name, r.ResourceId)).Select(r => TimeFields(company, r));
                case "Expenses":
                    return company.Sheets.Where(s => s.ResourceId == own).Select(s => ExpenseFields(company, s));
                case "AuthoriseExpenses":
                    return company.Sheets.Where(s => company.IsAuthoriserOf(session.User.Name, s.ResourceId)).Select(s => ExpenseFields(company, s));
                case "ExpenseItems":
                    return company.Sheets.Where(s => s.ResourceId == own).SelectMany(s => s.Records.Select(r => ItemFields(company, s, r)));
                case "AuthoriseExpenseItems":
                    return company.Sheets.Where(s => company.IsAuthoriserOf(session.User.Name, s.ResourceId)).SelectMany(s => s.Records.Select(r => ItemFields(company, s, r)));
                case "AuthoriseTimesheetsSummary":
                    return company.Seed.Resources.Where(r => company.IsAuthoriserOf(session.User.Name, r.Id))
                        .Select(r => SummaryFields(r, company.TimeRecords.Where(t => t.ResourceId == r.Id)
                            .Select(t => new SummaryItem { Date = t.Data.Date, Amount = t.Data.Hours, ToAuthorise = t.Data.Status == TimeRecordStatusEnum.Entered || t.Data.Status == TimeRecordStatusEnum.Submitted || t.Data.Status == TimeRecordStatusEnum.WaitingApproval,
                                NotPosted = t.Data.Status == TimeRecordStatusEnum.Authorised && !t.Data.IsPosted, Rejected = t.Data.Status == TimeRecordStatusEnum.Rejected })));
                case "AuthoriseExpensesSummary":
                    return company.Seed.Resources.Where(r => company.IsAuthoriserOf(session.User.Name, r.Id))
                        .Select(r => SummaryFields(r, company.Sheets.Where(s => s.ResourceId == r.Id)
                            .Select(s => new SummaryItem { Date = s.Header.ClaimDate, Amount = s.Records.Sum(x => x.GrossAmount ?? 0),
                                ToAuthorise = s.Header.ExpenseSheetStatus == ExpenseSheetStatusEnum.Submitted || s.Header.ExpenseSheetStatus == ExpenseSheetStatusEnum.Awaiting_Authorisation,
                                NotPosted = s.Header.ExpenseSheetStatus == ExpenseSheetStatusEnum.Approved, Rejected = s.Header.ExpenseSheetStatus == ExpenseSheetStatusEnum.Rejected })));
                case "PurchaseOrders":
                    return company.Orders.Where(o => (o.Seed.Authorisers ?? string.Empty).Split(',')
                            .Any(a => string.Equals(a.Trim(), session.User.Name, StringComparison.OrdinalIgnoreCase)) || session.User.SuperAuthoriser)
                        .Select(OrderFields);
                default:
                    throw Faults.Application(string.Format("Query source '{0}' is not known.", source));
            }
        }

        private Dictionary<string, object> TimeFields(CompanyData company, TimeRecord record)
        {
            var t = record.Data;
            var item = company.Seed.ProjectItems.FirstOrDefault(p => p.Id == t.ProjectItemId);
            var resource = company.ResourceById(record.ResourceId);
            var start = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), company.Seed.TimesheetSettings.StartDayOfWeek, true);
            int day = ((int)t.Date.DayOfWeek - (int)start + 7) % 7;
            DateTime weekStart = t.Date.Date.AddDays(-day);
            int todayDay = ((int)DateTime.Today.DayOfWeek - (int)start + 7) % 7;
            DateTime thisWeek = DateTime.Today.AddDays(-todayDay);
            Func<string, long?, SeedRate> rate = (kind, id) => resource == null ? null
                : resource.Rates.FirstOrDefault(r => r.Id == id && string.Equals(r.Kind, kind, StringComparison.OrdinalIgnoreCase));

            var fields = new Dictionary<string, object>
            {
                { "TimeRecordId", t.TimeRecordId },
                { "Date", t.Date.Date },
                { "WeekOffset", (int)((weekStart - thisWeek).TotalDays / 7) },
                { "ResourceId", record.ResourceId },
                { "ResourceName", resource == null ? null : resource.Name },
                { "ProjectId", item == null ? (long?)null : item.ProjectId },
                { "ProjectCode", item == null ? null : item.ProjectCode },
                { "ProjectName", item == null ? null : item.ProjectName },
                { "ProjectItemId", t.ProjectItemId },
                { "ProjectItemCode", item == null ? null : item.Code },
                { "ProjectItemDescription", item == null ? null : item.Description },
                { "Hours", t.Hours },
                { "Narrative", t.Narrative },
                { "Status", Store.EnumText(typeof(TimeRecordStatusEnum), t.Status) },
                { "StatusId", (long)t.Status },
                { "RejectReason", t.RejectReason },
                { "IsPosted", t.IsPosted },
                { "ChargeRateId", t.ChargeRateId },
                { "ChargeRate", Code(rate("Charge", t.ChargeRateId)) },
                { "CostRateId", t.CostRateId },
                { "CostRate", Code(rate("Cost", t.CostRateId)) },
                { "PayRateId", t.PayRateId },
                { "PayRate", Code(rate("Pay", t.PayRateId)) },
            };
            for (int i = 0; i < 7; i++)
            {
                fields["Day" + (i + 1)] = i == day ? (object)t.Hours : null;
            }
            return fields;
        }

        /// <summary>A time record or expense claim of a resource, as the authorisers' summary counts it.</summary>
        private sealed class SummaryItem
        {
            public DateTime Date;
            public decimal Amount;
            public bool ToAuthorise, NotPosted, Rejected;
        }

        /// <summary>One row of an authorisers' summary: a resource with its totals to authorise, authorised but
        /// not posted, rejected, and dated within the last 12 months.</summary>
        private static Dictionary<string, object> SummaryFields(SeedResource resource, IEnumerable<SummaryItem> items)
        {
            var list = items.ToList();
            return new Dictionary<string, object>
            {
                { "ResourceId", resource.Id },
                { "ResourceName", resource.Name },
                { "Authoriser", resource.Authoriser },
                { "ToAuthorise", list.Where(i => i.ToAuthorise).Sum(i => i.Amount) },
                { "NotPosted", list.Where(i => i.NotPosted).Sum(i => i.Amount) },
                { "Rejected", list.Where(i => i.Rejected).Sum(i => i.Amount) },
                { "Last12Months", list.Where(i => i.Date.Date > DateTime.Today.AddYears(-1)).Sum(i => i.Amount) },
            };
        }

        private static string Code(SeedRate rate)
        {
            return rate == null ? null : rate.Code;
        }

        private Dictionary<string, object> ExpenseFields(CompanyData company, ExpenseSheet sheet)
        {
            var h = sheet.Header;
            var resource = company.ResourceById(sheet.ResourceId);
            var currency = company.Seed.Currencies.FirstOrDefault(c => c.Id == h.CurrencyId);
            return new Dictionary<string, object>
            {
                { "ClaimSheetId", h.ClaimSheetId },
                { "ClaimNumber", h.ClaimNumber },
                { "ClaimDate", h.ClaimDate.Date },
                { "Date", h.ClaimDate.Date },
                { "Reference", h.Reference },
                { "ResourceId", sheet.ResourceId },
                { "ResourceName", resource == null ? null : resource.Name },
                { "Status", Store.EnumText(typeof(ExpenseSheetStatusEnum), h.ExpenseSheetStatus) },
                { "StatusId", (long)h.ExpenseSheetStatus },
                { "PaymentMethod", h.PaymentMethod.ToString() },
                { "Currency", currency == null ? null : currency.Name },
                { "CurrencySymbol", currency == null ? null : currency.Symbol },
                { "ItemCount", sheet.Records.Count },
                { "GrossAmountTotal", sheet.Records.Sum(r => r.GrossAmount ?? 0) },
                { "NetAmountTotal", sheet.Records.Sum(r => r.NetAmount ?? 0) },
                { "TaxAmountTotal", sheet.Records.Sum(r => r.TaxAmount ?? 0) },
                { "RejectReason", h.RejectReason },
            };
        }

        private Dictionary<string, object> ItemFields(CompanyData company, ExpenseSheet sheet, ExpenseRecord record)
        {
            var item = company.Seed.ProjectItems.FirstOrDefault(p => p.Id == record.ProjectItemId);
            var category = company.Seed.CategoryItems.FirstOrDefault(c => c.Id == record.CategoryItemId);
            return new Dictionary<string, object>
            {
                { "ClaimRecordId", record.ClaimRecordId },
                { "ClaimSheetId", sheet.Header.ClaimSheetId },
                { "DateIncurred", record.DateIncurred.Date },
                { "CategoryItem", category == null ? null : category.Name },
                { "ProjectItemCode", item == null ? null : item.Code },
                { "GrossAmount", record.GrossAmount },
                { "Status", Store.EnumText(typeof(ExpenseSheetStatusEnum), record.ExpenseRecordStatus) },
            };
        }

        private static Dictionary<string, object> OrderFields(PurchaseOrder order)
        {
            var o = order.Seed;
            return new Dictionary<string, object>
            {
                { "DocumentNo", o.DocumentNo },
                { "DocumentDate", o.DocumentDate.Date },
                { "Date", o.DocumentDate.Date },
                { "AccountReference", o.AccountReference },
                { "AccountName", o.AccountName },
                { "Originator", o.Originator },
                { "AuthorisationStatus", order.AuthorisationStatus },
                { "TotalGrossValue", POPAuthorisationService.Totals(o).Gross },
            };
        }

        /// <summary>Compares a field with the filter value, read as the filter's type (else the field's).</summary>
        private static bool Matches(object value, Filter filter)
        {
            if (filter.Operator == FilterOperatorEnum.Like)
            {
                return value != null && Text(value).IndexOf(filter.Value ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0;
            }

            Type type = (filter.TypeString == null ? null : Type.GetType(filter.TypeString)) ?? (value == null ? typeof(string) : value.GetType());
            object wanted = filter.Value == null ? null
                : type == typeof(DateTime) ? DateTime.Parse(filter.Value, CultureInfo.CurrentCulture)
                : Convert.ChangeType(filter.Value, type, CultureInfo.InvariantCulture);
            int cmp = Comparer.Instance.Compare(value, wanted);
            switch (filter.Operator)
            {
                case FilterOperatorEnum.EqualTo: return cmp == 0;
                case FilterOperatorEnum.NotEqualTo: return cmp != 0;
                case FilterOperatorEnum.GreaterThan: return value != null && cmp > 0;
                case FilterOperatorEnum.GreaterThanOrEqualTo: return value != null && cmp >= 0;
                case FilterOperatorEnum.LessThan: return value != null && cmp < 0;
                case FilterOperatorEnum.LessThanOrEqualTo: return value != null && cmp <= 0;
                default: return true;
            }
        }

        private static string Text(object value)
        {
            if (value == null) return null;
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (value is decimal) return ((decimal)value).ToString("0.00", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Orders nulls first, numbers as numbers, dates as dates, the rest as text.</summary>
        private sealed class Comparer : IComparer<object>
        {
            public static readonly Comparer Instance = new Comparer();

            public int Compare(object x, object y)
            {
                if (x == null || y == null) return (x == null ? 0 : 1) - (y == null ? 0 : 1);
                if (IsNumber(x) && IsNumber(y)) return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y));
                if (x is DateTime && y is DateTime) return ((DateTime)x).CompareTo((DateTime)y);
                return string.Compare(Text(x), Text(y), StringComparison.OrdinalIgnoreCase);
            }

            private static bool IsNumber(object o)
            {
                return o is int || o is long || o is decimal || o is double;
            }
        }
    }
}
