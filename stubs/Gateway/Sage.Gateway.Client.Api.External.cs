// Stand-in for the secure gateway client's Windows service (the far end of its IPC API,
// Sage.Gateway.Client.Api.External). The caller builds one, sets its data (data services offered for a
// gateway subscription, proxy settings, connection status, clock) and registers it under the IPC address
// that 050 maps the passport domain to. Install and uninstall run as jobs that move on one step each
// time their status is read.
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Passport.Client;

namespace Sage.Gateway.Client.Api.External
{
    public class GatewayService
    {
        public static readonly TimeSpan AllowedClockDifference = TimeSpan.FromMinutes(5);

        private static readonly Dictionary<string, GatewayService> _registered = new Dictionary<string, GatewayService>();

        private readonly object _sync = new object();
        private readonly Dictionary<string, string> _dataServices = new Dictionary<string, string>();
        private readonly Dictionary<int, string> _installed = new Dictionary<int, string>();
        private readonly Dictionary<int, ConfigurationData> _configuration = new Dictionary<int, ConfigurationData>();
        private readonly Dictionary<Guid, Job> _jobs = new Dictionary<Guid, Job>();
        private ProxyConfiguration _proxy = new ProxyConfiguration { Credentials = new ProxyCredentials() };

        private class Job
        {
            public bool Install;
            public int PackageId;
            public string DataServiceName;
            public InstallTicket Ticket;
        }

        public GatewayService()
        {
            ConnectionStatus = new ConnectionStatusInfo { Connection = new ConnectionInfo() };
        }

        /// <summary>Makes the service answer on an IPC address such as "ipc://SSGClientApi/Api.rem".</summary>
        public void Register(string ipcUrl)
        {
            lock (_registered)
                _registered[ipcUrl] = this;
        }

        public static void Unregister(string ipcUrl)
        {
            lock (_registered)
                _registered.Remove(ipcUrl);
        }

        internal static GatewayService Find(string ipcUrl)
        {
            lock (_registered)
            {
                GatewayService service;
                return ipcUrl != null && _registered.TryGetValue(ipcUrl, out service) ? service : null;
            }
        }

        /// <summary>Packages of this gateway subscription can be installed as the named data service.</summary>
        public void AddDataService(string gatewaySubscription, string dataServiceName)
        {
            lock (_sync)
                _dataServices[gatewaySubscription] = dataServiceName;
        }

        public ConnectionStatusInfo ConnectionStatus { get; set; }

        /// <summary>The gateway server's clock minus this machine's.</summary>
        public TimeSpan ClockOffset { get; set; }

        /// <summary>The proxy settings, handed out and taken in as copies, as over remoting.</summary>
        public ProxyConfiguration Proxy
        {
            get { lock (_sync) return Copy(_proxy); }
            set { lock (_sync) _proxy = Copy(value); }
        }

        public bool IsReady
        {
            get { lock (_sync) return !_jobs.Values.Any(j => !IsFinal(j.Ticket.InstallState)); }
        }

        internal IList<DataServiceInfo> Installable(PassportAuthenticationTicket ticket)
        {
            lock (_sync)
                return Offered(ticket).Where(p => !_installed.ContainsKey(p.Id))
                    .Select(p => new DataServiceInfo { DataServiceName = _dataServices[p.Subscription], BusinessName = p.Name, PackageSubscriptionId = p.Id })
                    .ToList();
        }

        internal IList<SubscribedDataServiceInfo> Installed(PassportAuthenticationTicket ticket)
        {
            lock (_sync)
                return Offered(ticket).Where(p => _installed.ContainsKey(p.Id))
                    .Select(p => new SubscribedDataServiceInfo { DataServiceName = _installed[p.Id], BusinessName = p.Name, PackageSubscriptionId = p.Id })
                    .ToList();
        }

        internal ConfigurationData GetConfiguration(PassportAuthenticationTicket ticket, string dataServiceName, int packageId)
        {
            lock (_sync)
            {
                CheckInstalled(ticket, dataServiceName, packageId);
                ConfigurationData data;
                return _configuration.TryGetValue(packageId, out data) ? data : null;
            }
        }

        internal void SetConfiguration(PassportAuthenticationTicket ticket, string dataServiceName, int packageId, ConfigurationData data)
        {
            lock (_sync)
            {
                CheckInstalled(ticket, dataServiceName, packageId);
                _configuration[packageId] = new ConfigurationData(data.Xml == null ? null : data.Xml.CloneNode(true));
            }
        }

        internal Guid StartJob(PassportAuthenticationTicket ticket, string dataServiceName, int packageId, bool install)
        {
            lock (_sync)
            {
                if (!IsReady)
                    throw new InvalidOperationException("The installer is busy.");
                var offered = install ? Installable(ticket).Select(i => new { i.DataServiceName, i.PackageSubscriptionId })
                                      : Installed(ticket).Select(i => new { i.DataServiceName, i.PackageSubscriptionId });
                if (!offered.Any(i => i.DataServiceName == dataServiceName && i.PackageSubscriptionId == packageId))
                    throw new ArgumentException(string.Format("Package {0} of data service '{1}' cannot be {2}.",
                        packageId, dataServiceName, install ? "installed" : "uninstalled"));
                Guid jobId = Guid.NewGuid();
                _jobs[jobId] = new Job
                {
                    Install = install,
                    PackageId = packageId,
                    DataServiceName = dataServiceName,
                    Ticket = new InstallTicket { JobId = jobId, InstallState = InstallState.Pending }
                };
                return jobId;
            }
        }

        /// <summary>
        /// Moves the job on one step: an install goes Pending, RequireDataDir (until Continue hands in
        /// the data), Installing, InstallSucceeded; an uninstall goes Pending, Uninstalling,
        /// InstallSucceeded.
        /// </summary>
        internal InstallTicket GetStatus(Guid jobId)
        {
            lock (_sync)
            {
                Job job;
                if (!_jobs.TryGetValue(jobId, out job))
                    throw new ArgumentException(string.Format("No install job {0}.", jobId));
                InstallTicket t = job.Ticket;
                switch (t.InstallState)
                {
                    case InstallState.Pending:
                        job.Ticket = job.Install
                            ? new InstallTicket_RequireData { JobId = jobId, InstallState = InstallState.RequireDataDir, ActionRequired = true, Message = "The data service needs its context." }
                            : new InstallTicket { JobId = jobId, InstallState = InstallState.Uninstalling };
                        break;
                    case InstallState.Installing:
                        _installed[job.PackageId] = job.DataServiceName;
                        job.Ticket = new InstallTicket { JobId = jobId, InstallState = InstallState.InstallSucceeded };
                        break;
                    case InstallState.Uninstalling:
                        _installed.Remove(job.PackageId);
                        _configuration.Remove(job.PackageId);
                        job.Ticket = new InstallTicket { JobId = jobId, InstallState = InstallState.InstallSucceeded };
                        break;
                }
                return job.Ticket;
            }
        }

        internal void Continue(InstallTicket ticket)
        {
            lock (_sync)
            {
                Job job = JobOf(ticket);
                InstallTicket_RequireData waiting = job.Ticket as InstallTicket_RequireData;
                InstallTicket_RequireData given = ticket as InstallTicket_RequireData;
                if (waiting == null)
                    throw new InvalidOperationException("The job is not waiting for an action.");
                if (given == null || given.Data == null)
                    throw new ArgumentException("The job needs its data to go on.");
                job.Ticket = new InstallTicket { JobId = job.Ticket.JobId, InstallState = InstallState.Installing };
            }
        }

        internal void Cancel(InstallTicket ticket)
        {
            lock (_sync)
            {
                Job job = JobOf(ticket);
                job.Ticket = new InstallTicket { JobId = job.Ticket.JobId, InstallState = InstallState.InstallFailed, Message = "Cancelled." };
            }
        }

        private Job JobOf(InstallTicket ticket)
        {
            Job job;
            if (ticket == null || !_jobs.TryGetValue(ticket.JobId, out job))
                throw new ArgumentException("No such install job.");
            return job;
        }

        private IEnumerable<PassportServer.Package> Offered(PassportAuthenticationTicket ticket)
        {
            return PassportServer.PackagesFor(ticket.MemberId).Where(p => p.Subscription != null && _dataServices.ContainsKey(p.Subscription));
        }

        private void CheckInstalled(PassportAuthenticationTicket ticket, string dataServiceName, int packageId)
        {
            if (!Installed(ticket).Any(i => i.DataServiceName == dataServiceName && i.PackageSubscriptionId == packageId))
                throw new ArgumentException(string.Format("Package {0} of data service '{1}' is not installed.", packageId, dataServiceName));
        }

        private static bool IsFinal(InstallState state)
        {
            return state == InstallState.InstallSucceeded || state == InstallState.InstallFailed
                || state == InstallState.InstallCompletedWithErrors || state == InstallState.Unknown;
        }

        private static ProxyConfiguration Copy(ProxyConfiguration p)
        {
            if (p == null)
                return null;
            return new ProxyConfiguration
            {
                Address = p.Address,
                AutoDetect = p.AutoDetect,
                BypassList = p.BypassList == null ? null : (string[])p.BypassList.Clone(),
                BypassProxyOnLocal = p.BypassProxyOnLocal,
                Credentials = p.Credentials == null ? null : new ProxyCredentials
                {
                    Domain = p.Credentials.Domain,
                    Password = p.Credentials.Password,
                    UseDefaultCredentials = p.Credentials.UseDefaultCredentials,
                    Username = p.Credentials.Username
                },
                ProxyAuthenticationRequired = p.ProxyAuthenticationRequired,
                UseBypassList = p.UseBypassList,
                UseProxy = p.UseProxy
            };
        }
    }
}
