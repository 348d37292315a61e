/*
 * Request message for adding one item: the body carries an expense sheet id (Order 1) followed by
 * an ExpenseRecord (Order 2), and the class inherits MessagePrincipalHeader.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class AddExpenseItemRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public long ExpenseSheetId { get; set; }

        [MessageBodyMember(Order = 2)]
        public ExpenseRecord ExpenseRecord { get; set; }
    }
}
