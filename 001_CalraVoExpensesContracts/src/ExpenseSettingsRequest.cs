/*
 * Request message with no body members beyond any that MessagePrincipalHeader declares.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class ExpenseSettingsRequest : MessagePrincipalHeader
    {
    }
}
