/*
 * Completes a password reset with a numeric user ID, the reset token and the new password, in body
 * order 1 to 3.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ResetPasswordRequest
    {
        [MessageBodyMember(Order = 1)]
        public int UserID { get; set; }

        [MessageBodyMember(Order = 2)]
        public string ResetToken { get; set; }

        [MessageBodyMember(Order = 3)]
        public string NewPassword { get; set; }
    }
}
