/*
 * Maps stock item prices to CRM price-list entries. Normal scans read StockItemPrices, and
 * ProcessEntity turns each stored price into an ERPData keyed by its own primary key and OpLock.
 * Once the base scan result is flagged AtEnd, GetCreatedAndUpdated also calls
 * ProcessMarkupStockItems. That method finds stock items in markup product groups that have no
 * prices and builds an unsaved zero price for each price band. The IsDummyStockItemPrice flag
 * carries this case into ProcessEntity, which then takes its token and primary key from the item
 * and band instead of the price record.
 */
using System;
using MideRio.PriceBook;
using MideRio.Stock;
using MideRio.Exceptions;
using MideRio.Integration.CRM;
using Sage.Common.Data;


namespace CalraVo.Services.DataObjects
{
    using MideRio.PriceBook;
    using CalraVo.Services.Framework;
    using Logger = CalraVo.Services.Framework.Logger;

    public class StockItemPrice : CyraliaDataWrapper
    {
        #region constants

        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.PriceList.xml";

        #endregion
       

        public override string DeleteLogEntityName { get { return DeleteLog.DELMSG_STOCKITEMPRICE; } }
        public override Sage.ObjectStore.PersistentObjectCollection EntityCollection { get { return new StockItemPrices(); } }
        public override string FIELD_OPLOCK { get { return "OpLock"; } }

        protected override string ConfigurationFileName { get { return StockItemPrice.CONFIGURATIONFILENAME; } }

        /// <summary>
        /// Set before each built price is processed. ProcessEntity reads it twice and clears it at
        /// the end of a successful call.
        /// </summary>
        protected bool IsDummyStockItemPrice { get; set; }
        #region Methods

        #region ProcessEntity
        /// <summary>
        /// Processes an StockItemPrice Entity
        /// </summary>
        /// <param name="entity">StockItemPrice Entity to be processed</param>
        /// <param name="lastIdentity">Last Identity is no longer used </param>
        /// <returns>Returns the prices erpData for this StockItemPrice Entity.</returns>
        public override ERPData ProcessEntity(Object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1})", entity, lastIdentity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
            }

            if (entity.GetType() != typeof(MideRio.PriceBook.StockItemPrice))
            {
                throw new ArgumentOutOfRangeException("entity",
                    string.Format("Expected type MideRio.Stock.StockItem but got {0}", entity.GetType()));
            }
            string opLock = string.Empty;
            string stockItemCode = string.Empty;
            ERPData data = null;

            MideRio.PriceBook.StockItemPrice stockItemPricing = null;
            StockItemUnit stockItemUnit = null;

            string pk = string.Empty;

            try
            {
                stockItemPricing = entity as MideRio.PriceBook.StockItemPrice;

                // Dummy prices take the caller-supplied identity as the token, and
                // ProcessMarkupStockItems passes the stock item's OpLock. Stored prices use their
                // own OpLock.
                if (!IsDummyStockItemPrice)
                {
                    opLock = stockItemPricing.OpLock.ByteArrayToString();
                }
                else // If dummy then use incoming lastIdentity
                {
                    opLock = lastIdentity;
                } 

                data = new ERPData(opLock, ERPChangeTypeEnum.Create);

                // UOMID is the primary key of the item's first unit. If the price, its item or the
                // item's Units is null, it stays an empty string.
                if ((stockItemPricing != null) && (stockItemPricing.Item != null) && (stockItemPricing.Item.Units != null))
                {
                    stockItemUnit = stockItemPricing.Item.Units.First;
                    stockItemCode = stockItemUnit.Unit.PrimaryKey.Value.ToString();
                }

                if (!IsDummyStockItemPrice)
                {
                    pk = stockItemPricing.PrimaryKey.Value.ToString();
                    data.DataList.Add("PrimaryKey", pk);
                }
                else
                {
                    // Dummy prices are keyed by item and price band, so one row per band stays
                    // distinct. For example, item 42 in band 3 gives "42-3".
                    pk = string.Format("{0}-{1}",stockItemPricing.Item.Item.ToString(), stockItemPricing.PriceBand.PriceBand.ToString());


                    data.DataList.Add("PrimaryKey", pk);
                }

                // An invalid currency key gives an empty CurrencyID. Null band or item keys
                // likewise give empty PriceListID or ProductID.
                data.DataList.Add("CurrencyID", (stockItemPricing.Currency.IsValidPrimaryKey() ?
                    stockItemPricing.Currency.CurrencyISOCode.Code.ToString() : string.Empty));
                data.DataList.Add("PriceListID", (stockItemPricing.PriceBandDbKey != null ?
                    stockItemPricing.PriceBandDbKey.ToString() : string.Empty));
                data.DataList.Add("ProductID", (stockItemPricing.ItemDbKey != null ?
                    stockItemPricing.ItemDbKey.ToString() : string.Empty));
                data.DataList.Add("UOMID", stockItemCode);
                data.DataList.Add("Price", stockItemPricing.Price);

                ProcessAdditionalFields(stockItemPricing, data, EntityName);
                IsDummyStockItemPrice = false;

                Logger.GetLogger().Debug("Complete.");
                return data;
            }
            catch (Exception e)
            {
                Logger.Error(
                    String.Format("Error in CalraVo.Services.DataObjects.StockItemPrice.ProcessEntity: {0}, StockItemPriceID: {1}", e.Message, pk), e);
                throw e;
            }
        }
        #endregion

        protected override string EntityName { get { return "StockItemPrice"; } }

        #region GetCreatedAndUpdated/ProcessMarkupStockItems
        protected override ERPDataList GetCreatedAndUpdated(String lastIdentity)
        {
            String newIdentity = lastIdentity;
            // The token of the last returned change becomes the new identity; with no changes, the
            // incoming identity is kept.
            ERPDataList items = base.GetCreatedAndUpdated(lastIdentity);

            if (items.DataList.Count > 0)
                newIdentity = items.DataList[items.DataList.Count - 1].Token;

            //Get any markup changes that will not yet
            //be involved with Cyralia updates.
            if (items.AtEnd)
                ProcessMarkupStockItems(ref items, lastIdentity, newIdentity);

            return items;
        }
      
        // Only put in the logic to handle the markup events
        // all other functionality remains unchanged from base class
        protected void ProcessMarkupStockItems(ref ERPDataList changes,
            String lastIdentity, string newIdentity)
        {
            Type exception = null;
            MideRio.Stock.ProductGroups pgs = new MideRio.Stock.ProductGroups();

            pgs.Query.Filters.Add(new Sage.ObjectStore.Filter("DoItemsUseMarkup", true));
            pgs.Find();

            // Returns without adding anything when no product group has DoItemsUseMarkup set.
            if (pgs.Count == 0)
                return;

            MideRio.PriceBook.PriceBands bands = new MideRio.PriceBook.PriceBands();
            // All price bands are loaded once and reused for every item.
            bands.Find();

            StockItems toBeUpdatedItems = new StockItems();
            foreach (MideRio.Stock.ProductGroup pg in pgs)
            {
                long pgOID = pg.ProductGroup;

                //Reset Changed
                toBeUpdatedItems.Query.Filters.Clear();
                // The collection is reused across groups, so its filters are cleared and it is
                // re-queried before this group's filters are added.
                toBeUpdatedItems.Find();

                //Apply the filter for next
                toBeUpdatedItems.Query.Filters.Add(new Sage.ObjectStore.Filter(
                    "ProductGroupDbKey", pgOID));
                // Keeps only items in this group whose OpLock differs from the byte form of
                // lastIdentity.
                toBeUpdatedItems.Query.Filters.Add(new Sage.ObjectStore.Filter(
                    "OpLock", Sage.Common.Data.FilterOperator.NotEqualTo,
                    lastIdentity.StringToByteArray()));

                toBeUpdatedItems.Find();

                foreach (MideRio.Stock.StockItem item in toBeUpdatedItems)
                {
                    // CannotChangeStockItemPriceException is added as an allowable warning for
                    // every item found. It is removed again only for items that get dummy prices.
                    exception = typeof(MideRio.Exceptions.CannotChangeStockItemPriceException);
                    MideRio.Application.AllowableWarnings.Add(item, exception);

                    // No prices yet, so add a zero price for each price band
                    if (item.StockItemPrices.Count <= 0)
                    {
                        // Only items with no stored prices get dummy rows. For example, with two
                        // bands, item 42 yields the keys "42-1" and "42-2", and both are priced at
                        // 0.
                        MideRio.Application.AllowableWarnings.Delete(item, exception);

                        string stockItemOpLock = item.OpLock.ByteArrayToString();

                        foreach (MideRio.PriceBook.PriceBand band in bands)
                        {
                            MideRio.PriceBook.StockItemPrice siPrice = new
                                MideRio.PriceBook.StockItemPrice();

                            // Set for every band because ProcessEntity clears the flag after each
                            // call.
                            IsDummyStockItemPrice = true;

                            siPrice.Item = item;
                            siPrice.PriceBand = band;

                            // The free-of-charge warning is allowed only while the zero price is
                            // assigned.
                            exception = typeof(MideRio.Exceptions.PriceStructureStockItemFreeOfChargeException);
                            MideRio.Application.AllowableWarnings.Add(siPrice, exception);
                            
                            siPrice.Price = 0;

                            MideRio.Application.AllowableWarnings.Delete(siPrice, exception);

                            string siPriceOplock = item.OpLock.ByteArrayToString(); // use StockItemOpLock.

                            // The item's OpLock is the identity, so every dummy row for one item
                            // shares the same token.
                            ERPData data = this.ProcessEntity(siPrice, siPriceOplock);

                            changes.DataList.Add(data);
                            siPrice = null;
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

    }
}
