// Stand-in for the ERP host API namespace MideRio.Integration.CRM: the CRM integration's delete log and settings.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Integration.CRM
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "DeleteLog")]
    public partial class DeleteLog : Sage.Common.DataAccess.BusinessObject
    {
        /// <summary>
        /// What the host database's delete triggers do for the CRM integration: deleting a stock item, price,
        /// product group, price band, warehouse or tax code writes a delete-log row (entity name, deleted key).
        /// </summary>
        static DeleteLog()
        {
            foreach (var table in new[] { DELMSG_STOCKITEM, DELMSG_STOCKITEMPRICE, DELMSG_PRODUCTGROUP, DELMSG_PRICELIST, DELMSG_LOCATION, DELMSG_TAXCODE, DELMSG_UNITOFMEASURE })
            {
                string entityName = table;
                DeleteTriggers.Register(table, (o, row) => MemoryStore.Insert("DeleteLog", new Dictionary<string, object>
                {
                    { "EntityName", entityName }, { "ForeignID", o.PrimaryKey.GetInt64().ToString() }, { "ParentKey", "" }
                }));
            }
        }

        public const string DELMSG_CUSTOMERACCOUNT = "SLCustomerAccount";
        public const string DELMSG_COUNTRYCODE = "SYSCountryCode";
        public const string DELMSG_CURRENCY = "SYSCurrency";
        public const string DELMSG_CUSTOMERCONTACT = "SLCustomerContact";
        public const string DELMSG_CUSTOMERDISCOUNTGROUP = "CustomerDiscountGroup";
        public const string DELMSG_CUSTOMERDELIVERYADDRESS = "SLCustomerLocation";
        public const string DELMSG_LOCATION = "Warehouse";
        public const string DELMSG_ORDERVALUEDISCOUNT = "OrderValueDiscount";
        public const string DELMSG_PRICELIST = "PriceBand";
        public const string DELMSG_PRODUCTGROUP = "ProductGroup";
        public const string DELMSG_STOCKITEM = "StockItem";
        public const string DELMSG_STOCKITEMPRICE = "StockItemPrice";
        public const string DELMSG_SUPPLIERACCOUNT = "PLSupplierAccount";
        public const string DELMSG_SUPPLIERCONTACT = "PLSupplierContact";
        public const string DELMSG_TAXCODE = "SYSTaxRate";
        public const string DELMSG_TRADERPAYMENTDUEFROM = "TraderPaymentDueFrom";
        public const string DELMSG_TRADINGACCOUNTTYPE = "TradingAccountType";
        public const string DELMSG_UNITOFMEASURE = "StockItemUnitName";
        public string EntityName
        {
            get { return GetValue<string>("EntityName"); }
            set { SetValue("EntityName", value); }
        }
        public string ForeignID
        {
            get { return GetValue<string>("ForeignID"); }
            set { SetValue("ForeignID", value); }
        }
        public string ParentKey
        {
            get { return GetValue<string>("ParentKey"); }
            set { SetValue("ParentKey", value); }
        }
        public string ParentOpLock
        {
            get { return GetValue<string>("ParentOpLock"); }
            set { SetValue("ParentOpLock", value); }
        }
    }

    public partial class DeleteLogs : Sage.ObjectStore.PersistentObjectCollection<DeleteLog>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "CRMIntegrationSetting")]
    public partial class CRMIntegrationSetting : Sage.Common.DataAccess.BusinessObject
    {
        public DateTime CRMIntegrationSyncDate
        {
            get { return GetValue<DateTime>("CRMIntegrationSyncDate"); }
            set { SetValue("CRMIntegrationSyncDate", value); }
        }
        public CRMIntegrationTypeEnum CRMIntegrationType
        {
            get { return GetValue<CRMIntegrationTypeEnum>("CRMIntegrationType"); }
            set { SetValue("CRMIntegrationType", value); }
        }
        public string CRMMetaDataVersion
        {
            get { return GetValue<string>("CRMMetaDataVersion"); }
            set { SetValue("CRMMetaDataVersion", value); }
        }
        public bool DisplayProfitabilityInCRM
        {
            get { return GetValue<bool>("DisplayProfitabilityInCRM"); }
            set { SetValue("DisplayProfitabilityInCRM", value); }
        }
        public bool SyncUsingDate
        {
            get { return GetValue<bool>("SyncUsingDate"); }
            set { SetValue("SyncUsingDate", value); }
        }
    }

    public partial class CRMIntegrationSettingFactory
    {
        public static readonly CRMIntegrationSettingFactory Factory = new CRMIntegrationSettingFactory();
        public CRMIntegrationSetting Fetch() { var c = new PersistentObjectCollection<CRMIntegrationSetting>(); c.Find(); return c.First ?? new CRMIntegrationSetting(); }
    }

    public enum CRMIntegrationTypeEnum
    {
        CRMIntegrationTypeAllProducts,
        CRMIntegrationTypeSelectedProducts,
        CRMIntegrationTypeAllEntities
    }

    public partial class DeleteLogFactory : Sage.ObjectStore.BusinessObjectFactory<DeleteLog>
    {
        public static readonly DeleteLogFactory Factory = new DeleteLogFactory();
    }

    public partial class DeleteLogsFactory
    {
        public static readonly DeleteLogsFactory Factory = new DeleteLogsFactory();
        public DeleteLogs CreateNew() { return new DeleteLogs(); }
    }
}
