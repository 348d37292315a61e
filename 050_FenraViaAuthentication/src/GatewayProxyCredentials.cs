namespace FenraVia.Authentication
{
  /// <summary>
  /// This class represents the proxy credentials required for Gateway service.
  /// </summary>
  /// <remarks>This is used within the <see cref="GatewayProxyConfiguration" /> class.</remarks>
  public class GatewayProxyCredentials
  {
    /// <summary>
    /// Gets or sets the domain for which the credential is valid.
    /// </summary>
    /// <remarks><para>This maps to the domain attribute of the &lt;credentials&gt; child element of the &lt;proxy&gt; element.</para></remarks>
    public string Domain { get; set; }

    /// <summary>
    /// Gets or sets the password.
    /// </summary>
    /// <remarks><para>This maps to the password attribute of the &lt;credentials&gt; child element of the &lt;proxy&gt; element.</para></remarks>
    public string Password { get; set; }

    /// <summary>
    /// Indicates whether to use the default credentials.
    /// </summary>
    /// <remarks>Currently not used/implemented.</remarks>
    public bool UseDefaultCredentials { get; set; }

    /// <summary>
    /// Gets or sets the username.
    /// </summary>
    /// <remarks><para>This maps to the username attribute of the &lt;credentials&gt; child element of the &lt;proxy&gt; element.</para></remarks>
    public string Username { get; set; }
  }
}
