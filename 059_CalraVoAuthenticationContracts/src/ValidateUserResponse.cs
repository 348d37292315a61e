/*
 * Reply to a user check, holding one flag for whether the check passed.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ValidateUserResponse
    {
        [MessageBodyMember(Order=1)]
        public bool Valid { get; set; }
    }
}
