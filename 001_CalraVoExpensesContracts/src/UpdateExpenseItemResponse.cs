/*
 * Response message returning one Expense as its only body member.
 */
using System.ServiceModel;

namespace CalraVo.Expenses.Contracts
{
    [MessageContract]
    public class UpdateExpenseItemResponse
    {
        [MessageBodyMember(Order = 1)]
        public Expense Expense { get; set; }
    }
}
