/*
 * Response message whose single body member is an Expense.
 */
using System.ServiceModel;

namespace CalraVo.Expenses.Contracts
{
    [MessageContract]
    public class AddExpenseResponse
    {
        [MessageBodyMember(Order = 1)]
        public Expense Expense { get; set; }
    }
}
