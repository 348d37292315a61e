using System;
using System.Xml;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace GalleLix
{
	/// <summary>
	/// Converter Discount Group  to and from Crm entity.
	/// </summary>
	public class DiscountGroupConverter : CRMConverter
	{

		/// <summary>
		/// Entity name this converter reports through CrmEntityName.
		/// </summary>
		public const string CRMENTITYNAME = "customerdiscountgroup";

		#region Public Methods
		public DiscountGroupConverter()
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

		/// <summary>
		/// Converts the contents of an ERPData to an XmlElement for a Create Change Event
		/// </summary>
		/// <param name="erpData">ERPData to convert</param>
		/// <param name="document">Owner XmlDocument which will be used to create the xml element from erpData</param>
		/// <param name="element">XmlElement to write the erpData</param>
		protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
		{
			Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", erpData, document, element));

			if (erpData == null)
				throw new System.ArgumentNullException("erpData");

			if (document == null)
				throw new System.ArgumentNullException("document");

			if (element == null)
				throw new System.ArgumentNullException("element");

			try
			{
				// A null lookup skips that field, so absent values produce no element at all.
				object oDataValue = Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
				if (oDataValue != null)
					element.SetAttribute(FIELD_ID, oDataValue.ToString());

				oDataValue = Utilities.GetNamedValue("Code", erpData.DataList);
				if (oDataValue != null)
					CreateChildElement(element, FIELD_CODE, oDataValue);

				// The source Name is written to the description field, not to FIELD_NAME.
				oDataValue = Utilities.GetNamedValue("Name", erpData.DataList);
				if (oDataValue != null)
					CreateChildElement(element, FIELD_DESCRIPTION, oDataValue);

				// Extension entries are appended last, looked up under "DiscountGroup".
				AddEntriesForExtensions(element, erpData, "DiscountGroup");

				Logger.GetLogger().Debug("Complete");
			}
			catch (Exception excep)
			{
				Logger.GetLogger().Error(excep.Message, excep);
				// Failures are logged, then wrapped in a plain Exception that keeps the message
				// and holds the original as InnerException.
				throw new Exception(excep.Message, excep);
			}
		}
		#endregion
	}
}
