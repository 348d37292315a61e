using System.ServiceModel;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// IsSuperAuth is a plain bool, so an unset response reads as false.
    /// </summary>
    [MessageContract]
    public class IsSuperAuthoriserResponse
    {
        /// <summary>
        /// Indicates if the user currently logged on is a super-authoriser
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public bool IsSuperAuth { get; set; }
    }
}
