/*
 * Maps one row of customer period values onto read-only properties, joined to its customer account
 * and analysis period, and adds a generic collection that types its items as a given view and
 * injects a fixed set of joins. Each property converts a protected Field that its MetaDataField
 * attribute names by string, so the object-store framework fills the fields and the getters only
 * read them. ERPCollection keeps the joins passed to its constructor. It copies them into the base
 * join set the first time Joins is read while that set is empty. When the query has no owner,
 * ERPCollection gives it a new T.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Utils;
using Sage.Common.DataAccess;
using CalraVo.Services.Framework;
using System.ComponentModel;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
	#region CustomerPeriodTurnoverView

	/// ----------------------------------------------------------------------------------
	/// <summary>
	///     "CustomerPeriodTurnoverView" view on physical table: "SLCustomerPeriodValue"
	///     with joins to Tables: "SLCustomerAccount?role=SLCustomerAccount", "SLAnalysisPeriod?role=SLAnalysisPeriod"
	/// </summary>
	/// ----------------------------------------------------------------------------------
	[PersistentObject(TableName = "SLCustomerPeriodValue")]
	public class CustomerPeriodTurnoverView : View
	{
		#region Base View Field Constant Definations

		/// <summary>
		/// Column name strings for this view; each value matches the column or field name in the
		/// attributes below rather than the property name, e.g. TotalCreditNoteValueToDate here
		/// against the CreditNoteValueToDate property.
		/// </summary>
		public const string FIELD_CUSTOMERACCOUNTNUMBER = "CustomerAccountNumber";
		public const string FIELD_SLCUSTOMERACCOUNTID = "SLCustomerAccountID";
		public const string FIELD_PERIODREFERENCE = "PeriodReference";
		public const string FIELD_STARTDATE = "StartDate";
		public const string FIELD_ENDDATE = "EndDate";
		public const string FIELD_TOTALINVOICEVALUETODATE = "TotalInvoiceValueToDate";
		public const string FIELD_TOTALCREDITNOTEVALUETODATE = "TotalCreditNoteValueToDate";
		public const string FIELD_TOTALCASHVALUETODATE = "TotalCashValueToDate";
		public const string FIELD_TOTALPROFITVALUETODATE = "TotalProfitValueToDate";			// column: "TotalProfitValueToDate" on table: "SLCustomerPeriodValue" alias: "SLCustomerPeriodValue"
		public const string FIELD_TOTALINVOICEVALUETODATEINBASE = "TotalInvoiceValueToDateInBase";// column: "TotalInvoiceValueToDateInBase" on table: "SLCustomerPeriodValue" alias: "SLCustomerPeriodValue"
		public const string FIELD_TOTALCREDNODEVALUETODATEINBASE = "TotalCredNoteValueToDateInBase";// column: "TotalCredNoteValueToDateInBase" on table: "SLCustomerPeriodValue" alias: "SLCustomerPeriodValue"
		public const string FIELD_TOTALCASHVALUETODATEINBASE = "TotalCashValueToDateInBase";	// column: "TotalCashValueToDateInBase" on table: "SLCustomerPeriodValue" alias: "SLCustomerPeriodValue"
		public const string FIELD_TOTALPROFITVALUETODATEINBASE = "TotalProfitValueToDateInBase";// column: "TotalProfitValueToDateInBase" on table: "SLCustomerPeriodValue" alias: "SLCustomerPeriodValue"
		public const string FIELD_EXCHANGERATEGAINORLOSS = "ExchangeRateGainOrLoss";			// column: "ExchangeRateGainOrLoss" on table: "SLCustomerPeriodValue" alias: "SLCustomerPeriodValue"
		public const string FIELD_TOTALFINANCECHARGESAPPLIED = "TotalFinanceChargesApplied";	// column: "TotalFinanceChargesApplied" on table: "SLCustomerPeriodValue" alias: "SLCustomerPeriodValue"
		public const string FIELD_SLCUSTOMERPERIODVALUEID = "SLCustomerPeriodValueID";			// column: "SLCustomerPeriodValueID" on table: "SLCustomerPeriodValue" alias: "SLCustomerPeriodValue"

		#endregion

		#region Base View Field Variables

		/// <summary>
		/// Nothing in this class assigns these fields; each is bound by the FieldPropertyName
		/// string in a MetaDataField attribute, so renaming a field without changing that string
		/// breaks the mapping.
		/// </summary>
		protected Field _oCustomerAccountNumber;
		protected Field _oSLCustomerAccountID;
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
		protected Field _oSLCustomerPeriodValueID;
		#endregion
		
		#region Metadata Fields From Tables
		/// <summary>
		/// Account number and account ID are read from the joined customer account table, not from
		/// the period value table the class is persisted to.
		/// </summary>
		[MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oCustomerAccountNumber", IsIndexed = true, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string CustomerAccountNumber { get { return (_oCustomerAccountNumber.GetString()); } }
		
		[MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oSLCustomerAccountID", IsIndexed = true, IsUnique = true, DbType = (System.Data.DbType)12)]
		public long SLCustomerAccountID { get { return (_oSLCustomerAccountID.GetInt64()); } }
		
		/// <summary>
		/// PeriodReference, StartDate and EndDate are read from the joined analysis period table,
		/// so each row carries its period's reference and date range next to the totals.
		/// </summary>
		[MetaDataField(TableName = "SLAnalysisPeriod", FieldPropertyName = "_oPeriodReference", IsIndexed = true, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string PeriodReference { get { return (_oPeriodReference.GetString()); } }
		
		[MetaDataField(TableName = "SLAnalysisPeriod", FieldPropertyName = "_oStartDate", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)6)]
		public DateTime StartDate { get { return (_oStartDate.GetDateTime()); } }
		
		[MetaDataField(TableName = "SLAnalysisPeriod", FieldPropertyName = "_oEndDate", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)6)]
		public DateTime EndDate { get { return (_oEndDate.GetDateTime()); } }
		
		/// <summary>
		/// From here on the values are the period value table's own columns; where ColumnName is
		/// set it differs from the property name, e.g. column TotalCreditNoteValueToDate appears as
		/// CreditNoteValueToDate.
		/// </summary>
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalCreditNoteValueToDate", FieldPropertyName = "_oTotalCreditNoteValueToDate", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double CreditNoteValueToDate { get { return (_oTotalCreditNoteValueToDate.GetDouble()); } }
		
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalInvoiceValueToDate", FieldPropertyName = "_oTotalInvoiceValueToDate", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double InvoiceValueToDate { get { return (_oTotalInvoiceValueToDate.GetDouble()); } }
		
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalCashValueToDate", FieldPropertyName = "_oTotalCashValueToDate", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double CashValueToDate { get { return (_oTotalCashValueToDate.GetDouble()); } }
		
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalProfitValueToDate", FieldPropertyName = "_oTotalProfitValueToDate", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double ProfitValueToDate { get { return (_oTotalProfitValueToDate.GetDouble()); } }
		
		/// <summary>
		/// The InBase values read their own separate columns; no getter computes one total from
		/// another.
		/// </summary>
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalInvoiceValueToDateInBase", FieldPropertyName = "_oTotalInvoiceValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double InvoiceValueToDateInBase { get { return (_oTotalInvoiceValueToDateInBase.GetDouble()); } }
		
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalCredNoteValueToDateInBase", FieldPropertyName = "_oTotalCredNoteValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double CredNoteValueToDateInBase { get { return (_oTotalCredNoteValueToDateInBase.GetDouble()); } }
		
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalCashValueToDateInBase", FieldPropertyName = "_oTotalCashValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double CashValueToDateInBase { get { return (_oTotalCashValueToDateInBase.GetDouble()); } }
		
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalProfitValueToDateInBase", FieldPropertyName = "_oTotalProfitValueToDateInBase", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double ProfitValueToDateInBase { get { return (_oTotalProfitValueToDateInBase.GetDouble()); } }
		
		[MetaDataField(TableName = "SLCustomerPeriodValue", FieldPropertyName = "_oExchangeRateGainOrLoss", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double ExchangeRateGainOrLoss { get { return (_oExchangeRateGainOrLoss.GetDouble()); } }
		
		[MetaDataField(TableName = "SLCustomerPeriodValue", ColumnName = "TotalFinanceChargesApplied", FieldPropertyName = "_oTotalFinanceChargesApplied", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public double FinanceChargesApplied { get { return (_oTotalFinanceChargesApplied.GetDouble()); } }
		
		/// <summary>
		/// Read from the period value table itself as a 64-bit integer, while SLCustomerAccountID
		/// above comes from the joined account table.
		/// </summary>
		[MetaDataField(TableName = "SLCustomerPeriodValue", FieldPropertyName = "_oSLCustomerPeriodValueID", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)12)]
		public long SLCustomerPeriodValueID { get { return (_oSLCustomerPeriodValueID.GetInt64()); } }
		#endregion
	}

	#endregion
}

namespace CalraVo.Services.DataViews
{
	#region ERPCollection

	/// ----------------------------------------------------------------------------------
	/// <summary>
	///     Generic ERPCollection - adds ERP functionality/overrides to collections.
	/// </summary>
	/// ----------------------------------------------------------------------------------
	public class ERPCollection<T> : ViewCollection where T : View, new()
	{
		#region Class Constructor

		/// <summary>
		/// Stores the caller's list reference, not a copy; the joins are applied on the first read
		/// of Joins, so changes made to the list before then are included, and a null list adds no
		/// joins.
		/// </summary>
		public ERPCollection(List<Join> joins)
		{
			_joins = joins;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Narrows the base indexer to T by casting, so reading a slot that holds another view type
		/// throws InvalidCastException; the setter accepts only T, and Hidden keeps the designer
		/// from serializing it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		new public virtual T this[int index]
		{
			get { return (T)base[index]; }
			set { base[index] = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override PersistentObject Owner
		{
			// Before returning the owner, gives the query a fresh T when it has none, which the
			// new() constraint allows; a query that already has an owner keeps it.
			get
			{
				if (Query.Owner == null)
					Query.Owner = new T();

				return base.Owner;
			}
			set
			{
				base.Owner = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new virtual T First
		{
			// Casts the base First to T; a null first item casts to null, and an item of another
			// view type throws as in the indexer.
			get {return (T)base.First;}
		}

		public override Joins Joins
		{
			get
			{
				// Adds the stored joins only while the base set is empty, so repeated reads do not
				// add them twice; if the base already holds any join, the stored list is skipped
				// entirely.
				Joins joins = base.Joins;

				if (joins.Count == 0 && _joins != null)
				{
					foreach (Join join in _joins)
					{
						joins.Add(join);
					}
				}
				
				return joins;
			}
		}
		#endregion

		#region Fields

		/// <summary>
		/// Joins given at construction; may be null, which Joins checks for.
		/// </summary>
		private List<Join> _joins;
		#endregion
	}
	#endregion
}
