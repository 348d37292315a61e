/*
 * Narrows one browser branch by minor version and, for the matching version, passes on to the
 * manufacturer check.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data.Common;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Configuration;

using System;
using System.Collections;
using System.Web;
using System.Web.Mobile;
using System.Collections.Specialized;

public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
{
private bool Deviceshim_browser_series90_major_1_minor_03_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_minorVersion"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The comparison is on text, so the leading zero matters. A minor version stored as "03"
    // matches; one stored as "3" or "030" does not.
    Boolean dorules  = worker.ProcessRegex(matchstring,"^03$");
    if (!dorules)
    {
            return false;
    }
    // The result is ignored; true here means only that the version matched.
    Deviceshim_browser_series90_major_1_minor_03_manufacturer_nokia_seq_1Process(headers, browserCaps);
    return true;
}
}
}
