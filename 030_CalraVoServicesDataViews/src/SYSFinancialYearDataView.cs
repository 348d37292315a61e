using Sage.ObjectStore;
using Sage.Common.Data;
using CalraVo.Services.DataViews.ObjectStoreViews;

namespace CalraVo.Services.DataViews
{
	/// <summary>
	/// Provides schema for the SYSFinancialYearData model.
	/// </summary>
	public class SYSFinancialYearDataView : PersistentView
	{
		/// <summary>
		/// The data view name
		/// </summary>
		public const string DATAVIEWNAME = "SYSFinancialYearDataView";
		/// <summary>
		/// Unlike the other data views, this resource name has no ".FieldList" part and no
		/// customisation file is overridden.
		/// </summary>
		private const string _xmlFileName = "CalraVo.Services.DataViews.SYSFinancialYearDataView.xml";
        private static string[] _fields = new string[] { 
            "SYSFinancialYearID",
            "FinancialYearStartDate",
            "YearRelativeToCurrentYear",
            "NumberOfPeriodsInYear"
        };

		private ERPCollection<SYSFinancialYearView> _dataObject;

		/// <summary>
		/// Constructor
		/// </summary>
		public SYSFinancialYearDataView()
		{
			// Null join list: the view reads only SYSFinancialYear.
			_dataObject = new ERPCollection<SYSFinancialYearView>(null);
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
			get { return "SYSFinancialYearID"; }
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
	}

}
