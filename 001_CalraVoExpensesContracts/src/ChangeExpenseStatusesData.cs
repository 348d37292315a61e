/*
 * Data contract that pairs an expense identifier with a free-text reason, implementing
 * IExpenseStatusChange; ChangeExpenseStatusesRequest sends these in batches.
 */
using System.Runtime.Serialization;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Expenses.Contracts
{
    [DataContract]
    public sealed class ChangeExpenseStatusesData : IExpenseStatusChange
    {
        [DataMember]
        public ExpenseIdentifier Expense { get; set; }

        [DataMember]
        public string Reason { get; set; }
    }
}
