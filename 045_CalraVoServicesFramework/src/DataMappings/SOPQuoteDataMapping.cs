/*
 * Adds a CRMAccount key for quotes on top of the inherited order-quote keys.
 */
namespace CalraVo.Services.Framework.DataMappings
{
	public class SOPQuoteDataMapping : SOPOrderQuoteDataMapping
	{
		public const string CHANGE_CRMACCOUNT = "CRMAccount";
	}
}
