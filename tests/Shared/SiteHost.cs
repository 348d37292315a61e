// Test helper shared by the site test projects (each compiles it in with
// <Compile Include="../Shared/SiteHost.cs" Link="SiteHost.cs" />).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TestHosts
{
    /// <summary>
    /// Serves a copy of a site folder under tools/run-site.sh (nginx + fastcgi-mono-server4) on free loopback
    /// ports, after starting the back-end stand-in (mono Stubs.BackEnd.exe SEED PORT) if a seed file is given,
    /// with the copy's Web.config endpoints (127.0.0.1:8731) pointed at it; waits until a page answers and
    /// stops everything (and deletes the copy) on Dispose.
    /// </summary>
    public sealed class SiteHost : IDisposable
    {
        /// <summary>
        /// Lines the back end writes to standard output and error. Event threads add them under a
        /// lock on this list, and callers read them through BackEndOutput.
        /// </summary>
        private readonly List<string> _backEndOutput = new List<string>();
        private readonly List<string> _siteOutput = new List<string>();
        private Process _backEnd;
        private Process _site;
        /// <summary>
        /// Set before the folder is created; Dispose deletes the folder only if it exists, so a
        /// failure partway through leaves nothing behind.
        /// </summary>
        private string _siteDir;

        /// <param name="site">the site folder, under the repository root</param>
        /// <param name="copy">what the copy takes besides Web.config: folders, files or file patterns</param>
        /// <param name="readyPath">a page that answers 200 once the site is up</param>
        /// <param name="backEndSeed">the back end's seed file (under the test output), or null for no back end</param>
        /// <param name="prepare">last changes to the copy (given its folder) before it is served</param>
        public SiteHost(string site, string[] copy, string readyPath, string backEndSeed = null, Action<string> prepare = null)
        {
            // On any failure, Dispose stops whatever was started and deletes the copy, and then
            // the original exception is rethrown.
            try
            {
                string root = FindRepositoryRoot();
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                // Each port is one the system handed out as free on loopback, and all three are
                // chosen before anything starts.
                int backEndPort = FreePort(), httpPort = FreePort(), fastCgiPort = FreePort();
                if (backEndSeed != null)
                {
                    // Prefers the back end built next to the tests and falls back to the stubs
                    // project's Debug output.
                    string exe = Path.Combine(bin, "Stubs.BackEnd.exe");
                    if (!File.Exists(exe))
                    {
                        exe = Path.Combine(root, "stubs", "BackEnd", "bin", "Debug", "Stubs.BackEnd.exe");
                    }
                    _backEnd = Start("mono", string.Format("\"{0}\" \"{1}\" {2}", exe, Path.Combine(bin, backEndSeed), backEndPort), _backEndOutput);
                    // Waits up to 60 seconds for a line starting with READY or for the process to
                    // exit; the check that follows tells the two apart. If time runs out while the
                    // process is still running, startup goes on.
                    WaitFor(() => Array.Exists(BackEndOutput, l => l.StartsWith("READY")) || _backEnd.HasExited, 60);
                    if (_backEnd.HasExited)
                    {
                        throw new InvalidOperationException("The back end did not start: " + string.Join("\n", BackEndOutput));
                    }
                }

                string source = Path.Combine(root, site);
                // A fresh Guid in the name keeps the copies of different hosts or runs apart, for
                // example site-<folder>-<32 hex digits>.
                _siteDir = Path.Combine(Path.GetTempPath(), "site-" + Path.GetFileName(site) + "-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(_siteDir);
                foreach (string entry in copy)
                {
                    // A folder entry is copied with all its subfolders. Any other entry is taken
                    // as a file name or pattern, matched only in the site's top folder, and an
                    // entry that matches nothing copies nothing.
                    if (Directory.Exists(Path.Combine(source, entry)))
                    {
                        CopyDirectory(Path.Combine(source, entry), Path.Combine(_siteDir, entry));
                        continue;
                    }
                    foreach (string file in Directory.GetFiles(source, entry))
                    {
                        File.Copy(file, Path.Combine(_siteDir, Path.GetFileName(file)));
                    }
                }
                string config = File.ReadAllText(Path.Combine(source, "Web.config"));
                File.WriteAllText(Path.Combine(_siteDir, "Web.config"),
                    backEndSeed == null ? config : config.Replace("127.0.0.1:8731", "127.0.0.1:" + backEndPort));
                // Runs on the finished copy, Web.config included, just before the site is served.
                if (prepare != null)
                {
                    prepare(_siteDir);
                }

                // setsid: the script, fastcgi-mono-server4 and nginx form one process group, stopped together.
                _site = Start("setsid", string.Format("bash \"{0}\" \"{1}\" {2} {3}",
                    Path.Combine(root, "tools", "run-site.sh"), _siteDir, httpPort, fastCgiPort), _siteOutput);
                BaseUrl = string.Format("http://127.0.0.1:{0}", httpPort);
                // The wait ends early if the script exits. The HasExited check after it turns that
                // case into an error, as it does a 180-second timeout.
                if (!WaitFor(() => _site.HasExited || Answers(BaseUrl + readyPath), 180) || _site.HasExited)
                {
                    throw new InvalidOperationException("The site did not start: " + string.Join("\n", _siteOutput));
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>http://127.0.0.1:PORT, no slash at the end.</summary>
        public string BaseUrl { get; private set; }

        /// <summary>What the back end wrote so far (it writes the mails it sends there too).</summary>
        public string[] BackEndOutput
        {
            // Returns a copy taken under the lock, so callers can search it while new lines keep
            // arriving.
            get { lock (_backEndOutput) return _backEndOutput.ToArray(); }
        }

        public void Dispose()
        {
            // TERM goes to the whole process group that setsid created, so nginx and the fastcgi
            // server stop along with the script; KILL follows if they are still running after 15
            // seconds.
            if (_site != null && !_site.HasExited)
            {
                Signal("TERM", _site.Id);
                if (!_site.WaitForExit(15000))
                {
                    Signal("KILL", _site.Id);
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

        /// <summary>
        /// Polls the condition every 200 ms and returns true at the first success, or false when
        /// time runs out. With zero or fewer seconds, the condition is never checked.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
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

        /// <summary>
        /// Only a 200 answer counts. A WebException, such as a refused connection or an error
        /// status, adds half a second to the caller's pause before false is returned.
        /// </summary>
        private static bool Answers(string url)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 60000;
                using (var response = (HttpWebResponse)request.GetResponse())
                    return response.StatusCode == HttpStatusCode.OK;
            }
            catch (WebException)
            {
                Thread.Sleep(500);
                return false;
            }
        }

        /// <summary>
        /// Copies the files and then the subfolders, recursively; File.Copy does not overwrite, so
        /// a file already present at the target throws.
        /// </summary>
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
            // Standard output and error go into the same list, one line per event; a null Data
            // marks the end of a stream and is skipped.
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

        /// <summary>
        /// The leading minus on the id makes kill signal every process in that group; the method
        /// waits for the kill command to finish.
        /// </summary>
        private static void Signal(string signal, int processGroup)
        {
            using (var kill = Process.Start(new ProcessStartInfo("kill", string.Format("-{0} -- -{1}", signal, processGroup)) { UseShellExecute = false }))
            {
                kill.WaitForExit();
            }
        }

        /// <summary>
        /// Port 0 lets the system pick a free loopback port, which is read back and then released
        /// by stopping the listener.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Walks up from the test output folder to the first folder that holds FrontEndApps.sln,
        /// and throws if it reaches the top without finding one.
        /// </summary>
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
}
