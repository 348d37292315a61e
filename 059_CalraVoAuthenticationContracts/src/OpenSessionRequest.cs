/*
 * Login message with a user name, password and company name, serialized in that order by the
 * MessageBodyMember Order values.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class OpenSessionRequest
    {
        [MessageBodyMember(Order=1)]
        public string UserName { get; set; }

        [MessageBodyMember(Order=2)]
        public string Password { get; set; }

        [MessageBodyMember(Order=3)]
        public string CompanyName { get; set; }
    }
}
