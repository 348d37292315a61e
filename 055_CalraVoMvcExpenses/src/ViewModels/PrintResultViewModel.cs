namespace CalraVo.Mvc.Expenses.ViewModels
{
    /// <summary>
    /// The Model for Json results returned for Printing Sheets.
    /// </summary>
    public class PrintResultViewModel 
    {
        /// <summary>
        /// Initializes a new instance of the PrintResultViewModel class.
        /// </summary>
        public PrintResultViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PrintResultViewModel class.
        /// </summary>
        /// <param name="result">if the print action was a success or failure</param>
        public PrintResultViewModel(string result)
        {
            // The setter is private, so Result can be set only through this constructor and stays
            // null when the parameterless constructor is used.
            this.Result = result;
        }

        /// <summary>
        /// Gets the results, if success/failure of print action
        /// </summary>
        public string Result { get; private set; }
    }
}
