/*
 * Reads the browser identity string and extracts the major and minor version from a versioned
 * browser token. It stores both as public version capabilities and as internal copies that later
 * version rules test.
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
private bool Deviceshim_browser_au_browser_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_browserIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // For example, the token followed by "/2.10" gives major "2" and minor "10". Both groups need
    // at least one digit with a dot between them, and matching is case-insensitive.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)AU\\.Browser/(?'BrowserMajorVersion'\\d+)\\.(?'BrowserMinorVersion'\\d+)");
    if (!dorules)
    {
            return false;
    }
    worker.ProcessRegex((string)rewriteresult["_support_browserIdentity"], "(?i)AU\\.Browser/(?'BrowserMajorVersion'\\d+)\\.(?'BrowserMinorVersion'\\d+)");
    // The versions are kept as captured text, so "03" stays "03" rather than becoming 3.
    rewriteresult["majorVersion"] = worker["${BrowserMajorVersion}"];
    rewriteresult["minorVersion"] = worker["${BrowserMinorVersion}"];
    // The version-gated rules in this class read these internal copies, so they must be written
    // before any of those rules run.
    rewriteresult["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
    rewriteresult["_support_minorVersion"] = worker["${BrowserMinorVersion}"];
    return true;
}
}
}
