/*
 * Response message returning one expense sheet id as its single body member.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;

    [MessageContract]
    public class SubmitExpenseResponse
    {
        [MessageBodyMember(Order = 1)]
        public long ExpenseSheetID { get; set; }
    }
}
