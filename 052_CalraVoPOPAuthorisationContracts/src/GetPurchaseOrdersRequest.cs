using CalraVo.Common.Contracts;
using System.ServiceModel;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// A class which encapsulates the information which needs to be passed
    /// with the GetPurchaseOrders call.
    /// </summary>
    [MessageContract]
    public class GetPurchaseOrdersRequest : MessagePrincipalHeader
    {
        /// <summary>
        /// Indicates if we are to retrieve all the purchase orders for the account
        /// if True and all the purchase orders requiring super authorisation is False
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public bool IncludeSuperAuth { get; set; }
    }
}
