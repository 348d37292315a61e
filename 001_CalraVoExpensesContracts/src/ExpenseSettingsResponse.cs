/*
 * Response message whose only body member is an ExpenseSettings instance.
 */
using System.ServiceModel;

namespace CalraVo.Expenses.Contracts
{
    [MessageContract]
    public class ExpenseSettingsResponse
    {
        [MessageBodyMember(Order = 1)]
        public ExpenseSettings Settings { get; set; }
    }
}
