// Stand-in for the ERP host's query expressions (Sage.Common.Expressions): the operators of computed view
// fields and of "in list" filters.
namespace Sage.Common.Expressions
{
    public enum BinaryExpressionOperator
    {
        Add,
        Subtract,
        Multiply,
        Divide,
        Addition = Add,
        Subtraction = Subtract,
        Multiplication = Multiply,
        Division = Divide,
    }

    public enum InOperator
    {
        In,
        NotIn
    }
}
