/*
 * Empty reply message returned once a password reset is requested.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class RequestPasswordResetResponse
    {
    }
}
