/*
 * Adapts a bare native window handle to IWin32Window so it can own WinForms dialogs, and shows an
 * exception's full text in an error message box.
 */
using System;
using System.Windows.Forms;

namespace Welsator.WinForms
{
    /// <summary>
    /// A native window handle as an owner for WinForms dialogs.
    /// </summary>
    public class WindowHandleWrapper : IWin32Window
    {
        private readonly IntPtr _Handle;

        public WindowHandleWrapper(IntPtr handle)
        {
            _Handle = handle;
        }

        public IntPtr Handle
        {
            get { return _Handle; }
        }
    }
}

namespace Welsator.WinForms.Controls.ExceptionDialog
{
    public class ExceptionMessageBox
    {
        private readonly Exception _Exception;

        public ExceptionMessageBox(Exception exception)
        {
            _Exception = exception;
        }

        public DialogResult Show()
        {
            // The body is ToString, so the message, stack trace and any inner exceptions; the
            // caption is the short type name, such as NullReferenceException.
            return MessageBox.Show(_Exception.ToString(), _Exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
