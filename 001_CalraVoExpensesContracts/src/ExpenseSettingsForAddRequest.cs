/*
 * Request message inheriting MessagePrincipalHeader that sends one Expense when asking for add
 * settings.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;

    [MessageContract]
    public class ExpenseSettingsForAddRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public Expense Expense { get; set; }
    }
}
