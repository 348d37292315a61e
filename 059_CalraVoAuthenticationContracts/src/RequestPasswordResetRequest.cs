/*
 * Request to start a password reset. It gives the user name, a partial route URL and an email
 * address, sent in that body order.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class RequestPasswordResetRequest
    {
        [MessageBodyMember(Order = 1)]
        public string UserName { get; set; }

        [MessageBodyMember(Order = 2)]
        public string PartialRouteUrl { get; set; }

        [MessageBodyMember(Order = 3)]
        public string EmailAddress { get; set; }
    }
}
