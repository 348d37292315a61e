using CalraVo.Common.Contracts;
using System.ServiceModel;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// The request object for the query message
    /// </summary>
    [MessageContract]
    public class QueryRequest : MessagePrincipalHeader
    {
        /// <summary>
        /// The ID of the purchase order being queried.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public string PurchaseOrderID { get; set; }
        /// <summary>
        /// The reason for the query
        /// </summary>
        [MessageBodyMember(Order = 2)]
        public string Reason { get; set; }
    }
}
