/*
 * Holds a company name and an array of entries, and disposal clears the array's slots once and
 * suppresses finalization.
 */
using System;

public class EntityResponseList  :IDisposable
{
	private string _companyName;
	private EntityResponseEntry[] _oEntityList;
	private bool _bDisposed;
	public EntityResponseList()
	{
	}
	public EntityResponseList( int length )
	{
		// A length of zero or less leaves the array null, so callers must null-check
		// EntityResponseEntry.
		if ( length > 0 )
		{
			_oEntityList = new EntityResponseEntry[ length ];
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
	public EntityResponseEntry[] EntityResponseEntry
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
	/// <summary>
	/// Dispose(); will be called
	/// </summary>
	public void Dispose()
	{
		Dispose( true );
		GC.SuppressFinalize( this );
	}
	/// <summary>
	/// disposing resource
	/// </summary>
	/// <param name="disposing"></param>
	private void Dispose( bool disposing )
	{
		if ( !_bDisposed )
		{
			// Resets each slot to its default value but keeps the array assigned, so the property
			// still returns it at its original length.
			if ( disposing && this.EntityResponseEntry != null )
			{
				Array.Clear( this.EntityResponseEntry, 0, this.EntityResponseEntry.Length );
			}
		}
		_bDisposed = true;    
	}
}
