/*
 * Web service that reports how many records of each requested entity still have an OpLock greater
 * than the one the caller sends, so a sync client can see what is left to process.
 * CheckSyncRemaining opens a system-account session and switches it to the requested company.
 * Inside an ApplicationContext built from that session, it maps each entity name to a persistent
 * collection. CreateResponseEntry and GetRecordCount then add the OpLock filter to that collection
 * and count it. Response entries line up by index with the request entries. Failures during
 * counting are logged and rethrown as SOAP server faults.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Security;

using MideRio.PersistentObjects;
using MideRio;

using Sage.ObjectStore;
using CalraVo.Services.Framework;

[WebService(Namespace = "http://www.vendor.example")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class FensaTecSyncProgress : System.Web.Services.WebService
{
    /// <summary>
    /// Document type key of a sales order.
    /// </summary>
    private const int DOCUMENTTYPE_ORDER = 0;
    /// <summary>
    /// Document type key of a sales quotation.
    /// </summary>
    private const int DOCUMENTTYPE_QUOTATION = 3;

    public FensaTecSyncProgress()
    {
    }

    /// <summary>
    /// This attribute applies to CheckSyncRemaining below. The region directive in between does not
    /// separate an attribute from its target.
    /// </summary>
    [WebMethod]
    #region Synchronization Progress

    /// <summary>
    /// Check how many of each entries to be updated in FensaTec still has to be processed.
    /// </summary>
    /// <param name="requestList"></param>
    /// <returns></returns>
    public EntityResponseList CheckSyncRemaining(EntityRequestList requestList)
    {
        Logger.GetLogger().Debug("Begin CheckSyncRemaining.");
        string localSessionID = string.Empty;
        PersistentObjectCollection entityCollection = null;
        string opLockField = string.Empty;

        // The response array has one slot per request entry, so slot i always answers request i.
        // This line runs outside any try block, so a null request list throws before logon and is
        // not turned into a SOAP fault.
        EntityResponseList oResponse = new EntityResponseList(requestList.EntityRequestEntry.Length); 
        
        #region Logon

        try
        {
            // Any failure to open the session is replaced by a generic message, and the original
            // exception is not attached.
            localSessionID = MideRio.ApplicationContext.OpenSystemAccountSession("LocalSystemAccount", string.Empty);
        }
        catch
        {
            throw new Exception("The local system account can not connect to the CyraliaSAA web service. Please open SAA and update the Sage 200 configuration database.");
        }
        try
        {
            MideRio.ApplicationContext.ChangeCompany(localSessionID, requestList.Company);
        }
        catch
        {
            // The session is closed before rethrowing so that a failed company switch does not
            // leave it open. Past this point, the logon steps have succeeded.
            MideRio.ApplicationContext.CloseSession(localSessionID);
            throw new Exception(string.Format("The local system account can not access company: {0}. Please check user access rights in SAA", requestList.Company));
        }
        
        #endregion Logon
        try
        {
            #region Count requested entities
            // All collection creation and counting happen inside this scope, which is built from
            // the session opened above. The scope is disposed when the block exits, including when
            // an exception is thrown.
            using (new ApplicationContext(localSessionID))
            {
                // for each entity -> get record count(s)
                oResponse.Company = requestList.Company;
                int len = requestList.EntityRequestEntry.Length;
                for (int i = 0; i < len; i++)
                {
                    string entity = requestList.EntityRequestEntry[i].Entity;
                    string opLock = requestList.EntityRequestEntry[i].OpLock;

                    if (!string.IsNullOrEmpty(entity))
                    {
                        // Reset on each entry. Every recognised case below sets it to "OpLock"
                        // again before counting.
                        opLockField = string.Empty;
                        // Lower-casing makes the match case-insensitive, so "ProductFamily" and
                        // "PRODUCTFAMILY" both hit the first case.
                        switch (entity.ToLower())
                        {
                            case "productfamily":
                                // Each case creates a new collection, because GetRecordCount adds
                                // filters to the collection it receives, and reusing one would
                                // stack filters from earlier entries.
                                entityCollection = new PersistentProductGroups();
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            case "pricinglist":
                                entityCollection = new PersistentPriceBands();
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            case "uom":
                                entityCollection = new PersistentUnits();
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            case "newproduct":
                                entityCollection = new PersistentStockItems();
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            case "pricing":
                                entityCollection = new PersistentStockItemPrices();
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            // Accounts cover two tables, so the entry is built by hand. Customers
                            // and suppliers are each counted with the same OpLock filter and then
                            // summed; for example, 3 customers plus 2 suppliers gives a
                            // RecordCount of 5.
                            case "account":
                                entityCollection = new PersistentCustomers();
                                opLockField = "OpLock";
                                int nrOfCustomers = GetRecordCount(entityCollection, opLockField, opLock);

                                // This is a separate new collection, so the supplier count carries
                                // no filter from the customer query.
                                entityCollection = new PersistentSuppliers();
                                opLockField = "OpLock";
                                int nrOfSuppliers = GetRecordCount(entityCollection, opLockField, opLock);

                                EntityResponseEntry entry = new EntityResponseEntry();
                                entry.Entity = entity;
                                entry.RecordCount = (nrOfCustomers + nrOfSuppliers);
                                oResponse.EntityResponseEntry[i] = entry;

                                break;

                            case "taxrate":
                                entityCollection = new PersistentTaxCodes();
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            case "countrycode":
                                entityCollection = new PersistentCountryCodes();
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            case "warehouse":
                                entityCollection = new PersistentWarehouses();
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            case "orders":
                                entityCollection = new PersistentSOPOrderReturns();
                                // Orders and quotes use the same collection type and differ only
                                // in this document type filter, 0 here and 3 for quotes.
                                // GetRecordCount later adds the OpLock filter alongside it, so
                                // both conditions apply.
                                entityCollection.Query.Filters.Add(new Filter("DocumentTypeDbKey", Sage.Common.Data.FilterOperator.EqualTo, DOCUMENTTYPE_ORDER));
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            case "quotes":
                                entityCollection = new PersistentSOPOrderReturns();
                                entityCollection.Query.Filters.Add(new Filter("DocumentTypeDbKey", Sage.Common.Data.FilterOperator.EqualTo, DOCUMENTTYPE_QUOTATION));
                                opLockField = "OpLock";
                                oResponse.EntityResponseEntry[i] = CreateResponseEntry(entity, entityCollection, opLockField, opLock);
                                break;

                            // Unrecognised entity names are echoed back with a count of 0. The
                            // caller cannot tell them apart from an entity that has nothing left
                            // to sync.
                            default:
                                EntityResponseEntry emptyEntry = new EntityResponseEntry();
                                emptyEntry.Entity = entity;
                                emptyEntry.RecordCount = 0;
                                oResponse.EntityResponseEntry[i] = emptyEntry;
                                break;
                        }
                    }
                    else
                    {
                        // Null or empty entity names also get a zero-count entry, so no slot in
                        // the response is left empty.
                        EntityResponseEntry emptyEntry = new EntityResponseEntry();
                        emptyEntry.Entity = entity;
                        emptyEntry.RecordCount = 0;
                        oResponse.EntityResponseEntry[i] = emptyEntry;
                    }
                }
            }
            #endregion Count requested entities
        }
        catch (Exception ex)
        {
            Logger.GetLogger().Error("CheckSyncRemaining failed.", ex);
            // The exception is wrapped as a SOAP server fault with the original as the inner
            // exception. Logon errors above are outside this try block and surface as plain
            // exceptions.
            throw new SoapException(ex.Message, SoapException.ServerFaultCode, ex);
        }
        Logger.GetLogger().Debug("CheckSyncRemaining successful.");
        return oResponse;
    }

    /// <summary>
    /// Get the record count for an entity.
    /// </summary>
    /// <param name="entityCollection"></param>
    /// <param name="OpLockField"></param>
    /// <returns></returns>
    private EntityResponseEntry CreateResponseEntry(string entityName, PersistentObjectCollection entityCollection, string OpLockField, string opLock)
    {
        // If OpLockField is empty, no count is taken and RecordCount keeps the default that
        // EntityResponseEntry gives it. Every caller in this class passes "OpLock".
        EntityResponseEntry entitEntry = new EntityResponseEntry();
        entitEntry.Entity = entityName;
        if (!string.IsNullOrEmpty(OpLockField))
        {
            int nrOfEntitys = GetRecordCount(entityCollection, OpLockField, opLock);
            entitEntry.RecordCount = nrOfEntitys;
        }
        return entitEntry;
    }

    /// <summary>
    /// Get the record count for the supplied entity collection.
    /// </summary>
    /// <param name="entityCollection"></param>
    /// <param name="OpLockField"></param>
    /// <returns></returns>
    private int GetRecordCount(PersistentObjectCollection entityCollection, string OpLockField, string OpLock)
    {
        // This method changes the collection it is given by adding a filter and a sort, so callers
        // must pass a collection that is not reused.
        int numRecs = 0;

        if (!string.IsNullOrEmpty(OpLockField))
        {
            //Need to get the last OpLock processed for each entity as start point!
            entityCollection.Query.Filters.Add(new Filter(OpLockField, Sage.Common.Data.FilterOperator.GreaterThan, ConversionHelper.StringToByteArray(OpLock)));
            // The descending sort on OpLock does not change the count. It only orders the query.
            entityCollection.Query.Sorts.Add(new Sort(OpLockField, true));
        }
        // Count is taken with every filter on the query applied: the OpLock condition here and any
        // document type filter added by the caller.
        numRecs = entityCollection.Count;

        return numRecs;
    }
    #endregion
}
