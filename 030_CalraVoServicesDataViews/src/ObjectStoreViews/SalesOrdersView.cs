/*
 * Maps a SOPOrderReturn row onto read-only properties for the object store, adding the name
 * columns of DocumentStatus and SOPOrderReturnType. Each property reads a protected Field that its
 * MetaDataFieldAttribute ties to a table and column through FieldPropertyName. Several property
 * names differ from their columns: DocumentNetValue reads TotalNetValue, for example, and
 * RequiredDeliveryDate reads PromisedDeliveryDate. SalesOrdersDataView builds the joins that bring
 * in the status and type tables. It also uses FIELD_CustomerID as its ForeignID.
 */
using System;
using System.Data;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.DataAccess;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
  [PersistentObject(TableName = "SOPOrderReturn")]
  public class SalesOrdersView : View
  {
    #region Field Definitions

    public const string FIELD_DOCUMENTNUMBER = "DocumentNo";
    public const string FIELD_DOCUMENTDATE = "DocumentDate";
    public const string FIELD_DOCUMENTNETVALUE = "DocumentNetValue";
    public const string FIELD_DOCUMENTTAXVALUE = "DocumentTaxValue";
    public const string FIELD_DOCUMENTGROSSVALUE = "DocumentGrossValue";
    public const string FIELD_DOCUMENTGROSSINCSETTDISCVALUE = "DocumentGrossIncSettDiscValue";
    public const string FIELD_SOPOrderReturnID = "SOPOrderReturnID";
    public const string FIELD_CustomerID = "CustomerID";
    public const string FIELD_STATUS = "Status";
    public const string FIELD_DATEREQUESTED = "DateRequested";
    public const string FIELD_DATEPROMISED = "DatePromised";
    public const string FIELD_CUSTOMERORDERNUMBER = "CustomerOrderNo";
    public const string FIELD_CREATEDBY = "CreatedBy";
    public const string FIELD_SOPOrderReturnTypeID = "SOPOrderReturnTypeID";
    public const string FIELD_DOCUMENTTYPE = "DocumentType";

    /// <summary>
    /// Each of these members is bound to a column by the FieldPropertyName string in one of the
    /// attributes below. The properties only read them.
    /// </summary>
    protected Field _oDocumentNumber;
    protected Field _oDocumentDate;
    protected Field _oDocumentNetValue;
    protected Field _oDocumentTaxValue;
    protected Field _oDocumentGrossValue;
    protected Field _oDocumentGrossIncSettDiscValue;
    protected Field _oSOPOrderReturnID;
    protected Field _oCustomerID;
    protected Field _oDocumentStatus;
    protected Field _oDocumentDateRequested;
    protected Field _oDocumentDatePromised;
    protected Field _oDocumentCustomerOrderNumber;
    protected Field _oDocumentCreatedBy;
    protected Field _oSOPOrderReturnTypeID;
    protected Field _oDocumentTypeName;

    /// <summary>
    /// Key of the order or return document, marked indexed and unique.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "SOPOrderReturnID", FieldPropertyName = "_oSOPOrderReturnID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
    public long SOPOrderReturnID
    {
      get
      {
        return _oSOPOrderReturnID.GetInt64();
      }
    }

    /// <summary>
    /// Customer of the document. SalesOrdersDataView reports this column as its ForeignID.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "CustomerID", FieldPropertyName = "_oCustomerID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
    public long CustomerID
    {
      get
      {
        return _oCustomerID.GetInt64();
      }
    }

    /// <summary>
    /// Reads column DocumentTypeID into _oSOPOrderReturnTypeID. SalesOrdersDataView joins
    /// SOPOrderReturnType on this column, and its FetchData filters on this name.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "DocumentTypeID", FieldPropertyName = "_oSOPOrderReturnTypeID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
    public long DocumentTypeID
    {
      get
      {
        return _oSOPOrderReturnTypeID.GetInt64();
      }
    }

    /// <summary>
    /// Document number, marked indexed but not unique.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = FIELD_DOCUMENTNUMBER, FieldPropertyName = "_oDocumentNumber", IsIndexed = true, IsUnique = false, DbType = DbType.String)]
    public string DocumentNo
    {
      get
      {
        return _oDocumentNumber.GetString();
      }
    }

    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = FIELD_DOCUMENTDATE, FieldPropertyName = "_oDocumentDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
    public DateTime DocumentDate
    {
      get
      {
        return _oDocumentDate.GetDateTime();
      }
    }

    /// <summary>
    /// The net, tax and gross properties read the Total* columns of SOPOrderReturn as decimals.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "TotalNetValue", FieldPropertyName = "_oDocumentNetValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
    public decimal DocumentNetValue
    {
      get
      {
        return _oDocumentNetValue.GetDecimal();
      }
    }

    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "TotalTaxValue", FieldPropertyName = "_oDocumentTaxValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
    public decimal DocumentTaxValue
    {
      get
      {
        return _oDocumentTaxValue.GetDecimal();
      }
    }

    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "TotalGrossValue", FieldPropertyName = "_oDocumentGrossValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
    public decimal DocumentGrossValue
    {
      get
      {
        return _oDocumentGrossValue.GetDecimal();
      }
    }

    /// <summary>
    /// Gross total including settlement, read from TotalGrossValueIncSett.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "TotalGrossValueIncSett", FieldPropertyName = "_oDocumentGrossIncSettDiscValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
    public decimal DocumentGrossIncSettValue
    {
      get
      {
        return _oDocumentGrossIncSettDiscValue.GetDecimal();
      }
    }

    /// <summary>
    /// The column is DbType.Date, but the property returns the Field's own ToString result rather
    /// than a typed getter. Its text form therefore depends on Field.ToString.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "RequestedDeliveryDate", FieldPropertyName = "_oDocumentDateRequested", IsIndexed = false, IsUnique = false, DbType = DbType.Date)]
    public string RequestedDeliveryDate
    {
      get
      {
        return _oDocumentDateRequested.ToString();
      }
    }

    /// <summary>
    /// Despite the property name, this reads the PromisedDeliveryDate column, again returned as the
    /// Field's ToString text.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "PromisedDeliveryDate", FieldPropertyName = "_oDocumentDatePromised", IsIndexed = false, IsUnique = false, DbType = DbType.Date)]
    public string RequiredDeliveryDate
    {
      get
      {
        return _oDocumentDatePromised.ToString();
      }
    }

    /// <summary>
    /// Customer's own document number from CustomerDocumentNo, returned through ToString.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "CustomerDocumentNo", FieldPropertyName = "_oDocumentCustomerOrderNumber", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string CustomerDocumentNumber
    {
      get
      {
        return _oDocumentCustomerOrderNumber.ToString();
      }
    }

    /// <summary>
    /// Creator of the document from DocumentCreatedBy, returned through ToString.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturn", ColumnName = "DocumentCreatedBy", FieldPropertyName = "_oDocumentCreatedBy", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string CreatedBy
    {
      get
      {
        return _oDocumentCreatedBy.ToString();
      }
    }

    /// <summary>
    /// Status name from the DocumentStatus table. It is reached by the left outer join on
    /// DocumentStatusID in SalesOrdersDataView, so a document with no matching status row still
    /// appears.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "DocumentStatus", ColumnName = "Name", FieldPropertyName = "_oDocumentStatus", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string DocumentStatus
    {
      get
      {
        return _oDocumentStatus.GetString();
      }
    }

    /// <summary>
    /// Type name from SOPOrderReturnType, reached by the left outer join on DocumentTypeID.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturnType", ColumnName = "SOPOrderReturnTypeName", FieldPropertyName = "_oDocumentTypeName", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string DocumentType
    {
      get
      {
        return _oDocumentTypeName.GetString();
      }
    }

    #endregion Field Definitions
  }
}
