namespace FenraVia.Authentication
{
  /// <summary>
  /// Represents the Gateway service proxy settings.
  /// </summary>
  public class GatewayProxyConfiguration
  {
    /* These settings are stored in the Gateway.Exe.Config file under the <system.net> element.
    * <system.net>
    *  ...
    *  <defaultProxy ...>
    *     <proxy usesystemdefault="False" proxyaddress="http://*.*.com:80" />
    *  </defaultproxy>
    *  ...
    * </system.net>
    * 
    * If no <system.net> element is present, we must create it, along with a <defaultProxy> element and a <proxy> element under that.
    */

    /// <summary>
    /// Gets or sets the address for the proxy server.
    /// </summary>
    /// <remarks><para>This maps to the proxyaddress attribute of the &lt;proxy&gt; element.</para></remarks>
    public string Address { get; set; }

    /// <summary>
    /// This does not appear to be used in the Gateway configuration
    /// </summary>
    /// <remarks>Included as a class member for future possibility.</remarks>
    public bool AutoDetect { get; set; }

    /// <summary>
    /// Gets or sets the bypasslist for local addresses.
    /// </summary>
    /// <remarks>
    /// <para>This will be required in the future for local deploys only.</para>
    /// </remarks>
    public string[] BypassList { get; set; }

    /// <summary>
    /// This does not appear to be used in the Gateway configuration
    /// </summary>
    /// <remarks>Included as a class member for future possibility.</remarks>
    public bool BypassProxyOnLocal { get; set; }
    
    /// <summary>
    /// Gets or sets the proxy credentials.
    /// </summary>
    public GatewayProxyCredentials Credentials { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the proxy requires authentication.
    /// </summary>
    /// <remarks>Included as a class member for future possibility.</remarks>
    public bool ProxyAuthenticationRequired { get; set; }

    /// <summary>
    /// Indicates whether we should ignore the proxy server for local addresses.
    /// </summary>
    /// <remarks>
    /// <para>This will be required in the future for local deploys only.</para>
    /// </remarks>
    public bool UseBypassList { get; set; }

    /// <summary>
    /// Indicates whether to use the proxy or not.
    /// </summary>
    /// <remarks>
    /// <para>This will also need to be used in association with the moduleType attribute 'dotnet.defaultProxyHostingModule' in the configSection element.</para>
    /// <para>The Exchange module was used because it was the one deployed for earliest.</para>
    /// </remarks>
    public bool UseProxy { get; set; }
  }
}
