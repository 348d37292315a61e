/*
 * Drives the report launcher through the spreadsheet interop types. Each test gets its own
 * temporary folder, MakeReport saves a workbook there with three named text boxes, and the
 * launcher is run with a company name, a two-item info array and a 25-by-2 string table it can
 * fill with process entries. The first test checks the captions, the installed automation add-in
 * and the default settings written under the launcher's registry key. The other two put fake
 * executables on disk to check that a process already running is not recorded, and that a process
 * started for a report that cannot be opened is ended and left out of the table.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using Sage.MMS.BILauncher;
using Xunit;

namespace BIClient.Tests
{
    /// <summary>015: the report launcher, through the spreadsheet stand-in.</summary>
    public class LauncherTests : IDisposable
    {
        // The launcher's own spelling of its key (doubled backslashes): Mono keeps that spelling's
        // values apart in memory until it saves them.
        const string LauncherKey = "Software\\\\BridaTix\\\\Excel Edition\\\\4.0";
        /// <summary>
        /// A GUID in the name keeps leftover folders from earlier runs from colliding; Dispose
        /// deletes the folder recursively.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "biclient-tests-" + Guid.NewGuid().ToString("N"));

        public LauncherTests()
        {
            TestRegistry.ClearOnce();
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// After saving, the application is removed from RunningInstances so the launcher's own
        /// instance is the last one listed, which the first test reads with Last().
        /// </summary>
        string MakeReport()
        {
            string path = Path.Combine(_dir, "report.xls");
            var app = new ApplicationClass();
            Workbook book = app.Workbooks.Add(Type.Missing);
            Worksheet sheet = (Worksheet)book.Sheets[1];
            // These shape names are the ones whose captions the first test checks for the company,
            // the update time and the version.
            foreach (string name in new[] { "companyName", "time", "version" })
                sheet.Shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, 0, 0, 100, 20).Name = name;
            book.SaveAs(path);
            ApplicationClass.RunningInstances.Remove(app);
            return path;
        }

        /// <summary>
        /// Every cell is "" rather than null, so after a launch the whole table can be compared to
        /// show whether any row was written.
        /// </summary>
        static string[,] EmptyList()
        {
            var list = new string[25, 2];
            for (int i = 0; i < 25; i++)
                list[i, 0] = list[i, 1] = "";
            return list;
        }

        [Fact]
        public void LaunchLabelsTheReportShowsItAndWritesTheDefaultSettings()
        {
            string report = MakeReport();

            VBLauncher.LaunchReport(report, "Example Company Ltd", new[] { "13/12/2026 10:00", "Version 4.0" }, EmptyList());

            ApplicationClass app = ApplicationClass.RunningInstances.Last();
            Assert.True(app.Visible && app.UserControl);
            Assert.Equal(report, app.ActiveWorkbook.FullName);
            var captions = ((Worksheet)app.ActiveWorkbook.Sheets[1]).Shapes.Cast<Shape>()
                .ToDictionary(s => s.Name, s => ((Microsoft.Office.Interop.Excel.TextBox)s.DrawingObject).Caption);
            Assert.Equal("Example Company Ltd", captions["companyName"]);
            // The first info item is put after the "Reporting data was last updated on" text; the
            // second goes into the version box unchanged.
            Assert.Equal("Reporting data was last updated on 13/12/2026 10:00", captions["time"]);
            Assert.Equal("Version 4.0", captions["version"]);
            Assert.True(app.AddIns.Cast<AddIn>().Single(a => a.progID == "SBIEEXLAutomation.XLLFunctions").Installed);

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LauncherKey))
            {
                // Every value is a string except querySizeWarn, an integer 0, and outputDir must
                // name a folder that exists.
                Assert.Equal("False", key.GetValue("Menus"));
                Assert.Equal("True", key.GetValue("AutoFit"));
                Assert.Equal("3", key.GetValue("numServers"));
                Assert.Equal("SERVER", key.GetValue("LastLocation"));
                Assert.Equal(0, key.GetValue("querySizeWarn"));
                Assert.Equal("", key.GetValue("LastCubFile"));
                Assert.True(Directory.Exists((string)key.GetValue("outputDir")));
            }
        }

        [Fact]
        public void AnInstanceRunningBeforeTheLaunchIsNotTakenForTheReport()
        {
            string report = MakeReport();
            string excel = Path.Combine(_dir, "EXCEL");
            // Copying sleep under the name EXCEL gives a process of that name that is already
            // running when the launch starts; its PID must not appear in column 1 of any row.
            File.Copy("/bin/sleep", excel);
            Process.Start("chmod", "+x " + excel).WaitForExit();
            Process old = Process.Start(excel, "30");
            try
            {
                // The pause lets the old process start before the launcher looks for running
                // instances.
                Thread.Sleep(200);
                string[,] list = EmptyList();

                VBLauncher.LaunchReport(report, "Example Company Ltd", new[] { "13/12/2026 10:00", "Version 4.0" }, list);

                for (int i = 0; i < 25; i++)
                    Assert.NotEqual(old.Id.ToString(), list[i, 1]);
            }
            finally
            {
                // Killing in finally ends the 30-second sleep even when an assertion fails.
                old.Kill();
            }
        }

        [Fact]
        public void WhenTheReportCannotBeBoundTheStartedInstanceIsEndedAndNotListed()
        {
            string pidFile = Path.Combine(_dir, "excel.pid");
            string fake = Path.Combine(_dir, "excel.exe");
            // The script writes its own PID, then exec replaces the shell with sleep, so that PID
            // is the process the constructor must end.
            File.WriteAllText(fake, "#!/bin/sh\necho $$ > " + pidFile + "\nexec sleep 30\n");
            Process.Start("chmod", "+x " + fake).WaitForExit();
            string path = System.Environment.GetEnvironmentVariable("PATH");
            // Putting the temp folder first on PATH makes this excel.exe the one found; PATH is
            // restored in finally even if the constructor throws.
            System.Environment.SetEnvironmentVariable("PATH", _dir + ":" + path);
            string[,] list = EmptyList();
            try
            {
                // No file exists at this path, so the workbook cannot be bound; the constructor
                // must still return without throwing for the test to go on.
                new MMSExcel(Path.Combine(_dir, "report.xls"), "Example Company Ltd", new[] { "13/12/2026 10:00", "4.0" }, list);
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("PATH", path);
            }

            // The table must be unchanged: no row records the process that was started.
            Assert.Equal(EmptyList(), list);
            // Waits up to 5 seconds (50 tries of 100 ms) for the script to write its PID.
            for (int i = 0; i < 50 && !File.Exists(pidFile); i++)
                Thread.Sleep(100);
            int pid = int.Parse(File.ReadAllText(pidFile).Trim());
            bool ended = false;
            for (int i = 0; i < 50 && !ended; i++)
            {
                string stat = File.Exists("/proc/" + pid + "/stat") ? File.ReadAllText("/proc/" + pid + "/stat") : null;
                // The state letter follows the closing parenthesis of the command name; a missing
                // stat file or state Z both count as ended, since an unreaped child still has an
                // entry.
                ended = stat == null || stat.Split(')')[1].Trim().StartsWith("Z");
                if (!ended)
                    Thread.Sleep(100);
            }
            Assert.True(ended);
        }
    }
}
