/*
 * Request message listing claim sheet ids; the list is not checked here, so it may be null, empty
 * or repeat ids.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Expenses.Contracts
{
    [MessageContract]
    public class ExpensesDetailRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public List<long> ClaimSheetIds { get; set; }
    }
}
