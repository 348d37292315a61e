using System.Collections.Generic;
using System.Web.Mvc;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    /// <summary>
    /// Represents a view model for a claim category item.
    /// </summary>
    public class CategoryItemViewModel
    {
        /// <summary>
        /// These names must match the ISimpleCategoryItem properties used as the option value and
        /// text in the select list.
        /// </summary>
        private const string CategoryItemIdPropertyName = "CategoryItemId";
        private const string NamePropertyName = "Name";

        public CategoryItemViewModel()
        {
            CategoryItems = new List<ISimpleCategoryItem>();
            // Starts empty rather than null so views can read it without a null check.
            SelectedCategoryItem = string.Empty;
        }

        public CategoryItemViewModel(IEnumerable<ISimpleCategoryItem> categoryItems)
            : this()
        {
            InitCategoryItems(categoryItems, false, false);
        }

        public CategoryItemViewModel(IEnumerable<ISimpleCategoryItem> categoryItems, bool showItems, bool allowEdit)
            : this()
        {
            InitCategoryItems(categoryItems, showItems, allowEdit);
        }

        public void InitCategoryItems(IEnumerable<ISimpleCategoryItem> categoryItems, bool showItems, bool allowEdit)
        {
            // Clearing first lets the same instance be filled again without duplicate entries.
            CategoryItems.Clear();
            // A null sequence makes AddRange throw.
            CategoryItems.AddRange(categoryItems);
            // With no items the lookup is hidden and locked whatever the caller asks for, so an
            // empty dropdown is never shown or editable.
            ShowCategoryItems = CategoryItems.Count > 0 ? showItems : false;
            ChangeCategoryItem = CategoryItems.Count > 0 ? allowEdit : false;
        }

        /// <summary>
        /// Gets or sets the claim category item.
        /// </summary>
        public long? ClaimCategoryItem { get; set; }

        /// <summary>
        /// Gets or sets the select list of claim category items.
        /// </summary>
        public List<ISimpleCategoryItem> CategoryItems { get; set; }

        /// <summary>
        /// Gets or sets the selected claim category item.
        /// </summary>
        public string SelectedCategoryItem { get; set; }

        /// <summary>
        /// Gets the select list of category items.
        /// </summary>
        public SelectList CategoryItemSelectList
        {
            // A new list is built on each read, with ClaimCategoryItem as the preselected value; a
            // null value leaves nothing selected.
            get { return new SelectList(CategoryItems, CategoryItemIdPropertyName, NamePropertyName, ClaimCategoryItem); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the category item lookup should be visible.
        /// </summary>
        public bool ShowCategoryItems { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this Category Item can be changed.
        /// </summary>
        public bool ChangeCategoryItem { get; set; }
    }
}
