namespace CalraVo.Mvc.Expenses.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Web.Mvc;
    using Sage.Common.Contracts;
    using Sage.Client.Common.ValidatorProviders;

    /// <summary>
    /// The view model for Expense Sheets receipt attached.
    /// </summary>
    public class ReceiptAttachedViewModel
    {
        /// <summary>
        /// These names must match the ISimpleEnum property names, because SelectList reads the
        /// value and text fields by reflection.
        /// </summary>
        private const string ReceiptAttachedPropertyName = "EnumId";
        private const string DescriptionPropertyName = "Description";

        /// <summary>
        /// Initializes a new instance of the ReceiptAttachedViewModel class.
        /// </summary>
        public ReceiptAttachedViewModel()
        {
            this.ReceiptAttachedEnums = new List<ISimpleEnum>();
        }

        /// <summary>
        /// Initializes a new instance of the ReceiptAttachedViewModel class, from an existing enums collection.
        /// </summary>
        /// <param name="enums">active enums</param>
        public ReceiptAttachedViewModel(IEnumerable<ISimpleEnum> enums) : this()
        {
            this.InitReceiptAttachedEnums(enums, false, false);
        }

        /// <summary>
        /// Initializes a new instance of the ReceiptAttachedViewModel class, from an existing enums collection.
        /// </summary>
        /// <param name="enums">active enums</param>
        /// <param name="showEnums">show receipt attached enums</param>
        /// <param name="allowEdit">allow editing of receipt attached enums</param>
        public ReceiptAttachedViewModel(IEnumerable<ISimpleEnum> enums, bool showEnums, bool allowEdit) : this()
        {
            this.InitReceiptAttachedEnums(enums, showEnums, allowEdit);
        }

        /// <summary>
        /// Inits the Enums, may need to reinitialize if lists set defined after construction.
        /// </summary>
        /// <param name="enums">active enums</param>
        public void InitReceiptAttachedEnums(IEnumerable<ISimpleEnum> enums, bool showEnums, bool allowEdit)
        {
            this.ReceiptAttachedEnums.Clear();
            // Clear runs first so that calling this again replaces the list instead of appending
            // to it.
            this.ReceiptAttachedEnums.AddRange(enums);

            // The first enum becomes the default selection; with an empty list the previous
            // ReceiptAttached and description are kept.
            ISimpleEnum enumItem = this.ReceiptAttachedEnums.FirstOrDefault();

            if (enumItem != null)
            {
                this.ReceiptAttached = enumItem.EnumId;

                this.ReceiptAttachedDescription = enumItem.Description;
            }

            // disable editing/displaying based on counts
            this.ShowReceiptAttached = this.ReceiptAttachedEnums.Count > 0 ? showEnums : false;
            // A change is allowed only when there are two or more options, because with one option
            // there is nothing to pick.
            this.ChangeReceiptAttached = this.ReceiptAttachedEnums.Count > 1 ? allowEdit : false;
        }

        /// <summary>
        /// Gets or sets the receipt attached enum value.
        /// </summary>
        public long? ReceiptAttached { get; set; }

        /// <summary>
        /// Gets or sets the list of receipt attached enums. 
        /// </summary>
        public List<ISimpleEnum> ReceiptAttachedEnums { get; set; }

        /// <summary>
        /// Gets or sets the receipt attached enum description.
        /// </summary>
        public string ReceiptAttachedDescription { get; set; }

        /// <summary>
        /// Gets the receipt attached enum list select item.
        /// </summary>
        public SelectList ReceiptAttachedSelectList
        {
            get
            {
                // A new SelectList is built on each read, so it always reflects the current list
                // and the current ReceiptAttached value.
                return new SelectList(this.ReceiptAttachedEnums, ReceiptAttachedPropertyName, DescriptionPropertyName, this.ReceiptAttached);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show receipt attached enums.
        /// </summary>
        public bool ShowReceiptAttached { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to allow edit receipt attached enums.
        /// </summary>
        public bool ChangeReceiptAttached { get; set; }
    }
}
