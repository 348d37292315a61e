namespace CalraVo.Mvc.Expenses.ViewModels
{
    /// <summary>
    /// The actions that can be carried out on an Expense Item.
    /// </summary>
    public enum ExpenseItemAction 
    {
        /// <summary>
        /// No Action Required
        /// </summary>
        Nothing,

        /// <summary>
        /// Add or Edit
        /// </summary>
        SaveItem,

        /// <summary>
        /// Delete
        /// </summary>
        DeleteItem
    }
}
