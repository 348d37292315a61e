namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Specialized;
    using CalraVo.Mvc.Common.ViewModels;

    /// <summary>
    /// Represents a failed Transaction with details of validation errors.
    /// </summary>
    public class FailedViewModel
    {
        /// <summary>
        /// Initializes a new instance of the FailedViewModel class.
        /// </summary>
        public FailedViewModel()
        {
        }

        /// <summary>
        /// Gets or sets the projectItem.
        /// </summary>
        /// <value>The projectItem.</value>
        public ProjectItemLookupViewModel ProjectItem { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public string Date { get; set; }

        /// <summary>
        /// Gets or sets the hours.
        /// </summary>
        /// <value>The hours.</value>
        public HoursMinutes Hours { get; set; }

        /// <summary>
        /// Gets or sets the validation errors.
        /// </summary>
        /// <value>The errors.</value>
        public NameValueCollection Errors { get; set; }
    }
}
