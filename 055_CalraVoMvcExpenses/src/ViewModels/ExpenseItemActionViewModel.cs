using System.Web.Mvc;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    public class ExpenseItemActionViewModel
    {
        public ExpenseItemActionViewModel()
        {
            // Both buttons show unless a caller turns them off.
            ShowSaveButton = true;
            ShowDeleteButton = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the save button is shown.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public bool ShowSaveButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the delete button is shown.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public bool ShowDeleteButton { get; set; }
    }
}
