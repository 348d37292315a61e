/*
 * Receives stock pre-receipt notifications and uses up the requested quantity against works order
 * pre-receipt allocations before the stock side handles it. The constructor subscribes
 * PreReceiptNotificationHandler to a static event. The handler stores the event's stock, warehouse
 * and bin items, then walks the matching pre-receipt allocations in AllocationDate order. For each
 * allocation that qualifies it calls AdjustWOPPreReceiptAllocations, which reduces the works order
 * allocation line and posts the amount reduced as a traceable adjustment. Whatever quantity is not
 * used up is written back to the event arguments.
 */
namespace Sage.Manufacturing.Integration.Cyralia
{
	using System;
	using System.Collections;
	using System.Linq;
	using MideRio.Stock;
	using Sage.Common.Data;
	using Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders;
	using Sage.Manufacturing.BusinessObjects.WorksOrders.Factories;
	using Sage.ObjectStore;
    using Sage.Manufacturing.BusinessObjects.WorksOrders;

	/// <summary>
	/// The PreReceiptAllocationAdjuster adjusts WOP pre-receipt allocations.
	/// </summary>
	internal class WOPPreReceiptAllocationAdjuster
	{
        /// <summary>
        /// The WarehouseItem instance.
        /// </summary>
        private WarehouseItem oWarehouseItem;

        /// <summary>
        /// The StockItem instance.
        /// </summary>
        private StockItem oStockItem;

        /// <summary>
		/// The BinItem instance.
		/// </summary>
		private BinItem binItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="WOPPreReceiptAllocationAdjuster"/> class.
		/// </summary>
		public WOPPreReceiptAllocationAdjuster()
		{
			PreReceiptAllocationAdjuster.StockPreReceiptHandler -= new PreReceiptAllocationAdjuster.StockPreReceiptNotification(this.PreReceiptNotificationHandler);
            
            // The event is static, so it holds a reference to this instance and keeps it
            // subscribed and alive for as long as the event's delegate list holds it.
            PreReceiptAllocationAdjuster.StockPreReceiptHandler += new PreReceiptAllocationAdjuster.StockPreReceiptNotification(this.PreReceiptNotificationHandler);
		}

        /// <summary>
        /// Gets or sets the StockItem.
        /// </summary>
        internal StockItem StockItem
        {
            get { return this.oStockItem; }
            set { this.oStockItem = value; }
        }

        /// <summary>
        /// Gets or sets the WarehouseItem.
        /// </summary>
        public WarehouseItem WarehouseItem
        {
            get { return this.oWarehouseItem; }
            set { this.oWarehouseItem = value; }
        }

        /// <summary>
		/// Gets or sets the BinItem instance.
		/// </summary>
		public BinItem BinItem
        {
            get { return this.binItem; }
            set { this.binItem = value; }
        }

        /// <summary>
        /// Adjust Allocation Balance for Sage 200 Works Order Processing.
        /// </summary>
        /// <param name="dfQuantityToAdjust">Quantity to Adjust.</param>
        /// <param name="oAllocationBalance">Allocation Balance to Adjust.</param>
        /// <returns>Quantity adjusted.</returns>
        private decimal AdjustWOPPreReceiptAllocations(decimal dfQuantityToAdjust, AllocationBalance oAllocationBalance)
        {
			// Stays zero when no works order balance is linked to this allocation balance, so the
			// caller then subtracts nothing.
			decimal dfQuantityAdjusted = 0.0M;
            WopAllocationBalanceCollection oWopAllocationBalanceCollection = WopAllocationBalanceCollectionFactory.Factory.CreateNew();
            oWopAllocationBalanceCollection.Query.Filters.Add(new Filter("AllocationBalance", oAllocationBalance.PrimaryKey.GetDbKey()));
            oWopAllocationBalanceCollection.Find();
            if (!oWopAllocationBalanceCollection.IsEmpty)
            {
                // Only the first linked works order balance is used, even if the query finds more
                // than one.
                Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders.WopAllocationBalance oWopAllocationBalance = (Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders.WopAllocationBalance)oWopAllocationBalanceCollection.First;
				Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders.WopAllocationLine oWopAllocationLine = (Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders.WopAllocationLine)oWopAllocationBalance.WopAllocationLineObject;
				decimal dfUnAllocatedQuantity = dfQuantityToAdjust;
				// The allocation balance's references are copied onto the line before the
				// reduction, so the reduction and the posted adjustment carry them.
				oWopAllocationLine.Reference = oWopAllocationBalance.AllocationBalanceObject.Reference;
                oWopAllocationLine.SecondReference = oWopAllocationBalance.AllocationBalanceObject.SecondRef;
                
                // Returns the quantity by which the pre-receipt allocations are reduced.
                dfQuantityAdjusted = oWopAllocationLine.ReducePreReceiptAllocations(oWopAllocationBalance, dfUnAllocatedQuantity);

                // From here the variable holds the amount actually reduced, not the amount
                // requested. For example, a request of 10 that reduces by 4 posts and returns 4.
                dfUnAllocatedQuantity = dfQuantityAdjusted;
                // That quantity is posted as a traceable allocation adjustment against the same bin
                // item.
                if (dfUnAllocatedQuantity != 0.0M)
                {
                    oWopAllocationLine.TraceableMFGAllocationAdjustment.ActivityQuantity = dfUnAllocatedQuantity;
                    oWopAllocationLine.TraceableMFGAllocationAdjustment.AutoSelect();
                    
                    // The activity is created against the allocation balance's own bin item, which
                    // the handler has already matched to the notified bin.
                    StockAllocationActivity stockAllocationActivity = oWopAllocationLine.CreateAllocationActivity(oAllocationBalance.BinItem, dfUnAllocatedQuantity);
                    // PreparePost has to run before Post.
                    stockAllocationActivity.TraceableAdjustment.PreparePost();
                    
                    // LINQ First throws on an empty sequence, so this step needs
                    // ReducePreReceiptAllocations to have produced at least one new works order
                    // balance.
                    stockAllocationActivity.TraceableAdjustment.Post(oAllocationBalance.BinItem.PrimaryKey.GetDbKey(), oWopAllocationLine.NewWopAllocationBalances.First().AllocationBalanceObject, stockAllocationActivity.HistoryEntryID);
                }
            }
            
            return dfQuantityAdjusted;
        }

		/// <summary>
		/// Our own pre-receipt notification handler.
		/// </summary>
		/// <param name="oSender">Object sending the notification.</param>
		/// <param name="oArgs">Arguments accompanying the notification.</param>
		public void PreReceiptNotificationHandler(object oSender, StockPreReceiptNotificationEventArgs oArgs)
		{
			// This running remainder is reduced by each allocation's adjustment and is finally
			// returned through the arguments.
			decimal dfQuantityToAdjust = oArgs.QuantityToAdjust;
			decimal dfAdjustmentRequired = 0.0M;
			decimal dfAdjustmentExecuted = 0.0M;

			// A zero or negative request skips all lookups, and the same value is written back
			// unchanged.
			if (dfQuantityToAdjust > 0.0M)
			{
                this.StockItem = oArgs.StockItem;
                this.WarehouseItem = oArgs.WarehouseItem;
                this.BinItem = oArgs.BinItem;

                if (oArgs.BinItem == null)
                {
                    // When the event carries no bin, the sender's bin is used. This cast throws if
                    // the sender is any other type.
                    this.BinItem = ((PreReceiptAllocationAdjuster)oSender).BinItem;
                }
                
                StockPreReceiptAllocs oStockPreReceiptAllocsCollection = new StockPreReceiptAllocs();
                oStockPreReceiptAllocsCollection.Query.Filters.Add(new Filter("StockItemDbKey", this.StockItem.PrimaryKey.GetDbKey()));
                oStockPreReceiptAllocsCollection.Query.Filters.Add(new Filter("WarehouseItemDbKey", this.WarehouseItem.PrimaryKey.GetDbKey()));
                // Allocations are taken in AllocationDate order, so the order of dates decides
                // which allocations are used up first.
                oStockPreReceiptAllocsCollection.Query.Sorts.Add(new Sage.ObjectStore.Sort("AllocationDate", true));
                oStockPreReceiptAllocsCollection.Find();

                if (!oStockPreReceiptAllocsCollection.IsEmpty)
                {
                    Hashtable oCompletedPreReceiptAllocations = new Hashtable();
                    foreach (StockPreReceiptAlloc oStockPreReceiptAlloc in oStockPreReceiptAllocsCollection)
                    {
                        // Stops as soon as the request is fully met. For example, with 10
                        // requested, 4 from the first allocation and 6 from the second, the loop
                        // leaves before looking at a third.
                        if (dfQuantityToAdjust <= 0.0M)
                        {
                            break;
                        }

                        AllocationBalance oAllocationBalance = oStockPreReceiptAlloc.AllocationBalance;
                        // Only stocking-allocated balances in the same bin as the notification are
                        // adjusted; other allocations for the item are passed over.
                        if (oAllocationBalance.EntrySource == EntrySourceTypeEnum.seStockingAllocated && oAllocationBalance.BinItem.IsSamePrimaryKey(this.BinItem))
                        {
                            dfAdjustmentExecuted = this.AdjustWOPPreReceiptAllocations(dfQuantityToAdjust, oAllocationBalance);
                            // The amount executed never exceeds the amount requested only if
                            // ReducePreReceiptAllocations keeps to its limit, since nothing here
                            // clamps it.
                            dfQuantityToAdjust = dfQuantityToAdjust - dfAdjustmentExecuted;
                            dfAdjustmentRequired = dfAdjustmentRequired + dfAdjustmentExecuted;

                            bool success = true;
                            try
                            {
                                // The balance is read again to pick up the quantities changed by
                                // the adjustment. A failed read marks the allocation as completed.
                                oAllocationBalance.Read();
                            }
                            catch  
                            {
                                // Hashtable.Add throws on a duplicate key. Each allocation reaches
                                // at most one of the two Add calls, because a failed read clears
                                // success.
                                oCompletedPreReceiptAllocations.Add(oStockPreReceiptAlloc.PrimaryKey.GetDbKey(), oStockPreReceiptAlloc);
                                success = false;
                            }

                            // An allocation whose re-read allocated quantity is zero has been
                            // fully used up.
                            if (success && oAllocationBalance.AllocatedQuantity == 0.0M)
                            {
                                oCompletedPreReceiptAllocations.Add(oStockPreReceiptAlloc.PrimaryKey.GetDbKey(), oStockPreReceiptAlloc);
                            }
                        }
                    }
                }
			}
			
            // The event raiser receives the quantity that works order allocations did not absorb.
            oArgs.QuantityToAdjust = dfQuantityToAdjust;
            return;
        }
    }
}
