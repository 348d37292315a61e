using System.ServiceModel;
using TalteTix.POP;
using System.Collections.Generic;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// The message class containing the response to an authorisable purchase orders request-message.
    /// </summary>
    [MessageContract]
    public class GetPurchaseOrdersResponse
    {
        /// <summary>
        /// Starting with an empty list means a server-built response returns no orders as an empty
        /// list rather than null, so callers can enumerate it without a null check.
        /// </summary>
        public GetPurchaseOrdersResponse()
        {
            Orders = new List<UnauthorisedPurchaseOrderDTO>();
        }

        /// <summary>
        /// The list of purchase order for which authorisation has been requested.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public List<UnauthorisedPurchaseOrderDTO> Orders { get; set; }
    }
}
