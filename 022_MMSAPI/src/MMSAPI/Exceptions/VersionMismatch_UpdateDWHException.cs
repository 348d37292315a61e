/*
 * Version-mismatch exception thrown by CheckVersionCompatible when the warehouse's version value
 * compares lower than the application's. The Exception-only and parameterless constructors pass
 * the _strMessage template unfilled. The three-string constructor chains with a null inner
 * exception to FormatMessage, which fills it. Both results go through
 * ConfigurableName.ReplaceDefaultWithConfigurableName before the MideRioException base.
 */
using System;
using MideRio.Exceptions;
using MideRio;


namespace MMSAPI.Exceptions
{
    public class VersionMismatch_UpdateDWHException : MideRioException
    {
        private const string _strMessage = "Version Number Mismatch!\n\nThe version of the database ($DBversion$) for the data warehouse " +
                                           "($dataWarehouse$) is older than Sage 200 Business Intelligence application ($MMSversion$)." +
                                           "\n\nYou will need to update your data warehouse.";
		/// <summary>
		/// VersionMismatch_UpdateCyraliaAgainstBIException uses the same number.
		/// </summary>
		private const int _iErrorNumber = 10625;

        public VersionMismatch_UpdateDWHException()
            : this(null)
        { }

        public VersionMismatch_UpdateDWHException(string message, Exception innerException)
            : base(message, innerException)
        { }



        /// <summary>
        /// CheckVersionCompatible passes the warehouse version string, then the warehouse name,
        /// then the application version string.
        /// </summary>
        public VersionMismatch_UpdateDWHException(string DBversion, string dataWarehouse, string MMSversion)
            : this((Exception)null, DBversion, dataWarehouse, MMSversion)
        { }

        public VersionMismatch_UpdateDWHException(Exception oException)
            : base(_iErrorNumber, ConfigurableName.ReplaceDefaultWithConfigurableName(_strMessage), oException)
        { }

        public VersionMismatch_UpdateDWHException(Exception oException, string DBversion, string dataWarehouse, string MMSversion)
            : base(_iErrorNumber, FormatMessage(DBversion, dataWarehouse, MMSversion), oException)
        { }



        public static string GetMessage()
        {
            return ConfigurableName.ReplaceDefaultWithConfigurableName(_strMessage);
        }

        public static string GetMessage(string DBversion, string dataWarehouse, string MMSversion)
        {
            return FormatMessage(DBversion, dataWarehouse, MMSversion);
        }

        private static string FormatMessage(string DBversion, string dataWarehouse, string MMSversion)
        {
            // Replace returns new strings, so the const template stays unchanged for later calls.
            string strMessage = _strMessage;

            strMessage = strMessage.Replace("$DBversion$", DBversion);
            strMessage = strMessage.Replace("$dataWarehouse$", dataWarehouse);
            // For example, ("B", "W", "A") gives "The version of the database (B) for the data
            // warehouse (W) is older than Sage 200 Business Intelligence application (A)...".
            strMessage = strMessage.Replace("$MMSversion$", MMSversion);

            return ConfigurableName.ReplaceDefaultWithConfigurableName(strMessage);
        }
    }
}
