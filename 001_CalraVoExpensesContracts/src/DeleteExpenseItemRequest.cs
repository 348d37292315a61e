/*
 * Request message inheriting MessagePrincipalHeader whose only body member is the Expense for the
 * item delete.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class DeleteExpenseItemRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public Expense Expense { get; set; }
    }
}
