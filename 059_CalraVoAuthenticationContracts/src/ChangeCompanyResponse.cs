/*
 * WCF reply message for a company change, holding a single success flag.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ChangeCompanyResponse
    {
        [MessageBodyMember(Order=1)]
        public bool Success { get; set; }
    }
}
