using System.ServiceModel;
using TalteTix.POP;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// The message class containing the response to an authoriseation call
    /// </summary>
    [MessageContract]
    public class AuthoriseResponse
    {
        /// <summary>
        /// Result details from the Authorise call
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public AuthorisationResultDTO Result { get; set; }
    }
}
