using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Timesheets.Tests
{
    /// <summary>
    /// Starts the back-end stand-in (on data/seed.xml) and the Self Service site (a copy of
    /// 036_GarraVo whose Web.config endpoints name the back end's port, served by tools/run-site.sh)
    /// on free loopback ports, once for all tests, and stops both afterwards.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly List<string> _backEndOutput = new List<string>();
        private Process _backEnd;
        private Process _site;
        private string _siteDir;

        public SiteFixture()
        {
            try
            {
                string root = FindRepositoryRoot();
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                int backEndPort = FreePort(), httpPort = FreePort(), fastCgiPort = FreePort();

                _backEnd = Start("mono", string.Format("\"{0}\" \"{1}\" {2}",
                    Path.Combine(bin, "Stubs.BackEnd.exe"), Path.Combine(bin, "data", "seed.xml"), backEndPort), _backEndOutput);
                WaitFor(() => BackEndOutput.Any(l => l.StartsWith("READY")) || _backEnd.HasExited, 60);
                if (_backEnd.HasExited)
                {
                    throw new InvalidOperationException("The back end did not start: " + string.Join("\n", BackEndOutput));
                }

                _siteDir = CopySite(Path.Combine(root, "036_GarraVo"), backEndPort);
                var siteOutput = new List<string>();
                _site = Start("bash", string.Format("\"{0}\" \"{1}\" {2} {3}",
                    Path.Combine(root, "tools", "run-site.sh"), _siteDir, httpPort, fastCgiPort), siteOutput);

                BaseUrl = string.Format("http://127.0.0.1:{0}", httpPort);
                bool up = WaitFor(() => _site.HasExited || LogOnPageAnswers(), 180);
                if (!up || _site.HasExited)
                {
                    throw new InvalidOperationException("The site did not start: " + string.Join("\n", siteOutput));
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public string BaseUrl { get; private set; }

        public string[] BackEndOutput
        {
            get { lock (_backEndOutput) return _backEndOutput.ToArray(); }
        }

        public SiteClient NewClient()
        {
            return new SiteClient(BaseUrl);
        }

        public void Dispose()
        {
            if (_site != null && !_site.HasExited)
            {
                // run-site.sh stops its servers on TERM.
                using (var kill = Process.Start("kill", "-TERM " + _site.Id))
                {
                    kill.WaitForExit();
                }
                if (!_site.WaitForExit(15000))
                {
                    _site.Kill();
                }
            }
            if (_backEnd != null && !_backEnd.HasExited)
            {
                _backEnd.Kill();
                _backEnd.WaitForExit(5000);
            }
            if (_siteDir != null && Directory.Exists(_siteDir))
            {
                Directory.Delete(_siteDir, true);
            }
        }

        private bool LogOnPageAnswers()
        {
            try
            {
                using (var client = NewClient())
                {
                    return client.Get("/Account/LogOn").Status == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
                Thread.Sleep(500);
                return false;
            }
        }

        private static string CopySite(string site, int backEndPort)
        {
            string target = Path.Combine(Path.GetTempPath(), "timesheets-site-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in new[] { "bin", "Views", "Messages", "Content" })
            {
                CopyDirectory(Path.Combine(site, dir), Path.Combine(target, dir));
            }
            File.Copy(Path.Combine(site, "Global.asax"), Path.Combine(target, "Global.asax"));
            string config = File.ReadAllText(Path.Combine(site, "Web.config"));
            File.WriteAllText(Path.Combine(target, "Web.config"), config.Replace("127.0.0.1:8731", "127.0.0.1:" + backEndPort));
            return target;
        }

        private static void CopyDirectory(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(source))
            {
                CopyDirectory(dir, Path.Combine(target, Path.GetFileName(dir)));
            }
        }

        private static Process Start(string fileName, string arguments, List<string> output)
        {
            var process = new Process
            {
                StartInfo = new ProcessStartInfo(fileName, arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };
            DataReceivedEventHandler collect = (s, e) =>
            {
                if (e.Data != null)
                {
                    lock (output) output.Add(e.Data);
                }
            };
            process.OutputDataReceived += collect;
            process.ErrorDataReceived += collect;
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        private static bool WaitFor(Func<bool> condition, int seconds)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < until)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(200);
            }
            return false;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRepositoryRoot()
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
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
