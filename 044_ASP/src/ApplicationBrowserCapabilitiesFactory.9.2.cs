/*
 * Gates the combined-token branch on major version 2 before moving on to the minor-version check.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_majorVersion"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // An exact text comparison against the stored internal major version: "2" passes, while "20"
    // or "02" do not.
    Boolean dorules  = worker.ProcessRegex(matchstring,"^2$");
    if (!dorules)
    {
            return false;
    }
    // The result is ignored, so this method returns true whenever the major version matched.
    Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_seq_1Process(headers, browserCaps);
    return true;
}
}
}
