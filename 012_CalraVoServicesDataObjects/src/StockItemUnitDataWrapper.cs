/*
 * Adapts MideRio stock item units, each tying a stock item to a unit, to the CyraliaDataWrapper
 * base for CRM sync. It reuses the unit-of-measure delete-log message, returns a fresh
 * StockItemUnits collection, and names the OpLock field, configuration file and entity.
 * ProcessEntity flattens one StockItemUnit, together with its Unit and Item, into an ERPData
 * create record.
 */
using System;
using MideRio.Integration.CRM;
using MideRio.Stock;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{    
    public class StockItemUnitDataWrapper : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.StockItemUnit.xml";

        #region CyraliaDataWrapper overrides

        public override string DeleteLogEntityName
        {
            get { return MideRio.Integration.CRM.DeleteLog.DELMSG_UNITOFMEASURE; }
        }


        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                return new StockItemUnits();
            }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        #endregion CyraliaDataWrapper overrides

        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        #region Public methods
        /// <summary>
        /// Converts a MideRio.Stock.StockItemUnit to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.Stock.StockItemUnit</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override CalraVo.Services.Framework.ERPData ProcessEntity(object entity, string lastIdentity)
        {
            string operation = "CalraVo.Services.DataObjects.StockItemUnitDataWrapper.ProcessEntity";
            Logger.GetLogger().Debug(String.Format("{0}({1})", operation, entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
            }
            // Only an object whose exact type is StockItemUnit passes; subclasses are rejected.
            if (entity.GetType() != typeof(StockItemUnit))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(Unit).FullName, entity.GetType()));
            }

            // Declared before the try so the catch can log the id and unit name reached before a
            // failure. A null Unit leaves the name empty in that log.
            string StockItemUnitId = string.Empty;
            string UnitName = string.Empty;
            
            try
            {
                StockItemUnit stockItemUnit = entity as StockItemUnit;

                StockItemUnitId = stockItemUnit.PrimaryKey.Value.ToString();
                UnitName = stockItemUnit.Unit.Name;

                string stockItemUnitOpLock = ConversionHelper.ByteArrayToString(stockItemUnit.OpLock);
                // Each record carries the OpLock bytes as a string and is marked as a create.
                ERPData erpData = new ERPData(stockItemUnitOpLock, ERPChangeTypeEnum.create);
                // "defaultvalue" is always false here, whereas UnitOfMeasure fills the same key
                // from the unit's EachValue.
                erpData.DataList.Add("defaultvalue", false);
                erpData.DataList.Add("MultipleOfBaseUnit", stockItemUnit.Unit.MultipleOfBaseUnit);
                erpData.DataList.Add("Name", stockItemUnit.Unit.Name);
                // PrimaryKey is sent as a string, while UnitPrimaryKey and StockItemPrimaryKey
                // carry the raw key values of the linked unit and stock item. A null Unit or Item
                // throws here and goes to the catch.
                erpData.DataList.Add("PrimaryKey", stockItemUnit.PrimaryKey.Value.ToString());
                erpData.DataList.Add("UnitPrimaryKey", stockItemUnit.Unit.PrimaryKey.Value);
                erpData.DataList.Add("StockItemPrimaryKey", stockItemUnit.Item.PrimaryKey.Value);

                // Additional fields are added last, after all the fixed entries.
                base.ProcessAdditionalFields(stockItemUnit, erpData, EntityName);

                Logger.GetLogger().Debug(string.Format("{0} complete.", operation));
                return erpData;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.StockItemUnitDataWrapper.ProcessEntity: {0}, Unit Name: {1}, StockItemUnitID: {2}", ex.Message, UnitName, StockItemUnitId), ex);
                throw ex;
            }
        }
        #endregion

        protected override string EntityName
        {
            get { return "StockItemUnit"; }
        }
    }
}
