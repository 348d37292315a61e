/*
 * Summary row for one purchase order awaiting authorisation, as built by GetPurchaseOrders and
 * GetPurchaseOrder, copied field by field from the service DTO.
 */
using System;
using TalteTix.POP;
using CalraVo.Common.Contracts;

namespace RemoteAuthorisation.ViewModels
{
    public class UnauthorisedPurchaseOrder
    {
        #region Public properties

        public string DocumentNo { get; set; }
        public DateTime DocumentDate { get; set; }
        public string SupplierDocumentNo { get; set; }
        public string AccountReference { get; set; }
        public string AccountName { get; set; }
        public string DocumentCreatedBy { get; set; }
        public string DocumentOriginatorName { get; set; }
        /// <summary>
        /// Gross total exactly as the service reports it; nothing here recalculates it.
        /// </summary>
        public decimal TotalGrossValue { get; set; }
        public string SupplierCurrency { get; set; }
        #endregion

        #region Construction

        /// <summary>
        /// Only header fields are copied; lines, addresses and subtotals belong to
        /// UnauthorisedPurchaseOrderDetail instead.
        /// </summary>
        public UnauthorisedPurchaseOrder(UnauthorisedPurchaseOrderDTO order)
        {
            AccountName = order.AccountName;
            AccountReference = order.AccountReference;
            DocumentCreatedBy = order.DocumentCreatedBy;
            DocumentDate = order.DocumentDate;
            DocumentNo = order.DocumentNo;
            DocumentOriginatorName = order.DocumentOriginatorName;
            SupplierDocumentNo = order.SupplierDocumentNo;
            SupplierCurrency = order.SupplierCurrency;
            TotalGrossValue = order.TotalGrossValue;
        }
        #endregion
    }
}
