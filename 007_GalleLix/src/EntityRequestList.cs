/*
 * Holds a company name and an array of request entries, optionally pre-filled with fresh entries,
 * and clears that array when disposed.
 */
using System;

public class EntityRequestList : IDisposable
{
	private string _companyName;

	private EntityRequestEntry[] _oEntityList;

	private bool _bDisposed;

	public EntityRequestList()
	{
	}
	//Overloaded constructor
	public EntityRequestList(int length)
	{
		// With zero or negative length the array stays null rather than empty.
		if (length > 0)
		{
			_oEntityList = new EntityRequestEntry[length];
			for (int i = 0; i <= (_oEntityList.Length - 1); i++)
			{
				_oEntityList[i] = new EntityRequestEntry();
			}
		}
	}

	public string Company
	{
		get
		{
			return _companyName;
		}
		set
		{
			_companyName = value;
		}
	}

	public EntityRequestEntry[] EntityRequestEntry
	{
		get
		{
			return _oEntityList;
		}
		set
		{
			_oEntityList = value;
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	private void Dispose(bool disposing)
	{
		// Check to see if Dispose has already been called.
		if (!this._bDisposed)
		{
			// Clear nulls each slot but keeps the array and its length; the disposed flag makes
			// repeat calls do nothing.
			if (disposing && this.EntityRequestEntry != null)
			{
				// Dispose managed resources.
				Array.Clear(this.EntityRequestEntry, 0, this.EntityRequestEntry.Length);
			}
		}
		this._bDisposed = true;
	}
} // end class
