/*
 * Exercises the upgrade wizard's back-end calls against a throwaway folder. Each test instance
 * creates a unique temp root in its constructor and deletes it with its contents in Dispose,
 * because xUnit builds a new instance for each test. The instance test points the registry at that
 * root and seeds keys before reading them with RegistryReader. The upgrade tests build a fake
 * install with MakeInstall, call IntegrationCoordinator.Upgrade and check its Result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using SolbeVo.BusinessLogic;
using SolbeVo.Framework;
using Xunit;

namespace UpgradeWizard.Tests
{
    // The wizard's jobs as its pages call them: the instance list from Mono's file-backed registry
    // (kept in a temp folder through MONO_REGISTRY_PATH) and IntegrationCoordinator.Upgrade.
    public class UpgradeWizardTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" form gives each test instance a folder name of its own.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "solbevo-" + Guid.NewGuid().ToString("N"));

        public UpgradeWizardTests()
        {
            Directory.CreateDirectory(_root);
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        /// <summary>A CRM install folder with the two folders the manifest writes to.</summary>
        private string MakeInstall(string name)
        {
            string install = Path.Combine(_root, name);
            Directory.CreateDirectory(Path.Combine(install, "WWWRoot", "CustomDotNet"));
            Directory.CreateDirectory(Path.Combine(install, "WWWRoot", "Help"));
            return install;
        }

        [Fact]
        public void InstancePageListsTheSeededInstances()
        {
            // The variable is process-wide and must be set before any registry access so the keys
            // land under the temp root.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(_root, "registry"));
            foreach (var instance in new[] { "_crm", "_crmtest" })
            {
                // Key names carry a leading underscore, and the reader reports them without it, so
                // "_crm" is listed as "crm".
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\eWare\\Config\\" + instance))
                    key.SetValue("installdirname", Path.Combine(_root, instance));
            }

            List<CRMInstance> instances = RegistryReader.CRMInstances();

            Assert.Equal(new[] { "crm", "crmtest" }, instances.Select(i => i.Name).OrderBy(n => n));
            Assert.Equal(Path.Combine(_root, "_crmtest"), instances.Single(i => i.Name == "crmtest").CRMRootPath);
        }

        [Fact]
        public void UpgradeCopiesTheFilesAndUnpacksTheHelpArchive()
        {
            string install = MakeInstall("CRM");
            var coordinator = new IntegrationCoordinator();
            var extracted = new List<string>();
            // Collects the relative name of each extracted file as the event fires.
            coordinator.CompressedFileHelper.OnFileExtracted += (s, e) => extracted.Add(e.ExtractedFileName);

            Result result = coordinator.Upgrade(install);

            // AdditionalDetail is passed as the failure message so a failure shows why.
            Assert.True(result.Succeeded, result.AdditionalDetail);
            Assert.StartsWith("Sucessfully updated.", result.Message);
            Assert.StartsWith("Sage 200 V2011", File.ReadAllText(Path.Combine(install, "WWWRoot", "CustomDotNet", "ReleaseNotes.txt")));
            Assert.Contains("<h1>Sales orders and quotes</h1>", File.ReadAllText(Path.Combine(install, "WWWRoot", "Help", "MelviRex", "Orders.htm")));
            // The archive is removed once it has been unpacked.
            Assert.False(File.Exists(Path.Combine(install, "WWWRoot", "Help", "MelviRexUpdate.szf")));
            // Sorted, because extraction order is not checked; the names use forward slashes.
            Assert.Equal(new[] { "MelviRex/Default.htm", "MelviRex/Orders.htm" }, extracted.OrderBy(n => n));
        }

        [Fact]
        public void UpgradeOfAMissingInstallFolderReportsTheFailure()
        {
            // This folder is never created.
            Result result = new IntegrationCoordinator().Upgrade(Path.Combine(_root, "NoSuchCRM"));

            Assert.False(result.Succeeded);
            Assert.Equal("Updating the selected CRM instance failed.", result.Message);
            Assert.NotNull(result.AdditionalDetail);
        }
    }
}
