/*
 * Copies five decimal line values from an ERPData's data list into a new OrderLineValuesResponse,
 * one property per lowercase key.
 */
using CalraVo.Services.Framework;

/// <summary>
/// Converts order line values into an OrderLineValuesResponse.
/// </summary>
public class OrderLineValuesConverter
{
    public OrderLineValuesConverter()
    {

    }

    public OrderLineValuesResponse ConvertOrderLineInfo(ERPData data)
    {
        OrderLineValuesResponse returnValue = new OrderLineValuesResponse();
        // Each key must be present and hold a boxed decimal: a missing key throws
        // KeyNotFoundException, and a boxed int or double fails the unboxing cast with
        // InvalidCastException.
        returnValue.DiscountedUnitPrice = (decimal)data.DataList["discountedunitprice"];
        returnValue.LineTaxValue = (decimal)data.DataList["linetaxvalue"];
        returnValue.LineTotal = (decimal)data.DataList["linetotal"];
        returnValue.UnitDiscountPercent = (decimal)data.DataList["unitdiscountpercent"];
        returnValue.UnitDiscountValue = (decimal)data.DataList["unitdiscountvalue"];
        return returnValue;
    }
}
