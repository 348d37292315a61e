/*
 * Gives the full view of one unauthorised purchase order as a data contract. It repeats the
 * summary fields and adds the supplier's address and telephone, a breakdown of subtotals and
 * totals, the exchange rate, the order lines and free-text extra strings. Lines holds
 * UnauthorisedPurchaseOrderLineDTO items. Every member is a plain settable property with no checks
 * or calculations, so the totals agree with each other only if whatever fills them makes them
 * agree.
 */
namespace TalteTix.POP
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class UnauthorisedPurchaseOrderDetailDTO
    {
        [DataMember]
        public string DocumentNo { get; set; }

        [DataMember]
        public DateTime DocumentDate { get; set; }

        [DataMember]
        public string SupplierDocumentNo { get; set; }

		/// <summary>
		/// The address is split into four lines plus city, county, post code and country. Each is a
		/// separate string that stays null unless set.
		/// </summary>
		[DataMember]
		public string SupplierAddressLine1 { get; set; }

		[DataMember]
		public string SupplierAddressLine2 { get; set; }

		[DataMember]
		public string SupplierAddressLine3 { get; set; }

		[DataMember]
		public string SupplierAddressLine4 { get; set; }

		[DataMember]
		public string SupplierCity { get; set; }

		[DataMember]
		public string SupplierCounty { get; set; }

		[DataMember]
		public string SupplierPostCode { get; set; }

		[DataMember]
		public string SupplierCountry { get; set; }

		[DataMember]
		public string SupplierTelephone { get; set; }

        [DataMember]
        public string SupplierCurrency { get; set; }

        [DataMember]
        public string AccountReference { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string DocumentCreatedBy { get; set; }

        [DataMember]
        public string DocumentOriginatorName { get; set; }

        [DataMember]
        public decimal SubtotalGoodsValue { get; set; }

        [DataMember]
        public decimal SubtotalChargesNetValue { get; set; }

        [DataMember]
        public decimal SubtotalChargesTaxValue { get; set; }

        [DataMember]
        public decimal SubtotalDiscountValue { get; set; }

        /// <summary>
        /// The percentage and the discount amount are stored independently, and neither is
        /// calculated from the other here.
        /// </summary>
        [DataMember]
        public decimal DocumentDiscountPercent { get; set; }

        [DataMember]
        public decimal DocumentDiscountPercentValue { get; set; }

        [DataMember]
        public decimal SubtotalLandedCosts { get; set; }

        [DataMember]
        public decimal TotalNetValue { get; set; }

        [DataMember]
        public decimal TotalTaxValue { get; set; }

        [DataMember]
        public decimal TotalGrossValue { get; set; }

        [DataMember]
        public decimal TotalAccrualValue { get; set; }

        [DataMember]
        public decimal ExchangeRate { get; set; }

        /// <summary>
        /// Lines and ExtraInfo have no initializer, so they stay null until assigned. Check them
        /// before iterating.
        /// </summary>
        [DataMember]
        public List<UnauthorisedPurchaseOrderLineDTO> Lines { get; set; }

        [DataMember]
		public List<string> ExtraInfo { get; set; }
    }
}
