using System;
using System.Collections;
using System.Collections.Specialized;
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
            // Mono's provider hands out the table it caches per user agent (shared by every unknown agent),
            // so the rules write into a copy of it.
            IDictionary found = defaultProvider.GetBrowserCapabilities(request).Capabilities;
            HttpBrowserCapabilities caps = new HttpBrowserCapabilities { Capabilities = new Hashtable(found, StringComparer.OrdinalIgnoreCase) };
            // The rules read the user agent under the empty key, where the .NET runtime keeps it; Mono's
            // provider keeps it elsewhere, and without it no browser rule can match.
            caps.Capabilities[string.Empty] = request.UserAgent;
            // Every rule that reads a header besides the user agent (Accept, x-up-*, x-operamini-phone-ua, ...)
            // calls HttpCapabilitiesBase.DisableOptimizedCacheKey when it matches, which Mono does not
            // implement (NotImplementedException): the rules see the user agent alone, as under .NET's
            // optimized (user-agent) cache key.
            new ApplicationBrowserCapabilitiesFactory().ConfigureCustomCapabilities(new NameValueCollection(), caps);
            return caps;
        }
    }
}
