/*
 * Base for order and quote wrappers that copy a SOPOrderReturn into an ERPData.
 * AddChangesToChangeList adds the header fields, turns every current line into an ERPData through
 * a SOPOrderQuoteLine helper, appends the lines deleted since the last identity, and stores the
 * combined list under "Lines" together with a total line item discount. Subclasses call it first
 * and then add their own fields to the same ERPData.
 */
using System;
using System.Collections.Generic;
using MideRio.SOP;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{
    /// <summary> Contains the method/s to populate the ERPData with
    /// the Order Quote entity specific fields.
    /// </summary>
    public abstract class OrderQuote : CyraliaDataWrapper
    {
        protected virtual void AddChangesToChangeList(SOPOrderReturn entity, ERPData erpData, string lastIdentity)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.OrderQuote.AddChangesToChangeList({0}, {1})", entity, erpData));
            // All three arguments must be non-null; an empty lastIdentity is still accepted.
            if (entity == null)
            {
                throw new ArgumentNullException("entity", "Cannot process a Null SOPOrderReturn.");
            }
            if (erpData == null)
            {
                throw new ArgumentNullException("erpData", "Cannot process a Null ERPData.");
            }
            if (lastIdentity == null)
            {
                throw new ArgumentNullException("lastIdentity", "Cannot process a Null lastIdentity.");
            }
            List<ERPData> orderLines = new List<ERPData>();
            ERPData line = null;

            // PHCYRALIA-1552 - Negative surcharge on the overall order
            // If order level discount is paid the line discounts are not taken into account. This
            // needs to be added to the total line item discount.
            SOPOrderQuoteLine sopOrderQuoteLine = new SOPOrderQuoteLine();
            // Summed over all lines below; stays 0.00 for an order with no lines.
            decimal lineItemDiscount = 0.00M;
            try
            {
                erpData.DataList.Add("DocumentCreatedBy", entity.DocumentCreatedBy);
                erpData.DataList.Add("DocumentDate", entity.DocumentDate);
                erpData.DataList.Add("DocumentDiscountPercent", entity.DocumentDiscountPercent);
                erpData.DataList.Add("DocumentNo", entity.DocumentNo);
                erpData.DataList.Add("ExternalReference", entity.ExternalReference);
                // PHCYRALIA-1143 - Convert objects to strings if required, don't just rely on implicit conversion
                erpData.DataList.Add("PrimaryKey", entity.SOPOrderReturn.ToString());
                // Holds the requested delivery date here; SOPOrderQuote later replaces it with the
                // promised date under the same key.
                erpData.DataList.Add("PromisedDeliveryDate", entity.RequestedDeliveryDate);
                erpData.DataList.Add("SettlementDiscountDays", entity.SettlementDiscountDays);
                erpData.DataList.Add("SettlementDiscPercent", entity.SettlementDiscPercent);
                erpData.DataList.Add("TotalGrossValue", entity.TotalGrossValue);
                erpData.DataList.Add("TotalNetValue", entity.TotalNetValue);
                erpData.DataList.Add("TotalTaxValue", entity.TotalTaxValue);

                foreach (SOPOrderReturnLine sopOrderQuoteLine2 in entity.Lines)
                {
                    // Each current line is converted with an empty token.
                    line = sopOrderQuoteLine.ProcessEntity(sopOrderQuoteLine2, String.Empty);
                    orderLines.Add(line);
                    // Per-line discount is unit discount times quantity: a line of 3 at a unit
                    // discount of 1.50 adds 4.50 to the total.
                    lineItemDiscount += (decimal)sopOrderQuoteLine2.UnitDiscountValue * sopOrderQuoteLine2.LineQuantity;
                }
                string lastId = lastIdentity;
                // Lines deleted for this order since lastIdentity are appended after the current
                // lines in the same list.
                ERPDataList deletedLines = sopOrderQuoteLine.GetDeleted(lastId, entity.SOPOrderReturn);
                orderLines.AddRange(deletedLines.DataList);
                erpData.DataList.Add("Lines", orderLines);

                // PHCYRALIA-1552 - Add Total line item discount
                erpData.DataList.Add("TotalLineItemDiscount", lineItemDiscount);

                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.OrderQuote.AddChangesToChangeList complete.");
            }
            catch (Exception ex)
            {
                Logger.Error(String.Format("Error in CalraVo.Services.DataObjects.OrderQuote.AddChangesToChangeList: {0}", ex.Message), ex);
                // Errors are logged here and rethrown, so an override that also catches may log
                // them a second time.
                throw ex;
            }
        }
    }
}
