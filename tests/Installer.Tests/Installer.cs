using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

// Each test starts its own runner process; run them one at a time (Mono's JIT has been seen to fail on the
// parallel start-up here with "Method has zero rva").
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Installer.Tests
{
    /// <summary>What the installer runner printed for one custom action.</summary>
    public class Run
    {
        public string Result;
        public int ExitCode;
        public Dictionary<string, string> Properties = new Dictionary<string, string>();
        public Dictionary<string, string> Features = new Dictionary<string, string>();
        public List<string> Boxes = new List<string>();
        public List<string> Log = new List<string>();
    }

    /// <summary>
    /// Starts `mono InstallerRunner.exe dll action args` as the README does, with its own registry folder and an
    /// X display (Xvfb started here when DISPLAY is unset) so that message boxes are shown and answered.
    /// </summary>
    public static class Installer
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly Lazy<string> Display = new Lazy<string>(StartDisplay);
        static readonly Lazy<string> Ldap = new Lazy<string>(StartSlapd);
        static Process xvfb, slapd;

        /// <summary>SERVERIDENTITYDOMAIN of a slapd on a free loopback port holding one `user` entry, cn=svc.</summary>
        public static string Domain { get { return Ldap.Value; } }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ca-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static Run Action(string dll, string action, params string[] args)
        {
            var psi = new ProcessStartInfo("mono")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            psi.Arguments = string.Join(" ", new[] { Path.Combine(Bin, "InstallerRunner.exe"), Path.Combine(Bin, dll), action }.Concat(args).Select(Quote));
            psi.EnvironmentVariables["DISPLAY"] = Display.Value;
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = NewFolder();
            using (Process p = Process.Start(psi))
            {
                p.ErrorDataReceived += delegate { };
                p.BeginErrorReadLine();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Run run = Parse(output);
                run.ExitCode = p.ExitCode;
                return run;
            }
        }

        static Run Parse(string output)
        {
            var run = new Run();
            string section = null;
            List<string> items = null;
            var lists = new Dictionary<string, List<string>>();
            foreach (string line in output.Replace("\r\n", "\n").Split('\n'))
            {
                if (line.StartsWith("Result: "))
                    run.Result = line.Substring(8);
                else if (!line.StartsWith(" ") && line.EndsWith(":"))
                    lists[section = line] = items = new List<string>();
                else if (line.StartsWith("    ") && items.Count > 0)
                    items[items.Count - 1] += "\n" + line.Substring(4);
                else if (line.StartsWith("  "))
                    items.Add(line.Substring(2));
            }
            foreach (string p in lists["Properties changed:"])
                run.Properties[p.Split('=')[0].Replace(" (removed)", "")] = p.Contains("=") ? p.Substring(p.IndexOf('=') + 1) : null;
            foreach (string f in lists["Feature requests changed:"])
                run.Features[f.Split('=')[0]] = f.Split('=')[1];
            run.Boxes = lists["Message boxes:"];
            run.Log = lists["Log:"];
            return run;
        }

        static string Quote(string arg)
        {
            return "\"" + arg.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        static string StartSlapd()
        {
            string dir = NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "db"));
            File.WriteAllText(Path.Combine(dir, "slapd.conf"), "include /etc/ldap/schema/core.schema\n" +
                "objectclass ( 1.2.840.113556.1.5.9 NAME 'user' SUP person STRUCTURAL )\n" +
                "pidfile " + dir + "/slapd.pid\ndatabase ldif\ndirectory " + dir + "/db\nsuffix \"dc=corp\"\n");
            File.WriteAllText(Path.Combine(dir, "corp.ldif"), "dn: dc=corp\nobjectClass: dcObject\nobjectClass: organization\n" +
                "dc: corp\no: corp\n\ndn: cn=svc,dc=corp\nobjectClass: user\ncn: svc\nsn: svc\n");
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // slapd returns once it listens; the shell stops it when this process ends and so closes the shell's stdin.
            slapd = Process.Start(new ProcessStartInfo("sh", "-c \"cd " + dir + " && slapadd -f slapd.conf -l corp.ldif && " +
                "slapd -f slapd.conf -h ldap://127.0.0.1:" + port + "/ && echo up; read _; kill $(cat slapd.pid)\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            slapd.StandardOutput.ReadLine();
            return "127.0.0.1:" + port + "/dc=corp";
        }

        static string StartDisplay()
        {
            string display = Environment.GetEnvironmentVariable("DISPLAY");
            if (!string.IsNullOrEmpty(display))
                return display;
            // The shell stops Xvfb when this process ends and so closes the shell's stdin.
            xvfb = Process.Start(new ProcessStartInfo("sh", "-c \"Xvfb -displayfd 1 -nolisten tcp 2>/dev/null & read _; kill $!\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            string number = xvfb.StandardOutput.ReadLine();
            return ":" + number.Trim();
        }
    }
}
