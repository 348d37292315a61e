/*
 * Polls a data service install job on a background thread, optionally impersonating a Windows
 * user, and reports progress through two events. The constructor stores the installer API, job id
 * and passport ticket, and StartMonitoring stores credentials and starts the thread once. The
 * thread calls GetStatus about once a second for up to a minute and raises TicketChanged whenever
 * the install state differs from the last one seen. It stops on a terminal state, a GetStatus
 * exception or the timeout, then raises Finished with the last ticket on the worker thread.
 */
using System;
using System.Security.Principal;
using System.Threading;
using Sage.Common.Logging;
using Sage.Gateway.Client.Api;
using Sage.Gateway.Client.Api.External;
using Sage.Passport.Client;
using Sage.Passport.Client.Xrpc;
using FenraVia.Util;

namespace FenraVia.Authentication
{
    public class SagePassportGatewayInstallWorker
    {
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();

        private IDataServiceInstallerApi _installApi;
        private Guid _jobId;
        private Thread _worker;
        /// <summary>
        /// Volatile so the flag is seen across threads; it guards StartMonitoring so that only one
        /// worker thread is created per instance.
        /// </summary>
        private volatile bool _working;
        private LogonCredentials _logonCredentials;

        public event EventHandler<InstallEventArgs> TicketChanged;

        public event EventHandler<InstallEventArgs> Finished;

        private string _passportTicket = string.Empty;
        /// <summary>
        /// Null until the first poll, so the first ticket always differs from it and raises
        /// TicketChanged.
        /// </summary>
        private InstallState? _lastState = null;

        public SagePassportGatewayInstallWorker(IDataServiceInstallerApi installApi, Guid jobId, string passportTicket)
        {
            _logger.Debug(string.Format("Entering method; jobId: '{0}'", jobId));

            // Precondition logs and returns false here without stopping construction. A null API
            // surfaces later as an exception from GetStatus, which the poll loop catches.
            ValidationHelper.Precondition(installApi != null, Resources.NullDataServiceInstallerApi, LoggingOutputEnum.Warn);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(passportTicket), Resources.EmptyPassportTicket, LoggingOutputEnum.Warn);

            _installApi = installApi;
            _jobId = jobId;
            _passportTicket = passportTicket;

            _logger.Debug("Leaving method");
        }

        public void StartMonitoring(LogonCredentials logonCredentials)
        {
            _logger.Debug("Entering method");

            // Assigned before the check, so a call made while a worker is running replaces the
            // credentials without starting another thread.
            _logonCredentials = logonCredentials;

            if (!_working)
            {
                _working = true;
                _worker = new Thread(new ThreadStart(MonitorInstallOperation));
                _worker.IsBackground = true;
                _worker.Start();

                _logger.Info("New worker thread created and started for monitoring installation process.");
            }

            _logger.Debug("Leaving method");
        }

        private void MonitorInstallOperation()
        {
            _logger.Debug(string.Format("Entering method; user '{0}'", WindowsIdentity.GetCurrent().Name));

            bool processCompleted = false;
            InstallTicket installTicket = null;

            // Uninstall starts monitoring without credentials, and is then monitored without
            // impersonation.
            if (_logonCredentials == null || SecurityHelper.ImpersonateValidUser(_logonCredentials.Username, _logonCredentials.Domain, _logonCredentials.Password))
            {
                _logger.Debug(string.Format("Impersonating method as user '{0}'", WindowsIdentity.GetCurrent().Name));
                try
                {
                    _logger.Info(string.Format("The job id in MonitorInstallOperation = '{0}'", _jobId));

                    // The deadline is checked only before each poll, and the 1000 ms sleep allows
                    // roughly 60 polls. A job still in progress after a minute passes its last
                    // non-terminal ticket to Finished.
                    DateTime timeOut = DateTime.UtcNow.AddMinutes(1);

                    while (!processCompleted && (DateTime.UtcNow < timeOut))
                    {
                        try
                        {
                            // If GetStatus throws, the ticket from the previous poll is kept and
                            // the loop ends at once. On the first poll it is still null, so
                            // Finished is raised with a null ticket.
                            installTicket = _installApi.GetStatus(_jobId);
                        }
                        catch (Exception ex) //this is because it throws the error
                        {
                            _logger.Error(ex.Message, ex);
                            processCompleted = true;
                            break;
                        }
                        // A null ticket throws out of the thread. The finally block still undoes
                        // impersonation, but OnFinished is skipped.
                        if (installTicket == null)
                        {
                            string message = "The install ticket has not been set correctly";
                            _logger.Warn(message);
                            throw new NullReferenceException(message);
                        }

                        // With states A, A, B, TicketChanged is raised on the first and third
                        // polls only.
                        if (_lastState != installTicket.InstallState)
                        {
                            OnTicketChanged(installTicket, _passportTicket);
                        }
                        _lastState = installTicket.InstallState;
                        processCompleted = IsProcessComplete(installTicket);
                        // Also sleeps after a terminal state, so Finished comes about a second
                        // after completion.
                        Thread.Sleep(1000);
                    }
                }
                finally
                {
                    if (_logonCredentials != null)
                        SecurityHelper.UndoImpersonation();
                }
            }
            _logger.Debug("Leaving method");

            // Also reached when impersonation fails; no poll ran then, and the ticket is null.
            OnFinished(installTicket, _passportTicket);
        }

        private bool IsProcessComplete(InstallTicket installTicket)
        {
            _logger.DebugFormat("Entering Method. Install state: {0}", installTicket.InstallState.ToString());
            // Unknown counts as terminal alongside the three outcome states, so a job reporting
            // Unknown stops monitoring at once.
            return
            installTicket.InstallState == InstallState.Unknown ||
            installTicket.InstallState == InstallState.InstallCompletedWithErrors ||
            installTicket.InstallState == InstallState.InstallFailed ||
            installTicket.InstallState == InstallState.InstallSucceeded;
        }

        protected void OnTicketChanged(InstallTicket installTicket, string passportTicket)
        {
            if (TicketChanged != null)
            {
                TicketChanged(this, new InstallEventArgs(installTicket, passportTicket));
            }
        }

        protected void OnFinished(InstallTicket installTicket, string passportTicket)
        {
            if (Finished != null)
            {
                Finished(this, new InstallEventArgs(installTicket, passportTicket));
            }
        }

    }
}
