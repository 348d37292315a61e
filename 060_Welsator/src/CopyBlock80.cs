/*
 * An 80-byte sequential native value type whose static Copy passes both pointers straight to
 * Module1.a.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 80), NativeCppClass, UnsafeValueType]
internal struct CopyBlock80 {
    [SpecialName]
    public static unsafe void Copy(CopyBlock80* self, CopyBlock80* other) {
        Module1.a( self, other );
    }
}
