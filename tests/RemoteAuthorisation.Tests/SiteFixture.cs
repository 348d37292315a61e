using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace RemoteAuthorisation.Tests
{
    /// <summary>
    /// Starts the back-end stand-in (mono Stubs.BackEnd.exe data/seed.xml PORT) and the site under
    /// tools/run-site.sh (nginx + fastcgi-mono-server4) on free loopback ports, once for all tests, and
    /// stops both afterwards. The site is served from a copy of 014_RemoteAuthorisation whose Web.config
    /// points the two client endpoints at the stand-in's port.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly Process _backEnd;
        private readonly Process _site;
        private readonly string _siteDir;
        private readonly List<string> _output = new List<string>();

        public SiteFixture()
        {
            string root = FindRoot();
            int backEndPort = FreePort(), httpPort = FreePort(), fastCgiPort = FreePort();
            BaseAddress = new Uri(string.Format("http://127.0.0.1:{0}/", httpPort));

            _siteDir = Path.Combine(Path.GetTempPath(), "remoteauth-site-" + Guid.NewGuid().ToString("N"));
            string source = Path.Combine(root, "014_RemoteAuthorisation");
            Directory.CreateDirectory(_siteDir);
            foreach (string file in new[] { "Global.asax", "Default.aspx" })
            {
                File.Copy(Path.Combine(source, file), Path.Combine(_siteDir, file));
            }
            CopyDirectory(Path.Combine(source, "Views"), Path.Combine(_siteDir, "Views"));
            CopyDirectory(Path.Combine(source, "bin"), Path.Combine(_siteDir, "bin"));
            File.WriteAllText(Path.Combine(_siteDir, "Web.config"),
                File.ReadAllText(Path.Combine(source, "Web.config")).Replace("127.0.0.1:8731", "127.0.0.1:" + backEndPort));

            try
            {
                var ready = new ManualResetEventSlim();
                _backEnd = Start("mono", string.Format("\"{0}\" \"{1}\" {2}",
                    Path.Combine(root, "stubs", "BackEnd", "bin", "Debug", "Stubs.BackEnd.exe"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "seed.xml"), backEndPort), ready);
                if (!ready.Wait(TimeSpan.FromSeconds(60)) || _backEnd.HasExited)
                {
                    throw new InvalidOperationException("The back-end stand-in did not start:\n" + string.Join("\n", _output));
                }

                // setsid: the script, fastcgi-mono-server4 and nginx form one process group, stopped together.
                _site = Start("setsid", string.Format("bash \"{0}\" \"{1}\" {2} {3}",
                    Path.Combine(root, "tools", "run-site.sh"), _siteDir, httpPort, fastCgiPort), null);
                WaitForSite();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public Uri BaseAddress { get; private set; }

        public void Dispose()
        {
            if (_site != null && !_site.HasExited)
            {
                Signal("TERM", _site.Id);
                if (!_site.WaitForExit(10000))
                {
                    Signal("KILL", _site.Id);
                }
            }
            if (_backEnd != null && !_backEnd.HasExited)
            {
                _backEnd.Kill();
                _backEnd.WaitForExit(5000);
            }
            try
            {
                Directory.Delete(_siteDir, true);
            }
            catch (IOException)
            {
            }
        }

        private void WaitForSite()
        {
            DateTime until = DateTime.UtcNow.AddSeconds(180);
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) })
            {
                while (true)
                {
                    try
                    {
                        if (client.GetAsync(new Uri(BaseAddress, "Account/LogOn")).Result.StatusCode == HttpStatusCode.OK)
                        {
                            return;
                        }
                    }
                    catch (AggregateException)
                    {
                    }
                    if (DateTime.UtcNow > until || _site.HasExited)
                    {
                        throw new InvalidOperationException("The site did not start:\n" + string.Join("\n", _output));
                    }
                    Thread.Sleep(500);
                }
            }
        }

        private Process Start(string file, string arguments, ManualResetEventSlim ready)
        {
            var process = Process.Start(new ProcessStartInfo(file, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                lock (_output) _output.Add(e.Data);
                if (ready != null && e.Data.StartsWith("READY")) ready.Set();
            };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_output) _output.Add(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        private static void Signal(string signal, int processGroup)
        {
            using (var kill = Process.Start(new ProcessStartInfo("kill", string.Format("-{0} -- -{1}", signal, processGroup)) { UseShellExecute = false }))
            {
                kill.WaitForExit();
            }
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "FrontEndApps.sln")))
            {
                dir = dir.Parent;
            }
            if (dir == null)
            {
                throw new InvalidOperationException("FrontEndApps.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
            return dir.FullName;
        }

        private static void CopyDirectory(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                CopyDirectory(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }
}
