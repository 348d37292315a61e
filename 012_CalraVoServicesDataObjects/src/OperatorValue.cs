namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// The comparison a SearchField asks for. The search filters name them in full; the configuration
    /// filters by their short query-string names.
    /// </summary>
    public enum OperatorValue
    {
        Equals,
        NotEquals,
        DoesNotEqual,
        GreaterThan,
        LessThan,
        BeginsWith,
        Contains,
        eq,
        ge,
        gt,
        le,
        lt,
        like
    }
}
