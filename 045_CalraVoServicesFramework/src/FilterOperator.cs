/*
 * Filter comparison and combining operators numbered 0 to 14, plus alternate names that share
 * those values.
 */
namespace CalraVo.Services.Framework
{
    public enum FilterOperator
    {
        Equal,
        NotEqual,
        LessThan,
        LessThanOrEqual,
        GreaterThan,
        GreaterThanOrEqual,
        Like,
        NotLike,
        Relative,
        In,
        NotIn,
        And,
        Or,
        IsNull,
        NotNull,
        // Other names the parts use for the same operators.
        Equals = Equal,
        NotEquals = NotEqual,
        LessThanOrEquals = LessThanOrEqual,
        GreaterThanOrEquals = GreaterThanOrEqual,
        GreaterThanEqualTo = GreaterThanOrEqual,
        OneOf = In,
        /// <summary>
        /// Without the explicit 15 this would follow In (9) and take 10, the value of NotIn; 15
        /// keeps it apart from every base operator.
        /// </summary>
        NotLessThan = 15
    }
}
