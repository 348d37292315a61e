/*
 * Publishes the members of TraderPaymentDueFromEnum as a fixed list of payment terms bases for
 * change synchronization. GetChanges takes the base path only for the exact all-zero token and
 * returns an empty list for any other token. GetCreatedAndUpdated turns each enum name into a
 * CREATED record keyed by its integer value and named by its enum text. GetDeleted never reports
 * anything, and the wrapper has no entity collection or oplock field.
 */
using System;

using Sage.ObjectStore.Query;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using MideRio.Integration.CRM;

using Nullable = CalraVo.Services.Framework.Nullable;
using MideRio;
using MideRio.Common;

namespace CalraVo.Services.DataObjects
{
    public class PaymentTermsBasis : CyraliaDataWrapper
    {
        #region Constants
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.PaymentTermsBasis.xml";
        #endregion Constants

        #region Override Properties
        public override String DeleteLogEntityName
        {
            get
            {
                return DeleteLog.DELMSG_TRADERPAYMENTDUEFROM;
            }
        }
        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                // No persistent collection backs this wrapper; its records come from the enum
                // instead.
                return null;
            }
        }

        public override string FIELD_OPLOCK
        {
            // No optimistic-lock field exists for these records.
            get { return null; }
        }

        protected override string ConfigurationFileName
        {
            get { return CONFIGURATIONFILENAME; }
        }
        #endregion Override Properties

        #region Overrides
        public override ERPDataList GetChanges(string lastToken)
        {
            var logger = Logger.GetLogger();

            logger.Debug(String.Format("CalraVo.Services.DataObjects.PaymentTermsBasis.GetChanges({0})", lastToken));

            // The token is validated before the comparison below, so null and empty fail with an
            // exception rather than returning an empty list.
            if (string.IsNullOrEmpty(lastToken))
            {
                throw new ArgumentNullException("lastToken", "Cannot process a null or empty last token");
            }

            // Only this exact eight-zero token yields data. For example, "0,0,0,0,0,0,0,1" returns
            // an empty list, so the enum values are delivered once, on the initial request.
            if (lastToken != "0,0,0,0,0,0,0,0")
            {
                return new ERPDataList();
            }

            ERPDataList erpChangesDataList = base.GetChanges(lastToken);

            logger.Debug("CalraVo.Services.DataObjects.PaymentTermsBasis.GetChanges - Completed Sucessfully");

            return erpChangesDataList;
        }

        protected override ERPDataList GetCreatedAndUpdated(string lastIdentity)
        {
            var logger = Logger.GetLogger();

            logger.Debug("CalraVo.Services.DataObjects.PaymentTermsBasis.GetCreatedAndUpdated");

            // Beyond this check, lastIdentity is not used, so every call returns the complete set
            // of enum members.
            if (string.IsNullOrEmpty(lastIdentity))
            {
                throw new ArgumentNullException("lastIdentity", "Cannot process a null or empty last identity");
            }

            ERPDataList erpList = new ERPDataList();

            // The loop iterates over names, so two members sharing one value would produce two
            // records with the same key.
            foreach (var row in Enum.GetNames(typeof(TraderPaymentDueFromEnum)))
            {
                int value = (int)Enum.Parse(typeof(TraderPaymentDueFromEnum), row);
                // The key is the decimal integer value. For example, a member with value 2 gets
                // the key "2".
                string primaryKey = value.ToString();
                string name = GetEnumDescription(value);

                // Each record is marked CREATED whether or not it was sent before.
                ERPData data = new ERPData(primaryKey, ERPChangeTypeEnum.CREATED);
                data.DataList.Add("PrimaryKey", primaryKey);
                data.DataList.Add("Name", name);
                erpList.DataList.Add(data);
            }

            logger.Debug("CalraVo.Services.DataObjects.PaymentTermsBasis.GetCreatedAndUpdated - Completed sucessfully");

            return erpList;
        }

        protected override ERPDataList GetDeleted(string lastToken)
        {
            // Enum members cannot be deleted at runtime, so no deletions are ever reported.
            return new ERPDataList();
        }

        #endregion Overrides
        
        #region Private methods
        private string GetEnumDescription(int value)
        {
            var logger = Logger.GetLogger();
            logger.Debug("CalraVo.Services.DataObjects.PaymentTermsBasis.GetEnumDescription");

            String name = String.Empty;

            // The text is looked up from the integer value, not from the name being iterated.
            TraderPaymentDueFromEnum enumObj = (TraderPaymentDueFromEnum)Enum.ToObject(typeof(TraderPaymentDueFromEnum), value);
            name = EnumUtilities.EnumToText(enumObj);

            logger.Debug("CalraVo.Services.DataObjects.PaymentTermsBasis.GetEnumDescription - Completed sucessfully");
            return name;
        }
        #endregion Private methods
    }
}
