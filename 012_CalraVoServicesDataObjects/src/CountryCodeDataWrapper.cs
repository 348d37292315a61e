/*
 * Turns one ERP country-code record into an ERPData change for the CRM sync. The overridden
 * properties give the base wrapper the collection to read, the oplock field name, the delete-log
 * name, the entity name and the configuration file. ProcessEntity checks the record's exact type,
 * adds its key, code and name, then lets the base add any configured extra fields.
 */
using System;
using MideRio.Integration.CRM;
using MideRio.PersistentObjects;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.DataMappings;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Wraps the system's country codes for CRM sync, keyed as traders refer to them (SYSCountryCode).
    /// </summary>
    public class CountryCodeDataWrapper : CyraliaDataWrapper
    {
        /// <summary>
        /// Handed to the base wrapper through ConfigurationFileName.
        /// </summary>
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.CountryCode.xml";

        public override string DeleteLogEntityName
        {
            get { return DeleteLog.DELMSG_COUNTRYCODE; }
        }

        /// <summary>
        /// Return the PersistentObjectCollection for the CountryCode object
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            // A new, empty collection on every read.
            get { return new PersistentCountryCodes(); }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        /// <summary>
        /// Converts a MideRio.SystemManager.CountryCode to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.SystemManager.CountryCode</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.CountryCodeDataWrapper.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Country Code Entity");
            }
            // An exact type comparison, so even a subclass of CountryCode is rejected.
            if (entity.GetType() != typeof(MideRio.SystemManager.CountryCode))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(MideRio.SystemManager.CountryCode).FullName, entity.GetType()));
            }

            // Set before the try so the catch can log whatever values were read before a failure.
            string countryCodeId = string.Empty;
            string code = string.Empty;
            try
            {
                MideRio.SystemManager.CountryCode countryCode = entity as MideRio.SystemManager.CountryCode;

                // The numeric SYSCountryCode, as a string, is the primary key the CRM receives.
                countryCodeId = countryCode.SYSCountryCode.ToString();
                code = countryCode.Code;
                // The change is always sent as a create; the record's OpLock bytes are carried as
                // a string.
                ERPData erpData = new ERPData(ConversionHelper.ByteArrayToString(countryCode.OpLock), ERPChangeTypeEnum.create);
                erpData.DataList.Add(CountryCodeDataMapping.CHANGE_PRIMARYKEY, countryCodeId);
                erpData.DataList.Add(CountryCodeDataMapping.CHANGE_CODE, countryCode.Code);
                erpData.DataList.Add(CountryCodeDataMapping.CHANGE_NAME, countryCode.Name);

                // Runs after the fixed fields and with EntityName, so configured extra fields land
                // in the same DataList.
                base.ProcessAdditionalFields(countryCode, erpData, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.CountryCodeDataWrapper.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.CountryCodeDataWrapper.ProcessEntity: {0}, Code: {1}, SYSCountryCodeID: {2}", ex.Message, code, countryCodeId), ex);
                // The error has already been logged with the code and ID when it reaches the
                // caller.
                throw ex;
            }
        }

        protected override string EntityName
        {
            get { return "CountryCode"; }
        }
    }
}
