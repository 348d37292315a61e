using System;
using Microsoft.Win32;

namespace Sage.BI.Utility
{
    /// <summary>
    /// Reads and writes single registry values, the hive given by its short name ("HKCU", "HKLM").
    /// </summary>
    public static class WinRegistryHelper
    {
        /// <summary>
        /// Puts the value into oValue, or strDefault when the key or value is missing; returns
        /// true only when the value was found.
        /// </summary>
        public static bool fReadValue(string strHive, string strKey, string strValueName, string strDefault, ref object oValue)
        {
            oValue = strDefault;
            using (RegistryKey oKey = GetHive(strHive).OpenSubKey(strKey, false))
            {
                if (oKey == null)
                    return false;
                object oRead = oKey.GetValue(strValueName);
                if (oRead == null)
                    return false;
                oValue = oRead;
                return true;
            }
        }

        /// <summary>
        /// Writes the value, creating the key when it is missing.
        /// </summary>
        public static bool fWriteValue(string strHive, string strKey, string strValueName, ref object oValue)
        {
            using (RegistryKey oKey = GetHive(strHive).CreateSubKey(strKey))
            {
                oKey.SetValue(strValueName, oValue);
            }
            return true;
        }

        private static RegistryKey GetHive(string strHive)
        {
            switch (strHive.ToUpperInvariant())
            {
                case "HKCU":
                case "HKEY_CURRENT_USER":
                    return Registry.CurrentUser;
                case "HKLM":
                case "HKEY_LOCAL_MACHINE":
                    return Registry.LocalMachine;
                default:
                    throw new ArgumentException("Unknown registry hive " + strHive, "strHive");
            }
        }
    }
}
