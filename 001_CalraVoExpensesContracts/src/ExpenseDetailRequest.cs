/*
 * Request message inheriting MessagePrincipalHeader that asks for one expense sheet by
 * ClaimSheetId.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class ExpenseDetailRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public long ClaimSheetId { get; set; }
    }
}
