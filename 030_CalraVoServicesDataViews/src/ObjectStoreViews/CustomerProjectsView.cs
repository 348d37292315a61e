/*
 * Describes one row of a customer's project billing. Account columns come from SLCustomerAccount,
 * project title, code and type from PCProjectItem, and status text from PCProjectItemStatus.
 * Quoted price and quantities come from BLContract, billed line values from BLBillLine and the
 * bill number from BLBill. Each property reads a backing Field whose MetaDataField attribute names
 * the table, column and type. The joins that connect these tables are supplied by the data view
 * that builds the collection. After each row is read, AfterRead fills the transient TotalValue
 * from the net and tax values.
 */
using System;
using System.Text;
using Sage.Common.DataAccess;
using Sage.Common.Syndication.Json;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;


namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    [PersistentObject(TableName = "SLCustomerAccount")]
    public class CustomerProjectsView : View
    {
        /// <summary>
        /// These constants are the names the data view uses in its field list.
        /// FIELD_NETVALUEBILLED, FIELD_TAXVALUEBILLED and FIELD_TOTALVALUEBILLED hold the property
        /// names TotalNetValue, TotalTaxValue and TotalValue.
        /// </summary>
        public const string FIELD_CUSTOMERACCOUNTNUMBER = "CustomerAccountNumber";
        public const string FIELD_SLCUSTOMERACCOUNTID = "SLCustomerAccountID";
        public const string FIELD_PROJECTTITLE = "ProjectTitle";
        public const string FIELD_PROJECTCODE = "ProjectCode";
        public const string FIELD_PCPROJECTITEMTYPEID = "PCProjectItemTypeID";
        public const string FIELD_PROJECTSTATUS = "ProjectStatus";
        public const string FIELD_PRICEQUOTED = "PriceQuoted";
        public const string FIELD_QUANTITY = "Quantity";
        public const string FIELD_DESCRIPTION = "Description";
        public const string FIELD_NETVALUEBILLED = "TotalNetValue";
        public const string FIELD_TAXVALUEBILLED = "TotalTaxValue";
        public const string FIELD_TOTALVALUEBILLED = "TotalValue";
        public const string FIELD_BILLNUMBER = "BillNumber";
        public const string FIELD_QUANTITYBILLED = "QuantityBilled";
        public const string FIELD_BILLABLEVALUE = "BillableValue";
        public const string FIELD_OUTSTANDINGTOBILL = "OutstandingToBill";


        /// <summary>
        /// Sums the raw net and tax values as doubles into _oTotalValue, e.g. 100 net and 20 tax
        /// give 120. A null raw value converts to 0. The total is set before base.AfterRead runs.
        /// </summary>
        protected override void AfterRead(bool success)
        {            
             _oTotalValue.ValueRaw = ( Convert.ToDouble(_oTotalNetValue.ValueRaw) + Convert.ToDouble(_oTotalTaxValue.ValueRaw));
            
             base.AfterRead(success);
        }

        protected Field _oCustomerAccountNumber;
        /// <summary>
        /// CustomerAccountNumber is mapped from SLCustomerAccount, the persistent object's own
        /// table.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oCustomerAccountNumber", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.String)]
        public string CustomerAccountNumber
        {
            get { return _oCustomerAccountNumber.GetString(); }
        }

        protected Field _oSLCustomerAccountID;
        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oSLCustomerAccountID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public string SLCustomerAccountID
        {
            get { return _oSLCustomerAccountID.GetString(); }
        }

        protected Field _oProjectTitle;
        /// <summary>
        /// Several properties take a column under another name: Title here, Code for ProjectCode,
        /// and the Description column of PCProjectItemStatus for ProjectStatus.
        /// </summary>
        [MetaDataField(TableName = "PCProjectItem", FieldPropertyName = "_oProjectTitle", ColumnName = "Title", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string ProjectTitle
        {
            get { return _oProjectTitle.GetString(); }
        }
        

        protected Field _oProjectCode;
        [MetaDataField(TableName = "PCProjectItem", FieldPropertyName = "_oProjectCode", ColumnName = "Code", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string ProjectCode
        {
            get { return _oProjectCode.GetString(); }
        }

        protected Field _oPCProjectItemTypeID;
        /// <summary>
        /// This field is not in the data view's exposed field list, but it is indexed.
        /// CustomerProjectsDataView adds an equality filter on PCProjectItemTypeID with the value
        /// "0".
        /// </summary>
        [MetaDataField(TableName = "PCProjectItem", FieldPropertyName = "_oPCProjectItemTypeID", ColumnName = "PCProjectItemTypeID",IsIndexed=true, IsUnique = false, DbType = System.Data.DbType.Int64)]
        public long PCProjectItemTypeID
        {
            get { return _oPCProjectItemTypeID.GetInt64(); }
        }


        protected Field _oProjectStatus;
        [MetaDataField(TableName = "PCProjectItemStatus", FieldPropertyName = "_oProjectStatus", ColumnName = "Description", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string ProjectStatus
        {
            get { return _oProjectStatus.GetString(); }
        }

        protected Field _oPriceQuoted;
        /// <summary>
        /// PriceQuoted and Quantity are decimal columns read back as double.
        /// </summary>
        [MetaDataField(TableName = "BLContract", FieldPropertyName = "_oPriceQuoted", ColumnName = "PriceQuoted", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double PriceQuoted
        {
            get { return _oPriceQuoted.GetDouble(); }
        }

        protected Field _oQuantity;
        [MetaDataField(TableName = "BLContract", FieldPropertyName = "_oQuantity", ColumnName = "Quantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double Quantity
        {
            get { return _oQuantity.GetDouble(); }
        }

        protected Field _oDescription;
        /// <summary>
        /// Description comes from the bill line, not from the project item.
        /// </summary>
        [MetaDataField(TableName = "BLBillLine", FieldPropertyName = "_oDescription", ColumnName = "Description", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string Description
        {
            get { return _oDescription.GetString(); }
        }

        protected Field _oTotalNetValue;
        [MetaDataField(TableName = "BLBillLine", FieldPropertyName = "_oTotalNetValue", ColumnName = "TotalNetValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double TotalNetValue
        {
            get { return _oTotalNetValue.GetDouble(); }
        }

        protected Field _oTotalTaxValue;
        [MetaDataField(TableName = "BLBillLine", FieldPropertyName = "_oTotalTaxValue", ColumnName = "TotalTaxValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double TotalTaxValue
        {
            get { return _oTotalTaxValue.GetDouble(); }
        }

        protected Field _oTotalValue;
        /// <summary>
        /// Transient, with no table or column to read from; AfterRead writes it so that TotalValue
        /// equals TotalNetValue plus TotalTaxValue for the row.
        /// </summary>
        [MetaDataField(FieldPropertyName = "_oTotalValue", DbType = System.Data.DbType.Decimal, IsTransient = true)]
        public double TotalValue
        {
            get { return _oTotalValue.GetDouble(); }
        }
        
        protected Field _oBillNumber;
        [MetaDataField(TableName = "BLBill", FieldPropertyName = "_oBillNumber", ColumnName = "BillNumber", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.String)]
        public string BillNumber
        {
            get { return _oBillNumber.GetString(); }
        }

        protected Field _oQuantityBilled;
        /// <summary>
        /// QuantityBilled reads BLBillLine.Quantity, which is separate from Quantity, read from
        /// BLContract.Quantity.
        /// </summary>
        [MetaDataField(TableName = "BLBillLine", FieldPropertyName = "_oQuantityBilled", ColumnName = "Quantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double QuantityBilled
        {
            get { return _oQuantityBilled.GetDouble(); }
        }

        protected Field _oBillableValue;
        /// <summary>
        /// BillableValue and OutstandingToBill are mapped here but are not in the data view's
        /// exposed field list.
        /// </summary>
        [MetaDataField(TableName = "BLContract", FieldPropertyName = "_oBillableValue", ColumnName = "BillableValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double BillableValue
        {
            get { return _oBillableValue.GetDouble(); }
        }

        protected Field _oOutstandingToBill;
        [MetaDataField(TableName = "BLContract", FieldPropertyName = "_oOutstandingToBill", ColumnName = "OutstandingToBill", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public double OutstandingToBill
        {
            get { return _oOutstandingToBill.GetDouble(); }
        }

    }
}
