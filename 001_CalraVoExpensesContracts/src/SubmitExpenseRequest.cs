/*
 * Request message inheriting MessagePrincipalHeader that names one expense sheet by id.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;
    using CalraVo.Common.Contracts;
    
    [MessageContract]
    public class SubmitExpenseRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public long ExpenseSheetID { get; set; }

        public SubmitExpenseRequest()
        {
            // 0 stays the value until a caller assigns a real sheet id.
            this.ExpenseSheetID = 0;
        }
    }
}
