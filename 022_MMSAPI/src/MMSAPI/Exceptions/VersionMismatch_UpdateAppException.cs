/*
 * Version-mismatch exception thrown by CheckVersionCompatible when the warehouse's version value
 * compares higher than the application's. Every constructor ends in a MideRioException base
 * constructor. The forms without version arguments pass the template with its $...$ placeholders
 * unfilled. The three-string form chains with a null inner exception to FormatMessage, which fills
 * them. Both message paths pass through ConfigurableName.ReplaceDefaultWithConfigurableName last.
 */
using System;
using MideRio.Exceptions;
using MideRio;


namespace MMSAPI.Exceptions

{
    public class VersionMismatch_UpdateAppException : MideRioException
    {
        private const string _strMessage = "Version Number Mismatch!\n\nThe version of Sage 200 Business Intelligence " +
                                           "($MMSversion$) is older than that of the data warehouse ($dataWarehouse$).\n\nYou will need to " +
                                           "upgrade your Sage 200 Business Intelligence application to version $DBversion$.";

        /// <summary>
        /// VersionMismatch_UpdateBIAppAgainstCyraliaException uses the same number, so the number
        /// alone does not tell the two apart.
        /// </summary>
        private const int _iErrorNumber = 10627;

        public VersionMismatch_UpdateAppException()
            : this(null)
        { }

        public VersionMismatch_UpdateAppException(string message, Exception innerException)
            : base(message, innerException)
        { }



        /// <summary>
        /// CheckVersionCompatible passes the application version string, then the warehouse name,
        /// then the warehouse's version string.
        /// </summary>
        public VersionMismatch_UpdateAppException(string MMSversion, string dataWarehouse, string DBversion)
            : this((Exception)null, MMSversion, dataWarehouse, DBversion)
        { }

        public VersionMismatch_UpdateAppException(Exception oException)
            : base(_iErrorNumber, ConfigurableName.ReplaceDefaultWithConfigurableName(_strMessage), oException)
        { }

        public VersionMismatch_UpdateAppException(Exception oException, string MMSversion, string dataWarehouse, string DBversion)
            : base(_iErrorNumber, FormatMessage(MMSversion, dataWarehouse, DBversion), oException)
        { }



        public static string GetMessage()
        {
            return ConfigurableName.ReplaceDefaultWithConfigurableName(_strMessage);
        }

        public static string GetMessage(string MMSversion, string dataWarehouse, string DBversion)
        {
            return FormatMessage(MMSversion, dataWarehouse, DBversion);
        }

        private static string FormatMessage(string MMSversion, string dataWarehouse, string DBversion)
        {
            string strMessage = "Version Number Mismatch!\n\nThe version of Sage 200 Business Intelligence  " +
                                "($MMSversion$) is older than that of the data warehouse ($dataWarehouse$).\n\nYou will need to " +
                                "upgrade your Sage 200 Business Intelligence application to version $DBversion$.";

            // For example, ("A", "W", "B") gives "...Intelligence  (A) is older than that of the
            // data warehouse (W)... to version B.".
            strMessage = strMessage.Replace("$MMSversion$", MMSversion);
            strMessage = strMessage.Replace("$dataWarehouse$", dataWarehouse);
            strMessage = strMessage.Replace("$DBversion$", DBversion);

            return ConfigurableName.ReplaceDefaultWithConfigurableName(strMessage);
        }
    }
}
