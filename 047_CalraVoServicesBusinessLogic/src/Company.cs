/*
 * Account subtype that inherits Account's type-based dispatch and reports the entity name
 * "company".
 */
namespace CalraVo.Services.BusinessLogic
{
	/// <summary>
	/// Company entity
	/// </summary>
	public class Company : Account
	{
		private const string ENTITY_NAME = "company";

		public override string Name
		{
			get { return ENTITY_NAME; }
		}

		public Company()
		{
		}
	}
}
