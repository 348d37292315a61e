/*
 * Translates pricing between the CRM Pricing object and ERP data. ConvertChangeLogCreated builds
 * the outgoing XML for a created price row and is reached through the base ConvertChangeLogEntry.
 * For a price check, ConvertCheckPriceRequest flattens a Pricing into an ERPData dictionary, and
 * ConvertCheckPriceResponse later copies the ERP results back onto the same Pricing instance. The
 * request path relies on ConvertCrmLineTypeToErpLineType to map one-letter line types.
 */
namespace GalleLix
{
  using System;
  using System.Text;
  using System.Xml;
  using CalraVo.Services.Framework;

  /// <summary>
  /// Converts the Pricing object to and from an ERPChangeLogEntry.
  /// </summary>
  public class PricingConverter : CRMConverter
  {
    /// <summary>
    /// Name of the CRM Entity.
    /// </summary>
    public const string CRMENTITYNAME = "pricing";

    /// <summary>
    /// Default Constructor.
    /// </summary>
    public PricingConverter() { }

    /// <summary>
    /// Gets the Name of the CRM Entity.
    /// </summary>
    protected override string CrmEntityName
    {
      get
      {
        return CRMENTITYNAME;
      }
    }

    /// <summary>
    /// Converts the erpData to an XML structure for a CRM Create 
    /// operation.
    /// </summary>
    /// <param name="erpData">ERP data containing change details.</param>
    /// <param name="document">The current document.</param>
    /// <param name="element">The element to add children to.</param>
    protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
    {
      // The base ConvertChangeLogEntry creates the element named "pricing", calls this method,
      // then sets state to Created on it.
      Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", erpData, document, element));

      if (erpData == null)
      {
        throw new ArgumentNullException("erpData");
      }
      if (document == null)
      {
        throw new ArgumentNullException("document");
      }
      if (element == null)
      {
        throw new ArgumentNullException("element");
      }

      try
      {
        object value;

        //Need to always have attribute ID and Active
        value = CalraVo.Services.Framework.Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
        // The id attribute is always written, and is empty when PrimaryKey is missing, so the
        // pricing element never lacks one.
        element.SetAttribute(FIELD_ID, (value != null) ? value.ToString() : string.Empty);

        // Active is emitted twice, once as a child element and once as an attribute, both with the
        // value "true" from lowercasing bool.TrueString.
        CreateChildElement(element, FIELD_ACTIVE, bool.TrueString.ToLower());
        element.SetAttribute(FIELD_ACTIVE, bool.TrueString.ToLower());

        // Each ERP field maps to a differently named CRM child, for example CurrencyID to
        // price_cid and PriceListID to pricinglistid. A missing value still produces the element,
        // with empty text.
        value = CalraVo.Services.Framework.Utilities.GetNamedValue("CurrencyID", erpData.DataList);
        CreateChildElement(element, "price_cid", (value != null) ? value.ToString() : string.Empty);

        value = CalraVo.Services.Framework.Utilities.GetNamedValue("PriceListID", erpData.DataList);
        CreateChildElement(element, "pricinglistid", (value != null) ? value.ToString() : string.Empty);

        value = CalraVo.Services.Framework.Utilities.GetNamedValue("ProductID", erpData.DataList);
        CreateChildElement(element, "productid", (value != null) ? value.ToString() : string.Empty);

        value = CalraVo.Services.Framework.Utilities.GetNamedValue("UOMID", erpData.DataList);
        CreateChildElement(element, "uomid", (value != null) ? value.ToString() : string.Empty);

        value = CalraVo.Services.Framework.Utilities.GetNamedValue("Price", erpData.DataList);
        // Price is written through the stored value's own ToString. The extension fields added
        // next are looked up under StockItemPrice, not under the pricing entity name.
        CreateChildElement(element, "price", (value != null) ? value.ToString() : string.Empty);

        // Check Extensions for this entity and add nodes accordingly
        AddEntriesForExtensions(element, erpData, "StockItemPrice");

        Logger.GetLogger().Debug("Complete");
      }
      catch (Exception ex)
      {
        Logger.GetLogger().Error(ex.Message, ex);
        // Any failure inside is logged and rethrown as a plain Exception carrying the same
        // message, with the original as the inner exception.
        throw new Exception(ex.Message, ex);
      }
    }

    /// <summary>
    /// Converts a Pricing object into an ERPData item to price a customer order.
    /// </summary>
    /// <param name="pricingInformation">Pricing information to be converted.</param>
    /// <returns>Data to send across to Sage 200 for repricing.</returns>
    public ERPData ConvertCheckPriceRequest(Pricing pricingInformation)
    {
      string smethod = "GalleLix.PricingConverter.ConvertCheckPriceRequest";
      Logger.Debug($"{smethod}({pricingInformation})");

      try
      {
        ERPData erpData = new ERPData();

        //First we need to determine if this is a prospect account or an account
        bool isProspect = false;
        // A non-numeric AccountId, including null or empty, marks a prospect: "1042" gives 1042
        // and false, while "P17" gives int.MinValue and true, so the two keys travel together.
        if (!int.TryParse(pricingInformation.AccountId, out int accountID))
        {
          accountID = int.MinValue;
          isProspect = true;
        }

        // Values are set through the indexer, so a repeated key would overwrite rather than throw.
        erpData.DataList["AccountId"] = accountID;
        erpData.DataList["IsProspectAccount"] = isProspect;
        erpData.DataList["Consignee"] = pricingInformation.Consignee;
        erpData.DataList["Currency"] = pricingInformation.Currency;
        erpData.DataList["DateOpened"] = pricingInformation.DateOpened;
        erpData.DataList["Discount"] = pricingInformation.Discount;
        erpData.DataList["DoNotReprice"] = pricingInformation.DoNotReprice;
        erpData.DataList["ErpLocation"] = pricingInformation.ErpLocation;
        erpData.DataList["InnerRepricingMessage"] = pricingInformation.InnerRepricingMessage;
        erpData.DataList["IsQuote"] = pricingInformation.IsQuote;
        // This is the only converted field. A null, empty or unknown line type throws, which the
        // catch below wraps, so no ERPData is returned.
        erpData.DataList["LineType"] = ConvertCrmLineTypeToErpLineType(pricingInformation.LineType);
        erpData.DataList["ListPrice"] = pricingInformation.ListPrice;
        erpData.DataList["OrderQuoteId"] = pricingInformation.OrderQuoteId;
        erpData.DataList["PriceListId"] = pricingInformation.PriceListId;
        erpData.DataList["PricingListId"] = pricingInformation.PricingListId;
        erpData.DataList["ProductFamilyId"] = pricingInformation.ProductFamilyId;
        erpData.DataList["ProductId"] = pricingInformation.ProductId;
        erpData.DataList["Quantity"] = pricingInformation.Quantity;
        erpData.DataList["QuotedPrice"] = pricingInformation.QuotedPrice;
        erpData.DataList["QuoteOrderId"] = pricingInformation.QuoteOrderId;
        erpData.DataList["SalesRepr"] = pricingInformation.SalesRepr;
        erpData.DataList["Status"] = pricingInformation.Status;
        erpData.DataList["SynchMessage"] = pricingInformation.SynchMessage;
        erpData.DataList["UomId"] = pricingInformation.UomId;

        Logger.Debug($"{smethod} complete.");
        return erpData;
      }
      catch (Exception ex)
      {
        // The wrapped message names the method, so a caller sees which conversion failed; the
        // original exception stays as the inner exception.
        string err = $"Exception in {smethod}: {ex.Message}";
        Logger.Error(err);
        throw new Exception(err, ex);
      }
    }

    /// <summary>
    /// Converts an ERPData object into a Pricing object.
    /// </summary>
    /// <param name="pricing">Pricing object to be converted.</param>
    /// <param name="data">Data to be converted.</param>
    /// <returns>Converted Pricing object.</returns>
    public Pricing ConvertCheckPriceResponse(Pricing pricing, ERPData data)
    {
      string smethod = "GalleLix.PricingConverter.ConvertCheckPriceResponse";
      Logger.Debug($"{smethod}({pricing}, {data})");

      try
      {
        // RepricingStatus is three-state: true becomes "up", false becomes "dn" and null becomes
        // "ok", which is stored in pricing.RepricingStatus below.
        bool? up = data.GetNullableBoolean("RepricingStatus");
        string result = string.Empty;

        switch (up)
        {
          case true:
            result = "up";
            break;
          case false:
            result = "dn";
            break;
          case null:
            result = "ok";
            break;
        }

        // The passed-in Pricing is updated in place and returned. ListPrice takes
        // PriceBeforeDiscount and QuotedPrice takes priceIncludingDiscount, so the CRM fields are
        // filled from differently named ERP keys.
        pricing.ListPrice = data.GetDecimal("PriceBeforeDiscount");
        pricing.Tax = data.GetDecimal("Tax");
        pricing.TaxRate = data.GetDecimal("TaxRate");
        pricing.Discount = data.GetDecimal("DiscountValue");
        pricing.DiscountRate = data.GetDecimal("DiscountRate");
        pricing.DiscountSum = data.GetDecimal("DiscountSum");
        pricing.Quantity = data.GetDecimal("Quantity");
        pricing.QuotedPrice = data.GetDecimal("priceIncludingDiscount");
        pricing.QuotedPriceTotal = data.GetDecimal("totalpriceincludingdiscountandtax");
        pricing.RepricingStatus = result;

        // SynchMessage joins nine display fields, each followed by "<BR>", and absent fields read
        // as empty, so the separator count is fixed: if every field is missing, the result is nine
        // "<BR>" in a row.
        StringBuilder sb = new StringBuilder();
        sb.Append(data.GetString("SaleFromSingleBatch", string.Empty));
        sb.Append("<BR>");
        sb.Append(data.GetString("SerialNumbered", string.Empty));
        sb.Append("<BR>");
        sb.Append(data.GetString("SellingUnit", string.Empty));
        sb.Append("<BR>");
        sb.Append(data.GetString("PricingUnit", string.Empty));
        sb.Append("<BR>");
        sb.Append(data.GetString("Profitiability", string.Empty));
        sb.Append("<BR>");
        sb.Append(data.GetString("warehouseData", string.Empty));
        sb.Append("<BR>");
        sb.Append(data.GetString("alternativesData", string.Empty));
        sb.Append("<BR>");
        sb.Append(data.GetString("TaxInclusiveData", string.Empty));
        sb.Append("<BR>");
        sb.Append(data.GetString("OverriddenMultiple", string.Empty));
        sb.Append("<BR>");
        pricing.SynchMessage = sb.ToString();

        Logger.Debug($"{smethod} complete.");
        return pricing;
      }
      catch (Exception ex)
      {
        string err = $"Exception in {smethod}: {ex.Message}";
        Logger.Error(err);
        throw new Exception(err, ex);
      }
    }

    /// <summary>
    /// Converts the CRM given Line Item Type into an ERP Line Item type.
    /// </summary>
    /// <param name="crmLineType">CRM line item type.</param>
    /// <returns>ERP line item type.</returns>
    public LineType ConvertCrmLineTypeToErpLineType(string crmLineType)
    {
      if (string.IsNullOrEmpty(crmLineType))
      {
        throw new ArgumentNullException("crmLineType");
      }

      // Matching is case-insensitive through ToLower: "C" gives a comment line, "f" free text and
      // "I" a standard line.
      switch (crmLineType.ToLower())
      {
        case "c":
          return LineType.EnumLineTypeComment;
        case "f":
          return LineType.EnumLineTypeFreeText;
        case "i":
          return LineType.EnumLineTypeStandard;
      }

      // Any other letter falls out of the switch and throws, naming the rejected value.
      throw new Exception($"Unexpected CRM Line Item type \"{crmLineType}\"");
    }
  }
}
