using MideRio.Exceptions;
using Xunit;

namespace BIClient.Tests
{
    /// <summary>016: the licence check asks the host, whose stand-in says the licence has expired.</summary>
    public class LicenseTests
    {
        [Fact]
        public void CheckLicenseRefuses()
        {
            var ex = Assert.Throws<MideRioException>(() => Sage.BI.License.License.CheckLicense());
            Assert.Equal("The licence has expired.", ex.Message);
        }
    }
}
