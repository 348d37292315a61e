/*
 * Sets fixed capability values on a request's browser capabilities object for particular device
 * models. Each method reads the model string stored under "_support_mobileDeviceModel" in
 * browserCaps.Capabilities and matches it with RegexWorker against an anchored pattern. If it does
 * not match, the method returns false before writing anything. If it does match, the method writes
 * a fixed set of string values into that same dictionary and returns true. None of these methods
 * sets the model key itself, so it must already be present. Because every method writes into one
 * shared dictionary, a later write replaces an earlier one, and any key a method does not list
 * keeps its previous value.
 */
using System;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies the fullest profile in this group when the model is exactly "6500s". The anchors
        /// make this an exact match: "6500s" matches, but "6500" and "6500sx" do not. It covers
        /// audio, image and video formats, Ajax and CSS limits, Flash, URL length and usable screen
        /// size.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6500s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // This is the capabilities object's own dictionary, not a copy made here, so every
            // write below is visible to anything that reads browserCaps afterwards.
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            // The lookup returns object and is cast to String. A stored value that is not a string
            // would make this cast throw InvalidCastException.
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            // A new RegexWorker is built from browserCaps on each call. Nothing is cached between
            // calls or shared across methods.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "^" and "$" bind the pattern to the whole model value, so a longer model name that
            // only contains "6500s" is rejected.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^6500s$");
            // Returning here, before the first write, means a non-matching model leaves the
            // dictionary exactly as it was. The caller can then try another method without having
            // to undo anything.
            if ((matched == false)) {
                return false;
            }
            // Every value is stored as a string such as "true" or "false", never as a Boolean.
            // Anything that reads these keys must parse the text.
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "true";
            capabilitiesDictionary["AcceptsAudioWav"] = "true";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            // SVG is set off explicitly here, whereas some of the shorter profiles below never
            // write this key at all.
            capabilitiesDictionary["AcceptsImageSVG"] = "false";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["AjaxCanManipulateCss"] = "false";
            capabilitiesDictionary["AjaxSupportsGetElementByID"] = "true";
            capabilitiesDictionary["AjaxSupportsInnerHtml"] = "false";
            // "none" is a word value placed in the same dictionary as the "true"/"false" flags, so
            // readers of this key must compare text rather than parse it as a Boolean.
            capabilitiesDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The number is stored as the string "538". A reader has to convert it before
            // comparing it with a URL length.
            capabilitiesDictionary["MaxUrlLength"] = "538";
            // GIF is named as the preferred image type, which agrees with AcceptsImageGif "true"
            // and version "gif89a" set further down.
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            // The rendering type "xhtml-basic" is paired with the MIME type
            // "application/xhtml+xml" on the line above. These two keys are set together in each
            // profile that sets them.
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            capabilitiesDictionary["SupportedAudio3gppVersion"] = "2";
            // The Flash version is text, "Lite 2.1". The 7373 and 7390 methods write "Lite 2.0"
            // under this key instead.
            capabilitiesDictionary["SupportedFlashVersion"] = "Lite 2.1";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            capabilitiesDictionary["SupportedVideo3gppVersion"] = "2";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            // All six CSS detail flags are "false" even though supportsCSS is "true". General CSS
            // is on while these specific features are reported as off.
            capabilitiesDictionary["SupportsCssBackgroundColor"] = "false";
            capabilitiesDictionary["SupportsCssBackgroundImage"] = "false";
            capabilitiesDictionary["SupportsCssBorder"] = "false";
            capabilitiesDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilitiesDictionary["SupportsCssMargin"] = "false";
            capabilitiesDictionary["SupportsCssPadding"] = "false";
            capabilitiesDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilitiesDictionary["SupportsHtmlRendering"] = "true";
            capabilitiesDictionary["SupportsStandAloneFlash"] = "true";
            capabilitiesDictionary["SupportsSymbolAccessKeys"] = "true";
            capabilitiesDictionary["SupportsWapPush"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            // The usable area is 224 pixels wide by 300 high, which gives 67,200 pixels. The 6555b
            // method below reports 230 by 280, which gives 64,400 pixels.
            capabilitiesDictionary["UsableScreenPixelsHeight"] = "300";
            capabilitiesDictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model "6555". This method writes a smaller set than 6500s: it has
        /// no Ajax, CSS-detail, Flash, MaxUrlLength or screen-height keys, so those keep whatever
        /// values were already in the dictionary.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6555_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because the pattern is anchored, "^6555$" fails for "6555b" and "6555c". The three
            // 6555 methods therefore never match the same model.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^6555$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "true";
            capabilitiesDictionary["AcceptsAudioWav"] = "true";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            // WAP push is set here, but the 6555c method below leaves this key untouched.
            capabilitiesDictionary["SupportsWapPush"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            // Only the width, 224, is written. UsableScreenPixelsHeight is not set by this method,
            // so any earlier height stays in place.
            capabilitiesDictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "6555b" and writes the same keys as the 6500s method. It differs in two
        /// places: AjaxSupportsGetElementByID is "false", and the usable screen is 230 by 280
        /// instead of 224 by 300.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6555b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing "b" must be the last character. For example, "6555" or "6555bx" both
            // return false here.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^6555b$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "true";
            capabilitiesDictionary["AcceptsAudioWav"] = "true";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsImageSVG"] = "false";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["AjaxCanManipulateCss"] = "false";
            // This is "false" here, while the 6500s profile sets it to "true". Every other Ajax
            // flag in this method is also "false", and the request constructor syntax is "none".
            capabilitiesDictionary["AjaxSupportsGetElementByID"] = "false";
            capabilitiesDictionary["AjaxSupportsInnerHtml"] = "false";
            capabilitiesDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilitiesDictionary["MaxUrlLength"] = "538";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            capabilitiesDictionary["SupportedAudio3gppVersion"] = "2";
            capabilitiesDictionary["SupportedFlashVersion"] = "Lite 2.1";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            capabilitiesDictionary["SupportedVideo3gppVersion"] = "2";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            capabilitiesDictionary["SupportsCssBackgroundColor"] = "false";
            capabilitiesDictionary["SupportsCssBackgroundImage"] = "false";
            capabilitiesDictionary["SupportsCssBorder"] = "false";
            capabilitiesDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilitiesDictionary["SupportsCssMargin"] = "false";
            capabilitiesDictionary["SupportsCssPadding"] = "false";
            capabilitiesDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilitiesDictionary["SupportsHtmlRendering"] = "true";
            capabilitiesDictionary["SupportsStandAloneFlash"] = "true";
            capabilitiesDictionary["SupportsSymbolAccessKeys"] = "true";
            capabilitiesDictionary["SupportsWapPush"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            // Height 280 and width 230 on the next line. This is the only profile in this group
            // with a usable width other than 224.
            capabilitiesDictionary["UsableScreenPixelsHeight"] = "280";
            capabilitiesDictionary["UsableScreenPixelsWidth"] = "230";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "6555c" and writes the shortest of the three 6555 profiles. It sets
        /// formats, preferred types, the GIF version and the rendering flags, but no WAP push and
        /// no screen size.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6555c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The model must be exactly "6555c". The other 6555 variants fail this anchored
            // pattern and fall through to the early return.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^6555c$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "true";
            capabilitiesDictionary["AcceptsAudioWav"] = "true";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            // Reaching this return means the values above were written. The true result tells the
            // caller that the model matched.
            return true;
        }
        
        /// <summary>
        /// Matches exactly "6630" and touches only two keys: GIF acceptance and the GIF version.
        /// Every other capability keeps the value it held before this call.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6630_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "6630". A false result here leaves even the two GIF keys unchanged.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^6630$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            // The version is "gif89a", while the 6681 method writes "gif87a" under the same key.
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "6650" and sets a WML profile instead of the XHTML one used by most
        /// other methods here. It turns off CSS and XHTML and marks AAC, MP3, WAV, MPEG and MPEG-4
        /// as not accepted.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^6650$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            // AAC is "false" here, unlike every other profile in this group that sets this key.
            capabilitiesDictionary["AcceptsAudioAac"] = "false";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "false";
            capabilitiesDictionary["AcceptsAudioWav"] = "false";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            // Among the video formats only 3GPP stays on for this model. MPEG and MPEG-4 are both
            // set "false".
            capabilitiesDictionary["AcceptsVideoMpeg"] = "false";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "false";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            // The preferred MIME type is "text/vnd.wap.wml", paired with the rendering type
            // "wml11" on the next line, instead of the xhtml pair.
            capabilitiesDictionary["preferredRenderingMime"] = "text/vnd.wap.wml";
            capabilitiesDictionary["preferredRenderingType"] = "wml11";
            // "gif87a" is written even though preferredImageMime is still "image/gif" two lines
            // up.
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif87a";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            // supportsCSS and SupportsXhtmlRendering are both "false", which fits the WML
            // rendering type chosen above.
            capabilitiesDictionary["supportsCSS"] = "false";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "false";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "6680" and writes four keys: GIF acceptance, the GIF version, and the
        /// xhtml-basic rendering pair. Nothing else is changed.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "6680". A different model returns false with no writes.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^6680$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            // This method sets the rendering MIME type and rendering type, which the otherwise
            // similar 6630 method does not.
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "6681" and writes the same two keys as the 6630 method. The only
        /// difference is the version value, "gif87a" instead of "gif89a".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6681_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, anchored match on "6681". For example, "6680" does not match here and is
            // handled by its own method.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^6681$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            // Version "gif87a". Compare the 6630, E61 and E65 methods, which write "gif89a" to
            // this key.
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "7373" and writes the same keys as the 6500s method. It differs in four
        /// values: WAV audio "false", getElementById "false", Flash "Lite 2.0" and HTML rendering
        /// "false". The screen size is the same, 224 by 300.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7373_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored exact match. Only the model text "7373" passes.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^7373$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "true";
            // WAV is "false" for this model, while the 6500s and 7390 profiles set it to "true".
            capabilitiesDictionary["AcceptsAudioWav"] = "false";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsImageSVG"] = "false";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["AjaxCanManipulateCss"] = "false";
            capabilitiesDictionary["AjaxSupportsGetElementByID"] = "false";
            capabilitiesDictionary["AjaxSupportsInnerHtml"] = "false";
            capabilitiesDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilitiesDictionary["MaxUrlLength"] = "538";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            capabilitiesDictionary["SupportedAudio3gppVersion"] = "2";
            // Flash is "Lite 2.0" here, compared with "Lite 2.1" in the 6500s, 6555b and
            // 7610Supernova profiles.
            capabilitiesDictionary["SupportedFlashVersion"] = "Lite 2.0";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            capabilitiesDictionary["SupportedVideo3gppVersion"] = "2";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            capabilitiesDictionary["SupportsCssBackgroundColor"] = "false";
            capabilitiesDictionary["SupportsCssBackgroundImage"] = "false";
            capabilitiesDictionary["SupportsCssBorder"] = "false";
            capabilitiesDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilitiesDictionary["SupportsCssMargin"] = "false";
            capabilitiesDictionary["SupportsCssPadding"] = "false";
            capabilitiesDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            // HTML rendering is "false" while XHTML rendering stays "true". The preferred type
            // written above is still xhtml-basic.
            capabilitiesDictionary["SupportsHtmlRendering"] = "false";
            capabilitiesDictionary["SupportsStandAloneFlash"] = "true";
            capabilitiesDictionary["SupportsSymbolAccessKeys"] = "true";
            capabilitiesDictionary["SupportsWapPush"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            capabilitiesDictionary["UsableScreenPixelsHeight"] = "300";
            capabilitiesDictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "7390" and writes the same keys as the 7373 method. It differs in WAV
        /// ("true"), HTML rendering ("true") and GIF handling: GIF is not accepted and its version
        /// is the word "none".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7390_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text "7390" matches. Other models return before any key is written.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^7390$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "true";
            capabilitiesDictionary["AcceptsAudioWav"] = "true";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            // GIF acceptance is "false" for this model. It is the only profile in this group that
            // turns it off.
            capabilitiesDictionary["AcceptsImageGif"] = "false";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsImageSVG"] = "false";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["AjaxCanManipulateCss"] = "false";
            capabilitiesDictionary["AjaxSupportsGetElementByID"] = "false";
            capabilitiesDictionary["AjaxSupportsInnerHtml"] = "false";
            capabilitiesDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilitiesDictionary["MaxUrlLength"] = "538";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            capabilitiesDictionary["SupportedAudio3gppVersion"] = "2";
            capabilitiesDictionary["SupportedFlashVersion"] = "Lite 2.0";
            // Writes the literal word "none" rather than leaving the key unset. A later reader
            // will therefore find a value here, not a missing entry.
            capabilitiesDictionary["SupportedImageGifVersion"] = "none";
            capabilitiesDictionary["SupportedVideo3gppVersion"] = "2";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            capabilitiesDictionary["SupportsCssBackgroundColor"] = "false";
            capabilitiesDictionary["SupportsCssBackgroundImage"] = "false";
            capabilitiesDictionary["SupportsCssBorder"] = "false";
            capabilitiesDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilitiesDictionary["SupportsCssMargin"] = "false";
            capabilitiesDictionary["SupportsCssPadding"] = "false";
            capabilitiesDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilitiesDictionary["SupportsHtmlRendering"] = "true";
            capabilitiesDictionary["SupportsStandAloneFlash"] = "true";
            capabilitiesDictionary["SupportsSymbolAccessKeys"] = "true";
            capabilitiesDictionary["SupportsWapPush"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            // The screen size is the same as 6500s and 7373: 224 wide by 300 high.
            capabilitiesDictionary["UsableScreenPixelsHeight"] = "300";
            capabilitiesDictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "7610" and writes the same keys with the same values as the 6555c
        /// method: formats, preferred types, "gif89a", and the CHTML, CSS and XHTML flags.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchors stop this from matching "7610s" or "7610Supernova", which have their own
            // methods below.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^7610$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "true";
            capabilitiesDictionary["AcceptsAudioWav"] = "true";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            // This GIF version line is the only key that this method writes and the 7610s method
            // does not.
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "7610s" and writes the same values as the 7610 method, except for
        /// SupportedImageGifVersion. That key is not written here and keeps its earlier value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An exact match on "7610s" is required. The plain "7610" fails this pattern.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^7610s$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            capabilitiesDictionary["AcceptsAudioMp3"] = "true";
            capabilitiesDictionary["AcceptsAudioWav"] = "true";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            // CHTML is "false" while XHTML, a few lines down, is "true". This is the same pairing
            // as in the other xhtml-basic profiles.
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "7610Supernova" and writes the full key set. It differs from 6500s in
        /// several values: MP3 "false", 3GPP audio and video version "1", embedded and stand-alone
        /// Flash "false", HTML rendering "false", and a screen of 224 by 280.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610supernova_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern text has a capital S, "7610Supernova", and must match the whole model
            // value.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^7610Supernova$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsAudio3gpp"] = "true";
            capabilitiesDictionary["AcceptsAudioAac"] = "true";
            capabilitiesDictionary["AcceptsAudioAmr"] = "true";
            capabilitiesDictionary["AcceptsAudioIMelody"] = "false";
            capabilitiesDictionary["AcceptsAudioMidi"] = "true";
            // MP3 is "false" here, although the 7610 and 7610s profiles set it to "true".
            capabilitiesDictionary["AcceptsAudioMp3"] = "false";
            capabilitiesDictionary["AcceptsAudioWav"] = "true";
            capabilitiesDictionary["AcceptsImageBmp"] = "true";
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["AcceptsImageJpeg"] = "true";
            capabilitiesDictionary["AcceptsImagePng"] = "true";
            capabilitiesDictionary["AcceptsImageSVG"] = "false";
            capabilitiesDictionary["AcceptsVideo3gpp"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg"] = "true";
            capabilitiesDictionary["AcceptsVideoMpeg4"] = "true";
            capabilitiesDictionary["AjaxCanManipulateCss"] = "false";
            capabilitiesDictionary["AjaxSupportsGetElementByID"] = "false";
            capabilitiesDictionary["AjaxSupportsInnerHtml"] = "false";
            capabilitiesDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilitiesDictionary["MaxUrlLength"] = "538";
            capabilitiesDictionary["preferredImageMime"] = "image/gif";
            capabilitiesDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            capabilitiesDictionary["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP audio version is "1", and video is also "1" below. The other full profiles
            // here write "2" to both keys.
            capabilitiesDictionary["SupportedAudio3gppVersion"] = "1";
            capabilitiesDictionary["SupportedFlashVersion"] = "Lite 2.1";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            capabilitiesDictionary["SupportedVideo3gppVersion"] = "1";
            capabilitiesDictionary["SupportsChtmlRendering"] = "false";
            capabilitiesDictionary["supportsCSS"] = "true";
            capabilitiesDictionary["SupportsCssBackgroundColor"] = "false";
            capabilitiesDictionary["SupportsCssBackgroundImage"] = "false";
            capabilitiesDictionary["SupportsCssBorder"] = "false";
            capabilitiesDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilitiesDictionary["SupportsCssMargin"] = "false";
            capabilitiesDictionary["SupportsCssPadding"] = "false";
            // Embedded and stand-alone Flash are both "false", yet SupportedFlashVersion above is
            // still written as "Lite 2.1".
            capabilitiesDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilitiesDictionary["SupportsHtmlRendering"] = "false";
            capabilitiesDictionary["SupportsStandAloneFlash"] = "false";
            capabilitiesDictionary["SupportsSymbolAccessKeys"] = "true";
            capabilitiesDictionary["SupportsWapPush"] = "true";
            capabilitiesDictionary["SupportsXhtmlRendering"] = "true";
            // The usable screen is 224 by 280, which gives 62,720 pixels. That is 4,480 fewer than
            // the 224 by 300 used by 6500s, 7373 and 7390.
            capabilitiesDictionary["UsableScreenPixelsHeight"] = "280";
            capabilitiesDictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "E61" and writes the same two GIF keys with the same values as the 6630
        /// method. Every other capability keeps its previous value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e61_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is "E61", an upper-case letter followed by digits, anchored at both
            // ends.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^E61$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "E65" and makes the same two writes as the E61 method: GIF accepted,
        /// version "gif89a".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e65_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            String safariLocalizedAppModel = (String)capabilitiesDictionary["_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact model "E65" reaches the writes below. Any other value returns false
            // with the dictionary untouched.
            Boolean matched = regexWorker.ProcessRegex(safariLocalizedAppModel, "^E65$");
            if ((matched == false)) {
                return false;
            }
            capabilitiesDictionary["AcceptsImageGif"] = "true";
            capabilitiesDictionary["SupportedImageGifVersion"] = "gif89a";
            // True here signals that the match succeeded and both GIF keys now hold this method's
            // values.
            return true;
        }
    }
}
