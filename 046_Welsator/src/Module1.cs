using System;

/// <summary>
/// Global functions of this assembly: the C string length used by NativeString and the infinite-capacity
/// flag behind OrdersDatasetAttributes.
/// </summary>
internal partial class Module1
{
    private static bool _IsIncapacitated;

    internal static unsafe uint GetAnsiStringLength(sbyte* value)
    {
        uint length = 0;
        while (value[length] != 0)
        {
            length++;
        }
        return length;
    }

    internal static bool GetIsIncapacitated()
    {
        return _IsIncapacitated;
    }

    internal static void SetIsIncapacitated(bool value)
    {
        _IsIncapacitated = value;
    }
}

/// <summary>
/// The block a NativeResourceBase holds in unmanaged memory.
/// </summary>
internal struct NativeHandle
{
    public IntPtr Value;
}
