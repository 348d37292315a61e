/*
 * Version-mismatch exception thrown by CheckCyraliaVersionCompatible when the Sage 200 database's
 * version value compares lower than the warehouse's aggregate version. FormatMessage fills the
 * same _strMessage template that the Exception-only constructor passes unfilled. Each path ends in
 * ConfigurableName.ReplaceDefaultWithConfigurableName.
 */
using System;
using MideRio.Exceptions;
using MideRio;



namespace MMSAPI.Exceptions
{
    public class VersionMismatch_UpdateCyraliaAgainstBIException : MideRioException
    {
        private const string _strMessage = "Version Number Mismatch!\n\nThe version of the database ($CyraliaVersion$) for the Sage 200 " +
                                           "Application is older than Sage 200 Business Intelligence ($BIVersion$) for the data warehouse " +
                                           "($dataWarehouse$).\n\nYou will need to update your Sage 200 database."; 
		/// <summary>
		/// VersionMismatch_UpdateDWHException uses the same number, so the number alone does not
		/// separate the two.
		/// </summary>
		private const int _iErrorNumber = 10625;

        /// <summary>
        /// The cast selects the Exception overload, which gives the unfilled template and no inner
        /// exception.
        /// </summary>
        public VersionMismatch_UpdateCyraliaAgainstBIException()
            : this((Exception)null)
        { }

        public VersionMismatch_UpdateCyraliaAgainstBIException(string message, Exception innerException)
            : base(message, innerException)
        { }



        /// <summary>
        /// Chains with a null inner exception. CheckCyraliaVersionCompatible passes the warehouse
        /// version string first and the Sage 200 database version last.
        /// </summary>
        public VersionMismatch_UpdateCyraliaAgainstBIException(string BIVersion, string dataWarehouse, string CyraliaVersion)
            : this((Exception)null, BIVersion, dataWarehouse, CyraliaVersion)
        { }

        public VersionMismatch_UpdateCyraliaAgainstBIException(Exception oException)
            : base(_iErrorNumber, ConfigurableName.ReplaceDefaultWithConfigurableName(_strMessage), oException)
        { }

        public VersionMismatch_UpdateCyraliaAgainstBIException(Exception oException, string BIVersion, string dataWarehouse, string CyraliaVersion)
            : base(_iErrorNumber, FormatMessage(BIVersion, dataWarehouse, CyraliaVersion), oException)
        { }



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
            string strMessage=_strMessage;

            strMessage = strMessage.Replace("$BIVersion$", BIVersion);
            strMessage = strMessage.Replace("$dataWarehouse$", dataWarehouse);
            // For example, ("B", "W", "C") gives "The version of the database (C) for the Sage 200
            // Application is older than Sage 200 Business Intelligence (B) for the data warehouse
            // (W)...".
            strMessage = strMessage.Replace("$CyraliaVersion$", CyraliaVersion);

            return ConfigurableName.ReplaceDefaultWithConfigurableName(strMessage);
        }
    }
}
