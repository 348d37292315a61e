using System;
using CalraVo.Services;
using CalraVo.Services.Framework;

/// <summary>
/// Class used to create a pricing response containing the price for an item.
/// </summary>
public class PriceServiceConverter
{
	public PriceServiceConverter()
	{
	}
	/// <summary>
	/// Constructor taking a response from a CalculatePrices request.
	/// </summary>
	/// <param name="erpData">Response from a CalculatePrices request.</param>
	public PriceServiceConverter(ERPData erpData)
	{
		// Throws if any of the three required price fields is null.
		ConvertPriceServiceInfo(erpData);
	}

	/// <summary>
	/// Converts response from a CalculatePrices request into a PriceServiceResponse.
	/// </summary>
	/// <param name="priceData">Response from a CalculatePrices request.</param>
	/// <returns>Converted price information for inserting into a quote.</returns>
	public PriceServiceResponse ConvertPriceServiceInfo(ERPData priceData)
	{
		PriceServiceResponse serviceResponse = new PriceServiceResponse();

		// All three values are checked before any is read, so a missing one throws before the
		// response is partly filled. The exception names the missing key.
		if (priceData.DataList["PriceBeforeDiscount"] == null)
			throw new ArgumentNullException("PriceBeforeDiscount");

		if (priceData.DataList["DiscountValue"] == null)
			throw new ArgumentNullException("DiscountValue");

		if (priceData.DataList["DiscountPercent"] == null)
			throw new ArgumentNullException("DiscountPercent");

		//Convert to the response object.
		serviceResponse.PriceBeforeDiscount = (Decimal)priceData.DataList["PriceBeforeDiscount"];
		// These are unboxing casts: each value must be a boxed decimal. An int or double throws
		// InvalidCastException.
		serviceResponse.DiscountValue = (Decimal)priceData.DataList["DiscountValue"];
		serviceResponse.DiscountPercent = (Decimal)priceData.DataList["DiscountPercent"];

		return serviceResponse;
	}

}
