/*
 * These tests drive the managed entry points in Module1 and NativeModule against recording
 * doubles. The constructor puts a container holding the Logger and Progress doubles into
 * ContainerLocator and installs the Storage double as the current application. Dispose clears both
 * globals again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.Unity;
using Welsator.Application;
using Welsator.Encryption;
using Welsator.Infrastructure;
using Welsator.Infrastructure.Logging;
using Welsator.Infrastructure.Models.Storage;
using Welsator.Infrastructure.Progress;
using Xunit;

namespace Protection.Tests
{
    /// <summary>
    /// 060: what the native engine calls on the managed side, with the shell's services in the container.
    /// </summary>
    public class EngineBridgeTests : IDisposable
    {
        private readonly Storage _storage = new Storage();

        public EngineBridgeTests()
        {
            var container = new UnityContainer();
            container.RegisterType<ILogger, Logger>();
            container.RegisterType<IProgressController, Progress>();
            ContainerLocator.Container = container;
            ApplicationManager.Instance.Application = _storage;
            // The lists are static and shared by every instance the container builds, so without
            // this clear they would keep entries from earlier tests.
            Logger.Entries.Clear();
            Progress.Calls.Clear();
        }

        public void Dispose()
        {
            ContainerLocator.Container = null;
            ApplicationManager.Instance.Application = null;
        }

        [Fact]
        public void EncryptionModuleRegistersItsServices()
        {
            var container = new UnityContainer();

            // A fresh container checks the module's own registrations, apart from the container in
            // ContainerLocator.
            new EncryptionModule(container).Initialize();

            Assert.IsType<DataProtectionInterop>(container.Resolve<IDataProtection>());
            Assert.IsType<EncryptionServiceInterop>(container.Resolve<IEncryptionServiceInterop>());
        }

        [Fact]
        public unsafe void StorageBridgeReachesTheStorageSubsystem()
        {
            _storage.Result = IOResult.Successful;
            // The bridge turns IOResult into a bool: Successful gives true and Failed gives false.
            Assert.True(Module1.ReadMatricesFromStorage(null, 12));
            _storage.Result = IOResult.Failed;
            Assert.False(Module1.ReadMatricesFromStorage(null, 12));
            Assert.True(Module1.WriteMatrixToStorage(null, 12, 3, true));
            Assert.True(NativeModule.CanServiceIORequest(12));

            // Calls are recorded in order. CanServiceIORequest reaches the storage through
            // IsDatasetNameValid.
            Assert.Equal(new[] { "ReadMatrices 12", "ReadMatrices 12", "WriteMatrix 12 3 True", "IsDatasetNameValid 12" }, _storage.Calls);
            Assert.Contains("Storage: [Welsator.Common.Native.dll] Welsator::Common::Native::ManagedSubsystemHelper::ReadMatricesFromStorage, format=12", Logger.Entries);
        }

        [Fact]
        public unsafe void StorageFailuresAreLoggedAndOnlyMappingFailuresRethrown()
        {
            // With Fail set, every storage call throws "storage offline" before it is recorded.
            _storage.Fail = true;

            Assert.False(Module1.ReadMatricesFromStorage(null, 5));
            Assert.False(Module1.WriteDataToStorage(null, 5, false));
            Module1.SaveDatasetInformation(5);
            Assert.Throws<InvalidOperationException>(() => Module1.AddDuplicateFormatMapping(5, 6));

            // Read, write and save each log through the overload that adds a message, giving
            // "Storage exception: Format #5 storage offline" three times. Only the mapping call
            // logs the bare exception text and lets the exception through.
            Assert.Equal(3, Logger.Entries.FindAll(e => e == "Storage exception: Format #5 storage offline").Count);
            Assert.Contains("Storage exception: storage offline", Logger.Entries);
        }

        [Fact]
        public void SettingsBridgeRecordsChangedValues()
        {
            // Random.Next(1000) gives 0 to 999, so the id falls between 900 and 1899, away from
            // ids other tests may have put into the singleton settings table.
            int setting = 900 + new Random().Next(1000);

            // The first notice of value 4 reports a change, and the repeat with the same value
            // does not.
            Assert.True(Module1.NotifySettingChanged(setting, 4, true));
            Assert.False(Module1.NotifySettingChanged(setting, 4, true));

            int value;
            Assert.True(ApplicationSettingsTable.Instance.TryGetValue(setting, out value));
            Assert.Equal(4, value);
        }

        [Fact]
        public unsafe void ProgressBridgeReachesTheProgressController()
        {
            // fixed pins the string so its characters can be passed as a char pointer for the
            // length of the block.
            fixed (char* text = "Sequencing")
            {
                Module1.ReportProgressMessage(text);
                Module1.UpdateTimeProgress2(text);
            }
            Module1.EnableProgressCancellation();

            Assert.True(Module1.UpdateProgress(3, 10));
            Assert.True(Module1.IsProgressCancelling());
            // "text||Sequencing|" shows the text arrives as message1 with an empty or null title
            // and message2. IsProgressCancelling is true because the double reports Cancelling
            // once "cancellable" is recorded.
            Assert.Equal(new[] { "text||Sequencing|", "time Sequencing", "cancellable", "3/10" }, Progress.Calls);
        }

        [Fact]
        public unsafe void ParseDateToOaDateReadsDayMonthYear()
        {
            // 20-Mar-2019 is OA day 43544: 43466 for 1 Jan 2019 plus 31, 28 and 19 days. A
            // trailing extra field gives the truncated OA date of DateTime.MaxValue, and a
            // year-first string throws FormatException.
            Assert.Equal(43544, Parse("20-Mar-2019"));
            Assert.Equal((int)DateTime.MaxValue.ToOADate(), Parse("1-Jan-2020-0"));
            Assert.Throws<FormatException>(() => Parse("2019-03-20"));
        }

        [Fact]
        public unsafe void CultureHelpersGiveNoParentForANeutralCultureAndNameCategoryBits()
        {
            fixed (char* english = "en")
            {
                // A neutral culture such as "en" has no parent name, so null comes back.
                Assert.True(NativeModule.GetParentCultureName(english) == null);
            }
            Assert.Equal("Tracking", NativeModule.GetCategoryName(6));
            Assert.Equal("General", NativeModule.GetCategoryName(1));
            // A bit with no name of its own, such as 1u << 30, falls back to Other.
            Assert.Equal("Other", NativeModule.GetCategoryName(1u << 30));
        }

        private static unsafe int Parse(string text)
        {
            // The text becomes ASCII bytes with a terminating zero, pinned and passed as an sbyte
            // pointer.
            fixed (byte* bytes = Encoding.ASCII.GetBytes(text + "\0"))
            {
                return Module1.ParseDateToOaDate((sbyte*)bytes);
            }
        }

        /// <summary>
        /// Entries join category and message with ": ", and exceptions add " exception: ". The list
        /// is static so the test sees entries from instances the container creates.
        /// </summary>
        public class Logger : ILogger
        {
            public static readonly List<string> Entries = new List<string>();
            public void CreateEntry(string category, string message) { Entries.Add(category + ": " + message); }
            public void CreateTraceEntry(string category, string message) { Entries.Add(category + ": " + message); }
            public void CreateExceptionEntry(string category, Exception exception) { Entries.Add(category + " exception: " + exception.Message); }
            public void CreateExceptionEntry(string category, Exception exception, string message, int priority) { Entries.Add(category + " exception: " + message + " " + exception.Message); }
        }

        public class Progress : IProgressController
        {
            public static readonly List<string> Calls = new List<string>();
            /// <summary>
            /// Cancelling stays true once EnableCancellation has run, since it only looks for that
            /// entry.
            /// </summary>
            public bool Cancelling { get { return Calls.Contains("cancellable"); } }
            public void Show(string title, string message1, string message2, IntPtr parentWindow) { }
            public void UpdateText(string title, string message1, string message2) { Calls.Add("text|" + title + "|" + message1 + "|" + message2); }
            public bool UpdateTimeProgress(string timeText) { Calls.Add("time " + timeText); return true; }
            public bool Update(int currentProgress, int totalProgress) { Calls.Add(currentProgress + "/" + totalProgress); return true; }
            public void EnableCancellation() { Calls.Add("cancellable"); }
            public void Close() { }
        }

        /// <summary>
        /// The same object serves as the application and its storage subsystem. Result sets what
        /// ReadMatricesFromStorage returns.
        /// </summary>
        private class Storage : IApplication, IStorageSubsystem
        {
            public readonly List<string> Calls = new List<string>();
            public IOResult Result;
            public bool Fail;
            public IStorageSubsystem StorageSubsystem { get { return this; } }
            public void DisplayAboutDialog(IntPtr owner) { }
            public bool IsDatasetNameValid(int format) { Record("IsDatasetNameValid " + format); return true; }
            public int ReadRecordFromStorage(IWin32Window owner, int format, bool supportAddFieldsFeature) { Record("ReadRecord " + format); return 1; }
            public IOResult ReadMatricesFromStorage(IWin32Window owner, int format) { Record("ReadMatrices " + format); return Result; }
            public void SaveDatasetInformation(int format) { Record("SaveDatasetInformation " + format); }
            public void WriteTableToStorage(IWin32Window owner, int format, bool prompt) { Record("WriteTable " + format); }
            public void WriteMatrixToStorage(IWin32Window owner, int format, int matrix, bool prompt) { Record("WriteMatrix " + format + " " + matrix + " " + prompt); }
            public void AddDuplicateFormatMapping(int format, int duplicateFormat) { Record("AddMapping " + format + " " + duplicateFormat); }
            public void RemoveDuplicateFormatMapping(int duplicateFormat) { Record("RemoveMapping " + duplicateFormat); }

            private void Record(string call)
            {
                // Throwing before the add keeps failed calls out of Calls.
                if (Fail)
                {
                    throw new InvalidOperationException("storage offline");
                }
                Calls.Add(call);
            }
        }
    }
}
