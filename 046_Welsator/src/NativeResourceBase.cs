/*
 * Ties a native object to this instance's lifetime: the constructor creates it, and Dispose2
 * destroys it on either path, writing a trace line when called with disposing false. TRACE is
 * defined so that Trace call stays compiled in.
 */
#define TRACE

using System;
using System.Diagnostics;

internal abstract partial class NativeResourceBase : IDisposable
{
    protected unsafe NativeHandle* primaryHandle;
    protected unsafe NativeHandle* secondaryHandle;

    protected NativeResourceBase()
    {
        CreateNativeObject();
    }

    private void ReleaseOnDispose()
    {
        DestroyNativeObject();
    }

    private void ReleaseOnFinalize()
    {
        DestroyNativeObject();
        Trace.WriteLine("Finalizer should not have got called");
    }

    protected virtual void Dispose2(bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose2(true);
        GC.SuppressFinalize(this);
    }
}
