/*
 * Describes an add-in through its kind and its assembly. The display name is picked from the kind,
 * and both version properties read whichever assembly AddInAssembly returns. Subclasses override
 * AddInType and AddInAssembly to describe themselves; without overrides the kind is the reporter.
 */
using System;
using System.Reflection;

namespace Sage.BI.Client
{
    /// <summary>
    /// Base Class for all add-ins
    /// </summary>
    public class AddInBase
    {
        public AddInBase()
        {
			// Empty
        }

        public string AddInName
        {
            get
            {
                string strUIName = null;
                // The three listed kinds get fixed display names; any other enum value leaves the
                // result null.
                switch (AddInType)
                {
                    case AddIns.AddInEnum.IAReporter:
                        strUIName = "Reporter";
                        break;
                    case AddIns.AddInEnum.IADataEntry:
                        strUIName = "Data Entry";
                        break;
                    case AddIns.AddInEnum.IACalcVis:
                        strUIName = "Calculation Viewer";
                        break;
                }
                return strUIName;
            }
        }

        public string AddInAssemblyInformationalVersion
        {
            get
            {
                try
                {
                    // The product version comes from the file's version resource, so the assembly
                    // file on disk must be readable.
                    System.Diagnostics.FileVersionInfo oFVI = System.Diagnostics.FileVersionInfo.GetVersionInfo(AddInAssembly.Location);
                    return oFVI.ProductVersion;
                }
                catch (Exception)
                {
                    // If the file version cannot be read, this falls back to the assembly's full
                    // display name (name, version, culture, key token).
                    return AddInAssembly.ToString();
                }
            }
        }

        public Version AddInVersion
        {
            get
            {
                // This is the assembly identity version, which can differ from the product version
                // above.
                return AddInAssembly.GetName().Version;
            }
        }

        public virtual System.Reflection.Assembly AddInAssembly
        {
            get
            {
                // This returns the assembly whose code invoked this getter, so subclasses override
                // it to name their own assembly.
                return Assembly.GetCallingAssembly();
            }
        }

		/// <summary>
		/// Returns the add-in type
		/// </summary>
        public virtual AddIns.AddInEnum AddInType
        {
            get
            {
                return AddIns.AddInEnum.IAReporter;
            }
        }
    }
}
