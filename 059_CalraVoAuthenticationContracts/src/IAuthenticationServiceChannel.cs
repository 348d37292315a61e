using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    /// <summary>Client channel for IAuthenticationService, as the front ends create it through a ChannelFactory.</summary>
    public interface IAuthenticationServiceChannel : IAuthenticationService, IClientChannel
    {
    }
}
