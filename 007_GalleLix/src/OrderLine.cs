/// <summary>
/// Represents a order line in an order
/// </summary>
public class OrderLine
{
    //Data Members
    #region protected variables
    protected short _TaxCode;
    /// <summary>
    /// A percentage taken from the "taxpercent" node, kept alongside TaxCode without any check
    /// between the two.
    /// </summary>
    protected decimal _TaxRate;
    /// <summary>
    /// Line total and line tax are independent stored values. Nothing here recalculates one from
    /// the other.
    /// </summary>
    protected decimal _LineTotalValue;
    protected decimal _LineTaxValue;
    /// <summary>
    /// The line type tells callers how to treat the line when totalling. It is stored only and has
    /// no effect inside this class.
    /// </summary>
    protected LineType _LineType;
    #endregion

    //Accessors   
    #region Public Properties
    /// <summary>
    /// Accessor for the TaxCode property corresponding to the taxcode
    /// node's value in the REST response
    /// </summary>
    public short TaxCode
    {
        get
        {
            return _TaxCode;
        }
        set
        {
            _TaxCode = value;
        }
    }

    /// <summary>
    /// Accessor for the TaxRate property corresponding to the taxpercent
    /// node's value in the REST response
    /// </summary>
    public decimal TaxRate
    {
        get
        {
            return _TaxRate;
        }
        set
        {
            _TaxRate = value;
        }
    }

    /// <summary>
    /// Accessor for the LineTotalValue property corresponding to the totalvalue
    /// node's value in the REST response
    /// </summary>
    public decimal LineTotalValue
    {
        get
        {
            return _LineTotalValue;
        }
        set
        {
            _LineTotalValue = value;
        }
    }

    /// <summary>
    /// Accessor for the LineTaxValue property corresponding to the totalvat
    /// node's value in the REST response
    /// </summary>
    public decimal LineTaxValue
    {
        get
        {
            return _LineTaxValue;
        }
        set
        {
            _LineTaxValue = value;
        }
    }

    /// <summary>
    /// Accessor for the LineType property corresponding to the linetype
    /// node's value in the REST response
    /// </summary>
    public LineType LineType
    {
        get
        {
            return _LineType;
        }
        set
        {
            _LineType = value;
        }
    }
    #endregion

    //Functions
    #region Constructors
    public OrderLine()
    {
    }
    #endregion
}
