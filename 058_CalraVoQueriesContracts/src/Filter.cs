/*
 * Carries one filter condition for a query as a data contract. It holds a field name, the value as
 * text, the value's type as a string and a comparison operator. The overloaded constructor fills
 * all four; the empty one leaves them unset for the serializer.
 */
using System;
using System.Runtime.Serialization;

namespace CalraVo.Queries.Contracts
{
    [DataContract()]
    public class Filter : Sage.Common.Contracts.IFilter
    {
        public const string FIELD_FIELD = "Field";
        public const string FIELD_VALUE = "Value";
        public const string FIELD_TYPE = "Type";
        public const string FIELD_OPERATOR = "Operator";

        public Filter() { }
        public Filter(string filterField, string filterValue, Type filterType, Sage.Common.Contracts.FilterOperatorEnum filterOperator)
        {
            Field = filterField;
            Value = filterValue;
            // Keeps only the type's full name so it crosses the wire as plain text; a null
            // filterType throws here.
            TypeString = filterType.FullName;
            Operator = filterOperator;
        }

        [DataMember()]
        public string Field { get; set; }
        [DataMember()]
        public string Value { get; set; }
        [DataMember()]
        public string TypeString { get; set; }
        [DataMember()]
        public Sage.Common.Contracts.FilterOperatorEnum Operator { get; set; }
    }
}
