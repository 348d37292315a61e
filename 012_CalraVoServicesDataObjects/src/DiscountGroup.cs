/*
 * Converts one customer discount group from the price book into an ERPData change for the CRM
 * sync. ProcessEntity accepts only a non-null object of exactly CustomerDiscountGroup, keys the
 * change by the group's numeric identifier, fills code and name from the group, then passes the
 * record to the base wrapper for fields named in the configuration file. The overridden properties
 * give the base wrapper the collection, oplock field, delete-log entity name and entity name.
 */
using System;
using MideRio.Integration.CRM;
using MideRio.PriceBook;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.DataMappings;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Wraps the customer discount groups from the price book (the groups customer accounts name) and
    /// sends them to the CRM as customer discount groups.
    /// </summary>
    public class DiscountGroup : CyraliaDataWrapper
    {
        /// <summary>
        /// Handed to the base wrapper through ConfigurationFileName.
        /// </summary>
        private const string CONFIGURATIONFILENAME =
            "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.DiscountGroup.xml";

        public override string DeleteLogEntityName
        {
            get { return DeleteLog.DELMSG_CUSTOMERDISCOUNTGROUP; }
        }

        /// <summary>
        /// Return the PersistentObjectCollection for the CustomerDiscountGroup object
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            // A new, empty collection on every read.
            get { return new CustomerDiscountGroups(); }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        /// <summary>
        /// Converts a MideRio.PriceBook.CustomerDiscountGroup to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.PriceBook.CustomerDiscountGroup</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.DiscountGroup.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Discount Group Entity");
            }
            // A GetType comparison, so only exactly CustomerDiscountGroup passes, not a subclass.
            if (entity.GetType() != typeof(CustomerDiscountGroup))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(CustomerDiscountGroup).FullName, entity.GetType()));
            }

            // Both start empty before the try so the catch can log them even when reading failed
            // early.
            string discountGroupId = string.Empty;
            string discountGroupName = string.Empty;
            try
            {
                CustomerDiscountGroup discountGroup = entity as CustomerDiscountGroup;

                // The group's CustomerDiscountGroup value, as a string, becomes the CRM primary
                // key.
                discountGroupId = discountGroup.CustomerDiscountGroup.ToString();
                discountGroupName = discountGroup.Name;
                // Always sent as a create; the OpLock bytes are carried as a string.
                ERPData erpData = new ERPData(ConversionHelper.ByteArrayToString(discountGroup.OpLock), ERPChangeTypeEnum.create);
                erpData.DataList.Add(DiscountGroupDataMapping.CHANGE_PRIMARYKEY, discountGroupId);
                // As for value discount groups: the ERP Name is the CRM's Code, the Description its Name.
                erpData.DataList.Add(DiscountGroupDataMapping.CHANGE_CODE, discountGroup.Name);
                erpData.DataList.Add(DiscountGroupDataMapping.CHANGE_NAME, discountGroup.Description);

                // Runs last, so configured extra fields land beside key, code and name in
                // DataList.
                base.ProcessAdditionalFields(discountGroup, erpData, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.DiscountGroup.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                // Logs the name and ID read so far; either may still be empty.
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.DiscountGroup.ProcessEntity: {0}, DiscountGroup Name: {1}, CustomerDiscountGroupID: {2}", ex.Message, discountGroupName, discountGroupId), ex);
                throw ex;
            }
        }

        protected override string EntityName
        {
            // Also passed to ProcessAdditionalFields above.
            get { return "DiscountGroup"; }
        }
    }
}
