/*
 * A custom trace listener that creates a rolling flat-file listener on first use and delegates to
 * it. TraceData is the only place the inner listener is created. Until an entry passes its checks,
 * Write, WriteLine, Close and Flush do nothing.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Welsator.Infrastructure.Logging;

namespace Welsator.Logging
{
    [ConfigurationElementType( typeof( CustomTraceListenerData ) )]
    public class WelsatorDebugTraceListener : CustomTraceListener {
        private RollingFlatFileTraceListener mListener;

        public override void Write( string message ) {
            WriteLine( message );
        }

        public override void WriteLine( string message ) {
            mListener?.WriteLine( message );
        }

        public override void TraceData( System.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data ) {
            // Every entry is dropped while Module1.IsLastCallOk returns false.
            if (!Module1.IsLastCallOk()) {
                return;
            }

            // PrSpyLogEntry items are also held back until Module1.IsOperationComplete returns
            // true.
            if (typeof( PrSpyLogEntry ) == data.GetType() && !Module1.IsOperationComplete()) {
                return;
            }

            if (mListener == null) {
                // The log goes to welsator.log under %temp% with no header or footer. It uses a 0
                // size threshold and overwrites an existing file, rolls at midnight with
                // yyyy-MM-dd stamps, and keeps at most 10 archived files.
                mListener = new RollingFlatFileTraceListener( "%temp%\\welsator.log", string.Empty, string.Empty, Formatter, 0, "yyyy-MM-dd", RollFileExistsBehavior.Overwrite, RollInterval.Midnight, 10 );
            }

            mListener.TraceData( eventCache, source, eventType, id, data );
        }

        public override void Close() {
            mListener?.Close();
        }

        public override void Flush() {
            mListener?.Flush();
        }
    }
}
