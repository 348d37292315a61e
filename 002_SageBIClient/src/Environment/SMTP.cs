/*
 * Keeps the SMTP server name under the reporter's key in the current user's registry. Reading it
 * can also write: when the stored name is missing or empty, the machine name is saved and
 * returned.
 */
using System;
using Sage.BI.Utility;

namespace Sage.BI.Client.Environment
{
    public static class SMTP
    {
        public static String SMTPServerName
        {
            get
            {
                Object oSMTPServerName = String.Empty;

                //Setting the ValueName
                WinRegistryHelper.fReadValue("HKCU", Registry.ReporterTopRegKey, "SMTPServer", "", ref oSMTPServerName);

                if (String.IsNullOrEmpty(oSMTPServerName as string))
                {
                    oSMTPServerName = System.Environment.MachineName;
                    SetSMTPServerNameRegistry(oSMTPServerName as string);
                }

                return oSMTPServerName as string;
            }
            set
            {
                // The setter reads first (possibly writing the default) and writes only when the
                // case-sensitive comparison differs.
                if (!SMTPServerName.Equals(value))
                    SetSMTPServerNameRegistry(value);
            }
        }

        private static void SetSMTPServerNameRegistry(String strSMTPServerName)
        {
            Object oSMTPServerName = strSMTPServerName;

            //Setting the ValueName
            WinRegistryHelper.fWriteValue("HKCU", Registry.ReporterTopRegKey, "SMTPServer", ref oSMTPServerName);
        }
    }
}
