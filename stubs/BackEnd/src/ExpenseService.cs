// Stand-in implementation of CalraVo.Expenses.Contracts.IExpenseService: expense claims (sheets with
// line items) of the session user's resource, with validation, status changes and authorisation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CalraVo.Expenses.Contracts;
using MideRio.Contracts.People;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Common.Faults;

namespace Stubs.BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class ExpenseService : ServiceBase, IExpenseService
    {
        private static readonly ExpenseSheetStatusEnum[] Editable =
        {
            ExpenseSheetStatusEnum.Draft, ExpenseSheetStatusEnum.Open, ExpenseSheetStatusEnum.Pending,
            ExpenseSheetStatusEnum.Rejected, ExpenseSheetStatusEnum.Refused_Change_Requested
        };

        private static readonly ExpenseSheetStatusEnum[] AwaitingAuthorisation =
        {
            ExpenseSheetStatusEnum.Submitted, ExpenseSheetStatusEnum.Awaiting_Authorisation
        };

        public ExpenseService(Store store) : base(store) { }

        public ExpenseSettingsResponse GetExpenseSettings(ExpenseSettingsRequest request)
        {
            return Run(request, session =>
            {
                var add = BuildSettings(session);
                return new ExpenseSettingsResponse
                {
                    Settings = new ExpenseSettings
                    {
                        ExpenseEntryValid = add.ExpenseEntryValid,
                        PaymentMethodNoneValid = add.PaymentMethodNoneValid,
                        AllowExpenseUserEntry = add.AllowExpenseUserEntry,
                        RequireExpenseAuthorisation = add.RequireExpenseAuthorisation,
                        UseExpenseCategories = add.UseExpenseCategories,
                        CurrentCompanyCountryCode = add.CurrentCompanyCountryCode,
                        CurrencySymbol = add.CurrencySymbol,
                        CategoryItems = add.CategoryItems,
                        IsIntegratedWithFinancials = add.IsIntegratedWithFinancials,
                        PostAutomaticallyToFinancials = add.PostAutomaticallyToFinancials,
                        IsIntegratedWithProjectAccounting = add.IsIntegratedWithProjectAccounting,
                        PostAutomaticallyToProjectAccounting = add.PostAutomaticallyToProjectAccounting,
                        IsIntegratedWithPayroll = add.IsIntegratedWithPayroll
                    }
                };
            });
        }

        public ExpenseSettingsForAddResponse GetExpenseSettingsForAdd(ExpenseSettingsForAddRequest request)
        {
            return Run(request, session => new ExpenseSettingsForAddResponse { Settings = BuildSettings(session) });
        }

        public AddExpenseResponse AddExpense(AddExpenseRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var resource = RequireResource(session);
                var expense = request.Expense ?? new Expense();
                var header = new ExpenseHeader(expense) { ExpenseSheetStatus = ExpenseSheetStatusEnum.Pending };
                var record = new ExpenseRecord(expense);

                var errors = ValidateSheet(company, resource, header);
                errors.AddRange(ValidateRecord(company, record));
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }

                var sheet = new ExpenseSheet { Header = header, ResourceId = resource.Id };
                header.ClaimSheetId = company.NextClaimSheetId++;
                header.ClaimNumber = string.Format("EXP{0:000000}", header.ClaimSheetId);
                header.RejectReason = null;
                AddRecord(company, sheet, record);
                company.Sheets.Add(sheet);
                return new AddExpenseResponse { Expense = ToExpense(company, sheet, record) };
            });
        }

        public AddExpenseItemResponse AddExpenseItem(AddExpenseItemRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var sheet = OwnSheet(session, request.ExpenseSheetId);
                RequireEditable(sheet);
                var record = new ExpenseRecord(request.ExpenseRecord ?? new ExpenseRecord());
                var errors = ValidateRecord(company, record);
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                AddRecord(company, sheet, record);
                sheet.Version++;
                return new AddExpenseItemResponse { Expense = ToExpense(company, sheet, record) };
            });
        }

        public UpdateExpenseItemResponse UpdateExpenseItem(UpdateExpenseItemRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var expense = request.Expense ?? new Expense();
                var sheet = OwnSheet(session, expense.ClaimSheetId ?? 0);
                RequireEditable(sheet);
                RequireOpLock(sheet, expense.CombinedOpLock);
                var record = FindRecord(sheet, expense.ClaimRecordId ?? 0);

                var changed = new ExpenseRecord(expense) { ClaimRecordId = record.ClaimRecordId, ExpenseRecordStatus = sheet.Header.ExpenseSheetStatus };
                var errors = ValidateRecord(company, changed);
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                sheet.Records[sheet.Records.IndexOf(record)] = changed;
                sheet.Version++;
                return new UpdateExpenseItemResponse { Expense = ToExpense(company, sheet, changed) };
            });
        }

        public UpdateExpenseHeaderResponse UpdateExpenseHeader(UpdateExpenseHeaderRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var header = request.ExpenseHeader ?? new ExpenseHeader();
                var sheet = OwnSheet(session, header.ClaimSheetId ?? 0);
                RequireEditable(sheet);
                RequireOpLock(sheet, header.CombinedOpLock);

                var changed = new ExpenseHeader(header)
                {
                    ClaimSheetId = sheet.Header.ClaimSheetId,
                    ClaimNumber = sheet.Header.ClaimNumber,
                    ExpenseSheetStatus = sheet.Header.ExpenseSheetStatus,
                    RejectReason = sheet.Header.RejectReason
                };
                var errors = ValidateSheet(company, company.ResourceById(sheet.ResourceId), changed);
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                sheet.Header = changed;
                sheet.Version++;
                return new UpdateExpenseHeaderResponse { Expense = ToExpense(company, sheet, sheet.Records.FirstOrDefault()) };
            });
        }

        public ChangeExpenseStatusesResponse SubmitExpenses(ChangeExpenseStatusesRequest request)
        {
            return ChangeStatuses(request, (session, sheet) =>
            {
                if (sheet.ResourceId != RequireResource(session).Id)
                {
                    return "Only the claimant can submit this claim.";
                }
                if (!Editable.Contains(sheet.Header.ExpenseSheetStatus))
                {
                    return "The claim has already been submitted.";
                }
                if (sheet.Records.Count == 0)
                {
                    return "The claim has no items.";
                }
                // Awaiting_Authorisation is the status the front end (055) offers claims for authorisation in.
                SetStatus(sheet, session.Company.Seed.ExpenseSettings.RequireExpenseAuthorisation
                    ? ExpenseSheetStatusEnum.Awaiting_Authorisation
                    : ExpenseSheetStatusEnum.Approved);
                sheet.Header.RejectReason = null;
                return null;
            });
        }

        public ChangeExpenseStatusesResponse AuthoriseExpenses(ChangeExpenseStatusesRequest request)
        {
            return ChangeStatuses(request, (session, sheet) =>
            {
                string error = CheckAuthoriser(session, sheet);
                if (error == null)
                {
                    SetStatus(sheet, ExpenseSheetStatusEnum.Approved);
                }
                return error;
            });
        }

        public ChangeExpenseStatusesResponse RejectExpenses(ChangeExpenseStatusesRequest request)
        {
            return ChangeStatuses(request, (session, sheet, reason) =>
            {
                string error = CheckAuthoriser(session, sheet);
                if (error == null)
                {
                    SetStatus(sheet, ExpenseSheetStatusEnum.Rejected);
                    sheet.Header.RejectReason = reason;
                }
                return error;
            });
        }

        public DeleteExpensesResponse DeleteExpenses(DeleteExpensesRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var errors = new Dictionary<string, List<ApplicationError>>();
                var sheets = new List<ExpenseSheet>();
                foreach (var id in request.ExpenseIdentifiers ?? Enumerable.Empty<ExpenseIdentifier>())
                {
                    var sheet = company.Sheets.FirstOrDefault(s => s.Header.ClaimSheetId == id.ClaimSheetId);
                    string error = sheet == null ? "The claim does not exist."
                        : sheet.ResourceId != RequireResource(session).Id ? "Only the claimant can delete this claim."
                        : !Editable.Contains(sheet.Header.ExpenseSheetStatus) ? "A submitted claim cannot be deleted."
                        : !Store.OpLockMatches(id.OpLock, sheet.Version) ? "The claim has been changed by another user."
                        : null;
                    if (error != null)
                    {
                        errors[SheetKey(sheet, id.ClaimSheetId)] = new List<ApplicationError> { new ApplicationError("Expense", error) };
                    }
                    else
                    {
                        sheets.Add(sheet);
                    }
                }
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                company.Sheets.RemoveAll(sheets.Contains);
                return new DeleteExpensesResponse();
            });
        }

        public DeleteExpenseItemResponse DeleteExpenseItem(DeleteExpenseItemRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var expense = request.Expense ?? new Expense();
                var sheet = OwnSheet(session, expense.ClaimSheetId ?? 0);
                RequireEditable(sheet);
                RequireOpLock(sheet, expense.CombinedOpLock);
                sheet.Records.Remove(FindRecord(sheet, expense.ClaimRecordId ?? 0));
                sheet.Version++;
                return new DeleteExpenseItemResponse { Expense = ToExpense(company, sheet, null) };
            });
        }

        public ExpensesDetailResponse GetExpensesDetail(ExpensesDetailRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var response = new ExpensesDetailResponse();
                foreach (var id in request.ClaimSheetIds ?? new List<long>())
                {
                    var sheet = VisibleSheet(session, id);
                    response.Expenses.Add(ToExpense(company, sheet, null));
                }
                return response;
            });
        }

        public ExpenseDetailResponse GetExpenseDetail(ExpenseDetailRequest request)
        {
            return Run(request, session =>
            {
                var sheet = VisibleSheet(session, request.ClaimSheetId);
                return new ExpenseDetailResponse { Expense = ToExpense(session.Company, sheet, sheet.Records.FirstOrDefault()) };
            });
        }

        public ExpenseDetailResponse GetExpenseRecordDetail(ExpenseRecordDetailRequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var sheet = company.Sheets.FirstOrDefault(s => s.Records.Any(r => r.ClaimRecordId == request.ClaimRecordId));
                if (sheet == null)
                {
                    throw Faults.Application(string.Format("Expense item {0} does not exist.", request.ClaimRecordId));
                }
                sheet = VisibleSheet(session, sheet.Header.ClaimSheetId.Value);
                return new ExpenseDetailResponse { Expense = ToExpense(company, sheet, FindRecord(sheet, request.ClaimRecordId)) };
            });
        }

        /// <summary>The sheet and one of its items (or none) as the confirmation the clients show.</summary>
        internal static Expense ToExpense(CompanyData company, ExpenseSheet sheet, ExpenseRecord record)
        {
            var expense = new Expense();
            expense.PopulateExpenseSheet(sheet.Header);
            expense.GrossAmountTotal = sheet.Records.Sum(r => r.GrossAmount ?? 0);
            expense.CombinedOpLock = Store.OpLock(sheet.Version);
            var currency = company.Seed.Currencies.FirstOrDefault(c => c.Id == sheet.Header.CurrencyId);
            if (currency != null)
            {
                expense.Currency = currency.Name;
                expense.CurrencySymbol = currency.Symbol;
            }
            if (record != null)
            {
                expense.PopulateExpenseRecord(record);
                var item = company.Seed.CategoryItems.FirstOrDefault(c => c.Id == record.CategoryItemId);
                var group = company.Seed.CategoryGroups.FirstOrDefault(g => g.Id == record.CategoryGroupId);
                expense.CategoryItem = item == null ? null : item.Name;
                expense.CategoryGroup = group == null ? null : group.Name;
            }
            return expense;
        }

        private ExpenseSettingsForAdd BuildSettings(Session session)
        {
            var company = session.RequireCompany();
            var seed = company.Seed.ExpenseSettings;
            var resource = session.Resource;
            bool entry = resource != null && resource.AllowExpenseEntry;
            return new ExpenseSettingsForAdd
            {
                ExpenseEntryValid = entry,
                AllowExpenseUserEntry = entry,
                // Whether the user's own payment method may be used on a claim (None only where the company allows it).
                PaymentMethodNoneValid = resource != null && (ParsePaymentMethod(resource.PaymentMethod) == PaymentMethodEnum.None
                    ? seed.PaymentMethodNoneValid
                    : seed.PaymentMethods.Split(',').Select(p => ParsePaymentMethod(p.Trim())).Contains(ParsePaymentMethod(resource.PaymentMethod))),
                RequireExpenseAuthorisation = seed.RequireExpenseAuthorisation,
                UseExpenseCategories = seed.UseExpenseCategories,
                CurrentCompanyCountryCode = company.Seed.CountryCode,
                CurrencySymbol = company.BaseCurrency == null ? null : company.BaseCurrency.Symbol,
                CurrenciesForUser = company.Seed.Currencies.Select(c => new Sage.Common.Contracts.SimpleCurrency { CurrencyId = c.Id, Name = c.Name, Symbol = c.Symbol, ThisIsBaseCurrency = c.Base }).ToList(),
                CategoryGroups = company.Seed.CategoryGroups.Select(g => new SimpleCategoryGroup { CategoryGroupId = g.Id, Name = g.Name }).ToList(),
                CategoryItems = company.Seed.CategoryItems.Select(c => new SimpleCategoryItem { CategoryItemId = c.Id, ParentCategoryID = c.GroupId, Name = c.Name, IsUnitBased = c.IsUnitBased, UnitRate = c.UnitRate, TaxRate = c.TaxRate }).ToList(),
                ReceiptAttachedEnums = Enum.GetValues(typeof(ExpenseReceiptAttachedStatusEnum)).Cast<object>()
                    .Select(v => new Sage.Common.Contracts.SimpleEnum { EnumId = Convert.ToInt64(v), Description = Store.EnumText(typeof(ExpenseReceiptAttachedStatusEnum), v) }).ToList(),
                PaymentMethod = resource == null ? PaymentMethodEnum.None : ParsePaymentMethod(resource.PaymentMethod),
                SupplierAccountId = resource == null || resource.SupplierAccountId == 0 ? (long?)null : resource.SupplierAccountId,
                BankAccountId = resource == null || resource.BankAccountId == 0 ? (long?)null : resource.BankAccountId,
                NominalAccountNumber = resource == null ? null : resource.NominalAccountNumber,
                IsIntegratedWithFinancials = seed.IsIntegratedWithFinancials,
                PostAutomaticallyToFinancials = seed.PostAutomaticallyToFinancials,
                IsIntegratedWithProjectAccounting = seed.IsIntegratedWithProjectAccounting,
                PostAutomaticallyToProjectAccounting = seed.PostAutomaticallyToProjectAccounting,
                IsIntegratedWithPayroll = seed.IsIntegratedWithPayroll
            };
        }

        private static PaymentMethodEnum ParsePaymentMethod(string name)
        {
            return (PaymentMethodEnum)Enum.Parse(typeof(PaymentMethodEnum), name, true);
        }

        private List<ApplicationError> ValidateSheet(CompanyData company, SeedResource resource, ExpenseHeader header)
        {
            var errors = new List<ApplicationError>();
            var seed = company.Seed.ExpenseSettings;
            if (header.ClaimDate == default(DateTime))
            {
                header.ClaimDate = DateTime.Today;
            }
            if (header.CurrencyId == 0 && company.BaseCurrency != null)
            {
                header.CurrencyId = company.BaseCurrency.Id;
            }
            if (!company.Seed.Currencies.Any(c => c.Id == header.CurrencyId))
            {
                errors.Add(new ApplicationError("CurrencyId", "The currency is not valid for this company."));
            }

            var allowed = seed.PaymentMethods.Split(',').Select(p => ParsePaymentMethod(p.Trim())).ToList();
            if (header.PaymentMethod == PaymentMethodEnum.None ? !seed.PaymentMethodNoneValid : !allowed.Contains(header.PaymentMethod))
            {
                errors.Add(new ApplicationError("PaymentMethod", "The payment method is not valid."));
            }
            if (header.PaymentMethod == PaymentMethodEnum.Supplier && !header.SupplierAccountId.HasValue)
            {
                header.SupplierAccountId = resource.SupplierAccountId == 0 ? (long?)null : resource.SupplierAccountId;
                if (!header.SupplierAccountId.HasValue)
                {
                    errors.Add(new ApplicationError("SupplierAccountId", "A supplier account is required for supplier payment."));
                }
            }
            if (header.PaymentMethod == PaymentMethodEnum.Bank && !header.BankAccountId.HasValue)
            {
                header.BankAccountId = resource.BankAccountId == 0 ? (long?)null : resource.BankAccountId;
                if (!header.BankAccountId.HasValue)
                {
                    errors.Add(new ApplicationError("BankAccountId", "A bank account is required for bank payment."));
                }
            }
            return errors;
        }

        /// <summary>
        /// Checks an item and fills what the category implies: the gross of a unit-based category
        /// (rate times units) and the net/tax split of the gross at the category's tax rate.
        /// </summary>
        private List<ApplicationError> ValidateRecord(CompanyData company, ExpenseRecord record)
        {
            var errors = new List<ApplicationError>();
            if (record.DateIncurred == default(DateTime))
            {
                errors.Add(new ApplicationError("DateIncurred", "Enter the date the expense was incurred."));
            }
            else if (record.DateIncurred.Date > DateTime.Today)
            {
                errors.Add(new ApplicationError("DateIncurred", "The date incurred cannot be in the future."));
            }

            if (record.ProjectItemId.HasValue)
            {
                var item = company.Seed.ProjectItems.FirstOrDefault(p => p.Id == record.ProjectItemId.Value);
                if (item == null || !item.AllowExpenses)
                {
                    errors.Add(new ApplicationError("ProjectItemId", "The project item does not accept expenses."));
                }
                else
                {
                    record.ProjectId = item.ProjectId;
                }
            }

            SeedCategoryItem category = null;
            if (record.CategoryItemId.HasValue)
            {
                category = company.Seed.CategoryItems.FirstOrDefault(c => c.Id == record.CategoryItemId.Value);
                if (category == null)
                {
                    errors.Add(new ApplicationError("CategoryItemId", "The expense category does not exist."));
                }
                else if (record.CategoryGroupId.HasValue && record.CategoryGroupId.Value != category.GroupId)
                {
                    errors.Add(new ApplicationError("CategoryGroupId", "The category does not belong to the category group."));
                }
                else
                {
                    record.CategoryGroupId = category.GroupId;
                }
            }
            else if (company.Seed.ExpenseSettings.UseExpenseCategories)
            {
                errors.Add(new ApplicationError("CategoryItemId", "Choose an expense category."));
            }

            if (category != null && category.IsUnitBased && !record.GrossAmount.HasValue)
            {
                if (!record.Quantity.HasValue || record.Quantity.Value <= 0)
                {
                    errors.Add(new ApplicationError("Quantity", "Enter the number of units claimed."));
                }
                else
                {
                    record.GrossAmount = Math.Round(category.UnitRate * record.Quantity.Value, 2);
                }
            }

            if (!record.GrossAmount.HasValue || record.GrossAmount.Value <= 0)
            {
                if (!errors.Any(e => e.Property == "Quantity"))
                {
                    errors.Add(new ApplicationError("GrossAmount", "The gross amount must be greater than zero."));
                }
            }
            else if (!record.TaxAmount.HasValue)
            {
                decimal rate = category == null ? 0 : category.TaxRate;
                record.TaxAmount = Math.Round(record.GrossAmount.Value * rate / (100 + rate), 2);
                record.NetAmount = record.GrossAmount.Value - record.TaxAmount.Value;
                if (category != null && category.TaxCodeId != 0)
                {
                    record.TaxCodeId = category.TaxCodeId;
                }
            }
            else
            {
                if (!record.NetAmount.HasValue)
                {
                    record.NetAmount = record.GrossAmount.Value - record.TaxAmount.Value;
                }
                if (record.NetAmount.Value + record.TaxAmount.Value != record.GrossAmount.Value)
                {
                    errors.Add(new ApplicationError("GrossAmount", "The net and tax amounts do not add up to the gross amount."));
                }
            }
            return errors;
        }

        private void AddRecord(CompanyData company, ExpenseSheet sheet, ExpenseRecord record)
        {
            record.ClaimRecordId = company.NextClaimRecordId++;
            record.ExpenseRecordStatus = sheet.Header.ExpenseSheetStatus;
            sheet.Records.Add(record);
        }

        private static void SetStatus(ExpenseSheet sheet, ExpenseSheetStatusEnum status)
        {
            sheet.Header.ExpenseSheetStatus = status;
            foreach (var record in sheet.Records)
            {
                record.ExpenseRecordStatus = status;
            }
            sheet.Version++;
        }

        private static SeedResource RequireResource(Session session)
        {
            var resource = session.Resource;
            if (resource == null || !resource.AllowExpenseEntry)
            {
                throw Faults.Application("You are not set up to enter expenses in this company.");
            }
            return resource;
        }

        private ExpenseSheet FindSheet(Session session, long claimSheetId)
        {
            var sheet = session.RequireCompany().Sheets.FirstOrDefault(s => s.Header.ClaimSheetId == claimSheetId);
            if (sheet == null)
            {
                throw Faults.Application(string.Format("Expense claim {0} does not exist.", claimSheetId));
            }
            return sheet;
        }

        /// <summary>A sheet of the session user's own resource.</summary>
        private ExpenseSheet OwnSheet(Session session, long claimSheetId)
        {
            var sheet = FindSheet(session, claimSheetId);
            var resource = session.Resource;
            if (resource == null || sheet.ResourceId != resource.Id)
            {
                throw Faults.Unauthorised(string.Format("You do not have access to expense claim {0}.", sheet.Header.ClaimNumber));
            }
            return sheet;
        }

        /// <summary>A sheet the session user owns or authorises.</summary>
        private ExpenseSheet VisibleSheet(Session session, long claimSheetId)
        {
            var sheet = FindSheet(session, claimSheetId);
            var resource = session.Resource;
            if ((resource == null || sheet.ResourceId != resource.Id) && !session.Company.IsAuthoriserOf(session.User.Name, sheet.ResourceId))
            {
                throw Faults.Unauthorised(string.Format("You do not have access to expense claim {0}.", sheet.Header.ClaimNumber));
            }
            return sheet;
        }

        private static ExpenseRecord FindRecord(ExpenseSheet sheet, long claimRecordId)
        {
            var record = sheet.Records.FirstOrDefault(r => r.ClaimRecordId == claimRecordId);
            if (record == null)
            {
                throw Faults.Application(string.Format("Expense item {0} is not on claim {1}.", claimRecordId, sheet.Header.ClaimNumber));
            }
            return record;
        }

        private static void RequireEditable(ExpenseSheet sheet)
        {
            if (!Editable.Contains(sheet.Header.ExpenseSheetStatus))
            {
                throw Faults.Application(string.Format("Expense claim {0} has been submitted and cannot be changed.", sheet.Header.ClaimNumber));
            }
        }

        private static void RequireOpLock(ExpenseSheet sheet, byte[] opLock)
        {
            if (!Store.OpLockMatches(opLock, sheet.Version))
            {
                throw Faults.Application(string.Format("Expense claim {0} has been changed by another user; reload it.", sheet.Header.ClaimNumber));
            }
        }

        private static string CheckAuthoriser(Session session, ExpenseSheet sheet)
        {
            if (!session.Company.IsAuthoriserOf(session.User.Name, sheet.ResourceId))
            {
                return "You are not the authoriser of this claim.";
            }
            if (!AwaitingAuthorisation.Contains(sheet.Header.ExpenseSheetStatus))
            {
                return "The claim is not awaiting authorisation.";
            }
            return null;
        }

        private static string SheetKey(ExpenseSheet sheet, long claimSheetId)
        {
            // The front end (055 AcknowledgementResultsExpensesViewModel) looks the errors up by claim sheet id.
            return claimSheetId.ToString();
        }

        private ChangeExpenseStatusesResponse ChangeStatuses(ChangeExpenseStatusesRequest request, Func<Session, ExpenseSheet, string> change)
        {
            return ChangeStatuses(request, (session, sheet, reason) => change(session, sheet));
        }

        /// <summary>
        /// Applies a status change to every claim of the batch, all or none: the errors of each claim
        /// come back together as ContractValidationFaults keyed by claim sheet id.
        /// </summary>
        private ChangeExpenseStatusesResponse ChangeStatuses(ChangeExpenseStatusesRequest request, Func<Session, ExpenseSheet, string, string> change)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var items = (request.Expenses ?? Enumerable.Empty<ChangeExpenseStatusesData>()).ToList();
                var errors = new Dictionary<string, List<ApplicationError>>();
                foreach (var item in items)
                {
                    long id = item.Expense == null ? 0 : item.Expense.ClaimSheetId;
                    var sheet = company.Sheets.FirstOrDefault(s => s.Header.ClaimSheetId == id);
                    string error = sheet == null ? "The claim does not exist."
                        : !Store.OpLockMatches(item.Expense.OpLock, sheet.Version) ? "The claim has been changed by another user."
                        : null;
                    if (error == null)
                    {
                        // Checks run against a copy so that a failure later in the batch leaves every claim as it was.
                        error = change(session, Copy(sheet), item.Reason);
                    }
                    if (error != null)
                    {
                        errors[SheetKey(sheet, id)] = new List<ApplicationError> { new ApplicationError("ExpenseSheetStatus", error) };
                    }
                }
                if (errors.Count > 0)
                {
                    throw Faults.Validation(errors);
                }
                foreach (var item in items)
                {
                    change(session, company.Sheets.First(s => s.Header.ClaimSheetId == item.Expense.ClaimSheetId), item.Reason);
                }
                return new ChangeExpenseStatusesResponse();
            });
        }

        private static ExpenseSheet Copy(ExpenseSheet sheet)
        {
            return new ExpenseSheet
            {
                Header = new ExpenseHeader(sheet.Header) { RejectReason = sheet.Header.RejectReason },
                ResourceId = sheet.ResourceId,
                Version = sheet.Version,
                Records = sheet.Records.Select(r => new ExpenseRecord(r)).ToList()
            };
        }
    }
}
