using System;
using System.Xml.Serialization;
using Sage.Common.Contracts;

namespace Sage.Client.Common
{
     public class Filter : IFilter
     {
         #region Constants

         public const string FIELD_FIELD    = "Field";
         public const string FIELD_VALUE    = "Value";
         public const string FIELD_OPERATOR = "Operator";

         #endregion

         #region Constructors
        /// <summary>
        /// filterType must not be null, because only its full name is kept, e.g. "System.Int32".
        /// </summary>
        public Filter(string filterField, string filterValue, Type filterType, FilterOperatorEnum filterOperator)
        {
            Field       = filterField;
            Value       = filterValue;
            TypeString  = filterType.FullName;
            Operator    = filterOperator;
        }

         #endregion

         #region Properties
         /// <summary>
         /// Column name to filter on.
         /// </summary>
         public string Field { get; set; }
         /// <summary>
         /// Filter value.
         /// </summary>
         public string Value { get; set; }
         /// <summary>
         /// Type of filter (String, Int).
         /// </summary>
         public string TypeString { get; set; }
         /// <summary>
         /// Filter operator (=, like, &lt;, &gt;, between, etc)
         /// </summary>
         public FilterOperatorEnum Operator { get; set; }
         #endregion
     }
}
