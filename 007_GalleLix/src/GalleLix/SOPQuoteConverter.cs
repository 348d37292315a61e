using System;
using System.Xml;
using CalraVo.Services.Framework;
using MideRio.Financials;
using Sage.ObjectStore;
using CalraVo.Services.DataObjects;



namespace GalleLix
{
	/// <summary>
	/// <b>Description</b>
	/// <para>Sales Order Quote converter.</para>
	/// </summary>
	public class SOPQuoteConverter : SOPOrderQuoteConverter
	{
        /// <summary>CRM Account Id Field Name</summary>
        private const string FIELD_CRMACCOUNTID = "crmaccountid";

		#region Public FIELD names
		/// <summary>CRM Entity name.</summary>
		public const string CRMENTITYNAME = "quotes";
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <c>SOPQuoteConverter</c> class.
		/// </summary>
		public SOPQuoteConverter ()
		{
		}
		#endregion
        #region Properties

        /// <summary>
        /// The ERP name "quote" and CRM name "quotes" differ; the base converter uses each on its
        /// own side, so they must not be swapped.
        /// </summary>
        protected override string ErpEntityName
        {
            get { return "quote"; }
        }

        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        protected override string ItemsElementName
        {
            get { return "quoteitems"; }
        }

        #endregion
		#region Protected methods
        /// <summary>
        ///     Check n Create Child Element
        /// </summary>
		/// <param name="erpData">ERP Data.</param>
		/// <param name="document">XmlDocument.</param>
		/// <param name="element">XmlElement.</param>
		/// <exception cref="System.ArgumentNullException">erpData or document or element</exception>
        protected override void ConvertChangeLogCreated( ERPData erpData, XmlDocument document, XmlElement element )
        {
            Logger.GetLogger().Debug( string.Format( "({0}, {1}, {2})", erpData, document, element ));
            if ( erpData == null )
            {
                throw new ArgumentNullException( "erpData" );
            }
            if ( document == null )
            {
                throw new ArgumentNullException( "document" );
            }
            if ( element == null )
            {
                throw new ArgumentNullException( "element" );
            }

            // Any failure is logged and rethrown as a plain Exception that wraps the original, so
            // callers see one exception type.
            try
            {
				// call base handler
                base.ConvertChangeLogCreated( erpData, document, element );

				// Runs after the base conversion, so the account child is added to an element the
				// base handler has already filled.
				CheckAndCreateChildElement(element, "CRMAccount", FIELD_CRMACCOUNTID, erpData.DataList);

				// Extension entries are keyed by the CRM entity name "quotes", not by the ERP name
				// "quote".
				AddEntriesForExtensions( element, erpData, CrmEntityName );

				Logger.GetLogger().Debug( "Complete" );

            }
            catch ( Exception e )
            {
                Logger.GetLogger().Error( e.Message, e );
                throw new Exception( e.Message, e );
            }
        }       // ConvertChangeLogCreated


		#endregion

	}
}
