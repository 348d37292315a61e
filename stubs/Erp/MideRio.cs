// Stand-in for the ERP host's core API (namespace MideRio): the application object and the licence
// answers. The licence answers always say not licensed: the expiry check refuses and no module is
// enabled.
using MideRio.Exceptions;

namespace MideRio
{
    public enum LedgerNumberEnum
    {
        AddOn3
    }

    public static partial class Application
    {
        /// <summary>Whether the company's licence enables the module: never, here.</summary>
        public static bool IsModuleEnabled(LedgerNumberEnum ledger)
        {
            return false;
        }
    }

    public static class ExpiryDate
    {
        /// <summary>Throws when the licence has expired, which it always has here.</summary>
        public static void CheckExpiryDate()
        {
            throw new MideRioException("The licence has expired.");
        }
    }
}
