/*
 * Response message carrying a list of Expense objects.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CalraVo.Expenses.Contracts
{
    [MessageContract]
    public class ExpensesDetailResponse
    {
        /// <summary>
        /// Starts with an empty list, so code building a response can add items without a null
        /// check.
        /// </summary>
        public ExpensesDetailResponse()
        {
            this.Expenses = new List<Expense>();
        }

        [MessageBodyMember(Order = 1)]
        public List<Expense> Expenses { get; set; }
    }
}
