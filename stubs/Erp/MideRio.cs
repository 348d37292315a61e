// Stand-in for the ERP host's core API (namespace MideRio): the application object and the licence
// answers. The licence answers always say not licensed: the expiry check refuses and no module is
// enabled. RootPath/LogonPath come from the environment (MIDERIO_ROOTPATH, MIDERIO_LOGONPATH); ConfigurableName
// swaps default product names for configured ones.
using System.Collections.Generic;
using System.IO;
using MideRio.Exceptions;

namespace MideRio
{
    public enum LedgerNumberEnum
    {
        AddOn3,
        Commercials,
        Stock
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

    public static partial class Application
    {
        /// <summary>The host's installation root (programs and shared data).</summary>
        public static string RootPath
        {
            get { return PathFromEnvironment("MIDERIO_ROOTPATH", "Root"); }
        }

        /// <summary>The host's logon folder (the shared settings of all companies).</summary>
        public static string LogonPath
        {
            get { return PathFromEnvironment("MIDERIO_LOGONPATH", "Logon"); }
        }

        private static string PathFromEnvironment(string variable, string folder)
        {
            string path = System.Environment.GetEnvironmentVariable(variable);
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "MideRio", folder);
            }
            return path;
        }
    }

    /// <summary>
    /// The product names a site may configure: ReplaceDefaultWithConfigurableName swaps each default
    /// name for the configured one (none are configured unless set in Names).
    /// </summary>
    public static class ConfigurableName
    {
        public static readonly Dictionary<string, string> Names = new Dictionary<string, string>();

        public static string ReplaceDefaultWithConfigurableName(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            foreach (KeyValuePair<string, string> name in Names)
            {
                text = text.Replace(name.Key, name.Value);
            }
            return text;
        }
    }
}

namespace MideRio
{
    public enum ConfigurableNameTypeEnum
    {
        Warehouse,
        Location,
        configurable
    }

    public enum ConfigurableNameFormatTypeEnum
    {
        Singular,
        Plural,
        Abbreviated,
        CAPITALISED_SINGULAR
    }

}
