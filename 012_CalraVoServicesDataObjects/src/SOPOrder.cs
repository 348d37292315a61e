/*
 * Turns sales orders into change records for synchronisation, and applies incoming order changes.
 * EntityCollection builds the order query, which is limited by document date when the CRM
 * integration setting asks for it. ProcessEntity converts each fetched order into ERPData, using
 * its OpLock as the token. Create copies an incoming change into ERPData and creates the order
 * through OrderQuoteUtilities. It then reloads the new order by the document number returned in
 * the result Message. Finally it pairs the order's lines, by index, with the incoming line items
 * sorted by print sequence.
 */
using System;
using System.Collections.Generic;
using MideRio.Common;
using MideRio.CRM;
using MideRio.Exceptions.Commercials;
using MideRio.Financials;
using MideRio.Integration.CRM;
using MideRio.PersistentObjects;
using MideRio.SOP;
using Sage.Common.Data;
using Sage.ObjectStore;
using CalraVo.Services.DataObjects.DataWrappers.HelperClasses;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Extensions;
using FilterOperator = Sage.Common.Data.FilterOperator;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Sales-order wrapper over SOPOrderQuote; Update only echoes identifiers and Delete is not
    /// supported.
    /// </summary>
    public class SOPOrder : SOPOrderQuote
    {
        /// <summary>
        /// Returned by ConfigurationFileName below; nothing else in this class reads it.
        /// </summary>
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.Order.xml";

        #region Public Overrides

        public SOPOrder()
        {
        }

        public override string DeleteLogEntityName
        {
            get { return "Cyralia.SOPOrder"; }
        }

        /// <summary>
        /// Fetched again on every access, so EntityCollection, which reads it twice, makes two
        /// Fetch calls.
        /// </summary>
        private CRMIntegrationSetting CRMIntegrationSetting
        {
            get
            {
                return CRMIntegrationSettingFactory.Factory.Fetch();
            }
        }

        /// <summary>
        /// Builds a fresh, unfiltered SOPOrders collection each time and adds one filter only when
        /// SyncUsingDate is set. For example, with a sync date of the 10th, an order dated the 9th
        /// is left out and one dated the 10th is kept.
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            get
            {
                PersistentObjectCollection orders = new SOPOrders();
                if (CRMIntegrationSetting.SyncUsingDate)
                {
                    orders.Query.Filters.Add(new Sage.ObjectStore.Filter("DocumentDate", FilterOperator.GreaterThanOrEqual, CRMIntegrationSetting.CRMIntegrationSyncDate));
                }
                return orders;
            }
        }

        /// <summary>
        /// Static name of the column linking an order to its customer.
        /// </summary>
        public static string EntityForeignKeyName
        {
            get { return "CustomerID"; }
        }

        /// <summary>
        /// Static name of the column used as the order's default identifying column.
        /// </summary>
        public static string EntityDefaultColumn
        {
            get { return "DocumentNo"; }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        protected override string ConfigurationFileName
        {
            get { return CONFIGURATIONFILENAME; }
        }

        /// <summary>
        /// Validates the entity, then builds ERPData for real orders. It fills in the change list
        /// first and the additional fields under EntityName second. It returns null for orders it
        /// skips.
        /// </summary>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            CalraVo.Services.Framework.Logger.GetLogger().Debug($"CalraVo.Services.DataObjects.SOPOrder.ProcessEntity({entity})");

            if (entity == null)
                throw new ArgumentNullException("entity", "Cannot process a Null SOPOrder Entity");

            // The exact type is required, so a subclass of MideRio.SOP.SOPOrder is
            // rejected here too.
            if (entity.GetType() != typeof(MideRio.SOP.SOPOrder))
                throw new ArgumentOutOfRangeException("entity", $"Expected type MideRio.SOP.SOPOrder but got {entity.GetType()}");

            // Both start empty so the catch block can log them even when the failure comes before
            // they are read.
            string orderReturnId = string.Empty;
            string documentNo = string.Empty;

            try
            {
                ERPData erpData = null;

                // The exact-type check above means this cast cannot yield null, so the null test
                // only guards the branch.
                MideRio.SOP.SOPOrder sopOrder = entity as MideRio.SOP.SOPOrder;
                if (sopOrder != null)
                {
                    orderReturnId = sopOrder.SOPOrderReturn.ToString();
                    documentNo = sopOrder.DocumentNo;
                    // Skips orders whose number is shorter than three characters or starts with
                    // "TBA". For example, "TBA0042" and "AB" both leave erpData null, while
                    // "0000123" is processed.
                    if (documentNo.Length >= 3 && documentNo.Substring(0, 3) != "TBA")
                    {
                        // The OpLock bytes, as a string, become the ERPData token for this order.
                        var opLock = sopOrder.OpLock.ByteArrayToString();
                        erpData = new ERPData(opLock);
                        AddChangesToChangeList(sopOrder, erpData, lastIdentity);
                        base.ProcessAdditionalFields(sopOrder, erpData, EntityName);
                        CalraVo.Services.Framework.Logger.GetLogger().Debug("CalraVo.Services.DataObjects.SOPOrder.ProcessEntity complete.");
                    }  
                }

                return erpData;
            }
            catch (Exception ex)
            {
                CalraVo.Services.Framework.Logger.Error($"Error in CalraVo.Services.DataObjects.SOPOrder.ProcessEntity: {ex.Message}, Document No: {documentNo}, SOPOrderReturnID: {orderReturnId}", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Rejects a null entity, a null erpData, a null lastIdentity or any type other than
        /// exactly MideRio.SOP.SOPOrder before delegating to the base class. An empty lastIdentity
        /// is accepted.
        /// </summary>
        protected override void AddChangesToChangeList(SOPOrderReturn entity, ERPData erpData, string lastIdentity)
        {
            CalraVo.Services.Framework.Logger.GetLogger().Debug($"CalraVo.Services.DataObjects.SOPOrder.AddChangesToChangeList({entity})");

            if (entity == null)
                throw new ArgumentNullException("entity", "Cannot process a Null SOPOrderReturn Entity");

            if (entity.GetType() != typeof(MideRio.SOP.SOPOrder))
                throw new ArgumentOutOfRangeException("entity", $"Expected type MideRio.SOP.SOPOrder but got {entity.GetType()}");

            if (erpData == null)
                throw new ArgumentNullException("erpData", "Cannot process a Null ERPData.");

            if (lastIdentity == null)
                throw new ArgumentNullException("lastIdentity", "Cannot process a Null lastIdentity.");

            try
            {
                base.AddChangesToChangeList(entity, erpData, lastIdentity);
                CalraVo.Services.Framework.Logger.GetLogger().Debug($"CalraVo.Services.DataObjects.SOPOrder.AddChangesToChangeList complete.");
            }
            catch (Exception ex)
            {
                CalraVo.Services.Framework.Logger.Error($"Error in CalraVo.Services.DataObjects.SOPOrder.AddChangesToChangeList: {ex.Message}", ex);
                throw ex;
            }
            
        }

        /// <summary>
        /// Passed to ProcessAdditionalFields as the entity name for order records.
        /// </summary>
        protected override string EntityName
        {
            get
            {
                return "Orders";
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Reads data["orderitems"], or data["quoteitems"] when bIsOrder is false, as a
        /// List&lt;DataChange&gt;. It then takes only the first element's ChangeList entry under
        /// the same key as the real lines. Each line is wrapped in an OrderLineDataChange and the
        /// list is sorted by PrintSequence.
        /// </summary>
        private List<OrderLineDataChange> ProcessLineItems(Dictionary<string, object> data, bool bIsOrder) 
        {
            string m_sMethodName = $"CalraVo.Services.DataObjects.SOPOrder.ProcessLineItems";
            CalraVo.Services.Framework.Logger.GetLogger().Debug($"{m_sMethodName}({data})");

            try
            {
                var resultLines = new List<OrderLineDataChange>();

                /*
                 * START SECTION: 
                 * Get the line item details in an order as human-readable from the 
                 * dictionary item. 
                 */
                List<DataChange> lineItemList = null;

                if (bIsOrder)
                {
                    if (data.ContainsKey("orderitems"))
                        lineItemList = data["orderitems"] as List<DataChange>;
                    else
                        lineItemList = new List<DataChange>();
                }
                else
                {
                    if (data.ContainsKey("quoteitems"))
                        lineItemList = data["quoteitems"] as List<DataChange>;
                    else
                        lineItemList = new List<DataChange>();
                }

                List<DataChange> orderLines = null;
                // An absent outer key, an empty list, or a value that is not a List<DataChange>
                // (which turns into null through the as-cast) all return an empty list without
                // error.
                if (lineItemList == null || lineItemList.Count < 1) 
                    return resultLines;

                /* Calculating line list */
                if (bIsOrder) 
                {
                    // Only element 0 is looked at; any further elements in lineItemList are
                    // ignored.
                    if (lineItemList[0].ChangeList.ContainsKey("orderitems"))
                        orderLines = lineItemList[0].ChangeList["orderitems"] as List<DataChange>;
                    else
                        orderLines = new List<DataChange>();
                }
                else
                {
                    if (lineItemList[0].ChangeList.ContainsKey("quoteitems"))
                        orderLines = lineItemList[0].ChangeList["quoteitems"] as List<DataChange>;
                    else
                        orderLines = new List<DataChange>();
                }

                // Reached only when the inner key exists but its value is not a List<DataChange>;
                // a missing inner key gives an empty list instead.
                if (orderLines == null)
                {
                    string lsError = string.Format("The specified line items list has no entries.");
                    CalraVo.Services.Framework.Logger.Error(lsError);
                    throw new Exception(lsError);
                }

                foreach (DataChange line in orderLines)
                {
                    resultLines.Add(new OrderLineDataChange(line));
                }

                // Sorting by PrintSequence is what lets Create match line i here to ERP line i.
                // List.Sort is not stable, so lines with equal PrintSequence may come out in
                // either order.
                resultLines.Sort((OrderLineDataChange line1, OrderLineDataChange line2) =>
                {
                    return line1.PrintSequence.CompareTo(line2.PrintSequence);
                });
                
                CalraVo.Services.Framework.Logger.GetLogger().Debug($"{m_sMethodName} complete.");
                return resultLines;
            }
            catch (Exception ex)
            {
                string lsDetails = string.Format("Exception in {0}: {1}", m_sMethodName, ex.Message);
                CalraVo.Services.Framework.Logger.Error(lsDetails);
                // Every failure is rethrown as a plain Exception carrying only the method name and
                // message; the original exception is not attached.
                throw new Exception(lsDetails);
            }
        }

        #endregion
        #region Public Overrides

        /// <summary>
        /// Requires a non-null, non-empty foreignID. The result's own ForeignID, however, comes
        /// from change.ForeignID rather than from this parameter.
        /// </summary>
        public override ERPTransactionResult Create(Framework.DataChange change, string foreignID) 
        {
            CalraVo.Services.Framework.Logger.GetLogger().Debug($"CalraVo.Services.DataObjects.SOPOrder.Create({change}, {foreignID})");

            if(change == null)
                throw new ArgumentNullException("change");

            if (foreignID == null)
                throw new ArgumentNullException("foreignID");

            if (foreignID.Length < 1)
                throw new ArgumentException("Parameter must be specified.", "foreignID");

            /*
             * Specific variables used by this method to send change records
             * to FensaTec. 
             */
            ERPData erpData = null;
            ERPTransactionResult erpTransactionResult = null;

            try
            {
                // The incoming change list is copied key by key into a new ERPData, which
                // CreateOrderQuote and ProcessLineItems both read.
                erpData = new ERPData();
                foreach (KeyValuePair<string, object> kvp in change.ChangeList)
                {
                    erpData.DataList.Add(kvp.Key, kvp.Value);
                }

                // The true argument selects order creation rather than quote creation.
                erpTransactionResult = OrderQuoteUtilities.CreateOrderQuote(erpData, true /* bIsOrder */);
                erpTransactionResult.Name = change.Entity;
                erpTransactionResult.ForeignID = change.ForeignID;

                if (erpTransactionResult.Status == ERPTransactionStatusEnum.Successful)
                {
                    /*
                     * It is assumed that the FensaTec data object definition for Orders will define the line items,
                     * if any, as a child relationship referencing the primary Order, therefore, line items may be 
                     * recorded following an Order record as a contiguous block, for the purposes of linking 
                     * CRM Order Record ERP ID's.
                     */
                    MideRio.SOP.SOPOrder erpSopOrder = GetSOPOrderObject(erpTransactionResult.Message);

                    if (erpSopOrder != null)
                    {
                        // The order's SOPOrderReturn key becomes the ERP ID reported back for the
                        // header.
                        erpTransactionResult.ERPID = erpSopOrder.SOPOrderReturn.ToString();

                        /*
                         * It is critical that these record're in the same order as the line items, 
                         * to properly tie the SOP's primary key as the ERPID to the CRM Order Line
                         * item foreign key.
                         */
                        List<OrderLineDataChange> lineItems = ProcessLineItems(erpData.DataList, true);

                        // Walks the ERP lines and indexes lineItems in step. If the order has more
                        // lines than lineItems, lineItems[i] throws, and the catch block returns
                        // the header result marked Failed.
                        for (int iLineCounter = 0; iLineCounter < erpSopOrder.Lines.Count; iLineCounter++)
                        {
                            SOPOrderReturnLine line = erpSopOrder.Lines[iLineCounter];

                            // Each ERP line yields a successful Create sub-result linking the CRM
                            // line's ForeignID to the line's SOPOrderReturnLine key.
                            var orderLineResult = new ERPTransactionResult();
                            orderLineResult.Action = ERPTransactionActionEnum.Create;
                            orderLineResult.ForeignID = lineItems[iLineCounter].ForeignID;
                            orderLineResult.ERPID = line.SOPOrderReturnLine.ToString(); //autonumber key
                            orderLineResult.Message = line.LineDescription;
                            orderLineResult.Name = lineItems[iLineCounter].Entity;
                            orderLineResult.Status = ERPTransactionStatusEnum.Successful;

                            erpTransactionResult.AddSubResult(orderLineResult);
                        }
                    }
                }

                CalraVo.Services.Framework.Logger.GetLogger().Debug($"CalraVo.Services.DataObjects.SOPOrder.Create called successfully.");
                return erpTransactionResult;
            }
            catch (Exception ex)
            {
                CalraVo.Services.Framework.Logger.Error($"Error in CalraVo.Services.DataObjects.SOPOrder.Create: {ex.Message}, CRMID: {foreignID}", ex);

                // Once CreateOrderQuote has returned, any later error is reported as a Failed
                // result carrying the exception message instead of being thrown. An error before
                // then, such as during the copy loop, is rethrown.
                if (erpTransactionResult != null)
                {
                    erpTransactionResult.Status = ERPTransactionStatusEnum.Failed;
                    erpTransactionResult.Message = ex.Message;
                    return erpTransactionResult;
                }
                else
                {
                    throw ex;
                }
            }

          }

        /// <summary>
        /// Makes no ERP change: it returns a Successful result that echoes the change type,
        /// ForeignID, LocalID and entity name.
        /// </summary>
        public override ERPTransactionResult Update(Framework.DataChange dataChange)
        {
            string m_sMethodName = "CalraVo.Services.DataObjects.SOPOrder.Update";
            CalraVo.Services.Framework.Logger.GetLogger().Debug($"{m_sMethodName}({dataChange})");

            if (dataChange == null)
                throw new ArgumentNullException("dataChange");

            try
            {
                ERPTransactionResult ert = new ERPTransactionResult();
                ert.Action = dataChange.ChangeType;
                ert.ForeignID = dataChange.ForeignID;
                ert.ERPID = dataChange.LocalID;
                ert.Name = dataChange.Entity;
                ert.Status = ERPTransactionStatusEnum.Successful;

                CalraVo.Services.Framework.Logger.GetLogger().Debug($"{m_sMethodName} called successfully.");
                return ert;
            }
            catch (Exception ex)
            {
                CalraVo.Services.Framework.Logger.Error($"Error in {m_sMethodName}: {ex.Message}", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Always throws, whatever the argument.
        /// </summary>
        public override ERPTransactionResult Delete(Framework.DataChange detailsToDelete)
        {
            throw new NotImplementedException("SOPQuotes are created, updated and deleted using the OrderQuoteUtilities class.");
        }

        /// <summary>
        /// Treats detailsToCheck as a document number and returns true when GetSOPOrderObject finds
        /// an order.
        /// </summary>
        public override bool Exists(string detailsToCheck)
        {
            bool lbRetVal = false;

            MideRio.SOP.SOPOrder loOrder = GetSOPOrderObject(detailsToCheck);
            if (loOrder != null)
                lbRetVal = true;

            return lbRetVal;
        }

        /// <summary>
        /// retrieves SOPOrder Object using document no as a search criteria
        /// </summary>
        /// <param name="documentNo">the document number of the order</param>
        /// <returns>The SOPOrder Object matching the document number else null</returns>
        public MideRio.SOP.SOPOrder GetSOPOrderObject(string documentNo)
        {
            var orders = new SOPOrders();
            // Equality filter on DocumentNo; if several orders match, First returns whichever the
            // query yields first.
            orders.Query.Filters.Add(new Sage.ObjectStore.Filter("DocumentNo", documentNo));
            orders.Find();
            return orders.First;
        }

        #endregion

        
    }
}
