/*
 * Carries the inherited MessagePrincipalHeader members plus the name of the company to switch to,
 * as one WCF message.
 */
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ChangeCompanyRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public string CompanyName { get; set; } 
    }
}
