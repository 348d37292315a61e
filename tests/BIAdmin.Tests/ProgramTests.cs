using System.IO;
using System.Linq;
using Xunit;

namespace BIAdmin.Tests
{
    /// <summary>035 (scheduled cube update) and 041 (admin utility) run as programs.</summary>
    public class ProgramTests
    {
        private static string Home
        {
            get { return Path.Combine(TestEnvironment.Root, "home"); }
        }

        private static string RunScheduledUpdate(string argument, string logPattern)
        {
            string bin = Path.Combine(TestEnvironment.RepoRoot, "035_ScheduledUpdateCubes", "bin", "Debug");
            foreach (string f in Directory.GetFiles(Home))
            {
                File.Delete(f);
            }
            TestEnvironment.Run("mono", "ScheduledUpdateCubes.exe " + argument, bin, 120000);
            return File.ReadAllText(Directory.GetFiles(Home, logPattern).Single());
        }

        [Fact]
        public void ScheduledUpdateOfOneCompanyLogsItAndStopsAtTheRenamingGate()
        {
            string log = RunScheduledUpdate("/n:1", "BIScheduledUpdate_Company_1_*_Log.txt");

            Assert.Contains("Company name acquired: Demo Data", File.ReadAllText(Path.Combine(Home, "SageBIScheduledUpdate.txt")));
            Assert.Contains("Log file for company [Demo Data].", log);
            Assert.Contains("Problem validating BI Rename for company 'Demo Data'", log);
        }

        [Fact]
        public void ScheduledUpdateOfAllCompaniesLogsTheRun()
        {
            string log = RunScheduledUpdate("ALL", "BIScheduledUpdate_Company__*_Log.txt");

            Assert.Contains("Log file for company [ALL].", log);
        }

        [Fact]
        public void AdminUtilityOpensItsWindow()
        {
            string bin = Path.Combine(TestEnvironment.RepoRoot, "041_LorriNo", "bin", "Debug");
            string script = "mono LorriNo.exe & for i in $(seq 90); do sleep 1; "
                + "W=$(xdotool search --name 'BI Admin Utility v' 2>/dev/null | head -1); [ -n \"$W\" ] && break; done; "
                + "xdotool getwindowname $W; kill $!";

            string output = TestEnvironment.Run("xvfb-run", "-a bash -c \"" + script.Replace("\"", "\\\"").Replace("$", "\\$") + "\"", bin, 150000);

            Assert.Contains("Sage 200 BI Admin Utility v13.1.0.0", output);
        }
    }
}
