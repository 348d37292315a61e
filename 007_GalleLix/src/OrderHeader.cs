#region Using directives

using System.Collections.Generic;

#endregion

/// <summary>
/// Represents a header node in an order
/// </summary>
public class OrderHeader
{
    //Data Members
    #region protected variables

    protected List<OrderLine> _Lines;
    /// <summary>
    /// Holds order-level figures as plain values. This class computes nothing itself. Each total
    /// keeps whatever value was assigned, so totals and the line list are not checked against each
    /// other.
    /// </summary>
    protected bool _ArePricesTaxInclusive;
    /// <summary>
    /// Says whether the document-level adjustment is treated as a discount or as a surcharge.
    /// </summary>
    protected DiscountOrSurchargeType _DiscountOrSurchargeType;
    /// <summary>
    /// Stored as a percentage figure as received. For example, 5 means five percent, not 0.05.
    /// </summary>
    protected decimal _DocumentDiscountPercentValue;
    /// <summary>
    /// The settlement discount applies only on payment within SettlementDiscDays. It is stored
    /// separately from the document discount above.
    /// </summary>
    protected decimal _SettlementDiscPercent;
    protected int _SettlementDiscDays;
    /// <summary>
    /// Marks a document that carries tax only, with no goods value.
    /// </summary>
    protected bool _TaxOnlyDocument;
    /// <summary>
    /// Tax total expressed in base currency, as a separate figure from the document totals.
    /// </summary>
    protected decimal _TotalBaseTaxValue;
    protected decimal _TotalChargesValue;
    protected decimal _TotalDiscountedNetValue;
    protected decimal _TotalDiscountValue;
    protected decimal _TotalGrossValue;
    /// <summary>
    /// This is a separate figure from TotalGrossValue, so a maintainer must not assume the two are
    /// equal.
    /// </summary>
    protected decimal _TotalGrossValueInclSettDisc;
    protected decimal _TotalNetValue;
    /// <summary>
    /// Goods value is held apart from charges. Both are taken as supplied.
    /// </summary>
    protected decimal _TotalGoodsValue;
    #endregion

    //Accessors
    #region Public Properties

    /// <summary>
    /// Accessor for the DiscountOrSurchargeType property corresponding to the discountorsurchargetype
    /// node's value in the REST response
    /// </summary>
    public DiscountOrSurchargeType DiscountOrSurchargeType
    {
        get
        {
            return _DiscountOrSurchargeType;
        }
        set
        {
            _DiscountOrSurchargeType = value;
        }
    }

    /// <summary>
    /// Accessor for the DocumentDiscountPercentValue property corresponding to the discountpercent
    /// node's value in the REST response
    /// </summary>
    public decimal DocumentDiscountPercentValue
    {
        get
        {
            return _DocumentDiscountPercentValue;
        }
        set
        {
            _DocumentDiscountPercentValue = value;
        }
    }

    /// <summary>
    /// Accessor for the SettlementDiscPercent property corresponding to the settlementdiscpercent
    /// node's value in the REST response
    /// </summary>
    public decimal SettlementDiscPercent
    {
        get
        {
            return _SettlementDiscPercent;
        }
        set
        {
            _SettlementDiscPercent = value;
        }
    }

    /// <summary>
    /// Accessor for the SettlementDiscDays property corresponding to the settlementdiscperiod
    /// node's value in the REST response
    /// </summary>
    public int SettlementDiscDays
    {
        get
        {
            return _SettlementDiscDays;
        }
        set
        {
            _SettlementDiscDays = value;
        }
    }

    /// <summary>
    /// Accessor for the TaxOnlyDocument property corresponding to the taxonly
    /// node's value in the REST response
    /// </summary>
    public bool TaxOnlyDocument
    {
        get
        {
            return _TaxOnlyDocument;
        }
        set
        {
            _TaxOnlyDocument = value;
        }
    }

    /// <summary>
    /// Accessor for the ArePricesTaxInclusive property corresponding to the taxincluded
    /// node's value in the REST response
    /// </summary>
    public bool ArePricesTaxInclusive
    {
        get
        {
            return _ArePricesTaxInclusive;
        }
        set
        {
            _ArePricesTaxInclusive = value;
        }
    }

    /// <summary>
    /// A list of the lines for this order
    /// </summary>
    public List<OrderLine> Lines
    {
        get
        {
            // Returns the stored list reference. It is null until assigned, because the
            // constructor creates no list.
            return _Lines;
        }
        set
        {
            _Lines = value;
        }
    }

    /// <summary>
    /// Accessor for the TotalBaseTaxValue property corresponding to the totalbasetax
    /// node's value in the REST response
    /// </summary>
    public decimal TotalBaseTaxValue
    {
        get
        {
            return _TotalBaseTaxValue;
        }
        set
        {
            _TotalBaseTaxValue = value;
        }
    }

    /// <summary>
    /// Accessor for the TotalChargesValue property corresponding to the totalcharges
    /// node's value in the REST response
    /// </summary>
    public decimal TotalChargesValue
    {
        get
        {
            return _TotalChargesValue;
        }
        set
        {
            _TotalChargesValue = value;
        }
    }

    /// <summary>
    /// Accessor for the TotalDiscountValue property corresponding to the totaldiscount
    /// node's value in the REST response
    /// </summary>
    public decimal TotalDiscountValue
    {
        get
        {
            return _TotalDiscountValue;
        }
        set
        {
            _TotalDiscountValue = value;
        }
    }

    /// <summary>
    /// Accessor for the TotalDiscountedNetValue property corresponding to the totaldiscountednetvalue
    /// node's value in the REST response
    /// </summary>
    public decimal TotalDiscountedNetValue
    {
        get
        {
            return _TotalDiscountedNetValue;
        }
        set
        {
            _TotalDiscountedNetValue = value;
        }
    }

    /// <summary>
    /// Accessor for the TotalGrossValue property corresponding to the totalgrossvalue
    /// node's value in the REST response
    /// </summary>
    public decimal TotalGrossValue
    {
        get
        {
            return _TotalGrossValue;
        }
        set
        {
            _TotalGrossValue = value;
        }
    }

    /// <summary>
    /// Accessor for the TotalGrossValueInclSettDisc property corresponding to the totalgrossvalueinclsettdisc
    /// node's value in the REST response
    /// </summary>
    public decimal TotalGrossValueInclSettDisc
    {
        get
        {
            return _TotalGrossValueInclSettDisc;
        }
        set
        {
            _TotalGrossValueInclSettDisc = value;
        }
    }

    /// <summary>
    /// Accessor for the TotalGoodsValue property corresponding to the totalgoodsvalue
    /// node's value in the REST response
    /// </summary>
    public decimal TotalGoodsValue
    {
        get
        {
            return _TotalGoodsValue;
        }
        set
        {
            _TotalGoodsValue = value;
        }
    }

    /// <summary>
    /// Accessor for the TotalNetValue property corresponding to the totalnetvalue
    /// node's value in the REST response
    /// </summary>
    public decimal TotalNetValue
    {
        get
        {
            return _TotalNetValue;
        }
        set
        {
            _TotalNetValue = value;
        }
    }
    #endregion

    //Functions
    #region Constructors

    public OrderHeader()
    {
    }
    #endregion
}
