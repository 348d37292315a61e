/*
 * Version-mismatch exception thrown by CheckCyraliaVersionCompatible when the Sage 200 database's
 * version value compares higher than the aggregate version read from the warehouse. The
 * three-string constructor fills the placeholders through FormatMessage and has a null inner
 * exception. The parameterless and Exception-only constructors keep the raw template, placeholders
 * included. Messages from either path pass through
 * ConfigurableName.ReplaceDefaultWithConfigurableName before reaching the MideRioException base.
 */
using System;
using MideRio.Exceptions;
using MideRio;



namespace MMSAPI.Exceptions

{
    public class VersionMismatch_UpdateBIAppAgainstCyraliaException : MideRioException
    {
        private const string _strMessage = "Version Number Mismatch!\n\nThe version of Sage 200 Business Intelligence " +
                                           "($BIVersion$) for the data warehouse ($dataWarehouse$) is older than that of the " +
                                           "Sage 200 database ($CyraliaVersion$).\n\nYou will need to upgrade your Sage 200 Business Intelligence " +
                                           "application and data warehouse to version $CyraliaVersion$.";
        /// <summary>
        /// These tokens must match the template text exactly, because Replace leaves any unmatched
        /// token in the final message.
        /// </summary>
        private const string _placeHolderCyraliaVersion = "$CyraliaVersion$";
        private const string _placeHolderBIVersion = "$BIVersion$";
        private const string _placeHolderWHName = "$dataWarehouse$";
		/// <summary>
		/// VersionMismatch_UpdateAppException uses the same number, so the number alone does not
		/// tell the two apart.
		/// </summary>
		private const int _iErrorNumber = 10627;

        public VersionMismatch_UpdateBIAppAgainstCyraliaException()
            : this(null)
        { }

        public VersionMismatch_UpdateBIAppAgainstCyraliaException(string message, Exception innerException)
            : base(message, innerException)
        { }



        /// <summary>
        /// CheckCyraliaVersionCompatible passes the warehouse version string as BIVersion and the
        /// Sage 200 database version string as CyraliaVersion.
        /// </summary>
        public VersionMismatch_UpdateBIAppAgainstCyraliaException(string BIVersion, string dataWarehouse, string CyraliaVersion)
            : this((Exception)null, BIVersion, dataWarehouse, CyraliaVersion)
        { }

        public VersionMismatch_UpdateBIAppAgainstCyraliaException(Exception oException)
            : base(_iErrorNumber, ConfigurableName.ReplaceDefaultWithConfigurableName(_strMessage), oException)
        { }

        public VersionMismatch_UpdateBIAppAgainstCyraliaException(Exception oException, string BIVersion, string dataWarehouse, string CyraliaVersion)
            : base(_iErrorNumber, FormatMessage(BIVersion, dataWarehouse, CyraliaVersion), oException)
        { }



        /// <summary>
        /// Returns the template with its placeholders unfilled.
        /// </summary>
        public static string GetMessage()
        {
            return ConfigurableName.ReplaceDefaultWithConfigurableName(_strMessage);
        }

        public static string GetMessage(string BIVersion, string dataWarehouse, string CyraliaVersion)
        {
            return FormatMessage(BIVersion, dataWarehouse, CyraliaVersion);
        }

        private static string FormatMessage(string BIVersion, string dataWarehouse, string CyraliaVersion)
        {
            string strMessage = "Version Number Mismatch!\n\nThe version of Sage 200 Business Intelligence  " +
                                "($BIVersion$) for the data warehouse ($dataWarehouse$) is older than that of the " +
                                "Sage 200 database ($CyraliaVersion$).\n\nYou will need to upgrade your Sage 200 Business Intelligence " +
                                "application and data warehouse to version $CyraliaVersion$.";

            // String.Replace swaps every occurrence. $CyraliaVersion$ appears twice, and both are
            // filled. A null argument removes the placeholder.
            strMessage = strMessage.Replace(_placeHolderBIVersion, BIVersion);
            strMessage = strMessage.Replace(_placeHolderWHName, dataWarehouse);
            // For example, ("B", "W", "C") yields "...Intelligence  (B) for the data warehouse (W)
            // is older than that of the Sage 200 database (C)... to version C.".
            strMessage = strMessage.Replace(_placeHolderCyraliaVersion, CyraliaVersion);

            return ConfigurableName.ReplaceDefaultWithConfigurableName(strMessage);
        }
    }
}
