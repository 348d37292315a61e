/*
 * Exposes a native constant node's c field as the double Value, reading through the stored pointer
 * on every access.
 */
using Welsator.Infrastructure.Models.Legacy;

public class ManagedConstantValue : IConstantValue {
    private unsafe jo* mConstant;

    public unsafe ManagedConstantValue( jo* constant ) {
        mConstant = constant;
    }

    public virtual unsafe double Value {
        get { return mConstant->c; }
    }
}
