/*
 * Adapts MideRio price-book order value discounts to the CyraliaDataWrapper base for CRM sync. It
 * supplies the delete-log message, a fresh OrderValueDiscounts collection, the OpLock field name,
 * the configuration file and the entity name. ProcessEntity converts one OrderValueDiscount into
 * an ERPData create record carrying its key, name and description.
 */
using System;
using MideRio.Integration.CRM;
using MideRio.PriceBook;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{    
    public class ValueDiscountGroup : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = 
            "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.ValueDiscountGroup.xml";
        
        public override string DeleteLogEntityName
        {
            get { return MideRio.Integration.CRM.DeleteLog.DELMSG_ORDERVALUEDISCOUNT; }
        }

        /// <summary>
        /// Return the PersistentObjectCollection for the OrderValueDiscount object
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                return new OrderValueDiscounts();
            }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        /// <summary>
        /// Converts a MideRio.PriceBook.OrderValueDiscount to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.PriceBook.OrderValueDiscount</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override CalraVo.Services.Framework.ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.ValueDiscountGroup.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
            }
            // Only the exact type OrderValueDiscount is accepted; subclasses are rejected.
            if (entity.GetType() != typeof(OrderValueDiscount))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(OrderValueDiscount).FullName, entity.GetType()));
            }

            // Declared before the try so the catch can log the id and name read before a failure,
            // or empty strings if the failure came first.
            string orderValueDiscountId = string.Empty;
            string discountGroupName = string.Empty;
            try
            {
                OrderValueDiscount orderValueDiscount = entity as OrderValueDiscount;

                orderValueDiscountId = orderValueDiscount.OrderValueDiscount.ToString();
                discountGroupName = orderValueDiscount.Name;
                // The OpLock bytes are turned into a string that goes with the record, and each
                // record is marked as a create.
                string discountGroupOpLock = ConversionHelper.ByteArrayToString(orderValueDiscount.OpLock);
                ERPData erpData = new ERPData(discountGroupOpLock, ERPChangeTypeEnum.create);
                erpData.DataList.Add("PrimaryKey", orderValueDiscountId);
                // Names shift by one field: the discount's Name is sent as "Code" and its
                // Description as "Name".
                erpData.DataList.Add("Code", orderValueDiscount.Name);
                erpData.DataList.Add("Name", orderValueDiscount.Description);

                // The base class appends its additional fields for EntityName "ValueDiscountGroup"
                // after the fixed entries.
                base.ProcessAdditionalFields(orderValueDiscount, erpData, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.ValueDiscountGroup.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.ValueDiscountGroup.ProcessEntity: {0}, DiscountGroup Name: {1}, OrderValueDiscountID: {2}", ex.Message, discountGroupName, orderValueDiscountId), ex);
                throw ex;
            }
        }

        protected override string EntityName
        {
            get { return "ValueDiscountGroup"; }
        }
    }
}
