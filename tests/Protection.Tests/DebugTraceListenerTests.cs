/*
 * These tests check that the debug trace listener writes its log file in the temp folder only when
 * two appSettings switches allow it. Each case runs the listener in a separate application domain
 * whose configuration file holds the two values. The log is deleted before and after each case, so
 * every case starts with no file.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Welsator.Infrastructure.Logging;
using Welsator.Logging;
using Xunit;

namespace Protection.Tests
{
    /// <summary>
    /// 046's debug trace listener writes welsator.log in the temp folder only while appSettings enable it.
    /// </summary>
    public class DebugTraceListenerTests : IDisposable
    {
        private static readonly string LogFile = Path.Combine(Path.GetTempPath(), "welsator.log");

        public DebugTraceListenerTests()
        {
            File.Delete(LogFile);
        }

        public void Dispose()
        {
            File.Delete(LogFile);
        }

        /// <summary>
        /// The rows give debug switch, spy switch, spy entry and expected write. A plain entry
        /// needs only debug logging, a spy entry needs both switches, and with debug off nothing is
        /// written even if spy is on.
        /// </summary>
        [Theory]
        [InlineData("true", "false", false, true)]
        [InlineData("false", "true", false, false)]
        [InlineData("true", "false", true, false)]
        [InlineData("true", "true", true, true)]
        public void WritesOnlyWhenDebugLoggingAndForSpyEntriesSpyLoggingAreEnabled(string debug, string spy, bool spyEntry, bool written)
        {
            // The listener runs in a domain of its own, whose configuration file holds the two switches.
            string config = Path.Combine(Path.GetTempPath(), "welsator-test-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"DebugLoggingEnabled\" value=\"" + debug
                + "\"/><add key=\"SpyLoggingEnabled\" value=\"" + spy + "\"/></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("listener", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                // DoCallBack takes a parameterless delegate, so the entry kind crosses into the
                // domain through SetData and is read back there with GetData.
                domain.SetData("spyEntry", spyEntry);
                domain.DoCallBack(TraceOneEntry);
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }

            // The file must exist and contain the traced message, so an empty or unrelated log
            // does not count as written.
            Assert.Equal(written, File.Exists(LogFile) && File.ReadAllText(LogFile).Contains("schedule run 42"));
        }

        private static void TraceOneEntry()
        {
            var listener = new WelsatorDebugTraceListener();
            LogEntry entry = (bool)AppDomain.CurrentDomain.GetData("spyEntry") ? new PrSpyLogEntry() : new LogEntry();
            entry.Message = "schedule run 42";
            listener.TraceData(new TraceEventCache(), "Test", TraceEventType.Information, 0, entry);
            listener.Close();
        }
    }
}
