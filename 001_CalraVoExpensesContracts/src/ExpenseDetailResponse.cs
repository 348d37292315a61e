/*
 * Response message whose only body member is one Expense.
 */
using System.ServiceModel;

namespace CalraVo.Expenses.Contracts
{
    [MessageContract]
    public class ExpenseDetailResponse
    {
        [MessageBodyMember(Order = 1)]
        public Expense Expense { get; set; }
    }
}
