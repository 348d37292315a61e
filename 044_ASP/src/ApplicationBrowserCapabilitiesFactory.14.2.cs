/*
 * Decides whether the device identity belongs to one manufacturer by testing a set of alternative
 * prefixes and tokens, then hands off to model extraction.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_deviceIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // Any single alternative is enough. Matching is case-insensitive and unanchored, except the
    // last alternative, which must start the string. The hyphenated prefixes require their hyphen.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
    if (!dorules)
    {
            return false;
    }
    // Returns true on the manufacturer match even when no model name can be extracted.
    Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_seq_2Process(headers, browserCaps);
    return true;
}
}
}
