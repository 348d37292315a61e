/*
 * Command-line harness that exercises three parts of the product separately. Main chooses a path
 * from the first argument. licence runs a ProtectionManager through initialise, search, reporting
 * and teardown. log sends one entry through the debug trace listener and reports whether the temp
 * log file exists. engine sets up a Unity container and the application singleton with console
 * implementations, then calls the managed entry points the native engine uses and prints each
 * result. Diagnostics from the console logger go to standard error and results go to standard
 * output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.Unity;
using Welsator.Application;
using Welsator.Infrastructure;
using Welsator.Infrastructure.Logging;
using Welsator.Infrastructure.Models.Storage;
using Welsator.Infrastructure.Progress;
using Welsator.Logging;
using Welsator.Protection;

namespace Welsator.Example
{
    /// <summary>
    /// Usage:
    ///   licence PRODUCT FILETYPE [LICENCE]   search for a licence (product 61563..65535, file type 1..4)
    ///   log MESSAGE                          trace one entry through the debug trace listener
    ///   engine FORMAT                        what the native engine calls: encryption module, storage,
    ///                                        settings and progress bridges, date and culture helpers
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no arguments the empty string selects the usage branch. A known command with
            // too few arguments throws IndexOutOfRangeException, and a non-numeric number makes
            // int.Parse throw FormatException. The exit code is 2 for usage, 1 for a failed
            // licence search and 0 otherwise.
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "licence":
                    // A missing fourth argument becomes an empty licence string.
                    return Licence(int.Parse(args[1]), int.Parse(args[2]), args.Length > 3 ? args[3] : string.Empty);
                case "log":
                    return Log(args[1]);
                case "engine":
                    return Engine(int.Parse(args[1]));
                default:
                    Console.Error.WriteLine("usage: Welsator.Example.exe licence PRODUCT FILETYPE [LICENCE] | log MESSAGE | engine FORMAT");
                    return 2;
            }
        }

        private static int Licence(int product, int fileType, string licence)
        {
            var manager = new ProtectionManager(new ConsoleLogger());
            // Licensing is initialised before the search and torn down only after every result has
            // been read: the error texts, flags, location and checkout log.
            int init = manager.InitialiseLicensing();
            Console.WriteLine("InitialiseLicensing: {0}", init);
            int result = manager.FindLicense(product, fileType, licence, true);
            Console.WriteLine("FindLicense: {0} ({1})", result, manager.GetErrorMessage(result));
            Console.WriteLine("Last error: {0} ({1})", manager.GetLastErrorCode(), manager.GetLastErrorMessage());
            // Flags print as hexadecimal, so a value of 26 shows as 0x1A.
            Console.WriteLine("Compatible licence flags: 0x{0:X}", manager.GetCompatibleLicenseFlags());
            Console.WriteLine("Licence location: {0}", manager.GetLicenseLocation());
            Console.WriteLine("Checkout log:");
            Console.Write(manager.GetCheckoutLog());
            manager.TeardownLicensing();
            return result == 0 ? 0 : 1;
        }

        private static int Log(string message)
        {
            var listener = new WelsatorDebugTraceListener();
            var entry = new LogEntry { Message = message };
            entry.Categories.Add("General");
            listener.TraceData(new TraceEventCache(), "Example", TraceEventType.Information, 0, entry);
            listener.Flush();
            // This only checks whether the file is present, so a file left by an earlier run also
            // shows as written.
            string path = Path.Combine(Path.GetTempPath(), "welsator.log");
            Console.WriteLine("Debug logging enabled: {0}", LoggingAppSettings.GetIsDebugLoggingEnabled());
            Console.WriteLine("{0}: {1}", path, File.Exists(path) ? "written" : "not written");
            return 0;
        }

        private static unsafe int Engine(int format)
        {
            // The container and the application singleton are set before any call below, because
            // ContainerLocator.Resolve dereferences Container and throws while it is still null.
            var container = new UnityContainer();
            container.RegisterType<ILogger, ConsoleLogger>();
            container.RegisterType<IProgressController, ConsoleProgress>();
            ContainerLocator.Container = container;
            ApplicationManager.Instance.Application = new ConsoleApplication();

            // Initialize registers the two encryption services, so the Resolve calls that follow
            // print concrete type names such as Welsator.Encryption.DataProtectionInterop.
            new Welsator.Encryption.EncryptionModule(container).Initialize();
            Console.WriteLine("IDataProtection -> {0}", container.Resolve<IDataProtection>().GetType().FullName);
            Console.WriteLine("IEncryptionServiceInterop -> {0}", container.Resolve<IEncryptionServiceInterop>().GetType().FullName);

            Console.WriteLine("CanServiceIORequest: {0}", NativeModule.CanServiceIORequest(format));
            // A null owner window is passed, so these calls supply no parent for a dialog.
            Console.WriteLine("ReadMatricesFromStorage: {0}", Module1.ReadMatricesFromStorage(null, format));
            Console.WriteLine("WriteDataToStorage: {0}", Module1.WriteDataToStorage(null, format, false));
            Module1.SaveDatasetInformation(format);
            Console.WriteLine("NotifySettingChanged(7, 1): {0}", Module1.NotifySettingChanged(7, 1, false));
            // fixed pins the string, which keeps the char* valid for the call; the pointer must
            // not be kept after the block ends.
            fixed (char* text = "Scheduling")
            {
                Module1.ReportProgressMessage(text);
            }
            Console.WriteLine("UpdateProgress(3, 10): {0}", Module1.UpdateProgress(3, 10));

            // GetBytes adds no terminator, so the literal ends in \0 to give the buffer a final
            // zero byte, as a C-style string has. The byte pointer is cast to sbyte* to match the
            // signature.
            fixed (byte* date = System.Text.Encoding.ASCII.GetBytes("20-Mar-2019\0"))
            {
                Console.WriteLine("ParseDateToOaDate(20-Mar-2019): {0}", Module1.ParseDateToOaDate((sbyte*)date));
            }
            Console.WriteLine("GetCategoryName(16): {0}", NativeModule.GetCategoryName(16));
            Console.WriteLine("GetCurrentUILanguageId: {0}", NativeModule.GetCurrentUILanguageId());
            return 0;
        }

        /// <summary>
        /// Writes every entry to standard error, leaving standard output for results; exception
        /// entries show only the exception's Message.
        /// </summary>
        public class ConsoleLogger : ILogger
        {
            public void CreateEntry(string category, string message) { Console.Error.WriteLine("[{0}] {1}", category, message); }
            public void CreateTraceEntry(string category, string message) { Console.Error.WriteLine("[{0}] {1}", category, message); }
            public void CreateExceptionEntry(string category, Exception exception) { Console.Error.WriteLine("[{0}] {1}", category, exception.Message); }
            public void CreateExceptionEntry(string category, Exception exception, string message, int priority) { Console.Error.WriteLine("[{0}] {1}: {2}", category, message, exception.Message); }
        }

        /// <summary>
        /// Never reports cancelling and accepts every update by returning true; Show,
        /// EnableCancellation and Close do nothing.
        /// </summary>
        public class ConsoleProgress : IProgressController
        {
            public bool Cancelling { get { return false; } }
            public void Show(string title, string message1, string message2, IntPtr parentWindow) { }
            public void UpdateText(string title, string message1, string message2) { Console.WriteLine("progress: {0}", message1); }
            public bool UpdateTimeProgress(string timeText) { Console.WriteLine("progress: {0}", timeText); return true; }
            public bool Update(int currentProgress, int totalProgress) { Console.WriteLine("progress: {0}/{1}", currentProgress, totalProgress); return true; }
            public void EnableCancellation() { }
            public void Close() { }
        }

        /// <summary>
        /// One object acts as both the application and its storage subsystem, since
        /// StorageSubsystem returns the object itself. Reads report success (ReadRecordFromStorage
        /// returns 1), and the format-mapping calls do nothing.
        /// </summary>
        public class ConsoleApplication : IApplication, IStorageSubsystem
        {
            public IStorageSubsystem StorageSubsystem { get { return this; } }
            public void DisplayAboutDialog(IntPtr owner) { }
            public bool IsDatasetNameValid(int format) { Console.WriteLine("storage: IsDatasetNameValid({0})", format); return true; }
            public int ReadRecordFromStorage(IWin32Window owner, int format, bool supportAddFieldsFeature) { Console.WriteLine("storage: ReadRecordFromStorage({0})", format); return 1; }
            public IOResult ReadMatricesFromStorage(IWin32Window owner, int format) { Console.WriteLine("storage: ReadMatricesFromStorage({0})", format); return IOResult.Successful; }
            public void SaveDatasetInformation(int format) { Console.WriteLine("storage: SaveDatasetInformation({0})", format); }
            public void WriteTableToStorage(IWin32Window owner, int format, bool prompt) { Console.WriteLine("storage: WriteTableToStorage({0})", format); }
            public void WriteMatrixToStorage(IWin32Window owner, int format, int matrix, bool prompt) { Console.WriteLine("storage: WriteMatrixToStorage({0}, {1})", format, matrix); }
            public void AddDuplicateFormatMapping(int format, int duplicateFormat) { }
            public void RemoveDuplicateFormatMapping(int duplicateFormat) { }
        }
    }
}
