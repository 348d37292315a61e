// Mono's System.Web has no System.Web.Configuration.BrowserCapabilitiesFactory, the base class of the
// generated ApplicationBrowserCapabilitiesFactory. This assembly holds its own class of that name (the
// compiler prefers it to the reference assembly's), with the two members the generated class overrides.
using System.Collections;
using System.Collections.Specialized;

namespace System.Web.Configuration
{
    public class BrowserCapabilitiesFactory
    {
        public virtual void ConfigureCustomCapabilities(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
        }

        protected virtual void PopulateMatchedHeaders(IDictionary dictionary)
        {
        }
    }
}
