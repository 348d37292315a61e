/*
 * Has the same 80-byte layout as CopyBlock80; its static Copy likewise forwards both pointers to
 * Module1.a.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 80), UnsafeValueType, NativeCppClass]
internal struct CopyBlock80Alternate {
    [SpecialName]
    public static unsafe void Copy(CopyBlock80Alternate* self, CopyBlock80Alternate* other) {
        Module1.a( self, other );
    }
}
