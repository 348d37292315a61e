/*
 * Describes a customer's turnover figures for one financial year. The account key and value totals
 * come from SLCustomerYearValue, and the start date and year offset come from SYSFinancialYear.
 * Each property reads a backing Field that its MetaDataField attribute binds to a table and
 * column. Several properties have shorter names than their columns, such as StartDate for
 * FinancialYearStartDate and CashValueToDate for TotalCashValueToDate. YearDescription has no
 * column: AfterRead derives it from the year offset after each row is read, then calls the base
 * hook.
 */
using System;
using System.Text;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.DataAccess;
using Sage.Common.Syndication.Json;


namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    [PersistentObject(TableName = "SLCustomerYearValue")]
    public class CustomerYearTurnoverView : View
    {
        /// <summary>
        /// These constants hold column-style names. Only FIELD_SLCUSTOMERACCOUNTID,
        /// FIELD_YEARDESCRIPTION and FIELD_EXCHANGERATEGAINORLOSS equal a property name, and the
        /// data view lists the other properties by literal name.
        /// </summary>
        public const string FIELD_SLCUSTOMERACCOUNTID = "SLCustomerAccountID";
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

        protected Field _oSLCustomerAccountID;
        /// <summary>
        /// Indexed and unique per its attribute and read as Int64; the data view names this field
        /// as its ForeignID.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "SLCustomerAccountID", FieldPropertyName = "_oSLCustomerAccountID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public long SLCustomerAccountID
        {
            get { return _oSLCustomerAccountID.GetInt64(); }
        }


        protected Field _oFinancialYearStartDate;
        /// <summary>
        /// Bound to SYSFinancialYear, which the data view's inner join supplies; the value is
        /// exposed as StartDate.
        /// </summary>
        [MetaDataField(TableName = "SYSFinancialYear", ColumnName = "FinancialYearStartDate", IsIndexed = false, FieldPropertyName = "_oFinancialYearStartDate", IsUnique = false, DbType = System.Data.DbType.DateTime)]
        public DateTime StartDate
        {
            get { return _oFinancialYearStartDate.GetDateTime(); }
        }

        protected Field _oYearRelativeToCurrentYear;
        /// <summary>
        /// Holds the year offset from the current financial year as an Int32, exposed as
        /// PeriodReference and read by AfterRead to build YearDescription.
        /// </summary>
        [MetaDataField(TableName = "SYSFinancialYear", ColumnName = "YearRelativeToCurrentYear", IsIndexed = true, FieldPropertyName = "_oYearRelativeToCurrentYear", IsUnique = false, DbType = System.Data.DbType.Int32)]
        public int PeriodReference
        {
            get { return _oYearRelativeToCurrentYear.GetInt32(); }
        }

        protected Field _oYearDescription;
        /// <summary>
        /// Transient, with no table or column; its value is the text AfterRead writes into
        /// _oYearDescription for the row.
        /// </summary>
        [MetaDataField(FieldPropertyName = "_oYearDescription", DbType = System.Data.DbType.String, IsTransient = true)]
        public string YearDescription
        {
            get
            {                
                return _oYearDescription.GetString();
            }
        }

        protected Field _oTotalCreditNoteValueToDate;
        /// <summary>
        /// CreditNoteValueToDate maps the TotalCreditNoteValueToDate column. The other ToDate and
        /// InBase properties follow the same pattern of dropping the Total prefix.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalCreditNoteValueToDate", FieldPropertyName = "_oTotalCreditNoteValueToDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double CreditNoteValueToDate
        {
            get { return _oTotalCreditNoteValueToDate.GetDouble(); }
        }

        protected Field _oTotalInvoiceValueToDate;
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalInvoiceValueToDate", FieldPropertyName = "_oTotalInvoiceValueToDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double InvoiceValueToDate
        {
            get { return _oTotalInvoiceValueToDate.GetDouble(); }
        }

        protected Field _oTotalCashValueToDate;
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalCashValueToDate", FieldPropertyName = "_oTotalCashValueToDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double CashValueToDate
        {
            get { return _oTotalCashValueToDate.GetDouble(); }
        }

        protected Field _oTotalProfitValueToDate;
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalProfitValueToDate", FieldPropertyName = "_oTotalProfitValueToDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double ProfitValueToDate
        {
            get { return _oTotalProfitValueToDate.GetDouble(); }
        }

        protected Field _oTotalInvoiceValueToDateInBase;
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalInvoiceValueToDateInBase", FieldPropertyName = "_oTotalInvoiceValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double InvoiceValueToDateInBase
        {
            get { return _oTotalInvoiceValueToDateInBase.GetDouble(); }
        }

        protected Field _oTotalCredNoteValueToDateInBase;
        /// <summary>
        /// The column name uses the abbreviation CredNote, which the property name keeps.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalCredNoteValueToDateInBase", FieldPropertyName = "_oTotalCredNoteValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double CredNoteValueToDateInBase
        {
            get { return _oTotalCredNoteValueToDateInBase.GetDouble(); }
        }

        protected Field _oTotalCashValueToDateInBase;
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalCashValueToDateInBase", FieldPropertyName = "_oTotalCashValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double CashValueToDateInBase
        {
            get { return _oTotalCashValueToDateInBase.GetDouble(); }
        }

        protected Field _oTotalProfitValueToDateInBase;
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalProfitValueToDateInBase", FieldPropertyName = "_oTotalProfitValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double ProfitValueToDateInBase
        {
            get { return _oTotalProfitValueToDateInBase.GetDouble(); }
        }

        protected Field _oExchangeRateGainOrLoss;
        /// <summary>
        /// ExchangeRateGainOrLoss keeps its column name as its property name.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "ExchangeRateGainOrLoss", FieldPropertyName = "_oExchangeRateGainOrLoss", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double ExchangeRateGainOrLoss
        {
            get { return _oExchangeRateGainOrLoss.GetDouble(); }
        }

        protected Field _oTotalFinanceChargesApplied;
        /// <summary>
        /// FinanceChargesApplied reads the TotalFinanceChargesApplied column.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerYearValue", ColumnName = "TotalFinanceChargesApplied", FieldPropertyName = "_oTotalFinanceChargesApplied", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double FinanceChargesApplied
        {
            get { return _oTotalFinanceChargesApplied.GetDouble(); }
        }

        /// <summary>
        /// Runs after each row is read: picks a label from PeriodReference, stores it in
        /// _oYearDescription, then calls base.AfterRead with the same success flag.
        /// </summary>
        protected override void AfterRead(bool success)
        {
            try
            {
                // Starts empty, but every switch branch assigns a label before it is stored.
                string periodDescription = "";

                int yearRelativeToToday = PeriodReference;

                // 1, 0 and -1 get fixed labels. Any other value uses its absolute value, e.g. -3
                // gives "3 Years Ago".
                switch (yearRelativeToToday)
                {
                    case 1: periodDescription = "Next Year"; break;
                    case 0: periodDescription = "This Year"; break;
                    case -1: periodDescription = "Last Year"; break;
                    default:
                        periodDescription = string.Format("{0} Years Ago", Math.Abs(yearRelativeToToday));
                        break;
                }                
                
                // Writes the label into the transient Field, which YearDescription then returns
                // through GetString.
                _oYearDescription.ValueRaw = periodDescription;            
            }
            catch ( Exception )
            {
            }
            // The empty catch above swallows any exception from reading the offset or setting the
            // label, so this base call still runs even when the row gets no new description.
            base.AfterRead(success);
     
        }
    }
}
