using System.ServiceModel;

namespace CalraVo.Queries.Contracts
{
    /// <summary>Client channel for IQueryService, as the front ends create it through a ChannelFactory.</summary>
    public interface IQueryServiceChannel : IQueryService, IClientChannel
    {
    }
}
