/*
 * Connects quote records in the ERP system with CRM change data in both directions. Inbound,
 * Create copies a CRM change list into an ERPData, hands it to
 * OrderQuoteUtilities.CreateOrderQuote, and labels the result with the change's entity name and
 * foreign ID. Outbound, EntityCollection supplies the quotes to scan, limited by a sync date when
 * that option is on. ProcessEntity turns each quote into an ERPData through the base order-return
 * mapping, then adds the account value and the prospect-quote adjustment. The SOP ledger setting
 * used by that adjustment is fetched once per instance and cached.
 */
using System;
using System.Collections.Generic;
using MideRio.SOP;
using MideRio.SOP.QuoteStateMachine;
using MideRio.PriceBook;
using MideRio.Stock;
using MideRio.Integration.CRM;
using MideRio.Exceptions.SOP;
using Sage.Common.Data;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Data Wrapper class which bridges between the CRM Connector and the Sage 200 SOPQuote Entity
    /// 
    /// </summary>
    public class SOPQuote : SOPOrderQuote
    {
        #region constants

        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.Quote.xml";

        #endregion

        #region constructors
        public SOPQuote()
            : base()
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// Create overridden to pass returned results through ERPTransactionResult
        /// </summary>
        /// <param name="change"></param>
        /// <param name="foreignID"></param>
        /// <returns></returns>
        public override ERPTransactionResult Create(DataChange change, string foreignID)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.SOPQuote.Create({0}, {1})", change, foreignID));

            if (change == null)
                throw new ArgumentNullException("detailsToUpdate");

            if (foreignID == null)
                throw new ArgumentNullException("foreignID");

            if (foreignID.Length < 1)
                throw new ArgumentException("Parameter must be specified.", "foreignID");

            try
            {               
                ERPData data = new ERPData();

                // Each ChangeList entry becomes a DataList entry under the same key, so the
                // quote-creation utility receives the CRM fields as they arrived.
                foreach (KeyValuePair<string, object> kvp in change.ChangeList)
                {
                    data.DataList.Add(kvp.Key, kvp.Value);
                }

                // The second argument is passed as false here, and the result is labelled with the
                // Entity and ForeignID of the change before it is returned.
                ERPTransactionResult erpTRXResult = OrderQuoteUtilities.CreateOrderQuote(data, false);
                erpTRXResult.Name = change.Entity;
                erpTRXResult.ForeignID = change.ForeignID;
               
                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.SOPQuote.Create called successfully.");
                return erpTRXResult;
            }
            catch (Exception e)
            {
                // Failures are logged together with the CRM ID and then rethrown to the caller.
                Logger.Error(String.Format("Error in CalraVo.Services.DataObjects.SOPQuote.Create: {0}, CRMID: {1}", e.Message, foreignID), e);
                throw e;
            }
        }


        #endregion

        #region Overidden Properties

        protected override string ConfigurationFileName { get { return SOPQuote.CONFIGURATIONFILENAME; } }

        protected override string EntityName { get { return "Quotes"; } }

        public override string DeleteLogEntityName { get { return "Cyralia.SOPQuote"; } }

        /// <summary>
        /// The setting is fetched through the factory on every access, so EntityCollection reads it
        /// up to twice per call.
        /// </summary>
        private CRMIntegrationSetting CRMIntegrationSetting { get { return CRMIntegrationSettingFactory.Factory.Fetch();} }

        public override Sage.ObjectStore.PersistentObjectCollection EntityCollection
        {
          
            get
            {
                // A new SOPQuotes collection is built on each read. With date sync on, only quotes
                // whose DocumentDate is on or after the configured sync date are included;
                // otherwise the collection has no filter.
                SOPQuotes quotes = new SOPQuotes();
                if (CRMIntegrationSetting.SyncUsingDate)
                    quotes.Query.Filters.Add(new Sage.ObjectStore.Filter("DocumentDate", Sage.Common.Data.FilterOperator.GreaterThanOrEqualTo, CRMIntegrationSetting.CRMIntegrationSyncDate));
                return quotes;
            }
        }

        public override string FIELD_OPLOCK { get { return "OpLock"; } }

        #endregion
        #region SOPSetting
        private SOPLedger _SOPLedger = null;
        private SOPSetting _SOPSetting = null;

        /// <summary>
        /// Loads the SOP ledger on first use and keeps both the ledger and its Setting for the life
        /// of this wrapper, so later reads skip the factory.
        /// </summary>
        private SOPSetting oSOPSetting
        {
            get
            {
                if (_SOPSetting == null)
                {
                    if (_SOPLedger == null)
                        _SOPLedger = SOPLedgerFactory.Factory.Fetch();

                    _SOPSetting = _SOPLedger.Setting;
                }

                return _SOPSetting;
            }
        }
        #endregion
        /// <summary>
        /// Processes a SOP Quote Entity into an ERPData
        /// </summary>
        /// <param name="entity">SOPQuote Entity to be processed</param>
        /// <param name="lastIdentity">Last Identity is no longer used </param>
        /// <returns>Returns the ERPData for this SOPQuote Entity.</returns>
        public override ERPData ProcessEntity(Object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug(
                String.Format("CalraVo.Services.DataObjects.SOPQuote.ProcessEntity({0})", entity));

            if (entity == null)
                throw new ArgumentNullException("entity", "Cannot process a Null SOPQuote Entity");

            // GetType is compared exactly, so an instance of a subclass of the quote type is
            // rejected as well.
            if (entity.GetType() != typeof(MideRio.SOP.SOPQuote))
                throw new ArgumentOutOfRangeException("entity",
                    String.Format("Expected type MideRio.SOP.SOPQuote but got {0}", entity.GetType()));

            // These are declared outside the try so the catch block can log whichever identifiers
            // were read before a failure.
            string SOPOrderReturnID = string.Empty;
            string DocumentNo = string.Empty;

            try
            {
                ERPData data = null;

                MideRio.SOP.SOPQuote SOPQuote = entity as MideRio.SOP.SOPQuote;

                if (SOPQuote != null)
                {
                    SOPOrderReturnID = SOPQuote.SOPOrderReturn.ToString();
                    DocumentNo = SOPQuote.DocumentNo;

                    // A quote whose number is shorter than three characters or starts with "TBA"
                    // produces no data, and the method returns null. For example, "TBA00012" is
                    // skipped while "0000123" is mapped.
                    if ((DocumentNo.Length >= 3) && (DocumentNo.Substring(0, 3) != "TBA"))
                    {
                        string opLock = SOPQuote.OpLock.ByteArrayToString();

                        // The quote's OpLock, as a string, is the change token, and every mapped
                        // quote is reported as a Create.
                        data = new ERPData(opLock, ERPChangeTypeEnum.Create);

                        // The base mapping and quote-specific values are added first; configured
                        // extra fields for the "Quotes" entity are added after them.
                        AddChangesToChangeList(SOPQuote, data, lastIdentity);
                        ProcessAdditionalFields(SOPQuote, data, EntityName);

                        Logger.GetLogger().Debug("CalraVo.Services.DataObjects.SOPQuote.ProcessEntity complete.");
                    }
                }

                return data;
            }
            catch (Exception e)
            {
                Logger.Error(String.Format("Error in CalraVo.Services.DataObjects.SOPQuote.ProcessEntity: {0}, Document No: {1}, SOPOrderReturnID: {2}", e.Message, DocumentNo, SOPOrderReturnID), e);
                throw e;
            }
        }
        protected void AddChangesToChangeList(MideRio.SOP.SOPQuote entity, ERPData erpData, string lastIdentity)
        {
            Logger.Debug(
                String.Format("CalraVo.Services.DataObjects.SOPQuote.AddChangesToChangeList({0})", entity));

            if (entity == null)
                throw new ArgumentNullException("entity", "Cannot process a Null SOPOrderReturn Entity");

            if (entity.GetType() != typeof(MideRio.SOP.SOPQuote))
                throw new ArgumentOutOfRangeException("entity",
                    String.Format("Expected type MideRio.SOP.SOPOrder but got {0}", entity.GetType()));

            if (erpData == null)
                throw new ArgumentNullException("erpData", "Cannot process a Null ERPData.");

            if (lastIdentity == null)
                throw new ArgumentNullException("erpData", "Cannot process a Null lastIdentity.");

            try
            {
                // The cast selects the base order-return overload, which fills the standard fields
                // before CRMAccount is added. Afterwards, when prospect quotes are allowed and the
                // quote's customer is the prospect account, an existing opportunityid entry is set
                // to null; a missing entry is left absent.
                base.AddChangesToChangeList((MideRio.SOP.SOPOrderReturn)entity, erpData, lastIdentity);
                //CRM-7814 WF and plugin use accountReference.customer docno to retrieve/map relevant account
                erpData.DataList.Add("CRMAccount", entity.CRMAccount);

                //if Account is used for PROSPECT QUOTES, then ignore the StateMachine, the account is for ProspectQuotes shall not have opportunityId
                if (oSOPSetting.AllowProspectQuotes && oSOPSetting.ProspectQuoteAccountDbKey == entity.CustomerDbKey )
                    if (erpData.DataList.ContainsKey("opportunityid"))
                        erpData.DataList["opportunityid"] = null;

                Logger.Debug("CalraVo.Services.DataObjects.SOPQuote.AddChangesToChangeList complete");
            }
            catch (Exception e)
            {
                Logger.Error(String.Format("Error in CalraVo.Services.DataObjects.SOPQuote.AddChangesToChangeList: {0}", e.Message), e);
                throw e;
            }
        }

        /// <summary>
        /// True when a quote with that document number can be found; the answer rests entirely on
        /// GetSOPQuoteObject.
        /// </summary>
        public override bool Exists(string detailsToCheck)
        {
            if (GetSOPQuoteObject(detailsToCheck) == null)
                return false;

            return true;
        }


        public object GetSOPQuoteObject(string documentNo)
        {

            SOPQuotes quotes = new SOPQuotes();
            // DocumentNo is matched by equality. If several quotes match, only the first in the
            // collection's order is returned, and no match gives null.
            quotes.Query.Filters.Add(new Sage.ObjectStore.Filter("DocumentNo", documentNo));
            quotes.Find();

            if (quotes.Count == 0)
            {
                return null;
            }
            else
            {
                return quotes.First;
            }
        }
    }

}
