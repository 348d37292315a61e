using System;
using System.Linq;
using Welsator.Infrastructure.Logging;
using Welsator.Protection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Protection.Tests
{
    /// <summary>
    /// The licence search of 046 over the FlexNet wrapper; the licence server stand-in always refuses.
    /// </summary>
    public class LicenceSearchTests : IDisposable
    {
        private static readonly int[] Products = { 61563, 61567, 61695, 61951, 62463, 65535 };

        /// <summary>
        /// The discarding logger leaves the checkout log as the only record of the attempts.
        /// </summary>
        private readonly ProtectionManager _manager = new ProtectionManager(new NullLogger());

        public LicenceSearchTests()
        {
            // The licence path is process-wide. It is cleared here and in Dispose so the
            // environment cannot choose a licence source, which is why test parallelization is
            // disabled.
            Environment.SetEnvironmentVariable("LM_LICENSE_FILE", null);
            Assert.Equal(0, _manager.InitialiseLicensing());
        }

        public void Dispose()
        {
            _manager.TeardownLicensing();
            Environment.SetEnvironmentVariable("LM_LICENSE_FILE", null);
        }

        [Fact]
        public void SearchIsRefusedForEveryProductAndFileType()
        {
            foreach (int product in Products)
            {
                for (int fileType = 1; fileType <= 4; fileType++)
                {
                    int result = _manager.FindLicense(product, fileType, string.Empty, true);

                    Assert.Equal(-1, result);
                    Assert.Contains("Checkout failed with error -1: Cannot find license file.", _manager.GetCheckoutLog());
                    // A refused search leaves no compatible licence flags.
                    Assert.Equal(0, _manager.GetCompatibleLicenseFlags());
                }
            }
            // After the loop the last error is the one from the final refused attempt.
            Assert.Equal("Cannot find license file.", _manager.GetLastErrorMessage());
        }

        [Fact]
        public void ChainStartsAtTheProductsEditionAndRunsTheFileTypeThenHostCcg()
        {
            _manager.FindLicense(61695, 4, string.Empty, true);

            // The split keeps empty lines, and only the attempt lines are compared.
            var attempts = _manager.GetCheckoutLog().Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                .Where(l => l.StartsWith("Attempting")).ToArray();
            // The file-type chain tries each edition from CergoMax down. The HostCCG chain then
            // repeats the same order.
            Assert.Equal(new[]
            {
                "Attempting to find License CergoMax license", "Attempting to find License Max license",
                "Attempting to find License Enterprise license", "Attempting to find License Postprocessor license",
                "Attempting to find HostCCG CergoMax license", "Attempting to find HostCCG Max license",
                "Attempting to find HostCCG Enterprise license", "Attempting to find HostCCG Postprocessor license",
            }, attempts);
        }

        /// <summary>
        /// An empty path returns -1 and tries Day to Day but not Set-up Node. A file path adds
        /// Set-up Node and returns -5. A port@host path skips both and returns -5. Type 3 is tried
        /// in every case.
        /// </summary>
        [Theory]
        [InlineData("", -1, false, true)]
        [InlineData("/opt/licences/site.lic", -5, true, true)]
        [InlineData("27000@127.0.0.1", -5, false, false)]
        public void LicencePathDecidesSetUpNodeAndDayToDayAttempts(string licencePath, int expected, bool setUpNode, bool dayToDay)
        {
            Environment.SetEnvironmentVariable("LM_LICENSE_FILE", licencePath);

            int result = _manager.FindLicense(61567, 1, string.Empty, true);

            string log = _manager.GetCheckoutLog();
            Assert.Equal(expected, result);
            Assert.Equal(setUpNode, log.Contains("HostCCG Set-up Node license"));
            Assert.Equal(dayToDay, log.Contains("HostCCG Day to Day license"));
            Assert.Contains("HostCCG Type 3 license", log);
        }

        [Fact]
        public void RefusedFeaturesAreNotHeld()
        {
            Assert.Equal(-1, _manager.CheckoutFeature("WELSATOR_MAX"));

            // A refused checkout is not held, and it has no version date (-1).
            Assert.False(_manager.IsFeatureCheckedOut("WELSATOR_MAX"));
            Assert.Equal(-1, _manager.GetVersionNumberAsDate("WELSATOR_MAX"));
            Assert.Equal(0, _manager.GetCompatibleLicenseFlags());
            Assert.Equal("localhost", _manager.GetLicenseLocation());
        }

        private class NullLogger : ILogger
        {
            public void CreateEntry(string category, string message) { }
            public void CreateTraceEntry(string category, string message) { }
            public void CreateExceptionEntry(string category, Exception exception) { }
            public void CreateExceptionEntry(string category, Exception exception, string message, int priority) { }
        }
    }
}
