/*
 * Holds a single shared string constant naming a retail namespace.
 */
namespace Sage.Manufacturing.Integration.Cyralia
{
    internal static class Constants
    {
        public const string RetailNamespace = "Sage.MMS.Retail";
    }
}
