/*
 * Applies a fixed capability profile for one exact model value. When the stored internal model
 * matches, it overwrites media, script, CSS, Flash, push, URL-limit and screen-size entries in the
 * capability dictionary, replacing any earlier values for those keys.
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
private bool Deviceshim_browser_series90_major_1_minor_03_manufacturer_nokia_device_n73_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
{
    IDictionary rewriteresult = browserCaps.Capabilities;
    String matchstring =   (string)rewriteresult["_support_mobileDeviceModel"];
    RegexWorker worker = new RegexWorker(browserCaps);
    // The pattern is anchored and case-sensitive, so a model captured as "n73" or "N73a" returns
    // false and changes nothing.
    Boolean dorules  = worker.ProcessRegex(matchstring,"^N73$");
    if (!dorules)
    {
            return false;
    }
    // Every listed audio format is accepted except iMelody, and every image and video format is
    // accepted except SVG.
    rewriteresult["AcceptsAudio3gpp"] = @"true";
    rewriteresult["AcceptsAudioAac"] = @"true";
    rewriteresult["AcceptsAudioAmr"] = @"true";
    rewriteresult["AcceptsAudioIMelody"] = @"false";
    rewriteresult["AcceptsAudioMidi"] = @"true";
    rewriteresult["AcceptsAudioMp3"] = @"true";
    rewriteresult["AcceptsAudioWav"] = @"true";
    rewriteresult["AcceptsImageBmp"] = @"true";
    rewriteresult["AcceptsImageGif"] = @"true";
    rewriteresult["AcceptsImageJpeg"] = @"true";
    rewriteresult["AcceptsImagePng"] = @"true";
    rewriteresult["AcceptsImageSVG"] = @"false";
    rewriteresult["AcceptsVideo3gpp"] = @"true";
    rewriteresult["AcceptsVideoMpeg"] = @"true";
    rewriteresult["AcceptsVideoMpeg4"] = @"true";
    // All script-related entries report no support, with the constructor syntax set to the literal
    // text "none".
    rewriteresult["AjaxCanManipulateCss"] = @"false";
    rewriteresult["AjaxSupportsGetElementByID"] = @"false";
    rewriteresult["AjaxSupportsInnerHtml"] = @"false";
    rewriteresult["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
    // The URL limit here is 538 characters, well below the 2048 written by the other device
    // profiles in this group.
    rewriteresult["MaxUrlLength"] = @"538";
    rewriteresult["preferredImageMime"] = @"image/gif";
    rewriteresult["preferredRenderingMime"] = @"application/xhtml+xml";
    rewriteresult["preferredRenderingType"] = @"xhtml-basic";
    rewriteresult["SupportedAudio3gppVersion"] = @"1";
    // Flash support is recorded as the version text "Lite 1.1", and both embedded and stand-alone
    // Flash are marked as supported below.
    rewriteresult["SupportedFlashVersion"] = @"Lite 1.1";
    rewriteresult["SupportedImageGifVersion"] = @"gif89a";
    rewriteresult["SupportedVideo3gppVersion"] = @"1";
    rewriteresult["SupportsChtmlRendering"] = @"false";
    rewriteresult["supportsCSS"] = @"true";
    // Unlike the other profiles, every individual CSS feature is marked as supported.
    rewriteresult["SupportsCssBackgroundColor"] = @"true";
    rewriteresult["SupportsCssBackgroundImage"] = @"true";
    rewriteresult["SupportsCssBorder"] = @"true";
    rewriteresult["SupportsCssHyperLinkColorAttribute"] = @"true";
    rewriteresult["SupportsCssMargin"] = @"true";
    rewriteresult["SupportsCssPadding"] = @"true";
    rewriteresult["SupportsEmbeddedFlashInWebPages"] = @"true";
    rewriteresult["SupportsHtmlRendering"] = @"false";
    rewriteresult["SupportsStandAloneFlash"] = @"true";
    rewriteresult["SupportsSymbolAccessKeys"] = @"false";
    rewriteresult["SupportsWapPush"] = @"true";
    rewriteresult["SupportsXhtmlRendering"] = @"true";
    // The usable screen area is 234 pixels wide by 260 high, stored as text.
    rewriteresult["UsableScreenPixelsHeight"] = @"260";
    rewriteresult["UsableScreenPixelsWidth"] = @"234";
    return true;
}
}
}
