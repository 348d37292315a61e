using System.Runtime.InteropServices;
using System.Text;

internal partial class NativeString
{
    /// <summary>
    /// A NUL-terminated copy in global memory; the caller frees it with Marshal.FreeHGlobal.
    /// </summary>
    public static unsafe sbyte* ToAnsiPointer(string value, Encoding encoding)
    {
        byte[] bytes = encoding.GetBytes(value);
        sbyte* result = (sbyte*)Marshal.AllocHGlobal(bytes.Length + 1);
        Marshal.Copy(bytes, 0, (System.IntPtr)result, bytes.Length);
        result[bytes.Length] = 0;
        return result;
    }
}
