using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BIAdmin.Tests
{
    /// <summary>
    /// One host installation for the whole run: the logon folder (company list, SQL passwords) and the
    /// root folder (Databases\BISettings.xml), set before any part reads them.
    /// </summary>
    internal static class TestEnvironment
    {
        public static readonly string Root;
        public static readonly string RepoRoot;

        static TestEnvironment()
        {
            Root = Path.Combine(Path.GetTempPath(), "biadmin-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "logon"));
            Directory.CreateDirectory(Path.Combine(Root, "root", "Databases"));
            Directory.CreateDirectory(Path.Combine(Root, "home"));
            string here = AppDomain.CurrentDomain.BaseDirectory;
            RepoRoot = Path.GetFullPath(Path.Combine(here, "..", "..", "..", ".."));
            File.Copy(Path.Combine(RepoRoot, "tests", "BIAdmin.Tests", "data", "Companies.xml"), Path.Combine(Root, "logon", "Companies.xml"));
            File.WriteAllText(Path.Combine(Root, "logon", "SQLPasswords.txt"), "MMSUser=userpw\nMMSAdmin=adminpw\n");
            Environment.SetEnvironmentVariable("MIDERIO_LOGONPATH", Path.Combine(Root, "logon"));
            Environment.SetEnvironmentVariable("MIDERIO_ROOTPATH", Path.Combine(Root, "root"));
        }

        public static string SettingsFile
        {
            get { return Path.Combine(Root, "root", "Databases", "BISettings.xml"); }
        }

        /// <summary>Runs a program of the build with this installation; HOME is its Personal folder.</summary>
        public static string Run(string fileName, string arguments, string workingDirectory, int timeoutMs)
        {
            ProcessStartInfo psi = new ProcessStartInfo(fileName, arguments);
            psi.WorkingDirectory = workingDirectory;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.EnvironmentVariables["MIDERIO_LOGONPATH"] = Path.Combine(Root, "logon");
            psi.EnvironmentVariables["MIDERIO_ROOTPATH"] = Path.Combine(Root, "root");
            psi.EnvironmentVariables["HOME"] = Path.Combine(Root, "home");
            psi.EnvironmentVariables["TASKSCHEDULER_DIR"] = Path.Combine(Root, "tasks");
            using (Process p = Process.Start(psi))
            {
                var output = p.StandardOutput.ReadToEndAsync();
                var error = p.StandardError.ReadToEndAsync();
                if (!p.WaitForExit(timeoutMs))
                {
                    p.Kill();
                }
                p.WaitForExit();
                return output.Result + error.Result;
            }
        }
    }
}
