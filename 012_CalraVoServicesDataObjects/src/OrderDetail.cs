/*
 * Holds one order or quote header, with an account, discount amount, percentage and type, status,
 * currency, price list, tax rate and flags, plus its line items as an array of LineItemDetail.
 * Every property is a plain get/set over its own private field, with no validation and no derived
 * values. An unset instance therefore has null strings, false booleans, zero decimals and
 * default(DateTime) in Opened. LineItemDetails stores and returns the same array reference it was
 * given. Changes a caller makes to that array's elements are seen through this object, and a null
 * array is kept as null.
 */
namespace CalraVo.Services.DataObjects {
    
    
    public class OrderDetail {
        
        private string _AccountIdField;
        
        private string _OrderQuoteIdField;
        
        /// <summary>
        /// Selects quote or order for OrderQuoteId; false, the default, unless a caller sets it.
        /// </summary>
        private bool _IsQuoteField;
        
        private decimal _DiscountAmtField;
        
        private decimal _DiscountPCField;
        
        private string _DiscountTypeField;
        
        private System.DateTime _OpenedField;
        
        private string _StatusField;
        
        private string _CurrencyField;
        
        private string _PricingListIdField;
        
        private string _ConsigneeField;
        
        private string _SalesReprField;
        
        /// <summary>
        /// Kept as a string, unlike the decimal TaxRate on PricingDetailLineItem, so any arithmetic
        /// needs a parse first.
        /// </summary>
        private string _TaxRateField;
        
        /// <summary>
        /// Defaults to false, so an instance built without setting it does not have this flag
        /// raised.
        /// </summary>
        private bool _DoNotRepriceField;
        
        private string _IntForeignIdField;
        
        private string _ReferenceField;
        
        /// <summary>
        /// Holds the caller's array reference itself, not a copy, and stays null until assigned.
        /// </summary>
        private LineItemDetail[] _LineItemDetails;
        
        public string AccountId {
            get {
                return this._AccountIdField;
            }
            set {
                this._AccountIdField = value;
            }
        }
        
        public string OrderQuoteId {
            get {
                return this._OrderQuoteIdField;
            }
            set {
                this._OrderQuoteIdField = value;
            }
        }
        
        public bool IsQuote {
            get {
                return this._IsQuoteField;
            }
            set {
                this._IsQuoteField = value;
            }
        }
        
        public decimal DiscountAmt {
            get {
                return this._DiscountAmtField;
            }
            set {
                this._DiscountAmtField = value;
            }
        }
        
        public decimal DiscountPC {
            get {
                return this._DiscountPCField;
            }
            set {
                this._DiscountPCField = value;
            }
        }
        
        public string DiscountType {
            get {
                return this._DiscountTypeField;
            }
            set {
                this._DiscountTypeField = value;
            }
        }
        
        public System.DateTime Opened {
            get {
                return this._OpenedField;
            }
            set {
                this._OpenedField = value;
            }
        }
        
        public string Status {
            get {
                return this._StatusField;
            }
            set {
                this._StatusField = value;
            }
        }
        
        public string Currency {
            get {
                return this._CurrencyField;
            }
            set {
                this._CurrencyField = value;
            }
        }
        
        public string PricingListId {
            get {
                return this._PricingListIdField;
            }
            set {
                this._PricingListIdField = value;
            }
        }
        
        public string Consignee {
            get {
                return this._ConsigneeField;
            }
            set {
                this._ConsigneeField = value;
            }
        }
        
        public string SalesRepr {
            get {
                return this._SalesReprField;
            }
            set {
                this._SalesReprField = value;
            }
        }
        
        public string TaxRate {
            get {
                return this._TaxRateField;
            }
            set {
                this._TaxRateField = value;
            }
        }
        
        public bool DoNotReprice {
            get {
                return this._DoNotRepriceField;
            }
            set {
                this._DoNotRepriceField = value;
            }
        }
        
        public string IntForeignId {
            get {
                return this._IntForeignIdField;
            }
            set {
                this._IntForeignIdField = value;
            }
        }
        
        public string Reference {
            get {
                return this._ReferenceField;
            }
            set {
                this._ReferenceField = value;
            }
        }
        
        public LineItemDetail[] LineItemDetails {
            get {
                return this._LineItemDetails;
            }
            set {
                this._LineItemDetails = value;
            }
        }
    }
}
