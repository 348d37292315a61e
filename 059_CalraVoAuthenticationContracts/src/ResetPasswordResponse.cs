/*
 * Empty reply message for ResetPassword; it carries no body members.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ResetPasswordResponse
    {
    }
}
