/*
 * A do-nothing IProgressHandler: Show, UpdateText, EnableCancellation and Close have empty bodies.
 * UpdateTimeProgress, Update and _Deleted always return false, and their bools are marshalled as
 * one byte for native callers.
 */
using System;
using System.Windows.Forms;

using Welsator.Infrastructure.Progress;
using System.Runtime.InteropServices;

class NullProgressHandler : IProgressHandler {
    public virtual void Show( string title, string message1, string message2, IntPtr parentWindow ) { }

    public virtual void UpdateText( string title, string message1, string message2 ) { }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool UpdateTimeProgress( string timeText ) { return false; }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Update( int currentProgress, int totalProgress ) { return false; }

    public virtual void EnableCancellation() { }

    public virtual void Close() { }

    public virtual bool _Deleted { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
};
