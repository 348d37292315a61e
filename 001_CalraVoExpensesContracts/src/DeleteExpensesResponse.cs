/*
 * Empty response message that declares no body members.
 */
namespace CalraVo.Expenses.Contracts
{
    using System.ServiceModel;

    [MessageContract]
    public class DeleteExpensesResponse
    {
    }
}
