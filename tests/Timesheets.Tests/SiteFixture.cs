global using TestHosts;
using Xunit;

namespace Timesheets.Tests
{
    /// <summary>The back end and the Self Service site with the timesheet plug-in (057), once for all tests (tests/Shared).</summary>
    public sealed class SiteFixture : SelfServiceSite
    {
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
