/*
 * Field names for a trader contact's key, type, data, description and address use.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class TraderContactsDataMapping
  {
    #region Data Change constants
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_CONTACTTYPE = "ContactType";
    public const string CHANGE_CONTACTDATA = "ContactData";
    /// <summary>
    /// Stored under ContactDescription, not plain Description.
    /// </summary>
    public const string CHANGE_DESCRIPTION = "ContactDescription";
    public const string CHANGE_ADDRESSCONTACTUSE = "AddressContactUse";
    #endregion
  }
}
