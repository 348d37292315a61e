using System.ServiceModel;

namespace CalraVo.Reports.Contracts
{
    /// <summary>Client channel for IReportService, as the front ends create it through a ChannelFactory.</summary>
    public interface IReportServiceChannel : IReportService, IClientChannel
    {
    }
}
