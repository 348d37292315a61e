/*
 * Adapts price bands from the MideRio price book to the CyraliaDataWrapper base so they can be
 * sent to CRM. The overrides give the base class the delete-log message, a fresh PriceBands
 * collection, the OpLock field name, the configuration file and the entity name. ProcessEntity
 * turns one PriceBand into an ERPData record that carries its OpLock. GetAnyPriceBandPrimaryKey
 * returns the key of the first band the collection yields.
 */
using System;
using MideRio.Integration.CRM;
using MideRio.PriceBook;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{    
    public class PriceBands : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = 
            "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.PriceBand.xml";
        
        public override string DeleteLogEntityName
        {
            get { return MideRio.Integration.CRM.DeleteLog.DELMSG_PRICELIST; }
        }

        /// <summary>
        /// Each read builds a new collection, so query settings made on one result never carry over
        /// to the next.
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                return new MideRio.PriceBook.PriceBands();
            }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        /// <summary>
        /// Get a primary key for any price band
        /// </summary>
        /// <returns><see cref="System.Int32"/></returns>
        public object GetAnyPriceBandPrimaryKey()
        {
            Logger.GetLogger().Debug(string.Format("()"));

            PriceBand priceBand = null;
            object retVal = null;
            try
            {
                // Needs to be done as the Unit.Find() method fails in a environment with locales where
                // Filter objects are not valid
                MideRio.PriceBook.PriceBands priceBands = new MideRio.PriceBook.PriceBands();
                // Takes First straight from a new collection without adding filters or calling
                // Find, so the result is whichever band the collection reports first. If there is
                // no band at all, the check below turns that into an exception.
                priceBand = priceBands.First as PriceBand;

                if (priceBand == null)
                    throw new Exception("No Price bands are defined.");

                retVal = priceBand.PrimaryKey.Value;

                Logger.GetLogger().Debug(string.Format("Complete."));

                return retVal;
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message);
                // Rethrowing with a bare throw keeps the original stack trace after the message is
                // logged.
                throw;
            }
        }

        /// <summary>
        /// Converts a MideRio.PriceBook.PriceBand to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.PriceBook.PriceBand</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override CalraVo.Services.Framework.ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.PriceBands.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
            }
            // The check compares exact types, so a subclass of PriceBand is rejected just as an
            // unrelated object is.
            if (entity.GetType() != typeof(PriceBand))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(PriceBand).FullName, entity.GetType()));
            }

            // Declared outside the try so the catch block can log whatever id and name were read
            // before a failure. They stay empty when the failure happens earlier.
            string priceBandId = string.Empty;
            string priceBandName = string.Empty;
            try
            {
                PriceBand priceBand = entity as PriceBand;

                // A band with a null key is still sent, with an empty string as its PrimaryKey
                // entry.
                if (!priceBand.PrimaryKey.IsNull)
                {
                    priceBandId = priceBand.PrimaryKey.Value.ToString();
                }
                priceBandName = priceBand.Name;
                string priceBandOpLock = ConversionHelper.ByteArrayToString(priceBand.OpLock);
                // The OpLock bytes become a string that travels with the record, and every record
                // is marked as a create.
                ERPData erpData = new ERPData(priceBandOpLock, ERPChangeTypeEnum.create);
                erpData.DataList.Add("PrimaryKey", priceBandId);
                erpData.DataList.Add("Name", priceBandName);
                erpData.DataList.Add("Description", priceBand.Description);
                erpData.DataList.Add("IsStandardBand", priceBand.ThisIsTheStandardBand);

                base.ProcessAdditionalFields(priceBand, erpData, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.PriceBands.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.PriceBands.ProcessEntity: {0}, PriceBand Name: {1}, PriceBandID: {2}", ex.Message, priceBandName, priceBandId), ex);
                throw ex;
            }
        }

        protected override string EntityName
        {
            get { return "PriceBand"; }
        }
    }
}
