/*
 * WCF request message carrying a user name with the old and new passwords. The body Order values
 * fix their sequence on the wire, so renumbering them changes the message layout clients expect.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ChangePasswordRequest
    {
        [MessageBodyMember(Order=1)]
        public string UserName { get; set; }

        [MessageBodyMember(Order=2)]
        public string OldPassword { get; set; }

        [MessageBodyMember(Order=3)]
        public string NewPassword { get; set; }
    }
}
