using System;
using System.Xml;
using CalraVo.Services.Framework;

namespace GalleLix
{
	/// <summary>
	/// <b>Description</b>
	/// <para>Value Discount Group converter.</para>
	/// </summary>
	public class ValueDiscountGroupConverter : CRMConverter
	{
		#region Public FIELD names
		/// <summary>CRM Entity name.</summary>
		public const string CRMENTITYNAME = "valuediscountgroup";
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>ValueDiscountGroupConverter</c> class.
		/// </summary>
		public ValueDiscountGroupConverter()
		{
		}

		#endregion

        #region Properties
        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }
        #endregion

		#region Protected methods

		/// <summary>
		/// <b>Description</b>
		/// <para>Converts ChangeLog XML into MSCRM XML schema.</para>
		/// </summary>
		/// <param name="erpData">ERP Data.</param>
		/// <param name="document">XmlDocument.</param>
		/// <param name="element">XmlElement.</param>
		/// <exception cref="System.ArgumentNullException">erpData or document or element</exception>
		protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
		{
			Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", erpData, document, element));
			if (erpData == null)
			{
				throw new ArgumentNullException("erpData");
			}
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

            // All failures are logged and rethrown as a plain Exception that wraps the cause.
            try
            {
                // Set Primary value as node attribute
                object iValue = Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
                // The id attribute is set only when a PrimaryKey exists; otherwise the element has
                // no id.
                if (iValue != null)
                    element.SetAttribute(FIELD_ID, iValue.ToString());

                #region new code.............
                // Code
                iValue = Utilities.GetNamedValue("Code", erpData.DataList);
                if (iValue != null)
                {
                    CreateChildElement(element, FIELD_CODE, iValue);
                }

                // Description
                iValue = Utilities.GetNamedValue("Name", erpData.DataList);
                if (iValue != null)
                {
                    CreateChildElement(element, FIELD_DESCRIPTION, iValue);
                }
                #endregion new code
                // Extensions are keyed by "ValueDiscountGroup", which differs in case from
                // CRMENTITYNAME.
                AddEntriesForExtensions(element, erpData, "ValueDiscountGroup");

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception e)
            {
                Logger.GetLogger().Error(e.Message, e);
                throw new Exception(e.Message, e);
            }
        }       // ConvertChangeLogCreated
		#endregion
	}
}
