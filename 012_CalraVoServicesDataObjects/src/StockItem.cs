/*
 * Maps stock items between the ERP stock ledger and CRM product records. Scans use
 * StockItemSyncViews as the entity collection. ProcessEntity turns each sync view into an ERPData
 * whose Active flag combines the inactive date, sales-order permission, bill-of-materials type and
 * single-batch rule. Lookups by code or by primary key go through StockItems and throw
 * StockItemIsNull for a missing or blank-code item, which their catch blocks wrap in a plain
 * Exception; Exists unwraps that chain to answer false. GetDataObjectInformationProtected joins
 * the two paths by finding the item by code and re-reading it as a sync view.
 */
namespace CalraVo.Services.DataObjects
{
    using System;
    using System.IO;
    using System.Xml.XPath;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using Sage.Common.Data;
    using Sage.Common.DataAccess;
    using Sage.ObjectStore;
    using MideRio.Exceptions;
    using MideRio.Exceptions.Stock;
    using MideRio.Stock;
    using MideRio.PriceBook;
    using MideRio.Stock.Views;
    using CalraVo.Services.Framework;
    using MideRio.Integration.CRM;

    public class StockItem : CyraliaDataWrapper
    {
        #region constants

        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.StockItem.xml";

        #endregion


        public override string DeleteLogEntityName { get { return DeleteLog.DELMSG_STOCKITEM; } }
        public override Sage.ObjectStore.PersistentObjectCollection EntityCollection { get { return new StockItemSyncViews(); } }
        public override string FIELD_OPLOCK { get { return "[StockItem].[OpLock]"; } }

        protected override string ConfigurationFileName { get { return StockItem.CONFIGURATIONFILENAME; } }

        #region Methods

        #region Exists
        public override bool Exists(string detailsToCheck)
        {
            // Null and empty codes are both refused with ArgumentNullException before any lookup.
            if ((detailsToCheck == null) || (detailsToCheck == string.Empty))
                throw new ArgumentNullException("detailsToCheck");

            object stockItem = null;
            try
            {
                // GetDataObject wraps errors in a plain Exception, so StockItemIsNull is also
                // looked for among the inner exceptions.
                stockItem = GetDataObject(detailsToCheck);
            }
            catch (StockItemIsNull)
            {
                return false;
            }
            catch (Exception e)
            {
                // Walks the whole inner chain, so StockItemIsNull is found however many wrapping
                // layers sit above it. Any other failure is rethrown as is with throw.
                for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                {
                    if (inner is StockItemIsNull)
                        return false;
                }
                throw;
            }
            
            // A lookup that returns without throwing but yields null also counts as not existing.
            if (stockItem == null)
                return false;

            return true;
        }

        #endregion

        #region GetDataObjectProtected
        /// <summary>
        /// Gets a StockItem entity by its code
        /// </summary>
        /// <returns>Stock item entity</returns>
        protected override Object GetDataObjectProtected(string code)
        {
            const string methodName = "CalraVo.Services.DataObjects.Customers.GetStockItemData";
            Logger.GetLogger().Debug(string.Format("{0}({1})", methodName, code));

            if (string.IsNullOrEmpty(code))
                throw new ArgumentOutOfRangeException("code");

            try
            {
                StockItems stockItems = new StockItems();

                // The item is read through the code indexer, and an item with an empty Code is
                // treated the same as no item.
                MideRio.Stock.StockItem stockItem = stockItems[code];
                // The StockItemIsNull thrown here is caught by this method's own catch and
                // rethrown as the InnerException of a plain Exception, which is why Exists
                // searches inner exceptions.
                if ((stockItem == null) || (stockItem.Code == string.Empty))
                    throw new StockItemIsNull();

                Logger.GetLogger().Debug(string.Format("{0} complete.", methodName));
                return stockItem;
            }
            catch (Exception e)
            {
                String errMsg = (string.Format("Exception in {0}: {1}", methodName, e.Message));
                Logger.Error(errMsg);
                throw new Exception(errMsg, e);
            }
        }
        #endregion

        protected override ERPData GetDataObjectInformationProtected(string reference)
        {
            // ProcessEntity takes the sync view, so the item found by its code is read as one.
            MideRio.Stock.StockItem stockItem = (MideRio.Stock.StockItem)GetDataObjectProtected(reference);
            // Null is passed as lastIdentity because ProcessEntity does not read it. A missing
            // code fails inside GetDataObjectProtected before the sync view is looked up.
            return ProcessEntity(new StockItemSyncViews()[stockItem.PrimaryKey], null);
        }

        #region GetStockItem
        /// <summary>
        /// Gets a StockItem entity by its primary key
        /// </summary>
        /// <returns>Stock item entity</returns>
        public MideRio.Stock.StockItem GetStockItem(int primaryKey)
        {
            const string methodName = "CalraVo.Services.DataObjects.Customers.GetStockItem";
            Logger.GetLogger().Debug(string.Format("{0}({1})", methodName, primaryKey));

            // Zero is accepted; only negative keys are rejected before the DbKey is built.
            if (primaryKey < 0)
                throw new ArgumentOutOfRangeException("primaryKey");

            MideRio.Stock.StockItem stockItem = null;
            try
            {
                DbKey dbKey = new DbKey(primaryKey);
                StockItems stockItems = new StockItems();

                stockItem = stockItems[dbKey];
                if ((stockItem == null) || (stockItem.Code == string.Empty))
                    throw new StockItemIsNull();

                Logger.GetLogger().Debug(string.Format("{0} complete.", methodName));
                return stockItem;
            }
            catch (Exception e)
            {
                String errMsg = (string.Format("Exception in {0}: {1}", methodName, e.Message));
                Logger.Error(errMsg);
                throw new Exception(errMsg, e);
            }
        }
        #endregion

        #region GetStockItems
        /// <summary>
        /// Gets all StockItems
        /// </summary>
        /// <returns>List of StockItems</returns>
        public MideRio.Stock.StockItem[] GetStockItems()
        {
            const string methodName = "CalraVo.Services.DataObjects.Customers.GetStockItems";
            Logger.GetLogger().Debug(string.Format("{0}()", methodName));

            List<MideRio.Stock.StockItem> stockItems = new List<MideRio.Stock.StockItem>();

            try
            {
                StockItems items = new StockItems();
                // The returned array keeps the Name sort order. An empty ledger yields an empty
                // array, and any failure is wrapped in a plain Exception with the original as its
                // inner exception.
                items.Query.Sorts.Add(new Sort("Name"));
                items.Find();

                foreach (MideRio.Stock.StockItem item in items)
                    stockItems.Add(item);
            }
            catch (Exception e)
            {
                String errMsg = (string.Format("Exception in {0}: {1}", methodName, e.Message));
                Logger.Error(errMsg);
                throw new Exception(errMsg, e);
            }
            return stockItems.ToArray();
        }
        #endregion


        #region ProcessEntity
        /// <summary>
        /// Processes an Stock Item Entity
        /// </summary>
        /// <param name="entity">Stock Item Entity to be processed</param>
        /// <param name="lastIdentity">this is no longer used</param>
        /// <returns>Returns the Stock Item erpData for this Stock Item entities.</returns>
        public override ERPData ProcessEntity(Object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.StockItem.ProcessEntity({0})", entity));

            if (entity == null)
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");

            // The type is compared exactly, so only StockItemSyncView itself passes, not a
            // subclass or a plain stock item.
            if (entity.GetType() != typeof(StockItemSyncView))
                throw new ArgumentOutOfRangeException("entity",
                    string.Format("Expected type MideRio.Stock.Views.StockItemSyncView but got {0}", entity.GetType()));
            bool active = true;
            string pk = string.Empty;
            string stockItemCode = string.Empty;
            try
            {
                StockItemSyncView stockItem = entity as StockItemSyncView;
                pk = stockItem.Item.ToString();
                stockItemCode = stockItem.Code;
                string opLock = stockItem.OpLock.ByteArrayToString();

                ERPData data = null;

                // Default the change type to Create
                data = new ERPData(opLock, ERPChangeTypeEnum.Create);

                // A default DateTime has year 1, so any other year means an inactive date has been
                // set.
                if (stockItem.InactiveDate.Year != 1)
                    active = false;

                //check if item can be ordered before updating  //CRM-4880
                if (!stockItem.AllowSalesOrder)
                    active = false;

                // mark bill of materials items inactive
                if (stockItem.BOMItemType == BOMItemTypeEnum.IsBillOfMaterial)
                    active = false;

                // Any one of the four checks clears Active. For example, an item with no inactive
                // date, with sales orders allowed and not a bill of materials, but sold from a
                // single batch, is sent with Active false and SaleFromSingleBatch true.
                if (stockItem.SaleFromSingleBatch)
                    active = false;

                // PrimaryKey is the view's Item key as text. The unit of measure and the product
                // group are sent as their primary key values, not as names.
                data.DataList.Add("PrimaryKey", pk);
                data.DataList.Add("Active", active);
                data.DataList.Add("Name", stockItem.Name);
                data.DataList.Add("Code", stockItemCode);
                data.DataList.Add("StockUnitOfMeasure", stockItem.StockUnitOfMeasure.Unit.PrimaryKey.Value.ToString());
                data.DataList.Add("ProductGroupID", stockItem.ProductGroup.PrimaryKey.Value.ToString());
                // True only for serial-traceable items; any other traceable type gives false.
                data.DataList.Add("IsSerialNumbered", stockItem.TraceableType == TraceableTypeEnum.TraceableTypeSerial); //CRM-1821
                data.DataList.Add("SaleFromSingleBatch", stockItem.SaleFromSingleBatch); // CRM-4978

                //2009 R1 for uom schedule switch
                MideRio.Stock.ProductGroup pg = stockItem.ProductGroup;
                // Both multi-unit flags come from the item's product group, not from the item
                // itself.
                data.DataList.Add("SellQtyUseMultiUnits", pg.SellQuantsUseMultUnits);
                data.DataList.Add("SellPriceUseMultiUnits", pg.SellPricesUseMultUnits);

                // Configured extra fields for the "StockItem" entity are appended after the fixed
                // ones.
                ProcessAdditionalFields(stockItem, data, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.StockItem.ProcessEntity complete.");

                return data;
            }
            catch (Exception e)
            {
                // The log entry carries the code and key read so far; both stay empty if the
                // failure happened before they were read.
                Logger.Error(
                    String.Format("Error in CalraVo.Services.DataObjects.StockItem.ProcessEntity: {0}, StockItem Code: {1}, StockItemID: {2}", e.Message, stockItemCode, pk), e);
                throw e;
            }
        }
        #endregion

        #region Properties
        protected override string EntityName { get { return "StockItem"; } }
        #endregion
        #endregion

    }
}
