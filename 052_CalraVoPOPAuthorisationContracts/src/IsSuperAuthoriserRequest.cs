using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>
    /// A class which encapsulates the information which needs to be passed
    /// with the IsSuperAuthoriser call.
    /// </summary>
    [MessageContract]
    public class IsSuperAuthoriserRequest : MessagePrincipalHeader
    {
    }
}
