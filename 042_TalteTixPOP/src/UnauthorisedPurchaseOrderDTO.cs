/*
 * Holds the summary of one purchase order awaiting authorisation as a data contract. It has the
 * header fields and one gross total, but no lines and no net or tax split; the detail contract
 * carries those.
 */
namespace TalteTix.POP
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class UnauthorisedPurchaseOrderDTO
    {
        [DataMember]
        public string DocumentNo { get; set; }

        [DataMember]
        public DateTime DocumentDate { get; set; }

        [DataMember]
        public string SupplierDocumentNo { get; set; }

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

        /// <summary>
        /// This is zero unless set, and is the only amount this summary carries.
        /// </summary>
        [DataMember]
        public decimal TotalGrossValue { get; set; }
    }
}
