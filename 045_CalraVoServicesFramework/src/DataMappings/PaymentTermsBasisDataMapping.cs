/*
 * Field names for a payment terms basis: primary key and name.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class PaymentTermsBasisDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_NAME = "Name";
  }
}
