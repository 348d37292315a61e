// Stand-in for the secure gateway client API (Sage.Gateway.Client.Api): the API interfaces that the
// gateway's Windows service exposes over IPC remoting, their data classes, the locator and the
// credential manager. Calls go to the GatewayService (Sage.Gateway.Client.Api.External) that the caller
// registered under the IPC address; with none registered they fail as a missing IPC port does.
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Xml;
using Sage.Gateway.Client.Api.External;
using Sage.Passport.Client;

namespace Sage.Gateway.Client.Api
{
    public interface IApiLocator
    {
        T Locate<T>() where T : class;
    }

    public interface IDataServiceInstallerApi
    {
        bool IsReady { get; }
        Guid Install(string dataServiceName, int packageSubscriptionId);
        Guid Uninstall(string dataServiceName, int packageSubscriptionId);
        InstallTicket GetStatus(Guid jobId);
        void Continue(InstallTicket ticket);
        void Cancel(InstallTicket ticket);
    }

    public interface IUpdateApi
    {
    }

    public interface IStatusApi
    {
        ConnectionStatusInfo GetConnectionStatus();
    }

    public interface IStatusApi2
    {
        bool CheckClientTimeSync(out DateTime serverTime);
    }

    public interface IDataServiceSubscriptionApi
    {
        IList<DataServiceInfo> GetInstallableSubscriptions();
        IList<SubscribedDataServiceInfo> GetInstalledSubscriptions();
        ConfigurationData GetSubscriptionConfigurationData(string dataServiceName, int packageSubscriptionId);
        void SetSubscriptionConfigurationData(string dataServiceName, int packageSubscriptionId, ConfigurationData data);
    }

    public interface IConfigurationApi
    {
        ProxyConfiguration Proxy { get; set; }
    }

    public static class ApiLocatorFactory
    {
        public static T CreateApiLocator<T>(string apiServerUrl) where T : class, IApiLocator
        {
            return new IpcApiLocator(apiServerUrl) as T;
        }

        private class IpcApiLocator : IApiLocator
        {
            private readonly GatewayApiProxy _proxy;

            public IpcApiLocator(string url)
            {
                _proxy = new GatewayApiProxy(url);
            }

            public T Locate<T>() where T : class
            {
                T api = _proxy as T;
                if (api == null)
                    throw new NotSupportedException(string.Format("The gateway has no API {0}.", typeof(T).Name));
                return api;
            }
        }
    }

    public static class ApiCredentialManager
    {
        /// <summary>Sets the passport ticket that later calls on the API are made with.</summary>
        public static void ConfigureApiCredential(object api, PassportAuthenticationTicket ticket)
        {
            GatewayApiProxy proxy = api as GatewayApiProxy;
            if (proxy == null)
                throw new ArgumentException("The API was not located through ApiLocatorFactory.", "api");
            proxy.Ticket = ticket;
        }
    }

    /// <summary>
    /// The client end of the IPC channel: every call goes to the service registered under the address
    /// at the time of the call.
    /// </summary>
    internal class GatewayApiProxy : IDataServiceInstallerApi, IUpdateApi, IStatusApi, IStatusApi2, IDataServiceSubscriptionApi, IConfigurationApi
    {
        private readonly string _url;

        public GatewayApiProxy(string url)
        {
            _url = url;
        }

        public PassportAuthenticationTicket Ticket { get; set; }

        private GatewayService Service
        {
            get
            {
                GatewayService service = GatewayService.Find(_url);
                if (service == null)
                    throw new RemotingException("Failed to connect to an IPC Port: The system cannot find the file specified.");
                return service;
            }
        }

        private PassportAuthenticationTicket SignedIn
        {
            get
            {
                if (Ticket == null)
                    throw new InvalidOperationException("No Sage Passport credentials have been configured.");
                if (Ticket.IsExpired)
                    throw new InvalidOperationException("The supplied Sage Passport credentials have expired.");
                return Ticket;
            }
        }

        public bool IsReady { get { return Service.IsReady; } }
        public Guid Install(string dataServiceName, int packageSubscriptionId) { return Service.StartJob(SignedIn, dataServiceName, packageSubscriptionId, true); }
        public Guid Uninstall(string dataServiceName, int packageSubscriptionId) { return Service.StartJob(SignedIn, dataServiceName, packageSubscriptionId, false); }
        public InstallTicket GetStatus(Guid jobId) { return Service.GetStatus(jobId); }
        public void Continue(InstallTicket ticket) { Service.Continue(ticket); }
        public void Cancel(InstallTicket ticket) { Service.Cancel(ticket); }
        public ConnectionStatusInfo GetConnectionStatus() { return Service.ConnectionStatus; }

        public bool CheckClientTimeSync(out DateTime serverTime)
        {
            GatewayService service = Service;
            serverTime = DateTime.UtcNow + service.ClockOffset;
            return service.ClockOffset.Duration() <= GatewayService.AllowedClockDifference;
        }

        public IList<DataServiceInfo> GetInstallableSubscriptions() { return Service.Installable(SignedIn); }
        public IList<SubscribedDataServiceInfo> GetInstalledSubscriptions() { return Service.Installed(SignedIn); }
        public ConfigurationData GetSubscriptionConfigurationData(string dataServiceName, int packageSubscriptionId) { return Service.GetConfiguration(SignedIn, dataServiceName, packageSubscriptionId); }
        public void SetSubscriptionConfigurationData(string dataServiceName, int packageSubscriptionId, ConfigurationData data) { Service.SetConfiguration(SignedIn, dataServiceName, packageSubscriptionId, data); }

        public ProxyConfiguration Proxy
        {
            get { return Service.Proxy; }
            set { Service.Proxy = value; }
        }
    }

    /// <summary>Windows account the install runs as.</summary>
    public class LogonCredentials
    {
        public string Username { get; set; }
        public string Domain { get; set; }
        public string Password { get; set; }
    }

    [Serializable]
    public class DataServiceInfo
    {
        public string DataServiceName { get; set; }
        public string BusinessName { get; set; }
        public int PackageSubscriptionId { get; set; }
    }

    [Serializable]
    public class SubscribedDataServiceInfo
    {
        public string DataServiceName { get; set; }
        public string BusinessName { get; set; }
        public int PackageSubscriptionId { get; set; }
    }

    [Serializable]
    public class ConfigurationData
    {
        public ConfigurationData(XmlNode xml)
        {
            Xml = xml;
        }

        public XmlNode Xml { get; private set; }
    }

    [Serializable]
    public class ProxyCredentials
    {
        public string Domain { get; set; }
        public string Password { get; set; }
        public bool UseDefaultCredentials { get; set; }
        public string Username { get; set; }
    }

    [Serializable]
    public class ProxyConfiguration
    {
        public string Address { get; set; }
        public bool AutoDetect { get; set; }
        public string[] BypassList { get; set; }
        public bool BypassProxyOnLocal { get; set; }
        public ProxyCredentials Credentials { get; set; }
        public bool ProxyAuthenticationRequired { get; set; }
        public bool UseBypassList { get; set; }
        public bool UseProxy { get; set; }
    }

    [Serializable]
    public class ConnectionInfo
    {
        public bool Connected { get; set; }
        public bool Connecting { get; set; }
        public bool Enabled { get; set; }
    }

    [Serializable]
    public class ConnectionStatusInfo
    {
        public long BytesTransferred { get; set; }
        public bool CertificateExpired { get; set; }
        public bool CertificateExpiryDue { get; set; }
        public ConnectionInfo Connection { get; set; }
        public TimeSpan CurrentDowntime { get; set; }
        public TimeSpan CurrentUptime { get; set; }
        public bool? HasSubscriptions { get; set; }
        public string ServerHostname { get; set; }
        public string StatusReason { get; set; }
        public TimeSpan TotalDowntime { get; set; }
        public TimeSpan TotalUptime { get; set; }
    }

    public enum InstallState
    {
        Unknown,
        Pending,
        Installing,
        Uninstalling,
        RequireACLUserMapping,
        RequireDataDir,
        RequireDumpfile,
        RequirePreScript,
        RequirePostScript,
        RequireCompleteScript,
        InstallSucceeded,
        InstallCompletedWithErrors,
        InstallFailed
    }

    /// <summary>The state of an install or uninstall job.</summary>
    [Serializable]
    public class InstallTicket
    {
        public Guid JobId { get; set; }
        public InstallState InstallState { get; set; }
        public bool ActionRequired { get; set; }
        public string Message { get; set; }
    }

    /// <summary>A job waiting for data (a Context element) before it goes on.</summary>
    [Serializable]
    public class InstallTicket_RequireData : InstallTicket
    {
        public XmlElement Data { get; set; }
    }
}
