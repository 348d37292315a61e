namespace CalraVo.Mvc.Timesheets.ViewModels
{
    /// <summary>
    /// PrintResultViewModel
    /// </summary>
    public class PrintResultViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrintResultViewModel" /> class.
        /// </summary>
        public PrintResultViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintResultViewModel" /> class.
        /// </summary>
        /// <param name="result">The result.</param>
        public PrintResultViewModel(string result)
        {
            // Result has a private setter, so this constructor is the only way to set it.
            this.Result = result;
        }

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>
        /// The result.
        /// </value>
        public string Result { get; private set; }
    }
}
