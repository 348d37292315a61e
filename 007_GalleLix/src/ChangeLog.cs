/*
 * Holds an array of ChangeLogEntry objects along with an end flag and a token string, all exposed
 * as settable properties. The sized constructor fills every slot with a new entry, and Dispose
 * clears the array's references on its first call.
 */
using System;

public class ChangeLog : IDisposable
{

    #region Member Fields
    private bool _atEnd = false;
    private String _nextPassToken;
    private ChangeLogEntry[] _changeLogInstances;
    private bool _bDisposed = false;
    #endregion

    #region Construction
    public ChangeLog()
    {
        // Serialization Support
    }

    /// <summary>
    /// A length of zero or less leaves the array null, so ChangeLogInstances returns null rather
    /// than an empty array.
    /// </summary>
    public ChangeLog(int length)
    {
        if (length > 0)
        {
            _changeLogInstances = new ChangeLogEntry[length];
            for (int index = 0; index <= _changeLogInstances.Length - 1; index++)
            {
                _changeLogInstances[index] = new ChangeLogEntry();
            }
        }
    }
    #endregion

    #region Public Methods
    #region IDisposable Members

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        if (!this._bDisposed)
        {
            if (disposing && this.ChangeLogInstances != null)
            {
                // Array.Clear sets every slot to null but keeps the array and its length, so
                // ChangeLogInstances still returns an array after disposal.
                Array.Clear(this.ChangeLogInstances, 0, this.ChangeLogInstances.Length);
            }
        }
        // The flag is set on every call, so later calls skip the clearing step.
        this._bDisposed = true;
    }
    #endregion
    #endregion

    #region Public Properties
    public bool AtEnd
    {
        get { return _atEnd; }
        set { _atEnd = value; }
    }

    public String NextPassToken
    {
        get { return _nextPassToken; }
        set { _nextPassToken = value; }
    }

    public ChangeLogEntry[] ChangeLogInstances
    {
        get { return _changeLogInstances; }

        set { _changeLogInstances = value; }
    }
    #endregion Public Properties

}
