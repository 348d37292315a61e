using Microsoft.Win32;

namespace Sage.BI
{
    /// <summary>
    /// Switches the BI spreadsheet add-in on for the current user: the add-in is registered under the
    /// spreadsheet program's per-user add-in key with LoadBehavior 3 (load at start-up).
    /// </summary>
    public class EnableDisable
    {
        public const string AddInProgID = "SBIEEXLAutomation.XLLFunctions";
        public const string AddInsKey = @"Software\Microsoft\Office\Excel\Addins";

        public void Enable()
        {
            using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(AddInsKey + @"\" + AddInProgID))
            {
                oKey.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
            }
        }
    }
}
