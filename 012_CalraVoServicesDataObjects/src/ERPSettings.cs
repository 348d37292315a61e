/*
 * Turns the sales order settings record into one ERPData record for CRM sync. It also adds the
 * account-reference generation flags from the sales and purchase ledgers and the
 * multiple-locations flag from the stock ledger. ProcessEntity accepts only an exact SOPSetting
 * and fills the DataList under the ERPSettingsDataMapping keys. It then hands the record to the
 * base class's ProcessAdditionalFields under EntityName. GetDeleted always yields an empty list.
 */
using System;
using MideRio.PurchaseLedger;
using MideRio.SalesLedger;
using MideRio.SOP;
using MideRio.Stock;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.DataMappings;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Wraps the sales order settings record, with the ledger settings the CRM works by (account and order
    /// numbering, prospect quotes, multiple locations), for CRM sync. Settings are never deleted.
    /// </summary>
    public class ERPSettings : CyraliaDataWrapper
    {
        /// <summary>
        /// Resource name that ConfigurationFileName hands to the base class.
        /// </summary>
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.ERPSettings.xml";

        /// <summary>
        /// Return the PersistentObjectCollection for the SOPSetting object
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            // A new, empty typed collection is built on every get; nothing is cached between
            // calls.
            get { return new PersistentObjectCollection<SOPSetting>(); }
        }

        /// <summary>
        /// Names the entity's concurrency field, the same OpLock whose bytes become the record's
        /// token in ProcessEntity.
        /// </summary>
        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }

        /// <summary>
        /// lastToken is ignored and an empty list is returned on every call, so no deletions are
        /// ever reported.
        /// </summary>
        protected override ERPDataList GetDeleted(string lastToken)
        {
            return new ERPDataList();
        }

        /// <summary>
        /// Converts a MideRio.SOP.SOPSetting, with the sales, purchase and stock ledger settings, to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.SOP.SOPSetting</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.ERPSettings.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null SOP Setting Entity");
            }
            // The match is on the exact type, so a subclass of SOPSetting is refused just like an
            // unrelated type.
            if (entity.GetType() != typeof(SOPSetting))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(SOPSetting).FullName, entity.GetType()));
            }

            // Declared outside the try so the error log can show the key; it stays empty if the
            // failure came before PrimaryKey was read.
            string sopSettingId = string.Empty;
            try
            {
                SOPSetting sopSetting = entity as SOPSetting;

                sopSettingId = sopSetting.PrimaryKey.ToString();
                // The OpLock bytes, as a string, are the record's token, and the change type is
                // create even when the settings record already exists.
                ERPData erpData = new ERPData(ConversionHelper.ByteArrayToString(sopSetting.OpLock), ERPChangeTypeEnum.create);
                erpData.DataList.Add(ERPSettingsDataMapping.CHANGE_SOPSETTINGID, sopSettingId);
                erpData.DataList.Add(ERPSettingsDataMapping.CHANGE_AUTOGENERATEORDERNUMBERS, sopSetting.AutoGenerateOrderNumbers);
                erpData.DataList.Add(ERPSettingsDataMapping.CHANGE_ALLOWPROSPECTQUOTES, sopSetting.AllowProspectQuotes);
                erpData.DataList.Add(ERPSettingsDataMapping.CHANGE_PROSPECTQUOTEACCOUNTID, Convert.ToString(sopSetting.ProspectQuoteAccountDbKey));
                // This line and the next two fetch ledger settings afresh on each call; a failing
                // fetch lands in the catch below like any other field error.
                erpData.DataList.Add(ERPSettingsDataMapping.CHANGE_AUTOGENERATECUSTOMERREF, SalesLedgerFactory.Factory.Fetch().GenerateAccountReference);
                erpData.DataList.Add(ERPSettingsDataMapping.CHANGE_AUTOGENERATESUPPLIERREF, PurchaseLedgerFactory.Factory.Fetch().GenerateAccountReference);
                erpData.DataList.Add(ERPSettingsDataMapping.CHANGE_DISPLAYMULTIPLELOCATIONS, StockLedgerFactory.Factory.Fetch().Setting.UseMultipleLocations);

                // Runs after the fixed fields so configured extra fields go into the same
                // DataList.
                base.ProcessAdditionalFields(sopSetting, erpData, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.ERPSettings.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                // The message and the key are logged before the exception goes back to the caller.
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.ERPSettings.ProcessEntity: {0}, SOPSettingID: {1}", ex.Message, sopSettingId), ex);
                throw ex;
            }
        }

        protected override string EntityName
        {
            get { return "ERPSettings"; }
        }
    }
}
