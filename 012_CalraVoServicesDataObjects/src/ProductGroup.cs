/*
 * Adapts MideRio stock product groups to the CyraliaDataWrapper base for syncing to CRM. It
 * supplies the delete-log message, a fresh ProductGroups collection, the OpLock field name, the
 * configuration file and the entity name. GetProductGroups loads every group except the SOP
 * product group, sorted by Description, and returns them as an array. ProcessEntity converts one
 * group into an ERPData record, but it returns null for the SOP product group, so callers must
 * expect a null result.
 */
using System;
using System.Collections.Generic;
using MideRio.Integration.CRM;
using MideRio.Stock;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{    
    public class ProductGroup : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.ProductGroup.xml";

        
        public override string DeleteLogEntityName
        {
            get { return MideRio.Integration.CRM.DeleteLog.DELMSG_PRODUCTGROUP; }
        }

        /// <summary>
        /// Return the PersistentObjectCollection for the ProductGroup object
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                return new ProductGroups();
            }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }
        
        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        #region Helper Methods
        /// <summary>
        /// Get Product Group details used to Sync to CRM
        /// </summary>
        /// <returns>ProductGroup[]</returns>
        public MideRio.Stock.ProductGroup[] GetProductGroups()
        {
            string operation = String.Format("CalraVo.Services.DataObjects.Customers.GetProductGroups");
            Logger.GetLogger().Debug(String.Format("{0}()", operation));

            // Results are copied out of the collection into a list so the caller gets a plain
            // array. With no matching groups the array is empty, not null.
            List<MideRio.Stock.ProductGroup> productGroups = new List<MideRio.Stock.ProductGroup>();

            try
            {
                ProductGroups Cyraliaproductgroups = new ProductGroups();

                // Don't retrieve the SOP product group
                Cyraliaproductgroups.Query.Filters.Add(new Filter("ThisIsTheSOPProductGroup", false));
                // Sort by description - which seems to be a friendly way of doing so
                // as the this is not visible on the interface
                Cyraliaproductgroups.Query.Sorts.Add(new Sort("Description"));

                // Find runs only after the filter and sort are added, since both shape the query
                // it executes.
                Cyraliaproductgroups.Find();

                foreach (MideRio.Stock.ProductGroup productGroup in Cyraliaproductgroups)
                {
                    productGroups.Add(productGroup);
                }

                return productGroups.ToArray();
            }
            catch (Exception ex)
            {
                // Failures are logged and wrapped in a new Exception whose message names the
                // operation, with the original kept as the inner exception.
                string message = String.Format("Exception in {0}: {1}", operation, ex.Message);
                Logger.Error(message);
                throw new Exception(message, ex);
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Converts a MideRio.Stock.ProductGroup to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.Stock.ProductGroup</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.ProductGroup.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
            }
            // This is an exact type match, so subclasses of MideRio.Stock.ProductGroup are
            // rejected as well.
            if (entity.GetType() != typeof(MideRio.Stock.ProductGroup))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(MideRio.Stock.ProductGroup).FullName, entity.GetType()));
            }

            // Kept outside the try so the error log below can report the id and code read before a
            // failure, or empty strings if none were read.
            string productGroupId = string.Empty;
            string productGroupCode = string.Empty;
            try
            {
                MideRio.Stock.ProductGroup productGroup = entity as MideRio.Stock.ProductGroup;

                productGroupId = productGroup.ProductGroup.ToString();
                productGroupCode = productGroup.Code;

                // Stays null when the group is the SOP product group, and that null is what the
                // method returns.
                ERPData erpData = null;

                // Don't route the SOP product group
                if (!productGroup.ThisIsTheSOPProductGroup)
                {
                    string productGroupOpLock = ConversionHelper.ByteArrayToString(productGroup.OpLock);
                    erpData = new ERPData(productGroupOpLock, ERPChangeTypeEnum.create);
                    // Two key entries are sent. "id" carries the raw primary key value, while
                    // "PrimaryKey" carries the string form of the ProductGroup property read
                    // above.
                    erpData.DataList.Add("id", productGroup.PrimaryKey.Value);
                    erpData.DataList.Add("PrimaryKey", productGroupId);
                    erpData.DataList.Add("Code", productGroupCode);
                    erpData.DataList.Add("Description", productGroup.Description);

                    // Runs only for routed groups. It lets the base class add its additional
                    // fields for this EntityName to the same record, after the fixed entries.
                    base.ProcessAdditionalFields(productGroup, erpData, EntityName);
                }

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.ProductGroup.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.ProductGroup.ProcessEntity: {0}, ProductGroup Code: {1}, ProductGroupID: {2}", ex.Message, productGroupCode, productGroupId), ex);
                throw ex;
            }
        }
        #endregion

        protected override string EntityName
        {
            get { return "ProductGroup"; }
        }
    }
}
