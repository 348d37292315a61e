using System;
using System.ServiceProcess;
using FenraVia.Util;
using FenraVia.AdminAPI;
using Sage.Common.Logging;
using Sage.Gateway.Client.Api;

namespace FenraVia.Authentication
{
  /// <summary>
  /// This class exposes a set of static methods that allow the User UI to
  /// manipulate and retrieve a Gateway object.
  /// </summary>
  public static class GatewayAPIWrapper
  {
    #region Properties
    private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();

    /// <summary>
    /// Member variable to temporarily store the name of the gateway service 
    /// associated with the URL found in the configuration file.
    /// </summary>
    private static string gatewayServiceName = null;

    /// <summary>
    /// Syncroot variable for locking.
    /// <remarks>This is static because the class is static.</remarks>
    /// </summary>
    private static object syncRoot = new object();

    private const string BROWSERCONTRACTNAME = "-";
    // always use "cyralia" for the feed adapter name.
    private const string FEEDADAPTERNAME = "cyralia";
    private const string FEEDADAPTERCONTRACTNAME = "mobile";

    private const string TESTCONNECTIONRESOURCE = "SLCustomerAccounts";
    private const string TESTCONNECTIONSERVICE = "$service";
    private const string TESTCONNECTIONNAME = "testConnection";
    #endregion

    #region Methods

    /// <summary>
    /// This method returns the name of the Gateway Service.
    /// </summary>
    /// <returns>String that contains name of the gateway service.</returns>
    private static string GetGatewayServiceName()
    {
      _logger.Debug("Entering method");

      // ensure only one thread at a time can access the Gateway object
      lock (syncRoot)
      {
        // The name is cached after the first non-empty result. An empty result is not cached, so
        // the next call looks it up again.
        if (string.IsNullOrEmpty(gatewayServiceName) == true)
        {
          // Get the Gateway object from the helper class
          gatewayServiceName = GatewayAPIHelper.GetGatewayServiceName();
        }
      }

      _logger.Debug("Leaving method");

      return gatewayServiceName;
    }

    /// <summary>
    /// This method returns the Gateway Service Controller.
    /// </summary>
    /// <returns>The <see cref="ServiceController"/> for the running gateway.</returns>
    private static ServiceController GetGatewayServiceController()
    {
      _logger.Debug("Entering method");

      ServiceController sc = null;
      string svcName = GetGatewayServiceName();

      try
      {
        // Constructing a ServiceController does not contact the service. A missing service only
        // surfaces later, when Status is read.
        sc = new ServiceController(svcName);
      }
      catch (Exception ex)
      {
        string message = string.Format("Unable to create service controller for service '{0}'", svcName);
        _logger.Error(message, ex);
        throw new ApplicationException(message);
      }

      ValidationHelper.Postcondition(sc != null, "The gateway service controller was null.", LoggingOutputEnum.Warn);

      _logger.Debug("Leaving method");

      return sc;
    }

    /// <summary>
    /// Create the base URL from the machineName and supplied default access key.
    /// </summary>
    /// <param name="machineName">The machine name.</param>
    /// <returns>the SIF base URL.</returns>
    private static string CreateSIFBaseURL(string machineName)
    {
      _logger.Debug("Entering method");

      // All base URLs use the mobile contract.
      string sifURL = CreateSifUrl(machineName, FEEDADAPTERCONTRACTNAME);

      _logger.Debug(string.Format("Leaving method; SIF URL: '{0}'", sifURL));

      return sifURL;
    }

    /// <summary>
    /// Creates a SIF URL from a machineName and endpoint contract.
    /// </summary>
    /// <param name="machineName">The name of the machine hosting the Gateway.</param>
    /// <param name="contractName">The name of the contract.</param>
    /// <returns>The string containing the URL.</returns>
    private static string CreateSifUrl(string machineName, string contractName)
    {
      _logger.Debug("Entering method");

      ValidationHelper.Precondition(
        String.IsNullOrEmpty(machineName) == false, Resources.EmptyGatewayAdapter, LoggingOutputEnum.Warn);

      // Now retrieve the scheme
      bool useHttps = GatewayAPIHelper.IsSchemeHTTPS();
      string schemeSuffix = (useHttps == true) ? "s" : string.Empty;

      // Create the URL
      string strURL = String.Format("http{0}://{1}/CyraliaSData/{2}/{3}",
          schemeSuffix, machineName, FEEDADAPTERNAME, contractName);

      _logger.Debug(string.Format("Leaving method; SIF URL: '{0}'", strURL));

      return strURL;
    }

    /// <summary>
    /// Retrieves the ProxyConfiguration object.
    /// </summary>
    /// <param name="message">A message containing the result of the operation.</param>
    /// <returns>A <see cref="Sage.Gateway.Client.Api.ProxyConfiguration"/> object.</returns>
    private static ProxyConfiguration GetProxyConfiguration(out string message)
    {
      _logger.Debug("Entering method");

      message = string.Empty;
      ProxyConfiguration returnProxyConfiguration = null;
      IConfigurationApi configApi = GatewayAPIHelper.GetConfigurationApi();

      if (configApi != null)
      {
        try
        {
          returnProxyConfiguration = configApi.Proxy;
        }
        catch (Exception ex)
        {
          message = "Unable to retrieve the Sage Gateway service proxy settings.\n\r\n\r";
          // An IPC port failure is reported as transient, so the user is asked to try again
          // instead of being shown the inner error.
          if (ex.Message.Contains("Failed to connect to an IPC Port"))
          {
            message += "Please try again shortly.";
          }

          else
          {
            message += (ex.InnerException ?? ex).Message;
          }
          _logger.Error(message, ex);
        }
      }

      ValidationHelper.Postcondition(returnProxyConfiguration != null, Resources.NullGatewayProxyConfiguration, LoggingOutputEnum.Warn);

      _logger.Debug("Leaving method");

      return returnProxyConfiguration;
    }

    /// <summary>
    /// Retrieves the Gateway proxy settings.
    /// </summary>
    /// <param name="message">An optional message associated with the retrieval of the proxy settings.</param>
    /// <returns>A <see cref="GatewayProxyConfiguration"/> object.</returns>
    public static GatewayProxyConfiguration RetrieveGatewayProxySettings(out string message)
    {
      _logger.Debug("Entering method");
      message = string.Empty;

      GatewayProxyConfiguration gpConfig = null;
      // This overwrites the message with the one from GetProxyConfiguration.
      ProxyConfiguration proxyConfig = GetProxyConfiguration(out message);

      if (proxyConfig != null)
      {
        gpConfig = new GatewayProxyConfiguration();
        gpConfig.Address = proxyConfig.Address;
        gpConfig.AutoDetect = proxyConfig.AutoDetect;
        gpConfig.BypassList = proxyConfig.BypassList;
        gpConfig.BypassProxyOnLocal = proxyConfig.BypassProxyOnLocal;
        
        // The password is never copied out, so callers receive null. On save they must send either
        // PasswordPlaceHolder or a new value.
        gpConfig.Credentials = new GatewayProxyCredentials();
        if (proxyConfig.Credentials != null)
        {
          gpConfig.Credentials.Domain = proxyConfig.Credentials.Domain;
          gpConfig.Credentials.UseDefaultCredentials = proxyConfig.Credentials.UseDefaultCredentials;
          gpConfig.Credentials.Username = proxyConfig.Credentials.Username;
        }

        gpConfig.ProxyAuthenticationRequired = proxyConfig.ProxyAuthenticationRequired;
        gpConfig.UseBypassList = proxyConfig.UseBypassList;
        gpConfig.UseProxy = proxyConfig.UseProxy;
      }

      _logger.Debug("Leaving method");

      return gpConfig;
    }

    /// <summary>
    /// Saves the Gateway proxy settings.
    /// </summary>
    /// <param name="gatewayProxyConfiguration">The <see cref="GatewayProxyConfiguration"/> to save.</param>
    public static void SaveGatewayProxySettings(GatewayProxyConfiguration gatewayProxyConfiguration)
    {
      _logger.Debug("Entering method");

      ValidationHelper.Precondition(
        gatewayProxyConfiguration != null, Resources.NullGatewayProxyConfiguration, LoggingOutputEnum.Warn);

      string message = string.Empty;
      // Saving starts from the gateway's current settings. AutoDetect, BypassProxyOnLocal and an
      // unchanged password keep their stored values, and only the fields below are overwritten. If
      // the settings cannot be read, nothing is saved and the reason is raised.
      ProxyConfiguration proxyConfig = GetProxyConfiguration(out message);

      if (proxyConfig != null)
      {        
        proxyConfig.Address = gatewayProxyConfiguration.Address;
        proxyConfig.BypassList = gatewayProxyConfiguration.BypassList;
        
        proxyConfig.ProxyAuthenticationRequired = gatewayProxyConfiguration.ProxyAuthenticationRequired;

        proxyConfig.UseBypassList = gatewayProxyConfiguration.UseBypassList;
        proxyConfig.UseProxy = gatewayProxyConfiguration.UseProxy;

        // The gateway may return a proxy with no credentials object, so one is created before its
        // fields are set.
        if (proxyConfig.Credentials == null)
        {
          proxyConfig.Credentials = new ProxyCredentials();
        }
        proxyConfig.Credentials.Domain = gatewayProxyConfiguration.Credentials.Domain;
        proxyConfig.Credentials.UseDefaultCredentials = gatewayProxyConfiguration.Credentials.UseDefaultCredentials;
        proxyConfig.Credentials.Username = gatewayProxyConfiguration.Credentials.Username;

        // The placeholder means the user did not change the password, so the stored one is kept.
        if (gatewayProxyConfiguration.Credentials.Password != Util.Resources.PasswordPlaceHolder)
        {
          proxyConfig.Credentials.Password = gatewayProxyConfiguration.Credentials.Password;
        }

        IConfigurationApi configApi = GatewayAPIHelper.GetConfigurationApi();

        if (configApi != null)
        {
          try
          {
            // The whole configuration is written back in a single assignment.
            configApi.Proxy = proxyConfig;
          }
          catch (Exception ex)
          {
            message = string.Format("Unable to save the gateway proxy settings: \"{0}\".", ex.Message);
            _logger.Error(message, ex);
            throw new ApplicationException(message, ex);
          }
        }
      }
      else
      {
        throw new ApplicationException(string.Format("Unable to save the gateway proxy settings: \"{0}\".", message));
      }

      _logger.Debug("Leaving method");
    }

    /// <summary>
    /// Retrieves the Gateway services's status.
    /// </summary>
    /// <param name="message">An optional message associated with the retrieval of the gateway status.</param>
    /// <returns>A <see cref="GatewayConnectionStatus"/> object that describes the connection status. May return null.</returns>
    public static GatewayConnectionStatus GetGatewayServiceStatus(out string message)
    {
      _logger.Debug("Entering method");

      GatewayConnectionStatus returnStatus = null;
      message = string.Empty;
      // A null status API gives a null result, and the message stays empty.
      IStatusApi statusApi = GatewayAPIHelper.GetStatusApi();

      if (statusApi != null)
      {
        ConnectionStatusInfo statusInfo;
        try
        {
          statusInfo = statusApi.GetConnectionStatus();
        }
        catch (Exception ex)
        {
          message = "There was an error attempting to get the Gateway Service Status.\n\r";
          message += (ex.InnerException ?? ex).Message;
          _logger.Error(message, ex);
          throw new ApplicationException(message);
        }

        returnStatus = new GatewayConnectionStatus(
                        statusInfo.BytesTransferred,
                        statusInfo.CertificateExpired,
                        statusInfo.CertificateExpiryDue,
                        new GatewayConnectionState(statusInfo.Connection.Connected,
                                                    statusInfo.Connection.Connecting,
                                                    statusInfo.Connection.Enabled),
                                                    statusInfo.CurrentDowntime,
                                                    statusInfo.CurrentUptime,
                                                    statusInfo.HasSubscriptions,
                                                    statusInfo.ServerHostname,
                                                    statusInfo.StatusReason,
                                                    statusInfo.TotalDowntime,
                                                    statusInfo.TotalUptime);
        // This is set only after a successful read; a failure throws instead.
        message = "Connection Status completed";
      }

      _logger.Debug("Leaving method");
      return returnStatus;
    }

    /// <summary>
    /// Toggles the Gateway Service Start/Stop state
    /// </summary>
    /// <returns>True if service is in the start state, else false.</returns>
    public static bool StartStopGatewayService()
    {
      _logger.Debug("Entering method");

      string message = string.Empty;
      ServiceController sc = null;
      // Paused is only a starting value, and neither branch ends in it. For any initial state
      // other than Stopped or Running, the method returns false.
      ServiceControllerStatus statusWhenFinished = ServiceControllerStatus.Paused;
      // Get the Gateway service object
      sc = GetGatewayServiceController();

      if (sc != null)
      {
        // Check the status of the Gateway service
        switch (sc.Status)
        {
          case ServiceControllerStatus.Stopped:
            {
              try
              {
                // Start returns at once; WaitForStatus below blocks until the service reports the
                // target state.
                sc.Start();
              }
              catch (Exception ex)
              {
                message = string.Format("Unable to start the service '{0}'", gatewayServiceName);
                _logger.Error(message, ex);
                throw new ApplicationException(message);
              }

              statusWhenFinished = ServiceControllerStatus.Running;
            }
            break;
          case ServiceControllerStatus.Running:
            {
              try
              {
                sc.Stop();
              }
              catch (Exception ex)
              {
                message = string.Format("Unable to stop the service '{0}'", gatewayServiceName);
                _logger.Error(message, ex);
                throw new ApplicationException(message);
              }

              statusWhenFinished = ServiceControllerStatus.Stopped;
            }
            break;
        }

        try
        {
          // WaitForStatus is called without a timeout, so it blocks until the status is reached.
          if (statusWhenFinished != ServiceControllerStatus.Paused)
          {
            sc.WaitForStatus(statusWhenFinished);
          }
        }
        catch (Exception ex)
        {
          message = string.Format("Unable to start/stop the service '{0}'", gatewayServiceName);
          _logger.Error(message, ex);
          throw new ApplicationException(message);
        }
      }

      _logger.Debug("Leaving method");

      return (statusWhenFinished == ServiceControllerStatus.Running);
    }

    /// <summary>
    /// Tests the machine name as supplied by the end user
    /// </summary>
    /// <param name="machineName">The machine name.</param>
    /// <param name="message">Any associated message.  If an error was generated, this will contain it.</param>
    /// <returns>The SIF URL if test connection is successful, else null</returns>
    public static string TestMachineName(string machineName, out string message)
    {
      message = string.Empty;
      string sifURL = string.Empty;

      try
      {
        // This only builds the URL and sends no request to the machine. On failure the result is
        // an empty string and message holds the error.
        sifURL = CreateSIFBaseURL(machineName);
      }
      catch (Exception ex)
      {
        message = ex.Message;
        _logger.Error(string.Format("Unable to create the SIF base URL. {0}", ex.ToString()));
      }

      return sifURL;
    }

    /// <summary>
    /// Gets the machine name.
    /// </summary>
    /// <param name="message">Any associated message.</param>
    /// <returns>The machine name.</returns>
    public static string GetMachineName(out string message)
    {
      _logger.Debug("Entering method");

      string machineName = string.Empty;

      try
      {
        // The name of the local machine is returned, not that of the gateway host.
        machineName = Environment.MachineName;
        message = "MachineName obtained.";
      }
      catch (Exception ex)
      {
        message = ex.Message;
        _logger.Error(message, ex);
      }

      _logger.Debug("Leaving method");

      return machineName;
    }
    #endregion


  }
}
