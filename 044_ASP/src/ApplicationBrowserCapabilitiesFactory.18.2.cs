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
/// <summary>
/// Applies a fixed capability profile for one exact model value. When the stored internal model
/// matches, it overwrites media-type, markup and limit entries in the capability dictionary.
/// </summary>
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_spha740_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_mobileDeviceModel"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The pattern is anchored and case-sensitive, so only the exact extracted model string
    // matches. Any other value returns false and leaves the dictionary unchanged.
    Boolean dorules  = worker.ProcessRegex(matchstring,"^SPHA740$");
    if (!dorules)
    {
            return false;
    }
    // The keys and values written are the same as in the SPHA680 profile; only the guarding model
    // differs. Values are strings, and unlisted keys keep their earlier values.
    rewriteresult["AcceptsAudio3gpp"] = @"false";
    rewriteresult["AcceptsAudioAac"] = @"false";
    rewriteresult["AcceptsAudioAmr"] = @"false";
    rewriteresult["AcceptsAudioIMelody"] = @"false";
    rewriteresult["AcceptsAudioMidi"] = @"true";
    rewriteresult["AcceptsAudioMp3"] = @"false";
    rewriteresult["AcceptsAudioWav"] = @"false";
    rewriteresult["AcceptsImageBmp"] = @"false";
    rewriteresult["AcceptsImageGif"] = @"false";
    rewriteresult["AcceptsImageJpeg"] = @"true";
    rewriteresult["AcceptsImagePng"] = @"true";
    rewriteresult["AcceptsVideo3gpp"] = @"false";
    rewriteresult["AcceptsVideoMpeg"] = @"false";
    rewriteresult["AcceptsVideoMpeg4"] = @"false";
    rewriteresult["cookies"] = @"true";
    rewriteresult["MaxUrlLength"] = @"2048";
    rewriteresult["preferredImageMime"] = @"image/jpeg";
    rewriteresult["preferredRenderingMime"] = @"application/xhtml+xml";
    rewriteresult["preferredRenderingType"] = @"xhtml-basic";
    // A GIF version entry is recorded even though GIF acceptance is "false".
    rewriteresult["SupportedImageGifVersion"] = @"gif87a";
    rewriteresult["SupportsChtmlRendering"] = @"false";
    rewriteresult["supportsCSS"] = @"false";
    rewriteresult["SupportsXhtmlRendering"] = @"true";
    // True stops the caller's else-chain, so the later model profiles are skipped.
    return true;
}
}
}
