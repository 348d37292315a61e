/*
 * Maps customer delivery addresses to Add records and reads delete-log entries for delivery
 * addresses into Delete records. GetDeleted queries entries whose OpLock is greater than the given
 * token, optionally limited to one parent, drops any entity logged more than once, and converts
 * the rest through ProcessDeletion. The delete-log entity name comes from a virtual property so a
 * subclass can redirect the query.
 */
namespace CalraVo.Services.DataObjects
{
    using MideRio.Integration.CRM;
    using MideRio.SOP;
    using Sage.Common.Data;
    using Sage.ObjectStore;
    using CalraVo.Services.Framework;
    using System;
    using System.Collections.Generic;
    using FilterOperator = Sage.Common.Data.FilterOperator;

    public class CustomerDeliveryAddressDataWrapper
    {
        /// <summary>
        /// Field keys for the Add records. ProcessEntity writes the same strings as literals, so
        /// changing a constant does not change its output.
        /// </summary>
        public const string CHANGE_PRIMARYKEY = "PrimaryKey";
        public const string CHANGE_ADDRESS1 = "AddressLine1";
        public const string CHANGE_ADDRESS2 = "AddressLine2";
        public const string CHANGE_ADDRESS3 = "AddressLine3";
        public const string CHANGE_ADDRESS4 = "AddressLine4";
        public const string CHANGE_ADDRESSCOUNTRYCODE = "AddressCountryCode";
        public const string CHANGE_ADDRESSPOSTCODE = "AddressPostCode";
        public const string CHANGE_ADDRESSCITY = "AddressCity";
        public const string CHANGE_ADDRESSSTATE = "AddressState";
        public const string CHANGE_PRIMARYADDRESS = "PrimaryAddress";
        public const string CHANGE_ADDRESSTYPE = "Type";

        protected virtual string DeleteLogEntityName
        {
            get
            {
                return DeleteLog.DELMSG_CUSTOMERDELIVERYADDRESS;
            }
        }

        /// <summary>
        /// No null check is made on address, so a null address fails on the first property read.
        /// Each address is sent as a non-primary shipping address under the supplied token.
        /// </summary>
        public ERPData ProcessEntity(CustDeliveryAddress address, string token)
        {
            ERPData newDataRow = new ERPData(token, ERPChangeTypeEnum.Add);
            newDataRow.DataList.Add("PrimaryKey", address.CustDeliveryAddress.ToString());
            newDataRow.DataList.Add("PrimaryAddress", false);
            newDataRow.DataList.Add("Type", "Shipping");
            newDataRow.DataList.Add("AddressLine1", address.AddressLine1);
            newDataRow.DataList.Add("AddressLine2", address.AddressLine2);
            newDataRow.DataList.Add("AddressLine3", address.AddressLine3);
            newDataRow.DataList.Add("AddressLine4", address.AddressLine4);
            newDataRow.DataList.Add("AddressCity", address.City);
            // County is sent under the state key.
            newDataRow.DataList.Add("AddressState", address.County);
            // The country is sent under AddressCountry, not the CHANGE_ADDRESSCOUNTRYCODE key, and
            // a missing country code is sent as null.
            newDataRow.DataList.Add("AddressCountry", address.AddressCountryCode?.Code);
            newDataRow.DataList.Add("AddressPostalName", address.PostalName);
            newDataRow.DataList.Add("AddressPostCode", address.PostCode);
            newDataRow.DataList.Add("AddressPostalContact", address.Contact);
            newDataRow.DataList.Add("AddressPostalTelephone", address.TelephoneNo);
            newDataRow.DataList.Add("AddressPostalFax", address.FaxNo);
            newDataRow.DataList.Add("AddressPostalEmail", address.EmailAddress);
            return newDataRow;
        }

        public ERPDataList GetDeleted(string lastToken, object parentKey)
        {
            const string METHODNAME = "CalraVo.Services.DataObjects.CustomerDeliveryAddressDataWrapper.GetDeleted";
            Logger.GetLogger().Debug($"{METHODNAME}({lastToken}, {parentKey})");
            try
            {
                ERPDataList returnList = new ERPDataList();

                DeleteLogs deleteLogs = DeleteLogsFactory.Factory.CreateNew();
                // The string token is turned back into bytes so it can be compared directly with
                // the stored OpLock value.
                deleteLogs.Query.Filters.Add(new Filter("OpLock", FilterOperator.GreaterThan, ConversionHelper.StringToByteArray(lastToken)));
                deleteLogs.Query.Filters.Add(new Filter("EntityName", FilterOperator.Equal, this.DeleteLogEntityName));
                // With a null parentKey no parent filter is added, and entries for every parent
                // are returned.
                if (parentKey != null)
                {
                    deleteLogs.Query.Filters.Add(new Filter("ParentKey", FilterOperator.Equal, parentKey.ToString()));
                }
                deleteLogs.Query.Sorts.Add(new Sort("OpLock", true));
                deleteLogs.Find();
                // No matching entries leaves the list empty.
                if (deleteLogs.First != null)
                {
                    Dictionary<string, DeleteLog> deletedEntities = new Dictionary<string, DeleteLog>();
                    List<string> duplicates = new List<string>();

                    //Now remove any duplicate deletions
                    foreach (DeleteLog deleted in deleteLogs)
                    {
                        // The entity name is fixed by the filter, so the key effectively groups
                        // entries by ForeignID.
                        string key = $"{deleted.EntityName}{deleted.ForeignID}";
                        DeleteLog existingDeletedEntity = null;
                        // Trace for ForeignIDs A, B, A, C: A is added, B is added, the second A
                        // removes A and records it, and C is added. A third A would be re-added
                        // here, which is why the recorded duplicates are removed again afterwards.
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
                    // Results follow the dictionary's enumeration order, which is not guaranteed
                    // to match the OpLock sort of the query.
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
                // The original exception is kept as the inner exception; the message adds the
                // method name.
                throw new Exception(errorMessage, e);
            }
        }

        /// <summary>
        /// Each Delete record carries the entry's own OpLock, converted to a string, as its token,
        /// and ForeignID as its only field. A null entry throws before any conversion.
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
    }
}
