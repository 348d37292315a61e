/*
 * An Enterprise Library custom trace listener that sends text to native code. Write and TraceData
 * both funnel into WriteLine. WriteLine does nothing unless Module1.GetIntStatus(164) is non-zero.
 * Otherwise it converts the message to a BSTR, passes that BSTR's character pointer to
 * Module1.ResetWide, and frees it.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Welsator.Infrastructure.Logging;
using System.Runtime.InteropServices;

namespace Welsator.Logging
{
    [ConfigurationElementType( typeof( CustomTraceListenerData ) )]
    public class PrSpyTraceListener : CustomTraceListener
    {
        public override void Write( string message ) {
            WriteLine( message );
        }

        public override void WriteLine( string message ) {
            if (global::Module1.GetIntStatus( 164 ) != 0) {
                unsafe {
                    System.IntPtr bstrMessage = Marshal.StringToBSTR( message );

                    global::Module1.ResetWide( (char*)bstrMessage.ToPointer() );

                    // The BSTR is freed as soon as the call returns, so the native side must not
                    // keep the pointer.
                    Marshal.FreeBSTR( bstrMessage );
                }
            }
        }

        public override void TraceData( System.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data ) {
            // Only entries whose exact type is PrSpyLogEntry are written, subclasses excluded, and
            // nothing is written when no Formatter is configured.
            if (typeof( PrSpyLogEntry ) == data.GetType() && Formatter != null) {
                LogEntry entry = (LogEntry)data;

                WriteLine( Formatter.Format( entry ) );
            }
        }
    }
}
