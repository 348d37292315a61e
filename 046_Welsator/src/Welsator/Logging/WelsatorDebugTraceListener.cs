/*
 * A debug trace listener that forwards entries to a rolling flat-file listener, gated by the
 * logging app settings. The inner listener is created lazily on the first entry that passes the
 * checks, so until then WriteLine, Close and Flush return without doing anything.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using System.Diagnostics;
using Welsator.Infrastructure.Logging;

namespace Welsator.Logging
{
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class WelsatorDebugTraceListener : CustomTraceListener
    {
        /// <summary>
        /// Null until the first TraceData call that passes both settings checks; every forwarding
        /// member tests it first.
        /// </summary>
        RollingFlatFileTraceListener _DefaultListener;

        public override void Write(string message)
        {
            WriteLine(message);
        }

        public override void WriteLine(string message)
        {
            if (_DefaultListener == null)
            {
                return;
            }

            _DefaultListener.WriteLine(message);
        }
                
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            if (LoggingAppSettings.GetIsDebugLoggingEnabled())
            {
                // Non-spy entries pass whenever debug logging is on, while PrSpyLogEntry data also
                // needs spy logging enabled. Both settings are read on every call.
                if (typeof(PrSpyLogEntry) != data.GetType() || LoggingAppSettings.GetIsSpyLoggingEnabled())
                {
                    if (_DefaultListener == null)
                    {
                        // Writes to welsator.log under the temp folder, rolling at midnight and
                        // overwriting a file that already carries the rolled name.
                        _DefaultListener = new RollingFlatFileTraceListener(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "welsator.log"), string.Empty, string.Empty, Formatter, 0, "yyyy-MM-dd", RollFileExistsBehavior.Overwrite, RollInterval.Midnight);
                    }
                    // The inner listener formats with the Formatter that was set when the inner
                    // listener was created.
                    _DefaultListener.TraceData(eventCache, source, eventType, id, data);
                }
            }
        }

        public override void Close()
        {
            if (_DefaultListener == null)
            {
                return;
            }
            _DefaultListener.Close();
        }

        public override void Flush()
        {
            if (_DefaultListener == null)
            {
                return;
            }
            _DefaultListener.Flush();
        }
    }    
}
