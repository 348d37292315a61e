// Stand-in for the native engine's diagnostic "spy" channel (COM type library Welsator.Interop.Spy).
// WatchStandard hands one entry to the engine object it is given, which keeps it in its spy log
// (WelsatorObj.HostSpyLog) for the host to read.
using Welsator.Interop.WelsatorObject;

namespace Welsator.Interop.Spy
{
    public class EntryPointClass
    {
        public void WatchStandard(ref WelsatorObj welsatorObject, string module, string text)
        {
            welsatorObject.WriteSpy(module, text);
        }
    }
}
