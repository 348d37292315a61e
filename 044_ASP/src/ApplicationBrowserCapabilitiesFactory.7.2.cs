/*
 * Recognises a second browser family from the browser identity and sets its browser name, input
 * type and versions. It then walks a prioritised chain of sub-rules that picks the most specific
 * matching variant.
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
private bool Deviceshim_browser_au_mic_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_browserIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // Extra characters may sit between the token and the slash, as long as none is a slash or
    // whitespace. For example, the token plus "-X/2.0" gives major "2" and minor "0".
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)AU-MIC[^/\\s]*/(?'BrowserMajorVersion'\\d+)\\.(?'BrowserMinorVersion'\\d+)");
    if (!dorules)
    {
            return false;
    }
    worker.ProcessRegex((string)rewriteresult["_support_browserIdentity"], "(?i)AU-MIC[^/\\s]*/(?'BrowserMajorVersion'\\d+)\\.(?'BrowserMinorVersion'\\d+)");
    // The browser name and keypad input type are fixed values, set for every identity that reaches
    // this point.
    rewriteresult["browser"] = @"Obigo";
    rewriteresult["inputType"] = @"telephoneKeypad";
    rewriteresult["majorVersion"] = worker["${BrowserMajorVersion}"];
    rewriteresult["minorVersion"] = worker["${BrowserMinorVersion}"];
    rewriteresult["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
    rewriteresult["_support_minorVersion"] = worker["${BrowserMinorVersion}"];
    // This is an else-chain. The combined-token rule is tried first, then the major-2 rule, and
    // the major-1 rule runs only when both returned false. The first rule to return true ends the
    // chain.
    if (!Deviceshim_browser_au_mic_mmp_2_0_seq_1Process(headers, browserCaps))
    {
    if (!Deviceshim_browser_au_mic_major_2_seq_1Process(headers, browserCaps))
    {
    Deviceshim_browser_au_mic_major_1_seq_1Process(headers, browserCaps);
    }
    }
    // Returns true whichever sub-rule applied, or if none did.
    return true;
}
}
}
