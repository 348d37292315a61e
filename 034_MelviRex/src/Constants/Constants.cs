/*
 * Groups CRM context codes as string constants and two enums whose members count up from zero, so
 * Person is 2.
 */
namespace MelviRex.Constants
{
	public static class CRMContext
	{
		public const string COMPANY			= "1";
		public const string OPPORTUNITY		= "7";
		public const string QUOTE			= "86";
		public const string ORDER			= "71";
		public const string RTDV			= "61";
	}
}

namespace MelviRex
{
	public enum FieldListType : int
	{
		Company,
		Account,
		Person
	}

	public enum ContactEntityType : int
	{
		Phone,
		Email
	}

}
