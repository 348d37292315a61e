global using TestHosts;
using Xunit;

namespace Expenses.Tests
{
    /// <summary>The back end and the Self Service site with the expenses and search plug-ins (055, 039, 040), once for all tests (tests/Shared).</summary>
    public sealed class SiteFixture : SelfServiceSite
    {
    }

    [CollectionDefinition("Expenses site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
