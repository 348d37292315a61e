/*
 * Resolves the gateway client's remote API objects and the environment-specific names and
 * addresses derived from the configured passport domain. When the type is first used, its static
 * initializers map that domain to an IPC endpoint through GetAPIURL and build one shared locator
 * from it. Each Get…Api method asks that locator for its interface until one is obtained, then
 * keeps it in a static field for later calls. The two methods taking a passport ticket also apply
 * that ticket's credentials to the cached object on every call. The URL and name methods are
 * switches over the same domain strings.
 */
using System;
using Sage.Gateway.Client.Api;
using FenraVia.AdminAPI;
using FenraVia.Util;
using Sage.Common.Logging;
using Sage.Passport.Client;

namespace FenraVia.Authentication
{
  /// <summary>
  /// This class helps with the Gateway API operations.
  /// </summary>
  internal class GatewayAPIHelper
  {
    #region Constructors
    #endregion

    #region Properties
    #endregion

    #region Methods

    /// <summary>
    /// This method returns the IDataServiceInstallerApi for the Gateway.
    /// </summary>
    /// <returns></returns>
    internal static IDataServiceInstallerApi GetInstallerApi(PassportAuthenticationTicket passportTicket)
    {
      _logger.Debug("Entering method");

      // The ticket is checked before any lookup because it is applied to the cached API below.
      ValidationHelper.Precondition(passportTicket != null, Resources.EmptyPassportTicket, LoggingOutputEnum.Warn, true);

      // The cached instance is shared by all callers. A lookup that fails or throws leaves it
      // null, so the next call tries again.
      if (_installApi == null)
      {
        ValidationHelper.Assert(_apiLocator != null, Resources.NullApiLocator, LoggingOutputEnum.Warn);

        try
        {
          _installApi = _apiLocator.Locate<IDataServiceInstallerApi>();
        }
        catch (Exception ex)
        {
          // The lookup error is logged but not rethrown, so callers can receive null and must
          // check for it.
          _logger.Error("Unable to locate the Data Service Installer API", ex);
        }
      }

      if (_installApi != null)
      {
        try
        {
          // Credentials are applied on every call, not only after the first lookup, so each
          // caller's ticket is passed to the shared instance.
          Sage.Gateway.Client.Api.ApiCredentialManager.ConfigureApiCredential(_installApi, passportTicket);
        }
        catch (Exception ex)
        {
          // A credential failure is only logged, and the instance is still returned.
          _logger.Error("Unable to apply the passport ticket credentials to the Data Service Installer API", ex);
        }
      }

      _logger.Debug("Leaving method");

      return _installApi;
    }

    /// <summary>
    /// Uses the same lazy lookup as the other getters but has no postcondition check and no
    /// credentials. Errors are logged and null is returned.
    /// </summary>
    internal static IUpdateApi GetUpdateApi()
    {
      _logger.Debug("Entering method");

      if (_updateApi == null)
      {
        ValidationHelper.Assert(_apiLocator != null, Resources.NullApiLocator, LoggingOutputEnum.Warn);

        try
        {
          _updateApi = _apiLocator.Locate<IUpdateApi>();
        }
        catch (Exception ex)
        {
          _logger.Error("Unable to locate the Update API", ex);
        }
      }

      _logger.Debug("Leaving method");

      return _updateApi;
    }

    /// <summary>
    /// This method returns the StatusApi for the Gateway.
    /// </summary>
    /// <returns></returns>
    internal static IStatusApi GetStatusApi()
    {
      _logger.Debug("Entering method");

      string message = string.Empty;

      if (_statusApi == null)
      {
        ValidationHelper.Assert(_apiLocator != null, Resources.NullApiLocator, LoggingOutputEnum.Warn);

        try
        {
          // The prefix is set before the lookup so that, if Locate throws, the message is this
          // text followed by the inner exception's message, or the exception's own message when
          // there is no inner one. If the API was already cached, the message stays empty.
          message += "There was an error attempting to get the Gateway Service Status.\n\r";

          _statusApi = _apiLocator.Locate<IStatusApi>();
        }
        catch (Exception ex)
        {
          message += (ex.InnerException ?? ex).Message;
          _logger.Error(message, ex);
        }
      }

      // This runs even when the cached instance was used; the message is empty then, but the
      // condition holds.
      ValidationHelper.Postcondition(_statusApi != null, message, LoggingOutputEnum.Warn);

      _logger.Debug("Leaving method");

      return _statusApi;
    }

    /// <summary>
    /// This method returns the StatusApi for the Gateway.
    /// </summary>
    /// <returns></returns>
    internal static IStatusApi2 GetStatusApi2()
    {
      _logger.Debug("Entering method");

      string message = string.Empty;

      // Mirrors GetStatusApi for the IStatusApi2 interface, with its own cache field.
      if (_statusApi2 == null)
      {
        ValidationHelper.Assert(_apiLocator != null, Resources.NullApiLocator, LoggingOutputEnum.Warn);

        try
        {
          message += "There was an error attempting to get the Gateway Service Status.\n\r";

          _statusApi2 = _apiLocator.Locate<IStatusApi2>();
        }
        catch (Exception ex)
        {
          message += (ex.InnerException ?? ex).Message;
          _logger.Error(message, ex);
        }
      }

      ValidationHelper.Postcondition(_statusApi2 != null, message, LoggingOutputEnum.Warn);

      _logger.Debug("Leaving method");

      return _statusApi2;
    }

    /// <summary>
    /// This method returns the IDataServiceSubscriptionApi for the Gateway.
    /// </summary>
    /// <returns>IDataServiceSubscriptionApi</returns>
    internal static IDataServiceSubscriptionApi GetDataServiceSubscriptionApi(PassportAuthenticationTicket passportTicket)
    {
      // The ticket is not written to the log; a resource marker is logged in its place.
      _logger.Debug(string.Format("Entering method; ({0})", Util.Resources.NotLoggedForSecurity));

      string message = string.Empty;

      if (_subApi == null)
      {
        try
        {
          ValidationHelper.Assert(_apiLocator != null, Resources.NullApiLocator, LoggingOutputEnum.Warn);
          // This message is set before the lookup and is the one passed to the check below if
          // Locate returns null without throwing.
          message = Resources.NullDataServiceInstallerApi;

          _subApi = _apiLocator.Locate<IDataServiceSubscriptionApi>();
        }
        catch (Exception ex)
        {
          message = string.Format("Unable to locate the data service subscription API: \"{0}\".", ex.Message);
          _logger.Error(message, ex);
        }
      }

      ValidationHelper.Assert(_subApi != null, message, LoggingOutputEnum.Warn);

      try
      {
        // Unlike GetInstallerApi, a failure here is not swallowed. It is logged and raised as an
        // ApplicationException carrying the inner message.
        ApiCredentialManager.ConfigureApiCredential(_subApi, passportTicket);
      }
      catch (Exception ex)
      {
        message = string.Format("Unable to configure the Data Service Subscription API credential: \"{0}\".",
                             ex.Message);
        _logger.Error(message, ex);
        throw new ApplicationException(message);
      }

      _logger.Debug("Leaving method");

      return _subApi;
    }

    /// <summary>
    /// This method returns the IConfigurationApi for the Gateway.
    /// </summary>
    /// <returns>IConfigurationApi</returns>
    internal static IConfigurationApi GetConfigurationApi()
    {
      _logger.Debug("Entering method");

      string message = string.Empty;

      // The try also covers the Assert, so any exception from it or from the lookup is logged here
      // and null is returned.
      try
      {
        if (_configApi == null)
        {
          ValidationHelper.Assert(_apiLocator != null, Resources.NullApiLocator, LoggingOutputEnum.Warn);
          _configApi = _apiLocator.Locate<IConfigurationApi>();
        }
      }
      catch (Exception ex)
      {
        message = string.Format("Unable to get the Configuration API object: {0}", ex.Message);
        _logger.Error(message, ex);
      }

      ValidationHelper.Postcondition(_configApi != null, message, LoggingOutputEnum.Warn);
      _logger.Debug("Leaving method");

      return _configApi;
    }

    /// <summary>
    /// Returns the URI of the server with which the SSG Client is to communicate.
    /// </summary>
    /// <returns>The URI.</returns>
    internal static string GetAPIURL()
    {
      _logger.Debug("Entering method");

      string apiServer = string.Empty;
      // The result depends only on this configured value, which is read again on each call.
      string passportDomain = ServerConfigHelper.PassportURL;

      ValidationHelper.Precondition(
          String.IsNullOrEmpty(passportDomain) == false, Resources.EmptyPassportDomain, LoggingOutputEnum.Error);

      switch (passportDomain)
      {
        case "gateway.vendor.example":
          apiServer = "ipc://SSGClientApi/Api.rem";
          break;

        case "gateway.dev.vendor.example":
          apiServer = "ipc://SSGClientApiSample/Api.rem";
          break;

        case "gateway.qa.vendor.example":
          apiServer = "ipc://SSGClientApiQA/Api.rem";
          break;

        case "gateway.staging.vendor.example":
          apiServer = "ipc://SSGClientApiStaging/Api.rem";
          break;

        default:
          apiServer = string.Empty;
          break;
      }

      ValidationHelper.Postcondition(
          String.IsNullOrEmpty(apiServer) == false,
          string.Format("Invalid passport domain '{0}'. Check the configuration file PassportServer entry.", passportDomain),
          LoggingOutputEnum.Warn);

      _logger.Debug(string.Format("Leaving method; apiServer: '{0}'", apiServer));

      return apiServer;
    }
    /// <summary>
    /// Returns the URL of the sign in server.
    /// </summary>
    /// <returns></returns>
    internal static string GetSignInServerURL()
    {
      _logger.Debug("Entering method");

      string signInServer = null;
      string passportDomain = ServerConfigHelper.PassportURL;

      ValidationHelper.Precondition(
          String.IsNullOrEmpty(passportDomain) == false, Resources.EmptyPassportDomain, LoggingOutputEnum.Warn);

      // Only the production domain maps to the production sign-in host. Every other value,
      // including an unknown one, falls back to the QA sign-in host, so signInServer is never
      // empty at the check below.
      switch (passportDomain)
      {
        case "gateway.vendor.example":
          signInServer = "signin.vendor.example";
          break;

        default:
          signInServer = "signin.qa.vendor.example";
          break;
      }

      ValidationHelper.Postcondition(String.IsNullOrEmpty(signInServer) == false, Resources.NullSignInServer, LoggingOutputEnum.Warn);

      _logger.Debug(string.Format("Leaving method; signInServer={0}", signInServer));

      return signInServer;
    }

    internal static string GetGatewayServiceName()
    {
      _logger.Debug("Entering method");

      string serviceName = null;
      string passportDomain = ServerConfigHelper.PassportURL;

      ValidationHelper.Precondition(
          String.IsNullOrEmpty(passportDomain) == false, Resources.EmptyPassportDomain, LoggingOutputEnum.Warn);

      switch (passportDomain)
      {
        case "gateway.vendor.example":
          serviceName = "SSGClient";
          break;

        case "gateway.dev.vendor.example":
          serviceName = "SSGClientSample";
          break;
        case "gateway.qa.vendor.example":
          serviceName = "SSGClientQA";
          break;
        case "gateway.staging.vendor.example":
          serviceName = "SSGClientStaging";
          break;

        default:
          serviceName = string.Empty;
          break;
      }

      ValidationHelper.Postcondition(
          String.IsNullOrEmpty(serviceName) == false,
          string.Format("Invalid passport domain '{0}'", passportDomain),
          LoggingOutputEnum.Warn);

      _logger.Debug(string.Format("Leaving method; Gateway service name: '{0}'", serviceName));

      return serviceName;
    }

    /// <summary>
    /// Determines whether the scheme set up in SAA is HTTPS.
    /// </summary>
    /// <returns>True if HTTPS, else false.</returns>
    internal static bool IsSchemeHTTPS()
    {
      _logger.Debug("Entering method");

      // Delegates to the server configuration; the wrapper uses the result to choose between http
      // and https in the URLs it builds.
      bool isHTTPS = ServerConfigHelper.IsSchemeHttps();

      _logger.Debug(string.Format("Leaving method; Secure connection: '{0}'", isHTTPS.ToString()));

      return isHTTPS;
    }
    #endregion

    #region Member variables

    /// <summary>
    /// Declared first because static initializers run in textual order, and GetAPIURL, called by
    /// the next initializer, logs through this field. If it were placed later, it would still be
    /// null at that point.
    /// </summary>
    private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();

    /// <summary>
    /// Computed once, when the type is first initialized, from the passport domain configured at
    /// that moment; a later configuration change does not alter it.
    /// </summary>
    private static String apiServer = GetAPIURL();

    /// <summary>
    /// Depends on apiServer above, so it must stay after it. Every getter locates its API through
    /// this one instance.
    /// </summary>
    private static IApiLocator _apiLocator = ApiLocatorFactory.CreateApiLocator<IApiLocator>(apiServer);
    /// <summary>
    /// These caches are filled lazily by the getters; null means the API has not yet been obtained
    /// or the last lookup failed.
    /// </summary>
    private static IDataServiceInstallerApi _installApi = null;
    private static IUpdateApi _updateApi = null;
    private static IStatusApi _statusApi = null;
    private static IStatusApi2 _statusApi2 = null;
    private static IDataServiceSubscriptionApi _subApi = null;
    private static IConfigurationApi _configApi = null;

    #endregion
  }
}
