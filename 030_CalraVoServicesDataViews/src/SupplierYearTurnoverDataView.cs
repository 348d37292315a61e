using System;
using System.Collections.Generic;
using System.Linq;
using Sage.ObjectStore;
using Sage.Common.Data;
using CalraVo.Services.DataViews.ObjectStoreViews;

namespace CalraVo.Services.DataViews
{
	/// <summary>
	/// Provides schema for the SupplierYearTurnover model.
	/// </summary>
	public class SupplierYearTurnoverDataView : PersistentView
	{
		/// <summary>
		/// The data view name
		/// </summary>
		public const string DATAVIEWNAME = "SupplierYearTurnoverDataView";
		private const string _xmlFileName = "CalraVo.Services.DataViews.SupplierYearTurnoverDataView.FieldList.xml";
		private const string _customisationFileName = "CalraVo.Services.DataViews.SupplierYearTurnoverDataView.Customisations.xml";
        /// <summary>
        /// These names are property names of SupplierYearTurnoverView, such as StartDate and
        /// PeriodReference, not the FIELD_ constant or column names.
        /// </summary>
        private static string[] _fields = new string[] {
            "PLSupplierAccountID"
            , "StartDate"
            , "PeriodReference"
            , "YearDescription"
            , "InvoiceValueToDate"
            , "CreditNoteValueToDate"
            , "CashValueToDate"
            , "ProfitValueToDate"
            , "InvoiceValueToDateInBase"
            , "CredNoteValueToDateInBase"
            , "CashValueToDateInBase"
            , "ProfitValueToDateInBase"
            , "ExchangeRateGainOrLoss"
            , "FinanceChargesApplied"
        };

        /// <summary>
        /// Lower-case spelling of the account ID key; since a Dictionary compares keys with case
        /// sensitivity by default, it is a different key from "PLSupplierAccountID".
        /// </summary>
        private static string[] _excludePrefix = new string[] { "plSupplieraccountid" };


		private ERPCollection<SupplierYearTurnoverView> _dataObject;

		/// <summary>
		/// Constructor
		/// </summary>
		public SupplierYearTurnoverDataView()
		{
            List<Join> joins = new List<Join>();
            // The join supplies the financial-year start date and the YearRelativeToCurrentYear
            // column that drives YearDescription.
            Join yearTurnoverToFinancialYear = new Join("PLSupplierYearValue",
                "SYSFinancialYear", 
                "SYSFinancialYearID", 
                "SYSFinancialYearID");
            // Left join keeps turnover rows whose financial year does not match; PeriodReference
            // then reads whatever the Field returns for an empty value.
            yearTurnoverToFinancialYear.Type = JoinType.Left;
            joins.Add(yearTurnoverToFinancialYear);
            _dataObject = new ERPCollection<SupplierYearTurnoverView>(joins);
		}

		/// <summary>
		/// The name of the data view
		/// </summary>
		public override string Name
		{
			get { return DATAVIEWNAME; }
		}

		/// <summary>
		/// The name of the foreign ID field
		/// </summary>
		public override string ForeignID
		{
			get { return "PLSupplierAccountID"; }
		}

		/// <summary>
		/// The data object
		/// </summary>
		protected override IMetaDataObjectCollection DataObject
		{
			get { return _dataObject; }
		}

		/// <summary>
		/// The list of fields
		/// </summary>
		protected override string[] Fields
		{

			get { return _fields; }
		}

		/// <summary>
		/// The name of the XML file
		/// </summary>
		protected override string XMLFileName
		{
			get { return _xmlFileName; }
		}

		/// <summary>
		/// The external prefix for this data view (used on related data views)
		/// </summary>
		public override string ExternalPrefix
		{
			// Prefix applied when this view's fields appear on related data views.
			get { return "S200plato_"; }
		}

		/// <summary>
		/// The prefix to exclude from all fields in this data view
		/// </summary>
		public override Dictionary<string, object> ExcludePrefix
		{
			get
			{
				Dictionary<string, object> list = base.ExcludePrefix;
				foreach (string s in _excludePrefix) { list.Add(s, null); }
				return list;
			}
		}


		/// <summary>
		/// Access customisation XML file from DataviewService DLL
		/// </summary>
		public override string CustomisationFileName
		{
			get { return _customisationFileName; }
		}
	}

}
