namespace GarraVo.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using Sage.Client.Common.ValidatorProviders;

    /// <summary>
    /// Select Company View Model
    /// </summary>
    [BusinessObjectLink("GarraVo.ViewModels.SelectCompanyViewModel")]
    public class SelectCompanyViewModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectCompanyViewModel" /> class.
        /// </summary>
        public SelectCompanyViewModel()
        {
            // Companies starts as an empty list, so CompaniesSelection can enumerate it without a
            // null check.
            this.Companies = new List<string>();
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Gets or sets company
        /// </summary>
        [DisplayName("Company")]
        [Required]
        public string Company { get; set; }

        /// <summary>
        /// Gets or sets Companies
        /// </summary>
        public ICollection<string> Companies { get; set; }
        
        /// <summary>
        /// Gets the companies selection.
        /// </summary>
        /// <value>
        /// The companies selection.
        /// </value>
        public IEnumerable<SelectListItem> CompaniesSelection
        {
            get
            {
                // A new list is built on every read, so changes to Companies show up the next time
                // the property is read.
                List<SelectListItem> selection = new List<SelectListItem>();

                foreach (string companyId in this.Companies)
                {
                    // No item is preselected; duplicate company ids produce duplicate entries.
                    selection.Add(new SelectListItem { Selected = false, Text = companyId, Value = companyId });
                }

                return selection;
            }
        }

        /// <summary>
        /// Gets or sets the URL to return to.
        /// </summary>
        /// <value>The URL.</value>
        public string ReturnUrl { get; set; } 
        #endregion
    }
}
