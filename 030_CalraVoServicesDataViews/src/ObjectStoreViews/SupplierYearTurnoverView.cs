/*
 * Maps each row of PLSupplierYearValue, which holds a supplier's totals for one financial year, to
 * a read-only object, together with that year's start date and its position relative to the
 * current year from SYSFinancialYear. SupplierYearTurnoverDataView supplies the left join between
 * the two tables on SYSFinancialYearID. After each read, AfterRead turns the relative year number
 * into a text label and stores it in a transient field with no column, which YearDescription then
 * returns. The money totals are declared as decimal columns but are read through GetDouble.
 */
using System;
using System.Data;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.Data;
using Sage.Common.DataAccess;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
	/// <summary>
	/// The objectstore mapping for SupplierYearTurnoverView
	/// </summary>
	[PersistentObject(TableName = "PLSupplierYearValue")] 
	public class SupplierYearTurnoverView : View
	{
		#region Constructors

        /// <summary>
        /// Several constants carry the column name rather than the property name:
        /// YearRelativeToCurrentYear is exposed as PeriodReference, FinancialYearStartDate as
        /// StartDate, and the Total columns lose their Total prefix. These strings therefore do not
        /// match the names listed in SupplierYearTurnoverDataView.
        /// </summary>
        public const string FIELD_PLSupplierACCOUNTID = "PLSupplierAccountID";
        public const string FIELD_FINANCIALYEARSTARTDATE = "FinancialYearStartDate";
        public const string FIELD_YEARRELATIVETOCURRENTYEAR = "YearRelativeToCurrentYear";
        public const string FIELD_YEARDESCRIPTION = "YearDescription";
        public const string FIELD_TOTALINVOICEVALUETODATE = "TotalInvoiceValueToDate";
        public const string FIELD_TOTALCREDITNOTEVALUETODATE = "TotalCreditNoteValueToDate";
        public const string FIELD_TOTALCASHVALUETODATE = "TotalCashValueToDate";
        public const string FIELD_TOTALPROFITVALUETODATE = "TotalProfitValueToDate";
        public const string FIELD_TOTALINVOICEVALUETODATEINBASE = "TotalInvoiceValueToDateInBase";
        public const string FIELD_TOTALCREDNODEVALUETODATEINBASE = "TotalCredNoteValueToDateInBase";
        public const string FIELD_TOTALCASHVALUETODATEINBASE = "TotalCashValueToDateInBase";
        public const string FIELD_TOTALPROFITVALUETODATEINBASE = "TotalProfitValueToDateInBase";
        public const string FIELD_EXCHANGERATEGAINORLOSS = "ExchangeRateGainOrLoss";
        public const string FIELD_TOTALFINANCECHARGESAPPLIED = "TotalFinanceChargesApplied";
        
        public SupplierYearTurnoverView()
            : base()
        {
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Runs after the ObjectStore has read the row, so PeriodReference already holds the loaded
        /// value; the label is computed whatever success says, and before the base handler runs.
        /// </summary>
        protected override void AfterRead(bool success)
        {
            try
            {
                string yearDescription = "";
                int periodReference = PeriodReference;
                // 1 gives Next Year, 0 gives This Year and -1 gives Last Year; any other value
                // uses its absolute value, so -3 gives 3 Years Ago.
                switch (periodReference)
                {
                    case 1:
                        yearDescription = "Next Year";
                        break;
                    case 0:
                        yearDescription = "This Year";
                        break;
                    case -1:
                        yearDescription = "Last Year";
                        break;
                    default:
                        yearDescription = string.Format("{0} Years Ago", Math.Abs(periodReference));
                        break;
                }
                // ValueRaw is written directly because YearDescription has only a getter and no
                // column, and this assignment is the only place in the class where the label is
                // set.
                _oYearDescription.ValueRaw = yearDescription;
            }
            catch (Exception) { }
            base.AfterRead(success);
        }

        #endregion

        #region Fields
		
        protected Field _oPLSupplierAccountID;
        protected Field _oFinancialYearStartDate;
        protected Field _oYearRelativeToCurrentYear;
        protected Field _oYearDescription;
        protected Field _oTotalInvoiceValueToDate;
        protected Field _oTotalCreditNoteValueToDate;
        protected Field _oTotalCashValueToDate;
        protected Field _oTotalProfitValueToDate;
        protected Field _oTotalInvoiceValueToDateInBase;
        protected Field _oTotalCredNoteValueToDateInBase;
        protected Field _oTotalCashValueToDateInBase;
        protected Field _oTotalProfitValueToDateInBase;
        protected Field _oExchangeRateGainOrLoss;
        protected Field _oTotalFinanceChargesApplied;

		#endregion

        #region Properties

        /// <summary>
        /// The account ID is marked indexed and unique, and it is the ForeignID that
        /// SupplierYearTurnoverDataView uses to tie these rows to a supplier.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "PLSupplierAccountID", FieldPropertyName = "_oPLSupplierAccountID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public long PLSupplierAccountID
        {
            get { return _oPLSupplierAccountID.GetInt64(); }
        }

        /// <summary>
        /// Read from the joined SYSFinancialYear row; AfterRead labels 0 as the current year, 1 as
        /// the next year and negative values as earlier years.
        /// </summary>
        [MetaDataField(TableName = "SYSFinancialYear", ColumnName = "YearRelativeToCurrentYear", FieldPropertyName = "_oYearRelativeToCurrentYear", IsIndexed = true, IsUnique = false, DbType = DbType.Int32)]
        public int PeriodReference
        {
            get { return _oYearRelativeToCurrentYear.GetInt32(); }
        }

        /// <summary>
        /// Transient, with no table or column, so its value comes only from AfterRead.
        /// </summary>
        [MetaDataField(FieldPropertyName = "_oYearDescription", DbType = DbType.String, IsTransient = true)]
        public string YearDescription
        {
            get { return _oYearDescription.GetString(); }
        }

        [MetaDataField(TableName = "SYSFinancialYear", ColumnName = "FinancialYearStartDate", FieldPropertyName = "_oFinancialYearStartDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
        public DateTime StartDate
        {
            get { return _oFinancialYearStartDate.GetDateTime(); }
        }

        /// <summary>
        /// Like each total below it, this column is declared DbType.Decimal, but the getter returns
        /// a double via GetDouble, so callers receive a binary floating-point value.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalCreditNoteValueToDate", FieldPropertyName = "_oTotalCreditNoteValueToDate", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double CreditNoteValueToDate
        {
            get { return _oTotalCreditNoteValueToDate.GetDouble(); }
        }

        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalInvoiceValueToDate", FieldPropertyName = "_oTotalInvoiceValueToDate", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double InvoiceValueToDate
        {
            get { return _oTotalInvoiceValueToDate.GetDouble(); }
        }

        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalCashValueToDate", FieldPropertyName = "_oTotalCashValueToDate", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double CashValueToDate
        {
            get { return _oTotalCashValueToDate.GetDouble(); }
        }

        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalProfitValueToDate", FieldPropertyName = "_oTotalProfitValueToDate", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double ProfitValueToDate
        {
            get { return _oTotalProfitValueToDate.GetDouble(); }
        }

        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalInvoiceValueToDateInBase", FieldPropertyName = "_oTotalInvoiceValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double InvoiceValueToDateInBase
        {
            get { return _oTotalInvoiceValueToDateInBase.GetDouble(); }
        }

        /// <summary>
        /// The property and the column both use the shortened CredNote spelling, unlike
        /// CreditNoteValueToDate above.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalCredNoteValueToDateInBase", FieldPropertyName = "_oTotalCredNoteValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double CredNoteValueToDateInBase
        {
            get { return _oTotalCredNoteValueToDateInBase.GetDouble(); }
        }

        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalCashValueToDateInBase", FieldPropertyName = "_oTotalCashValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double CashValueToDateInBase
        {
            get { return _oTotalCashValueToDateInBase.GetDouble(); }
        }

        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalProfitValueToDateInBase", FieldPropertyName = "_oTotalProfitValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double ProfitValueToDateInBase
        {
            get { return _oTotalProfitValueToDateInBase.GetDouble(); }
        }

        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "ExchangeRateGainOrLoss", FieldPropertyName = "_oExchangeRateGainOrLoss", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double ExchangeRateGainOrLoss
        {
            get { return _oExchangeRateGainOrLoss.GetDouble(); }
        }

        [MetaDataField(TableName = "PLSupplierYearValue", ColumnName = "TotalFinanceChargesApplied", FieldPropertyName = "_oTotalFinanceChargesApplied", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public double FinanceChargesApplied
        {
            get { return _oTotalFinanceChargesApplied.GetDouble(); }
        }
        #endregion
	}
}
