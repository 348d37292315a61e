/*
 * Data contract holding two integer password rules, complexity and minimum length; it is nested
 * inside PasswordSettingsResponse.
 */
using System.Runtime.Serialization;

namespace CalraVo.Authentication.Contracts
{
    [DataContract]
    public class PasswordSettings
    {
        [DataMember]
        public int PasswordComplexity { get; set; }

        [DataMember]
        public int MinimumPasswordLength { get; set; }
    }
}
