/*
 * Bridges native callers to the managed application through static entry points, and also works
 * directly on raw native memory layouts. The storage entry points wrap the caller's window pointer
 * as an owner, pass the request to the storage subsystem and write a trace entry first. Read and
 * write failures are logged with the format number and become false, while the duplicate-mapping
 * calls log and rethrow. Progress, settings, dialog and record-selection calls resolve their
 * service from ContainerLocator on every call, so they keep no state between calls. The remaining
 * methods copy, swap, scan, pad and resize fixed-offset structures: character buffers, 120-byte
 * item entries held in begin/end/capacity-end lists, and bit cursors.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Parses a null-terminated text such as "5-Mar-2021" with the exact pattern d-MMM-yyyy and US
    /// month names, then truncates the OLE Automation date to its whole-day number. Any text ending
    /// in "-0" is mapped to the day number of DateTime.MaxValue instead of being parsed. Other text
    /// that does not match the pattern raises a FormatException, which this method does not catch.
    /// </summary>
    internal static unsafe int ParseDateToOaDate(sbyte* text)
    {
        var dateText = new string(text);
        if (
            dateText.EndsWith("-0"))
            return (int)DateTime.MaxValue.ToOADate();
        return (int)DateTime.ParseExact(dateText, "d-MMM-yyyy",
            new CultureInfo("en-US")).ToOADate();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadMatricesFromStorage(NativeWindowHandle* window, int format)
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
            .CreateTraceEntry("Storage",
                $"[Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::ReadMatricesFromStorage, format={format}");
        // The owner wrapper is built before the try, so the subsystem receives the caller's window
        // as the parent for any UI it shows.
        var owner = new Welsator.WinForms.WindowHandleWrapper(new IntPtr(window));
        try
        {
            // Returns true only when the subsystem reports IOResult.Successful; any other result,
            // or an exception logged with the format number, returns false.
            return Welsator.Application.ApplicationManager.Instance.Application.StorageSubsystem
                .ReadMatricesFromStorage(owner, format) ==
                   Welsator.Infrastructure.Models.Storage.IOResult.Successful;
        }
        catch (Exception exception)
        {
            LogFormatException(exception, format);
            return false;
        }
    }

    /// <summary>
    /// Unlike the read and write calls, this returns nothing, so a failure is only visible in the
    /// log.
    /// </summary>
    internal static void SaveDatasetInformation(int format)
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
            .CreateTraceEntry("Storage",
                $"[Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::SaveDatasetInformation, format={format}");
        try
        {
            Welsator.Application.ApplicationManager.Instance.Application.StorageSubsystem
                .SaveDatasetInformation(format);
        }
        catch (Exception exception)
        {
            LogFormatException(exception, format);
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteDataToStorage(NativeWindowHandle* window, int format, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                                            bool prompt)
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
            .CreateTraceEntry("Storage",
                $"[Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::WriteDataToStorage, format={format}");
        var owner = new Welsator.WinForms.WindowHandleWrapper(new IntPtr(window));
        try
        {
            // Success here means only that no exception escaped; the subsystem's own return value,
            // if any, is not inspected.
            Welsator.Application.ApplicationManager.Instance.Application.StorageSubsystem.WriteTableToStorage(
                owner, format, prompt);
            return true;
        }
        catch (Exception exception)
        {
            LogFormatException(exception, format);
            return false;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NotifySettingChanged(int setting, int value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                            bool flag)
    {
        // Hands the setting id, value and flag straight to the settings table and returns its
        // answer unchanged.
        return Welsator.Application.ApplicationSettingsTable.Instance.ValueChanged(setting, value, flag);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteMatrixToStorage(NativeWindowHandle* window, int format, int matrix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                                            bool prompt)
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
            .CreateTraceEntry("Storage",
                $"[Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::WriteMatrixToSorage, format={format}");
        var owner = new Welsator.WinForms.WindowHandleWrapper(new IntPtr(window));
        try
        {
            // As with WriteDataToStorage, true means only that the call completed without
            // throwing.
            Welsator.Application.ApplicationManager.Instance.Application.StorageSubsystem.WriteMatrixToStorage(
                owner, format, matrix, prompt);
            return true;
        }
        catch (Exception exception)
        {
            LogFormatException(exception, format);
            return false;
        }
    }

    /// <summary>
    /// Logs and then rethrows, so unlike the read and write calls a failure propagates to the
    /// native caller.
    /// </summary>
    internal static void AddDuplicateFormatMapping(int format, int duplicateFormat)
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
            .CreateTraceEntry("Storage",
                $"[Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::AddDuplicateFormatMapping, duplicate format={duplicateFormat}");
        try
        {
            Welsator.Application.ApplicationManager.Instance.Application.StorageSubsystem.AddDuplicateFormatMapping(
                format, duplicateFormat);
        }
        catch (Exception exception)
        {
            LogException(exception);
            throw;
        }
    }

    /// <summary>
    /// Same contract as AddDuplicateFormatMapping: any exception is logged and then rethrown.
    /// </summary>
    internal static void RemoveDuplicateFormatMapping(int duplicateFormat)
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
            .CreateTraceEntry("Storage",
                $"[Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::RemoveDuplicateFormatMapping, duplicate format={duplicateFormat}");
        try
        {
            Welsator.Application.ApplicationManager.Instance.Application.StorageSubsystem
                .RemoveDuplicateFormatMapping(duplicateFormat);
        }
        catch (Exception exception)
        {
            LogException(exception);
            throw;
        }
    }

    internal static void LogException(Exception exception)
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
            .CreateExceptionEntry("Storage", exception);
    }

    /// <summary>
    /// Attaches the format number as "Format #n" plus the extra argument 10 to the exception entry
    /// in the Storage category.
    /// </summary>
    internal static void LogFormatException(Exception exception, int format)
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
            .CreateExceptionEntry("Storage", exception, $"Format #{format}", 10);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLoggingEnabled()
    {
        // Nonzero from GetIntStatus(200) means true; ShowWarningMessage uses the same status
        // check.
        return 0 != GetIntStatus(200);
    }

    internal static unsafe void ShowWarningMessage(string message, string caption)
    {
        // When that same status is nonzero, the message is dropped entirely; it is neither logged
        // nor shown.
        if (0 != GetIntStatus(200)) return;
        // If the handle from CreateHy passes IsHyValid, the message is written to the logger with
        // an empty category; otherwise it is shown in a modal box with the Hand icon.
        if (IsHyValid(CreateHy()))
            Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Logging.ILogger>()
                .CreateEntry(string.Empty, message);
        else
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    /// <summary>
    /// Extracts the final path segment, for example "report.csv" from a full path, and passes it
    /// with the caller's buffer and size to a.
    /// </summary>
    internal static unsafe void ReportFileName(char* path, char* result, uint resultSize)
    {
        string fileName = null;
        string fullPath = null;
        // Starting from the empty string means an ArgumentException from the path calls still
        // reports an empty name rather than null.
        fileName = string.Empty;
        try
        {
            fullPath = new string(path);
            fileName = Path.GetFileName(fullPath);
        }
        catch (ArgumentException)
        {
        }
        a(result, resultSize, fileName);
    }

    /// <summary>
    /// Picks a directory for a file path. An empty path yields the default directory. An existing
    /// rooted directory part is used as is. A relative part is joined under the default directory
    /// if that exists. Everything else falls back to the default directory.
    /// </summary>
    internal static unsafe void ResolveFilePath(char* filePath, char* defaultDirectory, char* result, uint resultSize)
    {
        string directory = null;
        var baseDirectory = new string(defaultDirectory);
        var path = new string(filePath);
        if (path == string.Empty)
        {
            a(result, resultSize, baseDirectory);
        }
        else
        {
            directory = string.Empty;
            try
            {
                // Path.GetDirectoryName returns null for a root such as "C:\"; the null check
                // below then sends that case to the default directory.
                directory = Path.GetDirectoryName(path);
            }
            catch (ArgumentException)
            {
            }
            // Example: "D:\data\x.csv" whose "D:\data" exists is returned directly, while
            // "sub\x.csv" goes on to the combine step.
            if (Path.IsPathRooted(directory) && Directory.Exists(directory))
            {
                a(result, resultSize, directory);
            }
            else
            {
                if (directory != null)
                {
                    // When the earlier ArgumentException left directory empty, Combine returns
                    // baseDirectory itself, so the existence check then tests the default
                    // directory.
                    var combined = Path.Combine(baseDirectory, directory);
                    if (Directory.Exists(combined))
                    {
                        a(result, resultSize, combined);
                        return;
                    }
                }
                a(result, resultSize, baseDirectory);
            }
        }
    }

    internal static unsafe void DisplayAboutDialog(NativeWindowHandle* window)
    {
        try
        {
            // An InvalidOperationException from showing the dialog is ignored, so the native
            // caller never sees it.
            Welsator.Application.ApplicationManager.Instance.Application.DisplayAboutDialog(new IntPtr(window));
        }
        catch (InvalidOperationException)
        {
        }
    }

    /// <summary>
    /// Opens the editor as a modal, read-only picker titled "Select Record" and returns the value
    /// ShowDialog reports for the chosen record. The editor is disposed after the dialog closes.
    /// </summary>
    internal static unsafe double SelectRecord(int format, NativeWindowHandle* window)
    {
        Welsator.Infrastructure.Models.Editor.IEditorWindow editor =
            Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Models.Editor.IEditorWindow
            >();
        editor.HideChildren = true;
        editor.ReadOnly = true;
        editor.Title = "Select Record";
        var record = editor.ShowDialog(format, new IntPtr(window));
        if (editor != null) ((IDisposable)editor).Dispose();
        return record;
    }

    internal static double GetDefaultDate()
    {
        // Returns a fixed OLE Automation date value that does not depend on the current time.
        return 43544.0;
    }

    /// <summary>
    /// Copies only the first 4-byte field of the source into the target and returns the target
    /// pointer.
    /// </summary>
    internal static unsafe TargetState* CopySourceState(SourceState* source, TargetState* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe void ResetListState(ListHandle* list)
    {
        a(*(void**)list, 1u, 44u);
    }

    /// <summary>
    /// Zeroes both 4-byte fields first, then stores the value returned by a(list) in the first one;
    /// the second stays zero.
    /// </summary>
    internal static unsafe ListHandle* InitializeListHandle(ListHandle* list, ListInitArgs* args)
    {
        *(int*)list = 0;
        *(int*)((nint)list + 4) = 0;
        *(int*)list = (int)a(list);
        return list;
    }

    internal static unsafe void AddListItem(ListView* view, ListItemArgs* item, uint count)
    {
        a(item, count, 44u);
    }

    /// <summary>
    /// Only reinterprets the pointer; no memory is read or changed.
    /// </summary>
    internal static unsafe ListView* ConvertToListView(ListHandle* list)
    {
        return (ListView*)list;
    }

    internal static unsafe void ApplyOrderingRule(SmcHandle* handle, int order, int operation)
    {
        // The handle argument is not read; the order number both selects the instance and is
        // passed to WithinOrder with the operation.
        PrUtils.MaterialControl.InstanceManager.GetInstance(order).WithinOrder(order, operation);
    }

    internal static unsafe void ExecuteSmc(SmcHandle* handle)
    {
        var message = default(string);
        var data = new object();
        message = string.Empty;
        // The same message variable is passed as both ref string arguments, so whatever SMC writes
        // last is what it holds.
        new PrUtils.SMCPlus().SMC(ref data, ref message, -1, ref message);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CanRunSmc(SmcHandle* handle, int rule)
    {
        var message = default(string);
        message = string.Empty;
        // The rule number is passed to CanSMCRun as rule + 1; any nonzero reply counts as true.
        return 0 != new PrUtils.SMCPlus().CanSMCRun(rule + 1, ref message);
    }

    /// <summary>
    /// Copies the second 4-byte field (offset 4) of the pair; CopyLowWord copies the first.
    /// </summary>
    internal static unsafe PairTarget* CopyHighWord(PairSource* source, PairTarget* target)
    {
        *(int*)target = *(int*)((nint)source + 4);
        return target;
    }

    internal static unsafe PairTarget* CopyLowWord(PairSource* source, PairTarget* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Returns the first pointer unchanged and ignores the second; ForwardPointerAlt behaves
    /// identically.
    /// </summary>
    internal static unsafe ForwardPointer* PassThroughPointer(ForwardPointer* pointer, ForwardPointer* other)
    {
        return pointer;
    }

    internal static unsafe ForwardPointer* ForwardPointerAlt(ForwardPointer* pointer, ForwardPointer* other)
    {
        return pointer;
    }

    /// <summary>
    /// Same offset-4 copy as CopyHighWord, applied to a C5Type source.
    /// </summary>
    internal static unsafe ConstTarget* CopyConstHighWord(C5Type* source, ConstTarget* target)
    {
        *(int*)target = *(int*)((nint)source + 4);
        return target;
    }

    internal static unsafe ConstTarget* CopyConstLowWord(C5Type* source, ConstTarget* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe void DisposeConstBuffer(C5Type* buffer)
    {
        a(buffer);
    }

    /// <summary>
    /// Yields the address one past the last character: the data start plus the length at offset 16
    /// times 2 bytes. For example, 5 characters at address D give D + 10.
    /// </summary>
    internal static unsafe BufferDataPointer* ComputeBufferDataPointer(StringBuffer* buffer, BufferDataPointer* result)
    {
        uint isHeapAllocated = 0;
        // The field at offset 20 decides storage: below 8, the characters sit inline at the start
        // of the buffer; at 8 or more, the first field holds a pointer to them. The same test
        // appears in FindCharInBuffer, FillCharsAt and ReportStringProgress.
        if (8 > (uint)(*(int*)((nint)buffer + 20)))
            isHeapAllocated = 0;
        else
            isHeapAllocated = 1;
        char* data = null;
        if (0 != isHeapAllocated)
            data = *(char**)buffer;
        else
            data = (char*)buffer;
        *(int*)result = (int)(*(int*)((nint)buffer + 16) * 2 + (nint)data);
        return result;
    }

    /// <summary>
    /// Exchanges every part of two container states field by field: the byte at 68, the ints at 28,
    /// 32 and 36, and the flag byte at 40. It then swaps the item list at offset 0, the character
    /// buffer at 44 via tw, and the segment index at 12 together with its count at 24.
    /// </summary>
    internal static unsafe void SwapContainerStates(ContainerState* first, ContainerState* second)
    {
        SegmentRef* secondSegment = null;
        SegmentRef* firstSegment = null;
        var state = *(sbyte*)((nint)first + 68);
        *(sbyte*)((nint)first + 68) = *(sbyte*)((nint)second + 68);
        *(sbyte*)((nint)second + 68) = state;
        var value28 = *(int*)((nint)first + 28);
        *(int*)((nint)first + 28) = *(int*)((nint)second + 28);
        *(int*)((nint)second + 28) = value28;
        var value32 = *(int*)((nint)first + 32);
        *(int*)((nint)first + 32) = *(int*)((nint)second + 32);
        *(int*)((nint)second + 32) = value32;
        var value36 = *(int*)((nint)first + 36);
        *(int*)((nint)first + 36) = *(int*)((nint)second + 36);
        *(int*)((nint)second + 36) = value36;
        var rawFlag = *(byte*)((nint)first + 40);
        var flag = rawFlag != 0;
        *(byte*)((nint)first + 40) = *(byte*)((nint)second + 40);
        *(bool*)((nint)second + 40) = flag;
        SwapItemLists((ItemList*)first, (ItemList*)second);
        tw((StringBuffer*)((nint)first + 44), (StringBuffer*)((nint)second + 44));
        secondSegment = (SegmentRef*)((nint)second + 12);
        firstSegment = (SegmentRef*)((nint)first + 12);
        // Swapping a state with itself would make these addresses equal, and the segment step is
        // then skipped.
        if (firstSegment != secondSegment)
        {
            SwapSegmentIndexes((SegmentIndex*)firstSegment, (SegmentIndex*)secondSegment);
            var count = *(int*)((nint)firstSegment + 12);
            *(int*)((nint)firstSegment + 12) = *(int*)((nint)secondSegment + 12);
            *(int*)((nint)secondSegment + 12) = count;
        }
    }

    /// <summary>
    /// Swaps the begin, end and capacity-end words of two lists, so their storage changes owner
    /// without copying elements; calling it with the same list does nothing.
    /// </summary>
    internal static unsafe void SwapItemLists(ItemList* first, ItemList* second)
    {
        if (first != second)
        {
            var begin = *(int*)first;
            *(int*)first = *(int*)second;
            *(int*)second = begin;
            var end = *(int*)((nint)first + 4);
            *(int*)((nint)first + 4) = *(int*)((nint)second + 4);
            *(int*)((nint)second + 4) = end;
            var capacityEnd = *(int*)((nint)first + 8);
            *(int*)((nint)first + 8) = *(int*)((nint)second + 8);
            *(int*)((nint)second + 8) = capacityEnd;
        }
    }

    /// <summary>
    /// Returns the index of the first occurrence of value at or after start, or uint.MaxValue if
    /// there is none. For "abcab", 'b' and start 2, it scans c, a, b and returns 4. A start at or
    /// past the length returns uint.MaxValue immediately.
    /// </summary>
    internal static unsafe uint FindCharInBuffer(StringBuffer* buffer, char value, uint start)
    {
        uint isHeapAllocated = 0;
        if (8 > (uint)(*(int*)((nint)buffer + 20)))
            isHeapAllocated = 0;
        else
            isHeapAllocated = 1;
        char* data = null;
        if (0 != isHeapAllocated)
            data = *(char**)buffer;
        else
            data = (char*)buffer;
        var length = (uint)(*(int*)((nint)buffer + 16));
        if (start < length)
        {
            var remaining = length - start;
            var current = data + start;
            while (remaining > 0)
            {
                if (*current == value) return (uint)(current - data);
                current++;
                remaining--;
            }
        }
        return uint.MaxValue;
    }

    internal static unsafe void SwapSegmentIndexes(SegmentIndex* first, SegmentIndex* second)
    {
        if (first != second)
        {
            var begin = *(int*)first;
            *(int*)first = *(int*)second;
            *(int*)second = begin;
            var end = *(int*)((nint)first + 4);
            *(int*)((nint)first + 4) = *(int*)((nint)second + 4);
            *(int*)((nint)second + 4) = end;
            var capacityEnd = *(int*)((nint)first + 8);
            *(int*)((nint)first + 8) = *(int*)((nint)second + 8);
            *(int*)((nint)second + 8) = capacityEnd;
        }
    }

    /// <summary>
    /// Adjusts the flag word at 112 using the format word at 76. If flag bit 0 is set and format
    /// bit 64 is set, only flag bit 0 is cleared. If flag bit 0 is set and format bit 64 is clear,
    /// flag bit 1 is cleared, the ushort at 72 becomes 48, and format bits 64 and 128 are replaced
    /// by bit 256.
    /// </summary>
    internal static unsafe void NormalizeEntryFlags(ItemEntry* entry)
    {
        var flags = (uint)(*(int*)((nint)entry + 112));
        if (0 != (flags & 1))
        {
            var format = *(int*)((nint)entry + 76);
            if (0 != (format & 64))
                *(int*)((nint)entry + 112) = (int)flags & -2;
            else
            {
                *(int*)((nint)entry + 112) = (int)flags & -3;
                *(ushort*)((nint)entry + 72) = 48;
                *(int*)((nint)entry + 76) = format & -193 | 256;
            }
        }
        // The flag word is read again because the first branch may have changed it; bit 1 is
        // cleared whenever format bit 32 is set.
        uint currentFlags = (uint)(*(int*)((nint)entry + 112));
        if (0 != (currentFlags & 2) && (*(int*)((nint)entry + 76) & 32) != 0)
            *(int*)((nint)entry + 112) = (int)currentFlags & -3;
    }

    /// <summary>
    /// Same scan as FindCharInBuffer but over a raw pointer and an explicit length; for example,
    /// text "x,y", length 3, start 0 and ',' give 1.
    /// </summary>
    internal static unsafe uint IndexOfCharFrom(char* text, uint length, uint start, char value)
    {
        if (start < length)
        {
            var remaining = length - start;
            var current = text + start;
            while (remaining > 0)
            {
                if (*current == value) return (uint)(current - text);
                current++;
                remaining--;
            }
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// Replaces a list's storage with caller-provided entries. Existing entries from begin to end
    /// are each passed to b, and the old block is passed to a with its capacity count. The list
    /// then points at items, with end at items + count × 120 and capacity end at items + capacity ×
    /// 120.
    /// </summary>
    internal static unsafe void ReallocateItems(ItemList* list, ItemEntry* items, uint count, uint capacity)
    {
        var begin = *(ItemEntry**)list;
        if (begin != null)
        {
            var end = *(ItemEntry**)((nint)list + 4);
            var entry = begin;
            if (entry != end)
                do
                {
                    b(entry);
                    entry = (ItemEntry*)((nint)entry + 120);
                } while (entry != end);
            begin = *(ItemEntry**)list;
            // The capacity count comes from the byte distance to the capacity end divided by the
            // 120-byte entry size.
            a(begin, (uint)((*(int*)((nint)list + 8) - (int)begin) / 120), 120u);
        }
        *(int*)list = (int)items;
        *(int*)((nint)list + 4) = (int)((int)count * 120 + (nint)items);
        *(int*)((nint)list + 8) = (int)((int)capacity * 120 + (nint)items);
    }

    /// <summary>
    /// Sets the element count to count, filling with copies of value. It has three paths: grow
    /// beyond capacity with new storage, grow within capacity, or shrink/overwrite in place.
    /// Entries are 120 bytes and the list holds begin, end and capacity-end words.
    /// </summary>
    internal static unsafe void ResizeItemList(ItemList* list, uint count, ItemEntry* value)
    {
        var last = *(int*)((nint)list + 4);
        var first = *(int*)list;
        var size = (uint)((last - first) / 120);
        var capacity = (uint)((*(int*)((nint)list + 8) - first) / 120);
        if (count > capacity)
        {
            // Requests above the limit go to b7 before any allocation.
            if (count > 35791394u)
                b7();
            // Capacity grows by half of itself, rising to count when that is larger. Capacity 10
            // with count 12 gives 15; with count 20 it gives 20.
            var half = capacity >> 1;
            uint newCapacity;
            // If adding half would pass the limit, the new capacity is exactly count instead.
            if (capacity > 35791394u - half)
                newCapacity = count;
            else
            {
                var grown = half + capacity;
                newCapacity = grown >= count ? grown : count;
            }
            // Before reallocating, every existing entry is overwritten-in-place by CopyItemEntry
            // in the other paths, but here each is passed to b and the old block released via a
            // with its capacity.
            if (first != 0)
            {
                var entry = (ItemEntry*)first;
                while (entry != (ItemEntry*)last)
                {
                    b(entry);
                    entry = (ItemEntry*)((nint)entry + 120);
                }
                a(*(void**)list, capacity, 120u);
            }
            a(list, newCapacity);
            var begin = *(ItemEntry**)list;
            *(int*)((nint)list + 4) = (int)a(begin, count, value, (RangeCursor*)list, default(ProgressToken));
        }
        else if (count > size)
        {
            var end = (ItemEntry*)last;
            var entry = (ItemEntry*)first;
            while (entry != end)
            {
                // Existing entries are overwritten with value first; only the extra count - size
                // entries are then added after the current end.
                CopyItemEntry(entry, value);
                entry = (ItemEntry*)((nint)entry + 120);
            }
            var currentEnd = *(ItemEntry**)((nint)list + 4);
            *(int*)((nint)list + 4) = (int)a(currentEnd, count - size, value, (RangeCursor*)list, default(ProgressToken));
        }
        else
        {
            // Shrink or same size: the first count entries are overwritten, and those from newLast
            // to the old end are passed to b before end moves to newLast.
            var newLast = (ItemEntry*)(first + (int)(count * 120u));
            var entry = (ItemEntry*)first;
            while (entry != newLast)
            {
                CopyItemEntry(entry, value);
                entry = (ItemEntry*)((nint)entry + 120);
            }
            var end = *(ItemEntry**)((nint)list + 4);
            for (var stale = newLast; stale != end; stale = (ItemEntry*)((nint)stale + 120))
                b(stale);
            *(int*)((nint)list + 4) = (int)newLast;
        }
    }

    /// <summary>
    /// Points the cursor at the segment's first word and resets its bit position to 0.
    /// </summary>
    internal static unsafe CursorState* ResetSegmentCursor(SegmentRef* segment, CursorState* cursor)
    {
        *(int*)cursor = *(int*)segment;
        *(int*)((nint)cursor + 4) = 0;
        return cursor;
    }

    /// <summary>
    /// Moves a cursor made of a 4-byte word pointer and a bit position of 0–31 by offset bits. For
    /// example, bit 30 plus 5 moves one word forward to bit 3.
    /// </summary>
    internal static unsafe BitCursor* AdvanceBitCursor(BitCursor* cursor, int offset)
    {
        if (offset < 0)
        {
            var bit = (uint)(*(int*)((nint)cursor + 4));
            // Backward moves past the current word: bit 3 with offset -5 gives position -2;
            // (uint)(-1 - -2) >> 5 is 0, so the pointer steps back exactly one word (4 bytes) and
            // the bit becomes -2 & 31 = 30.
            if (bit < (uint)(-offset))
            {
                var position = offset + (int)bit;
                *(int*)cursor = *(int*)cursor + (-4 - ((int)((uint)(-1 - position) >> 5) << 2));
                *(int*)((nint)cursor + 4) = position & 31;
                return cursor;
            }
        }
        var total = offset + *(int*)((nint)cursor + 4);
        *(int*)cursor = *(int*)cursor + ((int)((uint)total >> 5) << 2);
        *(int*)((nint)cursor + 4) = total & 31;
        return cursor;
    }

    /// <summary>
    /// The high part is the second 4-byte word of the segment index and the low part is the first,
    /// matching the begin/end order that SwapSegmentIndexes swaps.
    /// </summary>
    internal static unsafe PartState* GetSegmentHighPart(SegmentIndex* segment, PartState* part)
    {
        *(int*)part = *(int*)((nint)segment + 4);
        return part;
    }

    internal static unsafe PartState* GetSegmentLowPart(SegmentIndex* segment, PartState* part)
    {
        *(int*)part = *(int*)segment;
        return part;
    }

    /// <summary>
    /// Resets an entry to its starting values: -1 in the first field, long.MaxValue at 104, and
    /// zero flags at 112. Both character buffers go through a with 0. The record state at 56
    /// receives the given fill character and fixed values.
    /// </summary>
    internal static unsafe void InitializeEntry(ItemEntry* entry, char fill)
    {
        *(int*)entry = -1;
        *(long*)((nint)entry + 104) = long.MaxValue;
        *(int*)((nint)entry + 112) = 0;
        a((StringBuffer*)((nint)entry + 4), 0);
        a((StringBuffer*)((nint)entry + 28), 0);
        *(long*)((nint)entry + 56) = 0;
        *(long*)((nint)entry + 56 + 8) = 6;
        *(char*)((nint)entry + 56 + 16) = fill;
        *(int*)((nint)entry + 56 + 20) = 513;
        *(int*)((nint)entry + 56 + 28) = 0;
        *(int*)((nint)entry + 56 + 24) = 0;
    }

    /// <summary>
    /// Returns the destination advanced by the source's byte length, so consecutive calls can
    /// append blocks one after another.
    /// </summary>
    internal static unsafe uint* CopyMemoryBlock(uint* sourceBegin, uint* sourceEnd, uint* destination, MemoryBlockArgs* args)
    {
        var byteCount = (uint)((int)sourceEnd - (nint)sourceBegin);
        ReallocBuffer(destination, sourceBegin, byteCount);
        return (uint*)((int)byteCount + (nint)destination);
    }

    /// <summary>
    /// Assigns every field of source to target. The two character buffers are skipped when they
    /// share an address, which makes copying an entry onto itself harmless.
    /// </summary>
    internal static unsafe ItemEntry* CopyItemEntry(ItemEntry* target, ItemEntry* source)
    {
        *(int*)target = *(int*)source;
        StringBuffer* targetFirst = null;
        var sourceFirst = (StringBuffer*)((nint)source + 4);
        targetFirst = (StringBuffer*)((nint)target + 4);
        if (targetFirst != sourceFirst)
            a(targetFirst, sourceFirst, 0, uint.MaxValue);
        var sourceSecond = (StringBuffer*)((nint)source + 28);
        var targetSecond = (StringBuffer*)((nint)target + 28);
        if (targetSecond != sourceSecond)
            a(targetSecond, sourceSecond, 0, uint.MaxValue);
        CopyRecordState((RecordState*)((nint)target + 56), (RecordState*)((nint)source + 56));
        *(long*)((nint)target + 104) = *(long*)((nint)source + 104);
        *(int*)((nint)target + 112) = *(int*)((nint)source + 112);
        return target;
    }

    /// <summary>
    /// Copies the fixed record fields and then delegates the optional field at 32, whose presence
    /// byte decides how it is copied.
    /// </summary>
    internal static unsafe RecordState* CopyRecordState(RecordState* target, RecordState* source)
    {
        *(long*)target = *(long*)source;
        *(long*)((nint)target + 8) = *(long*)((nint)source + 8);
        *(ushort*)((nint)target + 16) = *(ushort*)((nint)source + 16);
        *(int*)((nint)target + 20) = *(int*)((nint)source + 20);
        *(int*)((nint)target + 24) = *(int*)((nint)source + 24);
        *(int*)((nint)target + 28) = *(int*)((nint)source + 28);
        CopyOptionalField((OptionalField*)((nint)target + 32), (OptionalField*)((nint)source + 32));
        return target;
    }

    /// <summary>
    /// Handles the four presence cases: both present, assign the payload; only the target present,
    /// pass it to a; only the source present, pass both; neither present, do nothing.
    /// </summary>
    internal static unsafe void CopyOptionalField(OptionalField* target, OptionalField* source)
    {
        if (*(byte*)target != 0)
        {
            if (*(byte*)source != 0)
                a((ArType*)((nint)target + 4), (ArType*)((nint)source + 4));
            else
                a(target);
        }
        else if (*(byte*)source != 0)
            a(target, (ArType*)((nint)source + 4));
    }

    internal static unsafe void FinalizeObjectHolder(ObjectHolder* holder)
    {
        // The holder 24 bytes in goes through a and then ResetA6, in that order.
        var inner = (ObjectHolder*)((nint)holder + 24);
        a(inner);
        ResetA6((A6Type*)inner);
    }

    internal static unsafe void FreeIfNotNull(NullableHandle* handle)
    {
        // The pointer is stored in the second 4-byte field; a zero value skips FreeRaw, so an
        // empty handle can be passed safely.
        var pointer = (uint)(*(int*)((nint)handle + 4));
        if (pointer != 0)
            FreeRaw((void*)pointer);
    }

    /// <summary>
    /// Rebuilds the buffer as the optional one-character prefix plus text, padded with fill up to
    /// width. Centering splits the padding, flag 64 pads on the right, and otherwise padding goes
    /// on the left. Width 10, length 5 and a prefix give padding 4: centered 2 and 2, flag 64 pads
    /// 0 left and 4 right, otherwise 4 left and 0 right.
    /// </summary>
    internal static unsafe void AppendPaddedText(StringBuffer* buffer, char* text, uint length, long width, char fill,
                                 int flags,
                                 char prefix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                 bool center)
    {
        // The buffer is passed to a with 0 before anything is added, and c reserves space for the
        // final size.
        a(buffer, 0);
        if (0 < width)
        {
            var totalWidth = (uint)width;
            if (totalWidth > length)
            {
                long prefixLength = prefix == 0 ? 0 : 1;
                var padding = width - length - prefixLength;
                long leading = 0;
                long trailing = 0;
                c(buffer, totalWidth);
                if (center)
                {
                    // With odd padding the extra fill goes in front: padding 5 gives trailing 2
                    // and leading 3.
                    trailing = padding / 2;
                    leading = padding - trailing;
                }
                else if (0 != (flags & 64))
                {
                    trailing = padding;
                }
                else
                {
                    leading = padding;
                }
                if (0 != leading) AppendChars(buffer, (uint)leading, fill);
                if (prefix != 0) AppendChars(buffer, 1u, prefix);
                if (0 != length) b(buffer, text, length);
                if (0 != trailing) AppendChars(buffer, (uint)trailing, fill);
                return;
            }
        }
        // Width 0 or less, or text already at least width long, gets no padding at all; only the
        // prefix and the text are written.
        int prefixCount = (prefix == 0 ? 0 : 1);
        c(buffer, (uint)prefixCount + length);
        if (prefix != 0) AppendChars(buffer, 1u, prefix);
        if (0 != length) b(buffer, text, length);
    }

    /// <summary>
    /// Same fixed-field copy as CopyRecordState, but the target's presence byte is cleared
    /// unconditionally and the payload is copied through uh only when the source has text.
    /// </summary>
    internal static unsafe RecordState* CopyRecordWithText(RecordState* target, RecordState* source)
    {
        *(long*)target = *(long*)source;
        *(long*)((nint)target + 8) = *(long*)((nint)source + 8);
        *(ushort*)((nint)target + 16) = *(ushort*)((nint)source + 16);
        *(int*)((nint)target + 20) = *(int*)((nint)source + 20);
        *(int*)((nint)target + 24) = *(int*)((nint)source + 24);
        *(int*)((nint)target + 28) = *(int*)((nint)source + 28);
        TextField* targetText = null;
        var sourceText = (TextField*)((nint)source + 32);
        targetText = (TextField*)((nint)target + 32);
        *(byte*)targetText = 0;
        var hasText = *(byte*)sourceText;
        if (0 != hasText)
            uh((OptionalField*)targetText, (ArType*)((nint)sourceText + 4));
        return target;
    }

    internal static unsafe void AssignPairFields(PairHolder* holder, SlotValue* value)
    {
    }

    internal static unsafe SlotValue** GetSlotPointer(ObjectHolder.a* holder, SlotValue** slot)
    {
        return slot;
    }

    internal static unsafe void ReleaseNothing(ReleasableHandle* handle)
    {
    }

    /// <summary>
    /// Writes count copies of value starting at position; count 0 writes nothing. Position and
    /// count are not checked against the buffer length, so callers must have reserved the room, as
    /// AppendChars does before calling it.
    /// </summary>
    internal static unsafe void FillCharsAt(StringBuffer* buffer, uint position, uint count, char value)
    {
        uint isHeapAllocated = 0;
        if (8 > (uint)(*(int*)((nint)buffer + 20)))
            isHeapAllocated = 0;
        else
            isHeapAllocated = 1;
        char* data = null;
        if (0 != isHeapAllocated)
            data = *(char**)buffer;
        else
            data = (char*)buffer;
        if (count == 1)
        {
            data[position] = value;
        }
        else
        {
            var remaining = count;
            var current = data + position;
            if (0 < count)
                do
                {
                    *current = value;
                    current++;
                    remaining--;
                } while (remaining > 0);
        }
    }

    /// <summary>
    /// Appends count copies of value after the current length, calling b first when the capacity at
    /// offset 20 is smaller than the new length. For example, length 3 plus 2 characters gives new
    /// length 5.
    /// </summary>
    internal static unsafe StringBuffer* AppendChars(StringBuffer* buffer, uint count, char value)
    {
        var length = (uint)(*(int*)((nint)buffer + 16));
        // When length + count would reach uint.MaxValue, ca is called before any change.
        if (uint.MaxValue - length <= count) ca();
        var newLength = length + count;
        if (0 != count)
        {
            if (newLength == 0)
                a(buffer, 0);
            else
            {
                if ((uint)(*(int*)((nint)buffer + 20)) < newLength)
                    b(buffer, newLength);
                FillCharsAt(buffer, (uint)(*(int*)((nint)buffer + 16)), count, value);
                a(buffer, newLength);
            }
        }
        return buffer;
    }

    /// <summary>
    /// If count is at most the current length, it is passed to a directly. Otherwise the difference
    /// is appended: length 3 with count 5 adds 2 fill characters.
    /// </summary>
    internal static unsafe void EnsureCapacityAndFill(StringBuffer* buffer, uint count, char value)
    {
        var length = (uint)(*(int*)((nint)buffer + 16));
        if (count <= length)
            a(buffer, count);
        else
            AppendChars(buffer, count - length, value);
    }

    /// <summary>
    /// A null pointer becomes an empty string through the string(char*) constructor, so callers may
    /// leave caption or detail out.
    /// </summary>
    internal static unsafe void UpdateProgressText(char* caption, char* text, char* detail)
    {
        var captionText = new string(caption);
        var messageText = new string(text);
        var detailText = new string(detail);
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Progress.IProgressController>()
            .UpdateText(captionText, messageText, detailText);
    }

    internal static unsafe void ReportStringProgress(StringBuffer* buffer)
    {
        uint isHeapAllocated = 0;
        if (8 > (uint)(*(int*)((nint)buffer + 20)))
            isHeapAllocated = 0;
        else
            isHeapAllocated = 1;
        char* data = null;
        if (0 != isHeapAllocated)
            data = *(char**)buffer;
        else
            data = (char*)buffer;
        // The characters are read up to their null terminator, not up to the stored length, and
        // are shown as the message with empty caption and detail.
        UpdateProgressText(null, data, null);
    }

    internal static unsafe void ReportProgressMessage(char* message)
    {
        UpdateProgressText(null, message, null);
    }

    internal static void EnableProgressCancellation()
    {
        Welsator.Infrastructure.ContainerLocator.Resolve<Welsator.Infrastructure.Progress.IProgressController>()
            .EnableCancellation();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProgressCancelling()
    {
        // The controller is resolved on every call, so cancellation reflects whichever controller
        // is registered at that moment.
        return Welsator.Infrastructure.ContainerLocator
            .Resolve<Welsator.Infrastructure.Progress.IProgressController
            >().Cancelling;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UpdateTimeProgress2(char* text)
    {
        var message = new string(text);
        // Returns the controller's boolean answer for the time-based progress text unchanged.
        return Welsator.Infrastructure.ContainerLocator
            .Resolve<Welsator.Infrastructure.Progress.IProgressController
            >().UpdateTimeProgress(
                message);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool UpdateProgress(int current, int total)
    {
        // Passes the current and total counts through and returns the controller's answer
        // unchanged.
        return Welsator.Infrastructure.ContainerLocator
            .Resolve<Welsator.Infrastructure.Progress.IProgressController
            >().Update(
                current, total);
    }
}
