/*
 * Request message carrying a batch of expense identifiers in one body member; the count and nulls
 * are not checked here.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using MideRio.Contracts.TimesheetsAndExpenses;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class DeleteExpensesRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public IEnumerable<ExpenseIdentifier> ExpenseIdentifiers { get; set; }
    }
}
