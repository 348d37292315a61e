/*
 * Empty WCF reply message for a password change; it carries no body members.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ChangePasswordResponse
    {
        
    }
}
