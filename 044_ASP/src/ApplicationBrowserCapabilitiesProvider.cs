using System.Web;
using System.Web.Configuration;

namespace ASP
{
    /// <summary>
    /// Layers the generated device rules on top of the runtime's own browser detection. A site installs it
    /// with HttpCapabilitiesBase.BrowserCapabilitiesProvider = new ApplicationBrowserCapabilitiesProvider().
    /// </summary>
    public class ApplicationBrowserCapabilitiesProvider : HttpCapabilitiesProvider
    {
        readonly HttpCapabilitiesProvider defaultProvider = new HttpCapabilitiesDefaultProvider();

        public override HttpBrowserCapabilities GetBrowserCapabilities(HttpRequest request)
        {
            HttpBrowserCapabilities caps = defaultProvider.GetBrowserCapabilities(request);
            new ApplicationBrowserCapabilitiesFactory().ConfigureCustomCapabilities(request.Headers, caps);
            return caps;
        }
    }
}
