using System.ServiceModel;
using TalteTix.POP;
using System.Collections.Generic;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// The message class containing the response to a GetPurchaseOrderNotifications request-message.
    /// </summary>
    [MessageContract]
    public class GetPurchaseOrderNotificationsResponse
    {
        /// <summary>
        /// Creating the list here means a response built on the server starts with an empty list
        /// rather than null, so callers can iterate it when an order has no notifications.
        /// </summary>
        public GetPurchaseOrderNotificationsResponse()
        {
            Notifications = new List<PurchaseOrderNotificationDTO>();
        }

        /// <summary>
        /// The list of notifications for the requested purchase order.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public List<PurchaseOrderNotificationDTO> Notifications { get; set; }
    }
}
