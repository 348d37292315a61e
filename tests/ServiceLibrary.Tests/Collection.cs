using Xunit;

namespace ServiceLibrary.Tests
{
    /// <summary>The ERP stand-in's tables are process-wide, so the tests that seed them run one at a time.</summary>
    [CollectionDefinition("ERP", DisableParallelization = true)]
    public class ErpCollection
    {
    }
}
