/*
 * Starts the back-end executable under mono with the seed data file and a fixed port, collects its
 * standard output and error lines, and waits for a line starting with READY before any test runs.
 * The collection definition at the end makes xUnit share one instance across the tests marked
 * "BackEnd" and dispose it after them. Call opens a WCF channel from a named endpoint
 * configuration, and Logon uses it to open a session and then switch company.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using CalraVo.Authentication.Contracts;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Starts the back-end stand-in as its README start does (mono Stubs.BackEnd.exe seed port) on
    /// the port app.config's endpoints name, and stops it after the tests.
    /// </summary>
    public sealed class BackEndFixture : IDisposable
    {
        public const int Port = 47831;
        private readonly Process _process;
        /// <summary>
        /// Filled by the output and error handlers on other threads, so every access takes the
        /// lock.
        /// </summary>
        private readonly List<string> _output = new List<string>();

        public BackEndFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            _process = Process.Start(new ProcessStartInfo("mono",
                string.Format("\"{0}\" \"{1}\" {2}", Path.Combine(dir, "Stubs.BackEnd.exe"), Path.Combine(dir, "data", "seed.xml"), Port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            var ready = new ManualResetEventSlim();
            // Lines are stored before the READY check, so output from a failed start can be
            // reported.
            _process.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                lock (_output) _output.Add(e.Data);
                if (e.Data.StartsWith("READY")) ready.Set();
            };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_output) _output.Add(e.Data); };
            _process.EnableRaisingEvents = true;
            // Exiting also sets the event so a crash does not wait out the 60 seconds; HasExited
            // below tells that case from a real start.
            _process.Exited += (s, e) => ready.Set();
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            // On a timeout or an early exit, Dispose kills any process still running and the
            // exception carries the output gathered so far.
            if (!ready.Wait(TimeSpan.FromSeconds(60)) || _process.HasExited)
            {
                Dispose();
                throw new InvalidOperationException("The back end did not start: " + string.Join("\n", Output));
            }
        }

        public string[] Output
        {
            // Returns a copy, so callers can search it while new lines keep arriving.
            get { lock (_output) return _output.ToArray(); }
        }

        public void Dispose()
        {
            // Kills only a process still running, then waits up to 5 seconds for it to exit.
            if (!_process.HasExited)
            {
                _process.Kill();
                _process.WaitForExit(5000);
            }
        }

        /// <summary>Opens a channel the way 049 and 014 do (ChannelFactory of the endpoint name) and calls it.</summary>
        public static TResult Call<TChannel, TResult>(string endpointConfigurationName, Func<TChannel, TResult> call)
            where TChannel : IClientChannel
        {
            using (var factory = new ChannelFactory<TChannel>(endpointConfigurationName))
            {
                factory.Endpoint.Contract.ContractType = typeof(TChannel);
                using (TChannel channel = factory.CreateChannel())
                {
                    channel.Open();
                    // Returning inside both using blocks disposes the channel and then the factory
                    // after call finishes.
                    return call(channel);
                }
            }
        }

        /// <summary>Opens a session as 033 does and, where a company is named, selects it.</summary>
        public static string Logon(string user, string password, string company = "Demo Ltd")
        {
            return Call<IAuthenticationServiceChannel, string>("WSHttpBinding_IAuthenticationService", channel =>
            {
                // The new session ID goes into the ChangeCompany principal, so the switch applies
                // to this session; a failed switch fails the calling test at the assertion.
                string sessionId = channel.OpenSession(new OpenSessionRequest { UserName = user, Password = password }).SessionID;
                var change = new ChangeCompanyRequest { CompanyName = company };
                change.Principal.SessionID = sessionId;
                Assert.True(channel.ChangeCompany(change).Success);
                return sessionId;
            });
        }
    }

    [CollectionDefinition("BackEnd")]
    public class BackEndCollection : ICollectionFixture<BackEndFixture>
    {
    }
}
