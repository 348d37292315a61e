global using TestHosts;
using System;
using System.Linq;
using Xunit;

namespace SelfService.Tests
{
    /// <summary>The back end and the Self Service site, once for all tests (tests/Shared), and the mails the back end sent.</summary>
    public sealed class SiteFixture : SelfServiceSite
    {
        /// <summary>The body of the last mail the back end sent to an address (it writes mails to its output, read as it comes).</summary>
        public string LastMailBody(string to)
        {
            string prefix = "MAIL to=" + to + " ";
            string line = null;
            SiteHost.WaitFor(() => (line = Host.BackEndOutput.LastOrDefault(l => l.StartsWith(prefix))) != null, 10);
            return line == null ? null : line.Substring(line.IndexOf(" body=", StringComparison.Ordinal) + 6);
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
