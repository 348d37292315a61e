/*
 * Checks whether the device identity carries one of several tokens for a single manufacturer or
 * its platforms. If it does, control continues to model extraction.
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
private bool Deviceshim_browser_series90_major_1_minor_03_manufacturer_nokia_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_deviceIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The match is case-insensitive and unanchored. The bare-name alternative already covers the
    // one with a trailing space, so any identity containing the name anywhere matches.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
    if (!dorules)
    {
            return false;
    }
    // Returns true on the manufacturer match whether or not a model is found.
    Deviceshim_browser_series90_major_1_minor_03_manufacturer_nokia_seq_2Process(headers, browserCaps);
    return true;
}
}
}
