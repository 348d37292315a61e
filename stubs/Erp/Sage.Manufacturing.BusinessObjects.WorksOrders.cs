// Stand-in for the manufacturing module's works orders (namespace Sage.Manufacturing.BusinessObjects.WorksOrders,
// .Factories and the edition's Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders): traceable issues and
// builds (by batch/serial number), build nominal postings, and works order allocation lines with the
// allocation balances they hold; a line reduces its pre-receipt allocations when stock is received.
using System;
using System.Collections.Generic;
using MideRio.Stock;
using Sage.Common.Data;
using Sage.Manufacturing.ObjectStore;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace Sage.Manufacturing.BusinessObjects.WorksOrders
{
    [PersistentObject(TableName = "WopTraceableIssue")]
    public class WopTraceableIssue : BusinessObject
    {
        public string IdentificationNo { get { return GetValue<string>("IdentificationNo"); } set { SetValue("IdentificationNo", value); } }
    }

    [PersistentObject(TableName = "WopBuildTraceableProduct")]
    public class WopBuildTraceableProduct : BusinessObject
    {
        public string IdentificationNo { get { return GetValue<string>("IdentificationNo"); } set { SetValue("IdentificationNo", value); } }
    }

    [PersistentObject(TableName = "WopBuildTraceableComponent")]
    public class WopBuildTraceableComponent : BusinessObject
    {
        public string IdentificationNo { get { return GetValue<string>("IdentificationNo"); } set { SetValue("IdentificationNo", value); } }
    }

    [PersistentObject(TableName = "WopBuild")]
    public class WopBuild : BusinessObject
    {
        public string BuildNumber { get { return GetValue<string>("BuildNumber"); } set { SetValue("BuildNumber", value); } }
    }

    [PersistentObject(TableName = "WopBuildProduct")]
    public class WopBuildProduct : BusinessObject
    {
        public WopBuild WopBuildObject { get { return GetReference<WopBuild>("WopBuildID"); } set { SetReference("WopBuildID", value); } }
    }

    /// <summary>A nominal posting of a build (NominalAccountID holds the account number posted to).</summary>
    [PersistentObject(TableName = "WopBuildProductNominalPosting")]
    public class WopBuildProductNominalPosting : BusinessObject
    {
        public string NominalAccountID { get { return GetValue<string>("NominalAccountID"); } set { SetValue("NominalAccountID", value); } }
        public decimal Value { get { return GetValue<decimal>("Value"); } set { SetValue("Value", value); } }
        public WopBuildProduct WopBuildProductObject { get { return GetReference<WopBuildProduct>("WopBuildProductID"); } set { SetReference("WopBuildProductID", value); } }
    }

    /// <summary>Links a works order allocation line to an allocation balance of the stock ledger.</summary>
    [PersistentObject(TableName = "WopAllocationBalance")]
    public class WopAllocationBalance : BusinessObject
    {
        public AllocationBalance AllocationBalanceObject
        {
            get { return GetReference<AllocationBalance>("AllocationBalanceID"); }
            set { SetReference("AllocationBalanceID", value); }
        }
    }

    public class WopTraceableIssueCollection : BusinessObjectCollection<WopTraceableIssue> { }
    public class WopBuildTraceableProductCollection : BusinessObjectCollection<WopBuildTraceableProduct> { }
    public class WopBuildTraceableComponentCollection : BusinessObjectCollection<WopBuildTraceableComponent> { }
    public class WopBuildProductNominalPostingCollection : BusinessObjectCollection<WopBuildProductNominalPosting> { }
    public class WopAllocationBalanceCollection : BusinessObjectCollection<Cyralia.WorksOrders.WopAllocationBalance> { }
}

namespace Sage.Manufacturing.BusinessObjects.WorksOrders.Factories
{
    public class WopTraceableIssueCollectionFactory
    {
        public static readonly WopTraceableIssueCollectionFactory Factory = new WopTraceableIssueCollectionFactory();
        public WopTraceableIssueCollection CreateNew() { return new WopTraceableIssueCollection(); }
    }

    public class WopBuildTraceableProductCollectionFactory
    {
        public static readonly WopBuildTraceableProductCollectionFactory Factory = new WopBuildTraceableProductCollectionFactory();
        public WopBuildTraceableProductCollection CreateNew() { return new WopBuildTraceableProductCollection(); }
    }

    public class WopBuildTraceableComponentCollectionFactory
    {
        public static readonly WopBuildTraceableComponentCollectionFactory Factory = new WopBuildTraceableComponentCollectionFactory();
        public WopBuildTraceableComponentCollection CreateNew() { return new WopBuildTraceableComponentCollection(); }
    }

    public class WopBuildProductNominalPostingCollectionFactory
    {
        public static readonly WopBuildProductNominalPostingCollectionFactory Factory = new WopBuildProductNominalPostingCollectionFactory();
        public WopBuildProductNominalPostingCollection CreateNew() { return new WopBuildProductNominalPostingCollection(); }
    }

    public class WopAllocationBalanceCollectionFactory
    {
        public static readonly WopAllocationBalanceCollectionFactory Factory = new WopAllocationBalanceCollectionFactory();
        public WopAllocationBalanceCollection CreateNew() { return new WopAllocationBalanceCollection(); }
    }
}

namespace Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders
{
    public class WopAllocationBalance : Sage.Manufacturing.BusinessObjects.WorksOrders.WopAllocationBalance
    {
        public WopAllocationLine WopAllocationLineObject
        {
            get { return GetReference<WopAllocationLine>("WopAllocationLineID"); }
            set { SetReference("WopAllocationLineID", value); }
        }
    }

    /// <summary>The traceable (batch/serial) selection an allocation adjustment is made with.</summary>
    public class TraceableAllocationSelection
    {
        public decimal ActivityQuantity { get; set; }
        public decimal SelectedQuantity { get; private set; }

        /// <summary>Selects the traceable stock for the whole quantity automatically.</summary>
        public void AutoSelect()
        {
            SelectedQuantity = ActivityQuantity;
        }
    }

    /// <summary>A component line of a works order: the stock it has allocated (and pre-allocated before receipt).</summary>
    [PersistentObject(TableName = "WopAllocationLine")]
    public class WopAllocationLine : BusinessObject
    {
        private readonly List<WopAllocationBalance> _newBalances = new List<WopAllocationBalance>();
        private readonly TraceableAllocationSelection _adjustment = new TraceableAllocationSelection();

        public string Reference { get { return GetValue<string>("Reference"); } set { SetValue("Reference", value); } }
        public string SecondReference { get { return GetValue<string>("SecondReference"); } set { SetValue("SecondReference", value); } }
        public decimal PreReceiptQuantity { get { return GetValue<decimal>("PreReceiptQuantity"); } set { SetValue("PreReceiptQuantity", value); } }
        public decimal AllocatedQuantity { get { return GetValue<decimal>("AllocatedQuantity"); } set { SetValue("AllocatedQuantity", value); } }

        public TraceableAllocationSelection TraceableMFGAllocationAdjustment
        {
            get { return _adjustment; }
        }

        /// <summary>The allocation balances this line has made since it was read.</summary>
        public IEnumerable<WopAllocationBalance> NewWopAllocationBalances
        {
            get { return _newBalances; }
        }

        /// <summary>
        /// Sets received stock against the pre-receipt allocation held through the balance: its allocated quantity
        /// (and the line's pre-receipt quantity) go down by at most the quantity. Returns the quantity reduced.
        /// </summary>
        public decimal ReducePreReceiptAllocations(WopAllocationBalance wopAllocationBalance, decimal quantity)
        {
            var balance = wopAllocationBalance.AllocationBalanceObject;
            decimal reduced = Math.Min(quantity, balance.AllocatedQuantity);
            balance.AllocatedQuantity -= reduced;
            balance.Update();
            PreReceiptQuantity -= reduced;
            Update();
            return reduced;
        }

        /// <summary>A new allocation of this line in the bin (a new balance linked to the line), to be posted by its traceable adjustment.</summary>
        public StockAllocationActivity CreateAllocationActivity(BinItem binItem, decimal quantity)
        {
            var balance = new AllocationBalance();
            balance.EntrySource = EntrySourceTypeEnum.seStockingAllocated;
            balance.BinItem = binItem;
            balance.Reference = Reference;
            balance.SecondRef = SecondReference;
            balance.Update();
            var link = new WopAllocationBalance();
            link.AllocationBalanceObject = balance;
            link.WopAllocationLineObject = this;
            link.Update();
            _newBalances.Add(link);
            AllocatedQuantity += quantity;
            Update();
            return new StockAllocationActivity(quantity);
        }
    }
}
