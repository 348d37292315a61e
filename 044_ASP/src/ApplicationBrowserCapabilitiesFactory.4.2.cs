/*
 * Extracts the model from a device identity that begins with the manufacturer name, stores it for
 * later rules, then runs the per-model profile check.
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
private bool Deviceshim_browser_series90_major_1_minor_03_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_deviceIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The pattern is anchored at the start, so the name must open the identity. For example, the
    // name followed by "N73-1/2.0" captures model "N73" and version "1". Without a slash after the
    // model, version and optional word, nothing matches.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\\s\\w+)?/");
    if (!dorules)
    {
            return false;
    }
    worker.ProcessRegex((string)rewriteresult["_support_deviceIdentity"], "(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\\s\\w+)?/");
    // Only the model group is stored; the version group is captured but not used.
    rewriteresult["mobileDeviceModel"] = worker["${DeviceName}"];
    rewriteresult["_support_mobileDeviceModel"] = worker["${DeviceName}"];
    // This call must come after the stores above, because the profile check reads the internal
    // model value. Its result is ignored.
    Deviceshim_browser_series90_major_1_minor_03_manufacturer_nokia_device_n73_seq_1Process(headers, browserCaps);
    return true;
}
}
}
