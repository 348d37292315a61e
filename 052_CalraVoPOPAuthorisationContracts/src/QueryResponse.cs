using System.ServiceModel;
using TalteTix.POP;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// The message class containing the response to a query call
    /// </summary>
    [MessageContract]
    public class QueryResponse
    {
        /// <summary>
        /// Result details from the Query call
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public AuthorisationResultDTO Result { get; set; }
    }
}
