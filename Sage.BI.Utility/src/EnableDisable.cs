using System;
using Microsoft.Win32;

namespace Sage.BI
{
    /// <summary>
    /// Switches the BI spreadsheet add-in on for the current user: the spreadsheet program loads the
    /// automation add-ins named in its OPEN, OPEN1, OPEN2... option values (/A "ProgID") at start-up.
    /// </summary>
    public class EnableDisable
    {
        public const string AddInProgID = "SBIEEXLAutomation.XLLFunctions";
        public const string ExcelOptionsKey = @"Software\Microsoft\Office\12.0\Excel\Options";

        /// <summary>Adds the add-in in the first free OPEN slot, unless a slot already names it.</summary>
        public void Enable()
        {
            string strEntry = "/A \"" + AddInProgID + "\"";
            using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(ExcelOptionsKey))
            {
                for (int i = 0; ; i++)
                {
                    string strName = i == 0 ? "OPEN" : "OPEN" + i;
                    string strValue = oKey.GetValue(strName) as string;
                    if (strValue == null)
                    {
                        oKey.SetValue(strName, strEntry);
                        return;
                    }
                    if (string.Equals(strValue, strEntry, StringComparison.OrdinalIgnoreCase))
                        return;
                }
            }
        }
    }
}
