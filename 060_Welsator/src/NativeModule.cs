/*
 * Bridges native callers to managed services through one partial class. Native pointers and
 * strings come in, managed services are looked up through ContainerLocator or ApplicationManager,
 * and results go back as flags, integers or newly allocated UTF-16 buffers. Culture helpers return
 * null for the invariant culture. Log helpers map bit categories to names and decide whether m()
 * gates each write. Storage calls log a trace entry first, then catch any exception, hand it to
 * a(e, format), and return a neutral false or 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Welsator.Application;
using Welsator.Infrastructure;
using Welsator.Infrastructure.DataExtraction;
using Welsator.Infrastructure.Logging;
using Welsator.Infrastructure.StorageMapping;
using Welsator.WinForms;

// ReSharper disable once CheckNamespace

internal partial class NativeModule
{
    /// <summary>
    /// Compares the requested state with the current state from a(settings, flag). A null request,
    /// or one that matches the current state, yields None. For example, a flag that is set with
    /// requested false gives Clear.
    /// </summary>
    internal static unsafe FlagChange GetFlagChange(ch* settings, a9 flag, bool? requested)
    {
        if (!requested.HasValue)
        {
            return FlagChange.None;
        }

        bool isSet = a(settings, flag);
        if (isSet && !requested.Value)
        {
            return FlagChange.Clear;
        }

        if (!isSet && requested.Value)
        {
            return FlagChange.Set;
        }

        return FlagChange.None;
    }

    /// <summary>
    /// Builds a 4-byte object in memory from uu(4u) and runs it through b. The constructed flag
    /// ensures the finally block returns the raw block to a with its size only if construction
    /// threw.
    /// </summary>
    internal static unsafe void RunStorageInitialiser()
    {
        d6* initialiser;
        d6* memory = (d6*)uu(4u);
        bool constructed = false;
        try
        {
            // If uu returned null, the constructing call is skipped and initialiser stays null.
            initialiser = memory != null ? a(memory, q()) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                a((void*)memory, 4u);
            }
        }

        // b receives initialiser even when it is null; only the cleanup below depends on a
        // non-null pointer.
        b(initialiser);
        if (initialiser != null)
        {
            a(initialiser);
            a((void*)initialiser, 4u);
        }
    }

    /// <summary>
    /// The storage initialiser runs before the provider is resolved, and the provider then goes to
    /// b before a.
    /// </summary>
    internal static void LoadTableCustomisations()
    {
        RunStorageInitialiser();
        var provider = ContainerLocator.Resolve<ITableDefinitionCustomisationDataProvider>();
        b(provider);
        a(provider);
    }

    internal static void LoadExternalFieldMetadata()
    {
        a(ContainerLocator.Resolve<IExternalFieldMetadataProvider>());
    }

    /// <summary>
    /// The length counts the terminating character, and the byte size doubles it for UTF-16. For
    /// example, "abc" gives length 4 and an 8-byte buffer, and the caller receives that buffer.
    /// </summary>
    internal static unsafe char* ToNativeString(string text)
    {
        uint length = (uint)(text.Length + 1);
        char* buffer = (char*)a(length << 1);
        a(buffer, length, text);
        return buffer;
    }

    /// <summary>
    /// Returns true at the first dataset whose Selected is set; an empty list returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AnyDatasetSelected(List<DatasetInfo> datasets)
    {
        if (datasets.Count == 0)
        {
            return false;
        }

        foreach (DatasetInfo dataset in datasets)
        {
            if (dataset.Selected)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Writes 1 into the byte at offset 9 of target.
    /// </summary>
    internal static unsafe void SetFlag(go* target)
    {
        *(sbyte*)((IntPtr)target + 9) = 1;
    }

    /// <summary>
    /// Checks the feature with b first and asks a on the same licence only when b returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLicensed(k* featureName)
    {
        hi* licence = bh();
        if (b(licence, featureName))
        {
            return true;
        }

        return a(licence, featureName);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsViewerLicence(hd* licenceInfo)
    {
        return f(o()) == LicenceType.Viewer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOptionLicensed(hd* licenceInfo)
    {
        return b(16) != 0;
    }

    internal static unsafe int GetProductLevel(hd* licenceInfo)
    {
        return d(bh()).ProductLevel;
    }

    /// <summary>
    /// Unknown culture names make GetCultureInfo throw. Otherwise "en-US" yields "ENU", and the
    /// invariant culture yields null.
    /// </summary>
    internal static unsafe char* GetThreeLetterLanguageName(char* cultureName)
    {
        CultureInfo culture = CultureInfo.GetCultureInfo(new string(cultureName));
        if ((object)culture == CultureInfo.InvariantCulture)
        {
            return null;
        }

        return ToNativeString(culture.ThreeLetterWindowsLanguageName.ToUpper());
    }

    /// <summary>
    /// "de-DE" yields "de". A neutral culture such as "de", whose parent is invariant, yields null.
    /// </summary>
    internal static unsafe char* GetParentCultureName(char* cultureName)
    {
        CultureInfo culture = CultureInfo.GetCultureInfo(new string(cultureName));
        if ((object)culture.Parent == CultureInfo.InvariantCulture)
        {
            return null;
        }

        return ToNativeString(culture.Parent.Name);
    }

    internal static uint GetCurrentUILanguageId()
    {
        return (uint)CultureInfo.CurrentUICulture.LCID;
    }

    /// <summary>
    /// Bits are tested from 2 upward, so the lowest listed bit wins. For example, 96 (32|64) gives
    /// "Sequence". A value of 0, or one with only unlisted bits such as 1, gives "General".
    /// </summary>
    internal static string GetCategoryName(uint category)
    {
        if ((category & 2u) != 0u)
        {
            return "Tracking";
        }

        if ((category & 4u) != 0u)
        {
            return "Initialize";
        }

        if ((category & 8u) != 0u)
        {
            return "Welsator Object";
        }

        if ((category & 16u) != 0u)
        {
            return "Open Planning Board";
        }

        if ((category & 32u) != 0u)
        {
            return "Sequence";
        }

        if ((category & 64u) != 0u)
        {
            return "File I/O";
        }

        if ((category & 128u) != 0u)
        {
            return "Data Manip.";
        }

        if ((category & 256u) != 0u)
        {
            return "Gantt Chart";
        }

        if ((category & 512u) != 0u)
        {
            return "Editor";
        }

        if ((category & 1024u) != 0u)
        {
            return "Timer";
        }

        if ((category & 2048u) != 0u)
        {
            return "Custom Check";
        }

        if ((category & 1073741824u) != 0u)
        {
            return "Other";
        }

        return "General";
    }

    /// <summary>
    /// Writes with force false, and only when m() returns true.
    /// </summary>
    internal static unsafe void WriteLog(char* category, char* message)
    {
        var categoryName = new string(category);
        if (m())
        {
            a(categoryName, message, false);
        }
    }

    /// <summary>
    /// Setting force skips the m() check and is passed on to a.
    /// </summary>
    internal static unsafe void WriteLog(uint category, char* message, [MarshalAs(UnmanagedType.U1)] bool force)
    {
        string categoryName = GetCategoryName(category);
        if (force || m())
        {
            a(categoryName, message, force);
        }
    }

    /// <summary>
    /// Writes under "General" without consulting m(), unlike WriteDefaultLog.
    /// </summary>
    internal static unsafe void WriteGeneralLog(char* message)
    {
        a(GetCategoryName(0u), message, false);
    }

    internal static unsafe void WriteDefaultLog(char* message)
    {
        WriteLog(0u, message, false);
    }

    internal static unsafe void WriteConsole(char* message)
    {
        Console.WriteLine(new string(message));
    }

    /// <summary>
    /// Returns false when there is no entry assembly, for example under an unmanaged host. The name
    /// comparison is case-sensitive.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsExpressEdition()
    {
        Assembly entryAssembly = System.Reflection.Assembly.GetEntryAssembly();
        if (entryAssembly == null)
        {
            return false;
        }

        return Path.GetFileNameWithoutExtension(entryAssembly.Location).Equals("WelsatorExpress");
    }

    /// <summary>
    /// Any exception goes to a with the format and is reported as false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanServiceIORequest(int format)
    {
        ContainerLocator.Resolve<ILogger>().CreateTraceEntry("Storage",
            "[Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::CanServiceIORequest, format=" +
            format);
        try
        {
            return ApplicationManager.Instance.Application.StorageSubsystem.IsDatasetNameValid(format);
        }
        catch (Exception e)
        {
            a(e, format);
            return false;
        }
    }

    /// <summary>
    /// The native window handle is wrapped as the owner for the storage dialog flow; exceptions go
    /// to a and yield 0.
    /// </summary>
    internal static unsafe int ReadRecordFromStorage(ba* parentWindow, int format,
        [MarshalAs(UnmanagedType.U1)] bool supportAddFieldsFeature)
    {
        ContainerLocator.Resolve<ILogger>().CreateTraceEntry("Storage",
            "[Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::ReadRecordFromStorage, format=" +
            format);
        var owner = new WindowHandleWrapper(new IntPtr(parentWindow));
        try
        {
            return ApplicationManager.Instance.Application.StorageSubsystem.ReadRecordFromStorage(owner, format,
                supportAddFieldsFeature);
        }
        catch (Exception e)
        {
            a(e, format);
            return 0;
        }
    }
}
