using System.ServiceModel;

namespace CalraVo.POPAuthorisation.Contracts
{
    /// <summary>Client channel for IPOPAuthorisationService, as the front ends create it through a ChannelFactory.</summary>
    public interface IPOPAuthorisationServiceChannel : IPOPAuthorisationService, IClientChannel
    {
    }
}
