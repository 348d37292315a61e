namespace Sage.BI.Client.Environment
{
	/// <summary>
    /// this class holts the reg keys for the different applications
	/// </summary>
    public static class Registry
    {
        /// <summary>
        /// Registry key is held as a string. Designed to be accessed by each application.
        /// </summary>
        /// <remarks>
        /// path = CURRENT_USER\Software\BridaTix\Excel Edition\4.0
        /// </remarks>
        public static string ReporterTopRegKey
        {
            get
            {
                // Relative to the current user hive; the SMTP and terminology settings are stored
                // under this Reporter key.
                return "Software\\BridaTix\\Excel Edition\\4.0";
            }
        }

        /// <summary>
        /// Registry key is held as a string. Designed to be accessed by each application.
        /// </summary>
        /// <remarks>
        /// path = CURRENT_USER\SOFTWARE\BridaTix\Calculation Viewer\4.0
        /// </remarks>
        public static string CalcViewerTopRegKey
        {
            get
            {
                // Relative path with no hive prefix; callers choose the hive when opening it.
                return "SOFTWARE\\BridaTix\\Calculation Viewer\\4.0";
            }
        }

        /// <summary>
        /// Registry key is held as a string. Designed to be accessed by each application.
        /// </summary>
        /// <remarks>
        /// path = CURRENT_USER\SOFTWARE\BridaTix\Data Entry\4.0
        /// </remarks>
        public static string DataEntryTopRegKey
        {
            get
            {
                // Relative path with no hive prefix; callers choose the hive when opening it.
                return "SOFTWARE\\BridaTix\\Data Entry\\4.0";
            }
        }
    }
}
