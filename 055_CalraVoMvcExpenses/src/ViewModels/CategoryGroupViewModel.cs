namespace CalraVo.Mvc.Expenses.ViewModels
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using MideRio.Contracts.TimesheetsAndExpenses;

    /// <summary>
    /// The view model for Simple Category Groups.
    /// </summary>
    public class CategoryGroupViewModel
    {
        /// <summary>
        /// These names must match the ISimpleCategoryGroup property names that SelectList reads by
        /// reflection.
        /// </summary>
        private const string CategoryGroupIdPropertyName = "CategoryGroupId";
        private const string NamePropertyName = "Name";

        /// <summary>
        /// Initializes a new instance of the CategoryGroupViewModel class.
        /// </summary>
        public CategoryGroupViewModel()
        {
            this.CategoryGroups = new List<ISimpleCategoryGroup>();
            // SelectedCategoryGroup starts as an empty string rather than null, and
            // InitCategoryGroups never sets it or ClaimCategoryGroup.
            this.SelectedCategoryGroup = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the CategoryGroupViewModel class, from an existing collection.
        /// </summary>
        public CategoryGroupViewModel(IEnumerable<ISimpleCategoryGroup> categoryGroups) : this()
        {
            this.InitCategoryGroups(categoryGroups, false, false);
        }

        /// <summary>
        /// Initializes a new instance of the CategoryGroupViewModel class, from an existing collection.
        /// </summary>
        /// <param name="categoryGroups">The CategoryGroups to init with</param>
        /// <param name="showGroups">Show Category Groups</param>
        /// <param name="allowEdit">Allow editing of Category Groups</param>
        public CategoryGroupViewModel(IEnumerable<ISimpleCategoryGroup> categoryGroups, bool showGroups, bool allowEdit) : this()
        {
            this.InitCategoryGroups(categoryGroups, showGroups, allowEdit);
        }

        /// <summary>
        /// Inits the Collection, may need to reinitialize if lists set defined after construction.
        /// </summary>
        /// <param name="categoryGroups">The CategoryGroups to init with</param>
        /// <param name="showGroups">Show Category Groups</param>
        /// <param name="allowEdit">Allow editing of Category Groups</param>
        public void InitCategoryGroups(IEnumerable<ISimpleCategoryGroup> categoryGroups, bool showGroups, bool allowEdit)
        {
            this.CategoryGroups.Clear();
            // Clear runs first so that calling this again replaces the groups rather than adding
            // to them.
            this.CategoryGroups.AddRange(categoryGroups);

            //disable editing/displaying based on counts
            this.ShowCategoryGroups = this.CategoryGroups.Count > 0 ? showGroups : false;
            // Unlike currency and receipt choices, groups are editable with even a single entry;
            // the only requirement is that the list is not empty.
            this.ChangeCategoryGroup = this.CategoryGroups.Count > 0 ? allowEdit : false;
        }

        /// <summary>
        /// Gets or sets the Claim Category Group.
        /// </summary>
        public long? ClaimCategoryGroup { get; set; }

        /// <summary>
        /// Gets or sets the Category Group List.
        /// </summary>
        public List<ISimpleCategoryGroup> CategoryGroups { get; set; }

        /// <summary>
        /// Gets or sets the Selected Category Group.
        /// </summary>
        public string SelectedCategoryGroup { get; set; }

        /// <summary>
        /// Gets the category group list select item
        /// </summary>
        public SelectList CategoryGroupSelectList
        {
            get
            {
                return new SelectList(this.CategoryGroups, CategoryGroupIdPropertyName, NamePropertyName, this.ClaimCategoryGroup);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show Category Groups
        /// </summary>
        public bool ShowCategoryGroups { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to allow edit Category Groups
        /// </summary>
        public bool ChangeCategoryGroup { get; set; }
    }
}
