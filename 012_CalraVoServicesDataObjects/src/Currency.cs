/*
 * Turns one ERP financial currency into an ERPData change for the CRM sync. ProcessEntity rejects
 * null and any type other than FinancialCurrency, keys the change by the currency's ISO code, adds
 * its core rate and EU flag, then hands the record to the base wrapper for further configured
 * fields. Unlike the country-code and discount-group wrappers, it overrides no configuration file
 * name.
 */
using System;
using MideRio.Integration.CRM;
using MideRio.SystemManager;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.DataMappings;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Wraps the system's currencies for CRM sync, keyed by ISO code as accounts refer to them.
    /// </summary>
    public class Currency : CyraliaDataWrapper
    {
        public override string DeleteLogEntityName
        {
            get { return DeleteLog.DELMSG_CURRENCY; }
        }

        /// <summary>
        /// Return the PersistentObjectCollection for the FinancialCurrency object
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            // A new generic collection over FinancialCurrency on every read.
            get { return new PersistentObjectCollection<FinancialCurrency>(); }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        /// <summary>
        /// Converts a MideRio.SystemManager.FinancialCurrency to CRM ERPData
        /// </summary>
        /// <param name="entity">MideRio.SystemManager.FinancialCurrency</param>
        /// <param name="lastIdentity">Not used</param>
        /// <returns>CalraVo.Services.Framework.ERPData</returns>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.Currency.ProcessEntity({0})", entity));

            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Currency Entity");
            }
            // Exact type match, so derived types are rejected too.
            if (entity.GetType() != typeof(FinancialCurrency))
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type {0} but got {1}", typeof(FinancialCurrency).FullName, entity.GetType()));
            }

            // Declared outside the try so the error log can show it when a later step fails.
            string isoCode = string.Empty;
            try
            {
                FinancialCurrency currency = entity as FinancialCurrency;

                // Accounts send their currency as its ISO code, so that is the key the CRM gets.
                isoCode = currency.CurrencyISOCode.Code;
                // Always a create change; the OpLock bytes are converted to a string for it.
                ERPData erpData = new ERPData(ConversionHelper.ByteArrayToString(currency.OpLock), ERPChangeTypeEnum.create);
                erpData.DataList.Add(CurrencyDataMapping.CHANGE_PRIMARYKEY, isoCode);
                // The rate and EU flag are added as their own values, not converted to strings.
                erpData.DataList.Add(CurrencyDataMapping.CHANGE_RATE, currency.CoreCurrencyRate);
                erpData.DataList.Add(CurrencyDataMapping.CHANGE_EU, currency.IsEUCurrency);

                base.ProcessAdditionalFields(currency, erpData, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.Currency.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                // If reading CurrencyISOCode itself failed, isoCode is still empty in this
                // message.
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.Currency.ProcessEntity: {0}, ISO Code: {1}", ex.Message, isoCode), ex);
                throw ex;
            }
        }

        protected override string EntityName
        {
            get { return "Currency"; }
        }
    }
}
