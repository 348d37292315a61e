/*
 * Describes one sort step for a query, a field name and a sort operator, as a data contract used
 * in RunQueryRequest.Sorts.
 */
using System.Runtime.Serialization;

namespace CalraVo.Queries.Contracts
{
    [DataContract()]
    public class Sort : Sage.Common.Contracts.ISort
    {
        /// <summary>
        /// Constants naming the two members for callers; the empty constructor leaves both members
        /// unset for the serializer.
        /// </summary>
        public const string FIELD_FIELD = "Field";
        public const string FIELD_OPERATOR = "Operator";

        public Sort() { }
        public Sort(string sortField, Sage.Common.Contracts.SortOperatorEnum sortOperator)
        {
            Field = sortField;
            Operator = sortOperator;
        }

        [DataMember()]
        public string Field { get; set; }
        [DataMember()]
        public Sage.Common.Contracts.SortOperatorEnum Operator { get; set; }
    }
}
