// Stand-in for the ERP host's UI base library (Sage.Common.UI): only the types the parts use.
using System.Windows.Forms;

namespace Sage.Common.UI
{
    /// <summary>The host's themed window base: a plain Form here.</summary>
    public class ThemedForm : Form
    {
    }

    /// <summary>Marks a window that shows progress; the parts call no member through it.</summary>
    public interface IProgressIndicator
    {
    }
}

namespace Sage.Common.UI
{
    /// <summary>Raised by a host form after it has (re)loaded its data; Source is the object now shown.</summary>
    public class DataRefreshEventArgs : System.EventArgs
    {
        public DataRefreshEventArgs(object source)
        {
            Source = source;
        }

        public object Source { get; private set; }
    }

    public delegate void DataRefreshHandler(DataRefreshEventArgs e);

    /// <summary>Raised by a host form when the user abandons the changes to its data.</summary>
    public class DataAbandonEventArgs : System.EventArgs
    {
        public DataAbandonEventArgs(object source)
        {
            Source = source;
        }

        public object Source { get; private set; }
    }

    public delegate void DataAbandonHandler(DataAbandonEventArgs e);

    /// <summary>The arguments a form is opened with (values, and the type they are given as).</summary>
    public class FormArguments
    {
        public FormArguments(object[] arguments, System.Type argumentType)
        {
            Arguments = arguments ?? new object[0];
            ArgumentType = argumentType;
        }

        public object[] Arguments { get; private set; }
        public System.Type ArgumentType { get; private set; }
    }

    /// <summary>Shows the wait cursor until disposed.</summary>
    public class WaitCursor : System.IDisposable
    {
        private readonly Cursor _previous;

        public WaitCursor()
        {
            _previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = _previous;
        }
    }
}
