/*
 * Fills in per-device capability values on an ASP.NET browser-capabilities object once a request
 * has been tied to a specific handset. Each Nokia method tests the model string already stored
 * under _support_mobileDeviceModel against an anchored pattern. On a match it overwrites a fixed
 * set of capability entries with string literals and returns true; on no match it returns false
 * and writes nothing. The Sanyo path has two stages: seq_1 checks _support_deviceIdentity for
 * Sanyo markers, and seq_2 pulls a model name out of it, stores it under both model keys and then
 * tries the per-model methods in a fixed order. All state passes through the shared Capabilities
 * dictionary, so a model key must be written before any method that reads it runs.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the 3220 profile. The anchored pattern ^3220$ needs the whole model string to be
        /// 3220: "3220" matches, while "3220b" or " 3220" do not. A near-miss model therefore
        /// returns false and leaves the dictionary untouched.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_3220_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // values is the capabilities dictionary of browserCaps itself. The writes below change
            // browserCaps directly and are seen by every later method and by property reads on the
            // object.
            System.Collections.IDictionary values = browserCaps.Capabilities;
            // The model is read from the _support_ key, which must already have been filled
            // earlier in the chain; this method does not derive it from the headers.
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            // A fresh RegexWorker per call means captures from matches made in other methods
            // cannot leak into this one.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // ProcessRegex tests the pattern against the model string and keeps the match on the
            // worker; this method uses only its boolean result.
            bool flag = regexWorker.ProcessRegex(fieldName, "^3220$");
            // Returning before any write lets callers try device methods one after another,
            // because a failed test leaves the dictionary exactly as it was.
            if ((flag == false)) {
                return false;
            }
            // Every capability is stored as a string literal ("true", "false", a number or a
            // name), not as a typed value. The Nokia methods reuse this key set and string form,
            // differing mainly in the values.
            values["AcceptsAudio3gpp"] = ((object)("true"));
            values["AcceptsAudioAac"] = ((object)("false"));
            values["AcceptsAudioAmr"] = ((object)("true"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("false"));
            values["AcceptsAudioWav"] = ((object)("false"));
            values["AcceptsImageBmp"] = ((object)("false"));
            values["AcceptsImageGif"] = ((object)("true"));
            values["AcceptsImageJpeg"] = ((object)("true"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsImageSVG"] = ((object)("false"));
            values["AcceptsVideo3gpp"] = ((object)("true"));
            values["AcceptsVideoMpeg"] = ((object)("false"));
            values["AcceptsVideoMpeg4"] = ((object)("true"));
            values["AjaxCanManipulateCss"] = ((object)("false"));
            values["AjaxSupportsGetElementByID"] = ((object)("false"));
            values["AjaxSupportsInnerHtml"] = ((object)("false"));
            values["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // MaxUrlLength is a decimal string. It is 538 here, as in the 6020, 6070, 6131, 6230
            // and 6500c profiles, while the 6300 sets 2048.
            values["MaxUrlLength"] = ((object)("538"));
            values["preferredImageMime"] = ((object)("image/gif"));
            // Rendering is XHTML Basic delivered as application/xhtml+xml. SupportsHtmlRendering
            // and SupportsChtmlRendering are false, so XHTML is the only markup flagged true for
            // this model.
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            values["SupportedAudio3gppVersion"] = ((object)("1"));
            values["SupportedFlashVersion"] = ((object)("none"));
            values["SupportedImageGifVersion"] = ((object)("gif89a"));
            values["SupportedVideo3gppVersion"] = ((object)("1"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            values["SupportsCssBackgroundColor"] = ((object)("false"));
            values["SupportsCssBackgroundImage"] = ((object)("false"));
            values["SupportsCssBorder"] = ((object)("false"));
            values["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            values["SupportsCssMargin"] = ((object)("false"));
            values["SupportsCssPadding"] = ((object)("false"));
            values["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            values["SupportsHtmlRendering"] = ((object)("false"));
            values["SupportsStandAloneFlash"] = ((object)("false"));
            values["SupportsSymbolAccessKeys"] = ((object)("true"));
            values["SupportsWapPush"] = ((object)("true"));
            values["SupportsXhtmlRendering"] = ((object)("true"));
            // Usable screen size is written as height then width, 96 by 114 pixels for this model.
            values["UsableScreenPixelsHeight"] = ((object)("96"));
            values["UsableScreenPixelsWidth"] = ((object)("114"));
            // true tells the caller that the model matched and the profile was applied.
            return true;
        }
        
        /// <summary>
        /// Same shape as the 3220 method but keyed on exactly 6020. It differs in a few values:
        /// JPEG and MPEG-4 video are false and the usable width is 122 rather than 114.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6020_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "^6020$");
            if ((flag == false)) {
                return false;
            }
            values["AcceptsAudio3gpp"] = ((object)("true"));
            values["AcceptsAudioAac"] = ((object)("false"));
            values["AcceptsAudioAmr"] = ((object)("true"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("false"));
            values["AcceptsAudioWav"] = ((object)("false"));
            values["AcceptsImageBmp"] = ((object)("false"));
            values["AcceptsImageGif"] = ((object)("true"));
            // JPEG acceptance is false here, unlike the 3220 profile, while preferredImageMime
            // stays image/gif.
            values["AcceptsImageJpeg"] = ((object)("false"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsImageSVG"] = ((object)("false"));
            values["AcceptsVideo3gpp"] = ((object)("true"));
            values["AcceptsVideoMpeg"] = ((object)("false"));
            values["AcceptsVideoMpeg4"] = ((object)("false"));
            values["AjaxCanManipulateCss"] = ((object)("false"));
            values["AjaxSupportsGetElementByID"] = ((object)("false"));
            values["AjaxSupportsInnerHtml"] = ((object)("false"));
            values["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            values["MaxUrlLength"] = ((object)("538"));
            values["preferredImageMime"] = ((object)("image/gif"));
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            values["SupportedAudio3gppVersion"] = ((object)("1"));
            values["SupportedFlashVersion"] = ((object)("none"));
            values["SupportedImageGifVersion"] = ((object)("gif89a"));
            values["SupportedVideo3gppVersion"] = ((object)("1"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            values["SupportsCssBackgroundColor"] = ((object)("false"));
            values["SupportsCssBackgroundImage"] = ((object)("false"));
            values["SupportsCssBorder"] = ((object)("false"));
            values["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            values["SupportsCssMargin"] = ((object)("false"));
            values["SupportsCssPadding"] = ((object)("false"));
            values["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            values["SupportsHtmlRendering"] = ((object)("false"));
            values["SupportsStandAloneFlash"] = ((object)("false"));
            values["SupportsSymbolAccessKeys"] = ((object)("true"));
            values["SupportsWapPush"] = ((object)("true"));
            values["SupportsXhtmlRendering"] = ((object)("true"));
            values["UsableScreenPixelsHeight"] = ((object)("96"));
            values["UsableScreenPixelsWidth"] = ((object)("122"));
            return true;
        }
        
        /// <summary>
        /// Profile for the model string 6070 exactly. Compared with the 6020 it accepts MP3 audio
        /// and MPEG and MPEG-4 video, turns WAP push off, and reports a usable height of 128
        /// pixels.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6070_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "^6070$");
            if ((flag == false)) {
                return false;
            }
            values["AcceptsAudio3gpp"] = ((object)("true"));
            values["AcceptsAudioAac"] = ((object)("false"));
            values["AcceptsAudioAmr"] = ((object)("true"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("true"));
            values["AcceptsAudioWav"] = ((object)("false"));
            values["AcceptsImageBmp"] = ((object)("false"));
            values["AcceptsImageGif"] = ((object)("true"));
            values["AcceptsImageJpeg"] = ((object)("true"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsImageSVG"] = ((object)("false"));
            values["AcceptsVideo3gpp"] = ((object)("true"));
            values["AcceptsVideoMpeg"] = ((object)("true"));
            values["AcceptsVideoMpeg4"] = ((object)("true"));
            values["AjaxCanManipulateCss"] = ((object)("false"));
            values["AjaxSupportsGetElementByID"] = ((object)("false"));
            values["AjaxSupportsInnerHtml"] = ((object)("false"));
            values["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            values["MaxUrlLength"] = ((object)("538"));
            values["preferredImageMime"] = ((object)("image/gif"));
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            values["SupportedAudio3gppVersion"] = ((object)("1"));
            values["SupportedFlashVersion"] = ((object)("none"));
            values["SupportedImageGifVersion"] = ((object)("gif89a"));
            values["SupportedVideo3gppVersion"] = ((object)("1"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            values["SupportsCssBackgroundColor"] = ((object)("false"));
            values["SupportsCssBackgroundImage"] = ((object)("false"));
            values["SupportsCssBorder"] = ((object)("false"));
            values["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            values["SupportsCssMargin"] = ((object)("false"));
            values["SupportsCssPadding"] = ((object)("false"));
            values["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            values["SupportsHtmlRendering"] = ((object)("false"));
            values["SupportsStandAloneFlash"] = ((object)("false"));
            values["SupportsSymbolAccessKeys"] = ((object)("true"));
            // SupportsWapPush is false for this model, while the neighbouring flags match the 6020
            // profile.
            values["SupportsWapPush"] = ((object)("false"));
            values["SupportsXhtmlRendering"] = ((object)("true"));
            values["UsableScreenPixelsHeight"] = ((object)("128"));
            values["UsableScreenPixelsWidth"] = ((object)("121"));
            return true;
        }
        
        /// <summary>
        /// Profile for model 6131 exactly. It is the first Nokia profile here with Flash switched
        /// on: SupportedFlashVersion carries a version label instead of none, both embedded and
        /// stand-alone Flash flags are true, and the usable screen is 224 wide by 300 high.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6131_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "^6131$");
            if ((flag == false)) {
                return false;
            }
            values["AcceptsAudio3gpp"] = ((object)("true"));
            values["AcceptsAudioAac"] = ((object)("true"));
            values["AcceptsAudioAmr"] = ((object)("true"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("true"));
            values["AcceptsAudioWav"] = ((object)("false"));
            values["AcceptsImageBmp"] = ((object)("false"));
            values["AcceptsImageGif"] = ((object)("true"));
            values["AcceptsImageJpeg"] = ((object)("true"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsImageSVG"] = ((object)("false"));
            values["AcceptsVideo3gpp"] = ((object)("true"));
            values["AcceptsVideoMpeg"] = ((object)("true"));
            values["AcceptsVideoMpeg4"] = ((object)("true"));
            values["AjaxCanManipulateCss"] = ((object)("false"));
            values["AjaxSupportsGetElementByID"] = ((object)("false"));
            values["AjaxSupportsInnerHtml"] = ((object)("false"));
            values["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            values["MaxUrlLength"] = ((object)("538"));
            values["preferredImageMime"] = ((object)("image/gif"));
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            values["SupportedAudio3gppVersion"] = ((object)("1"));
            // The Flash version is a free-text label, not a number, so code reading it has to
            // compare strings; the other profiles use none for no Flash.
            values["SupportedFlashVersion"] = ((object)("Lite 1.1"));
            values["SupportedImageGifVersion"] = ((object)("gif89a"));
            values["SupportedVideo3gppVersion"] = ((object)("1"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            values["SupportsCssBackgroundColor"] = ((object)("false"));
            values["SupportsCssBackgroundImage"] = ((object)("false"));
            values["SupportsCssBorder"] = ((object)("false"));
            values["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            values["SupportsCssMargin"] = ((object)("false"));
            values["SupportsCssPadding"] = ((object)("false"));
            values["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            values["SupportsHtmlRendering"] = ((object)("false"));
            values["SupportsStandAloneFlash"] = ((object)("true"));
            values["SupportsSymbolAccessKeys"] = ((object)("true"));
            values["SupportsWapPush"] = ((object)("true"));
            values["SupportsXhtmlRendering"] = ((object)("true"));
            values["UsableScreenPixelsHeight"] = ((object)("300"));
            values["UsableScreenPixelsWidth"] = ((object)("224"));
            return true;
        }
        
        /// <summary>
        /// Profile for model 6230 exactly. Beyond the shared Nokia keys it also writes browser,
        /// canInitiateVoiceCall, cookies and SupportsSamePageAnchorLinks, so among the Nokia
        /// methods these four entries are set only for this model.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6230_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "^6230$");
            if ((flag == false)) {
                return false;
            }
            values["AcceptsAudio3gpp"] = ((object)("true"));
            values["AcceptsAudioAac"] = ((object)("false"));
            values["AcceptsAudioAmr"] = ((object)("true"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("false"));
            values["AcceptsAudioWav"] = ((object)("false"));
            values["AcceptsImageBmp"] = ((object)("false"));
            values["AcceptsImageGif"] = ((object)("true"));
            values["AcceptsImageJpeg"] = ((object)("true"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsImageSVG"] = ((object)("false"));
            values["AcceptsVideo3gpp"] = ((object)("true"));
            values["AcceptsVideoMpeg"] = ((object)("true"));
            values["AcceptsVideoMpeg4"] = ((object)("true"));
            values["AjaxCanManipulateCss"] = ((object)("false"));
            values["AjaxSupportsGetElementByID"] = ((object)("false"));
            values["AjaxSupportsInnerHtml"] = ((object)("false"));
            values["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Overrides the browser name for this model with Symbian; the key is written in lower
            // case here.
            values["browser"] = ((object)("Symbian"));
            values["canInitiateVoiceCall"] = ((object)("true"));
            // cookies is stored as the string "true", the same form as the other flags.
            values["cookies"] = ((object)("true"));
            values["MaxUrlLength"] = ((object)("538"));
            values["preferredImageMime"] = ((object)("image/gif"));
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            values["SupportedAudio3gppVersion"] = ((object)("1"));
            values["SupportedFlashVersion"] = ((object)("none"));
            values["SupportedImageGifVersion"] = ((object)("gif89a"));
            values["SupportedVideo3gppVersion"] = ((object)("1"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            values["SupportsCssBackgroundColor"] = ((object)("false"));
            values["SupportsCssBackgroundImage"] = ((object)("false"));
            values["SupportsCssBorder"] = ((object)("false"));
            values["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            values["SupportsCssMargin"] = ((object)("false"));
            values["SupportsCssPadding"] = ((object)("false"));
            values["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            values["SupportsHtmlRendering"] = ((object)("false"));
            values["SupportsSamePageAnchorLinks"] = ((object)("false"));
            values["SupportsStandAloneFlash"] = ((object)("false"));
            values["SupportsSymbolAccessKeys"] = ((object)("true"));
            values["SupportsWapPush"] = ((object)("false"));
            values["SupportsXhtmlRendering"] = ((object)("true"));
            values["UsableScreenPixelsHeight"] = ((object)("128"));
            values["UsableScreenPixelsWidth"] = ((object)("122"));
            return true;
        }
        
        /// <summary>
        /// Profile for model 6300 exactly. It accepts WAV and BMP and turns most CSS flags on, with
        /// background image the exception. It also raises MaxUrlLength to 2048 and sets both
        /// SupportsAccesskeyAttribute and SupportsSymbolAccessKeys to false.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "^6300$");
            if ((flag == false)) {
                return false;
            }
            values["AcceptsAudio3gpp"] = ((object)("true"));
            values["AcceptsAudioAac"] = ((object)("true"));
            values["AcceptsAudioAmr"] = ((object)("true"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("true"));
            values["AcceptsAudioWav"] = ((object)("true"));
            values["AcceptsImageBmp"] = ((object)("true"));
            values["AcceptsImageGif"] = ((object)("true"));
            values["AcceptsImageJpeg"] = ((object)("true"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsImageSVG"] = ((object)("false"));
            values["AcceptsVideo3gpp"] = ((object)("true"));
            values["AcceptsVideoMpeg"] = ((object)("false"));
            values["AcceptsVideoMpeg4"] = ((object)("true"));
            values["AjaxCanManipulateCss"] = ((object)("false"));
            values["AjaxSupportsGetElementByID"] = ((object)("false"));
            values["AjaxSupportsInnerHtml"] = ((object)("false"));
            values["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Browser is written with a capital B here, while the 6230 method writes browser.
            values["Browser"] = ((object)("Symbian"));
            // 2048 is the largest URL length in this set of profiles; the others that set one use
            // 538.
            values["MaxUrlLength"] = ((object)("2048"));
            values["preferredImageMime"] = ((object)("image/gif"));
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            values["SupportedAudio3gppVersion"] = ((object)("1"));
            values["SupportedFlashVersion"] = ((object)("Lite 2.0"));
            values["SupportedImageGifVersion"] = ((object)("gif89a"));
            values["SupportedVideo3gppVersion"] = ((object)("1"));
            values["SupportsAccesskeyAttribute"] = ((object)("false"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            values["SupportsCssBackgroundColor"] = ((object)("true"));
            values["SupportsCssBackgroundImage"] = ((object)("false"));
            values["SupportsCssBorder"] = ((object)("true"));
            values["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            values["SupportsCssMargin"] = ((object)("true"));
            values["SupportsCssPadding"] = ((object)("true"));
            values["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            values["SupportsHtmlRendering"] = ((object)("false"));
            values["SupportsStandAloneFlash"] = ((object)("true"));
            values["SupportsSymbolAccessKeys"] = ((object)("false"));
            values["SupportsWapPush"] = ((object)("true"));
            values["SupportsXhtmlRendering"] = ((object)("true"));
            values["UsableScreenPixelsHeight"] = ((object)("300"));
            values["UsableScreenPixelsWidth"] = ((object)("224"));
            return true;
        }
        
        /// <summary>
        /// Profile for model 6500c exactly. The lower-case c is part of the pattern, and without
        /// (?i) the match is case-sensitive, so a model string of 6500C would not match. This
        /// profile reports version 2 for 3GPP audio and video, HTML rendering support and
        /// getElementById support for scripts.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "^6500c$");
            if ((flag == false)) {
                return false;
            }
            values["AcceptsAudio3gpp"] = ((object)("true"));
            values["AcceptsAudioAac"] = ((object)("true"));
            values["AcceptsAudioAmr"] = ((object)("true"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("true"));
            values["AcceptsAudioWav"] = ((object)("true"));
            values["AcceptsImageBmp"] = ((object)("true"));
            values["AcceptsImageGif"] = ((object)("true"));
            values["AcceptsImageJpeg"] = ((object)("true"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsImageSVG"] = ((object)("false"));
            values["AcceptsVideo3gpp"] = ((object)("true"));
            values["AcceptsVideoMpeg"] = ((object)("true"));
            values["AcceptsVideoMpeg4"] = ((object)("true"));
            values["AjaxCanManipulateCss"] = ((object)("false"));
            values["AjaxSupportsGetElementByID"] = ((object)("true"));
            values["AjaxSupportsInnerHtml"] = ((object)("false"));
            values["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            values["MaxUrlLength"] = ((object)("538"));
            values["preferredImageMime"] = ((object)("image/gif"));
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            // The 3GPP audio and video versions are 2 here, against 1 in the other Nokia profiles.
            values["SupportedAudio3gppVersion"] = ((object)("2"));
            values["SupportedFlashVersion"] = ((object)("Lite 2.1"));
            values["SupportedImageGifVersion"] = ((object)("gif89a"));
            values["SupportedVideo3gppVersion"] = ((object)("2"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            values["SupportsCssBackgroundColor"] = ((object)("false"));
            values["SupportsCssBackgroundImage"] = ((object)("false"));
            values["SupportsCssBorder"] = ((object)("false"));
            values["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            values["SupportsCssMargin"] = ((object)("false"));
            values["SupportsCssPadding"] = ((object)("false"));
            values["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            values["SupportsHtmlRendering"] = ((object)("true"));
            values["SupportsStandAloneFlash"] = ((object)("true"));
            values["SupportsSymbolAccessKeys"] = ((object)("true"));
            values["SupportsWapPush"] = ((object)("true"));
            values["SupportsXhtmlRendering"] = ((object)("true"));
            values["UsableScreenPixelsHeight"] = ((object)("300"));
            values["UsableScreenPixelsWidth"] = ((object)("224"));
            return true;
        }
        
        /// <summary>
        /// First Sanyo stage: decides whether the raw device identity looks like a Sanyo handset at
        /// all. The case-insensitive pattern accepts any one of several markers: whitespace before
        /// MM-, SCP-, the word Sanyo, "(MobilePhone" followed by whitespace, or an UP.Browser
        /// version such as UP.Browser/6.2-ST (digits and dots, a hyphen, ST or SY, optional
        /// digits). An identity like "Mozilla/4.0 (MobilePhone SCP-2400/US/1.0)" matches through
        /// the MobilePhone alternative.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            // Unlike the Nokia methods, this stage reads _support_deviceIdentity, the full
            // identity string, because no model has been extracted yet.
            string fieldName = ((string)(values["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "(?i)((\\sMM-)|(SCP-)|(Sanyo)|\\(MobilePhone\\s|(UP\\.Browser/[\\d\\.]+\\-(ST|SY)\\d*))");
            if ((flag == false)) {
                return false;
            }
            // The second stage's return value is discarded, so this method returns true for any
            // Sanyo marker even when no model name can be extracted; in that case the model keys
            // keep their previous values.
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Second Sanyo stage: extracts the model name and dispatches to the per-model profiles.
        /// The pattern needs MobilePhone, whitespace, then a run of letters, digits and hyphens
        /// that ends at a slash, so from "MobilePhone SCP-2400/US" the DeviceName group captures
        /// SCP-2400. An identity that passed stage one through another marker, such as an
        /// UP.Browser suffix without MobilePhone, fails here and returns false with nothing
        /// written.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the MobilePhone prefix case-insensitive, but the captured name keeps
            // whatever case it had in the identity string.
            bool flag = regexWorker.ProcessRegex(fieldName, "(?i)MobilePhone\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((flag == false)) {
                return false;
            }
            // The same pattern is run again on the same identity with this worker, so the
            // DeviceName group read below comes from this match.
            regexWorker.ProcessRegex(((string)(values["_support_deviceIdentity"])), "(?i)MobilePhone\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // The indexer expands ${DeviceName} from the worker's last match into a string, giving
            // the captured model name.
            values["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // The model is stored under two keys. The _support_ copy is the one the per-model
            // methods below read, so it must be written before they are called.
            values["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // Per-model profiles are tried in a fixed order: PLS6600, then SCP-2400, then the
            // scp_3100 and scp_6600 methods. Each call is made only when the previous one returned
            // false. The PLS6600 and SCP-2400 tests are exact, case-sensitive matches on the
            // captured name, so they can never both apply to the same name.
            if (((Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_device_pls6600_seq_1Process(headers, browserCaps) 
                        == false) 
                        && (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_device_scp_2400_seq_1Process(headers, browserCaps) 
                        == false))) {
                // Reached only when neither PLS6600 nor SCP-2400 matched. The scp_6600 method is
                // called only when the scp_3100 method returns false, and its own result is not
                // checked.
                if ((Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_device_scp_3100_seq_1Process(headers, browserCaps) == false)) {
                    Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_device_scp_6600_seq_1Process(headers, browserCaps);
                }
            }
            // Returns true once a model name has been extracted, whether or not any per-model
            // profile matched it.
            return true;
        }
        
        /// <summary>
        /// Profile for the captured name PLS6600 exactly. Sanyo profiles write a smaller key set
        /// than the Nokia ones, with no Ajax, Flash, CSS detail, screen size, URL length or SVG
        /// entries, so those keys keep whatever value the dictionary already held. A name captured
        /// in lower case, such as pls6600, would not match because the pattern lacks (?i).
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_device_pls6600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "^PLS6600$");
            if ((flag == false)) {
                return false;
            }
            // MIDI is the only audio format accepted for this model, and no video format is, while
            // BMP, GIF, JPEG and PNG images all are.
            values["AcceptsAudio3gpp"] = ((object)("false"));
            values["AcceptsAudioAac"] = ((object)("false"));
            values["AcceptsAudioAmr"] = ((object)("false"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("false"));
            values["AcceptsAudioWav"] = ((object)("false"));
            values["AcceptsImageBmp"] = ((object)("true"));
            values["AcceptsImageGif"] = ((object)("true"));
            values["AcceptsImageJpeg"] = ((object)("true"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsVideo3gpp"] = ((object)("false"));
            values["AcceptsVideoMpeg"] = ((object)("false"));
            values["AcceptsVideoMpeg4"] = ((object)("false"));
            // GIF is the preferred image type even though JPEG and PNG are accepted as well.
            values["preferredImageMime"] = ((object)("image/gif"));
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            values["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Profile for the captured name SCP-2400 exactly, with the hyphen required. It writes the
        /// same keys as the PLS6600 profile but turns GIF acceptance off.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_device_scp_2400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string fieldName = ((string)(values["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(fieldName, "^SCP-2400$");
            if ((flag == false)) {
                return false;
            }
            values["AcceptsAudio3gpp"] = ((object)("false"));
            values["AcceptsAudioAac"] = ((object)("false"));
            values["AcceptsAudioAmr"] = ((object)("false"));
            values["AcceptsAudioIMelody"] = ((object)("false"));
            values["AcceptsAudioMidi"] = ((object)("true"));
            values["AcceptsAudioMp3"] = ((object)("false"));
            values["AcceptsAudioWav"] = ((object)("false"));
            values["AcceptsImageBmp"] = ((object)("true"));
            // GIF is false for this model, which is why the preferred image type below is JPEG
            // rather than the GIF used by every other profile here.
            values["AcceptsImageGif"] = ((object)("false"));
            values["AcceptsImageJpeg"] = ((object)("true"));
            values["AcceptsImagePng"] = ((object)("true"));
            values["AcceptsVideo3gpp"] = ((object)("false"));
            values["AcceptsVideoMpeg"] = ((object)("false"));
            values["AcceptsVideoMpeg4"] = ((object)("false"));
            values["preferredImageMime"] = ((object)("image/jpeg"));
            values["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            values["preferredRenderingType"] = ((object)("xhtml-basic"));
            values["SupportsChtmlRendering"] = ((object)("false"));
            values["supportsCSS"] = ((object)("true"));
            // true here also stops the dispatch in the second Sanyo stage, so the SCP-3100 and
            // SCP-6600 methods are not called for this model.
            values["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
    }
}
