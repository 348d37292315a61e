using System;
using System.Collections;
using Microsoft.Win32;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// A service to retrieve values from the systems registry.
    /// </summary>
    public class RegistryService
    {
        /// <summary>
        /// Hash table of lazy loaded key values.
        /// </summary>
        private static Hashtable keyValuePairs = new Hashtable();

        /// <summary>
        /// Retrieves a value from the systems registry. The method will attempt
        /// to see if it its already loaded the value and thus avoid opening and
        /// closing registry keys.
        /// </summary>
        /// <param name="hive">the location of the key.</param>
        /// <param name="key">the key to retrieve.</param>
        /// <returns>the value of the registry key.</returns>
        /// <exception cref="RegistryKeyNotFoundException">thrown if the hive does not exist.</exception>
        /// <exception cref="RegistryKeyEmptyException">thrown if the hive value is empty.</exception>
        public static string GetRegistryValue(string hive, string key)
        {
            // Both arguments are required, and empty strings are rejected the same as null.
            if (string.IsNullOrEmpty(hive))
            {
                throw new ArgumentNullException("hive");
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }

            string value = string.Empty;

            // To avoid opening and closing the registry each time we see if weve
            // already loaded the value. The table is keyed with the generated key name.
            string currentKey = hive + "\\" + key;

            RegistryKey oHive = null;
            object oValue = null;

            // The cache is static and process-wide, keyed by hive and key joined with a backslash,
            // e.g. hive "A\B" and key "C" give "A\B\C". Only non-blank values are stored. Stored
            // values never expire, so later registry changes are not seen.
            if (!keyValuePairs.ContainsKey(currentKey))
            {
                try
                {
                    // Open the registry key.
                    oHive = Registry.LocalMachine.OpenSubKey(hive);

                    if (oHive == null)
                    {
                        throw new RegistryKeyNotFoundException("Tried to retrive " +
                              hive + " from the registry but it doesnt exist.");
                    }

                    // retrieve the value from the registry.
                    oValue = oHive.GetValue(key, string.Empty);
                }
                finally
                {
                    // The key is closed before the value is examined, whether or not the open or
                    // read threw.
                    if (oHive != null)
                    {
                        //close the key
                        oHive.Close();
                    }
                }

                value = oValue.ToString();

                // A blank value throws every time and is never cached, so each call reads the
                // registry again.
                if (value.Length < 1)
                {
                    throw new RegistryKeyEmptyException("Tried to retrive " + currentKey + " from the registry but the value was blank.");
                }

                lock (keyValuePairs.SyncRoot)
                {
                    keyValuePairs[currentKey] = value;
                }
            }

            // Return the value saved in the pairs.
            return keyValuePairs[currentKey].ToString();
        }
    }
}
