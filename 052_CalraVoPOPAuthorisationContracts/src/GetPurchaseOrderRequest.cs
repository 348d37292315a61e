using CalraVo.Common.Contracts;
using System.ServiceModel;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// A class which encapsulates the information which needs to be passed
    /// with the GetPurchaseOrder call.
    /// </summary>
    [MessageContract]
    public class GetPurchaseOrderRequest : MessagePrincipalHeader
    {
        /// <summary>
        /// The ID and DocumentRoutingID of the required purchase order
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public string PurchaseOrderID { get; set; }
    }
}
