/*
 * Maps one row of the supplier period value table, together with columns from the supplier account
 * and analysis period tables, onto a read-only object. Each public property reads a protected
 * Field through a typed getter. The MetaDataField attribute above each property names the source
 * table, the column where it differs from the property name, and the backing field by string.
 * Columns from the other two tables can only be filled when the query that loads this view joins
 * them; the supplier period turnover data view does so with two inner joins. No member of this
 * class writes a value.
 */
using System;
using System.Text;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.Data;
using System.Data;
using Sage.Common.DataAccess;
namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    /// <summary>
    /// Names the base table. Properties whose attribute gives a different TableName come from a
    /// joined table, not from this one.
    /// </summary>
    [PersistentObject(TableName = "PLSupplierPeriodValue")]
    public class SupplierPeriodTurnoverView : View
    {
        #region Metadata
        /// <summary>
        /// Column names as plain constants. The attributes below repeat the same names as string
        /// literals, so a renamed column has to be changed in both places.
        /// </summary>
        public const string FIELD_SUPPLIERACCOUNTNUMBER = "SupplierAccountNumber";        
        public const string FIELD_PLSUPPLIERACCOUNTID = "PLSupplierAccountID";        
        public const string FIELD_PERIODREFERENCE = "PeriodReference";        
        public const string FIELD_STARTDATE = "StartDate";        
        public const string FIELD_ENDDATE = "EndDate";        
        public const string FIELD_TOTALINVOICEVALUETODATE = "TotalInvoiceValueToDate";        
        public const string FIELD_TOTALCREDITNOTEVALUETODATE = "TotalCreditNoteValueToDate";        
        public const string FIELD_TOTALCASHVALUETODATE = "TotalCashValueToDate";        
        public const string FIELD_TOTALPROFITVALUETODATE = "TotalProfitValueToDate";        
        public const string FIELD_TOTALINVOICEVALUETODATEINBASE = "TotalInvoiceValueToDateInBase";        
        /// <summary>
        /// The base-currency credit note column is spelled TotalCredNote, unlike the
        /// TotalCreditNote spelling of the non-base column; the constant and the property below
        /// follow that spelling.
        /// </summary>
        public const string FIELD_TOTALCREDNODEVALUETODATEINBASE = "TotalCredNoteValueToDateInBase";
        public const string FIELD_TOTALCASHVALUETODATEINBASE = "TotalCashValueToDateInBase";
        public const string FIELD_TOTALPROFITVALUETODATEINBASE = "TotalProfitValueToDateInBase";        
        public const string FIELD_EXCHANGERATEGAINORLOSS = "ExchangeRateGainOrLoss";        
        public const string FIELD_TOTALFINANCECHARGESAPPLIED = "TotalFinanceChargesApplied";       
        public const string FIELD_PLSUPPLIERPERIODVALUEID = "PLSupplierPeriodValueID";        
        
        #endregion

        #region Fields

        /// <summary>
        /// Backing Field objects read by the properties. Each is named by string in a MetaDataField
        /// FieldPropertyName, so renaming a field means updating that string as well.
        /// </summary>
        protected Field _oSupplierAccountNumber;
        protected Field _oPLSupplierAccountID;
        protected Field _oPeriodReference;
        protected Field _oStartDate;
        protected Field _oEndDate;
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
        protected Field _oPLSupplierPeriodValueID;
        #endregion
        #region Properties
        /// <summary>
        /// Comes from the joined supplier account table. It is marked indexed and not unique.
        /// </summary>
        [MetaDataField( TableName = "PLSupplierAccount", FieldPropertyName = "_oSupplierAccountNumber", IsIndexed = true, IsUnique = false, DbType = DbType.String )]
        public string SupplierAccountNumber
        {
            get { return _oSupplierAccountNumber.GetString(); }            
        }

        /// <summary>
        /// Read as Int64 through GetInt64. This is the column the data views return as ForeignID to
        /// tie rows to one supplier.
        /// </summary>
        [MetaDataField( TableName = "PLSupplierAccount", FieldPropertyName = "_oPLSupplierAccountID" /* owner */, IsIndexed = true, IsUnique = true, DbType = DbType.Int64 )]
        public long PLSupplierAccountID
        {
            get { return _oPLSupplierAccountID.GetInt64(); }
        }

        /// <summary>
        /// The period columns from here to EndDate come from the joined analysis period table.
        /// </summary>
        [MetaDataField( TableName = "PLAnalysisPeriod", FieldPropertyName = "_oPeriodReference", IsIndexed = true, IsUnique = false, DbType = DbType.String )]
        public string PeriodReference
        {
            get { return _oPeriodReference.GetString(); }
        }

        /// <summary>
        /// The turnover data view sorts on StartDate and adds its financial year lower bound as a
        /// StartDate filter, both by this property name.
        /// </summary>
        [MetaDataField( TableName = "PLAnalysisPeriod", FieldPropertyName = "_oStartDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime )]
        public DateTime StartDate
        {
            get { return _oStartDate.GetDateTime(); }
        }


        [MetaDataField( TableName = "PLAnalysisPeriod", FieldPropertyName = "_oEndDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime )]
        public DateTime EndDate
        {
            get { return _oEndDate.GetDateTime(); }
        }

        /// <summary>
        /// Money columns are declared DbType.Decimal but read through GetDouble, so callers get
        /// double values. ColumnName ties the property, which drops the Total prefix, to the
        /// Total-prefixed column.
        /// </summary>
        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalCreditNoteValueToDate", FieldPropertyName = "_oTotalCreditNoteValueToDate", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double CreditNoteValueToDate
        {
            get { return _oTotalCreditNoteValueToDate.GetDouble(); }
        }

        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalInvoiceValueToDate", FieldPropertyName = "_oTotalInvoiceValueToDate", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double InvoiceValueToDate
        {
            get { return _oTotalInvoiceValueToDate.GetDouble(); }
        }

        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalCashValueToDate", FieldPropertyName = "_oTotalCashValueToDate", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double CashValueToDate
        {
            get { return _oTotalCashValueToDate.GetDouble(); }
        }
        
        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalProfitValueToDate", FieldPropertyName = "_oTotalProfitValueToDate", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double ProfitValueToDate
        {
            get { return _oTotalProfitValueToDate.GetDouble(); }
        }

        /// <summary>
        /// The InBase properties each map their own InBase column and follow the same
        /// Decimal-to-double reading as the totals above.
        /// </summary>
        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalInvoiceValueToDateInBase", FieldPropertyName = "_oTotalInvoiceValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double InvoiceValueToDateInBase
        {
            get { return _oTotalInvoiceValueToDateInBase.GetDouble(); }
        }
        /// <summary>
        /// Property and column both keep the CredNote spelling.
        /// </summary>
        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalCredNoteValueToDateInBase", FieldPropertyName = "_oTotalCredNoteValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double CredNoteValueToDateInBase
        {
            get { return _oTotalCredNoteValueToDateInBase.GetDouble(); }
        }

        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalCashValueToDateInBase", FieldPropertyName = "_oTotalCashValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double CashValueToDateInBase
        {
            get { return _oTotalCashValueToDateInBase.GetDouble(); }
        }

        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalProfitValueToDateInBase", FieldPropertyName = "_oTotalProfitValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double ProfitValueToDateInBase
        {
            get { return _oTotalProfitValueToDateInBase.GetDouble(); }
        }

        /// <summary>
        /// No ColumnName is given here because the property name is the same as the column name.
        /// </summary>
        [MetaDataField( TableName = "PLSupplierPeriodValue", FieldPropertyName = "_oExchangeRateGainOrLoss", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]        
        public double ExchangeRateGainOrLoss
        {
            get { return _oExchangeRateGainOrLoss.GetDouble(); }
        }

        [MetaDataField( TableName = "PLSupplierPeriodValue", ColumnName = "TotalFinanceChargesApplied", FieldPropertyName = "_oTotalFinanceChargesApplied", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal )]
        public double FinanceChargesApplied
        {
            get { return _oTotalFinanceChargesApplied.GetDouble(); }
        }
        
        /// <summary>
        /// The row's own key. Unlike PLSupplierAccountID, it is not marked indexed.
        /// </summary>
        [MetaDataField( TableName = "PLSupplierPeriodValue", FieldPropertyName = "_oPLSupplierPeriodValueID", IsIndexed = false, IsUnique = false, DbType = DbType.Int64 )]
        public long PLSupplierPeriodValueID
        {
            get { return _oPLSupplierPeriodValueID.GetInt64(); }
        }
        #endregion
    }
}
