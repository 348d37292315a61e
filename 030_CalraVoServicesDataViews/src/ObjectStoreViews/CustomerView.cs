/*
 * Exposes customer accounts as a read-only view joined to the currency table, adding the account's
 * currency key and that currency's name and symbol. Each property converts a Field named by its
 * attribute, which the object-store framework fills from the row.
 */
using System.Text;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Utils;
using Sage.Common.DataAccess;
using CalraVo.Services.Framework;
using System.ComponentModel;
using Sage.Common.Data;
using System.Data;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
	#region CustomerView

	/// ----------------------------------------------------------------------------------
	/// <summary>
	///     "CustomerView" view on physical table: "SLCustomerAccount"
	///     with joins to Tables: "SYSCurrency?role=SysCurrency"
	/// </summary>
	/// ----------------------------------------------------------------------------------
	[PersistentObject(TableName = "SLCustomerAccount")]
	public class CustomerView : View
	{
		#region Base View Field Constant Definations

		public const string FIELD_CUSTOMERACCOUNTNUMBER = "CustomerAccountNumber";				// column: "CustomerAccountNumber" on table: "SLCustomerAccount" alias: "SLCustomerAccount"
		public const string FIELD_SYSCURRENCYDBKEY = "SYSCurrencyDbKey";				// column: "SYSCurrencyID" on table: "SLCustomerAccount" alias: "SLCustomerAccount"
		public const string FIELD_NAME = "Name";						// column: "SysCurrencyName" on table: "SYSCurrency" alias: "SysCurrency"
		public const string FIELD_SYMBOL = "Symbol";						// column: "SysCurrencySymbol" on table: "SYSCurrency" alias: "SysCurrency"

		# endregion
		#region Base View Field Variables

		protected Field _oCustomerAccountNumber;
		protected Field _oSYSCurrencyDbKey;
		protected Field _oSysCurrencyName;
		protected Field _oSysCurrencySymbol;

		#endregion

		#region Metadata Fields From Tables
		/// <summary>
		/// Marked indexed and unique here, unlike the account number in the period turnover view,
		/// which is indexed but not unique.
		/// </summary>
		[MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oCustomerAccountNumber", IsIndexed = true, IsUnique = true, DbType = (System.Data.DbType)16)]
		public string CustomerAccountNumber { get { return (_oCustomerAccountNumber.GetString()); } }

		/// <summary>
		/// Read from the SYSCurrencyID column as a DbKey and hidden from designer serialization;
		/// the constant, property and field use the DbKey name while ColumnName points at the ID
		/// column.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oSYSCurrencyDbKey", DbType = (System.Data.DbType)12, ColumnName = "SYSCurrencyID")]
		public DbKey SYSCurrencyDbKey { get { return (_oSYSCurrencyDbKey.GetDbKey()); } }

		/// <summary>
		/// Name and Symbol come from the joined currency table, so they give the customer's
		/// currency name and symbol, not the customer's own name.
		/// </summary>
		[MetaDataField(TableName = "SYSCurrency", FieldPropertyName = "_oSysCurrencyName", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string Name { get { return (_oSysCurrencyName.GetString()); } }

		[MetaDataField(TableName = "SYSCurrency", FieldPropertyName = "_oSysCurrencySymbol", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string Symbol { get { return (_oSysCurrencySymbol.GetString()); } }
		#endregion
	}

	#endregion
}
