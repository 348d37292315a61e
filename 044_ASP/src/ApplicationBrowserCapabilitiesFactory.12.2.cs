/*
 * Second level of the manufacturer match. It confirms a longer, more specific token in the device
 * identity and, if the token is found, moves on to extracting the model name.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_deviceIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // Any identity that matches here also matched the caller's shorter pattern, because the
    // shorter token is a substring of this one.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)SonyEricsson");
    if (!dorules)
    {
            return false;
    }
    // The result of the extraction step is ignored.
    Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
    return true;
}
}
}
