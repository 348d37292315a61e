using System.ServiceModel;

namespace CalraVo.Timesheets.Contracts
{
    /// <summary>Client channel for ITimesheetService, as the front ends create it through a ChannelFactory.</summary>
    public interface ITimesheetServiceChannel : ITimesheetService, IClientChannel
    {
    }
}
