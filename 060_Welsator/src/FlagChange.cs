/// <summary>
/// The change NativeModule.GetFlagChange reports for a settings flag.
/// </summary>
internal enum FlagChange
{
    None,
    Set,
    Clear
}

/// <summary>
/// Licence kinds the native licence info reports; the managed side tests only for Viewer.
/// </summary>
internal enum LicenceType
{
    Viewer
}
