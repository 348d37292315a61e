/*
 * Holds the outcome of an authorisation request as a data contract. Only members marked
 * [DataMember] are serialized, so a new property must carry that attribute to be sent.
 */
namespace TalteTix.POP
{
    using System.Runtime.Serialization;

    [DataContract]
    public class AuthorisationResultDTO
    {
        /// <summary>
        /// Defaults to false unless it is set.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string AuthorisationStatus { get; set; }

        [DataMember]
        public string DocumentNo { get; set; }

        [DataMember]
        public string DocumentStatus { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public string SupplierAccountRef { get; set; }

        [DataMember]
        public string SupplierDocumentNo { get; set; }

        [DataMember]
        public string StatusDescription { get; set; }

        [DataMember]
        public decimal TotalGrossValue { get; set; }
    }
}
