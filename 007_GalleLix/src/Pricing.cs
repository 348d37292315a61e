/*
 * Carries the pricing data for one quote or order line: identifiers, quantity, list and quoted
 * prices, discounts, tax, repricing flags and messages, and header details such as status and date
 * opened. Every property is a plain get and set over its own field, with no validation and no
 * derived values. QuoteOrderId and OrderQuoteId are backed by separate fields, as are PriceListId
 * and PricingListId. Setting one member of either pair therefore leaves the other unchanged, and
 * callers must fill whichever one the reader uses.
 */
using System;

public class Pricing
{
    #region Variables
    private String _quoteOrderId;
    private String _productFamilyId;
    private String _productId;
    private bool _isQuote;
    /// <summary>
    /// Discount rate, discount and discount sum are stored independently; none is computed from the
    /// others here.
    /// </summary>
    private Decimal _discountRate;
    private Decimal _discount;
    private decimal _discountSum;
    private Decimal _quantity;
    private Decimal _quotedPrice;
    /// <summary>
    /// The total is stored as given and is not derived from _quotedPrice and _quantity.
    /// </summary>
    private Decimal _quotedPriceTotal;
    private Decimal _tax;
    private Decimal _taxRate;

    private String _synchMessage;
    private String _repricingStatus;
    /// <summary>
    /// This defaults to false, so a line is not excluded from repricing unless this is set.
    /// </summary>
    private bool _DoNotReprice;

    private decimal _listPrice;
    private String _innerRepricingMessage;

    private string _linetype;
    private String _pricelistid;
    private String _accountid;
    private String _currency;

    /// <summary>
    /// This is DateTime.MinValue until it is assigned.
    /// </summary>
    private DateTime _DateOpened;
    private String _status;
    private String _OrderQuoteId;
    private String _PricingListId;
    private String _Consignee;
    private String _SalesRepr;
    private String _UomId;
    private String _ErpLocation;

    #endregion
    
    public String ErpLocation
    {
        get { return _ErpLocation; }
        set { _ErpLocation = value; }
    }

    public String UomId
    {
        get { return _UomId; }
        set { _UomId = value; }
    }

    public String SalesRepr
    {
        get { return _SalesRepr; }
        set { _SalesRepr = value; }
    }

    public String Consignee
    {
        get { return _Consignee; }
        set { _Consignee = value; }
    }

    /// <summary>
    /// This is independent of PriceListId, which is backed by _pricelistid.
    /// </summary>
    public String PricingListId
    {
        get { return _PricingListId; }
        set { _PricingListId = value; }
    }

    /// <summary>
    /// This is independent of QuoteOrderId, which is backed by _quoteOrderId.
    /// </summary>
    public String OrderQuoteId
    {
        get { return _OrderQuoteId; }
        set { _OrderQuoteId = value; }
    }

    public String Status
    {
        get { return _status; }
        set { _status = value; }
    }

    public DateTime DateOpened
    {
        get { return _DateOpened; }
        set { _DateOpened = value; }
    }

    #region Properties
    public String QuoteOrderId
    {
        get { return _quoteOrderId; }
        set { _quoteOrderId = value; }
    }

    public String ProductFamilyId
    {
        get { return _productFamilyId; }
        set { _productFamilyId = value; }
    }

    public String ProductId
    {
        get { return _productId; }
        set { _productId = value; }
    }

    /// <summary>
    /// This defaults to false, so an instance counts as an order until this is set.
    /// </summary>
    public bool IsQuote
    {
        get { return _isQuote; }
        set { _isQuote = value; }
    }

    public Decimal DiscountRate
    {
        get { return _discountRate; }
        set { _discountRate = value; }
    }

    public Decimal Discount
    {
        get { return _discount; }
        set { _discount = value; }
    }

    public decimal DiscountSum
    {
        get { return _discountSum; }
        set { _discountSum = value; }
    }

    public Decimal Quantity
    {
        get { return _quantity; }
        set { _quantity = value; }
    }

    public Decimal QuotedPrice
    {
        get { return _quotedPrice; }
        set { _quotedPrice = value; }
    }

    public Decimal QuotedPriceTotal
    {
        get { return _quotedPriceTotal; }
        set { _quotedPriceTotal = value; }
    }

    /// <summary>
    /// Tax and TaxRate are not linked; setting the rate does not recompute the amount.
    /// </summary>
    public Decimal Tax
    {
        get { return _tax; }
        set { _tax = value; }
    }

    public Decimal TaxRate
    {
        get { return _taxRate; }
        set { _taxRate = value; }
    }

    public String SynchMessage
    {
        get { return _synchMessage; }
        set { _synchMessage = value; }
    }

    public String RepricingStatus
    {
        get { return _repricingStatus; }
        set { _repricingStatus = value; }
    }

    /// <summary>
    /// This is only stored; nothing in this class reads it.
    /// </summary>
    public bool DoNotReprice
    {
        get { return _DoNotReprice; }
        set { _DoNotReprice = value; }
    }

    public decimal ListPrice
    {
        get { return _listPrice; }     
        set { _listPrice = value; }
    }

    public String InnerRepricingMessage
    {
        get { return _innerRepricingMessage; }
        set { _innerRepricingMessage = value; }
    }

    public string LineType
    {
        get { return _linetype; }
        set { _linetype = value; }
    }

    /// <summary>
    /// This is independent of PricingListId, which is backed by _PricingListId.
    /// </summary>
    public String PriceListId
    {
        get { return _pricelistid; }
        set { _pricelistid = value; }
    }

    public String AccountId
    {
        get { return _accountid; }
        set { _accountid = value; }
    }

    public String Currency
    {
        get { return _currency; }
        set { _currency = value; }
    }

    #endregion
}
