/*
 * Produces change records for customer contacts. GetChanges rejects a null or empty token, returns
 * an empty list for any token except one exact value, and otherwise defers to the base class.
 * ProcessEntity turns a single contact into an Add record. The created, updated and deleted
 * queries here validate their input at most and always return empty lists.
 */
namespace CalraVo.Services.DataObjects
{
    using MideRio;
    using MideRio.Common;
    using MideRio.SalesLedger;
    using MideRio.TradeLedger;
    using Sage.ObjectStore;
    using CalraVo.Services.Framework;
    using System;

    public class CustomerContacts : CyraliaDataWrapper
    {
        public override string DeleteLogEntityName
        {
            get
            {
                return null;
            }
        }

        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                return CustomerContactsFactory.Factory.CreateNew();
            }
        }

        protected override string EntityName
        {
            get
            {
                return "CustomerContacts";
            }
        }

        /// <summary>
        /// Static name of the contact's parent key; ProcessEntity writes the customer account key
        /// under this same string.
        /// </summary>
        public static string EntityForeignKeyName
        {
            get
            {
                return "SLCustomerAccountID";
            }
        }

        public override string FIELD_OPLOCK
        {
            get
            {
                return string.Empty;
            }
        }

        public override ERPDataList GetChanges(string lastToken)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.CustomerContacts.GetChanges({0})", lastToken));
            // An empty string is rejected the same way as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(lastToken))
            {
                throw new ArgumentNullException("lastToken", "Cannot process a null or empty last token");
            }
            // Only this exact string reaches the base implementation. Any other non-empty token,
            // e.g. "1,0,0,0,0,0,0,0", returns an empty list without querying anything.
            if (lastToken != "0,0,0,0,0,0,0,0")
            {
                return new ERPDataList();
            }
            ERPDataList dataLists = base.GetChanges(lastToken);
            Logger.GetLogger().Debug("CalraVo.Services.DataObjects.CustomerContacts.GetChanges - Completed Sucessfully");
            return dataLists;
        }

        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            Logger.GetLogger().Debug($"CalraVo.Services.DataObjects.CustomerContacts.ProcessEntity({entity})");
            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
            }
            Type type = entity.GetType();
            Type type2 = typeof(CustomerContact);
            // The comparison is on exact runtime type, so an object of a class derived from
            // CustomerContact is rejected as well.
            if (type != type2)
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type MideRio.SalesLedger.Customer but got {0}", entity.GetType()));
            }
            // Declared outside the try so the catch block can log the key and name read so far; a
            // failure before they are read logs empty strings.
            string str = string.Empty;
            string item = string.Empty;
            try
            {
                CustomerContact customerContact = entity as CustomerContact;
                str = customerContact.SLCustomerContactDbKey.ToString();
                item = customerContact.ContactName;
                // Every contact becomes an Add record with an empty token; no per-record token is
                // set here.
                ERPData eRPData = new ERPData(string.Empty, ERPChangeTypeEnum.Add);
                eRPData.DataList.Add("SLCustomerAccountID", customerContact.SLCustomerAccountDbKey);
                // Customer, Salutation and the default contact-value objects are dereferenced
                // without checks; any exception here is logged with the name and key and rethrown.
                eRPData.DataList.Add("AccountName", customerContact.Customer.Name);
                eRPData.DataList.Add("ContactName", customerContact.ContactName);
                eRPData.DataList.Add("DefaultContact", customerContact.IsDefaultContact);
                eRPData.DataList.Add("Salutation", customerContact.Salutation.Description);
                eRPData.DataList.Add("FirstName", customerContact.FirstName);
                eRPData.DataList.Add("MiddleName", customerContact.MiddleName);
                eRPData.DataList.Add("LastName", customerContact.LastName);
                eRPData.DataList.Add("DefaultTelephone", customerContact.DefaultTelephone.Value);
                eRPData.DataList.Add("DefaultMobile", customerContact.DefaultMobile.Value);
                eRPData.DataList.Add("DefaultFax", customerContact.DefaultFax.Value);
                eRPData.DataList.Add("DefaultEmail", customerContact.DefaultEmail.Value);
                eRPData.DataList.Add("DefaultWeb", customerContact.DefaultWebsite.Value);
                return eRPData;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.CustomerContacts.ProcessEntity: {0}, Contact Name: {1}, SLCustomerContactID: {2}", ex.Message, item, str), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Only validates the identity: null or empty throws, and anything else returns an empty
        /// list, so no created or updated records come from this override.
        /// </summary>
        protected override ERPDataList GetCreatedAndUpdated(string lastIdentity)
        {
            Logger.GetLogger().Debug("CalraVo.Services.DataObjects.CustomerMemo.GetCreatedAndUpdated");
            if (string.IsNullOrEmpty(lastIdentity))
            {
                throw new ArgumentNullException("lastIdentity", "Cannot process a null or empty last identity");
            }
            ERPDataList dataLists = new ERPDataList();
            Logger.GetLogger().Debug("CalraVo.Services.DataObjects.CustomerContacts.GetCreatedAndUpdated - Completed sucessfully");
            return dataLists;
        }

        /// <summary>
        /// Ignores the token and returns an empty list, so no deletions are reported for customer
        /// contacts.
        /// </summary>
        protected override ERPDataList GetDeleted(string lastToken)
        {
            return new ERPDataList();
        }

        private string GetEnumDescription(int value)
        {
            Logger.GetLogger().Debug("CalraVo.Services.DataObjects.CustomerMemo.GetEnumDescription");
            string str = string.Empty;
            TraderPaymentDueFromEnum enumValue = (TraderPaymentDueFromEnum)Enum.ToObject(typeof(TraderPaymentDueFromEnum), value);
            str = EnumUtilities.EnumToText(enumValue);
            Logger.GetLogger().Debug("CalraVo.Services.DataObjects.CustomerMemo.GetEnumDescription - Completed sucessfully");
            return str;
        }
    }
}
