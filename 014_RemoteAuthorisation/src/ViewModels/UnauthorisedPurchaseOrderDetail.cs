/*
 * Full view of one purchase order for review, built from the detail DTO returned through
 * GetPurchaseOrderDetail. The constructor copies the header, supplier address, subtotal and total
 * fields as given. It then rebuilds the order lines as UnauthorisedPurchaseOrderLine objects and
 * copies the extra information strings into a new list. No totals are recomputed from the lines,
 * so the figures shown are the ones the service sent.
 */
using System;
using System.Collections.Generic;
using TalteTix.POP;
using CalraVo.Common.Contracts;

namespace RemoteAuthorisation.ViewModels
{
    public class UnauthorisedPurchaseOrderDetail
    {
        #region Public properties

        public string DocumentNo { get; set; }
        public DateTime DocumentDate { get; set; }
        public string SupplierDocumentNo { get; set; }
        public string SupplierTelephone { get; set; }
        public string AccountReference { get; set; }
        public string AccountName { get; set; }
        public string DocumentCreatedBy { get; set; }
        public string DocumentOriginatorName { get; set; }
        public decimal TotalGrossValue { get; set; }
        /// <summary>
        /// Filled by the constructor with one entry per DTO line, kept in the same order.
        /// </summary>
        public List<UnauthorisedPurchaseOrderLine> Lines { get; set; }

        public decimal SubtotalChargesNetValue { get; set; }
        public decimal SubtotalChargesTaxValue { get; set; }
        public decimal SubtotalDiscountValue { get; set; }
        public decimal SubtotalGoodsValue { get; set; }
        public decimal SubtotalLandedCosts { get; set; }
        public string SupplierAddressLine1 { get; set; }
        public string SupplierAddressLine2 { get; set; }
        public string SupplierAddressLine3 { get; set; }
        public string SupplierAddressLine4 { get; set; }
        public string SupplierCity { get; set; }
        public string SupplierCountry { get; set; }
        public string SupplierCounty { get; set; }
        public string SupplierCurrency { get; set; }
        public string SupplierPostCode { get; set; }
        public decimal TotalAccrualValue { get; set; }
        public decimal TotalNetValue { get; set; }
        public decimal TotalTaxValue { get; set; }
        /// <summary>
        /// Copied as a plain decimal; no value in this class is converted between currencies with
        /// it.
        /// </summary>
        public decimal ExchangeRate { get; set; }
        /// <summary>
        /// Free-text entries from the service, copied in order.
        /// </summary>
        public List<string> ExtraInfo { get; set; }
        #endregion

        #region Construction

        public UnauthorisedPurchaseOrderDetail(UnauthorisedPurchaseOrderDetailDTO order)
        {
            AccountName = order.AccountName;
            AccountReference = order.AccountReference;
            DocumentCreatedBy = order.DocumentCreatedBy;
            DocumentDate = order.DocumentDate;
            DocumentNo = order.DocumentNo;
            DocumentOriginatorName = order.DocumentOriginatorName;
            SupplierDocumentNo = order.SupplierDocumentNo;
            SupplierTelephone = order.SupplierTelephone;

            // Subtotals are copied as separate figures; nothing checks that they add up to
            // TotalNetValue or TotalGrossValue.
            SubtotalChargesNetValue = order.SubtotalChargesNetValue;
            SubtotalChargesTaxValue = order.SubtotalChargesTaxValue;
            SubtotalDiscountValue = order.SubtotalDiscountValue;
            SubtotalGoodsValue = order.SubtotalGoodsValue;
            SubtotalLandedCosts = order.SubtotalLandedCosts;
            SupplierAddressLine1 = order.SupplierAddressLine1;
            SupplierAddressLine2 = order.SupplierAddressLine2;
            SupplierAddressLine3 = order.SupplierAddressLine3;
            SupplierAddressLine4 = order.SupplierAddressLine4;
            SupplierCity = order.SupplierCity;
            SupplierCountry = order.SupplierCountry;
            SupplierCounty = order.SupplierCounty;
            SupplierCurrency = order.SupplierCurrency;
            SupplierPostCode = order.SupplierPostCode;

            TotalAccrualValue = order.TotalAccrualValue;
            TotalNetValue = order.TotalNetValue;
            TotalTaxValue = order.TotalTaxValue;
            TotalGrossValue = order.TotalGrossValue;
            ExchangeRate = order.ExchangeRate;

            // The DTO must carry non-null Lines and ExtraInfo collections, since a foreach over
            // null throws a NullReferenceException; new lists are built so that this object owns
            // its own collections.
            Lines = new List<UnauthorisedPurchaseOrderLine>();
            foreach (var line in order.Lines)
            {
                Lines.Add(new UnauthorisedPurchaseOrderLine(line));
            }

            ExtraInfo = new List<string>();
            // Strings are immutable, so adding the same references gives a list independent of the
            // DTO's.
            foreach (var extra in order.ExtraInfo)
            {
                ExtraInfo.Add(extra);
            }
        }
        #endregion
    }
}
