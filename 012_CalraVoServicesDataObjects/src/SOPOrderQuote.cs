/*
 * Adds the sales order fields that the shared order and quote mapping leaves out. The override
 * runs the base mapping first, then adds status, currency, customer and discount fields, then two
 * address arrays built from only the non-empty parts of the customer's main address and of the
 * delivery address. The promised delivery date replaces the requested date the base stored under
 * the same key. Any failure, including one the base has already logged, is logged again and
 * rethrown wrapped with this method's name.
 */
using System;
using System.Collections.Generic;
using MideRio.Common;
using MideRio.SOP;
using MideRio.TradeLedger;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{
    /// <summary> Contains the method/s to populate the ERPData with
    /// the SOP Order Quote entity specific fields.
    /// </summary>
    public abstract class SOPOrderQuote : OrderQuote
    {
        protected override void AddChangesToChangeList(SOPOrderReturn entity, ERPData erpData, string lastIdentity)
        {
            const string METHOD_NAME = "CalraVo.Services.DataObjects.SOPOrderQuote.AddChangesToChangeList";
            Logger.GetLogger().Debug(String.Format("{0}({1}, {2})", METHOD_NAME, entity, erpData));
            try
            {
                // Must run first: the ContainsKey check below expects PromisedDeliveryDate to be
                // present already.
                base.AddChangesToChangeList(entity, erpData, lastIdentity);
                erpData.DataList.Add("DocumentStatus", entity.DocumentStatus);
                // The status is sent both as its enum value and as text from EnumToText.
                erpData.DataList.Add("DocumentStatusText", EnumUtilities.EnumToText(entity.DocumentStatus));
                erpData.DataList.Add("CashAcctInvoiceAddress", entity.CashAcctInvoiceAddress);
                // Reaches through Currency to its ISO code, so a null at either level throws and
                // is wrapped below.
                erpData.DataList.Add("Currency", entity.Currency.SYSCurrencyISOCode.Code);
                // Follows Customer to its account for the price band; the same Customer supplies
                // the main address used below.
                erpData.DataList.Add("CustomerPriceBandID", entity.Customer.CustomerAccount.PriceBandID);
                erpData.DataList.Add("CustomerDbKey", entity.CustomerDbKey);
                erpData.DataList.Add("CustomerDocumentNo", entity.CustomerDocumentNo);
                erpData.DataList.Add("DocumentDiscountValue", entity.DocumentDiscountValue);
                erpData.DataList.Add("DiscountOrSurchargeType", entity.DiscountOrSurchargeType);
                // Overwrites the requested date stored by the base with the promised date, keeping
                // the same key.
                if (erpData.DataList.ContainsKey("PromisedDeliveryDate"))
                {
                    erpData.DataList["PromisedDeliveryDate"] = entity.PromisedDeliveryDate;
                }
                else
                {
                    erpData.DataList.Add("PromisedDeliveryDate", entity.PromisedDeliveryDate);
                }

                // INVOICE
                List<string> invoiceAddress = new List<string>();
                if (!String.IsNullOrEmpty(entity.Customer.MainAddress.AddressLine1))
                {
                    invoiceAddress.Add(entity.Customer.MainAddress.AddressLine1);
                }
                if (!String.IsNullOrEmpty(entity.Customer.MainAddress.AddressLine2))
                {
                    invoiceAddress.Add(entity.Customer.MainAddress.AddressLine2);
                }
                if (!String.IsNullOrEmpty(entity.Customer.MainAddress.AddressLine3))
                {
                    invoiceAddress.Add(entity.Customer.MainAddress.AddressLine3);
                }
                if (!String.IsNullOrEmpty(entity.Customer.MainAddress.AddressLine4))
                {
                    invoiceAddress.Add(entity.Customer.MainAddress.AddressLine4);
                }
                if (!String.IsNullOrEmpty(entity.Customer.MainAddress.City))
                {
                    invoiceAddress.Add(entity.Customer.MainAddress.City);
                }
                if (!String.IsNullOrEmpty(entity.Customer.MainAddress.County))
                {
                    invoiceAddress.Add(entity.Customer.MainAddress.County);
                }
                if (!String.IsNullOrEmpty(entity.Customer.MainAddress.PostCode))
                {
                    invoiceAddress.Add(entity.Customer.MainAddress.PostCode);
                }
                if (!String.IsNullOrEmpty(entity.Customer.MainAddress.Country))
                {
                    invoiceAddress.Add(entity.Customer.MainAddress.Country);
                }
                // For example a main address with only AddressLine1, City and PostCode set becomes
                // a three-element array in that order; with nothing set the array is empty.
                erpData.DataList.Add("BillingAddress", invoiceAddress.ToArray());

                // DELIVERY
                List<string> deliveryAddress = new List<string>();
                // A null SOPDocDelAddress throws here and is wrapped below.
                if (entity.SOPDocDelAddress.UseInvoiceAddress)
                {
                    // The delivery array is then built from the same list as the billing array, so
                    // both hold the same parts.
                    deliveryAddress = invoiceAddress;
                }
                else
                {
                    if (!String.IsNullOrEmpty(entity.SOPDocDelAddress.AddressLine1))
                    {
                        deliveryAddress.Add(entity.SOPDocDelAddress.AddressLine1);
                    }
                    if (!String.IsNullOrEmpty(entity.SOPDocDelAddress.AddressLine2))
                    {
                        deliveryAddress.Add(entity.SOPDocDelAddress.AddressLine2);
                    }
                    if (!String.IsNullOrEmpty(entity.SOPDocDelAddress.AddressLine3))
                    {
                        deliveryAddress.Add(entity.SOPDocDelAddress.AddressLine3);
                    }
                    if (!String.IsNullOrEmpty(entity.SOPDocDelAddress.AddressLine4))
                    {
                        deliveryAddress.Add(entity.SOPDocDelAddress.AddressLine4);
                    }
                    if (!String.IsNullOrEmpty(entity.SOPDocDelAddress.City))
                    {
                        deliveryAddress.Add(entity.SOPDocDelAddress.City);
                    }
                    if (!String.IsNullOrEmpty(entity.SOPDocDelAddress.County))
                    {
                        deliveryAddress.Add(entity.SOPDocDelAddress.County);
                    }
                    if (!String.IsNullOrEmpty(entity.SOPDocDelAddress.PostCode))
                    {
                        deliveryAddress.Add(entity.SOPDocDelAddress.PostCode);
                    }
                    if (!String.IsNullOrEmpty(entity.SOPDocDelAddress.Country))
                    {
                        deliveryAddress.Add(entity.SOPDocDelAddress.Country);
                    }
                }
                // ToArray copies the list, so each stored array is independent of the list it came
                // from.
                erpData.DataList.Add("SOPDocDelAddress", deliveryAddress.ToArray());

                // The invoice postal name is the customer's name, not a field of the address.
                erpData.DataList.Add("InvoiceAddressPostalName", entity.Customer.Name);
                erpData.DataList.Add("DeliveryAddressPostalName", entity.SOPDocDelAddress.PostalName);
                erpData.DataList.Add("DeliveryAddressContact", entity.SOPDocDelAddress.Contact);
                erpData.DataList.Add("DeliveryAddressTelephoneNumber", entity.SOPDocDelAddress.TelephoneNo);
                erpData.DataList.Add("DeliveryAddressFaxNumber", entity.SOPDocDelAddress.FaxNo);
                erpData.DataList.Add("DeliveryAddressEmailAddress", entity.SOPDocDelAddress.EmailAddress);

                // The delivery address collection itself is stored alongside the flattened array
                // above.
                erpData.DataList.Add("SOPDocDelAddresses", entity.SOPDocDelAddresss);

                // Always 0 for this entity.
                erpData.DataList.Add("opportunityid", 0);

                Logger.GetLogger().Debug(String.Format("{0} complete.", METHOD_NAME));
            }
            catch (Exception ex)
            {
                // The message names this method and the original exception stays as the inner
                // exception.
                String message = String.Format("Exception in {0}: {1}", METHOD_NAME, ex.Message);
                Logger.Error(message);
                throw new Exception(message, ex);
            }
        }
    }
}
