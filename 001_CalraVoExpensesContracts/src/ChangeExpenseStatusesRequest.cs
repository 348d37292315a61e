/*
 * Request message carrying a batch of status-change entries; nothing here checks the sequence, so
 * null, empty or repeated entries pass through as given.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Expenses.Contracts
{
    [MessageContract]
    public class ChangeExpenseStatusesRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public IEnumerable<ChangeExpenseStatusesData> Expenses { get; set; }
    }
}
