/*
 * Checks that add-ins registered in the client's static add-in list can be found again, and that
 * each reports a name and versions taken from this test assembly's attributes. It also checks that
 * two client settings under the current user's registry key fall back to a default when absent,
 * write that default back, and keep later assignments. The constructor clears the test keys once
 * per run before any test, so the settings tests start only from the values they delete or set
 * themselves.
 */
using System;
using System.Reflection;
using Microsoft.Win32;
using Sage.BI.Client;
using Xunit;
using Env = Sage.BI.Client.Environment;

namespace BIClient.Tests
{
    /// <summary>
    /// Overrides just the assembly, so its add-in type is whatever the base class returns.
    /// </summary>
    class ReporterAddIn : AddInBase
    {
        public override Assembly AddInAssembly { get { return typeof(ReporterAddIn).Assembly; } }
    }

    class CalcViewerAddIn : AddInBase
    {
        public override Assembly AddInAssembly { get { return typeof(CalcViewerAddIn).Assembly; } }
        /// <summary>
        /// Overriding the type to IACalcVis is what lets the first test fetch this add-in with
        /// GetAddIn by that value.
        /// </summary>
        public override AddIns.AddInEnum AddInType { get { return AddIns.AddInEnum.IACalcVis; } }
    }

    /// <summary>002: the add-in list and the settings over the registry.</summary>
    public class ClientTests
    {
        public ClientTests()
        {
            TestRegistry.ClearOnce();
        }

        [Fact]
        public void RegisteredAddInsAreListedWithTheirNamesAndVersions()
        {
            var reporter = new ReporterAddIn();
            var viewer = new CalcViewerAddIn();
            AddIns.RegisterAddIn(reporter);
            AddIns.RegisterAddIn(viewer);

            Assert.Contains(reporter, AddIns.LoadedAddIns);
            Assert.Same(viewer, AddIns.GetAddIn(AddIns.AddInEnum.IACalcVis));
            Assert.Equal("Reporter", reporter.AddInName);
            Assert.Equal("Calculation Viewer", viewer.AddInName);
            // The expected strings match this assembly's informational and assembly version
            // attributes, because each add-in returns this assembly from AddInAssembly.
            Assert.Equal("4.0.12", reporter.AddInAssemblyInformationalVersion);
            Assert.Equal(new Version(4, 0, 0, 0), reporter.AddInVersion);
        }

        [Fact]
        public void SmtpServerDefaultsToTheMachineNameAndKeepsWhatIsSet()
        {
            // Deleting with throwOnMissingValue false passes whether or not an earlier run left
            // the value, and sends the getter down its default path.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Env.Registry.ReporterTopRegKey))
                key.DeleteValue("SMTPServer", false);

            Assert.Equal(System.Environment.MachineName, Env.SMTP.SMTPServerName);
            // Reading the getter also stores the default: the raw registry value is the machine
            // name afterwards.
            Assert.Equal(System.Environment.MachineName, ReadSetting("SMTPServer"));

            Env.SMTP.SMTPServerName = "mail.example.test";
            Assert.Equal("mail.example.test", ReadSetting("SMTPServer"));
            Assert.Equal("mail.example.test", Env.SMTP.SMTPServerName);
        }

        [Fact]
        public void TerminologyDefaultsToEnabledAndKeepsTheSwitch()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Env.Registry.ReporterTopRegKey))
                key.DeleteValue("TerminologyEnabled", false);

            Assert.True(Env.Terminology.TerminologyEnabled);
            // The default is stored as the text "True" and the setter writes "False", so the flag
            // round-trips as a string.
            Assert.Equal("True", ReadSetting("TerminologyEnabled"));

            Env.Terminology.TerminologyEnabled = false;
            Assert.Equal("False", ReadSetting("TerminologyEnabled"));
            Assert.False(Env.Terminology.TerminologyEnabled);
        }

        [Fact]
        public void TerminologySettingThatIsNeitherTrueNorFalseThrows()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Env.Registry.ReporterTopRegKey))
                key.SetValue("TerminologyEnabled", "yes");

            // Stored text such as "yes" that does not parse as a boolean makes the getter throw
            // FormatException instead of returning the default.
            Assert.Throws<FormatException>(() => Env.Terminology.TerminologyEnabled);
        }

        /// <summary>
        /// Opens the key read-only and returns the raw value, or null when that value is absent;
        /// the key itself must exist, which the earlier CreateSubKey ensures.
        /// </summary>
        static object ReadSetting(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Env.Registry.ReporterTopRegKey))
                return key.GetValue(name);
        }
    }
}
