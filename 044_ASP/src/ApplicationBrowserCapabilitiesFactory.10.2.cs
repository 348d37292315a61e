/*
 * Continues one browser branch once the minor version is known. It checks the stored internal
 * minor version and, on a match, hands the same headers and capability set to two manufacturer
 * checks in turn.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_minorVersion"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // Matches only the exact text "0". A minor version stored as "00" or "01" fails, and the
    // method returns false without touching the capabilities.
    Boolean dorules  = worker.ProcessRegex(matchstring,"^0$");
    if (!dorules)
    {
            return false;
    }
    // Both manufacturer checks run one after the other and their results are ignored. An identity
    // matching both patterns gets both branches applied, and this method returns true whenever the
    // version matched.
    Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
    Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_seq_1Process(headers, browserCaps);
    return true;
}
}
}
