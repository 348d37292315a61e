/*
 * Converts one stock item unit-of-measure entity into an ERPData record of named values for the
 * synchronisation framework, building on CyraliaDataWrapper. The overrides provide the base class
 * with the delete-log entity name, a fresh entity collection, the optimistic-lock column name and
 * the entity name used for additional fields. ProcessEntity checks the input and copies the lock
 * bytes and the unit and stock item keys. It returns null for units that should not be emitted.
 */
using System;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using MideRio.Stock;
using CalraVo.Services.DataObjects.Properties;
using System.Xml.XPath;

namespace CalraVo.Services.DataObjects
{
	public class StockItemUnitUOMTypeDataWrapper : CyraliaDataWrapper
	{
	    private const string StockItemUnitUOMTypeDeleteLog = "Cyralia.StockItemUnitUOMType";
        /// <summary>
        /// Gets the log entity to use for logging record deletions.
        /// </summary>
        /// <value></value>
        public override string DeleteLogEntityName
        {
            get { return StockItemUnitUOMTypeDeleteLog; }
        }

        /// <summary>
        /// Gets the entity collection.
        /// </summary>
        /// <value></value>
        public override Sage.ObjectStore.PersistentObjectCollection EntityCollection
        {
            // Each read builds a new StockItemUnitUOMTypes collection, so callers do not share one
            // instance.
            get { return new StockItemUnitUOMTypes(); }
        }

		#region Declarations
		/// <summary>
		/// Database column name for optimistic lock
		/// </summary>
		public override string FIELD_OPLOCK
		{
			get { return "OpLock"; }
		}
		#endregion

        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(String.Format("({0}, {1})", entity, lastIdentity));

			if ( entity == null )
				throw new ArgumentNullException( "entity", "Cannot process a Null Entity" );
			
            // Exact type comparison, so a subclass of StockItemUnitUOMType is rejected too.
            if (entity.GetType() != typeof(StockItemUnitUOMType))
				throw new ArgumentOutOfRangeException( "entity", String.Format("Expected type MideRio.Stock.StockItemUnitUOMType but got {0}", entity.GetType()) );
            
            // Cast Business entity
            MideRio.Stock.StockItemUnitUOMType ctr = null;
			
			string xmlOpLock = string.Empty;
			ERPData oData = null;
            MideRio.Stock.StockItem stockitem = null;
            
            string PrimaryKey = string.Empty;
            string UnitName = string.Empty;
            try
            {
                ctr = entity as MideRio.Stock.StockItemUnitUOMType;
                PrimaryKey = ctr.PrimaryKey.Value.ToString();
                UnitName =  ctr.Unit.Name;
                // The lock bytes go into ERPData as a string, so a later update can be checked
                // against this version.
                xmlOpLock = CalraVo.Services.Framework.ConversionHelper.ByteArrayToString(ctr.OpLock);
                

                // Construct return object

                oData = new CalraVo.Services.Framework.ERPData(xmlOpLock, Framework.ERPChangeTypeEnum.None);


                // Begin copying fields
                stockitem = ctr.StockItem;
                // Skips non-base units when the product group does not sell in multiple units. For
                // example, a Base unit is always kept, while a non-base unit is kept only if
                // SellQuantsUseMultUnits is true.
                if ( !stockitem.ProductGroup.SellQuantsUseMultUnits && ctr.UnitOfMeasureType != UnitTypeEnum.Base)
                    return null;

                // Always false for records built here.
                oData.DataList.Add("defaultvalue", false);
                oData.DataList.Add("MultipleOfBaseUnit", ctr.Unit.MultipleOfBaseUnit);
                oData.DataList.Add("Name", UnitName);
                oData.DataList.Add("PrimaryKey", PrimaryKey);
                oData.DataList.Add("UnitPrimaryKey", ctr.Unit.PrimaryKey.Value);
                oData.DataList.Add("StockItemPrimaryKey", ctr.StockItem.PrimaryKey.Value);

                
                // Now include any field that is marked as additional, that have not already been included
                ProcessAdditionalFields(ctr, oData,EntityName);

                Logger.GetLogger().Debug("Complete.");

                // Already wrapped - back it goes
                return oData;
            }
            catch (Exception e)
            {
                // UnitName and PrimaryKey are still empty in this message if the failure happened
                // before they were read.
                Logger.Error(String.Format("Error in CalraVo.Services.DataObjects.StockItemUnitUOMTypeDataWrapper.ProcessEntity: {0},Unit Name: {1}, StockItemUnitUOMTypeID: {2}", e.Message, UnitName, PrimaryKey), e);
                throw e;
            }
		}

        /// <summary>
        /// Differs from the delete-log name above; this value is the one passed to
        /// ProcessAdditionalFields.
        /// </summary>
        protected override string EntityName
        {
            get { return "StockItemUnitUOM"; }
        }
    }
}
