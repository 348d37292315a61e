/*
 * Moves order header totals and per-line tax figures between OrderHeader objects and ERPData
 * property bags. ConvertHeaderRequest flattens a header into one Transaction ERPData with a nested
 * List<ERPData> under LineItems, and ConvertHeaderResponse reads the same keys back to build a new
 * OrderHeader. The two methods share only these key strings, so a key renamed in one must be
 * renamed in the other. Both log on entry and exit, and rethrow any failure inside their try as a
 * plain Exception whose message names the method.
 */
using System;
using System.Collections.Generic;
using CalraVo.Services.DataObjects;
using CalraVo.Services.Framework;

/// <summary>
/// This class is used to convert Order data to and from ERPData
/// </summary>
public class OrderHeaderConverter
{
	#region Public Methods

	/// <summary>
	/// Converts an OrderHeader to a structure suitable for adding using the 
	/// GenericTransaction object.
	/// </summary>
	/// <param name="header">Header object from which to convert from.</param>
	/// <returns>Converted ERP Data.</returns>
	public ERPData ConvertHeaderRequest(OrderHeader header)
	{
		Logger.Debug(string.Format("OrderHeaderConverter.ConvertHeaderRequest({0})", header));

		// Checked before the try, so a null header surfaces as ArgumentNullException rather than
		// as the wrapped Exception.
		if (header == null)
			throw new ArgumentNullException("header");

		try
		{
			//Convert the header to an ERPData.
			ERPData oSegmentData = new ERPData(string.Empty, ERPChangeTypeEnum.Transaction);
			oSegmentData.DataList.Add("ArePricesTaxInclusive", header.ArePricesTaxInclusive);
			oSegmentData.DataList.Add("DiscountOrSurchargeType", header.DiscountOrSurchargeType);
			oSegmentData.DataList.Add("DocumentDiscountPercentValue", header.DocumentDiscountPercentValue);
			oSegmentData.DataList.Add("SettlementDiscPercent", header.SettlementDiscPercent);
			oSegmentData.DataList.Add("SettlementDiscDays", header.SettlementDiscDays);
			oSegmentData.DataList.Add("TaxOnlyDocument", header.TaxOnlyDocument);
			oSegmentData.DataList.Add("TotalBaseTaxValue", header.TotalBaseTaxValue);
			oSegmentData.DataList.Add("TotalChargesValue", header.TotalChargesValue);
			oSegmentData.DataList.Add("TotalDiscountedNetValue", header.TotalDiscountedNetValue);
			oSegmentData.DataList.Add("TotalDiscountValue", header.TotalDiscountValue);
			oSegmentData.DataList.Add("TotalGoodsValue", header.TotalGoodsValue);
			oSegmentData.DataList.Add("TotalGrossValue", header.TotalGrossValue);
			oSegmentData.DataList.Add("TotalGrossValueInclSettDisc", header.TotalGrossValueInclSettDisc);
			oSegmentData.DataList.Add("TotalNetValue", header.TotalNetValue);

			// Each line becomes its own ERPData holding tax code, rate, tax value, total and type,
			// and the list keeps the order of header.Lines.
			List<ERPData> oLineData = new List<ERPData>();
			foreach (OrderLine oLine in header.Lines)
			{
				ERPData oDataRow = new ERPData(string.Empty, ERPChangeTypeEnum.Transaction);
				oDataRow.DataList.Add("LineTaxCode", oLine.TaxCode);
				oDataRow.DataList.Add("LineTaxRate", oLine.TaxRate);
				oDataRow.DataList.Add("LineTaxValue", oLine.LineTaxValue);
				oDataRow.DataList.Add("LineTotalValue", oLine.LineTotalValue);
				oDataRow.DataList.Add("LineType", oLine.LineType);

				oLineData.Add(oDataRow);
			}
			// The whole list is stored as one value under LineItems, which ConvertHeaderResponse
			// casts back to List<ERPData>.
			oSegmentData.DataList.Add("LineItems", oLineData);

			Logger.Debug(string.Format("OrderHeaderConverter.ConvertHeaderRequest complete."));
			return oSegmentData;
		}
		catch (Exception e)
		{
			// The new message keeps the inner text, so a failure reading "X" becomes "Error in
			// OrderHeaderConverter.ConvertHeaderRequest: X".
			string error = string.Format("Error in OrderHeaderConverter.ConvertHeaderRequest: {0}", e.Message);
			Logger.Error(error, e);
			throw new Exception(error, e);
		}
	}

	/// <summary>
	/// Converts the response from a GenericTransaction object to an OrderHeader.
	/// </summary>
	/// <param name="data">Response from a Generic Transaction.</param>
	/// <returns>The OrderHeader object containing the converted data.</returns>
	public OrderHeader ConvertHeaderResponse(ERPData data)
	{
		Logger.Debug(string.Format("OrderHeaderConverter.ConvertHeaderResponse({0})", data));

		if (data == null)
			throw new ArgumentNullException("data");

		try
		{
			OrderHeader header = new OrderHeader();

			// Convert.ToBoolean and Convert.ToDecimal turn a null value into false or 0, so null
			// totals come back as zero rather than failing.
			header.ArePricesTaxInclusive = Convert.ToBoolean(data.DataList["ArePricesTaxInclusive"]);
			// A direct cast, unlike the Convert calls around it, so the stored value must already
			// be of this type.
			header.DiscountOrSurchargeType = (DiscountOrSurchargeType)data.DataList["DiscountOrSurchargeType"];
			header.DocumentDiscountPercentValue = Convert.ToDecimal(data.DataList["DocumentDiscountPercentValue"]);
			// Lines starts empty and is filled only from the LineItems entries below.
			header.Lines = new List<OrderLine>();
			header.SettlementDiscPercent = Convert.ToDecimal(data.DataList["SettlementDiscPercent"]);
			header.TaxOnlyDocument = Convert.ToBoolean(data.DataList["TaxOnlyDocument"]);
			header.TotalBaseTaxValue = Convert.ToDecimal(data.DataList["TotalBaseTaxValue"]);
			header.TotalChargesValue = Convert.ToDecimal(data.DataList["TotalChargesValue"]);
			header.TotalDiscountedNetValue = Convert.ToDecimal(data.DataList["TotalDiscountedNetValue"]);
			header.TotalDiscountValue = Convert.ToDecimal(data.DataList["TotalDiscountValue"]);
			header.TotalGoodsValue = Convert.ToDecimal(data.DataList["TotalGoodsValue"]);
			header.TotalGrossValue = Convert.ToDecimal(data.DataList["TotalGrossValue"]);
			header.TotalGrossValueInclSettDisc = Convert.ToDecimal(data.DataList["TotalGrossValueInclSettDisc"]);
			header.TotalNetValue = Convert.ToDecimal(data.DataList["TotalNetValue"]);

			// The as cast yields null when LineItems holds any other type, and the foreach then
			// throws, which the catch below wraps.
			List<ERPData> oLineItemsERPData = data.DataList["LineItems"] as List<ERPData>;
			foreach (ERPData oLineItemERPData in oLineItemsERPData)
			{
				OrderLine oLine = new OrderLine();
				// Only the tax value and line total are read back for each line.
				oLine.LineTaxValue = Convert.ToDecimal(oLineItemERPData.DataList["LineTaxValue"]);
				oLine.LineTotalValue = Convert.ToDecimal(oLineItemERPData.DataList["LineTotalValue"]);

				header.Lines.Add(oLine);
			}

			Logger.Debug(string.Format("OrderHeaderConverter.ConvertHeaderResponse complete."));
			return header;
		}
		catch (Exception e)
		{
			string error = string.Format("Error in OrderHeaderConverter.ConvertHeaderResponse: {0}", e.Message);
			Logger.Error(error, e);
			throw new Exception(error, e);
		}
	}
	#endregion
}
