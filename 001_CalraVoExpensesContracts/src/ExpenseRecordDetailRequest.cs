/*
 * Request message inheriting MessagePrincipalHeader that identifies one expense record by its
 * ClaimRecordId.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class ExpenseRecordDetailRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public long ClaimRecordId { get; set; }
    }
}
