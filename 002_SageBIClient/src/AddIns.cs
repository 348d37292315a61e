using System;
using System.Collections.Generic;

namespace Sage.BI.Client
{
	/// <summary>
	/// Static class holding the list of loaded Add-Ins, it also holds some global enums.
	/// </summary>	
    public static class AddIns
    {
		/// <summary>
		/// List of loaded add-ins
		/// </summary>
        private static List<AddInBase> _oLoadedAddIns;
        /// <summary>
        /// The same shared list is returned, so callers can change it directly.
        /// </summary>
        public static List<AddInBase> LoadedAddIns
        {
            get
            {
                return _oLoadedAddIns;
            }
        }

        static AddIns()
        {
            _oLoadedAddIns = new List<AddInBase>();
        }

		/// <summary>
		/// Registers the Add-In, mainly done to indicate that it has been loaded
		/// </summary>
		/// <param name="oAddIn"></param>
        public static void RegisterAddIn(AddInBase oAddIn)
        {
            // Duplicates are not checked, so registering the same add-in twice adds it twice.
            _oLoadedAddIns.Add(oAddIn);
        }

        /// <summary>
        /// Returns the first registered add-in of the given type, or null when none of that type is
        /// loaded.
        /// </summary>
        public static AddInBase GetAddIn(AddInEnum eAddIn)
        {
            AddInBase oFinalIn = null;

            foreach (AddInBase oAddIn in _oLoadedAddIns)
            {
                if (eAddIn == oAddIn.AddInType)
                {
                    oFinalIn = oAddIn;
                    break;
                }
            }

            return oFinalIn;
        }

        /// <summary>
        /// Enum holding available add-ins.
        /// </summary>
        public enum AddInEnum
        { 
            /// <summary>
            /// Only the Reporter, Data Entry and Calculation Viewer names are mapped in
            /// AddInBase.AddInName.
            /// </summary>
            IAReporter, 
            IACalcVis, 
            IADataEntry 
        }
    }
}
