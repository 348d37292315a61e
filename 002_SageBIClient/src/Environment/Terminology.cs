/*
 * Keeps a terminology on/off flag under the reporter's key in the current user's registry,
 * defaulting to on. When the value is missing or empty, the getter writes true back before
 * parsing.
 */
using System;
using Sage.BI.Utility;

namespace Sage.BI.Client.Environment
{
    public static class Terminology
    {
        public static bool TerminologyEnabled
        {
            get
            {
                Object oTerminologyEnabled = String.Empty;

                //Setting the ValueName
                WinRegistryHelper.fReadValue("HKCU", Registry.ReporterTopRegKey, "TerminologyEnabled", "", ref oTerminologyEnabled);

                if (String.IsNullOrEmpty(oTerminologyEnabled as string))
                {
                    oTerminologyEnabled = "True";
                    SetTerminologyEnabledRegistry(true);
                }

                // Boolean.Parse accepts "True" or "False" in any letter case.
                return Boolean.Parse(oTerminologyEnabled as string);
            }
            set
            {
                // The current value is read first, so an unset flag is saved as true before the
                // new value is compared and written.
                if (TerminologyEnabled != value)
                    SetTerminologyEnabledRegistry(value);
            }
        }

        private static void SetTerminologyEnabledRegistry(bool bTerminologyEnabled)
        {
            Object oTerminologyEnabled = bTerminologyEnabled;

            //Setting the ValueName
            WinRegistryHelper.fWriteValue("HKCU", Registry.ReporterTopRegKey, "TerminologyEnabled", ref oTerminologyEnabled);
        }
    }
}
