/*
 * Response message whose only body member is the ExpenseSettingsForAdd data.
 */
using System.ServiceModel;

namespace CalraVo.Expenses.Contracts
{
    [MessageContract]
    public class ExpenseSettingsForAddResponse
    {
        [MessageBodyMember(Order = 1)]
        public ExpenseSettingsForAdd Settings { get; set; }
    }
}
