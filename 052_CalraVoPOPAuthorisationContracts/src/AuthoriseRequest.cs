using CalraVo.Common.Contracts;
using System.ServiceModel;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// The request object for the authorise message
    /// </summary>
    [MessageContract]
    public class AuthoriseRequest : MessagePrincipalHeader
    {
        /// <summary>
        /// The ID of the purchase order being authorised.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public string PurchaseOrderID { get; set; }
    }
}
