/*
 * Fills an ASP.NET browser-capabilities dictionary for certain Nokia devices by matching the
 * already-stored "_support_deviceIdentity" string. Three lookup methods each test that identity
 * against a case-insensitive pattern. On a match, each copies the captured device name into
 * "mobileDeviceModel" and "_support_mobileDeviceModel", then tries a fixed list of per-model
 * methods in order until one returns true. Each per-model method compares
 * "_support_mobileDeviceModel" against one exact model string and, on a match, overwrites a set of
 * capability keys with literal string values. The dictionary taken from browserCaps is the only
 * state they share, so the model must be written before any per-model method runs.
 */
using System;
using System.Collections;

namespace ASP {

public partial class ApplicationBrowserCapabilitiesFactory:System.Web.Configuration.BrowserCapabilitiesFactory {
    
    // Methods
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Identity lookup for strings of the form "Series<digits>/<d>.<d> Nokia<name>". Returns
        // false without touching the dictionary when the identity does not match, so the caller
        // can try another rule.
        IDictionary caps = browserCaps.Capabilities;
        // The match source is a value stored earlier in the capabilities dictionary under
        // "_support_deviceIdentity", not a raw request header.
        Object myMatchSource = caps["_support_deviceIdentity"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        // The pattern has no ^ anchor, so the Series token may appear anywhere in the identity.
        // Trace of "Series60/2.8 Nokia6630/2.39": the greedy name group takes "6630", the optional
        // separator and version are skipped, and "/" matches. For "Series60/2.8 NokiaN70-1/..."
        // the name is "N70", "-" is consumed by the separator class and the version group takes
        // "1".
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/" +
                "");
        if (!match) {
            return false;
        }
        // The same pattern is run again on the same source right before the named group is read.
        // The lookups on the next two lines take their value from this worker's match.
        matchWorker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/" +
                "");
        // The model keeps the casing captured from the identity, because (?i) only affects
        // matching. For example, "nokian70" yields "n70", which the case-sensitive per-model
        // patterns below do not accept.
        caps["mobileDeviceModel"] = matchWorker["${DeviceName}"];
        // The per-model methods read this "_support_" copy rather than "mobileDeviceModel", so it
        // must be assigned before the calls below.
        caps["_support_mobileDeviceModel"] = matchWorker["${DeviceName}"];
        // The first per-model method that returns true ends the chain. If neither matches, only
        // the two model keys have changed.
        if (!Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps)) {
            Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
        }
        // Returns true whenever the identity matched, whether or not a model profile was applied.
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_6630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Profile for model 6630. It applies only when the model captured by an identity lookup is
        // exactly "6630".
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        // The anchors and the missing (?i) make this an exact, case-sensitive comparison. "6630"
        // matches, while "6630b" or " 6630" fail and leave the dictionary unchanged.
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "^6630$");
        if (!match) {
            return false;
        }
        // This profile sets 18 keys, fewer than the other profiles. Keys it skips, such as the
        // screen sizes, Ajax flags and CSS flags, keep whatever values the dictionary already
        // held.
        caps["AcceptsAudio3gpp"] = "true";
        caps["AcceptsAudioAac"] = "true";
        caps["AcceptsAudioAmr"] = "true";
        caps["AcceptsAudioIMelody"] = "false";
        caps["AcceptsAudioMidi"] = "true";
        caps["AcceptsAudioMp3"] = "true";
        caps["AcceptsAudioWav"] = "true";
        caps["AcceptsImageBmp"] = "true";
        caps["AcceptsImageGif"] = "true";
        caps["AcceptsImageJpeg"] = "true";
        caps["AcceptsImagePng"] = "true";
        caps["AcceptsVideo3gpp"] = "true";
        caps["AcceptsVideoMpeg"] = "true";
        caps["AcceptsVideoMpeg4"] = "true";
        // The preferred image type is stored as a MIME string. The GIF version below is stored as
        // a plain label.
        caps["preferredImageMime"] = "image/gif";
        caps["SupportedImageGifVersion"] = "gif89a";
        caps["SupportsChtmlRendering"] = "false";
        caps["SupportsXhtmlRendering"] = "true";
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n70_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Profile for model "N70". It applies a full set of media, Ajax, CSS, Flash, rendering and
        // screen-size keys.
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        // This is an exact, case-sensitive test on the stored model. A lowercase "n70" does not
        // match.
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "^N70$");
        if (!match) {
            return false;
        }
        caps["AcceptsAudio3gpp"] = "true";
        caps["AcceptsAudioAac"] = "true";
        caps["AcceptsAudioAmr"] = "true";
        caps["AcceptsAudioIMelody"] = "false";
        caps["AcceptsAudioMidi"] = "true";
        caps["AcceptsAudioMp3"] = "true";
        caps["AcceptsAudioWav"] = "true";
        caps["AcceptsImageBmp"] = "true";
        caps["AcceptsImageGif"] = "true";
        caps["AcceptsImageJpeg"] = "true";
        caps["AcceptsImagePng"] = "true";
        caps["AcceptsImageSVG"] = "false";
        caps["AcceptsVideo3gpp"] = "true";
        caps["AcceptsVideoMpeg"] = "true";
        caps["AcceptsVideoMpeg4"] = "true";
        caps["AjaxCanManipulateCss"] = "false";
        caps["AjaxSupportsGetElementByID"] = "false";
        caps["AjaxSupportsInnerHtml"] = "false";
        caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        // All values, including numbers such as this URL length, are stored as strings in the
        // dictionary.
        caps["MaxUrlLength"] = "538";
        caps["preferredImageMime"] = "image/gif";
        caps["SupportedAudio3gppVersion"] = "1";
        caps["SupportedFlashVersion"] = "none";
        caps["SupportedImageGifVersion"] = "gif89a";
        caps["SupportedVideo3gppVersion"] = "1";
        caps["SupportsChtmlRendering"] = "false";
        caps["SupportsCssBackgroundColor"] = "true";
        caps["SupportsCssBackgroundImage"] = "false";
        caps["SupportsCssBorder"] = "false";
        caps["SupportsCssHyperLinkColorAttribute"] = "false";
        caps["SupportsCssMargin"] = "false";
        caps["SupportsCssPadding"] = "false";
        caps["SupportsEmbeddedFlashInWebPages"] = "false";
        caps["SupportsHtmlRendering"] = "true";
        caps["SupportsStandAloneFlash"] = "false";
        caps["SupportsSymbolAccessKeys"] = "false";
        caps["SupportsWapPush"] = "true";
        caps["SupportsXhtmlRendering"] = "true";
        // The usable screen area is stored as height 188 and width 170 pixels, both as strings.
        caps["UsableScreenPixelsHeight"] = "188";
        caps["UsableScreenPixelsWidth"] = "170";
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Identity lookup for strings that begin with "Nokia<name>/". On a match it captures the
        // name and tries the 6230, 6280, N70, N72 and N73 profiles in that order.
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_deviceIdentity"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        // The anchor requires "Nokia" at the very start, and "/" must follow the name directly.
        // "NokiaN73/2.0" gives "N73". "NokiaN73-1/2.0" fails because "-" is neither in the name
        // class nor "/".
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/" +
                "");
        if (!match) {
            return false;
        }
        // The pattern is run again before the DeviceName group is read, just as in the Series
        // lookup above.
        matchWorker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/" +
                "");
        caps["mobileDeviceModel"] = matchWorker["${DeviceName}"];
        // This is written before the chain so that each per-model method can read it.
        caps["_support_mobileDeviceModel"] = matchWorker["${DeviceName}"];
        // Every profile in this chain tests a different exact string, so at most one can match.
        // The order only decides how many tests run before the match. When none matches, the
        // method still returns true with just the model keys set.
        if (!Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_6230_seq_1Process(headers, browserCaps)) {
            if (!Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_6280_seq_1Process(headers, browserCaps)) {
                if (!Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n70_seq_2Process(headers, browserCaps)) {
                    if (!Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n72_seq_1Process(headers, browserCaps)) {
                        Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n73_seq_1Process(headers, browserCaps);
                    }
                }
            }
        }
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_6230_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Profile for model "6230". It has the smallest screen in this file, no HTML rendering and
        // no AAC, MP3, WAV or BMP support.
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "^6230$");
        if (!match) {
            return false;
        }
        caps["AcceptsAudio3gpp"] = "true";
        caps["AcceptsAudioAac"] = "false";
        caps["AcceptsAudioAmr"] = "true";
        caps["AcceptsAudioIMelody"] = "false";
        caps["AcceptsAudioMidi"] = "true";
        caps["AcceptsAudioMp3"] = "false";
        caps["AcceptsAudioWav"] = "false";
        caps["AcceptsImageBmp"] = "false";
        caps["AcceptsImageGif"] = "true";
        caps["AcceptsImageJpeg"] = "true";
        caps["AcceptsImagePng"] = "true";
        caps["AcceptsImageSVG"] = "false";
        caps["AcceptsVideo3gpp"] = "true";
        caps["AcceptsVideoMpeg"] = "true";
        caps["AcceptsVideoMpeg4"] = "true";
        caps["AjaxCanManipulateCss"] = "false";
        caps["AjaxSupportsGetElementByID"] = "false";
        caps["AjaxSupportsInnerHtml"] = "false";
        caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        caps["MaxUrlLength"] = "538";
        caps["preferredImageMime"] = "image/gif";
        caps["SupportedAudio3gppVersion"] = "1";
        caps["SupportedFlashVersion"] = "none";
        caps["SupportedImageGifVersion"] = "gif89a";
        caps["SupportedVideo3gppVersion"] = "1";
        caps["SupportsChtmlRendering"] = "false";
        caps["SupportsCssBackgroundColor"] = "false";
        caps["SupportsCssBackgroundImage"] = "false";
        caps["SupportsCssBorder"] = "false";
        caps["SupportsCssHyperLinkColorAttribute"] = "false";
        caps["SupportsCssMargin"] = "false";
        caps["SupportsCssPadding"] = "false";
        caps["SupportsEmbeddedFlashInWebPages"] = "false";
        caps["SupportsHtmlRendering"] = "false";
        caps["SupportsStandAloneFlash"] = "false";
        caps["SupportsSymbolAccessKeys"] = "true";
        caps["SupportsWapPush"] = "false";
        caps["SupportsXhtmlRendering"] = "true";
        // The usable area is 128 pixels high by 122 wide, stored as strings.
        caps["UsableScreenPixelsHeight"] = "128";
        caps["UsableScreenPixelsWidth"] = "122";
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_6280_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Profile for model "6280". It is the only profile here that sets the three Ajax
        // capability flags to "true".
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "^6280$");
        if (!match) {
            return false;
        }
        caps["AcceptsAudio3gpp"] = "true";
        caps["AcceptsAudioAac"] = "true";
        caps["AcceptsAudioAmr"] = "true";
        caps["AcceptsAudioIMelody"] = "false";
        caps["AcceptsAudioMidi"] = "true";
        caps["AcceptsAudioMp3"] = "true";
        caps["AcceptsAudioWav"] = "true";
        caps["AcceptsImageBmp"] = "false";
        caps["AcceptsImageGif"] = "true";
        caps["AcceptsImageJpeg"] = "true";
        caps["AcceptsImagePng"] = "true";
        caps["AcceptsImageSVG"] = "false";
        caps["AcceptsVideo3gpp"] = "true";
        caps["AcceptsVideoMpeg"] = "true";
        caps["AcceptsVideoMpeg4"] = "true";
        // These Ajax flags are "true" while the constructor-syntax key below is still "none". The
        // keys are set independently, and nothing in this method checks them against each other.
        caps["AjaxCanManipulateCss"] = "true";
        caps["AjaxSupportsGetElementByID"] = "true";
        caps["AjaxSupportsInnerHtml"] = "true";
        caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        caps["MaxUrlLength"] = "538";
        caps["preferredImageMime"] = "image/gif";
        caps["SupportedAudio3gppVersion"] = "1";
        caps["SupportedFlashVersion"] = "none";
        caps["SupportedImageGifVersion"] = "gif89a";
        caps["SupportedVideo3gppVersion"] = "1";
        caps["SupportsChtmlRendering"] = "false";
        caps["SupportsCssBackgroundColor"] = "false";
        caps["SupportsCssBackgroundImage"] = "false";
        caps["SupportsCssBorder"] = "false";
        caps["SupportsCssHyperLinkColorAttribute"] = "false";
        caps["SupportsCssMargin"] = "false";
        caps["SupportsCssPadding"] = "false";
        caps["SupportsEmbeddedFlashInWebPages"] = "false";
        caps["SupportsHtmlRendering"] = "false";
        caps["SupportsStandAloneFlash"] = "false";
        caps["SupportsSymbolAccessKeys"] = "true";
        caps["SupportsWapPush"] = "true";
        caps["SupportsXhtmlRendering"] = "true";
        // The height (211) is smaller than the width (224) here. In the other profiles, height is
        // greater than or equal to width.
        caps["UsableScreenPixelsHeight"] = "211";
        caps["UsableScreenPixelsWidth"] = "224";
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n70_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // N70 profile reached from the "Nokia<name>/" lookup. It assigns the same keys and values
        // as the N70 method reached from the Series lookup, so an N70 gets one profile whichever
        // identity form was matched.
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "^N70$");
        if (!match) {
            return false;
        }
        caps["AcceptsAudio3gpp"] = "true";
        caps["AcceptsAudioAac"] = "true";
        caps["AcceptsAudioAmr"] = "true";
        caps["AcceptsAudioIMelody"] = "false";
        caps["AcceptsAudioMidi"] = "true";
        caps["AcceptsAudioMp3"] = "true";
        caps["AcceptsAudioWav"] = "true";
        caps["AcceptsImageBmp"] = "true";
        caps["AcceptsImageGif"] = "true";
        caps["AcceptsImageJpeg"] = "true";
        caps["AcceptsImagePng"] = "true";
        caps["AcceptsImageSVG"] = "false";
        caps["AcceptsVideo3gpp"] = "true";
        caps["AcceptsVideoMpeg"] = "true";
        caps["AcceptsVideoMpeg4"] = "true";
        caps["AjaxCanManipulateCss"] = "false";
        caps["AjaxSupportsGetElementByID"] = "false";
        caps["AjaxSupportsInnerHtml"] = "false";
        caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        caps["MaxUrlLength"] = "538";
        caps["preferredImageMime"] = "image/gif";
        caps["SupportedAudio3gppVersion"] = "1";
        caps["SupportedFlashVersion"] = "none";
        caps["SupportedImageGifVersion"] = "gif89a";
        caps["SupportedVideo3gppVersion"] = "1";
        caps["SupportsChtmlRendering"] = "false";
        caps["SupportsCssBackgroundColor"] = "true";
        caps["SupportsCssBackgroundImage"] = "false";
        caps["SupportsCssBorder"] = "false";
        caps["SupportsCssHyperLinkColorAttribute"] = "false";
        caps["SupportsCssMargin"] = "false";
        caps["SupportsCssPadding"] = "false";
        caps["SupportsEmbeddedFlashInWebPages"] = "false";
        caps["SupportsHtmlRendering"] = "true";
        caps["SupportsStandAloneFlash"] = "false";
        caps["SupportsSymbolAccessKeys"] = "false";
        caps["SupportsWapPush"] = "true";
        caps["SupportsXhtmlRendering"] = "true";
        caps["UsableScreenPixelsHeight"] = "188";
        caps["UsableScreenPixelsWidth"] = "170";
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n72_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Profile for model "N72". It matches the N70 profile except that HTML rendering is
        // "false" and the usable screen is 170 by 170.
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "^N72$");
        if (!match) {
            return false;
        }
        caps["AcceptsAudio3gpp"] = "true";
        caps["AcceptsAudioAac"] = "true";
        caps["AcceptsAudioAmr"] = "true";
        caps["AcceptsAudioIMelody"] = "false";
        caps["AcceptsAudioMidi"] = "true";
        caps["AcceptsAudioMp3"] = "true";
        caps["AcceptsAudioWav"] = "true";
        caps["AcceptsImageBmp"] = "true";
        caps["AcceptsImageGif"] = "true";
        caps["AcceptsImageJpeg"] = "true";
        caps["AcceptsImagePng"] = "true";
        caps["AcceptsImageSVG"] = "false";
        caps["AcceptsVideo3gpp"] = "true";
        caps["AcceptsVideoMpeg"] = "true";
        caps["AcceptsVideoMpeg4"] = "true";
        caps["AjaxCanManipulateCss"] = "false";
        caps["AjaxSupportsGetElementByID"] = "false";
        caps["AjaxSupportsInnerHtml"] = "false";
        caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        caps["MaxUrlLength"] = "538";
        caps["preferredImageMime"] = "image/gif";
        caps["SupportedAudio3gppVersion"] = "1";
        caps["SupportedFlashVersion"] = "none";
        caps["SupportedImageGifVersion"] = "gif89a";
        caps["SupportedVideo3gppVersion"] = "1";
        caps["SupportsChtmlRendering"] = "false";
        caps["SupportsCssBackgroundColor"] = "true";
        caps["SupportsCssBackgroundImage"] = "false";
        caps["SupportsCssBorder"] = "false";
        caps["SupportsCssHyperLinkColorAttribute"] = "false";
        caps["SupportsCssMargin"] = "false";
        caps["SupportsCssPadding"] = "false";
        caps["SupportsEmbeddedFlashInWebPages"] = "false";
        caps["SupportsHtmlRendering"] = "false";
        caps["SupportsStandAloneFlash"] = "false";
        caps["SupportsSymbolAccessKeys"] = "false";
        caps["SupportsWapPush"] = "true";
        caps["SupportsXhtmlRendering"] = "true";
        caps["UsableScreenPixelsHeight"] = "170";
        caps["UsableScreenPixelsWidth"] = "170";
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n73_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Profile for model "N73". It is the only profile here with Flash support and all CSS box
        // and background flags set to "true".
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "^N73$");
        if (!match) {
            return false;
        }
        caps["AcceptsAudio3gpp"] = "true";
        caps["AcceptsAudioAac"] = "true";
        caps["AcceptsAudioAmr"] = "true";
        caps["AcceptsAudioIMelody"] = "false";
        caps["AcceptsAudioMidi"] = "true";
        caps["AcceptsAudioMp3"] = "true";
        caps["AcceptsAudioWav"] = "true";
        caps["AcceptsImageBmp"] = "true";
        caps["AcceptsImageGif"] = "true";
        caps["AcceptsImageJpeg"] = "true";
        caps["AcceptsImagePng"] = "true";
        caps["AcceptsImageSVG"] = "false";
        caps["AcceptsVideo3gpp"] = "true";
        caps["AcceptsVideoMpeg"] = "true";
        caps["AcceptsVideoMpeg4"] = "true";
        caps["AjaxCanManipulateCss"] = "false";
        caps["AjaxSupportsGetElementByID"] = "false";
        caps["AjaxSupportsInnerHtml"] = "false";
        caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
        caps["MaxUrlLength"] = "538";
        caps["preferredImageMime"] = "image/gif";
        caps["SupportedAudio3gppVersion"] = "1";
        // The Flash version is a free-form label here, where other profiles store "none".
        caps["SupportedFlashVersion"] = "Lite 1.1";
        caps["SupportedImageGifVersion"] = "gif89a";
        caps["SupportedVideo3gppVersion"] = "1";
        caps["SupportsChtmlRendering"] = "false";
        caps["SupportsCssBackgroundColor"] = "true";
        caps["SupportsCssBackgroundImage"] = "true";
        caps["SupportsCssBorder"] = "true";
        caps["SupportsCssHyperLinkColorAttribute"] = "true";
        caps["SupportsCssMargin"] = "true";
        caps["SupportsCssPadding"] = "true";
        caps["SupportsEmbeddedFlashInWebPages"] = "true";
        caps["SupportsHtmlRendering"] = "false";
        caps["SupportsStandAloneFlash"] = "true";
        caps["SupportsSymbolAccessKeys"] = "false";
        caps["SupportsWapPush"] = "true";
        caps["SupportsXhtmlRendering"] = "true";
        // The usable area is 260 high by 234 wide, the largest in this file.
        caps["UsableScreenPixelsHeight"] = "260";
        caps["UsableScreenPixelsWidth"] = "234";
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Identity lookup that accepts a hyphenated numeric version and an optional
        // space-separated word before the slash. On a match it tries the 6630, N70, N73 and N95
        // profiles in that order.
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_deviceIdentity"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        // Trace of "NokiaN73-1/2.0": the name is "N73", the version group takes "1", and "/"
        // matches. "NokiaN95 Extra/..." also matches, with name "N95", because the optional group
        // takes " Extra". This accepts the hyphenated forms that the stricter "Nokia<name>/"
        // pattern rejects.
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/" +
                "");
        if (!match) {
            return false;
        }
        // The pattern is repeated on the same identity before DeviceName is read into the two
        // model keys.
        matchWorker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/" +
                "");
        caps["mobileDeviceModel"] = matchWorker["${DeviceName}"];
        caps["_support_mobileDeviceModel"] = matchWorker["${DeviceName}"];
        // The first profile that returns true stops the chain. The method returns true even if no
        // profile matches.
        if (!Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_6630_seq_2Process(headers, browserCaps)) {
            if (!Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n70_seq_3Process(headers, browserCaps)) {
                if (!Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n73_seq_2Process(headers, browserCaps)) {
                    Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
                }
            }
        }
        return true;
    }
    bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_6630_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // Exact-match 6630 profile for this lookup. It writes the same 18 keys and values as the
        // 6630 profile reached from the Series lookup, and leaves all other keys as they were.
        IDictionary caps = browserCaps.Capabilities;
        Object myMatchSource = caps["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker matchWorker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool match = matchWorker.ProcessRegex(((string)(myMatchSource)), "^6630$");
        if (!match) {
            return false;
        }
        caps["AcceptsAudio3gpp"] = "true";
        caps["AcceptsAudioAac"] = "true";
        caps["AcceptsAudioAmr"] = "true";
        caps["AcceptsAudioIMelody"] = "false";
        caps["AcceptsAudioMidi"] = "true";
        caps["AcceptsAudioMp3"] = "true";
        caps["AcceptsAudioWav"] = "true";
        caps["AcceptsImageBmp"] = "true";
        caps["AcceptsImageGif"] = "true";
        caps["AcceptsImageJpeg"] = "true";
        caps["AcceptsImagePng"] = "true";
        caps["AcceptsVideo3gpp"] = "true";
        caps["AcceptsVideoMpeg"] = "true";
        caps["AcceptsVideoMpeg4"] = "true";
        caps["preferredImageMime"] = "image/gif";
        caps["SupportedImageGifVersion"] = "gif89a";
        caps["SupportsChtmlRendering"] = "false";
        // The method returns true only after all 18 keys are written, and there are no early exits
        // after the match test.
        caps["SupportsXhtmlRendering"] = "true";
        return true;
    }
}
}
