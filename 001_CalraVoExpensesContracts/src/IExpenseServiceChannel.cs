using System.ServiceModel;

namespace CalraVo.Expenses.Contracts
{
    /// <summary>Client channel for IExpenseService, as the front ends create it through a ChannelFactory.</summary>
    public interface IExpenseServiceChannel : IExpenseService, IClientChannel
    {
    }
}
