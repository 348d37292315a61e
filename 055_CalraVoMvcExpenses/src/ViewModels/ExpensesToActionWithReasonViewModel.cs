namespace CalraVo.Mvc.Expenses.ViewModels
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The view model for the <see cref="ExpensesController.List"/> result.
    /// </summary>
    public class ExpensesToActionWithReasonViewModel : ExpensesToActionViewModel
    {
        /// <summary>
        /// Gets or Sets a Reason, required for a rejection.
        /// </summary>
        [Required(ErrorMessage = "Please enter a reason for rejection")]
        public string Reason { get; set; }
    }
}
