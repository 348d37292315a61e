/*
 * Extracts the model name from the device identity and stores it. It then tries a fixed list of
 * per-model capability profiles until one of them claims the device. Each profile reads the
 * internal model value written here, so extraction must come before the chain.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_deviceIdentity"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The token may be followed by an optional suffix group and a single separator. The model
    // keeps an optional hyphenated prefix and ends at whitespace, a hyphen, slash, semicolon or
    // end of string. For example, the token followed by "-SPHA900/" captures "SPHA900".
    Boolean dorules  = worker.ProcessRegex(matchstring,"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
    if (!dorules)
    {
            return false;
    }
    worker.ProcessRegex((string)rewriteresult["_support_deviceIdentity"], "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
    rewriteresult["mobileDeviceModel"] = worker["${DeviceName}"];
    rewriteresult["_support_mobileDeviceModel"] = worker["${DeviceName}"];
    // The checks form an else-chain: each runs only when every earlier one returned false. The
    // model patterns are exact and case-sensitive, so at most one profile is applied. A captured
    // "SPH-A900" or "spha900" selects none of them.
    if (!Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_spha660_seq_1Process(headers, browserCaps))
    {
    if (!Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_spha680_seq_1Process(headers, browserCaps))
    {
    if (!Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_spha740_seq_1Process(headers, browserCaps))
    {
    if (!Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_spha860_seq_1Process(headers, browserCaps))
    {
    if (!Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_spha900_seq_1Process(headers, browserCaps))
    {
    Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_sphm300_seq_1Process(headers, browserCaps);
    }
    }
    }
    }
    }
    // True reflects only the extraction match. A device with no matching profile keeps its model
    // name but gets no profile values.
    return true;
}
}
}
