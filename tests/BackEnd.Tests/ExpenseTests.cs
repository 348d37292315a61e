/*
 * Calls the expense service on the shared back end. One test sends form data through a channel
 * whose endpoint carries the extension behaviour, and checks that the test plug-in copied the
 * form's Reference into the request and recorded the reply's claim number. The other logs on with
 * a second company and checks the country code in the settings for adding an expense.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using BackEnd.TestExtension;
using CalraVo.Expenses.Contracts;
using CalraVo.Services.Extensibility.Client;
using MideRio.Contracts.People;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class ExpenseTests
    {
        private const string Endpoint = "WSHttpBinding_IExpenseService";

        /// <summary>As 049's formData overload: the form values travel through 010's endpoint behaviour.</summary>
        private static T CallWithForm<T>(IDictionary<string, object> formData, Func<IExpenseServiceChannel, T> call)
        {
            using (var factory = new ChannelFactory<IExpenseServiceChannel>(Endpoint))
            {
                factory.Endpoint.Contract.ContractType = typeof(IExpenseServiceChannel);
                // The form data goes to the behaviour on this factory alone, so calls made through
                // BackEndFixture.Call carry none.
                factory.Endpoint.Behaviors.Add(new EndpointBehaviorExtension(formData));
                using (var channel = factory.CreateChannel())
                {
                    channel.Open();
                    return call(channel);
                }
            }
        }

        /// <summary>
        /// Dated three days before today, so the expense date is in the past whatever day the test
        /// runs.
        /// </summary>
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
        public void FormValuesAndRepliesGoThroughTheEndpointBehaviourPlugIn()
        {
            string alice = BackEndFixture.Logon("ALICE", "alice123");

            var add = new AddExpenseRequest { Expense = NewMeal(12.00m) };
            add.Principal.SessionID = alice;
            var claim = CallWithForm(new Dictionary<string, object> { { "Reference", "TRIP-42" } }, c => c.AddExpense(add)).Expense;
            // The expense is built without a reference, so this value can only have come from the
            // plug-in writing the form value into the request.
            Assert.Equal("TRIP-42", claim.Reference);
            // The plug-in's list is static and shared across the run, so this claim number's
            // membership is checked rather than the list's size.
            Assert.Contains(claim.ClaimNumber, ReferenceFromFormExtension.RepliedClaimNumbers);
        }

        [Fact]
        public void SettingsForAddReachTheClientWithTheCompanyCountryCode()
        {
            var request = new ExpenseSettingsForAddRequest();
            request.Principal.SessionID = BackEndFixture.Logon("ALICE", "alice123", "Second Co");
            ExpenseSettingsForAdd settings = BackEndFixture.Call<IExpenseServiceChannel, ExpenseSettingsForAdd>(Endpoint, c => c.GetExpenseSettingsForAdd(request).Settings);
            // The company chosen at log-on decides the country code returned here.
            Assert.Equal("IE", settings.CurrentCompanyCountryCode);
        }
    }
}
