using System;
using System.Text;
using Sage.Gateway.Client.Api;
using Sage.Common.Logging;

namespace FenraVia.Authentication
{
  /// <summary>
  /// This class holds the Status of the Gateway service.
  /// </summary>
  public class GatewayConnectionStatus
  {
    #region Constructors
    /// <summary>
    /// Default constructor for the GatewayConnectionStatus class.
    /// </summary>
    public GatewayConnectionStatus()
    {
    }

    /// <summary>
    /// Constructor to initialize the members of the class.
    /// </summary>
    /// <param name="bytesTransferred">The number of bytes that has been transmitted since the Gateway service was started.</param>
    /// <param name="certificateExpired">Indicates whether a certificate has expired.</param>
    /// <param name="certificateExpiryDue">Indicates whether a certificate is soon expired.</param>
    /// <param name="connection">Indicates the connection state of the Gateway.</param>
    /// <param name="currentDowntime">The number of seconds since the Gateway service was last connected to the cloud</param>
    /// <param name="currentUptime">The number of seconds that the Gateway has been connected to the cloud</param>
    /// <param name="hasSubscriptions">Indicates whether the Gateway has a subscription set up.</param>
    /// <param name="serverHostname">The name of the machine that the Gateway service is running on.</param>
    /// <param name="statusReason">Any message associated with the status of the Gateway -  can be null or empty.</param>
    /// <param name="totalDowntime">The total downtime since the Gateway service was started</param>
    /// <param name="totalUptime">The total uptime since the Gateway service was started</param>
    public GatewayConnectionStatus(long bytesTransferred,
                                   bool certificateExpired,
                                   bool certificateExpiryDue,
                                   GatewayConnectionState connection,
                                   TimeSpan currentDowntime,
                                   TimeSpan currentUptime,
                                   bool? hasSubscriptions,
                                   string serverHostname,
                                   string statusReason,
                                   TimeSpan totalDowntime,
                                   TimeSpan totalUptime )
    {
      BytesTransferred = bytesTransferred;
      CertificateExpired = certificateExpired;
      CertificateExpiryDue = certificateExpiryDue;

      // The state is copied into a new object, so later changes to the caller's instance do not
      // alter this status. A null connection throws NullReferenceException here.
      Connection = new GatewayConnectionState(connection.Connected, connection.Connecting, connection.Enabled);

      // TimeSpans are kept as strings in the constant "c" format. For example, 1 day, 2 h, 3 min
      // and 4 s gives "1.02:03:04", and fractional seconds add a ".fffffff" part.
      CurrentDowntime = currentDowntime.ToString();
      CurrentUptime = currentUptime.ToString();

      // Null means the gateway did not report whether it has subscriptions.
      HasSubscriptions = hasSubscriptions;

      ServerHostname = serverHostname;
      StatusReason = statusReason;

      // The totals use the same string format as the current values above.
      TotalDowntime = totalDowntime.ToString();
      TotalUptime = totalUptime.ToString();
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets or sets the number of bytes transferred.
    /// </summary>
    public long BytesTransferred { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the certificate has expired
    /// </summary>
    public bool CertificateExpired { get; set; }


    /// <summary>
    /// Gets or sets a value indicating whether the certificate expiry date 
    /// is due.
    /// </summary>
    public bool CertificateExpiryDue { get; set; }

    /// <summary>
    /// Gets or sets the connection state.
    /// </summary>
    public GatewayConnectionState Connection { get; set; }

    /// <summary>
    /// Gets or sets the current downtime since the service was started or restarted.
    /// </summary>
    public string CurrentDowntime { get; set; }

    /// <summary>
    /// Gets or sets the current uptime since the service was started or restarted.
    /// </summary>
    public string CurrentUptime { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the Gateway has a subscription.
    /// </summary>
    public bool? HasSubscriptions { get; set; }

    /// <summary>
    /// Gets or sets the server hostname.
    /// </summary>
    public string ServerHostname { get; set; }

    /// <summary>
    /// Gets or sets any message associated with the status.
    /// </summary>
    public string StatusReason { get; set; }

    /// <summary>
    /// Gets or sets the total downtime to date.
    /// </summary>
    public string TotalDowntime { get; set; }

    /// <summary>
    /// Gets or sets the total uptime to date.
    /// </summary>
    public string TotalUptime { get; set; }
    #endregion

    #region Methods
    /// <summary>
    /// Overrides ToString() method to return the properties of the class into a string.
    /// </summary>
    /// <returns>A concatenated string</returns>
    public override string ToString()
    {
      _logger.Debug("Entering method");

      StringBuilder builder = new StringBuilder();

      // Connection must be set before this call. The default constructor leaves it null, so
      // ToString on such an instance throws NullReferenceException.
      builder.AppendFormat("Connection: Connected: {0}, Connecting: {1}, , Enabled: {2}",
                            Connection.Connected,
                            Connection.Connecting,
                            Connection.Enabled);
      builder.AppendLine();
      builder.AppendFormat("Total Downtime: {0}", TotalDowntime);
      builder.AppendLine();
      builder.AppendFormat("Total Uptime: {0}", TotalUptime);
      builder.AppendLine();
      builder.AppendFormat("Current Downtime: {0}", CurrentDowntime);
      builder.AppendLine();
      builder.AppendFormat("Current Uptime: {0}", CurrentUptime);
      builder.AppendLine();
      builder.AppendFormat("Bytes Transferred: {0}", BytesTransferred.ToString());
      builder.AppendLine();
      builder.AppendFormat("Server Hostname: {0}", ServerHostname);
      builder.AppendLine();
      builder.AppendFormat("Status Reason: {0}", StatusReason);
      builder.AppendLine();
      // A null HasSubscriptions prints as an empty value after the colon.
      builder.AppendFormat("Has Subscription: {0}", HasSubscriptions.ToString());
      builder.AppendLine();
      builder.AppendFormat("Certificate Expired {0}", CertificateExpired.ToString());
      builder.AppendLine();
      builder.AppendFormat("Certificate Expiry Due: {0}", CertificateExpiryDue.ToString());

      _logger.Debug("Leaving method");

      return builder.ToString();
    }
    #endregion

    #region Member variables
    private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();
    #endregion
  }
}
