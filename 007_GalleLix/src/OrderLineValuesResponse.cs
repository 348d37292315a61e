/*
 * Carries computed values for one order line as decimal properties that start at zero: the line
 * total, tax, unit discount percent and value, and discounted unit price. No property is derived
 * from another, so callers set each one. Dispose only marks the instance as disposed.
 */
using System;

/// <summary>
/// Summary description for OrderLineValuesResponse
/// </summary>
public class OrderLineValuesResponse : IDisposable
{
    private bool _bDisposed = false;
    private decimal _lineTotal;
    private decimal _lineTaxValue;
    private decimal _unitDiscountPercent;
    private decimal _unitDiscountValue;
    private decimal _discountedUnitPrice;

    public OrderLineValuesResponse()
	{

	}

    public decimal LineTotal
    {
        get { return _lineTotal; }
        set { _lineTotal = value; }
    }

    public decimal LineTaxValue
    {
        get { return _lineTaxValue; }
        set { _lineTaxValue = value; }
    }

    public decimal UnitDiscountPercent
    {
        get { return _unitDiscountPercent; }
        set { _unitDiscountPercent = value; }
    }

    public decimal UnitDiscountValue
    {
        get { return _unitDiscountValue; }
        set { _unitDiscountValue = value; }
    }

    public decimal DiscountedUnitPrice
    {
        get { return _discountedUnitPrice; }
        set { _discountedUnitPrice = value; }
    }




    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only sets _bDisposed; nothing is freed, so the values stay readable after Dispose and
    /// calling it twice does no harm.
    /// </summary>
    private void Dispose(bool disposing)
    {
        if (!_bDisposed)
        {
        }

        _bDisposed = true;
    }
}
