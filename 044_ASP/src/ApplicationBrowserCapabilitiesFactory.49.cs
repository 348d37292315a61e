/*
 * Extracts the model name from a device identity in which a platform-and-version token comes
 * before the manufacturer name, and records it as the device model.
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
private bool Deviceshim_browser_series90_major_1_minor_1_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_deviceIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The platform word takes digits, a slash and a dotted version, then a space. For example,
    // that prefix followed by the name and "N73-1/" gives model "N73" and version "1". The
    // separator class also accepts '_' and '|'.
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion'[\\d\\w]+)?/");
    if (!dorules)
    {
            return false;
    }
    worker.ProcessRegex((string)rewriteresult["_support_deviceIdentity"], "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion'[\\d\\w]+)?/");
    // Unlike the similar extraction for minor version 03, no per-model profile check follows, so
    // true here means only that a model was recorded.
    rewriteresult["mobileDeviceModel"] = worker["${DeviceName}"];
    rewriteresult["_support_mobileDeviceModel"] = worker["${DeviceName}"];
    return true;
}
}
}
