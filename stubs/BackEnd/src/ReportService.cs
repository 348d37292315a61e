// Stand-in implementation of CalraVo.Reports.Contracts.IReportService: PDF reports (PDFsharp) of the
// expense claims and time records named by the keys, as far as the session user may see them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using CalraVo.Reports.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace Stubs.BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class ReportService : ServiceBase, IReportService
    {
        public ReportService(Store store) : base(store) { }

        public RunReportResponse RunTimesheetReport(RunReportRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var ids = Keys(request);
                var records = company.TimeRecords
                    .Where(r => ids.Contains(r.Data.TimeRecordId ?? 0) && CanSee(session, r.ResourceId))
                    .OrderBy(r => r.ResourceId).ThenBy(r => r.Data.Date)
                    .ToList();
                if (records.Count == 0)
                {
                    return Empty();
                }

                var pdf = new PdfReport("Timesheet report - " + company.Name);
                foreach (var group in records.GroupBy(r => r.ResourceId))
                {
                    var resource = company.ResourceById(group.Key);
                    pdf.Heading(resource == null ? "Resource " + group.Key : resource.Name);
                    pdf.Row(new[] { "Date", "Project item", "Hours", "Status", "Narrative" }, true);
                    foreach (var r in group)
                    {
                        var item = company.Seed.ProjectItems.FirstOrDefault(p => p.Id == r.Data.ProjectItemId);
                        pdf.Row(new[]
                        {
                            r.Data.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                            item == null ? string.Empty : item.Code,
                            r.Data.Hours.ToString("0.00", CultureInfo.InvariantCulture),
                            Store.EnumText(typeof(TimeRecordStatusEnum), r.Data.Status),
                            r.Data.Narrative ?? string.Empty
                        }, false);
                    }
                    pdf.Row(new[] { "Total", string.Empty, group.Sum(r => r.Data.Hours).ToString("0.00", CultureInfo.InvariantCulture), string.Empty, string.Empty }, true);
                }
                return Report(pdf);
            });
        }

        public RunReportResponse RunExpenseReport(RunReportRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var ids = Keys(request);
                var sheets = company.Sheets
                    .Where(s => ids.Contains(s.Header.ClaimSheetId ?? 0) && CanSee(session, s.ResourceId))
                    .OrderBy(s => s.Header.ClaimSheetId)
                    .ToList();
                if (sheets.Count == 0)
                {
                    return Empty();
                }

                var pdf = new PdfReport("Expense claim report - " + company.Name);
                foreach (var sheet in sheets)
                {
                    var resource = company.ResourceById(sheet.ResourceId);
                    var currency = company.Seed.Currencies.FirstOrDefault(c => c.Id == sheet.Header.CurrencyId);
                    pdf.Heading(string.Format("{0}  {1:yyyy-MM-dd}  {2}  ({3})", sheet.Header.ClaimNumber, sheet.Header.ClaimDate,
                        resource == null ? string.Empty : resource.Name,
                        Store.EnumText(typeof(ExpenseSheetStatusEnum), sheet.Header.ExpenseSheetStatus)));
                    pdf.Row(new[] { "Date", "Category", "Net", "Tax", "Gross" }, true);
                    foreach (var r in sheet.Records)
                    {
                        var item = company.Seed.CategoryItems.FirstOrDefault(c => c.Id == r.CategoryItemId);
                        pdf.Row(new[]
                        {
                            r.DateIncurred.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                            item == null ? (r.Notes ?? string.Empty) : item.Name,
                            Money(r.NetAmount), Money(r.TaxAmount), Money(r.GrossAmount)
                        }, false);
                    }
                    pdf.Row(new[]
                    {
                        "Total " + (currency == null ? string.Empty : currency.Symbol), string.Empty,
                        Money(sheet.Records.Sum(r => r.NetAmount ?? 0)), Money(sheet.Records.Sum(r => r.TaxAmount ?? 0)),
                        Money(sheet.Records.Sum(r => r.GrossAmount ?? 0))
                    }, true);
                }
                return Report(pdf);
            });
        }

        private static string Money(decimal? value)
        {
            return (value ?? 0).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static bool CanSee(Session session, long resourceId)
        {
            var resource = session.Resource;
            return (resource != null && resource.Id == resourceId) || session.Company.IsAuthoriserOf(session.User.Name, resourceId);
        }

        private static HashSet<long> Keys(RunReportRequest request)
        {
            var keys = new HashSet<long>();
            if (request.Keys != null)
            {
                foreach (var key in request.Keys)
                {
                    keys.Add(Convert.ToInt64(key, CultureInfo.InvariantCulture));
                }
            }
            return keys;
        }

        private static RunReportResponse Empty()
        {
            return new RunReportResponse { StreamContainsData = false, Report = new MemoryStream() };
        }

        private static RunReportResponse Report(PdfReport pdf)
        {
            return new RunReportResponse { StreamContainsData = true, Report = new MemoryStream(pdf.Save()) };
        }
    }
}
