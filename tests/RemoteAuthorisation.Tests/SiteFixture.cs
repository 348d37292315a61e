using System;
using TestHosts;

namespace RemoteAuthorisation.Tests
{
    /// <summary>
    /// Starts the back-end stand-in (on data/seed.xml) and the site, a copy of 014_RemoteAuthorisation whose
    /// Web.config points the two client endpoints at the stand-in's port (tests/Shared/SiteHost.cs), once for
    /// all tests, and stops both afterwards.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly SiteHost _host = new SiteHost("014_RemoteAuthorisation",
            new[] { "Global.asax", "Default.aspx", "Views", "bin" }, "/Account/LogOn", "data/seed.xml");

        public Uri BaseAddress
        {
            get { return new Uri(_host.BaseUrl + "/"); }
        }

        public void Dispose()
        {
            _host.Dispose();
        }
    }
}
