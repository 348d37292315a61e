using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Sage.ObjectStore;

namespace GalleLix
{
	/// <summary>
	/// Converter for the Sales Order Processing entity Emails.
	/// </summary>
	public class EmailsConverter : CRMConverter
	{
		/// <summary>
		/// Overrides only the entity name. All conversion behaviour is inherited unchanged from
		/// CRMConverter.
		/// </summary>
		public const string CRMENTITYNAME = "emails";

		#region Public Methods

		public EmailsConverter()
		{

		}
		#endregion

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
	}
}
