/*
 * Matches a combined browser token that carries both version pairs, switches off two link and
 * access-key features, then continues to the major-version rule.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_browserIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The dots are regex wildcards, so any single character is accepted in their place. Matching
    // is case-insensitive and may occur anywhere in the identity.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)(AU-MIC/2.0 MMP/2.0)");
    if (!dorules)
    {
            return false;
    }
    // These are written on the token match alone, before and regardless of the version checks that
    // follow.
    rewriteresult["SupportsSamePageAnchorLinks"] = @"false";
    rewriteresult["SupportsSymbolAccessKeys"] = @"false";
    // The result is ignored. Returning true here stops the caller's chain before the plain
    // major-version rules can run.
    Deviceshim_browser_au_mic_mmp_2_0_major_2_seq_1Process(headers, browserCaps);
    return true;
}
}
}
