using System;
using System.Configuration;

namespace FenraVia.AdminAPI
{
    /// <summary>
    /// Server settings from the application configuration: the passport domain (appSettings
    /// "PassportServer", e.g. gateway.vendor.example) and the scheme the web server is reached by
    /// (appSettings "Scheme", "http" or "https").
    /// </summary>
    public static class ServerConfigHelper
    {
        private const string PASSPORT_SERVER_KEY = "PassportServer";
        private const string SCHEME_KEY = "Scheme";

        /// <summary>
        /// Throws when the configuration has no PassportServer entry.
        /// </summary>
        public static string PassportURL
        {
            get
            {
                string passportServer = ConfigurationManager.AppSettings[PASSPORT_SERVER_KEY];
                if (string.IsNullOrEmpty(passportServer))
                {
                    throw new ConfigurationErrorsException(string.Format("The configuration has no '{0}' entry.", PASSPORT_SERVER_KEY));
                }
                return passportServer;
            }
        }

        public static bool IsSchemeHttps()
        {
            return string.Equals(ConfigurationManager.AppSettings[SCHEME_KEY], Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase);
        }
    }
}
