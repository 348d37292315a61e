/*
 * Converts trader contacts into Add records and delete-log entries into Delete records.
 * ProcessEntity builds one record with the contact's names and flags, a nested zero-or-one-element
 * list for each default email, fax, mobile, telephone and web value, and a nested address record.
 * GetDeleted selects delete-log entries whose ParentOpLock is greater than the token, filtered by
 * a virtual entity name that subclasses supply, and keeps only entities logged exactly once.
 */
namespace CalraVo.Services.DataObjects
{
    using MideRio.Integration.CRM;
    using MideRio.TradeLedger;
    using Sage.Common.Data;
    using Sage.ObjectStore;
    using CalraVo.Services.Framework;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using FilterOperator = Sage.Common.Data.FilterOperator;

    public class Person
    {
        public Person()
        {
        }

        /// <summary>
        /// Each Delete record uses the entry's OpLock, as a string, for its token and carries
        /// ForeignID as its only field. A null entry throws before the try block, so that exception
        /// is not wrapped.
        /// </summary>
        protected ERPData ProcessDeletion(DeleteLog deletion)
        {
            const string METHODNAME = "CalraVo.Services.DataObjects.Person.ProcessDeletion";
            Logger.GetLogger().Debug($"{METHODNAME}({deletion})");
            if (deletion == null)
            {
                throw new ArgumentNullException("deletion", "Cannot process Null Delete Log entry");
            }
            try
            {
                string opLock = ConversionHelper.ByteArrayToString(deletion.OpLock);
                ERPData deleteData = new ERPData(opLock, ERPChangeTypeEnum.Delete);
                deleteData.DataList.Add("ForeignID", deletion.ForeignID);
                Logger.GetLogger().Debug($"{METHODNAME} complete.");
                return deleteData;
            }
            catch (Exception e)
            {
                string errorMessage = $"Exception in {METHODNAME}: {e.Message}";
                Logger.Error(errorMessage);
                throw new Exception(errorMessage, e);
            }
        }

        /// <summary>
        /// Returns an empty list for a null contact value; otherwise the list holds one record with
        /// PrimaryKey plus fields chosen by contactType.
        /// </summary>
        private ArrayList ProcessContactValue(TraderContactValue contactValue, string contactType, string token)
        {
            ArrayList contactValueList = new ArrayList();
            ERPData newDataRow = null;
            if (contactValue != null)
            {
                newDataRow = new ERPData(token, ERPChangeTypeEnum.Add);
                newDataRow.DataList.Add("PrimaryKey", contactValue.PrimaryKey.Value);

                // Matching is case-insensitive through ToUpper, and a null contactType throws
                // here. For example, "DefaultFax" becomes DEFAULTFAX and adds the three fax number
                // parts, while "DefaultWeb" matches no case and adds the value under the key
                // "DefaultWeb" exactly as passed.
                switch (contactType.ToUpper())
                {
                    case "FAX":
                    case "DEFAULTFAX":
                        newDataRow.DataList.Add("FaxCountryCode", contactValue.ValueCountryCode);
                        newDataRow.DataList.Add("FaxAreaCode", contactValue.ValueAreaCode);
                        newDataRow.DataList.Add("FaxSubscriberNumber", contactValue.ValueSubscriberNumber);
                        break;
                    case "MOBILE":
                    case "DEFAULTMOBILE":
                        newDataRow.DataList.Add("MobileCountryCode", contactValue.ValueCountryCode);
                        newDataRow.DataList.Add("MobileAreaCode", contactValue.ValueAreaCode);
                        newDataRow.DataList.Add("MobileSubscriberNumber", contactValue.ValueSubscriberNumber);
                        break;
                    case "TELEPHONE":
                    case "DEFAULTTELEPHONE":
                        newDataRow.DataList.Add("TelephoneCountryCode", contactValue.ValueCountryCode);
                        newDataRow.DataList.Add("TelephoneAreaCode", contactValue.ValueAreaCode);
                        newDataRow.DataList.Add("TelephoneSubscriberNumber", contactValue.ValueSubscriberNumber);
                        break;
                    case "EMAIL":
                    case "DEFAULTEMAIL":
                        newDataRow.DataList.Add("Email", contactValue.Value);
                        break;
                    default:
                        newDataRow.DataList.Add(contactType, contactValue.Value);
                        break;
                }

                contactValueList.Add(newDataRow);
            }
            return contactValueList;
        }

        public ERPData ProcessEntity(object entity, string token)
        {
            Logger.GetLogger().Debug($"CalraVo.Services.DataObjects.Person.ProcessEntity({entity})");
            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null Product Group Entity");
            }
            // This is an is check, so objects of types derived from TraderContact are accepted;
            // null was already rejected above.
            bool flag = !(entity is TraderContact);
            if (flag)
            {
                throw new ArgumentOutOfRangeException("entity", string.Format("Expected type MideRio.TradeLedger.TraderContact but got {0}", entity.GetType()));
            }
            string iD = string.Empty;
            string contactName = string.Empty;
            try
            {
                TraderContact traderContact = entity as TraderContact;
                // A null primary key leaves iD empty, so the error log below still works without a
                // key.
                if (!traderContact.PrimaryKey.IsNull)
                {
                    iD = traderContact.PrimaryKey.Value.ToString();
                }
                contactName = traderContact.ContactName;
                ERPData newDataRow = new ERPData(token, ERPChangeTypeEnum.Add);
                newDataRow.DataList.Add("ContactName", contactName);
                // Salutation is sent as its code, and IsDefaultContact as a bool.
                newDataRow.DataList.Add("Salutation", traderContact.Salutation.Code);
                newDataRow.DataList.Add("FirstName", traderContact.FirstName);
                newDataRow.DataList.Add("MiddleName", traderContact.MiddleName);
                newDataRow.DataList.Add("LastName", traderContact.LastName);
                newDataRow.DataList.Add("DefaultContact", traderContact.IsDefaultContact);
                // Each contact value list holds at most one record, and is empty when the contact
                // has no value of that kind. The token is passed down so nested records share it.
                ArrayList emailList = this.ProcessContactValue(traderContact.DefaultEmail, "DefaultEmail", token);
                newDataRow.DataList.Add("EmailList", emailList);
                ArrayList faxList = this.ProcessContactValue(traderContact.DefaultFax, "DefaultFax", token);
                newDataRow.DataList.Add("FaxList", faxList);
                ArrayList mobileList = this.ProcessContactValue(traderContact.DefaultMobile, "DefaultMobile", token);
                newDataRow.DataList.Add("MobileList", mobileList);
                ArrayList telephoneList = this.ProcessContactValue(traderContact.DefaultTelephone, "DefaultTelephone", token);
                newDataRow.DataList.Add("TelephoneList", telephoneList);
                ArrayList webList = this.ProcessContactValue(traderContact.DefaultWebsite, "DefaultWeb", token);
                newDataRow.DataList.Add("WebList", webList);
                // The contact's address is converted by a new Address instance and nested as a
                // single record under ContactAddress, using the same token.
                Address address = new Address();
                ERPData addressData = address.ProcessEntity(traderContact.TraderContactAddress, token);
                newDataRow.DataList.Add("ContactAddress", addressData);
                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.Person.ProcessEntity complete.");
                return newDataRow;
            }
            catch (Exception ex)
            {
                // The catch logs the contact name and key gathered so far and rethrows the same
                // exception.
                Logger.Error(string.Format("Error in CalraVo.Services.DataObjects.Person.ProcessEntity: {0}, Contact Name: {1}, ID: {2}", ex.Message, contactName, iD), ex);
                throw ex;
            }
        }

        public ERPDataList GetDeleted(string lastToken, object parentKey)
        {
            const string METHODNAME = "CalraVo.Services.DataObjects.Person.GetDeleted";
            Logger.GetLogger().Debug($"{METHODNAME}({lastToken}, {parentKey})");
            try
            {
                // The token goes through a byte array into the delete-log string form, so it can
                // be compared with ParentOpLock as a string rather than as bytes.
                byte[] byteArrayLastToken = ConversionHelper.StringToByteArray(lastToken);
                string oplockToken = ConversionHelper.ByteArrayToDeleteLogString(byteArrayLastToken);
                ERPDataList returnList = new ERPDataList();

                DeleteLogs deleteLogs = DeleteLogsFactory.Factory.CreateNew();
                deleteLogs.Query.Filters.Add(new Filter("ParentOpLock", FilterOperator.GreaterThan, oplockToken));
                // The entity name comes from the virtual property. Person itself returns null, so
                // the entries read depend on the subclass override.
                deleteLogs.Query.Filters.Add(new Filter("EntityName", FilterOperator.Equal, this.DeleteLogEntityName));
                // A null parentKey adds no parent filter, so entries for every parent are read.
                if (parentKey != null)
                {
                    deleteLogs.Query.Filters.Add(new Filter("ParentKey", FilterOperator.Equal, parentKey.ToString()));
                }
                // The query is sorted by OpLock while the filter uses ParentOpLock.
                deleteLogs.Query.Sorts.Add(new Sort("OpLock", true));
                deleteLogs.Find();
                if (deleteLogs.First != null)
                {
                    Dictionary<string, DeleteLog> deletedEntities = new Dictionary<string, DeleteLog>();
                    List<string> duplicates = new List<string>();

                    //Now remove any duplicate deletions
                    foreach (DeleteLog deleted in deleteLogs)
                    {
                        // Any entity whose key occurs more than once is dropped entirely. For
                        // ForeignIDs X, Y, X, the second X removes the first, leaving only Y; a
                        // third X would be re-added here and then removed by the loop over
                        // duplicates.
                        string key = $"{deleted.EntityName}{deleted.ForeignID}";
                        DeleteLog existingDeletedEntity = null;
                        if (deletedEntities.TryGetValue(key, out existingDeletedEntity))
                        {
                            //duplicate found, remove it and add it to the duplicates
                            duplicates.Add(key);
                            deletedEntities.Remove(key);
                        }
                        else
                        {
                            //not found, so add it
                            deletedEntities.Add(key, deleted);
                        }
                    }
                    //Finally remove all the duplicates from the list
                    foreach (string duplicateKey in duplicates)
                    {
                        deletedEntities.Remove(duplicateKey);
                    }
                    // Output follows dictionary enumeration order, not necessarily the OpLock
                    // sort.
                    foreach (DeleteLog deleted in deletedEntities.Values)
                    {
                        returnList.DataList.Add(this.ProcessDeletion(deleted));
                    }
                }
                Logger.GetLogger().Debug($"{METHODNAME} complete.");
                return returnList;
            }
            catch (Exception e)
            {
                string errorMessage = $"Exception in {METHODNAME}: {e.Message}";
                Logger.Error(errorMessage);
                // Failures are logged and rethrown wrapped, with the method name in the message
                // and the original as the inner exception.
                throw new Exception(errorMessage, e);
            }
        }

        /// <summary>
        /// Returns null in the base class; subclasses override it to name the delete-log entity, as
        /// CustomerContactDataWrapper does.
        /// </summary>
        protected virtual string DeleteLogEntityName
        {
            get
            {
                return null;
            }
        }
    }
}
