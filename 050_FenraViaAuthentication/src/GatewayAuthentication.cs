/*
 * Obtains the TLS certificate presented by the configured passport server. The constructor turns
 * the configured passport domain into an https URL. SSLCertificate fetches the certificate for
 * that URL on first access by issuing a web request while a temporary process-wide validation
 * callback captures it.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Sage.Common.Logging;
using FenraVia.AdminAPI;

namespace FenraVia.Authentication
{
  /// <summary>
  /// This class hold the GatewayAuthentication functionality
  /// </summary>
  public class GatewayAuthentication
  {
    #region Constructor
    /// <summary>
    /// Constructor for GatewayAuthentication class
    /// </summary>
    public GatewayAuthentication()
    {
      _logger.Debug(string.Format("Entering method"));

      string message = string.Empty;

      string passportDomain = string.Empty;

      try
      {
        // A failure reading the setting is fatal: it is logged and rethrown wrapped in an
        // ApplicationException.
        passportDomain = ServerConfigHelper.PassportURL;
      }
      catch (Exception ex)
      {
        message = string.Format("Unable to obtain the Sage Passport service URL from SAA: \"{0}\".", ex.Message);
        _logger.Fatal(message);
        throw new ApplicationException(message, ex);
      }

      _currentServer = passportDomain;
      if (passportDomain.ToLower().StartsWith("http") == false)
      {
        _currentServer = string.Format("https://{0}", passportDomain);
      }

      _logger.Debug("Exiting method");
    }
    #endregion

    #region Properties
    /// <summary>
    /// Returns the X509Certificate2 object for the currently connected passport server.
    /// </summary>
    public X509Certificate2 SSLCertificate
    {
      get
      {
        // Fetched once per instance; if retrieval yields null, the next access tries again.
        if (_SSLCertificate == null)
        {
          _SSLCertificate = RetrieveServerSSLCertificate(new Uri(_currentServer));
        }

        return _SSLCertificate;
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Retrieves the SSL certificate for a particular passport server.
    /// </summary>
    /// <param name="serverUri">The URI to the server.</param>
    /// <returns>The <see cref="X509Certificate2"/> for the passport server.</returns>
    public X509Certificate2 RetrieveServerSSLCertificate(Uri serverUri)
    {
      _logger.Debug(string.Format("Entering method (serverUri: {0})", serverUri));

      X509Certificate2 serverCert = null;
      // The existing callback is saved because ServicePointManager's callback is process-wide; the
      // finally below restores it.
      RemoteCertificateValidationCallback serverCertificateValidationCallback =
      ServicePointManager.ServerCertificateValidationCallback;

      ServicePointManager.ServerCertificateValidationCallback =
          delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
          {
            // Only a certificate with no policy errors is captured, and returning false makes the
            // request fail for any other.
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
              // The result is built from the certificate's raw data rather than from the object
              // the callback receives.
              serverCert = new X509Certificate2(certificate.GetRawCertData());
            }

            return sslPolicyErrors == SslPolicyErrors.None;
          };

      _logger.Debug(string.Format("Looking at server host '{0}'", serverUri.Host));
      WebRequest wreq = WebRequest.Create(serverUri);

      // For this host the request bypasses any proxy.
      if (serverUri.Host == "gateway.dev.vendor.example")
      {
        _logger.Debug(string.Format("Setting new web request proxy to null"));
        wreq.Proxy = null;
      }

      try
      {
        WebResponse wresp = null;

        try
        {
          // Only the TLS handshake matters here; the response is closed at once without being
          // read.
          wresp = wreq.GetResponse();

          wresp.Close();
        }
        finally
        {
          ServicePointManager.ServerCertificateValidationCallback = serverCertificateValidationCallback;
        }
      }
      catch (WebException webEx)
      {
        // this is ok, since it still obtained the certificate
        if (serverCert == null)
        {
          // Reached only when the request failed before a valid certificate was captured. A
          // WebException after capture, such as an HTTP error status, is ignored and the
          // certificate is returned.
          string message = string.Format("Setting new web request proxy to null");
          _logger.Fatal(message);

          throw webEx;
        }
      }

      _logger.Debug("Exiting method");
      return serverCert;
    }
    #endregion

    #region Private methods
    #endregion

    #region Member variables
    private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();

    /// <summary>
    /// Holds the cached certificate for _currentServer, filled by SSLCertificate.
    /// </summary>
    private X509Certificate2 _SSLCertificate;

    private string _currentServer;

    #endregion
  }
}
