/*
 * Pulls the model name out of the device identity and records it twice: as the public model
 * capability and as the internal copy that later rules match against.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_deviceIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The model is the run of letters and digits after the token and an optional single space. It
    // must be followed by a semicolon, slash or whitespace, so the token followed by "AB123/1.0"
    // captures "AB123". A model at the very end of the string does not match.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)SonyEricsson\\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\\s]");
    if (!dorules)
    {
            return false;
    }
    // Runs the same pattern again on the same capability before the named group is read back
    // through the worker's indexer.
    worker.ProcessRegex((string)rewriteresult["_support_deviceIdentity"], "(?i)SonyEricsson\\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\\s]");
    rewriteresult["mobileDeviceModel"] = worker["${DeviceName}"];
    rewriteresult["_support_mobileDeviceModel"] = worker["${DeviceName}"];
    return true;
}
}
}
