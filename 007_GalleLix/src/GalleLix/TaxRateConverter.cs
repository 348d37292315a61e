using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace GalleLix
{
	/// <summary>
	/// This class is used to convert messages for the TaxRate Entity
	/// </summary>
	public class TaxRateConverter : CRMConverter
	{

		/// <summary>
		/// Entity name reported through CrmEntityName.
		/// </summary>
		public const string CRMENTITYNAME = "taxrate";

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

		#region Public Methods

		public TaxRateConverter()
		{

		}
		#endregion

		#region Protected Overriden Functions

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
				// Each field is optional: a null lookup writes nothing for it.
				object oDataValue = Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
				if (oDataValue != null)
					element.SetAttribute(FIELD_ID, oDataValue.ToString());

				//Code
				oDataValue = Utilities.GetNamedValue("Code", erpData.DataList);
				if (oDataValue != null)
					CreateChildElement(element, FIELD_CODE, oDataValue);

				//Name
				oDataValue = Utilities.GetNamedValue("Name", erpData.DataList);
				if (oDataValue != null)
					CreateChildElement(element, FIELD_NAME, oDataValue);

				//Rate
				oDataValue = Utilities.GetNamedValue("Rate", erpData.DataList);
				// Written under a literal "rate" name; this class has no constant for it.
				if (oDataValue != null)
					CreateChildElement(element, "rate", oDataValue);


				// Extension entries are appended last, looked up under "TaxRate".
				AddEntriesForExtensions(element, erpData, "TaxRate");

				Logger.GetLogger().Debug("Complete");
			}
			catch (Exception excep)
			{
				Logger.GetLogger().Error(excep.Message, excep);
				// Errors are logged, then rethrown as a plain Exception with the same message and
				// the original as InnerException.
				throw new Exception(excep.Message, excep);
			}
		}
		#endregion
	}
}
