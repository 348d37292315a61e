/*
 * WCF reply message wrapping one PasswordSettings object.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class PasswordSettingsResponse
    {
        /// <summary>
        /// Creating Settings up front means a freshly built response holds a settings object with
        /// both values at zero, rather than null.
        /// </summary>
        public PasswordSettingsResponse()
        {
            Settings = new PasswordSettings();
        }

        [MessageBodyMember(Order = 1)]
        public PasswordSettings Settings { get; set; }
    }
}
