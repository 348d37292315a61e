/*
 * Exposes tax codes to the sync framework. ProcessEntity turns one TaxCode into an ERPData record
 * holding its tax rate ID as PrimaryKey, code, shortened name and rate, plus additional fields for
 * the "TaxRate" entity, with the tax code's OpLock as the record's token. GetTaxCode looks up a
 * single code by tax rate ID. The overridden properties give the delete-log message, a new tax
 * code collection, the OpLock column name and the configuration resource name.
 */
using System;

using MideRio;
using Sage.Common;
using Sage.Common.Collections;
using Sage.Common.DataAccess;
using Sage.Common.Services;
using Sage.Common.Utility;
using Sage.ObjectStore;
using MideRio.TaxModule;
using MideRio.SystemManager;
using CalraVo.Services.DataObjects.Configuration;
using CalraVo.Services.DataObjects.Exceptions;
using CalraVo.Services.Framework;
using Sage.Common.Data;
using MideRio.Integration.CRM;

namespace CalraVo.Services.DataObjects
{
    public class TaxRate : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.TaxRate.xml";

        #region Open Data objects 


        /// <summary>
        /// Used for logging Tax Code Deletion Messages
        /// </summary>
        public override string DeleteLogEntityName
        {
            get { return DeleteLog.DELMSG_TAXCODE; }
        }

        /// <summary>
        /// Returns a Collection of Tax Codes (PersistentObjectCollection)
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            get { return MideRio.TaxModule.TaxCodesFactory.Factory.CreateNew(); }
        }

        /// <summary>
        /// Returns the field name for the Tax Code Version column
        /// </summary>
        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        protected override string ConfigurationFileName
        {
            get { return CONFIGURATIONFILENAME; }
        }
        /// <summary>
        /// Returns the tax code with the specified tax rate id
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public TaxCode GetTaxCode(int primaryKey)
        {
            // Returns null both when no code has the given SYSTaxRateID and when more than one
            // does, so a non-null result is the only match. Exceptions from the query are thrown
            // again.
            TaxCodes codes = null;
            try
            {
                codes = TaxCodesFactory.Factory.CreateNew();
                codes.Query.Filters.Add(new Filter("SYSTaxRateID", Sage.Common.Data.FilterOperator.Equals, primaryKey));
                codes.Find();
                
                if (codes.IsEmpty)
                    return null;
                if (codes.Count > 1)
                    return null;
                return codes.First;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region Process Entity

        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.TaxRate.ProcessEntity({0})", entity));

            if (entity == null)
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");

            if (entity.GetType() != typeof(MideRio.TaxModule.TaxCode))
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type MideRio.TaxModule.TaxCode but got {0}", entity.GetType()));

            // Set before the fields are read so the error log can show them. They stay empty if
            // the failure comes earlier.
            string sRateID = string.Empty;
            string sCodeAndName = string.Empty;
            try
            {

                MideRio.TaxModule.TaxCode taxCode = entity as MideRio.TaxModule.TaxCode;
                
                // The tax code's OpLock, as a string, becomes the record's token. There is no
                // opLock override here as there is in Customers.
                string opLockString = ConversionHelper.ByteArrayToString(taxCode.OpLock);

                ERPData dataList = new ERPData(opLockString, ERPChangeTypeEnum.Add);
                sRateID = taxCode.SYSTaxRate.ToString();
                sCodeAndName = taxCode.CodeAndName;
                // Names longer than 60 characters are cut to their first 60, so a 75-character
                // CodeAndName is sent as characters 0 to 59.
                if (sCodeAndName.Length > 60)
                    sCodeAndName = taxCode.CodeAndName.Substring(0, 60);
                dataList.DataList.Add("PrimaryKey", sRateID);
				dataList.DataList.Add("Code", taxCode.Code);
                dataList.DataList.Add("Name", sCodeAndName);
                dataList.DataList.Add("Rate", taxCode.Rate);
                ProcessAdditionalFields(taxCode, dataList, EntityName);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.TaxRate.ProcessEntity complete.");

                return dataList;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.TaxRate.ProcessEntity: {0}", ex.Message), ex);
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.TaxRate.ProcessEntity: {0}, Code and Name: {1}, TaxRateID: {2} ", ex.Message, sCodeAndName, sRateID), ex);
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Entity name passed when ProcessEntity applies additional fields.
        /// </summary>
        protected override string EntityName
        {
            get { return "TaxRate"; }
        }
    }
}
