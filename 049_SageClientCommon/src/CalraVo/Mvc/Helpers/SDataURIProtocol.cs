namespace CalraVo.Mvc.Helpers
{
    /// <summary>
    /// Protocol options
    /// </summary>
    public enum SDataURIProtocol
    {
        /// <summary>
        /// Scheme choice for SData URIs; Http is the default value of the enum.
        /// </summary>
        Http,
        Https,
    }
}
