using Sage.Common.Contracts;

namespace Sage.Client.Common
{
    /// <summary>
    /// Sort object that contains the field name and the <see cref="SortOperatorEnum">operator</see> that the
    /// field should be sorted by.
    /// </summary>
    public class Sort : ISort
    {
        /// <summary>
        /// Field name constants for the two properties, so callers can refer to them by name rather
        /// than by repeating literals.
        /// </summary>
        public const string FIELD_FIELD = "Field";
        public const string FIELD_OPERATOR = "Operator";

        public Sort()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor so any setup added there also runs here.
        /// </summary>
        public Sort(string sortField, SortOperatorEnum sortOperator) : this()
        {
            Field = sortField;
            Operator = sortOperator;
        }

        /// <summary>Gets or sets the Field to be sorted by.</summary>
        public string Field { get; set; }

        /// <summary>Gets or sets the Operator when sorting by the specified Field</summary>
        public SortOperatorEnum Operator { get; set; }
    }
}
