/*
 * Fills a browser capabilities dictionary with fixed values for a set of handset models, one
 * method per model. Each method reads the model string stored earlier under
 * "_support_mobileDeviceModel" and tests it with an anchored regular expression through a
 * RegexWorker built on the same capabilities object. Only on a match does it overwrite a block of
 * capability keys with string literals and return true; a miss returns false before any write, so
 * the dictionary is left as it was. The methods share nothing but the capabilities object they are
 * given. They rely on the model key having been set before they run, and a matching method
 * replaces whatever an earlier step stored under the same keys.
 */
namespace ASP {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
    /// <summary>
    /// Matches only a stored model of exactly VX5300. It reads the model from the capabilities
    /// dictionary rather than from the raw request headers. On a match it writes this model's whole
    /// block of values and returns true; otherwise it returns false having written nothing.
    /// </summary>
    private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx5300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // All reads and writes in this method go through this one dictionary reference taken from
        // browserCaps.
        System.Collections.IDictionary result = browserCaps.Capabilities;
        // The cast expects a string. A null entry casts to null, while a value of any other type
        // throws InvalidCastException before a single capability has been written.
        string prop13 = ((System.String)(result["_support_mobileDeviceModel"]));
        // A new RegexWorker is built on browserCaps for each call; nothing from it is kept once
        // the method returns.
        System.Web.Configuration.RegexWorker worker3 = new System.Web.Configuration.RegexWorker(browserCaps);
        // The ^ and $ anchors tie the pattern to the whole value, so "VX5300" matches while
        // "VX5300A" or "XVX5300" do not. In .NET regular expressions $ also matches just before a
        // single trailing newline.
        bool isMatch = worker3.ProcessRegex(prop13, @"^VX5300$");
        // Returning before the writes makes the method all-or-nothing. For example, a stored model
        // of "VX5400" fails this pattern, leaves every key below untouched and hands false back to
        // the caller.
        if ((isMatch != true)) {
            return false;
        }
        // From here on each key is set unconditionally with a string literal. Flags and numbers
        // are stored as text such as "false" or "256", not as typed values, so any reader must
        // parse them.
        result["AcceptsAudio3gpp"] = "false";
        result["AcceptsAudioAac"] = "false";
        result["AcceptsAudioAmr"] = "false";
        result["AcceptsAudioIMelody"] = "false";
        result["AcceptsAudioMidi"] = "true";
        result["AcceptsAudioMp3"] = "false";
        result["AcceptsAudioWav"] = "false";
        result["AcceptsImageBmp"] = "false";
        result["AcceptsImageGif"] = "true";
        result["AcceptsImageJpeg"] = "true";
        result["AcceptsImagePng"] = "true";
        result["AcceptsImageSVG"] = "false";
        result["AcceptsVideo3gpp"] = "false";
        result["AcceptsVideoMpeg"] = "false";
        result["AcceptsVideoMpeg4"] = "false";
        result["AjaxCanManipulateCss"] = "false";
        result["AjaxSupportsGetElementByID"] = "false";
        result["AjaxSupportsInnerHtml"] = "false";
        // "none" is stored as an actual value, which is distinct from the key being absent from
        // the dictionary.
        result["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // This model reports 256; VX5400, VX8100 and VX8350 report 128. The literal replaces any
        // MaxUrlLength entry that an earlier step set.
        result["MaxUrlLength"] = "256";
        // The three preferred-format keys (image/gif, application/xhtml+xml, xhtml-basic) agree
        // with SupportsXhtmlRendering being "true" further down. Every method in this file writes
        // the same three values.
        result["preferredImageMime"] = "image/gif";
        result["preferredRenderingMime"] = "application/xhtml+xml";
        result["preferredRenderingType"] = "xhtml-basic";
        result["SupportedAudio3gppVersion"] = "none";
        result["SupportedFlashVersion"] = "none";
        result["SupportedImageGifVersion"] = "gif89a";
        result["SupportedVideo3gppVersion"] = "none";
        result["SupportsChtmlRendering"] = "false";
        result["supportsCSS"] = "true";
        result["SupportsCssBackgroundColor"] = "false";
        result["SupportsCssBackgroundImage"] = "false";
        result["SupportsCssBorder"] = "false";
        result["SupportsCssHyperLinkColorAttribute"] = "false";
        result["SupportsCssMargin"] = "false";
        result["SupportsCssPadding"] = "false";
        result["SupportsEmbeddedFlashInWebPages"] = "false";
        result["SupportsHtmlRendering"] = "false";
        result["SupportsStandAloneFlash"] = "false";
        result["SupportsSymbolAccessKeys"] = "false";
        result["SupportsWapPush"] = "false";
        result["SupportsXhtmlRendering"] = "true";
        // The usable screen is 120 pixels wide by 130 high. These keys start with a lowercase
        // letter, as spelled here.
        result["usableScreenPixelsHeight"] = "130";
        result["usableScreenPixelsWidth"] = "120";
        // true tells the caller that the VX5300 values have been applied to browserCaps.
        return true;
    }
    
    /// <summary>
    /// Matches only the exact model VX5400 and has the same shape as the VX5300 method. Its values
    /// differ in places: it accepts BMP images, reports gif87a, and turns on CHTML, most CSS box
    /// features and WAP push.
    /// </summary>
    private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx5400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary result = browserCaps.Capabilities;
        string prop14 = ((System.String)(result["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker3 = new System.Web.Configuration.RegexWorker(browserCaps);
        // Same anchoring as the other methods: only the full string VX5400 matches, or VX5400
        // followed by a single trailing newline.
        bool isMatch = worker3.ProcessRegex(prop14, @"^VX5400$");
        if ((isMatch != true)) {
            return false;
        }
        result["AcceptsAudio3gpp"] = "false";
        result["AcceptsAudioAac"] = "false";
        result["AcceptsAudioAmr"] = "false";
        result["AcceptsAudioIMelody"] = "false";
        result["AcceptsAudioMidi"] = "true";
        result["AcceptsAudioMp3"] = "false";
        result["AcceptsAudioWav"] = "false";
        result["AcceptsImageBmp"] = "true";
        result["AcceptsImageGif"] = "true";
        result["AcceptsImageJpeg"] = "true";
        result["AcceptsImagePng"] = "true";
        result["AcceptsImageSVG"] = "false";
        result["AcceptsVideo3gpp"] = "false";
        result["AcceptsVideoMpeg"] = "false";
        result["AcceptsVideoMpeg4"] = "false";
        result["AjaxCanManipulateCss"] = "false";
        result["AjaxSupportsGetElementByID"] = "false";
        result["AjaxSupportsInnerHtml"] = "false";
        result["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // 128 here, half the 256 written for VX5300 and VX8500.
        result["MaxUrlLength"] = "128";
        result["preferredImageMime"] = "image/gif";
        result["preferredRenderingMime"] = "application/xhtml+xml";
        result["preferredRenderingType"] = "xhtml-basic";
        result["SupportedAudio3gppVersion"] = "none";
        result["SupportedFlashVersion"] = "none";
        // gif87a rather than the gif89a written for VX5300, VX5500, VX8100, VX8300 and VX8550.
        result["SupportedImageGifVersion"] = "gif87a";
        result["SupportedVideo3gppVersion"] = "none";
        result["SupportsChtmlRendering"] = "true";
        result["supportsCSS"] = "true";
        result["SupportsCssBackgroundColor"] = "false";
        result["SupportsCssBackgroundImage"] = "true";
        result["SupportsCssBorder"] = "true";
        result["SupportsCssHyperLinkColorAttribute"] = "true";
        result["SupportsCssMargin"] = "true";
        result["SupportsCssPadding"] = "true";
        result["SupportsEmbeddedFlashInWebPages"] = "false";
        result["SupportsHtmlRendering"] = "false";
        result["SupportsStandAloneFlash"] = "false";
        result["SupportsSymbolAccessKeys"] = "false";
        result["SupportsWapPush"] = "true";
        result["SupportsXhtmlRendering"] = "true";
        // This method writes UsableScreenPixelsHeight and UsableScreenPixelsWidth with a capital
        // U, while the other methods use lowercase keys. Whether the two spellings reach the same
        // entry depends on how the dictionary behind Capabilities compares keys. The values give a
        // 120 by 96 pixel screen.
        result["UsableScreenPixelsHeight"] = "96";
        result["UsableScreenPixelsWidth"] = "120";
        return true;
    }
    
    /// <summary>
    /// Matches only the exact model VX5500. Unlike VX5300 and VX5400, it writes no MaxUrlLength and
    /// no SupportsSymbolAccessKeys, so a match leaves whatever those keys already held. It also
    /// sets the Browser key.
    /// </summary>
    private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx5500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary result = browserCaps.Capabilities;
        // A missing or null model value reaches ProcessRegex unchanged; the cast itself does not
        // reject it.
        string prop9 = ((System.String)(result["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
        bool isMatch = worker2.ProcessRegex(prop9, @"^VX5500$");
        if ((isMatch != true)) {
            return false;
        }
        result["AcceptsAudio3gpp"] = "false";
        result["AcceptsAudioAac"] = "false";
        result["AcceptsAudioAmr"] = "false";
        result["AcceptsAudioIMelody"] = "false";
        // With Midi "false", VX5500 is the only model in this group whose seven audio keys are all
        // "false".
        result["AcceptsAudioMidi"] = "false";
        result["AcceptsAudioMp3"] = "false";
        result["AcceptsAudioWav"] = "false";
        result["AcceptsImageBmp"] = "false";
        result["AcceptsImageGif"] = "true";
        result["AcceptsImageJpeg"] = "true";
        result["AcceptsImagePng"] = "true";
        result["AcceptsImageSVG"] = "false";
        result["AcceptsVideo3gpp"] = "false";
        result["AcceptsVideoMpeg"] = "false";
        result["AcceptsVideoMpeg4"] = "false";
        result["AjaxCanManipulateCss"] = "false";
        result["AjaxSupportsGetElementByID"] = "false";
        result["AjaxSupportsInnerHtml"] = "false";
        result["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // This overwrites Browser with "Openwave". VX8300 writes "OpenWave" under the lowercase
        // key "browser", and VX8550 writes "UP" under "Browser", so both the key and the value
        // spelling vary between methods.
        result["Browser"] = "Openwave";
        result["preferredImageMime"] = "image/gif";
        result["preferredRenderingMime"] = "application/xhtml+xml";
        result["preferredRenderingType"] = "xhtml-basic";
        result["SupportedAudio3gppVersion"] = "none";
        result["SupportedFlashVersion"] = "none";
        result["SupportedImageGifVersion"] = "gif89a";
        result["SupportedVideo3gppVersion"] = "none";
        result["SupportsChtmlRendering"] = "true";
        result["supportsCSS"] = "true";
        // Background colour and background image are both "true" here, while margin and padding
        // below are "false", which is a different CSS mix from VX5400.
        result["SupportsCssBackgroundColor"] = "true";
        result["SupportsCssBackgroundImage"] = "true";
        result["SupportsCssBorder"] = "true";
        result["SupportsCssHyperLinkColorAttribute"] = "true";
        result["SupportsCssMargin"] = "false";
        result["SupportsCssPadding"] = "false";
        result["SupportsEmbeddedFlashInWebPages"] = "false";
        result["SupportsHtmlRendering"] = "false";
        result["SupportsStandAloneFlash"] = "false";
        result["SupportsWapPush"] = "true";
        result["SupportsXhtmlRendering"] = "true";
        // 169 wide by 186 high, the same screen as VX8100 and VX8350.
        result["usableScreenPixelsHeight"] = "186";
        result["usableScreenPixelsWidth"] = "169";
        // true reports that the VX5500 block was written.
        return true;
    }
    
    /// <summary>
    /// Matches only the exact model VX8100. It is the only method in this group that writes
    /// canInitiateVoiceCall, and the only one that accepts MP3 audio.
    /// </summary>
    private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary result = browserCaps.Capabilities;
        string prop13 = ((System.String)(result["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker3 = new System.Web.Configuration.RegexWorker(browserCaps);
        // Exact match on VX8100; a longer model string such as "VX8100B" returns false with no
        // writes.
        bool isMatch = worker3.ProcessRegex(prop13, @"^VX8100$");
        if ((isMatch != true)) {
            return false;
        }
        result["AcceptsAudio3gpp"] = "false";
        result["AcceptsAudioAac"] = "false";
        result["AcceptsAudioAmr"] = "false";
        result["AcceptsAudioIMelody"] = "false";
        result["AcceptsAudioMidi"] = "true";
        // Mp3 is "true" only for this model among the methods here.
        result["AcceptsAudioMp3"] = "true";
        result["AcceptsAudioWav"] = "false";
        result["AcceptsImageBmp"] = "false";
        result["AcceptsImageGif"] = "true";
        result["AcceptsImageJpeg"] = "true";
        result["AcceptsImagePng"] = "true";
        result["AcceptsImageSVG"] = "false";
        result["AcceptsVideo3gpp"] = "false";
        result["AcceptsVideoMpeg"] = "false";
        result["AcceptsVideoMpeg4"] = "false";
        result["AjaxCanManipulateCss"] = "false";
        result["AjaxSupportsGetElementByID"] = "false";
        result["AjaxSupportsInnerHtml"] = "false";
        result["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // canInitiateVoiceCall is written only by this method. For the other models the key keeps
        // whatever value it held before.
        result["canInitiateVoiceCall"] = "true";
        // 128, the same limit as VX5400 and VX8350.
        result["MaxUrlLength"] = "128";
        result["preferredImageMime"] = "image/gif";
        result["preferredRenderingMime"] = "application/xhtml+xml";
        result["preferredRenderingType"] = "xhtml-basic";
        result["SupportedAudio3gppVersion"] = "none";
        result["SupportedFlashVersion"] = "none";
        result["SupportedImageGifVersion"] = "gif89a";
        result["SupportedVideo3gppVersion"] = "none";
        result["SupportsChtmlRendering"] = "true";
        result["supportsCSS"] = "true";
        result["SupportsCssBackgroundColor"] = "false";
        result["SupportsCssBackgroundImage"] = "true";
        result["SupportsCssBorder"] = "true";
        result["SupportsCssHyperLinkColorAttribute"] = "true";
        result["SupportsCssMargin"] = "true";
        result["SupportsCssPadding"] = "true";
        result["SupportsEmbeddedFlashInWebPages"] = "false";
        result["SupportsHtmlRendering"] = "false";
        result["SupportsStandAloneFlash"] = "false";
        result["SupportsSymbolAccessKeys"] = "false";
        result["SupportsWapPush"] = "true";
        result["SupportsXhtmlRendering"] = "true";
        // 169 by 186 pixels, matching VX5500 and VX8350.
        result["usableScreenPixelsHeight"] = "186";
        result["usableScreenPixelsWidth"] = "169";
        return true;
    }
    
    /// <summary>
    /// Matches only the exact model VX8300. Beyond the common block it sets browser, Cookies and
    /// SupportsAccesskeyAttribute, and it writes no MaxUrlLength.
    /// </summary>
    private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary result = browserCaps.Capabilities;
        string prop15 = ((System.String)(result["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker3 = new System.Web.Configuration.RegexWorker(browserCaps);
        // The same anchored test as the other methods, against the literal VX8300.
        bool isMatch = worker3.ProcessRegex(prop15, @"^VX8300$");
        if ((isMatch != true)) {
            return false;
        }
        result["AcceptsAudio3gpp"] = "false";
        result["AcceptsAudioAac"] = "false";
        result["AcceptsAudioAmr"] = "false";
        result["AcceptsAudioIMelody"] = "false";
        result["AcceptsAudioMidi"] = "true";
        result["AcceptsAudioMp3"] = "false";
        result["AcceptsAudioWav"] = "false";
        result["AcceptsImageBmp"] = "false";
        result["AcceptsImageGif"] = "true";
        result["AcceptsImageJpeg"] = "true";
        result["AcceptsImagePng"] = "true";
        result["AcceptsImageSVG"] = "false";
        result["AcceptsVideo3gpp"] = "false";
        result["AcceptsVideoMpeg"] = "false";
        result["AcceptsVideoMpeg4"] = "false";
        result["AjaxCanManipulateCss"] = "false";
        result["AjaxSupportsGetElementByID"] = "false";
        result["AjaxSupportsInnerHtml"] = "false";
        result["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // The key here is lowercase "browser" with the value "OpenWave", unlike the "Browser" key
        // used by VX5500 and VX8550.
        result["browser"] = "OpenWave";
        // Cookies is set to "false" only here and in the VX8550 method.
        result["Cookies"] = "false";
        result["preferredImageMime"] = "image/gif";
        result["preferredRenderingMime"] = "application/xhtml+xml";
        result["preferredRenderingType"] = "xhtml-basic";
        result["SupportedAudio3gppVersion"] = "none";
        result["SupportedFlashVersion"] = "none";
        result["SupportedImageGifVersion"] = "gif89a";
        result["SupportedVideo3gppVersion"] = "none";
        // SupportsAccesskeyAttribute is "true" and is written only by this method. It is a
        // separate key from SupportsSymbolAccessKeys, which stays "false" a few lines below.
        result["SupportsAccesskeyAttribute"] = "true";
        result["SupportsChtmlRendering"] = "false";
        result["supportsCSS"] = "true";
        result["SupportsCssBackgroundColor"] = "true";
        result["SupportsCssBackgroundImage"] = "true";
        result["SupportsCssBorder"] = "false";
        result["SupportsCssHyperLinkColorAttribute"] = "true";
        result["SupportsCssMargin"] = "false";
        result["SupportsCssPadding"] = "false";
        result["SupportsEmbeddedFlashInWebPages"] = "false";
        result["SupportsHtmlRendering"] = "false";
        result["SupportsStandAloneFlash"] = "false";
        result["SupportsSymbolAccessKeys"] = "false";
        // WAP push is "false" here; every other method in this group except VX5300 writes "true".
        result["SupportsWapPush"] = "false";
        result["SupportsXhtmlRendering"] = "true";
        // 160 wide by 190 high, a screen size no other model here uses.
        result["usableScreenPixelsHeight"] = "190";
        result["usableScreenPixelsWidth"] = "160";
        return true;
    }
    
    /// <summary>
    /// Matches only the exact model VX8350. Every value it writes equals the VX5400 block except
    /// the screen keys, which here are lowercase and give 169 by 186 instead of 120 by 96.
    /// </summary>
    private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8350_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary result = browserCaps.Capabilities;
        string prop15 = ((System.String)(result["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker3 = new System.Web.Configuration.RegexWorker(browserCaps);
        // Exact match on VX8350; "VX835" or "VX83500" returns false.
        bool isMatch = worker3.ProcessRegex(prop15, @"^VX8350$");
        if ((isMatch != true)) {
            return false;
        }
        result["AcceptsAudio3gpp"] = "false";
        result["AcceptsAudioAac"] = "false";
        result["AcceptsAudioAmr"] = "false";
        result["AcceptsAudioIMelody"] = "false";
        result["AcceptsAudioMidi"] = "true";
        result["AcceptsAudioMp3"] = "false";
        result["AcceptsAudioWav"] = "false";
        result["AcceptsImageBmp"] = "true";
        result["AcceptsImageGif"] = "true";
        result["AcceptsImageJpeg"] = "true";
        result["AcceptsImagePng"] = "true";
        result["AcceptsImageSVG"] = "false";
        result["AcceptsVideo3gpp"] = "false";
        result["AcceptsVideoMpeg"] = "false";
        result["AcceptsVideoMpeg4"] = "false";
        result["AjaxCanManipulateCss"] = "false";
        result["AjaxSupportsGetElementByID"] = "false";
        result["AjaxSupportsInnerHtml"] = "false";
        result["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // 128, as for VX5400 and VX8100.
        result["MaxUrlLength"] = "128";
        result["preferredImageMime"] = "image/gif";
        result["preferredRenderingMime"] = "application/xhtml+xml";
        result["preferredRenderingType"] = "xhtml-basic";
        result["SupportedAudio3gppVersion"] = "none";
        result["SupportedFlashVersion"] = "none";
        // gif87a, shared with VX5400 and VX8500.
        result["SupportedImageGifVersion"] = "gif87a";
        result["SupportedVideo3gppVersion"] = "none";
        result["SupportsChtmlRendering"] = "true";
        result["supportsCSS"] = "true";
        result["SupportsCssBackgroundColor"] = "false";
        result["SupportsCssBackgroundImage"] = "true";
        result["SupportsCssBorder"] = "true";
        result["SupportsCssHyperLinkColorAttribute"] = "true";
        result["SupportsCssMargin"] = "true";
        result["SupportsCssPadding"] = "true";
        result["SupportsEmbeddedFlashInWebPages"] = "false";
        result["SupportsHtmlRendering"] = "false";
        result["SupportsStandAloneFlash"] = "false";
        result["SupportsSymbolAccessKeys"] = "false";
        result["SupportsWapPush"] = "true";
        result["SupportsXhtmlRendering"] = "true";
        // 169 by 186 pixels under the lowercase keys, unlike the capitalised keys in the VX5400
        // method.
        result["usableScreenPixelsHeight"] = "186";
        result["usableScreenPixelsWidth"] = "169";
        return true;
    }
    
    /// <summary>
    /// Matches only the exact model VX8500. It pairs the largest URL limit (256) with the largest
    /// screen (232 by 273), reports gif87a, and sets every CSS sub-feature and CHTML to "false"
    /// while keeping supportsCSS "true".
    /// </summary>
    private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary result = browserCaps.Capabilities;
        string prop15 = ((System.String)(result["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker3 = new System.Web.Configuration.RegexWorker(browserCaps);
        // Anchored test against VX8500; no other model string reaches the writes below.
        bool isMatch = worker3.ProcessRegex(prop15, @"^VX8500$");
        if ((isMatch != true)) {
            return false;
        }
        result["AcceptsAudio3gpp"] = "false";
        result["AcceptsAudioAac"] = "false";
        result["AcceptsAudioAmr"] = "false";
        result["AcceptsAudioIMelody"] = "false";
        result["AcceptsAudioMidi"] = "true";
        result["AcceptsAudioMp3"] = "false";
        result["AcceptsAudioWav"] = "false";
        result["AcceptsImageBmp"] = "true";
        result["AcceptsImageGif"] = "true";
        result["AcceptsImageJpeg"] = "true";
        result["AcceptsImagePng"] = "true";
        result["AcceptsImageSVG"] = "false";
        result["AcceptsVideo3gpp"] = "false";
        result["AcceptsVideoMpeg"] = "false";
        result["AcceptsVideoMpeg4"] = "false";
        result["AjaxCanManipulateCss"] = "false";
        result["AjaxSupportsGetElementByID"] = "false";
        result["AjaxSupportsInnerHtml"] = "false";
        result["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // 256, the same as VX5300.
        result["MaxUrlLength"] = "256";
        result["preferredImageMime"] = "image/gif";
        result["preferredRenderingMime"] = "application/xhtml+xml";
        result["preferredRenderingType"] = "xhtml-basic";
        result["SupportedAudio3gppVersion"] = "none";
        result["SupportedFlashVersion"] = "none";
        result["SupportedImageGifVersion"] = "gif87a";
        result["SupportedVideo3gppVersion"] = "none";
        result["SupportsChtmlRendering"] = "false";
        result["supportsCSS"] = "true";
        // All six specific CSS keys are "false" here, although supportsCSS above is "true".
        result["SupportsCssBackgroundColor"] = "false";
        result["SupportsCssBackgroundImage"] = "false";
        result["SupportsCssBorder"] = "false";
        result["SupportsCssHyperLinkColorAttribute"] = "false";
        result["SupportsCssMargin"] = "false";
        result["SupportsCssPadding"] = "false";
        result["SupportsEmbeddedFlashInWebPages"] = "false";
        result["SupportsHtmlRendering"] = "false";
        result["SupportsStandAloneFlash"] = "false";
        result["SupportsSymbolAccessKeys"] = "false";
        result["SupportsWapPush"] = "true";
        result["SupportsXhtmlRendering"] = "true";
        // 232 wide by 273 high, the same as VX8550.
        result["usableScreenPixelsHeight"] = "273";
        result["usableScreenPixelsWidth"] = "232";
        // true reports that the VX8500 values were written.
        return true;
    }
    
    /// <summary>
    /// Matches only the exact model VX8550. It sets Browser to "UP" and Cookies to "false", and
    /// writes neither MaxUrlLength nor SupportsSymbolAccessKeys, so those keys keep any earlier
    /// values.
    /// </summary>
    private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary result = browserCaps.Capabilities;
        // The variable names differ from the other methods, but the step is the same: read the
        // stored model string before testing it.
        string prop8 = ((System.String)(result["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
        // Exact match on VX8550 only.
        bool isMatch = worker2.ProcessRegex(prop8, @"^VX8550$");
        if ((isMatch != true)) {
            return false;
        }
        result["AcceptsAudio3gpp"] = "false";
        result["AcceptsAudioAac"] = "false";
        result["AcceptsAudioAmr"] = "false";
        result["AcceptsAudioIMelody"] = "false";
        result["AcceptsAudioMidi"] = "true";
        result["AcceptsAudioMp3"] = "false";
        result["AcceptsAudioWav"] = "false";
        result["AcceptsImageBmp"] = "false";
        result["AcceptsImageGif"] = "true";
        result["AcceptsImageJpeg"] = "true";
        result["AcceptsImagePng"] = "true";
        result["AcceptsImageSVG"] = "false";
        result["AcceptsVideo3gpp"] = "false";
        result["AcceptsVideoMpeg"] = "false";
        result["AcceptsVideoMpeg4"] = "false";
        result["AjaxCanManipulateCss"] = "false";
        result["AjaxSupportsGetElementByID"] = "false";
        result["AjaxSupportsInnerHtml"] = "false";
        result["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // "UP" under the capitalised Browser key; VX5500 writes "Openwave" under the same key.
        result["Browser"] = "UP";
        // Cookies "false", as in the VX8300 method.
        result["Cookies"] = "false";
        result["preferredImageMime"] = "image/gif";
        result["preferredRenderingMime"] = "application/xhtml+xml";
        result["preferredRenderingType"] = "xhtml-basic";
        result["SupportedAudio3gppVersion"] = "none";
        result["SupportedFlashVersion"] = "none";
        result["SupportedImageGifVersion"] = "gif89a";
        result["SupportedVideo3gppVersion"] = "none";
        result["SupportsChtmlRendering"] = "true";
        result["supportsCSS"] = "true";
        result["SupportsCssBackgroundColor"] = "true";
        result["SupportsCssBackgroundImage"] = "true";
        result["SupportsCssBorder"] = "false";
        result["SupportsCssHyperLinkColorAttribute"] = "true";
        result["SupportsCssMargin"] = "false";
        result["SupportsCssPadding"] = "false";
        result["SupportsEmbeddedFlashInWebPages"] = "false";
        result["SupportsHtmlRendering"] = "false";
        result["SupportsStandAloneFlash"] = "false";
        result["SupportsWapPush"] = "true";
        result["SupportsXhtmlRendering"] = "true";
        // 232 by 273 pixels, the same as VX8500.
        result["usableScreenPixelsHeight"] = "273";
        result["usableScreenPixelsWidth"] = "232";
        // true signals that the VX8550 values are now in browserCaps.
        return true;
    }
}
}
