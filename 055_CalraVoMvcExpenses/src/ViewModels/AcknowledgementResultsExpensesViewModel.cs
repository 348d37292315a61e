/*
 * Builds the results page after a batch of expense claims has been actioned, sorting each claim
 * from the submitted ExpensesToActionViewModel into a succeeded list or a failed list. Errors
 * arrive keyed by the claim sheet id as text. An entry under the empty-string key applies to every
 * claim that has no entry of its own. The caller must set ActionTextForHeader and
 * ActionTextForResultLine, because no constructor here sets them.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    public class AcknowledgementResultsExpensesViewModel
    {
        public AcknowledgementResultsExpensesViewModel()
        {
            SucceededExpenses = new List<SucceededViewModel>();
            FailedExpenses = new List<FailedViewModel>();

            IsAuthoriserAction = false;
        }

        /// <summary>
        /// ackModel must not be null, while a null errors dictionary counts every claim as
        /// succeeded. For example, with the keys 42 and the empty string, claim 42 gets its own
        /// errors and every other claim gets the shared ones, so nothing succeeds.
        /// </summary>
        public AcknowledgementResultsExpensesViewModel(ExpensesToActionViewModel ackModel, Dictionary<string, NameValueCollection> errors) : this()
        {
            foreach (var item in ackModel.Expenses)
            {
                if (errors != null)
                {
                    // The claim's own key is checked first, so its specific errors take precedence
                    // over the shared empty-string entry.
                    if (errors.ContainsKey(item.ClaimSheetId.ToString()))
                    {
                        FailedExpenses.Add(new FailedViewModel
                        {
                            ClaimNumber = item.ClaimNumber,
                            Date = item.ClaimDate,
                            Currency = item.Currency,
                            CurrencySymbol = item.CurrencySymbol,
                            GrossAmountTotal = item.GrossAmountTotal,
                            Status = item.Status,
                            Errors = errors[item.ClaimSheetId.ToString()]
                        });
                    }
                    else if (errors.ContainsKey(string.Empty))
                    {
                        // This branch is reached only when the claim has no key of its own but a
                        // shared entry exists, so every such claim receives the same error
                        // collection.
                        FailedExpenses.Add(new FailedViewModel
                        {
                            ClaimNumber = item.ClaimNumber,
                            Date = item.ClaimDate,
                            Currency = item.Currency,
                            CurrencySymbol = item.CurrencySymbol,
                            GrossAmountTotal = item.GrossAmountTotal,
                            Status = item.Status,
                            Errors = errors[string.Empty]
                        });
                    }
                    else
                    {
                        // Only the summary fields are copied; unlike failures, succeeded items
                        // carry no status or errors.
                        SucceededExpenses.Add(new SucceededViewModel
                        {
                            ClaimNumber = item.ClaimNumber,
                            Date = item.ClaimDate,
                            Currency = item.Currency,
                            CurrencySymbol = item.CurrencySymbol,
                            GrossAmountTotal = item.GrossAmountTotal
                        });
                    }
                }
                else
                {
                    SucceededExpenses.Add(new SucceededViewModel
                    {
                        ClaimNumber = item.ClaimNumber,
                        Date = item.ClaimDate,
                        Currency = item.Currency,
                        CurrencySymbol = item.CurrencySymbol,
                        GrossAmountTotal = item.GrossAmountTotal
                    });
                }
            }
        }

        public List<SucceededViewModel> SucceededExpenses { get; set; }

        public List<FailedViewModel> FailedExpenses { get; set; }

        public string ActionTextForHeader { get; set; }

        public string ActionTextForResultLine { get; set; }

        public bool IsAuthoriserAction { get; set; }
    }
}
