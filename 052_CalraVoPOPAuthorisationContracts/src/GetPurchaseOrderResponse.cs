using System.ServiceModel;
using TalteTix.POP;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// The message class containing the response to a GetPurcaseOrder request-message.
    /// </summary>
    [MessageContract]
    public class GetPurchaseOrderResponse
    {
        /// <summary>
        /// The purchase order, of the correct type.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public UnauthorisedPurchaseOrderDTO Order { get; set; }
    }
}
