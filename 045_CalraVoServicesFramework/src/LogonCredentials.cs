namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Encapulate data required to log on to an application.
    /// </summary>
    public class LogonCredentials
    {
        /// <summary>
        /// This is a plain holder. Nothing here checks any property for null or empty.
        /// </summary>
        public string UserName { get; set; }
        public string Password { get; set; }
        public string DataSet { get; set; }
    }
}
