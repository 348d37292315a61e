/*
 * Wraps a remote purchase-order authorisation service and turns its DTO responses into view
 * models. The session ID and company name are fixed at construction. Each method creates and opens
 * its own channel from the named endpoint configuration, puts the session ID on the request's
 * Principal, makes one call, and disposes the channel when its using block ends. A null response
 * yields an empty list, a null object or false depending on the method, and exceptions from the
 * channel are not caught here.
 */
using System.Collections.Generic;
using RemoteAuthorisation.Helpers;
using RemoteAuthorisation.ViewModels;
using TalteTix.POP;
using CalraVo.POPAuthorisation.Contracts;

namespace RemoteAuthorisation.Models
{
    public class UnauthorisedPurchaseOrderModel : IUnauthorisedPurchaseOrderModel
    {
        #region Private constants

        private const string POPAUTHORISATION_ENDPOINT_CONFIGURATION = "WSHttpBinding_IPOPAuthorisationService";

        #endregion

        #region Private fields

        /// <summary>
        /// Every request built in this class carries this value in Principal.SessionID.
        /// </summary>
        private string _sessionID = string.Empty;
        
        private string _companyName = string.Empty;

        #endregion

        #region Construction

        /// <summary>
        /// Both values are kept exactly as given, with no null or empty check.
        /// </summary>
        public UnauthorisedPurchaseOrderModel(string sessionID, string companyName)
        {
            _sessionID = sessionID;
            _companyName = companyName;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns the pending orders from one service call, converting each DTO in the order
        /// received; the list is empty, not null, when the service returns no response.
        /// </summary>
        public List<UnauthorisedPurchaseOrder> GetPurchaseOrders(bool includeSuperAuthorisers)
        {
            List<UnauthorisedPurchaseOrder> orders = new List<UnauthorisedPurchaseOrder>();
            // CreateConfigurationChannel builds the channel from the named endpoint entry; the
            // using block disposes it after the call whether or not the call throws.
            using (var client = CyraliaChannelFactory<IPOPAuthorisationServiceChannel>.CreateConfigurationChannel(POPAUTHORISATION_ENDPOINT_CONFIGURATION))
            {
                client.Open();
                var request = new GetPurchaseOrdersRequest();
                GetPurchaseOrdersResponse response = null;
                request.Principal.SessionID = _sessionID;
                // The flag is forwarded unchanged; this code does no filtering of its own.
                request.IncludeSuperAuth = includeSuperAuthorisers;

                response = client.GetPurchaseOrders(request);

                if (response != null)
                {
                    foreach (var dto in response.Orders)
                    {
                        orders.Add(new UnauthorisedPurchaseOrder(dto));
                    }
                }
            }
            return orders;
        }

        /// <summary>
        /// Fetches a single order header by its ID; returns null rather than throwing when the
        /// service gives no response.
        /// </summary>
        public UnauthorisedPurchaseOrder GetPurchaseOrder(string id)
        {
            UnauthorisedPurchaseOrder order = null;
            using (var client = CyraliaChannelFactory<IPOPAuthorisationServiceChannel>.CreateConfigurationChannel(POPAUTHORISATION_ENDPOINT_CONFIGURATION))
            {
                client.Open();
                var request = new GetPurchaseOrderRequest();
                GetPurchaseOrderResponse response = null;
                request.PurchaseOrderID = id;
                request.Principal.SessionID = _sessionID;

                response = client.GetPurchaseOrder(request);

                if (response != null)
                {
                    order = new UnauthorisedPurchaseOrder(response.Order);
                }
            }
            return order;
        }

        /// <summary>
        /// Same pattern as GetPurchaseOrder, but maps the full detail DTO, lines and extra
        /// information included, through UnauthorisedPurchaseOrderDetail.
        /// </summary>
        public UnauthorisedPurchaseOrderDetail GetPurchaseOrderDetail(string id)
        {
            UnauthorisedPurchaseOrderDetail order = null;
            using (var client = CyraliaChannelFactory<IPOPAuthorisationServiceChannel>.CreateConfigurationChannel(POPAUTHORISATION_ENDPOINT_CONFIGURATION))
            {
                client.Open();
                var request = new GetPurchaseOrderDetailRequest();
                GetPurchaseOrderDetailResponse response = null;
                request.Principal.SessionID = _sessionID;
                request.PurchaseOrderID = id;

                response = client.GetPurchaseOrderDetail(request);

                if (response != null)
                {
                    order = new UnauthorisedPurchaseOrderDetail(response.Order);
                }
            }
            return order;
        }

        public PurchaseOrderNotificationList GetPurchaseOrderNotifications(string id)
        {
            // The list is created before the call with the requested ID, so a missing response
            // still returns an object whose DocumentNo is set and whose Notifications is empty.
            PurchaseOrderNotificationList purchaseOrderNotificationList = new PurchaseOrderNotificationList(id);

            using (var client = CyraliaChannelFactory<IPOPAuthorisationServiceChannel>.CreateConfigurationChannel(POPAUTHORISATION_ENDPOINT_CONFIGURATION))
            {
                client.Open();
                var request = new GetPurchaseOrderNotificationsRequest();
                GetPurchaseOrderNotificationsResponse response = null;
                request.Principal.SessionID = _sessionID;
                request.PurchaseOrderID = id;
                response = client.GetPurchaseOrderNotifications(request);

                if (response != null)
                {
                    foreach (var notification in response.Notifications)
                    {
                        purchaseOrderNotificationList.Notifications.Add(new PurchaseOrderNotification(notification));
                    }
                }
            }
            return purchaseOrderNotificationList;
        }

        /// <summary>
        /// Query the Purchase Order with id
        /// </summary>
        /// <param name="id">Document number of the Purchase Order to Query</param>
        /// <param name="reason">Reason for querying</param>
        /// <returns></returns>
        public AuthorisationResult Query(string id, string reason)
        {
            // Stays null when the service returns no response, so callers must check it before
            // reading the result.
            AuthorisationResult queryResult = null;
            using (var client = CyraliaChannelFactory<IPOPAuthorisationServiceChannel>.CreateConfigurationChannel(POPAUTHORISATION_ENDPOINT_CONFIGURATION))
            {
                client.Open();
                var request = new QueryRequest();
                QueryResponse response = null;
                request.Principal.SessionID = _sessionID;
                request.PurchaseOrderID = id;
                // The reason is forwarded as given; no empty or null check is made here.
                request.Reason = reason;
                response = client.Query(request);

                if (response != null)
                {
                    queryResult = new AuthorisationResult(response.Result);
                }
            }
            return queryResult;
        }

        /// <summary>
        /// Authorises the Purchase Order with id
        /// </summary>
        /// <param name="id">Document number of the Purchase Order to Authorise</param>
        /// <returns></returns>
        public AuthorisationResult Authorise(string id)
        {
            // As with Query, null here means the service sent no response; the outcome of the
            // authorisation itself is read from the returned result's Success flag.
            AuthorisationResult authorisationResult = null;
            using (var client = CyraliaChannelFactory<IPOPAuthorisationServiceChannel>.CreateConfigurationChannel(POPAUTHORISATION_ENDPOINT_CONFIGURATION))
            {
                client.Open();
                var request = new AuthoriseRequest();
                AuthoriseResponse response = null;
                request.Principal.SessionID = _sessionID;
                request.PurchaseOrderID = id;
                response = client.Authorise(request);
                if (response != null)
                {
                    authorisationResult = new AuthorisationResult(response.Result);
                }
            }
            return authorisationResult;
        }

        /// <summary>
        /// Check whether the authorising user is a super authoriser in this company
        /// </summary>
        /// <returns></returns>
        public bool IsSuperAuthoriser()
        {
            // Defaults to false, so a missing response is treated as not being a super authoriser.
            bool isSuperAuth = false;
            using (var client = CyraliaChannelFactory<IPOPAuthorisationServiceChannel>.CreateConfigurationChannel(POPAUTHORISATION_ENDPOINT_CONFIGURATION))
            {
                client.Open();
                var request = new IsSuperAuthoriserRequest();
                IsSuperAuthoriserResponse response = null;
                // Only the session ID is set on this request.
                request.Principal.SessionID = _sessionID;
                response = client.IsSuperAuthoriser(request);
                if (response != null)
                {
                    isSuperAuth = response.IsSuperAuth;
                }
            }
            return isSuperAuth;
        }
        #endregion
    }
}
