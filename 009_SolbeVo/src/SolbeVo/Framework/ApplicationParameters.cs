namespace SolbeVo.Framework
{
    /// <summary>
    /// This class contains the parameters that are configured by the user
    /// and are used to alter the behaviour of the integration to Sage 200 CRM.
    /// </summary>
    public class ApplicationParameters
    {
        /// <summary>
        /// The name of the CRM instance. From the end of the Regsitry subkey.
        /// </summary>
        public string Instance { get; set; }

        /// <summary>
        /// The path to the base CRM Application root.
        /// </summary>
        public string CRMRootPath { get; set; }
    }
}
