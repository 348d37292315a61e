/*
 * Message carrying a user name and password to check. Unlike the other contracts here, it uses
 * public fields rather than properties.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ValidateUserRequest
    {
        [MessageBodyMember(Order=1)]
        public string UserName;

        [MessageBodyMember(Order=2)]
        public string Password;
    }
}
