namespace SolbeVo.BusinessLogic
{
    /// <summary>
    /// This class represents a CRM instance.  
    /// </summary>
    public class CRMInstance
    {
        /// <summary>
        /// The name of the CRM instance. From the end of the Regsitry subkey.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The path to the base CRM Application root.
        /// </summary>
        public string CRMRootPath { get; set; }
    }
}
