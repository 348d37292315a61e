// Stand-in for the ERP host's stock UI helpers (namespace Sage.MMS): field formatting.
using Sage.ObjectStore;

namespace Sage.MMS
{
    /// <summary>A field shown with a fixed number of decimal places.</summary>
    public class FormattedField : Field
    {
        public FormattedField(Field field, int decimalPlaces)
            : base(field.Owner, field.Name, field.TableName, field.ColumnName, field.IsTransient)
        {
            DecimalPlaces = decimalPlaces;
        }

        public int DecimalPlaces { get; private set; }
    }

    public static class FieldFormatUtilities
    {
        /// <summary>The same field, shown as a whole number (serial-tracked quantities are counted in units).</summary>
        public static Field GetSerialQuantityField(Field field)
        {
            return new FormattedField(field, 0);
        }
    }
}
