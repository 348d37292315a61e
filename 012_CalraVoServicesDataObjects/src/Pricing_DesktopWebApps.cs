/*
 * Carries a pricing result for one order or quote: header totals (gross, net, undiscounted, tax,
 * discounts), the price list used, a Result flag with an ErrorMessage, and an array of per-line
 * pricing entries. Both classes are plain property bags shaped for System.Xml.Serialization.
 * XmlSerializer names elements after the public properties, not the private fields. The header's
 * line array is written with each element named ChangeLogEntry. Nothing is computed here, so
 * totals such as NetAmt and GrossAmt are only as consistent as whatever code fills them in.
 */
namespace CalraVo.Services.DataObjects {
    
    
    /// <summary>
    /// XmlRoot sets the XML namespace only when a PricingDetail is the root object being serialized
    /// or deserialized.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sage.com")]
    public class PricingDetail {
        
        /// <summary>
        /// Backs OrderQuoteId; the field's word order differs from the property's, and the
        /// serialized element name follows the property.
        /// </summary>
        private string _quoteOrderIdField;
        
        private decimal _discountAmtField;
        
        private decimal _discountPCField;
        
        private string _discountTypeField;
        
        private decimal _grossAmtField;
        
        private decimal _lineItemDiscField;
        
        private decimal _netAmtField;
        
        private string _referenceField;
        
        private decimal _noDiscAmtField;
        
        private decimal _taxField;
        
        /// <summary>
        /// Backs PricingListId, which is also the XML element name, not this field's name.
        /// </summary>
        private string _priceListIdField;
        
        /// <summary>
        /// Result defaults to false, so a PricingDetail built without setting it reads as not
        /// successful.
        /// </summary>
        private bool _resultField;
        
        /// <summary>
        /// Null unless set; this class does not tie its value to Result in any way.
        /// </summary>
        private string _errorMessageField;
        
        /// <summary>
        /// Null until assigned; the array reference is stored and returned without copying.
        /// </summary>
        private PricingDetailLineItem[] _pricingDetailLineItemField;
        
        public string OrderQuoteId {
            get {
                return this._quoteOrderIdField;
            }
            set {
                this._quoteOrderIdField = value;
            }
        }
        
        public decimal DiscountAmt {
            get {
                return this._discountAmtField;
            }
            set {
                this._discountAmtField = value;
            }
        }
        
        public decimal DiscountPC {
            get {
                return this._discountPCField;
            }
            set {
                this._discountPCField = value;
            }
        }
        
        public string DiscountType {
            get {
                return this._discountTypeField;
            }
            set {
                this._discountTypeField = value;
            }
        }
        
        public decimal GrossAmt {
            get {
                return this._grossAmtField;
            }
            set {
                this._grossAmtField = value;
            }
        }
        
        public decimal LineItemDisc {
            get {
                return this._lineItemDiscField;
            }
            set {
                this._lineItemDiscField = value;
            }
        }
        
        public decimal NetAmt {
            get {
                return this._netAmtField;
            }
            set {
                this._netAmtField = value;
            }
        }
        
        public string Reference {
            get {
                return this._referenceField;
            }
            set {
                this._referenceField = value;
            }
        }
        
        public decimal NoDiscAmt {
            get {
                return this._noDiscAmtField;
            }
            set {
                this._noDiscAmtField = value;
            }
        }
        
        public decimal Tax {
            get {
                return this._taxField;
            }
            set {
                this._taxField = value;
            }
        }
        
        public string PricingListId {
            get {
                return this._priceListIdField;
            }
            set {
                this._priceListIdField = value;
            }
        }
        
        public bool Result {
            get {
                return this._resultField;
            }
            set {
                this._resultField = value;
            }
        }
        
        public string ErrorMessage {
            get {
                return this._errorMessageField;
            }
            set {
                this._errorMessageField = value;
            }
        }
        
        /// <summary>
        /// Items are written as ChangeLogEntry elements inside a PricingDetailLineItems wrapper
        /// element, and reading back expects that same item name. Renaming either the attribute or
        /// the property changes the XML shape.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ChangeLogEntry")]
        public PricingDetailLineItem[] PricingDetailLineItems {
            get {
                return this._pricingDetailLineItemField;
            }
            set {
                this._pricingDetailLineItemField = value;
            }
        }
    }
    
    /// <summary>
    /// This XmlRoot takes effect only when a PricingDetailLineItem is serialized on its own. As an
    /// item of PricingDetail.PricingDetailLineItems it is written as a ChangeLogEntry element
    /// instead.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sage.com")]
    public class PricingDetailLineItem {
        
        private string _lineItemIdField;
        
        private decimal _discountField;
        
        private decimal _discountSumField;
        
        private decimal _listPriceField;
        
        private decimal _quotedPriceField;
        
        private decimal _quotedPriceTotalField;
        
        private string _synchMessageField;
        
        private string _repricingStatusField;
        
        /// <summary>
        /// A decimal here, while OrderDetail holds its tax rate as a string.
        /// </summary>
        private decimal _taxRateField;
        
        private decimal _discountRateField;
        
        private decimal _taxField;
        
        /// <summary>
        /// Free-form string; no allowed values are checked by this class.
        /// </summary>
        private string _lineTypeField;
        
        private string _descriptionField;
        
        public string LineItemId {
            get {
                return this._lineItemIdField;
            }
            set {
                this._lineItemIdField = value;
            }
        }
        
        public decimal Discount {
            get {
                return this._discountField;
            }
            set {
                this._discountField = value;
            }
        }
        
        public decimal DiscountSum {
            get {
                return this._discountSumField;
            }
            set {
                this._discountSumField = value;
            }
        }
        
        public decimal ListPrice {
            get {
                return this._listPriceField;
            }
            set {
                this._listPriceField = value;
            }
        }
        
        public decimal QuotedPrice {
            get {
                return this._quotedPriceField;
            }
            set {
                this._quotedPriceField = value;
            }
        }
        
        public decimal QuotedPriceTotal {
            get {
                return this._quotedPriceTotalField;
            }
            set {
                this._quotedPriceTotalField = value;
            }
        }
        
        public string SynchMessage {
            get {
                return this._synchMessageField;
            }
            set {
                this._synchMessageField = value;
            }
        }
        
        public string RepricingStatus {
            get {
                return this._repricingStatusField;
            }
            set {
                this._repricingStatusField = value;
            }
        }
        
        public decimal TaxRate {
            get {
                return this._taxRateField;
            }
            set {
                this._taxRateField = value;
            }
        }
        
        public decimal DiscountRate {
            get {
                return this._discountRateField;
            }
            set {
                this._discountRateField = value;
            }
        }
        
        public decimal Tax {
            get {
                return this._taxField;
            }
            set {
                this._taxField = value;
            }
        }
        
        public string LineType {
            get {
                return this._lineTypeField;
            }
            set {
                this._lineTypeField = value;
            }
        }
        
        public string Description {
            get {
                return this._descriptionField;
            }
            set {
                this._descriptionField = value;
            }
        }
    }
}
