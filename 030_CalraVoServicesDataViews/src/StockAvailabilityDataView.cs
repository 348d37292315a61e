/*
 * Exposes StockAvailabilityView rows through a PersistentView built on four left joins: StockItem
 * to ProductGroup, StockItem to SOPStandardItemLink on ItemID, then on to WarehouseItem and
 * Warehouse. Because each join is left, a stock item with no link or warehouse rows still appears.
 * ApplyFilters renames a filter called exactly "itemid" to ItemID before the base class applies
 * filters. ApplySorts is overridden with an empty body.
 */
using System;
using System.Collections.Generic;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using Sage.Common.DataAccess;
using CalraVo.Services.DataViews.ObjectStoreViews;
using Sage.ObjectStore.Builder;

namespace CalraVo.Services.DataViews
{
    public class StockAvailabilityDataView
        : PersistentView
    {
        #region Constructor (s)
        public StockAvailabilityDataView()
        {
            List<Join> joins = new List<Join>();
            // One Join variable is reused; each instance is added to the list before the variable
            // is reassigned, so all four end up in the list.
            Join join = new Join("StockItem", "ProductGroup", "ProductGroupID", "ProductGroupID");
            join.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(join);

            // Matches ItemID on both sides, the same column returned as ForeignID.
            join = new Join("StockItem", "SOPStandardItemLink", FOREIGN_ID_COLUMN, FOREIGN_ID_COLUMN);
            join.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(join);

            join = new Join("SOPStandardItemLink", "WarehouseItem", "WarehouseItemID", "WarehouseItemID");
            join.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(join);

            join = new Join("WarehouseItem", "Warehouse", "WarehouseID", "WarehouseID");
            join.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(join);

            this._dataObject = new ERPCollection<StockAvailabilityView>(joins);
        }
        #endregion

        #region Overides
        #region ApplySorts
        /// <summary>
        /// The base class's sort handling does not run, so sort requests have no effect here.
        /// </summary>
        public override void ApplySorts(IMetaDataObjectCollection metaDataObjectCollection, List<OrderBy> orderBy)
        {

        }
        #endregion
        #endregion

        #region Properties
        #region Name
        public override String Name { get { return DATAVIEWNAME; } }
        #endregion
        #region ForeignID
        public override String ForeignID { get { return FOREIGN_ID_COLUMN; } }
        #endregion
        #endregion

        #region ApplyFilters
        protected override void ApplyFilters(ViewCollection collection, List<FilterBy> filterBy)
        {
            string strLowerCaseName; 
            foreach (FilterBy filter in filterBy)
            {
                strLowerCaseName = filter.Name;

                // The variable holds filter.Name unchanged, and String.Equals is ordinal and
                // case-sensitive: "itemid" is renamed, but "ItemId" or "ITEMID" is not.
                if (String.Equals(strLowerCaseName, "itemid"))
                {
                    // Changes the caller's FilterBy object before the base applies it.
                    filter.Name = this.ForeignID;
                }
            }
            base.ApplyFilters(collection, filterBy);
        }
        #endregion

        #region Properties
        #region DataObject
        protected override IMetaDataObjectCollection DataObject { get { return this._dataObject; } }
        #endregion

        protected override String[] Fields { get { return _fields; } }
        protected override String XMLFileName { get { return _xmlFileName; } }

        #region ExternalPrefix
        public override string ExternalPrefix { get { return "S200stock_"; } }
        #endregion

        #region ExcludePrefix
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                Dictionary<string, object> baseExcludePrefix = base.ExcludePrefix;
                foreach (String exclude in _excludePrefix)
                {
                    // Dictionary.Add throws ArgumentException if the base dictionary already holds
                    // ItemID.
                    baseExcludePrefix.Add(exclude, null);
                }
                return baseExcludePrefix;
            }
        }
        #endregion

        #region CustomisationFileName
        public override string CustomisationFileName { get { return _customisationFileName; } }
        #endregion

        #endregion

        #region Members
        public const String DATAVIEWNAME = "StockAvailabilityDataView";

        private const String _xmlFileName = "CalraVo.Services.DataViews.StockAvailabilityDataView.FieldList.xml";
        private const String _customisationFileName = "CalraVo.Services.DataViews.StockAvailabilityDataView.Customisations.xml";
        /// <summary>
        /// Serves as the join column, ForeignID, the first field and the ExcludePrefix key, so
        /// changing it changes all four.
        /// </summary>
        private const String FOREIGN_ID_COLUMN = "ItemID";

        private ERPCollection<StockAvailabilityView> _dataObject = null;
        /// <summary>
        /// Six column names; only ItemID appears in this class's joins.
        /// </summary>
        private static String[] _fields = {
                                      FOREIGN_ID_COLUMN,
                                      "WarehouseName",
                                      "QuantityOnOrder",
                                      "QuantityInStock",
                                      "QuantityAllocated",
                                      "FreeStock"
                                  };
        private static String[] _excludePrefix = { FOREIGN_ID_COLUMN };
        #endregion
    }


}
