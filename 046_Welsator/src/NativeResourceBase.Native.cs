/*
 * Allocates and frees the one NativeHandle block that primaryHandle points to, in unmanaged global
 * memory.
 */
using System.Runtime.InteropServices;

internal abstract partial class NativeResourceBase
{
    private unsafe void CreateNativeObject()
    {
        // The block starts with Value set to zero.
        primaryHandle = (NativeHandle*)Marshal.AllocHGlobal(sizeof(NativeHandle));
        primaryHandle->Value = System.IntPtr.Zero;
    }

    private unsafe void DestroyNativeObject()
    {
        if (primaryHandle != null)
        {
            Marshal.FreeHGlobal((System.IntPtr)primaryHandle);
            // Clearing the pointer makes a second destroy call do nothing.
            primaryHandle = null;
        }
    }
}
