using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using BackEnd.TestExtension;
using CalraVo.Expenses.Contracts;
using CalraVo.Services.Extensibility.Client;
using MideRio.Contracts.People;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Common.Faults;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class ExpenseTests
    {
        private const string Endpoint = "WSHttpBinding_IExpenseService";

        private static T Call<T>(Func<IExpenseServiceChannel, T> call)
        {
            return BackEndFixture.Call(Endpoint, call);
        }

        /// <summary>As 049's formData overload: the form values travel through 010's endpoint behaviour.</summary>
        private static T CallWithForm<T>(IDictionary<string, object> formData, Func<IExpenseServiceChannel, T> call)
        {
            using (var factory = new ChannelFactory<IExpenseServiceChannel>(Endpoint))
            {
                factory.Endpoint.Contract.ContractType = typeof(IExpenseServiceChannel);
                factory.Endpoint.Behaviors.Add(new EndpointBehaviorExtension(formData));
                using (var channel = factory.CreateChannel())
                {
                    channel.Open();
                    return call(channel);
                }
            }
        }

        private static Expense NewMeal(decimal gross)
        {
            return new Expense
            {
                PaymentMethod = PaymentMethodEnum.Payroll,
                CurrencyId = 1,
                CategoryItemId = 21,
                ProjectItemId = 2,
                DateIncurred = DateTime.Today.AddDays(-3),
                GrossAmount = gross,
                Notes = "Lunch with client"
            };
        }

        [Fact]
        public void ClaimIsAddedItemisedSubmittedAndAuthorised()
        {
            string alice = BackEndFixture.Logon("ALICE", "alice123");
            string bob = BackEndFixture.Logon("BOB", "bob12345");

            var add = new AddExpenseRequest { Expense = NewMeal(12.00m) };
            add.Principal.SessionID = alice;
            var claim = CallWithForm(new Dictionary<string, object> { { "Reference", "TRIP-42" } }, c => c.AddExpense(add)).Expense;
            Assert.Equal("TRIP-42", claim.Reference);
            Assert.Equal(2.00m, claim.TaxAmount);
            Assert.Equal("Meals", claim.CategoryItem);
            Assert.Contains(claim.ClaimNumber, ReferenceFromFormExtension.RepliedClaimNumbers);

            var item = new AddExpenseItemRequest
            {
                ExpenseSheetId = claim.ClaimSheetId.Value,
                ExpenseRecord = new ExpenseRecord { CategoryItemId = 11, Quantity = 100, DateIncurred = DateTime.Today.AddDays(-2) }
            };
            item.Principal.SessionID = alice;
            var mileage = Call(c => c.AddExpenseItem(item)).Expense;
            Assert.Equal(45.00m, mileage.GrossAmount);
            Assert.Equal(57.00m, mileage.GrossAmountTotal);

            mileage.Quantity = 10;
            mileage.GrossAmount = null;
            mileage.TaxAmount = null;
            var update = new UpdateExpenseItemRequest { Expense = mileage };
            update.Principal.SessionID = alice;
            var updated = Call(c => c.UpdateExpenseItem(update)).Expense;
            Assert.Equal(16.50m, updated.GrossAmountTotal);

            var submit = new ChangeExpenseStatusesRequest { Expenses = new[] { Change(updated) } };
            submit.Principal.SessionID = alice;
            Call(c => c.SubmitExpenses(submit));

            var detail = new ExpensesDetailRequest { ClaimSheetIds = new List<long> { claim.ClaimSheetId.Value } };
            detail.Principal.SessionID = bob;
            var submitted = Call(c => c.GetExpensesDetail(detail)).Expenses.Single();
            Assert.Equal(ExpenseSheetStatusEnum.Awaiting_Authorisation, submitted.ExpenseSheetStatus);

            var authorise = new ChangeExpenseStatusesRequest { Expenses = new[] { Change(submitted) } };
            authorise.Principal.SessionID = bob;
            Call(c => c.AuthoriseExpenses(authorise));
            detail.Principal.SessionID = alice;
            Assert.Equal(ExpenseSheetStatusEnum.Approved, Call(c => c.GetExpensesDetail(detail)).Expenses.Single().ExpenseSheetStatus);
        }

        [Fact]
        public void InvalidOrStaleOrUnauthorisedChangesComeBackAsTheDeclaredFaults()
        {
            string alice = BackEndFixture.Logon("ALICE", "alice123");

            var bad = new AddExpenseRequest { Expense = new Expense { PaymentMethod = PaymentMethodEnum.Payroll, DateIncurred = DateTime.Today.AddDays(1) } };
            bad.Principal.SessionID = alice;
            var invalid = Assert.Throws<FaultException<ContractValidationFault>>(() => Call(c => c.AddExpense(bad)));
            Assert.Equal(new[] { "CategoryItemId", "DateIncurred", "GrossAmount" }, invalid.Detail.Errors.Select(e => e.Property).OrderBy(p => p).ToArray());

            var add = new AddExpenseRequest { Expense = NewMeal(30m) };
            add.Principal.SessionID = alice;
            var claim = Call(c => c.AddExpense(add)).Expense;

            var first = new UpdateExpenseHeaderRequest { ExpenseHeader = new ExpenseHeader(claim) { Reference = "first" } };
            first.Principal.SessionID = alice;
            Call(c => c.UpdateExpenseHeader(first));
            var stale = new UpdateExpenseHeaderRequest { ExpenseHeader = new ExpenseHeader(claim) { Reference = "second" } };
            stale.Principal.SessionID = alice;
            Assert.Throws<FaultException<ApplicationFault>>(() => Call(c => c.UpdateExpenseHeader(stale)));

            // Alice is not her own authoriser: the batch fails as a whole, keyed by claim sheet id.
            var current = new ExpenseDetailRequest { ClaimSheetId = claim.ClaimSheetId.Value };
            current.Principal.SessionID = alice;
            var reject = new ChangeExpenseStatusesRequest { Expenses = new[] { Change(Call(c => c.GetExpenseDetail(current)).Expense) } };
            reject.Principal.SessionID = alice;
            var batch = Assert.Throws<FaultException<ContractValidationFaults>>(() => Call(c => c.RejectExpenses(reject)));
            Assert.Equal(claim.ClaimSheetId.Value.ToString(), batch.Detail.Errors.Keys.Single());

            var foreign = new ExpenseDetailRequest { ClaimSheetId = claim.ClaimSheetId.Value };
            foreign.Principal.SessionID = BackEndFixture.Logon("ERIN", "erin1234");
            Assert.Throws<FaultException<UnauthorisedFault>>(() => Call(c => c.GetExpenseDetail(foreign)));
            foreign.Principal.SessionID = "expired";
            Assert.Throws<FaultException<UnauthorisedFault>>(() => Call(c => c.GetExpenseDetail(foreign)));
        }

        private static ChangeExpenseStatusesData Change(Expense expense)
        {
            return new ChangeExpenseStatusesData { Expense = new ExpenseIdentifier { ClaimSheetId = expense.ClaimSheetId.Value, OpLock = expense.CombinedOpLock } };
        }
    }
}
