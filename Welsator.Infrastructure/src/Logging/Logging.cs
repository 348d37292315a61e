using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Welsator.Infrastructure.Logging
{
    public interface ILogger
    {
        void CreateEntry(string category, string message);

        void CreateTraceEntry(string category, string message);

        void CreateExceptionEntry(string category, Exception exception);

        void CreateExceptionEntry(string category, Exception exception, string message, int priority);
    }

    /// <summary>
    /// An entry meant for the spy listener only.
    /// </summary>
    public class PrSpyLogEntry : LogEntry
    {
    }

    /// <summary>
    /// Logging switches from appSettings: "DebugLoggingEnabled" and "SpyLoggingEnabled" ("true" turns
    /// them on; missing means off).
    /// </summary>
    public static class LoggingAppSettings
    {
        public static bool GetIsDebugLoggingEnabled()
        {
            return GetSetting("DebugLoggingEnabled");
        }

        public static bool GetIsSpyLoggingEnabled()
        {
            return GetSetting("SpyLoggingEnabled");
        }

        private static bool GetSetting(string key)
        {
            bool enabled;
            return bool.TryParse(ConfigurationManager.AppSettings[key], out enabled) && enabled;
        }
    }
}
