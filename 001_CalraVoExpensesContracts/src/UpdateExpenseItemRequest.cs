/*
 * Request message inheriting MessagePrincipalHeader that carries one Expense.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class UpdateExpenseItemRequest : MessagePrincipalHeader
    {
        /// <summary>
        /// Order = 2 places this member after any body member with a lower Order.
        /// </summary>
        [MessageBodyMember(Order = 2)]
        public Expense Expense { get; set; }
    }
}
