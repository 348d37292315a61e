using CalraVo.Common.Contracts;
using System.ServiceModel;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// A class which encapsulates the information which needs to be passed
    /// with the GetPurchaseOrderNotifications call.
    /// </summary>
    [MessageContract]
    public class GetPurchaseOrderNotificationsRequest : MessagePrincipalHeader
    {
        /// <summary>
        /// The ID of the required purchase order
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public string PurchaseOrderID { get; set; }
    }
}
