using System.ServiceModel;
using TalteTix.POP;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// The message class containing the response to a GetPurcaseOrderDetail request-message.
    /// </summary>
    [MessageContract]
    public class GetPurchaseOrderDetailResponse
    {
        /// <summary>
        /// The purchase order, of the correct type.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public UnauthorisedPurchaseOrderDetailDTO Order { get; set; }
    }
}
