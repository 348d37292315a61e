namespace GalleLix
{
  using CalraVo.Services.Framework;


  /// <summary>
  /// Converts an Addresses instance of a Sage 200 CRM Object into a web service CRMCommerce Addresses object.
  /// </summary>
  public class AddressesConverter : CRMConverter
  {
    /// <summary>
    /// Name of the CRM Entity.
    /// </summary>
    public const string CRMENTITYNAME = "addresses";

    /// <summary>
    /// Default constructor.
    /// </summary>
    public AddressesConverter()
    {
    }

    /// <summary>
    /// Name of the CRM Entity.
    /// </summary>
    protected override string CrmEntityName
    {
      get
      {
        return CRMENTITYNAME;
      }
    }


  }
}
