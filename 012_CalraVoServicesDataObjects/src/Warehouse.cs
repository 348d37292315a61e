/*
 * Adapts MideRio stock warehouses to the CyraliaDataWrapper base for CRM sync. It supplies the
 * location delete-log message, a fresh Warehouses collection, the OpLock field name, the
 * configuration file and the entity name. ProcessEntity copies a warehouse's keys, name,
 * description, address, contact details and type into an ERPData create record. The base class
 * then adds its extra fields to that record.
 */
using System;
using MideRio.Integration.CRM;
using MideRio.Stock;
using Sage.Common.Helper;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{
    public class Warehouse : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.Warehouse.xml";

        public override string DeleteLogEntityName
        {
            get { return MideRio.Integration.CRM.DeleteLog.DELMSG_LOCATION; }
        }

        /// <summary>
        /// Return the PersistentObjectCollection for the Warehouse object
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                return new Warehouses();
            }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        /// <summary>
        /// Converts a MideRio.Stock.Warehouse to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.Stock.Warehouse</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.Warehouse.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Warehouse Entity");
            }
            // This is an exact type match against MideRio.Stock.Warehouse, so subclasses are
            // rejected.
            if (entity.GetType() != typeof(MideRio.Stock.Warehouse))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(MideRio.Stock.Warehouse).FullName, entity.GetType()));
            }

            // Declared outside the try so the catch can log them. Because the OpLock conversion
            // comes first, a failure there logs both as empty strings.
            string warehouseId = string.Empty;
            string warehouseName = string.Empty;
            try
            {
                MideRio.Stock.Warehouse warehouse = entity as MideRio.Stock.Warehouse;

                string warehouseOpLock = ConversionHelper.ByteArrayToString(warehouse.OpLock);
                ERPData erpData = new ERPData(warehouseOpLock, ERPChangeTypeEnum.create);

                EnumHelper.EnumToText(warehouse.WarehouseType);

                // These locals feed only the error log; the record itself takes the properties
                // directly.
                warehouseId = warehouse.Warehouse.ToString();
                warehouseName = warehouse.Name;
                // "id" carries the raw primary key value, and "PrimaryKey" carries the Warehouse
                // property itself, not its string form.
                erpData.DataList.Add("id", warehouse.PrimaryKey.Value);
                erpData.DataList.Add("PrimaryKey", warehouse.Warehouse);
                erpData.DataList.Add("Name", warehouse.Name);
                erpData.DataList.Add("Description", warehouse.Description);

                // Address and contact fields are copied one to one, with some keys renamed:
                // EmailAddress goes out as "EMailAddress", TelephoneNo as "TelephoneNumber" and
                // FaxNo as "FaxNumber".
                erpData.DataList.Add("PostalName", warehouse.PostalName);
                erpData.DataList.Add("PostCode", warehouse.PostCode);
                erpData.DataList.Add("AddressLine1", warehouse.AddressLine1);
                erpData.DataList.Add("AddressLine2", warehouse.AddressLine2);
                erpData.DataList.Add("AddressLine3", warehouse.AddressLine3);
                erpData.DataList.Add("AddressLine4", warehouse.AddressLine4);
                erpData.DataList.Add("City", warehouse.City);
                erpData.DataList.Add("County", warehouse.County);
                erpData.DataList.Add("Contact", warehouse.Contact);
                erpData.DataList.Add("EMailAddress", warehouse.EmailAddress);
                erpData.DataList.Add("TelephoneNumber", warehouse.TelephoneNo);
                // The warehouse type is added as its enum value rather than as text.
                erpData.DataList.Add("WarehouseType", warehouse.WarehouseType);
                erpData.DataList.Add("FaxNumber", warehouse.FaxNo);

                // The base class appends its extra fields after all the fixed entries.
                base.ProcessAdditionalFields(warehouse, erpData, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.Warehouse.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.Warehouse.ProcessEntity: {0}, Warehouse Name: {1}, WarehouseID: {2}", ex.Message, warehouseName, warehouseId), ex);
                throw ex;
            }
        }

        protected override string EntityName
        {
            get { return "Warehouse"; }
        }
    }
}
