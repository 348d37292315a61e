/*
 * Empty request message for DefaultPasswordSettings; the operation takes no input.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class PasswordSettingsRequest
    {
    }
}
