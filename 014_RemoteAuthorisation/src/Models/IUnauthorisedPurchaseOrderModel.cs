/*
 * Declares the purchase-order operations implemented by UnauthorisedPurchaseOrderModel: listing,
 * fetching one order, its detail or notifications, querying or authorising an order, and checking
 * super-authoriser status.
 */
using System.Collections.Generic;
using RemoteAuthorisation.Models;
using RemoteAuthorisation.ViewModels;

namespace RemoteAuthorisation.Models
{
    public interface IUnauthorisedPurchaseOrderModel
    {
        List<UnauthorisedPurchaseOrder> GetPurchaseOrders(bool includeSuperAuthorisers);

        UnauthorisedPurchaseOrder GetPurchaseOrder(string id);
        
        UnauthorisedPurchaseOrderDetail GetPurchaseOrderDetail(string id);

        PurchaseOrderNotificationList GetPurchaseOrderNotifications(string id);

        AuthorisationResult Query(string id, string reason);

        AuthorisationResult Authorise(string id);

        bool IsSuperAuthoriser();
    }
}
