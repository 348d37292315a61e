// Test plug-in for 010: on AddExpense it writes the form's "Reference" value into the request, and
// it remembers the claim number of each reply it sees.
using System.Collections.Generic;
using System.ServiceModel.Channels;
using CalraVo.Expenses.Contracts;
using CalraVo.Services.Extensibility.Client;

namespace BackEnd.TestExtension
{
    /// <summary>
    /// The attribute ties this extender to the AddExpense action, for both the request hook and the
    /// reply hook.
    /// </summary>
    [EndpointBehaviorExtender(Action = "ExpenseService/AddExpense")]
    public class ReferenceFromFormExtension : IEndpointBehaviorExtender
    {
        /// <summary>
        /// Static and never cleared, so it gathers claim numbers across the whole run; tests check
        /// membership, not count.
        /// </summary>
        public static readonly List<string> RepliedClaimNumbers = new List<string>();

        public void BeforeSendRequest(string action, ref Message request, IDictionary<string, object> formData)
        {
            object reference;
            // With no form data or no "Reference" entry the request is left as it is.
            if (formData != null && formData.TryGetValue("Reference", out reference))
            {
                var typed = MessageConverter<AddExpenseRequest>.GetObjectFromMessage(action, request);
                // A value that is not a string becomes null through the as cast.
                typed.Expense.Reference = reference as string;
                // The request is replaced by a new message built from the edited object, keeping
                // the original message version.
                request = MessageConverter<AddExpenseRequest>.SetMessageFromObject(action, typed, request.Version);
            }
        }

        public void AfterReceiveReply(string action, Message reply)
        {
            var typed = MessageConverter<AddExpenseResponse>.GetObjectFromMessage(action, reply);
            RepliedClaimNumbers.Add(typed.Expense.ClaimNumber);
        }
    }
}
