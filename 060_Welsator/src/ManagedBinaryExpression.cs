/*
 * Wraps a native binary-expression node and its data array behind IBinaryExpression. GetSyntax
 * maps the node's integer field f to an operator string from the supplied syntax table. Left and
 * Right turn the node's b and c cells into managed expressions through Module1.a, using the same
 * data pointer. Only raw pointers are stored, so the native node and array must outlive this
 * wrapper.
 */
using Welsator.Infrastructure.Models.Legacy;

public class ManagedBinaryExpression : IBinaryExpression {
    private unsafe jn* mExpr;
    private unsafe ArrayType* mData;

    public unsafe ManagedBinaryExpression( ArrayType* data, jn* expr ) {
        mData = data;
        mExpr = expr;
    }

    /// <summary>
    /// The tests run in a fixed order and the first non-zero predicate wins, so reordering them
    /// could change the result if two predicates accept the same value.
    /// </summary>
    public virtual unsafe string GetSyntax( IExpressionSyntax syntax ) {
        int value = mExpr->f;

        if (Module1.c( value ) != 0) {
            return syntax.BinaryAdd;
        } else if (Module1.IsBinarySubtract( value ) != 0) {
            return syntax.BinarySubtract;
        } else if (Module1.j( value ) != 0) {
            return syntax.BinaryMultiply;
        } else if (Module1.Terminate( value ) != 0) {
            return syntax.BinaryDivide;
        } else if (Module1.l( value ) != 0) {
            return syntax.BinaryIsEqualTo;
        } else if (Module1.i( value ) != 0) {
            return syntax.BinaryIsNotEqualTo;
        } else if (Module1.e( value ) != 0) {
            return syntax.BinaryLogicalAnd;
        } else if (Module1.h( value ) != 0) {
            return syntax.BinaryLogicalOr;
        } else if (Module1.IsBinaryLessThan( value ) != 0) {
            return syntax.BinaryLessThan;
        } else if (Module1.GetIntStatus( value ) != 0) {
            return syntax.BinaryLessThanOrEqualTo;
        } else if (Module1.d( value ) != 0) {
            return syntax.BinaryGreaterThan;
        } else if (Module1.k( value ) != 0) {
            return syntax.BinaryGreaterThanOrEqualTo;
        } else if (Module1.l2 == value) {
            return syntax.BinaryPowerOf;
        } else {
            return syntax.BinaryModulus;
        }
    }

    public virtual unsafe IExpressionBase Left {
        get {
            jw* mCell = mExpr->b;

            // Each access builds the result from the current cell pointer, and Right does the same
            // with cell c.
            return Module1.a( mData, mCell );
        }
    }

    public virtual unsafe IExpressionBase Right {
        get {
            jw* mCell = mExpr->c;

            return Module1.a( mData, mCell );
        }
    }
}
