/*
 * Declares the WCF service for reviewing and acting on unauthorised purchase orders; every request
 * type derives from MessagePrincipalHeader, and each operation exchanges one request message for
 * one response message.
 */
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.POPAuthorisation.Contracts
{
    [ServiceContract]
    public interface IPOPAuthorisationService
    {
        [OperationContract]
        GetPurchaseOrdersResponse GetPurchaseOrders(GetPurchaseOrdersRequest request);

        [OperationContract]
        GetPurchaseOrderResponse GetPurchaseOrder(GetPurchaseOrderRequest request);

        [OperationContract]
        GetPurchaseOrderDetailResponse GetPurchaseOrderDetail(GetPurchaseOrderDetailRequest request);

        [OperationContract]
        GetPurchaseOrderNotificationsResponse GetPurchaseOrderNotifications(GetPurchaseOrderNotificationsRequest request);

        /// <summary>
        /// Query, like Authorise, answers with an AuthorisationResultDTO.
        /// </summary>
        [OperationContract]
        QueryResponse Query(QueryRequest request);

        [OperationContract]
        AuthoriseResponse Authorise(AuthoriseRequest request);

        /// <summary>
        /// Its request adds no body members to MessagePrincipalHeader.
        /// </summary>
        [OperationContract]
        IsSuperAuthoriserResponse IsSuperAuthoriser(IsSuperAuthoriserRequest request);
    }
}
