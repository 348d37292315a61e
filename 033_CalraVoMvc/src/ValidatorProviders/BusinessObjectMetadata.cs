using System;
using System.Web.Mvc;

namespace CalraVo.Mvc.ValidatorProviders
{
    /// <summary>
    /// Represents a metadata instance for a business object.
    /// </summary>
    public class BusinessObjectMetadata
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public BusinessObjectMetadata()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public BusinessObjectMetadata(ModelMetadata model)
        {
            ConvertEmptyStringToNull = model.ConvertEmptyStringToNull;
            HideSurroundingHtml = model.HideSurroundingHtml;
            IsReadOnly = model.IsReadOnly;
            IsRequired = model.IsRequired;
            ShowForDisplay = model.ShowForDisplay;
            ShowForEdit = model.ShowForEdit;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether to convert an empty string to null.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [convert empty string to null]; otherwise, <c>false</c>.
        /// </value>
        public Boolean ConvertEmptyStringToNull { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets the display format.
        /// </summary>
        /// <value>The display format.</value>
        public String DisplayFormat { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public String DisplayName { get; set; }

        /// <summary>
        /// Gets the edit format.
        /// </summary>
        /// <value>The edit format.</value>
        public String EditFormat { get; set; }

        /// <summary>
        /// Gets the null display text.
        /// </summary>
        /// <value>The null display text.</value>
        public String NullDisplayText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [hide surrounding HTML].
        /// </summary>
        /// <value><c>true</c> if [hide surrounding HTML]; otherwise, <c>false</c>.</value>
        public Boolean HideSurroundingHtml { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is read only.
        /// </summary>
        /// <value><c>true</c> if this instance is read only; otherwise, <c>false</c>.</value>
        public Boolean IsReadOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is required.
        /// </summary>
        /// <value><c>true</c> if this instance is required; otherwise, <c>false</c>.</value>
        public Boolean IsRequired { get; set; }

        /// <summary>
        /// Gets a value indicating whether to show for edit.
        /// </summary>
        /// <value><c>true</c> if [show for edit]; otherwise, <c>false</c>.</value>
        public Boolean ShowForEdit { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show for display.
        /// </summary>
        /// <value><c>true</c> if [show for display]; otherwise, <c>false</c>.</value>
        public Boolean ShowForDisplay { get; set; }

        /// <summary>
        /// Gets or sets the hint.
        /// </summary>
        /// <value>
        /// The hint.
        /// </value>
        public String Hint { get; set; }

        /// <summary>
        /// Gets or sets the help.
        /// </summary>
        /// <value>
        /// The help.
        /// </value>
        public String Help { get; set; }

        #endregion

        #region Range Attribute

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        /// <value>
        /// The minimum value.
        /// </value>
        public Nullable<Double> MinimumValue { get; set; }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <value>
        /// The maximum value.
        /// </value>
        public Nullable<double> MaximumValue { get; set; }

        /// <summary>
        /// Gets or sets the range error message.
        /// </summary>
        /// <value>
        /// The range error message.
        /// </value>
        public string RangeErrorMessage { get; set; }

        #endregion

        #region String Length Attribute

        /// <summary>
        /// Gets or sets the maximum string length.
        /// </summary>
        /// <value>
        /// The maximum string length.
        /// </value>
        public int MaxStringLength { get; set; }

        /// <summary>
        /// Gets or sets the string length error message.
        /// </summary>
        /// <value>
        /// The string length error message.
        /// </value>
        public string StringLengthErrorMessage { get; set; }

        #endregion

        #region Required Attribute

        /// <summary>
        /// Gets or sets a value indicating whether this instance requires a value.
        /// </summary>
        /// <value>
        /// <c>true</c> if required; otherwise, <c>false</c>.
        /// </value>
        public bool Required { get; set; }

        /// <summary>
        /// Gets or sets the required error message.
        /// </summary>
        /// <value>
        /// The required error message.
        /// </value>
        public string RequiredErrorMessage { get; set; }

        #endregion
    }
}
