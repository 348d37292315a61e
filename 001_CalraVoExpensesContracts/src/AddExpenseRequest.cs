/*
 * Request message inheriting MessagePrincipalHeader whose body is one Expense holding both sheet
 * and record fields.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class AddExpenseRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public Expense Expense { get; set; }
    }
}
