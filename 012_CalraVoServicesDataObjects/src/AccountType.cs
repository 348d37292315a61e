/*
 * Publishes the trading account types to the synchronisation framework as a fixed list built from
 * the EnumTradingAccountType enumeration instead of from stored records. GetChanges checks the
 * token first, and only the literal token "0,0,0,0,0,0,0,0" reaches the base class's GetChanges;
 * every other token yields an empty list. GetCreatedAndUpdated produces one Modified row per enum
 * value, and GetDeleted never reports anything, so no account type is ever sent as deleted.
 */
using System;

using MideRio;
using MideRio.CashBook;
using MideRio.Common;
using MideRio.Integration.CRM;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{
    public class AccountType : CyraliaDataWrapper
    {
        /// <summary>
        /// Returned through ConfigurationFileName so the base class can locate this entity's
        /// configuration.
        /// </summary>
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.AccountType.xml";

        public override string DeleteLogEntityName
        {
            get { return DeleteLog.DELMSG_TRADINGACCOUNTTYPE; }
        }

        /// <summary>
        /// No persistent collection backs this entity, so both this and FIELD_OPLOCK return null;
        /// the rows come from the enumeration instead.
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            get { return null; }
        }

        public override string FIELD_OPLOCK
        {
            get { return null; }
        }

        protected override string ConfigurationFileName
        {
            get { return CONFIGURATIONFILENAME; }
        }

        protected override ERPDataList GetCreatedAndUpdated(string lastIdentity)
        {
            Logger.GetLogger().Debug("CalraVo.Services.DataObjects.AccountType.GetCreatedAndUpdated");

            // The identity is checked but never used afterwards; the full set of enum values is
            // returned every time.
            if (String.IsNullOrEmpty(lastIdentity))
            {
                throw new ArgumentNullException("lastIdentity", "Cannot process a null or empty last identity");
            }

            ERPDataList dataList = new ERPDataList();

            Array accountTypes = Enum.GetValues(typeof(EnumTradingAccountType));
            String name = null, primaryKey = null;
            ERPData erpData = null;

            foreach (EnumTradingAccountType accountType in accountTypes)
            {
                name = accountType.ToString();
                // Each value becomes a row keyed by its integer value as text: a member whose
                // value is 2 gives PrimaryKey "2", its identifier as Name, and "2" as the ERPData
                // key.
                primaryKey = ((int)accountType).ToString();

                erpData = new ERPData(primaryKey, ERPChangeTypeEnum.Modified);

                erpData.DataList.Add("Name", name);
                erpData.DataList.Add("PrimaryKey", primaryKey);

                dataList.DataList.Add(erpData);
            }
            Logger.GetLogger().Debug("CalraVo.Services.DataObjects.AccountType.GetCreatedAndUpdated - Completed sucessfully");
            return dataList;
        }
        protected override ERPDataList GetDeleted(string lastToken)
        {
            // Always empty, so account types are never reported as deleted.
            return new ERPDataList();
        }
        public override ERPDataList GetChanges(string lastToken)
        {
            Logger.GetLogger().Debug(String.Format("CalraVo.Services.DataObjects.AccountType.GetChanges({0})",
                 lastToken));

            if (String.IsNullOrEmpty(lastToken))
            {
                throw new ArgumentNullException("lastToken", "Cannot process a null or empty last token");
            }

            // Any token other than this exact literal returns an empty list without calling the
            // base class.
            if (lastToken != "0,0,0,0,0,0,0,0")
            {
                return new ERPDataList();
            }

            ERPDataList erpDataList = base.GetChanges(lastToken);

            Logger.GetLogger().Debug("CalraVo.Services.DataObjects.AccountType.GetChanges - Completed Sucessfully");
            return erpDataList;
        }
    }
}
