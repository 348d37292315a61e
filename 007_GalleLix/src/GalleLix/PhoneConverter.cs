using System.Collections;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace GalleLix
{
	/// <summary>
	/// This class is used to convert phone information to and from an CRM Phone Entity
	/// </summary>
	public class PhoneConverter : CRMConverter
	{
		public const string CRMENTITYNAME = "phone";

		#region Protected Functions

		/// <summary>
		/// returns the CRM entity name that this converter represents
		/// </summary>
		protected override string CrmEntityName
		{
			get
			{
				return CRMENTITYNAME;
			}
		}
		#endregion

		#region Protected Overridden Methods

		/// <summary>
		/// Get DictionaryEntry from the name-value pair
		/// </summary>
		/// <param name="name">The FieldDefectionName of the XmlAttribute</param> 
		/// <param name="value">The value of the XmlAttribute.</param>
		/// <returns>A DictionaryEntry for this name-value pair or null if it is not handled by this converter.</returns>
		protected override DictionaryEntry? GetTransactionRequestEntry(string name, string value)
		{
			// Only these five attribute names produce an entry, each keyed by its own name. Any
			// other name returns null, meaning this converter does not handle it, so a new phone
			// field needs its own case here.
			switch (name)
			{
				case "type":
					return new DictionaryEntry("type", value);
				case "countrycode":
					return new DictionaryEntry("countrycode", value);
				case "areacode":
					return new DictionaryEntry("areacode", value);
				case "number":
					return new DictionaryEntry("number", value);
				case "segmentid":
					return new DictionaryEntry("segmentid", value);
				default:
					return null;
			}
		}
		#endregion
	}
}
