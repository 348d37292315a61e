using System.Text;
using Sage.Common.DataAccess;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    /// <summary>
    /// Read-only view over POPReceiptReturnLine rows. Some properties read columns from Warehouse
    /// and POPOrderReturnLine, so those tables must be reachable through the joins set up by
    /// whichever data view uses this class.
    /// </summary>
    [PersistentObject(TableName ="POPReceiptReturnLine")]
    public class POPReceiptLinesView : View
    {
        #region "Constants"
        /// <summary>
        /// This is the name to use in meta data files to retrieve this property (FieldList.xml)
        /// </summary>
        public const string FIELD_POPRECEIPTRETUENLINEID = "POPReceiptReturnLineID";
        /// <summary>
        /// This is the name to use in meta data files to retrieve this property (FieldList.xml)
        /// </summary>
        public const string FIELD_POPORDERRETURNLINEID = "POPOrderReturnLineID";
        /// <summary>
        /// This is the name to use in meta data files to retrieve this property (FieldList.xml)
        /// </summary>
        public const string FIELD_STOCKITEMCODE = "StockItemCode";
        /// <summary>
        /// This is the name to use in meta data files to retrieve this property (FieldList.xml)
        /// </summary>
        public const string FIELD_STOCKITEMDESCRIPTION = "StockItemDescription";
        /// <summary>
        /// This is the name to use in meta data files to retrieve this property (FieldList.xml)
        /// </summary>
        public const string FIELD_RECEIPTRETURNDATE = "ReceiptReturnDate";
        /// <summary>
        /// This is the name to use in meta data files to retrieve this property (FieldList.xml)
        /// </summary>
        public const string FIELD_RECEIPTRETURNQUANTITY = "ReceiptReturnQuantity";
        /// <summary>
        /// This is the name to use in meta data files to retrieve this property (FieldList.xml)
        /// </summary>
        public const string FIELD_WAREHOUSE = "Warehouse";
        /// <summary>
        /// Cap in characters applied by StockItemDescription. It is an instance field rather than a
        /// const, so it is set per object but never changed in the shown code.
        /// </summary>
        private int MAX_DESCRIPTION_LENGTH = 100;
        #endregion


        #region Fields
        /// <summary>
        /// Each Field below is named by FieldPropertyName in a MetaDataField attribute. Renaming a
        /// field without updating that string breaks the mapping.
        /// </summary>
        protected Field _oPOPReceiptReturnLineID;
        protected Field _oPOPOrderReturnLineID;
        protected Field _oStockItemCode;
        protected Field _oStockItemDescription;
        protected Field _oReceiptReturnDate;
        protected Field _oReceiptReturnQuantity;
        protected Field _oWarehouse;
        #endregion

        #region Properties
        /// <summary>
        /// The receipt or return line key. It is marked indexed and unique, unlike the other
        /// columns in this view.
        /// </summary>
        [MetaDataField(TableName = "POPReceiptReturnLine", ColumnName = "POPReceiptReturnLineID", FieldPropertyName = "_oPOPReceiptReturnLineID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public long POPReceiptReturnLineID
        {
            get { return _oPOPReceiptReturnLineID.GetInt64(); }
        }
        /// <summary>
        /// Links the receipt or return line back to its order or return line in POPOrderReturnLine.
        /// </summary>
        [MetaDataField(TableName = "POPReceiptReturnLine", ColumnName = "POPOrderReturnLineID", FieldPropertyName = "_oPOPOrderReturnLineID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
        public long POPOrderReturnLineID
        {
            get { return _oPOPOrderReturnLineID.GetInt64(); }
        }


        [MetaDataField(TableName = "POPReceiptReturnLine", ColumnName = "ReceiptReturnDate", FieldPropertyName = "_oReceiptReturnDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
        public System.DateTime ReceiptReturnDate
        {
            get { return _oReceiptReturnDate.GetDateTime(); }         
        }

        [MetaDataField(TableName = "POPReceiptReturnLine", ColumnName = "ReceiptReturnQuantity", FieldPropertyName = "_oReceiptReturnQuantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal ReceiptReturnQuantity
        {
            get { return _oReceiptReturnQuantity.GetDecimal(); }
        }

        /// <summary>
        /// This value comes from the Name column of the Warehouse table, not from the receipt line,
        /// so it depends on a join to Warehouse.
        /// </summary>
        [MetaDataField(TableName = "Warehouse", ColumnName = "Name", FieldPropertyName = "_oWarehouse", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string Warehouse
        {
            get { return _oWarehouse.GetString(); }
        }

        /// <summary>
        /// The item code is read from the order or return line table, so every receipt line for the
        /// same order line shows the same code.
        /// </summary>
        [MetaDataField(TableName = "POPOrderReturnLine", ColumnName = "ItemCode", FieldPropertyName = "_oStockItemCode", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string StockItemCode
        {
            get { return _oStockItemCode.GetString(); }
        }

        /// <summary>
        /// The column is declared as AnsiString with a precision of 2147483647, which is why the
        /// getter below shortens the value.
        /// </summary>
        [MetaDataField(TableName = "POPOrderReturnLine", ColumnName = "ItemDescription", FieldPropertyName = "_oStockItemDescription", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.AnsiString, Precision = 2147483647)]
        public string StockItemDescription
        {
            get 
            {
                string str = _oStockItemDescription.GetString();
                // Values longer than MAX_DESCRIPTION_LENGTH are cut to that length. For example, a
                // 250-character description comes back as its first 100 characters, and a
                // 100-character one is returned unchanged.
                if (str.Length > MAX_DESCRIPTION_LENGTH)
                {
                    // Substring counts UTF-16 characters, not bytes.
                    str = str.Substring(0, MAX_DESCRIPTION_LENGTH);
                };
                return str; 
            }
        }
        #endregion

    }
}
