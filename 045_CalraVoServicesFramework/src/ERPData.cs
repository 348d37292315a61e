/*
 * Holds one record exchanged with the ERP as a string-keyed bag of values, tagged with an update
 * token and a change type. Values go in through SaveObject and come out through typed getters,
 * which all read through GetObject and throw ArgumentOutOfRangeException when the key is absent or
 * the stored type does not match. CompareTo orders records by their comma-separated token, so a
 * list of them can be sorted by token.
 */
using System;
using System.Collections.Generic;



namespace CalraVo.Services.Framework
{
	public class ERPData : IComparable
	{
		public const string FOREIGN_ID			= "ForeignID";

		private Dictionary<string, object>	dataList;

		private ERPChangeTypeEnum			changeType;
		private string						updateToken;

		public ERPData( string token, ERPChangeTypeEnum change )
		{
			dataList		= new Dictionary<string, object>();
			updateToken		= token;
			changeType		= change;
		}

		/// <summary>
		/// A created or updated record read from the ERP, with its token.
		/// </summary>
		public ERPData( string token ) : this( token, ERPChangeTypeEnum.Created )
		{
		}

		/// <summary>
		/// The parameterless form leaves the token empty and marks the record as Read rather than
		/// Created.
		/// </summary>
		public ERPData()
		{
			dataList		= new Dictionary<string, object>();
			updateToken		= "";
			changeType		= ERPChangeTypeEnum.Read;
		}

		public Dictionary<string, object> DataList
		{
			get { return dataList; }
		}

		public string Token
		{
			get { return updateToken; }
		}

		public ERPChangeTypeEnum ChangeType
		{
			get { return changeType; }
		}

		/// <summary>
		/// Left-pads every comma-separated part to totalLength and joins the parts with no
		/// separator, so numeric parts compare correctly as strings: "12,3" at width 10 becomes
		/// "00000000120000000003". Parts longer than totalLength are kept whole, and a null or
		/// empty input yields an empty string.
		/// </summary>
		private string PadTokens(string input, char deliminator, char paddingChar, int totalLength)
		{
			string retval = string.Empty;

			if ( string.IsNullOrEmpty( input ) )
			{
				return retval;
			}

			string[] tokens = input.Split(deliminator);

			foreach (string token in tokens)
			{
				retval += token.PadLeft(totalLength, paddingChar);
			}

			return retval;
		}


		/// <summary>
		/// Replaces any existing value for the key, so saving the same key twice keeps only the
		/// last value; a null key makes the dictionary throw.
		/// </summary>
		public void SaveObject(string key, object value)
		{
			if (DataList.ContainsKey(key) == true)
				DataList.Remove(key);
			
			DataList.Add(key, value);
		}

		public object GetObject(string key)
		{
			if (!DataList.ContainsKey(key))
			{
				throw new ArgumentOutOfRangeException("key", string.Format("The DataList of the ERPData object does not contain the specified key \"{0}\".", key));
			}
			
			object value = null;
			if (!DataList.TryGetValue(key, out value))
			{
				throw new ArgumentOutOfRangeException("key", string.Format("The DataList of the ERPData object does not contain the specified key \"{0}\".", key));
			}
			
			return value;
		}

		/// <summary>
		/// Returns defaultValue instead of throwing when the key is absent.
		/// </summary>
		public object GetObject(string key, object defaultValue)
		{
			if (!DataList.ContainsKey(key))
			{
				return defaultValue;
			}
			
			object value = null;
			if (!DataList.TryGetValue(key, out value))
			{
				return defaultValue;
			}
			
			return value;
		}

		public string GetString(string key)
		{
			object obj = GetObject(key);
			
			if (!(obj is string))
				throw new ArgumentOutOfRangeException("key", string.Format("The item with the specified key \"{0}\" is not of the expected type \"string\".", key));
			
			return Convert.ToString(obj);
		}
		
		/// <summary>
		/// The default is type-checked too: a missing key with a null default throws, because null
		/// is not a string.
		/// </summary>
		public string GetString(string key, string defaultValue)
		{
			object obj = GetObject(key, defaultValue);
			
			if ( ! ( obj is string ) )
				throw new ArgumentOutOfRangeException("key", string.Format("The item with the specified key \"{0}\" is not of the expected type \"string\".", key));
			
			return Convert.ToString(obj);
		}

		/// <summary>
		/// Accepts only a boxed int or short; a stored long or byte is rejected even when its value
		/// would fit.
		/// </summary>
		public int GetInt(string key)
		{
			object obj = GetObject(key);

			if ( !( obj is int || obj is short ) )
				throw new ArgumentOutOfRangeException("key", string.Format("The item with the specified key \"{0}\" is not of the expected type \"int\".", key));

			return Convert.ToInt32(obj);
		}

		/// <summary>
		/// Unlike the other getters, this converts any convertible value, so a stored string "42"
		/// or an int both work. A missing key still throws ArgumentOutOfRangeException, a failed
		/// conversion becomes ArgumentException, and a stored null converts to 0.
		/// </summary>
		public Int64 GetInt64( string key )
		{
			Int64 retval		= Int64.MinValue;
			object obj			= null;

			obj					= GetObject( key );
			
			try
			{
				retval			= Convert.ToInt64( obj );
			}
			catch ( Exception )
			{
				throw new System.ArgumentException( "The value could not be converted to an Int64." );		
			}

			return retval;
		}
		
		public decimal GetDecimal(string key)
		{
			object obj = GetObject(key);
			
			if ( !( obj is decimal ) )
				throw new ArgumentOutOfRangeException("key", string.Format("The item with the specified key \"{0}\" is not of the expected type \"decimal\".", key));
			
			return Convert.ToDecimal(obj);
		}
		
		public bool GetBoolean(string key)
		{
			object obj = GetObject(key);
			
			if (!(obj is bool))
				throw new ArgumentOutOfRangeException("key", string.Format("The item with the specified key \"{0}\" is not of the expected type \"bool\".", key));
			
			return Convert.ToBoolean(obj);
		}
		
		/// <summary>
		/// A stored null yields null rather than an exception; a missing key still throws.
		/// </summary>
		public bool? GetNullableBoolean(string key)
		{
			object obj = GetObject(key);
			
			if (obj == null)
				return null;
			
			if (!(obj is bool?))
				throw new ArgumentOutOfRangeException("key", string.Format("The item with the specified key \"{0}\" is not of the expected type \"Nullable<bool>\".", key));
			
			return (bool?)obj;
		}
		
		public DateTime GetDateTime(string key)
		{
			object obj = GetObject(key);
			
			if (!(obj is DateTime))
				throw new ArgumentOutOfRangeException("key", string.Format("The item with the specified key \"{0}\" is not of the expected type \"DateTime\".", key));
			
			return Convert.ToDateTime(obj);
		}






		/// <summary>
		/// Compares the padded forms, so token "2" sorts before "10" ("0000000002" against
		/// "0000000010"); comparing with null or with a non-ERPData object throws.
		/// </summary>
		public int CompareTo(object obj)
		{
			ERPData other = obj as ERPData;
			if (other == null)
			{
				throw new ArgumentException("Can only compare objects of the same type");			
			}

			string token1		= PadTokens( updateToken, ',', '0', 10 );
			string token2		= PadTokens( other.updateToken, ',', '0', 10 );

			return token1.CompareTo( token2 );
		}
	}
}
