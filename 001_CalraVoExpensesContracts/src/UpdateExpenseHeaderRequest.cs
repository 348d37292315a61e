/*
 * Request message inheriting MessagePrincipalHeader whose only body member is an ExpenseHeader of
 * sheet-level fields.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class UpdateExpenseHeaderRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public ExpenseHeader ExpenseHeader { get; set; }
    }
}
