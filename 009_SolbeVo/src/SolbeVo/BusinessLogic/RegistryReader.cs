using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace SolbeVo.BusinessLogic
{
    /// <summary>
    /// This class provides a method to read the Sage 200 registry 
    /// entries detailing CRM instances installed on this machine 
    /// and their location.
    /// </summary>
    public class RegistryReader
    {
        /// <summary>
        /// This method retrieves a list of CRM instances on this machine and the location of
        /// Sage 200 CRM. 
        /// </summary>
        /// <returns>A strongly typed generic list of CRMInstance objects</returns>
        public static List<CRMInstance> CRMInstances()
        {
            // Throws if the key is absent or any subkey lacks installdirname, so one bad subkey
            // fails the whole lookup.
            List<CRMInstance> CRMInstances = new List<CRMInstance>();

            try
            {
                RegistryKey baseKey = Registry.LocalMachine;

                //Registry key always refers to the 32 bit equivalent, so we need to take it into 
                //account when we're on a 64 bit operating system.
                baseKey = baseKey.OpenSubKey("SOFTWARE\\eWare\\Config");

                // Falls back to the Wow6432Node view when the plain key does not open.
                if (baseKey == null)
                {
                    baseKey = Registry.LocalMachine;
                    baseKey = baseKey.OpenSubKey("SOFTWARE\\Wow6432Node\\eWare\\Config");
                }
                if (baseKey == null)
                {
                    throw new Exception("The Sage 200 CRM installation could not be found using the 32 bit or 64 bit registry key. Please check you have Sage 200 CRM installed on this machine and that you have sufficient access rights.");
                }

                //Get an array of strings representing the subkeys
                //Each string represents a different crm installation as each CRM instance adds a 
                //registry subkey. If you need to determin which CRM instance a subkey refers to you 
                //will need to read each subkeys 'instancedirname' value.
                Array subKeyNames = baseKey.GetSubKeyNames();

                // For each CRM instance listed in the array get the installation directory
                // This string is the administrator config file for IIS. 
                // From this the area in IIS where the extension resides can be found.
                foreach (string subKeyName in subKeyNames)
                {
                    CRMInstance crmInstance = new CRMInstance();

                    // Name drops the first character of the subkey name.
                    string instanceKeyName = subKeyName.Substring(1);
                    RegistryKey instanceKey = baseKey.OpenSubKey(subKeyName);
                    crmInstance.Name = instanceKeyName;
                    // A missing installdirname makes GetValue return null and ToString throw. The
                    // path is also used as a format string, so braces in it throw FormatException.
                    crmInstance.CRMRootPath = string.Format(instanceKey.GetValue("installdirname").ToString());

                    CRMInstances.Add(crmInstance);
                }
            }
            catch (Exception ex)
            {
                // The explicit throw above is also wrapped here, and its specific message is in
                // InnerException.
                throw new Exception("The Sage 200 CRM installation could not be found in the registry. Please check you have Sage 200 CRM installed on this machine and that you have sufficient access rights.", ex);
            }

            return CRMInstances;
        }
    }
}
