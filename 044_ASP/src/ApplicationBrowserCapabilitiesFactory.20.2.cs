/*
 * Applies the fullest per-model profile in this group. When the stored internal model equals the
 * expected string, it writes media, script, CSS, Flash, push and screen-size entries into the
 * capability dictionary. These replace any earlier values for the same keys.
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
private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_spha900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_mobileDeviceModel"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The pattern is exact, case-sensitive and anchored. It is tried only after the four other
    // model checks in the caller's chain have all returned false.
    Boolean dorules  = worker.ProcessRegex(matchstring,"^SPHA900$");
    if (!dorules)
    {
            return false;
    }
    // Unlike the other profiles in that chain, this one accepts 3GPP audio and video, MP3, BMP and
    // GIF. It records version "2" for both 3GPP entries further down.
    rewriteresult["AcceptsAudio3gpp"] = @"true";
    rewriteresult["AcceptsAudioAac"] = @"false";
    rewriteresult["AcceptsAudioAmr"] = @"false";
    rewriteresult["AcceptsAudioIMelody"] = @"false";
    rewriteresult["AcceptsAudioMidi"] = @"true";
    rewriteresult["AcceptsAudioMp3"] = @"true";
    rewriteresult["AcceptsAudioWav"] = @"false";
    rewriteresult["AcceptsImageBmp"] = @"true";
    rewriteresult["AcceptsImageGif"] = @"true";
    rewriteresult["AcceptsImageJpeg"] = @"true";
    rewriteresult["AcceptsImagePng"] = @"true";
    rewriteresult["AcceptsImageSVG"] = @"false";
    rewriteresult["AcceptsVideo3gpp"] = @"true";
    rewriteresult["AcceptsVideoMpeg"] = @"true";
    rewriteresult["AcceptsVideoMpeg4"] = @"true";
    rewriteresult["AjaxCanManipulateCss"] = @"false";
    rewriteresult["AjaxSupportsGetElementByID"] = @"false";
    rewriteresult["AjaxSupportsInnerHtml"] = @"false";
    // Every script-related entry reports no support, and the request-constructor syntax is the
    // literal text "none".
    rewriteresult["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
    rewriteresult["cookies"] = @"true";
    rewriteresult["MaxUrlLength"] = @"2048";
    // GIF is both accepted and preferred here, yet the GIF version entry below is stored as
    // "none".
    rewriteresult["preferredImageMime"] = @"image/gif";
    rewriteresult["preferredRenderingMime"] = @"application/xhtml+xml";
    rewriteresult["preferredRenderingType"] = @"xhtml-basic";
    rewriteresult["SupportedAudio3gppVersion"] = @"2";
    rewriteresult["SupportedFlashVersion"] = @"none";
    rewriteresult["SupportedImageGifVersion"] = @"none";
    rewriteresult["SupportedVideo3gppVersion"] = @"2";
    rewriteresult["SupportsChtmlRendering"] = @"false";
    // CSS is reported as supported overall, while each individual CSS feature listed below is
    // "false".
    rewriteresult["supportsCSS"] = @"true";
    rewriteresult["SupportsCssBackgroundColor"] = @"false";
    rewriteresult["SupportsCssBackgroundImage"] = @"false";
    rewriteresult["SupportsCssBorder"] = @"false";
    rewriteresult["SupportsCssHyperLinkColorAttribute"] = @"false";
    rewriteresult["SupportsCssMargin"] = @"false";
    rewriteresult["SupportsCssPadding"] = @"false";
    rewriteresult["SupportsEmbeddedFlashInWebPages"] = @"false";
    rewriteresult["SupportsHtmlRendering"] = @"false";
    rewriteresult["SupportsStandAloneFlash"] = @"false";
    rewriteresult["SupportsWapPush"] = @"false";
    rewriteresult["SupportsXhtmlRendering"] = @"true";
    // The usable screen area is 230 pixels wide by 300 high, stored as text.
    rewriteresult["UsableScreenPixelsHeight"] = @"300";
    rewriteresult["UsableScreenPixelsWidth"] = @"230";
    // True stops the caller's else-chain before the final fallback model check.
    return true;
}
}
}
