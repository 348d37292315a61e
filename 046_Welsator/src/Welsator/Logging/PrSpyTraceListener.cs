/*
 * A custom Enterprise Library trace listener that writes only PrSpyLogEntry data, formatted by the
 * configured Formatter; plain Write calls are routed to WriteLine.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using System.Diagnostics;
using Welsator.Infrastructure.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Welsator.Logging
{
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public partial class PrSpyTraceListener : CustomTraceListener
    {
        public override void Write(string message)
        {
            WriteLine(message);
        }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            LogEntry log = null;

            // The check compares the exact runtime type, so any other entry, including a subclass
            // of PrSpyLogEntry, is dropped.
            if (typeof(PrSpyLogEntry) != data.GetType())
            {
                return;
            }

            // With no Formatter configured, even matching entries produce no output.
            if (Formatter != null)
            {
                log = (LogEntry)data;
                WriteLine(Formatter.Format(log));
            }
        }
    }
}
