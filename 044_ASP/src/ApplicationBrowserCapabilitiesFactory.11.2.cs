/*
 * Tests the device identity for a manufacturer token and, when it is found, passes control to a
 * narrower check for a longer token that contains this one.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_deviceIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The match is case-insensitive and unanchored, so the token may appear anywhere in the
    // identity string.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)Ericsson");
    if (!dorules)
    {
            return false;
    }
    // Whatever the narrower check returns, this method reports true because its own token matched.
    Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
    return true;
}
}
}
