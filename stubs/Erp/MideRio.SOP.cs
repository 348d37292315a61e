// Stand-in for the ERP host API namespace MideRio.SOP: sales orders and quotes.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.SOP
{
    /// <summary>Gives SOPOrderReturn its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPOrderReturn")]
    public partial class SOPOrderReturnRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey SOPOrderReturn { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPOrderReturn")]
    public partial class SOPOrderReturn : SOPOrderReturnRecord, MideRio.OrderProcessing.IOrderReturn
    {
        /// <summary>Stores the document and its lines.</summary>
        /// <summary>Stores the document and its lines, then its totals (the sums of its lines).</summary>
        public bool Post(bool validate = true)
        {
            Update();
            foreach (SOPOrderReturnLine l in Lines)
            {
                l.SetValue("SOPOrderReturnID", PrimaryKey.GetInt64());
                l.Update();
            }
            RecalculateTotals();
            return true;
        }

        /// <summary>Sets the document totals from its stored lines (and the gross less settlement discount on the goods) and stores them.</summary>
        public void RecalculateTotals()
        {
            var lines = new SOPOrderReturnLines();
            lines.Query.Filters.Add(new Filter("SOPOrderReturnID", PrimaryKey.GetInt64()));
            decimal net = 0, tax = 0;
            foreach (SOPOrderReturnLine l in lines)
            {
                net += l.LineTotalValue;
                tax += l.LineTaxValue;
            }
            TotalNetValue = net;
            TotalTaxValue = tax;
            TotalGrossValue = net + tax;
            SetValue("TotalGrossValueIncSett", TotalGrossValue - Math.Round(net * SettlementDiscPercent / 100m, 2, MidpointRounding.AwayFromZero));
            Update();
        }
        /// <summary>Marks the document cancelled.</summary>
        public void Cancel() { SetValue("DocumentStatusID", 2); Update(); }
        private SOPOrderReturnLines _lines;
        public SOPOrderReturnLines Lines { get { return _lines ?? (_lines = Children<SOPOrderReturnLines>("SOPOrderReturnID")); } }
        public string CashAcctInvoiceAddress
        {
            get { return GetValue<string>("CashAcctInvoiceAddress"); }
            set { SetValue("CashAcctInvoiceAddress", value); }
        }
        public MideRio.SystemManager.FinancialCurrency Currency
        {
            get { return GetReference<MideRio.SystemManager.FinancialCurrency>("SYSCurrencyID"); }
            set { SetReference("SYSCurrencyID", value); }
        }
        /// <summary>The document's customer; setting it also gives the document the customer's currency.</summary>
        public MideRio.SalesLedger.Customer Customer
        {
            get { return GetReference<MideRio.SalesLedger.Customer>("CustomerID"); }
            set
            {
                SetReference("CustomerID", value);
                if (value != null)
                    Currency = value.Currency;
            }
        }
        public DbKey CustomerDbKey
        {
            get { return GetValue<DbKey>("CustomerID"); }
            set { SetValue("CustomerID", value); }
        }
        public string CustomerDocumentNo
        {
            get { return GetValue<string>("CustomerDocumentNo"); }
            set { SetValue("CustomerDocumentNo", value); }
        }
        public MideRio.OrderProcessing.DiscountOrSurchargeTypeEnum DiscountOrSurchargeType
        {
            get { return GetValue<MideRio.OrderProcessing.DiscountOrSurchargeTypeEnum>("DiscountOrSurchargeType"); }
            set { SetValue("DiscountOrSurchargeType", value); }
        }
        public string DocumentCreatedBy
        {
            get { return GetValue<string>("DocumentCreatedBy"); }
            set { SetValue("DocumentCreatedBy", value); }
        }
        public DateTime DocumentDate
        {
            get { return GetValue<DateTime>("DocumentDate"); }
            set { SetValue("DocumentDate", value); }
        }
        public decimal DocumentDiscountPercent
        {
            get { return GetValue<decimal>("DocumentDiscountPercent"); }
            set { SetValue("DocumentDiscountPercent", value); }
        }
        public decimal DocumentDiscountValue
        {
            get { return GetValue<decimal>("DocumentDiscountValue"); }
            set { SetValue("DocumentDiscountValue", value); }
        }
        public string DocumentNo
        {
            get { return GetValue<string>("DocumentNo"); }
            set { SetValue("DocumentNo", value); }
        }
        public MideRio.OrderProcessing.DocumentStatusEnum DocumentStatus
        {
            get { return GetValue<MideRio.OrderProcessing.DocumentStatusEnum>("DocumentStatusID"); }
            set { SetValue("DocumentStatusID", value); }
        }
        public string ExternalReference
        {
            get { return GetValue<string>("ExternalReference"); }
            set { SetValue("ExternalReference", value); }
        }
        public DateTime PromisedDeliveryDate
        {
            get { return GetValue<DateTime>("PromisedDeliveryDate"); }
            set { SetValue("PromisedDeliveryDate", value); }
        }
        public DateTime RequestedDeliveryDate
        {
            get { return GetValue<DateTime>("RequestedDeliveryDate"); }
            set { SetValue("RequestedDeliveryDate", value); }
        }
        public SOPDocDelAddress SOPDocDelAddress
        {
            get { return GetOwned<SOPDocDelAddress>("SOPDocDelAddressID"); }
            set { SetReference("SOPDocDelAddressID", value); }
        }
        public SOPDocDelAddress SOPDocDelAddresss { get { return SOPDocDelAddress; } }
        public decimal SettlementDiscPercent
        {
            get { return GetValue<decimal>("SettlementDiscPercent"); }
            set { SetValue("SettlementDiscPercent", value); }
        }
        public int SettlementDiscountDays
        {
            get { return GetValue<int>("SettlementDiscountDays"); }
            set { SetValue("SettlementDiscountDays", value); }
        }
        public decimal TotalGrossValue
        {
            get { return GetValue<decimal>("TotalGrossValue"); }
            set { SetValue("TotalGrossValue", value); }
        }
        public decimal TotalNetValue
        {
            get { return GetValue<decimal>("TotalNetValue"); }
            set { SetValue("TotalNetValue", value); }
        }
        public decimal TotalTaxValue
        {
            get { return GetValue<decimal>("TotalTaxValue"); }
            set { SetValue("TotalTaxValue", value); }
        }
        public bool Update(MideRio.UpdateFlags flags) { return Update(); }
        /// <summary>Stores the document; a new one gets the signed-in user as its creator.</summary>
        public override bool Update()
        {
            if (IsNew && string.IsNullOrEmpty(DocumentCreatedBy))
                DocumentCreatedBy = MideRio.ApplicationContext.CurrentUserName;
            return base.Update();
        }
        public decimal DocumentDiscountPercentValue { get { return DocumentDiscountPercent; } set { DocumentDiscountPercent = value; } }
    }

    public partial class SOPOrder : SOPOrderReturn
    {
        public string DocumentNo
        {
            get { return GetValue<string>("DocumentNo"); }
            set { SetValue("DocumentNo", value); }
        }
        public SOPLedger SOPLedger { get { return new SOPLedger(); } }
        public SOPOrder() { SetValue("DocumentTypeID", 0); SetValue("DocumentStatusID", 0); SetValue("DocumentDate", DateTime.Today); }
        
    }

    public partial class SOPQuote : SOPOrderReturn
    {
        public bool ArePricesTaxInclusive
        {
            get { return GetValue<bool>("ArePricesTaxInclusive"); }
            set { SetValue("ArePricesTaxInclusive", value); }
        }
        public string CRMAccount
        {
            get { return GetValue<string>("CRMAccount"); }
            set { SetValue("CRMAccount", value); }
        }
        public string CRMReference
        {
            get { return GetValue<string>("CRMReference"); }
            set { SetValue("CRMReference", value); }
        }
        public DbKey CustomerDbKey
        {
            get { return GetValue<DbKey>("CustomerID"); }
            set { SetValue("CustomerID", value); }
        }
        public string CustomerDocumentNo
        {
            get { return GetValue<string>("CustomerDocumentNo"); }
            set { SetValue("CustomerDocumentNo", value); }
        }
        public MideRio.OrderProcessing.DiscountOrSurchargeTypeEnum DiscountOrSurchargeType
        {
            get { return GetValue<MideRio.OrderProcessing.DiscountOrSurchargeTypeEnum>("DiscountOrSurchargeType"); }
            set { SetValue("DiscountOrSurchargeType", value); }
        }
        public DateTime DocumentDate
        {
            get { return GetValue<DateTime>("DocumentDate"); }
            set { SetValue("DocumentDate", value); }
        }
        public decimal DocumentDiscountPercent
        {
            get { return GetValue<decimal>("DocumentDiscountPercent"); }
            set { SetValue("DocumentDiscountPercent", value); }
        }
        public string DocumentNo
        {
            get { return GetValue<string>("DocumentNo"); }
            set { SetValue("DocumentNo", value); }
        }
        public DateTime PromisedDeliveryDate
        {
            get { return GetValue<DateTime>("PromisedDeliveryDate"); }
            set { SetValue("PromisedDeliveryDate", value); }
        }
        public DateTime RequestedDeliveryDate
        {
            get { return GetValue<DateTime>("RequestedDeliveryDate"); }
            set { SetValue("RequestedDeliveryDate", value); }
        }
        /// <summary>The signed-in user's SOP permissions.</summary>
        public SOPUserPermission SOPUserPermission { get { return new SOPUserPermission(); } }
        public decimal SettlementDiscPercent
        {
            get { return GetValue<decimal>("SettlementDiscPercent"); }
            set { SetValue("SettlementDiscPercent", value); }
        }
        public int SettlementDiscountDays
        {
            get { return GetValue<int>("SettlementDiscountDays"); }
            set { SetValue("SettlementDiscountDays", value); }
        }
        public string TempDocumentNo
        {
            get { return GetValue<string>("TempDocumentNo"); }
            set { SetValue("TempDocumentNo", value); }
        }
        public bool UseInvoiceAddress
        {
            get { return GetValue<bool>("UseInvoiceAddress"); }
            set { SetValue("UseInvoiceAddress", value); }
        }
        public SOPQuote() { SetValue("DocumentTypeID", 3); SetValue("DocumentStatusID", 0); SetValue("DocumentDate", DateTime.Today); }
        
    }

    /// <summary>Gives SOPOrderReturnLine its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPOrderReturnLine")]
    public partial class SOPOrderReturnLineRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey SOPOrderReturnLine { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPOrderReturnLine")]
    public partial class SOPOrderReturnLine : SOPOrderReturnLineRecord
    {
        internal new void SetValue(string column, object value) { base.SetValue(column, value); }
        public void Post() { Update(); }
        public SOPOrderReturnLine() { SetValue("AllocatedQuantity", 0m); SetValue("DespatchReceiptQuantity", 0m); }

        /// <summary>
        /// Stores the line with its values worked out: the unit discount (from its percentage, when given), total = quantity x
        /// (unit price - unit discount), and its tax; a standard (stock item) line also gets its SOPStandardItemLink row (line, item and warehouse item).
        /// </summary>
        public override bool Update()
        {
            var tax = TaxCode;
            if (UnitDiscountPercent != 0)
                UnitDiscountValue = Math.Round(UnitSellingPrice * UnitDiscountPercent / 100m, 2, MidpointRounding.AwayFromZero);
            LineTotalValue = Math.Round(LineQuantity * (UnitSellingPrice - UnitDiscountValue), 2, MidpointRounding.AwayFromZero);
            LineTaxValue = Math.Round(LineTotalValue * (tax == null ? 0m : tax.TaxRate) / 100m, 2, MidpointRounding.AwayFromZero);
            bool stored = base.Update();
            long line = PrimaryKey.GetInt64(), item = GetValue<long>("ItemID");
            var links = MemoryStore.Table("SOPStandardItemLink");
            if (item != 0 && !links.Rows.Exists(r => MemoryStore.KeyOf(r, "SOPOrderReturnLineID") == line))
                links.Insert(new Dictionary<string, object> { { "SOPOrderReturnLineID", line }, { "ItemID", item }, { "WarehouseItemID", GetValue<long>("WarehouseItemID") } });
            return stored;
        }
        public decimal AllocatedQuantity
        {
            get { return GetValue<decimal>("AllocatedQuantity"); }
            set { SetValue("AllocatedQuantity", value); }
        }
        public decimal DespatchReceiptQuantity
        {
            get { return GetValue<decimal>("DespatchReceiptQuantity"); }
            set { SetValue("DespatchReceiptQuantity", value); }
        }
        public bool DiscountPercentSpecified
        {
            get { return GetValue<bool>("DiscountPercentSpecified"); }
            set { SetValue("DiscountPercentSpecified", value); }
        }
        public bool HasPOPOrder
        {
            get { return GetValue<bool>("HasPOPOrder"); }
            set { SetValue("HasPOPOrder", value); }
        }
        public decimal InvoiceCreditQuantity
        {
            get { return GetValue<decimal>("InvoiceCreditQuantity"); }
            set { SetValue("InvoiceCreditQuantity", value); }
        }
        public bool IsComplete
        {
            get { return GetValue<bool>("IsComplete"); }
            set { SetValue("IsComplete", value); }
        }
        public string ItemDescription
        {
            get { return GetValue<string>("ItemDescription"); }
            set { SetValue("ItemDescription", value); }
        }
        public string LineDescription
        {
            get { return GetValue<string>("LineDescription"); }
            set { SetValue("LineDescription", value); }
        }
        public decimal LineQuantity
        {
            get { return GetValue<decimal>("LineQuantity"); }
            set { SetValue("LineQuantity", value); }
        }
        public decimal LineTaxValue
        {
            get { return GetValue<decimal>("LineTaxValue"); }
            set { SetValue("LineTaxValue", value); }
        }
        public decimal LineTotalValue
        {
            get { return GetValue<decimal>("LineTotalValue"); }
            set { SetValue("LineTotalValue", value); }
        }
        public MideRio.OrderProcessing.LineTypeEnum LineType
        {
            get { return GetValue<MideRio.OrderProcessing.LineTypeEnum>("LineTypeID"); }
            set { SetValue("LineTypeID", value); }
        }
        public string NominalAccountRef
        {
            get { return GetValue<string>("NominalAccountRef"); }
            set { SetValue("NominalAccountRef", value); }
        }
        public string NominalCostCentre
        {
            get { return GetValue<string>("NominalCostCentre"); }
            set { SetValue("NominalCostCentre", value); }
        }
        public string NominalDepartment
        {
            get { return GetValue<string>("NominalDepartment"); }
            set { SetValue("NominalDepartment", value); }
        }
        public int PrintSequenceNumber
        {
            get { return GetValue<int>("PrintSequenceNumber"); }
            set { SetValue("PrintSequenceNumber", value); }
        }
        public bool ShowOnCustomerDocs
        {
            get { return GetValue<bool>("ShowOnCustomerDocs"); }
            set { SetValue("ShowOnCustomerDocs", value); }
        }
        public SOPOrderReturn SOPOrderReturn
        {
            get { return GetReference<SOPOrderReturn>("SOPOrderReturnID"); }
            set { SetReference("SOPOrderReturnID", value); }
        }
        public SOPStandardItemLine SOPStandardItemLink { get { return StandardItemLink; } }
        /// <summary>The line as a standard (stock item) line: itself, or, for a stored standard line read as a plain line, the same row read as one.</summary>
        public SOPStandardItemLine StandardItemLink
        {
            get
            {
                var standard = this as SOPStandardItemLine;
                if (standard == null && !IsNew && LineType == MideRio.OrderProcessing.LineTypeEnum.Standard)
                {
                    standard = new SOPStandardItemLine();
                    if (!standard.Read(PrimaryKey))
                        standard = null;
                }
                return standard;
            }
        }
        public MideRio.Stock.StockItemTypeEnum StockItemType
        {
            get { return GetValue<MideRio.Stock.StockItemTypeEnum>("StockItemTypeID"); }
            set { SetValue("StockItemTypeID", value); }
        }
        public MideRio.TaxModule.TaxCode TaxCode
        {
            get { return GetReference<MideRio.TaxModule.TaxCode>("TaxCodeID"); }
            set { SetReference("TaxCodeID", value); }
        }
        public bool UnitDiscountOverridden
        {
            get { return GetValue<bool>("UnitDiscountOverridden"); }
            set { SetValue("UnitDiscountOverridden", value); }
        }
        public decimal UnitDiscountPercent
        {
            get { return GetValue<decimal>("UnitDiscountPercent"); }
            set { SetValue("UnitDiscountPercent", value); }
        }
        public decimal UnitDiscountValue
        {
            get { return GetValue<decimal>("UnitDiscountValue"); }
            set { SetValue("UnitDiscountValue", value); }
        }
        public bool UnitSellPriceOverridden
        {
            get { return GetValue<bool>("UnitSellPriceOverridden"); }
            set { SetValue("UnitSellPriceOverridden", value); }
        }
        public decimal UnitSellingPrice
        {
            get { return GetValue<decimal>("UnitSellingPrice"); }
            set { SetValue("UnitSellingPrice", value); }
        }
        public bool UnitSellingPriceOverriden
        {
            get { return GetValue<bool>("UnitSellingPriceOverriden"); }
            set { SetValue("UnitSellingPriceOverriden", value); }
        }
        public decimal StockUnitAllocatedQuantity
        {
            get { return GetValue<decimal>("StockUnitAllocatedQuantity"); }
            set { SetValue("StockUnitAllocatedQuantity", value); }
        }
        public MideRio.OrderProcessing.DocumentPrintStatusEnum PickingListPrintStatus
        {
            get { return GetValue<MideRio.OrderProcessing.DocumentPrintStatusEnum>("PickingListPrintStatus"); }
            set { SetValue("PickingListPrintStatus", value); }
        }
    }

    public partial class SOPOrderReturnLines : Sage.ObjectStore.PersistentObjectCollection<SOPOrderReturnLine>
    {
    }

    public partial class SOPStandardItemLine : SOPOrderReturnLine
    {
        public bool DiscountPercentSpecified
        {
            get { return GetValue<bool>("DiscountPercentSpecified"); }
            set { SetValue("DiscountPercentSpecified", value); }
        }
        public SOPStandardItemLine() { LineType = MideRio.OrderProcessing.LineTypeEnum.Standard; }
        /// <summary>The line's stock item; setting it also gives the line the item's code, name (as its description) and type.</summary>
        public MideRio.Stock.StockItem Item
        {
            get { return GetReference<MideRio.Stock.StockItem>("ItemID"); }
            set
            {
                SetReference("ItemID", value);
                if (value == null)
                    return;
                SetValue("ItemCode", value.Code);
                ItemDescription = value.Name;
                StockItemType = (MideRio.Stock.StockItemTypeEnum)Field.ToLong(value.ValueFor("StockItemTypeID"));
            }
        }
        public decimal LineQuantity
        {
            get { return GetValue<decimal>("LineQuantity"); }
            set { SetValue("LineQuantity", value); }
        }
        public MideRio.Stock.StockItem PricingStockItem
        {
            get { return GetReference<MideRio.Stock.StockItem>("PricingStockItemID"); }
            set { SetReference("PricingStockItemID", value); }
        }
        public MideRio.Stock.StockItemUnit PricingUnit
        {
            get { return GetReference<MideRio.Stock.StockItemUnit>("PricingUnitID"); }
            set { SetReference("PricingUnitID", value); }
        }
        public decimal PricingUnitMultiple
        {
            get { return GetValue<decimal>("PricingUnitMultiple"); }
            set { SetValue("PricingUnitMultiple", value); }
        }
        public MideRio.Stock.StockItemUnit SellingUnit
        {
            get { return GetReference<MideRio.Stock.StockItemUnit>("SellingUnitID"); }
            set { SetReference("SellingUnitID", value); }
        }
        public decimal SellingUnitMultiple
        {
            get { return GetValue<decimal>("SellingUnitMultiple"); }
            set { SetValue("SellingUnitMultiple", value); }
        }
        public decimal StockUnitMultiple
        {
            get { return GetValue<decimal>("StockUnitMultiple"); }
            set { SetValue("StockUnitMultiple", value); }
        }
        public bool UnitDiscountOverridden
        {
            get { return GetValue<bool>("UnitDiscountOverridden"); }
            set { SetValue("UnitDiscountOverridden", value); }
        }
        public decimal UnitDiscountPercent
        {
            get { return GetValue<decimal>("UnitDiscountPercent"); }
            set { SetValue("UnitDiscountPercent", value); }
        }
        public decimal UnitDiscountValue
        {
            get { return GetValue<decimal>("UnitDiscountValue"); }
            set { SetValue("UnitDiscountValue", value); }
        }
        public bool UnitSellPriceOverridden
        {
            get { return GetValue<bool>("UnitSellPriceOverridden"); }
            set { SetValue("UnitSellPriceOverridden", value); }
        }
        public decimal UnitSellingPrice
        {
            get { return GetValue<decimal>("UnitSellingPrice"); }
            set { SetValue("UnitSellingPrice", value); }
        }
        public bool UnitSellingPriceOverriden
        {
            get { return GetValue<bool>("UnitSellingPriceOverriden"); }
            set { SetValue("UnitSellingPriceOverriden", value); }
        }
        public MideRio.Stock.WarehouseItem WarehouseItem
        {
            get { return GetReference<MideRio.Stock.WarehouseItem>("WarehouseItemID"); }
            set { SetReference("WarehouseItemID", value); }
        }
    }

    public partial class SOPCommentLine : SOPOrderReturnLine
    {
        public SOPCommentLine() { LineType = MideRio.OrderProcessing.LineTypeEnum.Comment; }
    }

    public partial class SOPFreeTextLine : SOPOrderReturnLine
    {
        public SOPFreeTextLine() { LineType = MideRio.OrderProcessing.LineTypeEnum.FreeText; }
        public SOPConfirmationIntentEnum ConfirmationIntentType
        {
            get { return GetValue<SOPConfirmationIntentEnum>("ConfirmationIntentType"); }
            set { SetValue("ConfirmationIntentType", value); }
        }
        public decimal LineQuantity
        {
            get { return GetValue<decimal>("LineQuantity"); }
            set { SetValue("LineQuantity", value); }
        }
    }

    /// <summary>The next document numbers, kept in the SOPDocumentNumber table (one row per kind).</summary>
    public static partial class SOPDocumentNumbers
    {
        public static string Next(string kind)
        {
            var t = MemoryStore.Table("SOPDocumentNumber");
            var row = t.Rows.Find(r => (string)r["Kind"] == kind);
            if (row == null) { t.Insert(new Dictionary<string, object> { { "Kind", kind }, { "Next", 1L } }); row = t.Rows.Find(r => (string)r["Kind"] == kind); }
            long n = Convert.ToInt64(row["Next"]);
            row["Next"] = n + 1;
            return n.ToString("0000000000");
        }
    }

    public partial class SOPLedger : IDisposable
    {
        public SOPSetting Setting { get { var c = new Sage.ObjectStore.PersistentObjectCollection<SOPSetting>(); c.Find(); return c.First ?? new SOPSetting(); } }
        public string GetNextQuoteNumber() { return SOPDocumentNumbers.Next("Quote"); }
        public string GetNextOrderNumber() { return SOPDocumentNumbers.Next("Order"); }
        public void Dispose() { }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPSetting")]
    public partial class SOPSetting : Sage.Common.DataAccess.BusinessObject
    {
        public bool AllowProspectQuotes
        {
            get { return GetValue<bool>("AllowProspectQuotes"); }
            set { SetValue("AllowProspectQuotes", value); }
        }
        public bool ArePricesTaxInclusive
        {
            get { return GetValue<bool>("ArePricesTaxInclusive"); }
            set { SetValue("ArePricesTaxInclusive", value); }
        }
        public bool AutoGenerateOrderNumbers
        {
            get { return GetValue<bool>("AutoGenerateOrderNumbers"); }
            set { SetValue("AutoGenerateOrderNumbers", value); }
        }
        public bool AutoPrintPickingLists
        {
            get { return GetValue<bool>("AutoPrintPickingLists"); }
            set { SetValue("AutoPrintPickingLists", value); }
        }
        public SOPConfirmationIntentEnum DefaultFreeTextConfirmIntent
        {
            get { return GetValue<SOPConfirmationIntentEnum>("DefaultFreeTextConfirmIntent"); }
            set { SetValue("DefaultFreeTextConfirmIntent", value); }
        }
        public bool PrintPickingLists
        {
            get { return GetValue<bool>("PrintPickingLists"); }
            set { SetValue("PrintPickingLists", value); }
        }
        public DbKey ProspectQuoteAccountDbKey
        {
            get { return GetValue<DbKey>("ProspectQuoteAccountDbKey"); }
            set { SetValue("ProspectQuoteAccountDbKey", value); }
        }
        public bool RevenueNominalAcctSameAs
        {
            get { return GetValue<bool>("RevenueNominalAcctSameAs"); }
            set { SetValue("RevenueNominalAcctSameAs", value); }
        }
        public bool UseSameCCDeptAsCustomer
        {
            get { return GetValue<bool>("UseSameCCDeptAsCustomer"); }
            set { SetValue("UseSameCCDeptAsCustomer", value); }
        }
        public bool ShowUnallocatedOnPickingList
        {
            get { return GetValue<bool>("ShowUnallocatedOnPickingList"); }
            set { SetValue("ShowUnallocatedOnPickingList", value); }
        }
    }

    /// <summary>Gives CustDeliveryAddress its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SLCustomerLocation")]
    public partial class CustDeliveryAddressRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey CustDeliveryAddress { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SLCustomerLocation")]
    public partial class CustDeliveryAddress : CustDeliveryAddressRecord
    {
        /// <summary>Whether this may be deleted although it is the default address: only when it is not the customer's only one.</summary>
        public bool OKToDeleteDefault() { var c = new CustDeliveryAddresses(); c.Query.Filters.Add(new Filter("SLCustomerAccountID", GetValue<long>("SLCustomerAccountID"))); c.Find(); return c.Count > 1; }
        public MideRio.SystemManager.CountryCode AddressCountryCode
        {
            get { return GetReference<MideRio.SystemManager.CountryCode>("AddressCountryCodeID"); }
            set { SetReference("AddressCountryCodeID", value); }
        }
        public string AddressLine1
        {
            get { return GetValue<string>("AddressLine1"); }
            set { SetValue("AddressLine1", value); }
        }
        public string AddressLine2
        {
            get { return GetValue<string>("AddressLine2"); }
            set { SetValue("AddressLine2", value); }
        }
        public string AddressLine3
        {
            get { return GetValue<string>("AddressLine3"); }
            set { SetValue("AddressLine3", value); }
        }
        public string AddressLine4
        {
            get { return GetValue<string>("AddressLine4"); }
            set { SetValue("AddressLine4", value); }
        }
        public string City
        {
            get { return GetValue<string>("City"); }
            set { SetValue("City", value); }
        }
        public string Contact
        {
            get { return GetValue<string>("Contact"); }
            set { SetValue("Contact", value); }
        }
        public string Country
        {
            get { return GetValue<string>("Country"); }
            set { SetValue("Country", value); }
        }
        public string County
        {
            get { return GetValue<string>("County"); }
            set { SetValue("County", value); }
        }
        public MideRio.SalesLedger.Customer Customer
        {
            get { return GetReference<MideRio.SalesLedger.Customer>("SLCustomerAccountID"); }
            set { SetReference("SLCustomerAccountID", value); }
        }
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
        public string EmailAddress
        {
            get { return GetValue<string>("EmailAddress"); }
            set { SetValue("EmailAddress", value); }
        }
        public string FaxNo
        {
            get { return GetValue<string>("FaxNo"); }
            set { SetValue("FaxNo", value); }
        }
        public string PostCode
        {
            get { return GetValue<string>("PostCode"); }
            set { SetValue("PostCode", value); }
        }
        public string PostalName
        {
            get { return GetValue<string>("PostalName"); }
            set { SetValue("PostalName", value); }
        }
        public string TelephoneNo
        {
            get { return GetValue<string>("TelephoneNo"); }
            set { SetValue("TelephoneNo", value); }
        }
    }

    public partial class CustDeliveryAddresses : Sage.ObjectStore.PersistentObjectCollection<CustDeliveryAddress>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPDocDelAddress")]
    public partial class SOPDocDelAddress : Sage.Common.DataAccess.BusinessObject
    {
        public string AddressLine1
        {
            get { return GetValue<string>("AddressLine1"); }
            set { SetValue("AddressLine1", value); }
        }
        public string AddressLine2
        {
            get { return GetValue<string>("AddressLine2"); }
            set { SetValue("AddressLine2", value); }
        }
        public string AddressLine3
        {
            get { return GetValue<string>("AddressLine3"); }
            set { SetValue("AddressLine3", value); }
        }
        public string AddressLine4
        {
            get { return GetValue<string>("AddressLine4"); }
            set { SetValue("AddressLine4", value); }
        }
        public string City
        {
            get { return GetValue<string>("City"); }
            set { SetValue("City", value); }
        }
        public string Contact
        {
            get { return GetValue<string>("Contact"); }
            set { SetValue("Contact", value); }
        }
        public string Country
        {
            get { return GetValue<string>("Country"); }
            set { SetValue("Country", value); }
        }
        public string County
        {
            get { return GetValue<string>("County"); }
            set { SetValue("County", value); }
        }
        public string EmailAddress
        {
            get { return GetValue<string>("EmailAddress"); }
            set { SetValue("EmailAddress", value); }
        }
        public string FaxNo
        {
            get { return GetValue<string>("FaxNo"); }
            set { SetValue("FaxNo", value); }
        }
        public string PostCode
        {
            get { return GetValue<string>("PostCode"); }
            set { SetValue("PostCode", value); }
        }
        public string PostalName
        {
            get { return GetValue<string>("PostalName"); }
            set { SetValue("PostalName", value); }
        }
        public string TelephoneNo
        {
            get { return GetValue<string>("TelephoneNo"); }
            set { SetValue("TelephoneNo", value); }
        }
        public bool UseInvoiceAddress
        {
            get { return GetValue<bool>("UseInvoiceAddress"); }
            set { SetValue("UseInvoiceAddress", value); }
        }
    }

    public partial class SOPLedgerFactory
    {
        public static readonly SOPLedgerFactory Factory = new SOPLedgerFactory();
        public SOPLedger Fetch() { return new SOPLedger(); }
    }

    public partial class SOPOrderConversionResult
    {
        public SOPOrderConversionStateEnum ConversionState { get; set; }
        public SOPOrder ConvertedOrder { get; set; }
        public List<SOPOrderConversionSummaryItem> SummaryItems { get; set; } = new List<SOPOrderConversionSummaryItem>();
    }

    public partial class SOPOrderConversionSummaryItem
    {
        public string ConversionDescription { get; set; }
    }

    public partial class SOPOrders : Sage.ObjectStore.PersistentObjectCollection<SOPOrder>
    {
        public SOPOrders() { Query.Filters.Add(new Filter("DocumentTypeID", 0)); }
    }

    public partial class SOPQuotes : Sage.ObjectStore.PersistentObjectCollection<SOPQuote>
    {
        public SOPQuotes() { Query.Filters.Add(new Filter("DocumentTypeID", 3)); }
    }

    public partial class PersistentSOPQuoteNumbers : Sage.ObjectStore.PersistentObjectCollection<SOPQuote>
    {
    }


    public enum SOPConfirmationIntentEnum
    {
        Confirmed,
        NotConfirmed
    }

    public enum SOPOrderConversionStateEnum
    {
        None,
        Partial,
        Total
    }

    public enum CustomerAccountTypeEnum
    {
        Normal,
        Prospect
    }

    public static partial class SOPOrderProcessor
    {
        /// <summary>Makes a sales order from a quote: the quote's header and lines copied, the delivery dates given, a new order number.</summary>
        public static SOPOrderConversionResult CreateSalesOrderFromQuote(SOPQuote quote, DateTime requestedDeliveryDate, DateTime promisedDeliveryDate)
        {
        var order = new SOPOrder();
        order.CopyFrom(quote, "SOPOrderReturnID", "DocumentTypeID", "OpLock");
        order.DocumentNo = SOPDocumentNumbers.Next("Order");
        order.RequestedDeliveryDate = requestedDeliveryDate;
        order.PromisedDeliveryDate = promisedDeliveryDate;
        order.Update();
        foreach (SOPOrderReturnLine line in quote.Lines)
        {
        var copy = (SOPOrderReturnLine)Activator.CreateInstance(line.GetType());
        copy.CopyFrom(line, "SOPOrderReturnLineID", "OpLock");
        copy.SOPOrderReturn = order;
        copy.Update();
        }
        order.RecalculateTotals();
      return new SOPOrderConversionResult { ConversionState = SOPOrderConversionStateEnum.Total, ConvertedOrder = order };
        }
    }

    /// <summary>A line on a picking list.</summary>
    public partial class SOPPrintPickingListItem
    {
        public SOPOrder SOPOrder { get; set; }
        public SOPOrderReturnLine Line { get; set; }
        public MideRio.OrderProcessing.LineTypeEnum LineType { get; set; }
        public MideRio.Stock.StockItemTypeEnum StockItemType { get; set; }
        public MideRio.OrderProcessing.DocumentPrintStatusEnum PrintStatus { get; set; }
        public SOPOrderReturnLine AllocationLine { get { return Line; } }
    }
    public partial class SOPPrintPickingListItems : List<SOPPrintPickingListItem>
    {
        public bool IsEmpty { get { return Count == 0; } }
    }
    /// <summary>Picks the lines of the orders in the number range for a picking list; marks them printed.</summary>
    public partial class SOPPrintPickingListCoordinator
    {
        public string OrderNumberFrom { get; set; }
        public string OrderNumberTo { get; set; }
        public SOPPrintPickingListItems PickingListItems { get; private set; } = new SOPPrintPickingListItems();
        public void ClearCriteria()
        {
            OrderNumberFrom = OrderNumberTo = null;
            PickingListItems = new SOPPrintPickingListItems();
        }
        public void PrintPickingLists()
        {
            var orders = new SOPOrders();
            if (OrderNumberFrom != null) orders.Query.Filters.Add(new Filter("DocumentNo", FilterOperator.GreaterThanOrEqualTo, OrderNumberFrom));
            if (OrderNumberTo != null) orders.Query.Filters.Add(new Filter("DocumentNo", FilterOperator.LessThanOrEqualTo, OrderNumberTo));
            orders.Find();
            PickingListItems = new SOPPrintPickingListItems();
            foreach (SOPOrder order in orders)
                foreach (SOPOrderReturnLine line in order.Lines)
                    PickingListItems.Add(new SOPPrintPickingListItem { SOPOrder = order, Line = line, LineType = line.LineType });
        }
        public void UpdatePrintStatus()
        {
            foreach (var item in PickingListItems)
                item.PrintStatus = MideRio.OrderProcessing.DocumentPrintStatusEnum.Printed;
        }
    }

    /// <summary>What the signed-in user may do in sales order processing.</summary>
    public partial class SOPUserPermission
    {
        public bool OverrideFulfilmentMethod { get; set; }
    }
}
