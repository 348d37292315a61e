using System;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using CalraVo.Services.Framework;
using Sage.ObjectStore;

namespace GalleLix
{
	/// <summary>
	/// This class is used to convert messages for the Product Entity
	/// </summary>
	public class ProductConverter : CRMConverter
	{
		public const string CRMENTITYNAME = "products";

		#region constructors

		public ProductConverter()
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
				// Returns a literal that differs from CRMENTITYNAME ("products"). Changing either
				// one does not change the other.
				return "newproduct";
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
				object oDataValue = null;

				//FENSATEC : ID
				//Guid Fieldname:PrimaryKey
				string primaryKey = erpData.GetString("PrimaryKey");
				// Unlike the optional fields below, id, active, code, name and family are written
				// unconditionally, with no null check.
				element.SetAttribute(FIELD_ID, primaryKey);

				//FENSATEC : Active
				bool bIsInactive = erpData.GetBoolean(FIELD_ACTIVE);
				// Written as "Y" for true and "N" for false.
				CreateChildElement(element, FIELD_ACTIVE, bIsInactive ? "Y" : "N");

				//FENSATEC : Code
				//Fieldname:Code
				string sCode = erpData.GetString("Code");
				CreateChildElement(element, FIELD_CODE, sCode);

				//FENSATEC : Name
				//Fieldname:Name
				string name = erpData.GetString("Name");
				// The code is appended to the name. For example, Name "Widget" with Code "W1"
				// gives "Widget (W1)".
				name = string.Format("{0} ({1})", name, sCode);
				CreateChildElement(element, FIELD_NAME, name);

				//FENSATEC : ProductFamilyId
				//Guid Fieldname:ProductGroupID
				string esoId = erpData.GetString("ProductGroupID");
				CreateChildElement(element, "productfamilyid", esoId);

				// The unit of measure category is always the fixed value "DEFAULT".
				CreateChildElement(element, "uomcategory", "DEFAULT");

				//FENSATEC : Is serialized
				//Fieldname:IsSerialNumbered
				oDataValue = Utilities.GetNamedValue("IsSerialNumbered", erpData.DataList);
				// These flags are written only when present. True becomes "Y", but false becomes
				// an empty string rather than the "N" used for active.
				if (oDataValue != null)
					CreateChildElement(element, "isserialnumbered", Convert.ToBoolean(oDataValue) ? "Y" : string.Empty);

				//FENSATEC : Sale From Single Batch
				//Fieldname:SaleFromSingleBatch
				oDataValue = Utilities.GetNamedValue("SaleFromSingleBatch", erpData.DataList);
				if (oDataValue != null)
					CreateChildElement(element, "sellfromsinglebatch", Convert.ToBoolean(oDataValue) ? "Y" : string.Empty);

				//FENSATEC : Sell Quantity Uses Multiple Units
				//Fieldname:SellQtyUseMultiUnits
				oDataValue = Utilities.GetNamedValue("SellQtyUseMultiUnits", erpData.DataList);
				if (oDataValue != null)
					CreateChildElement(element, "sellqtyusemultiunits", Convert.ToBoolean(oDataValue) ? "Y" : string.Empty);

				//FENSATEC : Sell Price Uses Multiple Units
				//Fieldname:SellPriceUseMultiUnits
				oDataValue = Utilities.GetNamedValue("SellPriceUseMultiUnits", erpData.DataList);
				if (oDataValue != null)
					CreateChildElement(element, "sellpriceusemultiunits", Convert.ToBoolean(oDataValue) ? "Y" : string.Empty);

				// Extension entries are looked up under "StockItem", not under the entity name.
				AddEntriesForExtensions(element, erpData, "StockItem");

				Logger.GetLogger().Debug("Complete");
			}
			catch (Exception excep)
			{
				Logger.GetLogger().Error(excep.Message, excep);
				throw new Exception(excep.Message, excep);
			}
		}
		#endregion
	}
}
