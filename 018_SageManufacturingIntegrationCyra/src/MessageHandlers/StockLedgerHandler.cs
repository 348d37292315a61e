/*
 * Keeps the manufacturing-side records (Mse stock items, warehouses, warehouse items, contacts and
 * product groups) in step with the stock ledger by reacting to its messages, and vetoes ledger
 * changes that would break bills of materials. Each public static handler takes the sender and
 * message arguments and returns a Response that carries explanatory text when it has something to
 * report. Handlers given CancelMessageArgs can also set Cancel to stop the ledger operation.
 * IsComponentOnBom is shared by the delete and in-use checks. UseMultipleLocationsChanged chains
 * WarehouseCreated, RemoveOrphanedMseWarehouseItems and CreateHomeMseWarehouseItems in that order
 * to collapse manufacturing warehouse data onto the home warehouse.
 */
namespace Sage.Manufacturing.Integration.Cyralia.MessageHandlers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using MideRio.Stock;
    using Sage.Common.Data;
    using Sage.Common.Messaging;
    using Sage.Manufacturing.BusinessObjects;
    using Sage.Manufacturing.BusinessObjects.BillOfMaterials;
    using Sage.Manufacturing.BusinessObjects.BillOfMaterials.Factories;
    using Sage.Manufacturing.BusinessObjects.BillOfMaterials.Views;
    using Sage.Manufacturing.BusinessObjects.Contacts;
    using Sage.Manufacturing.BusinessObjects.Contacts.Factories;
    using Sage.Manufacturing.BusinessObjects.Drawings;
    using Sage.Manufacturing.BusinessObjects.Drawings.Factories;
    using Sage.Manufacturing.BusinessObjects.Stock;
    using Sage.Manufacturing.BusinessObjects.Stock.Factories;
    using Sage.Manufacturing.BusinessObjects.WorksOrders;
    using Sage.Manufacturing.BusinessObjects.WorksOrders.Factories;
    using Sage.Manufacturing.Exceptions;
    using Sage.ObjectStore;
    using CyraliaStock = Sage.Manufacturing.BusinessObjects.Cyralia.Stock;
    using BomComponentLineCollectionFactory = Sage.Manufacturing.BusinessObjects.BillOfMaterials.Factories.BomComponentLineCollectionFactory;
    using BomComponentLineType = Sage.Manufacturing.BusinessObjects.BomComponentLineType;
    using BomProductViewCollection = Sage.Manufacturing.BusinessObjects.BillOfMaterials.Views.BomProductViewCollection;
    using StockItem = MideRio.Stock.StockItem;

	/// <summary>
	/// Handles message from Sage 200 Stock Ledger
	/// </summary>
	static class StockLedgerHandler
	{
		/// <summary>
		/// Mirrors a ledger stock item copy: the Mse record of the original code is cloned,
		/// re-pointed at the new code, given a duplicate of a saved contact, saved, and then given
		/// copies of the warehouse items. Finally the default works order warehouse flag is carried
		/// over by warehouse name.
		/// </summary>
		public static Response StockItemCopied(object oSender, MessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			var oStockItemCopiedArgs = oArgs as StockItemCopiedMessageArgs;
			var oCopiedFromItem = oStockItemCopiedArgs.OriginalStockItem;
			var oCopiedToItem = oStockItemCopiedArgs.NewStockItem;

			var oMseStockItemCollection = MseStockItemCollectionFactory.Factory.CreateNew();
			var oCopyToMseStockItem = MseStockItemFactory.Factory.CreateNew();
			// The collection indexer looks up by stock code; CostHeading, MseContact and
			// DefaultWorksOrderWarehouseItem are read from the result directly, so an Mse record
			// is expected for the original code.
			var oMseStockItem = oMseStockItemCollection[oCopiedFromItem.Code];

			// Copy with PrepareForUpdate fills the new object from the original; CostHeading is
			// then assigned as a separate step after the copy.
			oCopyToMseStockItem.Copy(oMseStockItem, CopyFlags.PrepareForUpdate);
			oCopyToMseStockItem.CostHeading = oMseStockItem.CostHeading;

			// If the copy did not come out as new, the IsNew flag is set explicitly so that
			// the status matches.
			if (!oCopyToMseStockItem.IsNew)
			{
				// Bitwise OR adds IsNew without clearing any other status flags the copy left set.
				oCopyToMseStockItem.Status |= ObjectStatusFlags.IsNew;
			}

			// The stock code and the linked accounts stock item are both re-pointed at the new
			// item. The fetch uses the accounts-side StockItemFactory, not the Mse one.
			oCopyToMseStockItem.StockCode = oCopiedToItem.Code;
			var oMseStockItemObject = Sage.Manufacturing.AccountsBusinessObjects.Factories.StockItemFactory.Factory.Fetch(oCopiedToItem.Code);
			oCopyToMseStockItem.StockItem = oMseStockItemObject;


			// Only a contact that is not new is duplicated; when the original's contact is new, no
			// contact is copied or saved here.
			if (!oMseStockItem.MseContact.IsNew)
			{
				var oMseContact = MseContactFactory.Factory.CreateNew();
				oMseContact.Copy(oMseStockItem.MseContact, CopyFlags.PrepareForUpdate);
				// The contact copy is saved before it is attached and before CopyContactValues and
				// CopyContactAddresses copy the values and addresses from the original contact
				// onto it.
				oMseContact.Update();
				oCopyToMseStockItem.MseContact = oMseContact;
				StockItemCoordinator.CopyContactValues(oMseStockItem.MseContact, oMseContact);
				StockItemCoordinator.CopyContactAddresses(oMseStockItem.MseContact, oMseContact);
			}

			// The new Mse stock item is saved before CopyWarehouseItems runs, so the warehouse
			// items are copied onto a saved record.
			oCopyToMseStockItem.Update();
			StockItemCoordinator.CopyWarehouseItems(oMseStockItem, oCopyToMseStockItem);


			var oDefaultWorksOrderWarehouseItem = oMseStockItem.DefaultWorksOrderWarehouseItem;
			// Only the first copied warehouse item whose WarehouseName equals that of the
			// original's default works order warehouse is flagged and saved; the break stops at
			// that match. If none match, no item is flagged.
			foreach (MseWarehouseItem oMseWarehouseItem in oCopyToMseStockItem.MseWarehouseItems)
			{
				if (oMseWarehouseItem.WarehouseName == oDefaultWorksOrderWarehouseItem.WarehouseName)
				{
					oMseWarehouseItem.IsDefaultWorksOrderWarehouse = true;
					oMseWarehouseItem.Update();
					break;
				}
			}


			return oResponse;
		}


		/// <summary>
		/// Vetoes turning an item into a Phantom while its BOM is on hold. For example, NewType
		/// Phantom with IsOnHold true sets Cancel and returns the message. Other type changes,
		/// items with no BOM record, and BOMs not on hold pass with an empty message.
		/// </summary>
		public static Response BOMItemTypeChangingSource(object oSender, CancelMessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			StockItem oStockItemSender = oSender as StockItem;
			BOMItemTypeChangingNotificationEventArgs oBOMItemTypeChangingArgs = oArgs as BOMItemTypeChangingNotificationEventArgs;

			var oBomRecord = BomRecordFactory.Factory.Fetch(oStockItemSender.Code);
			// The null check comes first, so IsOnHold is read only when a BOM record was fetched
			// for the item's code.
			if(oBomRecord != null && oBomRecord.IsOnHold && oBOMItemTypeChangingArgs.NewType == BOMItemTypeEnum.Phantom)
			{
				(oArgs as CancelEventArgs).Cancel = true;
				oResponse = new Response(new ResponseArgs(), "You cannot set the item to be a phantom if the Bill of Materials is on hold.");
			}

			return oResponse;

		}

		/// <summary>
		/// Answers the ledger's delete check with a CanStockItemBeDeletedResponse. Use as a
		/// component on any BOM is tested first, then linked drawing records, and the first hit
		/// returns CanStockItemBeDeleted set to false with a reason. When neither applies, an
		/// empty-message response is returned without setting the flag here.
		/// </summary>
		public static Response CanStockItemBeDeleted(object sender, MessageArgs args)
		{
			StockItem oStockItemSender = sender as StockItem;
			if (sender != null)
			{
				bool isComponentOnBOM = IsComponentOnBom(oStockItemSender.Code);

				if (isComponentOnBOM == true)
				{
					string sMessage = string.Format("The Stock Item cannot be deleted because it is a Component on Bills of Material.");
					CanStockItemBeDeletedResponse oResponse = new CanStockItemBeDeletedResponse(ResponseArgs.Empty, sMessage);
					oResponse.CanStockItemBeDeleted = false;
					return oResponse;
				}
				else
				{
					var oDrawingRecords = DrawingRecordCollectionFactory.Factory.FetchForStockItem(oStockItemSender.Code);
					if (!oDrawingRecords.IsEmpty)
					{
						// The count goes into the text; for example, three linked drawings give
						// "associated with 3 Drawing Records".
						string sMessage = string.Format("The Stock Item cannot be deleted because it is associated with {0} Drawing Records.", oDrawingRecords.Count);
						CanStockItemBeDeletedResponse oResponse = new CanStockItemBeDeletedResponse(ResponseArgs.Empty, sMessage);
						oResponse.CanStockItemBeDeleted = false;
						return oResponse;
					}
					}
				}
			return new CanStockItemBeDeletedResponse(ResponseArgs.Empty, string.Empty);
			}

		/// <summary>
		/// Removes the manufacturing record of a deleted ledger item. This happens only when the
		/// ledger item was not new and the indexer returns an Mse stock item that is not new; a new
		/// object from the indexer is treated as nothing to delete.
		/// </summary>
		public static Response StockItemDeleted(object oSender, MessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			StockItem oStockItemSender = oSender as StockItem;

			if (!oStockItemSender.IsNew)
			{
				var oMseStockItemCollection = MseStockItemCollectionFactory.Factory.CreateNew();
				MseStockItem oMseStockItem = oMseStockItemCollection[oStockItemSender.Code];
				if (!oMseStockItem.IsNew)
				{
					oMseStockItem.Delete();
				}
			}

			return oResponse;

		}

		/// <summary>
		/// Cancels the operation when BOMs depend on the item, using three checks in order. First
		/// it looks for a BOM product view for this stock code that is not Released. If none is
		/// found, it runs a second query with a NotFrozen filter added. Last, for Component items
		/// only, it asks whether the code appears on any BOM component line. Every hit sets Cancel
		/// and the same message.
		/// </summary>
		public static Response StockItemInUseByBOM(object oSender, CancelMessageArgs oArgs)
		{
            bool itemInUse = false;
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			StockItem oStockItemSender = oSender as StockItem;

			BomProductViewCollection oBomProductViewCollection = new BomProductViewCollection();
			oBomProductViewCollection.Query.Filters.Add(new Filter("StockCode", oStockItemSender.Code));
			oBomProductViewCollection.Query.Filters.Add(new Filter("BomVersionStatus", FilterOperator.NotEquals, BomVersionStatus.Released));
			oBomProductViewCollection.Find();
			if (oBomProductViewCollection.First != null)
			{
                itemInUse = true;
				(oArgs as CancelEventArgs).Cancel = true;
				oResponse = new Response(new ResponseArgs(), "The stock item is in use by BOM.");
			}
			else
			{
				// This filter is added beside the two earlier filters on the same query, so the
				// second Find runs with all three in place.
				oBomProductViewCollection.Query.Filters.Add(new Filter("BomVersionStatus", BomVersionStatus.NotFrozen));
				oBomProductViewCollection.Find();
				if (oBomProductViewCollection.First != null)
				{
					itemInUse = true;
					(oArgs as CancelEventArgs).Cancel = true;
					oResponse = new Response(new ResponseArgs(), "The stock item is in use by BOM.");
				}
			}

            // itemInUse skips this check once either query has matched, so the message is not set
            // twice.
            if (!itemInUse && oStockItemSender.BOMItemType == BOMItemTypeEnum.Component && IsComponentOnBom(oStockItemSender.Code))
            {
                itemInUse = true;
                (oArgs as CancelEventArgs).Cancel = true;
                oResponse = new Response(new ResponseArgs(), "The stock item is in use by BOM.");
            }

			return oResponse;
		}

		/// <summary>
		/// Returns an empty response; a standard cost update changes no manufacturing data here.
		/// </summary>
		public static Response StockItemStandardCostUpdated(object oSender, MessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			return oResponse;

		}

		/// <summary>
		/// Validates and then propagates a stock item save in stages: the fulfilment method rule,
		/// the traceable build quantity rule, WorksOrderWarehouseCoordinator, and then the BOM line
		/// type sync. The second rule runs even if the first cancelled and overwrites its message
		/// when it fails. The last two stages run only while Cancel is still false, and the
		/// coordinator's response replaces oResponse whenever it runs.
		/// </summary>
		public static Response StockItemSaving(object oSender, CancelMessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			StockItem oStockItem = oSender as StockItem;

			// A ComponentToBeBuilt item must have the From Stock fulfilment method.
			if (oStockItem.BOMItemType == BOMItemTypeEnum.ComponentToBeBuilt && oStockItem.SOPOrderFulfilmentMethod != SOPOrderFulfilmentMethodEnum.FromStock)
			{
				(oArgs as CancelEventArgs).Cancel = true;
				oResponse = new Response(new ResponseArgs(), "The stock item " + oStockItem.Code + " cannot have a fulfilment method other than 'From Stock'.");
			}

			// Check to see if the item is a Bill of Material and has a default build quantity suitable for the product group
			if (oStockItem.BOMItemType != BOMItemTypeEnum.Component)
			{
				// Only non-Component items that are traceable at Item level and have a BOM record
				// reach the build quantity test.
				if (oStockItem.IsItemTraceable == true)
				{
					BomRecord oBomRecord = BomRecordFactory.Factory.Fetch(oStockItem.Code);
					if (oBomRecord != null)
					{
						if (oStockItem.TraceableType == TraceableTypeEnum.Item)
						{
							decimal buildQty = oBomRecord.BuildPackageSelector.DefaultBuildPackage.DefaultBuildQuantity;
							// The default build quantity must be a whole number for item-traceable
							// stock: 5.0 passes, but 2.5 rounds to 2, which differs, so the save
							// is cancelled.
							if (decimal.Round(buildQty) != buildQty)
							{
								(oArgs as CancelEventArgs).Cancel = true;
								oResponse = new Response(new ResponseArgs(), "The stock item " + oStockItem.Code + " has a BOM with default build quantity which is not suitable for this product group.");
							}
						}
					}
				}
			}

			if (!(oArgs as CancelEventArgs).Cancel)
			{
				oResponse = WorksOrderWarehouseCoordinator.StockItemSaving(oSender, oArgs);
			}

           if (!(oArgs as CancelEventArgs).Cancel)
            {
                // determine the pre and post save BOM line types

                Field field = oStockItem.Fields["BOMItemTypeDbKey"];
                // OriginalValue is the stored item type from before this save; it is converted
                // through Int32 to the enum so that the old and new line types can be compared.
                BOMItemTypeEnum itemType = (BOMItemTypeEnum)Convert.ToInt32(field.OriginalValue);
                BomComponentLineType oldLineType = GetComponentLineType(itemType);
                BomComponentLineType newLineType = GetComponentLineType(oStockItem.BOMItemType);

                BomRecord oBomrecord = BomRecordFactory.Factory.FetchLatestActive(oStockItem.Code);
                // there is no active revision 
                if (oBomrecord == null)
                {
                    // With no active BOM revision, the target line type becomes None whatever the
                    // new item type maps to.
                    newLineType = BomComponentLineType.None;
                }


                // set BOM line types
                if (oldLineType != newLineType)
                {
                    // Single-element arrays pass this one code and its old line type to
                    // SetLineType together with the new line type.
                    object[] StockItemCodes = { oStockItem.Code };
                    BomComponentLineType[] CurrentType = { oldLineType };
                    BomComponentLineCollection oBOMComponentCollection = Sage.Manufacturing.BusinessObjects.BillOfMaterials.Factories.BomComponentLineCollectionFactory.Factory.CreateNew();
                    oBOMComponentCollection.SetLineType(StockItemCodes, CurrentType, newLineType);

                    if (oBomrecord != null)
                    {
                        try
                        {
                            // Caching is switched on around the product fetch and the BOM update
                            // and is switched off in the finally block, so it is stopped even if
                            // Update throws.
                            Sage.Manufacturing.BusinessObjects.Stock.Factories.MseStockItemFactory.Factory.StartCaching();
                            // The BOM's default build product's accounts stock item is given the
                            // new BOMItemType. The BOM is then marked dirty before Update so that
                            // it is saved.
                            StockItem oProductStockItem = (StockItem)oBomrecord.DefaultBuildProduct.MseStockItemObject.StockItem.AccountsStockItem;
                            oProductStockItem.BOMItemType = oStockItem.BOMItemType;
                            oBomrecord.IsDirty = true;
                            oBomrecord.Update();
                        }
                        finally
                        {
                            Sage.Manufacturing.BusinessObjects.Stock.Factories.MseStockItemFactory.Factory.StopCaching();
                        }
                    }
                }
            }

			return oResponse;
		}

		/// <summary>
		/// Maps ledger item types to BOM line types. ComponentToStock and ComponentToBeBuilt both
		/// give ComponentToBeBuilt, Phantom gives Phantom, and every other type, Component
		/// included, gives None.
		/// </summary>
		static BomComponentLineType GetComponentLineType(BOMItemTypeEnum bomItemType)
		{
			switch(bomItemType)
			{
			case BOMItemTypeEnum.ComponentToStock:
			case BOMItemTypeEnum.ComponentToBeBuilt:
				return BomComponentLineType.ComponentToBeBuilt;
			case BOMItemTypeEnum.Phantom:
				return BomComponentLineType.Phantom;
			default:
				return BomComponentLineType.None;
            }
        }

        /// <summary>
        /// Refuses to remove a unit of measure that any BOM component line references through
        /// LineStockItemUnitID. If the sender is not a StockItemUnit, the check is skipped and the
        /// response carries no message.
        /// </summary>
        public static Response StockItemUnitofMeasureDeletingSource(object sender, CancelMessageArgs args)
        {
            Response oResponse = new Response(ResponseArgs.Empty);

            // Check that stock item unit is not used in components.
            var oBomComponents = BomComponentLineCollectionFactory.Factory.CreateNew();
            StockItemUnit oStockItemUnit = sender as StockItemUnit;
            if (oBomComponents != null && oStockItemUnit != null)
            {
                oBomComponents.Query.Filters.Add(new Filter("LineStockItemUnitID", FilterOperator.Equals, oStockItemUnit.StockItemUnit));
                oBomComponents.Find();
                if (!oBomComponents.IsEmpty)
                {
                    (args as CancelEventArgs).Cancel = true;
                    oResponse = new Response(ResponseArgs.Empty, "You cannot remove this unit of measure from the item because it is in use by the Bill of Materials module.");
                }
            }

            return oResponse;
        }

        /// <summary>
        /// Returns an empty response; nothing on the manufacturing side reacts to this deletion.
        /// </summary>
        public static Response TraceableBinItemDeleted(object oSender, MessageArgs oArgs)
        {
            Response oResponse = new Response(new ResponseArgs(), string.Empty);
            return oResponse;
        }
        /// <summary>
        /// Returns an empty response; a deleted traceable item changes no manufacturing data here.
        /// </summary>
        public static Response TraceableItemDeleted(object sender, MessageArgs e)
        {
            Response oResponse = new Response(new ResponseArgs(), string.Empty);
            return oResponse;
        }
        /// <summary>
        /// When a traceable item's identification number is edited, the old number is replaced by
        /// the new one on works order traceable issues, built traceable products and built
        /// traceable components, and each record is saved. If the number is unchanged, nothing is
        /// touched.
        /// </summary>
        public static Response TraceableItemSaving(object oSender, CancelMessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			TraceableItem traceableItem = oSender as TraceableItem;

            // 13481 serial numbers can be edited!
            string oldID = traceableItem.Fields["IdentificationNo"].OriginalValue.ToString();
            string newID = traceableItem.IdentificationNo;
            // These works order records are matched on the number text itself, so each collection
            // is filtered on the old value and updated one record at a time.
            if (oldID != newID)
            {
                // Update the works order issue foreign keys
                WopTraceableIssueCollection serialIssues = Sage.Manufacturing.BusinessObjects.WorksOrders.Factories.WopTraceableIssueCollectionFactory.Factory.CreateNew();
                serialIssues.Query.Filters.Add(new Filter("IdentificationNo", oldID));
                foreach (WopTraceableIssue issue in serialIssues)
                {
                    issue.IdentificationNo = newID;
                    issue.Update();
                }

                WopBuildTraceableProductCollection built = Sage.Manufacturing.BusinessObjects.WorksOrders.Factories.WopBuildTraceableProductCollectionFactory.Factory.CreateNew();
                built.Query.Filters.Add(new Filter("IdentificationNo", oldID));
                foreach (WopBuildTraceableProduct build in built)
                {
                    build.IdentificationNo = newID;
                    build.Update();
                }

                WopBuildTraceableComponentCollection buildComp = Sage.Manufacturing.BusinessObjects.WorksOrders.Factories.WopBuildTraceableComponentCollectionFactory.Factory.CreateNew();
                buildComp.Query.Filters.Add(new Filter("IdentificationNo", oldID));
                foreach (WopBuildTraceableComponent build in buildComp)
                {
                    build.IdentificationNo = newID;
                    build.Update();
                }
            }
			return oResponse;
		}


		/// <summary>
		/// Ensures that an Mse warehouse exists for a ledger warehouse, looked up by the ledger
		/// warehouse's db key. A new record is a component source unless the ledger warehouse is a
		/// returns or direct delivery warehouse.
		/// </summary>
		public static Response WarehouseCreated(object oSender, MessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			var oHomeWarehouse = oSender as Warehouse;

			var oWarehouseCollection = MseWarehouseCollectionFactory.Factory.CreateNew();
            oWarehouseCollection.Query.Filters.Add(new Filter("MseWarehouseID", oHomeWarehouse.PrimaryKey.GetDbKey()));
            oWarehouseCollection.Find();

			var oWarehouse = oWarehouseCollection.First;

			if (oWarehouse == null)
			{
				oWarehouse = MseWarehouseFactory.Factory.CreateNew();
				oWarehouse.WarehouseDbKey = oHomeWarehouse.PrimaryKey.GetDbKey();

				// Since we are not working with reciepts the only warehouse type involed in production is the component source warehouse.
                // The returns and direct delivery warehouse should be excluded.
				if (oHomeWarehouse.IsReturnsWarehouse || oHomeWarehouse.IsDirectDeliveryWarehouse)
					oWarehouse.IsComponentSource = false;
				else
					oWarehouse.IsComponentSource = true;

			}
			var oStockLedger = StockLedgerFactory.Factory.Fetch();
			// When multiple locations are off, the warehouse, whether new or existing, becomes a
			// component source whatever the type check above decided.
			if (!oStockLedger.Setting.UseMultipleLocations)
			{
				oWarehouse.IsComponentSource = true;
			}
			// Update also runs for an existing record, so the single-location override is saved.
			oWarehouse.Update();

			return oResponse;
		}


		/// <summary>
		/// Deletes the Mse warehouse of a deleted ledger warehouse together with its contact. The
		/// contact's saved addresses, telephone values and internet values are deleted first, then
		/// the warehouse, and the contact last.
		/// </summary>
		public static Response WarehouseDeleted(object oSender, MessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			var oHomeWarehouse = oSender as Warehouse;

			var oWarehouseCollection = MseWarehouseCollectionFactory.Factory.CreateNew();
            oWarehouseCollection.Query.Filters.Add(new Filter("Warehouse", oHomeWarehouse.PrimaryKey.GetDbKey()));
            oWarehouseCollection.Find();

			var oWarehouse = oWarehouseCollection.First;
			MseContact oMseContact = null;
			if (oWarehouse != null)
			{
				if (oWarehouse.MseContact.PrimaryKey.IsNull != true)
				{
					// Children are gathered into a list and deleted afterwards, so no contact
					// collection is changed while it is being enumerated. Entries with a null key
					// are left out of the list.
					var TempPersistableBusinessObject =  new ArrayList();

					foreach (MseContactAddress oAddress in oWarehouse.MseContact.MseContactAddresses)
					{
						if (oAddress.PrimaryKey.IsNull != true)
							TempPersistableBusinessObject.Add(oAddress);
					}
					foreach (MseContactValue oTel in oWarehouse.MseContact.TelephoneValues)
					{
						if (oTel.PrimaryKey.IsNull != true)
							TempPersistableBusinessObject.Add(oTel);

					}
					foreach (MseContactValue oInternet in oWarehouse.MseContact.InternetValues)
					{
						if (oInternet.PrimaryKey.IsNull != true)
							TempPersistableBusinessObject.Add(oInternet);
					}

					foreach (Sage.Manufacturing.ObjectStore.BusinessObject oContactPropertyValue in TempPersistableBusinessObject)
					{
						oContactPropertyValue.Delete();
					}
					// The contact reference is kept before the warehouse is deleted so that the
					// contact can be deleted after it.
					oMseContact = oWarehouse.MseContact;
				} 
				oWarehouse.Delete();
                if (oMseContact != null)
                {
                    oMseContact.Delete();
                }
			}
			return oResponse;
		}

		/// <summary>
		/// When multiple locations are switched off, takes the first Home-type ledger warehouse and
		/// creates a component-source Mse warehouse for it if none exists. Switching on, or finding
		/// no Home warehouse, does nothing.
		/// </summary>
		public static Response MultipleLocationsChanged(object oSender, MessageArgs oArgs)
		{
			var oResponse = new Response(new ResponseArgs(), string.Empty);

			var oSenderStockSetting = (StockSetting)oSender;
			if (oSenderStockSetting.UseMultipleLocations == false)
			{
				// Set the component source warehouse to the real warehouse in the multiple location setting workaround
				var oHomeWarehouseCollection = new MideRio.Stock.Warehouses();
				oHomeWarehouseCollection.Query.Filters.Add(new Sage.ObjectStore.Filter("WarehouseTypeDbKey", WarehouseTypeEnum.Home));
				oHomeWarehouseCollection.Find();

				if (!oHomeWarehouseCollection.IsEmpty)
				{
					var oHomeWarehouse = oHomeWarehouseCollection.First;

					var oWarehouseCollection = MseWarehouseCollectionFactory.Factory.CreateNew();
                    oWarehouseCollection.Query.Filters.Add(new Filter("MseWarehouseID", oHomeWarehouse.PrimaryKey.GetDbKey()));
                    oWarehouseCollection.Find();

					if (oWarehouseCollection.IsEmpty)
					{
						var oWarehouse = MseWarehouseFactory.Factory.CreateNew();
						oWarehouse.WarehouseDbKey = oHomeWarehouse.PrimaryKey.GetDbKey();

						oWarehouse.IsComponentSource = true;
						oWarehouse.Update();
					}
				}
			}

			return oResponse;
		}

		/// <summary>
		/// Creates an Mse product group for a saved ledger product group unless one already exists
		/// for its key. A missing mandatory property is reported through the response message
		/// rather than thrown.
		/// </summary>
		public static Response ProductGroupSaved(object oSender, MessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			ProductGroup oSageProductGroup = oSender as ProductGroup;

			var oMseProductGroupCollection = MseProductGroupCollectionFactory.Factory.CreateNew();
			var oExistingMseProductGroup = oMseProductGroupCollection[oSageProductGroup.PrimaryKey.GetDbKey()];

			if (oExistingMseProductGroup == null)
			{
				try
				{
					var oMseProductGroup = MseProductGroupFactory.Factory.CreateNew();
					// The ledger group's db key is cast to long to set ProductGroupID.
					oMseProductGroup.ProductGroupID = (long)oSageProductGroup.PrimaryKey.GetDbKey();
					oMseProductGroup.Update();
				}
				catch (PropertyIsMandatoryException ex)
				{
					oResponse = new Response(new ResponseArgs(), ex.Message);

				}
			}

			return oResponse;
		}

		/// <summary>
		/// Deletes the Mse product group that matches the deleted ledger group's key; if there is
		/// none, nothing happens.
		/// </summary>
		public static Response ProductGroupDeleted(object oSender, MessageArgs oArgs)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			ProductGroup oSageProductGroup = oSender as ProductGroup;

			var oMseProductGroupCollection = MseProductGroupCollectionFactory.Factory.CreateNew();
			var oExistingMseProductGroup = oMseProductGroupCollection[oSageProductGroup.PrimaryKey.GetDbKey()];

			if (oExistingMseProductGroup != null)
			{
				oExistingMseProductGroup.Delete();
			}

			return oResponse;
		}

		/// <summary>
		/// Refuses to switch multiple locations off while any BOM allocation is Started or Held.
		/// Switching them on is never blocked.
		/// </summary>
		public static Response UseMultipleLocationsChanging(object sender, CancelMessageArgs args)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			var oStockSettingArgs = args as UseMultipleLocationsChangingMessageArgs;

			if (oStockSettingArgs.UseMultipleLocations == false)
			{
				var oCollection = BomAllocationCollectionFactory.Factory.CreateNew();

				Filters oFilters = oCollection.Query.Filters;
                // The Or operator means either status is enough to match.
                oFilters.LogicalOperator = LogicalOperator.Or;
				oFilters.Add(new Filter("BomAllocationStatusDbKey", BomAllocationStatus.Started));
				oFilters.Add(new Filter("BomAllocationStatusDbKey", BomAllocationStatus.Held));
				oCollection.Find();

				if (!oCollection.IsEmpty)
				{
					(args as CancelEventArgs).Cancel = true;

					oResponse = new Response(new ResponseArgs(), "There are BOM Allocations stored on the system.\n\nMultiple locations cannot be disabled.");
				}

			}
			return oResponse;

		}
		/// <summary>
		/// After multiple locations are switched off, collapses manufacturing warehouse data onto
		/// the home warehouse in a fixed order. It ensures the home Mse warehouse exists, drops
		/// orphaned warehouse items, creates missing home warehouse items, and then deletes every
		/// other Mse warehouse. Any exception inside is replaced by one ApplicationException with a
		/// fixed message.
		/// </summary>
		public static Response UseMultipleLocationsChanged(object sender, MessageArgs args)
		{
			Response oResponse = new Response(new ResponseArgs(), string.Empty);
			try
			{
				var oSenderStockSetting = (StockSetting)sender;
				if (oSenderStockSetting.UseMultipleLocations == false)
				{
					// Set the component source warehouse to the real warehouse in the multiple location setting workaround
					var oHomeWarehouses = new MideRio.Stock.Warehouses();
                    Sage.ObjectStore.ObjectQuery q = new Sage.ObjectStore.ObjectQuery();
                    q.Filters.Add(new Filter("WarehouseTypeDbKey", FilterOperator.Equals, WarehouseTypeEnum.Home));
                    // Max = 1 limits the query to one Home warehouse.
                    q.Max = 1;
                    oHomeWarehouses.Find(q);
					var oHomeWarehouse = oHomeWarehouses.First;
					if (oHomeWarehouse != null)
					{
						WarehouseCreated(oHomeWarehouse, new MessageArgs());
					}
					// Orphans are removed before the home items are created, so the existence
					// check that follows runs over the remaining warehouse items only.
					RemoveOrphanedMseWarehouseItems();
					CreateHomeMseWarehouseItems(oHomeWarehouse);


					// remove any mse warehouse locations that are not the home warehouse
					MseWarehouseCollection oCollection = MseWarehouseCollectionFactory.Factory.CreateNew();
					// Deleting through the filtered collection removes the Mse warehouses whose
					// WarehouseID differs from the home warehouse's key.
					oCollection.Query.Filters.Add(new Filter("WarehouseID", FilterOperator.NotEquals, oHomeWarehouse.PrimaryKey.GetDbKey()));
					oCollection.Delete();
				}
			}
			catch
			{
				throw new Sage.Manufacturing.Exceptions.ApplicationException("Failed to update Manufacturing Warehouse tables.");
			}
           
			return oResponse;
		}
		/// <summary>
		/// Finds the home Mse warehouse by scanning all Mse warehouses for the ledger warehouse's
		/// db key. Then, for each Mse stock item with no warehouse item in that warehouse, it
		/// creates one bound to the item's AccountsHomeWarehouse and flags it as the default works
		/// order warehouse.
		/// </summary>
		private static void CreateHomeMseWarehouseItems(MideRio.Stock.Warehouse homeWarehouse)
		{
			MseWarehouse home_mse_warehouse = null;


			MseWarehouseCollection oWarehouses = MseWarehouseCollectionFactory.Factory.CreateNew();
			foreach (MseWarehouse wh in oWarehouses)
			{
				if (wh.WarehouseDbKey == homeWarehouse.PrimaryKey.GetDbKey())
				{
					home_mse_warehouse = wh;
					break;
				}
			}

			var oCollection = MseStockItemCollectionFactory.Factory.CreateNew();

			foreach (CyraliaStock.MseStockItem item in oCollection)
			{
				bool bfound = false;
				foreach (MseWarehouseItem wh in item.MseWarehouseItems)
				{
					// bfound is set on any match and never cleared inside the loop, so one
					// matching warehouse item is enough to skip creation.
					if (wh.Warehouse.PrimaryKey.GetDbKey() == home_mse_warehouse.PrimaryKey.GetDbKey())
					{
						bfound = true;
					}
				}
				if (bfound == false)
				{
                    // create a new mse warehouse item for the items that do not have one
					CyraliaStock.MseWarehouseItem oMseWarehouseItem = MseWarehouseItemFactory.Factory.CreateNew() as CyraliaStock.MseWarehouseItem;
					oMseWarehouseItem.WarehouseItem = item.AccountsHomeWarehouse;
					oMseWarehouseItem.IsDefaultWorksOrderWarehouse = true;
					oMseWarehouseItem.Update();
				}
			}
		}

		/// <summary>
		/// Collects the Mse warehouse items whose linked ledger warehouse item is new and deletes
		/// them only after the loop, so the collection is not changed while it is enumerated.
		/// </summary>
		private static void RemoveOrphanedMseWarehouseItems()
		{
			List<CyraliaStock.MseWarehouseItem> toDelete = new List<CyraliaStock.MseWarehouseItem>();

			MseWarehouseItemCollection oMseItemWarehouse = MseWarehouseItemCollectionFactory.Factory.CreateNew();
            try
            { // exception if we try to load a bad one
                int x = oMseItemWarehouse.Count;
            }
            catch { } // just ignore... the delete / elsewhere will take care of it

			foreach (CyraliaStock.MseWarehouseItem oItem in oMseItemWarehouse)
			{

				if (oItem.WarehouseItem.IsNew == true)
				{
					toDelete.Add(oItem);
				}
			}

			foreach (CyraliaStock.MseWarehouseItem item in toDelete)
			{
				item.Delete();
			}
		}


		/// <summary>
		/// returns true if the supplied stock item code is a component on at least one existing BOM
		/// </summary>
		static bool IsComponentOnBom(string componentStockCode)
		{
			// Filters component lines only by StockCode, so a line on any BOM version counts; a
			// non-null First means at least one line was found.
			var collection = Sage.Manufacturing.BusinessObjects.BillOfMaterials.Factories.BomComponentLineCollectionFactory.Factory.CreateNew();
			collection.Query.Filters.Add(new Filter("StockCode", componentStockCode));
			collection.Find();

			return collection.First != null;
		}
	}
}
