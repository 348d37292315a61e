/*
 * Declares an internal set of log output levels and a public status set for a data service; None
 * is the zero value, so any unassigned status reads as None.
 */
namespace FenraVia.Authentication
{
    internal enum LoggingOutputEnum
    {
        Debug,
        Error,
        Fatal,
        Info,
        Warn
    }

    public enum CyraliaSDataServiceStatus
    {
        None,
        Error,
        CyraliaSerialNumberInvalid,
        PassportNotValid,
        SignedOut,
        SignedIn,
        SubscriptionNotFound,
        DataServiceAvailableToInstall,
        CyraliaSubscriptionInstalled,
        CyraliaDataServiceInstalled,
        PassportExpired,
        GatewayServiceStatusError
    }
}
