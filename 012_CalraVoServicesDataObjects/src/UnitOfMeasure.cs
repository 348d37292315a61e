/*
 * Adapts MideRio stock units of measure to the CyraliaDataWrapper base for CRM sync. It gives the
 * base the delete-log message, a fresh Units collection, the OpLock field name, the configuration
 * file and the entity name. GetUnitOfMeasure looks up one unit by key through that collection, and
 * ProcessEntity turns a Unit into an ERPData create record. Both methods log failures and then
 * rethrow them.
 */
using System;
using MideRio.Integration.CRM;
using MideRio.Stock;
using Sage.Common.Data;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{    
    public class UnitOfMeasure : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.UOM.xml";

            #region CyraliaDataWrapper overrides

            public override string DeleteLogEntityName
            {
                get { return MideRio.Integration.CRM.DeleteLog.DELMSG_UNITOFMEASURE; }
            }


            public override PersistentObjectCollection EntityCollection
            {
                get
                {
                    return new Units();
                }
            }


            public override string FIELD_OPLOCK
            {
                get { return "OpLock"; }
            }

            #endregion CyraliaDataWrapper overrides


        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        #region Helper Methods
        /// <summary>
        /// Get details about the unit of measure
        /// </summary>
        /// <param name="primaryKey">int</param>
        /// <returns>MideRio.Stock.Unit</returns>
        public Unit GetUnitOfMeasure(int primaryKey)
        {
            string operation = "CalraVo.Services.DataObjects.UnitOfMeasure.GetUnitOfMeasure";
            Logger.GetLogger().Debug(String.Format("{0}({1})", operation, primaryKey));

            // Zero passes this check; only negative keys are rejected, before any query runs.
            if (primaryKey < 0)
            {
                throw new ArgumentOutOfRangeException("primaryKey");
            }

            Unit unit = null;

            try
            {
                DbKey primaryKeyDbKey = new DbKey(primaryKey);
                // EntityCollection builds a new Units collection on each read, so the filter added
                // next starts from an empty query. Filters from earlier lookups never pile up.
                Units CyraliaUnits = EntityCollection as Units;
                CyraliaUnits.Query.Filters.Add(new Sage.ObjectStore.Filter("Unit", primaryKey));
                CyraliaUnits.Find();
                unit = CyraliaUnits.First as Unit;

                // A unit with a null or empty Name counts as not found, just like no match at all.
                // Either way the exception is wrapped in the catch below.
                if (unit == null || string.IsNullOrEmpty(unit.Name)) throw new Exception("Unit Of Measure is null.");

                Logger.GetLogger().Debug(String.Format("{0} complete.", operation));
                return unit;
            }
            catch (Exception ex)
            {
                // The rethrown exception names the operation in its message and keeps the original
                // as its inner exception, so a not-found error arrives wrapped once.
                string message = String.Format("Exception in {0}: {1}", operation, ex.Message);
                Logger.Error(message);
                throw new Exception(message, ex);
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Converts a MideRio.Stock.Unit to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.Stock.Unit</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override CalraVo.Services.Framework.ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.UnitOfMeasure.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
            }
            // This is an exact type comparison, so subclasses of Unit are rejected too.
            if (entity.GetType() != typeof(Unit))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(Unit).FullName, entity.GetType()));
            }

            // Kept outside the try so the catch log can show any id and name read before a
            // failure.
            string UnitOfMeasureId = string.Empty;
            string UnitOfMeasureName = string.Empty;
            try
            {
                Unit unit = entity as Unit;

                UnitOfMeasureId = unit.Unit.ToString();
                UnitOfMeasureName = unit.Name;
                string uomOpLock = ConversionHelper.ByteArrayToString(unit.OpLock);
                ERPData erpData = new ERPData(uomOpLock, ERPChangeTypeEnum.create);
                // PrimaryKey comes from the string form of the Unit property read above, and
                // "defaultvalue" comes from EachValue.
                erpData.DataList.Add("PrimaryKey", UnitOfMeasureId);
                erpData.DataList.Add("MultipleOfBaseUnit", unit.MultipleOfBaseUnit);
                erpData.DataList.Add("Name", unit.Name);
                erpData.DataList.Add("defaultvalue", unit.EachValue);

                // The base class adds its additional fields for this EntityName after the fixed
                // entries.
                base.ProcessAdditionalFields(unit, erpData, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.UnitOfMeasure.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.UnitOfMeasure.ProcessEntity: {0}, Unit Name: {1}, UnitID: {2}", ex.Message, UnitOfMeasureName, UnitOfMeasureId), ex);
                throw ex;
            }
        }
        #endregion

        protected override string EntityName
        {
            get { return "UnitOfMeasure"; }
        }
    }
}
