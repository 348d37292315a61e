/*
 * Field names for ERP settings: a setting ID, prospect-quote permission and account, automatic
 * reference and order-number generation, and multiple-location display.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class ERPSettingsDataMapping
  {
    public const string CHANGE_SOPSETTINGID = "SOPSettingID";
    public const string CHANGE_ALLOWPROSPECTQUOTES = "AllowProspectQuotes";
    public const string CHANGE_PROSPECTQUOTEACCOUNTID = "ProspectQuoteAccountID";
    public const string CHANGE_AUTOGENERATECUSTOMERREF = "AutoGenerateCustomerRef";
    public const string CHANGE_AUTOGENERATESUPPLIERREF = "AutoGenerateSupplierRef";
    public const string CHANGE_DISPLAYMULTIPLELOCATIONS = "DisplayMultipleLocations";
    public const string CHANGE_AUTOGENERATEORDERNUMBERS = "AutoGenerateOrderNumbers";
  }
}
