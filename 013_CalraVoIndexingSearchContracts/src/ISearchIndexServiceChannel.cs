using System.ServiceModel;

namespace CalraVo.Indexing.Search.Contracts
{
    /// <summary>Client channel for ISearchIndexService, as the front ends create it through a ChannelFactory.</summary>
    public interface ISearchIndexServiceChannel : ISearchIndexService, IClientChannel
    {
    }
}
