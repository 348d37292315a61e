/*
 * Narrows an Opera Mini request down to one Nokia device model and then writes that model's fixed
 * values into the shared Capabilities dictionary, working as a tree of checks. Each method reads
 * one capability set earlier (major version, minor version, device identity or model name) and
 * tests it with a RegexWorker pattern. When the test fails, the method returns false without
 * writing anything; when it passes, the method either writes values or calls the next level down.
 * Order matters, because the identity step stores the parsed model name in
 * _support_mobileDeviceModel before the per-model methods read it. Sibling model checks are
 * chained with short-circuit && so the first exact match wins, and headers is passed along but
 * never read in these methods.
 */
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;
using System.Collections;
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Model leaf for 6230 under the 1.0 branch. The pattern is anchored at both ends, so
        /// "6230" matches but "6230i" does not. On a match it overwrites only the keys listed
        /// below, and every other key keeps whatever earlier steps stored.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_nokia_device_6230_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^6230$");
            // A failed match returns before any write, so the dictionary is left exactly as it was
            // and the caller can try the next sibling.
            if ((Step1Result == false)) {
                return false;
            }
            // Every value is stored as a string: booleans as "true" or "false", and numbers as
            // text such as "538" or "128".
            caps1["AcceptsAudio3gpp"] = "true";
            caps1["AcceptsAudioAac"] = "false";
            caps1["AcceptsAudioAmr"] = "true";
            caps1["AcceptsAudioIMelody"] = "false";
            caps1["AcceptsAudioMidi"] = "true";
            caps1["AcceptsAudioMp3"] = "false";
            caps1["AcceptsAudioWav"] = "false";
            caps1["AcceptsImageBmp"] = "false";
            caps1["AcceptsImageGif"] = "true";
            caps1["AcceptsImageJpeg"] = "true";
            caps1["AcceptsImagePng"] = "true";
            caps1["AcceptsImageSVG"] = "false";
            caps1["AcceptsVideo3gpp"] = "true";
            caps1["AcceptsVideoMpeg"] = "true";
            caps1["AcceptsVideoMpeg4"] = "true";
            caps1["AjaxCanManipulateCss"] = "false";
            caps1["AjaxSupportsGetElementByID"] = "false";
            caps1["AjaxSupportsInnerHtml"] = "false";
            caps1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Unlike the 2.0 leaves below, this leaf also writes canInitiateVoiceCall and
            // SupportsSamePageAnchorLinks. It shares cookies only with the 5310XpressMusic leaf.
            caps1["browser"] = "Symbian";
            caps1["canInitiateVoiceCall"] = "true";
            caps1["cookies"] = "true";
            caps1["MaxUrlLength"] = "538";
            caps1["preferredImageMime"] = "image/gif";
            // Every leaf in this tree asks for XHTML Basic served as application/xhtml+xml, with
            // GIF as the preferred image type.
            caps1["preferredRenderingMime"] = "application/xhtml+xml";
            caps1["preferredRenderingType"] = "xhtml-basic";
            caps1["SupportedAudio3gppVersion"] = "1";
            caps1["SupportedFlashVersion"] = "none";
            caps1["SupportedImageGifVersion"] = "gif89a";
            caps1["SupportedVideo3gppVersion"] = "1";
            caps1["SupportsChtmlRendering"] = "false";
            caps1["supportsCSS"] = "true";
            caps1["SupportsCssBackgroundColor"] = "false";
            caps1["SupportsCssBackgroundImage"] = "false";
            caps1["SupportsCssBorder"] = "false";
            caps1["SupportsCssHyperLinkColorAttribute"] = "false";
            caps1["SupportsCssMargin"] = "false";
            caps1["SupportsCssPadding"] = "false";
            caps1["SupportsEmbeddedFlashInWebPages"] = "false";
            caps1["SupportsHtmlRendering"] = "false";
            caps1["SupportsSamePageAnchorLinks"] = "false";
            caps1["SupportsStandAloneFlash"] = "false";
            caps1["SupportsSymbolAccessKeys"] = "true";
            caps1["SupportsWapPush"] = "false";
            caps1["SupportsXhtmlRendering"] = "true";
            // Usable screen for this model is 122 wide by 128 high.
            caps1["UsableScreenPixelsHeight"] = "128";
            caps1["UsableScreenPixelsWidth"] = "122";
            // true reports that this model matched.
            return true;
        }
        /// <summary>
        /// Entry for major version 2. The anchored pattern ^2$ accepts "2" but rejects "20" or
        /// "2.0".
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_majorVersion"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^2$");
            if ((Step1Result == false)) {
                return false;
            }
            // The minor-version result is ignored: once the major version is 2, this method
            // returns true even when the minor is not 0.
            this.Deviceshim_browser_opera_mini_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Narrows the 2 branch to minor version 0 with the exact pattern ^0$, so "0" passes and
        /// "00" does not.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_minorVersion"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^0$");
            if ((Step1Result == false)) {
                return false;
            }
            // Again the child's result is dropped, so a minor of 0 is enough to return true
            // whether or not the device turns out to be a Nokia.
            this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Decides whether the device identity names a Nokia. The pattern is case-insensitive and
        /// unanchored, so any listed token anywhere in the string counts; both "nokia6300/..." and
        /// "... Series60 ..." pass.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_deviceIdentity"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((Step1Result == false)) {
                return false;
            }
            // Two parsers run in order. seq_2 handles identities like "Nokia6300/", and seq_3 runs
            // only when seq_2's stricter pattern fails to match.
            if (!this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Extracts the model name from identities of the exact form Nokia, then letters and
        /// digits, then a slash, anchored at the start of the string.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_deviceIdentity"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // Example: "Nokia3110c/2.0" gives DeviceName "3110c". "Nokia6300-1/" fails here
            // because '-' is not in the character class, which leaves that identity to seq_3.
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((Step1Result == false)) {
                return false;
            }
            // The DeviceName values read on the next lines come from this match, held in
            // regexWorker.
            regexWorker.ProcessRegex(((string)(caps1["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps1["mobileDeviceModel"] = ((string)(regexWorker["${DeviceName}"]));
            // Both keys get the same name. The model checks below read _support_mobileDeviceModel,
            // so this write must come before the model chain runs.
            caps1["_support_mobileDeviceModel"] = ((string)(regexWorker["${DeviceName}"]));
            // Models are tried in the order 3110c, 5310XpressMusic, 6280, 6288, 6300, and the
            // first match skips the rest. 6500c is tried only if all five fail, and its result is
            // not used.
            if ((!this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_3110c_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_5310xpressmusic_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6280_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6288_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps))) {
                this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6500c_seq_1Process(headers, browserCaps);
            }
            // Returns true once the identity parsed, even when no model matched, so seq_3 is not
            // tried; the parsed model name stays stored either way.
            return true;
        }
        /// <summary>
        /// Model leaf for 3110c. Like every leaf here, it compares the whole stored model name and
        /// writes its fixed values only on a match.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_3110c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^3110c$");
            if ((Step1Result == false)) {
                return false;
            }
            caps1["AcceptsAudio3gpp"] = "true";
            caps1["AcceptsAudioAac"] = "true";
            caps1["AcceptsAudioAmr"] = "true";
            caps1["AcceptsAudioIMelody"] = "false";
            caps1["AcceptsAudioMidi"] = "true";
            caps1["AcceptsAudioMp3"] = "true";
            caps1["AcceptsAudioWav"] = "false";
            caps1["AcceptsImageBmp"] = "true";
            caps1["AcceptsImageGif"] = "true";
            caps1["AcceptsImageJpeg"] = "true";
            caps1["AcceptsImagePng"] = "true";
            caps1["AcceptsImageSVG"] = "false";
            caps1["AcceptsVideo3gpp"] = "true";
            caps1["AcceptsVideoMpeg"] = "true";
            caps1["AcceptsVideoMpeg4"] = "true";
            caps1["AjaxCanManipulateCss"] = "false";
            caps1["AjaxSupportsGetElementByID"] = "false";
            caps1["AjaxSupportsInnerHtml"] = "false";
            caps1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength is "538" here; the 5310XpressMusic and 6300 leaves store "2048".
            caps1["MaxUrlLength"] = "538";
            caps1["preferredImageMime"] = "image/gif";
            caps1["preferredRenderingMime"] = "application/xhtml+xml";
            caps1["preferredRenderingType"] = "xhtml-basic";
            caps1["SupportedAudio3gppVersion"] = "2";
            // The Flash version is stored as text such as "Lite 2.0", while models without Flash
            // store "none".
            caps1["SupportedFlashVersion"] = "Lite 2.0";
            caps1["SupportedImageGifVersion"] = "gif89a";
            caps1["SupportedVideo3gppVersion"] = "2";
            caps1["SupportsChtmlRendering"] = "false";
            caps1["supportsCSS"] = "true";
            caps1["SupportsCssBackgroundColor"] = "false";
            caps1["SupportsCssBackgroundImage"] = "false";
            caps1["SupportsCssBorder"] = "false";
            caps1["SupportsCssHyperLinkColorAttribute"] = "false";
            caps1["SupportsCssMargin"] = "false";
            caps1["SupportsCssPadding"] = "false";
            caps1["SupportsEmbeddedFlashInWebPages"] = "true";
            caps1["SupportsHtmlRendering"] = "false";
            caps1["SupportsStandAloneFlash"] = "true";
            caps1["SupportsSymbolAccessKeys"] = "true";
            caps1["SupportsWapPush"] = "true";
            caps1["SupportsXhtmlRendering"] = "true";
            // Screen size is 121 wide by 140 high.
            caps1["UsableScreenPixelsHeight"] = "140";
            caps1["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        /// <summary>
        /// Model leaf for 5310XpressMusic. The pattern text is mixed case and carries no (?i) flag,
        /// unlike the identity patterns.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_5310xpressmusic_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^5310XpressMusic$");
            if ((Step1Result == false)) {
                return false;
            }
            caps1["AcceptsAudio3gpp"] = "true";
            caps1["AcceptsAudioAac"] = "true";
            caps1["AcceptsAudioAmr"] = "true";
            caps1["AcceptsAudioIMelody"] = "false";
            caps1["AcceptsAudioMidi"] = "true";
            caps1["AcceptsAudioMp3"] = "true";
            caps1["AcceptsAudioWav"] = "true";
            caps1["AcceptsImageBmp"] = "true";
            caps1["AcceptsImageGif"] = "true";
            caps1["AcceptsImageJpeg"] = "true";
            caps1["AcceptsImagePng"] = "true";
            caps1["AcceptsImageSVG"] = "false";
            caps1["AcceptsVideo3gpp"] = "true";
            caps1["AcceptsVideoMpeg"] = "true";
            caps1["AcceptsVideoMpeg4"] = "true";
            caps1["AjaxCanManipulateCss"] = "false";
            caps1["AjaxSupportsGetElementByID"] = "false";
            caps1["AjaxSupportsInnerHtml"] = "false";
            caps1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Among the 2.0 Nokia leaves, only this one writes cookies. It and the 6300 leaf are
            // also the only ones that write SupportsAccesskeyAttribute.
            caps1["cookies"] = "true";
            // 2048 here, instead of the 538 that most leaves store.
            caps1["MaxUrlLength"] = "2048";
            caps1["preferredImageMime"] = "image/gif";
            caps1["preferredRenderingMime"] = "application/xhtml+xml";
            caps1["preferredRenderingType"] = "xhtml-basic";
            caps1["SupportedAudio3gppVersion"] = "2";
            caps1["SupportedFlashVersion"] = "Lite 2.1";
            caps1["SupportedImageGifVersion"] = "gif89a";
            caps1["SupportedVideo3gppVersion"] = "2";
            caps1["SupportsAccesskeyAttribute"] = "false";
            caps1["SupportsChtmlRendering"] = "false";
            caps1["supportsCSS"] = "true";
            // All six CSS box and colour flags are true here, unlike most other leaves in this
            // tree, which set them false.
            caps1["SupportsCssBackgroundColor"] = "true";
            caps1["SupportsCssBackgroundImage"] = "true";
            caps1["SupportsCssBorder"] = "true";
            caps1["SupportsCssHyperLinkColorAttribute"] = "true";
            caps1["SupportsCssMargin"] = "true";
            caps1["SupportsCssPadding"] = "true";
            caps1["SupportsEmbeddedFlashInWebPages"] = "true";
            caps1["SupportsHtmlRendering"] = "true";
            caps1["SupportsStandAloneFlash"] = "true";
            caps1["SupportsSymbolAccessKeys"] = "false";
            caps1["SupportsWapPush"] = "true";
            caps1["SupportsXhtmlRendering"] = "true";
            caps1["UsableScreenPixelsHeight"] = "270";
            caps1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Model leaf for 6280, the only leaf in this tree that sets all three Ajax DOM flags to
        /// true.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6280_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^6280$");
            if ((Step1Result == false)) {
                return false;
            }
            caps1["AcceptsAudio3gpp"] = "true";
            caps1["AcceptsAudioAac"] = "true";
            caps1["AcceptsAudioAmr"] = "true";
            caps1["AcceptsAudioIMelody"] = "false";
            caps1["AcceptsAudioMidi"] = "true";
            caps1["AcceptsAudioMp3"] = "true";
            caps1["AcceptsAudioWav"] = "true";
            caps1["AcceptsImageBmp"] = "false";
            caps1["AcceptsImageGif"] = "true";
            caps1["AcceptsImageJpeg"] = "true";
            caps1["AcceptsImagePng"] = "true";
            caps1["AcceptsImageSVG"] = "false";
            caps1["AcceptsVideo3gpp"] = "true";
            caps1["AcceptsVideoMpeg"] = "true";
            caps1["AcceptsVideoMpeg4"] = "true";
            caps1["AjaxCanManipulateCss"] = "true";
            caps1["AjaxSupportsGetElementByID"] = "true";
            caps1["AjaxSupportsInnerHtml"] = "true";
            // The XmlHttpRequest constructor syntax stays "none" even though the DOM flags above
            // are true.
            caps1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps1["MaxUrlLength"] = "538";
            caps1["preferredImageMime"] = "image/gif";
            caps1["preferredRenderingMime"] = "application/xhtml+xml";
            caps1["preferredRenderingType"] = "xhtml-basic";
            caps1["SupportedAudio3gppVersion"] = "1";
            caps1["SupportedFlashVersion"] = "none";
            caps1["SupportedImageGifVersion"] = "gif89a";
            caps1["SupportedVideo3gppVersion"] = "1";
            caps1["SupportsChtmlRendering"] = "false";
            caps1["supportsCSS"] = "true";
            caps1["SupportsCssBackgroundColor"] = "false";
            caps1["SupportsCssBackgroundImage"] = "false";
            caps1["SupportsCssBorder"] = "false";
            caps1["SupportsCssHyperLinkColorAttribute"] = "false";
            caps1["SupportsCssMargin"] = "false";
            caps1["SupportsCssPadding"] = "false";
            caps1["SupportsEmbeddedFlashInWebPages"] = "false";
            caps1["SupportsHtmlRendering"] = "false";
            caps1["SupportsStandAloneFlash"] = "false";
            caps1["SupportsSymbolAccessKeys"] = "true";
            caps1["SupportsWapPush"] = "true";
            caps1["SupportsXhtmlRendering"] = "true";
            caps1["UsableScreenPixelsHeight"] = "211";
            caps1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Model leaf for 6288. Its values match 6280 except for BMP, the three Ajax flags, the
        /// 3GPP versions (2 instead of 1) and the screen height (300 instead of 211).
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6288_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^6288$");
            if ((Step1Result == false)) {
                return false;
            }
            caps1["AcceptsAudio3gpp"] = "true";
            caps1["AcceptsAudioAac"] = "true";
            caps1["AcceptsAudioAmr"] = "true";
            caps1["AcceptsAudioIMelody"] = "false";
            caps1["AcceptsAudioMidi"] = "true";
            caps1["AcceptsAudioMp3"] = "true";
            caps1["AcceptsAudioWav"] = "true";
            caps1["AcceptsImageBmp"] = "true";
            caps1["AcceptsImageGif"] = "true";
            caps1["AcceptsImageJpeg"] = "true";
            caps1["AcceptsImagePng"] = "true";
            caps1["AcceptsImageSVG"] = "false";
            caps1["AcceptsVideo3gpp"] = "true";
            caps1["AcceptsVideoMpeg"] = "true";
            caps1["AcceptsVideoMpeg4"] = "true";
            caps1["AjaxCanManipulateCss"] = "false";
            caps1["AjaxSupportsGetElementByID"] = "false";
            caps1["AjaxSupportsInnerHtml"] = "false";
            caps1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps1["MaxUrlLength"] = "538";
            caps1["preferredImageMime"] = "image/gif";
            caps1["preferredRenderingMime"] = "application/xhtml+xml";
            caps1["preferredRenderingType"] = "xhtml-basic";
            caps1["SupportedAudio3gppVersion"] = "2";
            caps1["SupportedFlashVersion"] = "none";
            caps1["SupportedImageGifVersion"] = "gif89a";
            caps1["SupportedVideo3gppVersion"] = "2";
            caps1["SupportsChtmlRendering"] = "false";
            caps1["supportsCSS"] = "true";
            caps1["SupportsCssBackgroundColor"] = "false";
            caps1["SupportsCssBackgroundImage"] = "false";
            caps1["SupportsCssBorder"] = "false";
            caps1["SupportsCssHyperLinkColorAttribute"] = "false";
            caps1["SupportsCssMargin"] = "false";
            caps1["SupportsCssPadding"] = "false";
            caps1["SupportsEmbeddedFlashInWebPages"] = "false";
            caps1["SupportsHtmlRendering"] = "false";
            caps1["SupportsStandAloneFlash"] = "false";
            caps1["SupportsSymbolAccessKeys"] = "true";
            caps1["SupportsWapPush"] = "true";
            caps1["SupportsXhtmlRendering"] = "true";
            caps1["UsableScreenPixelsHeight"] = "300";
            caps1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Model leaf for 6300, the only leaf in this tree that sets AcceptsVideoMpeg to false.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^6300$");
            if ((Step1Result == false)) {
                return false;
            }
            caps1["AcceptsAudio3gpp"] = "true";
            caps1["AcceptsAudioAac"] = "true";
            caps1["AcceptsAudioAmr"] = "true";
            caps1["AcceptsAudioIMelody"] = "false";
            caps1["AcceptsAudioMidi"] = "true";
            caps1["AcceptsAudioMp3"] = "true";
            caps1["AcceptsAudioWav"] = "true";
            caps1["AcceptsImageBmp"] = "true";
            caps1["AcceptsImageGif"] = "true";
            caps1["AcceptsImageJpeg"] = "true";
            caps1["AcceptsImagePng"] = "true";
            caps1["AcceptsImageSVG"] = "false";
            caps1["AcceptsVideo3gpp"] = "true";
            caps1["AcceptsVideoMpeg"] = "false";
            caps1["AcceptsVideoMpeg4"] = "true";
            caps1["AjaxCanManipulateCss"] = "false";
            caps1["AjaxSupportsGetElementByID"] = "false";
            caps1["AjaxSupportsInnerHtml"] = "false";
            caps1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This writes the key Browser with a capital B, while the 6230 leaf writes browser.
            caps1["Browser"] = "Symbian";
            caps1["MaxUrlLength"] = "2048";
            caps1["preferredImageMime"] = "image/gif";
            caps1["preferredRenderingMime"] = "application/xhtml+xml";
            caps1["preferredRenderingType"] = "xhtml-basic";
            caps1["SupportedAudio3gppVersion"] = "1";
            // Flash Lite 2.0 comes with both embedded and standalone Flash set to true.
            caps1["SupportedFlashVersion"] = "Lite 2.0";
            caps1["SupportedImageGifVersion"] = "gif89a";
            caps1["SupportedVideo3gppVersion"] = "1";
            caps1["SupportsAccesskeyAttribute"] = "false";
            caps1["SupportsChtmlRendering"] = "false";
            caps1["supportsCSS"] = "true";
            caps1["SupportsCssBackgroundColor"] = "true";
            caps1["SupportsCssBackgroundImage"] = "false";
            caps1["SupportsCssBorder"] = "true";
            caps1["SupportsCssHyperLinkColorAttribute"] = "true";
            caps1["SupportsCssMargin"] = "true";
            caps1["SupportsCssPadding"] = "true";
            caps1["SupportsEmbeddedFlashInWebPages"] = "true";
            caps1["SupportsHtmlRendering"] = "false";
            caps1["SupportsStandAloneFlash"] = "true";
            caps1["SupportsSymbolAccessKeys"] = "false";
            caps1["SupportsWapPush"] = "true";
            caps1["SupportsXhtmlRendering"] = "true";
            caps1["UsableScreenPixelsHeight"] = "300";
            caps1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Model leaf for 6500c, reached only after the five models before it fail. A false result
        /// here changes nothing, since the caller ignores it.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6500c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "^6500c$");
            if ((Step1Result == false)) {
                return false;
            }
            caps1["AcceptsAudio3gpp"] = "true";
            caps1["AcceptsAudioAac"] = "true";
            caps1["AcceptsAudioAmr"] = "true";
            caps1["AcceptsAudioIMelody"] = "false";
            caps1["AcceptsAudioMidi"] = "true";
            caps1["AcceptsAudioMp3"] = "true";
            caps1["AcceptsAudioWav"] = "true";
            caps1["AcceptsImageBmp"] = "true";
            caps1["AcceptsImageGif"] = "true";
            caps1["AcceptsImageJpeg"] = "true";
            caps1["AcceptsImagePng"] = "true";
            caps1["AcceptsImageSVG"] = "false";
            caps1["AcceptsVideo3gpp"] = "true";
            caps1["AcceptsVideoMpeg"] = "true";
            caps1["AcceptsVideoMpeg4"] = "true";
            caps1["AjaxCanManipulateCss"] = "false";
            // GetElementByID is the only Ajax flag set to true for this model.
            caps1["AjaxSupportsGetElementByID"] = "true";
            caps1["AjaxSupportsInnerHtml"] = "false";
            caps1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps1["MaxUrlLength"] = "538";
            caps1["preferredImageMime"] = "image/gif";
            caps1["preferredRenderingMime"] = "application/xhtml+xml";
            caps1["preferredRenderingType"] = "xhtml-basic";
            caps1["SupportedAudio3gppVersion"] = "2";
            caps1["SupportedFlashVersion"] = "Lite 2.1";
            caps1["SupportedImageGifVersion"] = "gif89a";
            caps1["SupportedVideo3gppVersion"] = "2";
            caps1["SupportsChtmlRendering"] = "false";
            caps1["supportsCSS"] = "true";
            caps1["SupportsCssBackgroundColor"] = "false";
            caps1["SupportsCssBackgroundImage"] = "false";
            caps1["SupportsCssBorder"] = "false";
            caps1["SupportsCssHyperLinkColorAttribute"] = "false";
            caps1["SupportsCssMargin"] = "false";
            caps1["SupportsCssPadding"] = "false";
            caps1["SupportsEmbeddedFlashInWebPages"] = "true";
            caps1["SupportsHtmlRendering"] = "true";
            caps1["SupportsStandAloneFlash"] = "true";
            caps1["SupportsSymbolAccessKeys"] = "true";
            caps1["SupportsWapPush"] = "true";
            caps1["SupportsXhtmlRendering"] = "true";
            caps1["UsableScreenPixelsHeight"] = "300";
            caps1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Looser parser used when seq_2's pattern fails. After the name it allows an optional '-'
        /// plus digits, captured as DeviceVersion, and an optional whitespace plus word, then
        /// requires '/'. Example: "Nokia6300-1/" gives DeviceName "6300", and "NokiaN95 8GB/" gives
        /// "N95".
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps1 = browserCaps.Capabilities;
            string arg1 = ((string)(caps1["_support_deviceIdentity"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool Step1Result =  regexWorker.ProcessRegex(arg1, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            if ((Step1Result == false)) {
                return false;
            }
            // DeviceVersion is captured by this match, but only DeviceName is stored.
            regexWorker.ProcessRegex(((string)(caps1["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            caps1["mobileDeviceModel"] = ((string)(regexWorker["${DeviceName}"]));
            caps1["_support_mobileDeviceModel"] = ((string)(regexWorker["${DeviceName}"]));
            // Only one model check follows this parser, and its result is ignored, so this method
            // returns true whenever the identity parsed.
            this.Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6500s_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
