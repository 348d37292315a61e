// Stands in for the CRM host's user-option enumeration (Sage.UserOptions). The indexer
// FensaTec.Utils.UserInfo[UserOptions] stores each option in UserSettings under the option's name.
namespace Sage
{
    public enum UserOptions
    {
        /// <summary>The currency the user's lists show amounts in (Currency.Curr_CurrencyID).</summary>
        CRM_CURRENCY_KEY = 11
    }
}
