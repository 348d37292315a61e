/*
 * Matches a request's browser and device identity strings against a chain of regular expressions
 * and, for recognised models, writes fixed capability values into the HttpBrowserCapabilities
 * dictionary. Control passes from the browser check to the manufacturer check to the model-capture
 * step, and each step calls the next only when its own pattern matches. The capture step stores
 * the extracted model name under two capability keys. The model methods then read it back from one
 * of those keys, so that write must come first. Each model method compares the stored name exactly
 * and, on a match, overwrites a set of capability entries with string values; entries a method
 * does not list keep whatever values they already held.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Entry of this chain: it returns false only when the browser-identity capability fails
        /// the case-insensitive pattern. Once that pattern matches, the manufacturer step runs and
        /// true is returned even if that step finds nothing, so true here means only that the
        /// browser matched.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Reads from the capabilities dictionary rather than the headers collection, so an
            // earlier step must already have stored the browser identity under this key, and the
            // cast requires that value to be a string.
            string text = ((string)(dictionary[@"_support_browserIdentity"]));
            // A new worker is created in every method of this chain, so captures from one method's
            // match are not visible in another.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the test case-insensitive, and \s? allows zero or one whitespace
            // character before the version, so the token matches with or without a space there;
            // the escaped dot accepts only a literal period.
            bool regex = regexWorker.ProcessRegex(text, @"(?i)Obigo/wap\s?2\.0");
            if ((regex == false)) {
                // False tells the caller this chain does not apply, and nothing has been written
                // to the dictionary yet.
                return false;
            }
            // The result of the manufacturer step is ignored, so a device that fails that test
            // still leaves this method returning true.
            this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Second link: it tests the device-identity capability for the manufacturer prefix and, on
        /// a match, hands off to the model-capture step. Like the browser step, it returns true on
        /// its own match regardless of what follows.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any one of five alternatives is enough, anywhere in the string and in any case: the
            // prefix followed by a hyphen, by a slash, by digits then a slash or whitespace, by E
            // then a hyphen, slash or whitespace, or the prefix at the very start followed by
            // whitespace. Only strings with a hyphen or slash directly after the prefix can go on
            // to yield a model name in the next step.
            bool regex = regexWorker.ProcessRegex(text, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if ((regex == false)) {
                // Returning here leaves the capabilities untouched.
                return false;
            }
            // Its result is discarded, so a device whose model cannot be extracted still gets true
            // from this method.
            this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model name, stores it and then lets the model methods refine the
        /// capabilities. It returns false only when no model name can be captured, and true
        /// whenever one is stored, whether or not a model method recognises it.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Captures into DeviceName the longest run of letters, digits and hyphens after the
            // prefix plus a hyphen or slash, and that run must be followed by a slash, whitespace,
            // a semicolon or the end of the string. For example, the prefix followed by
            // "-X9-1/V10" captures "X9-1", because hyphens belong to the class and the slash ends
            // it; with "_" in place of that slash, no shorter run meets the terminator rule at
            // that position, so the match there fails.
            bool regex = regexWorker.ProcessRegex(text, @"(?i)LG[\-/](?\x27DeviceName\x27[a-zA-Z0-9\-]+)([/\s;]|$)");
            if ((regex == false)) {
                // With no model name stored, the model methods are skipped entirely.
                return false;
            }
            // The ${DeviceName} lookups below are resolved by this worker from the groups of its
            // match.
            regexWorker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)LG[\-/](?\x27DeviceName\x27[a-zA-Z0-9\-]+)([/\s;]|$)");
            // Because the pattern is case-insensitive, the captured text keeps the request's own
            // casing. A lowercase model name is stored as is and will then match none of the
            // case-sensitive model patterns.
            dictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // The model methods read this key, not mobileDeviceModel, so this assignment must stay
            // before the chain that follows.
            dictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // Tries each model method in turn and, through short-circuit evaluation, stops at the
            // first one that returns true. Each pattern is anchored at both ends and
            // case-sensitive, so a name that extends another by one letter matches only its own
            // method and not the shorter one.
            if ((this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_cu500_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ke260_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ke500_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ke970_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf300_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf510_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf600_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf600c_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf600d_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kg800_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_km380_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_km385_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_km500_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_km710_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_km900_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kp115_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kp130_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kp215_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kp260_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ks360_orange_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ku800_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ku970_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ku990_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_me550_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_mu500_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_mu550_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_tu500_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_tu550_seq_1Process(headers, browserCaps) || this.Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_tu720_seq_1Process(headers, browserCaps)))))))))))))))))))))))))))))) {
                // Both outcomes return true; the chain is run for the capabilities its matching
                // method writes, not for its boolean.
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Applies fixed capability values for one exact model name. When the stored name differs,
        /// it returns false without touching the dictionary; otherwise it overwrites every key
        /// listed below and returns true, and keys it does not list keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_cu500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Reads the model name that the capture step stored, so this method only has something
            // to compare after that step has run for the same request.
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors with no (?i) require the whole stored name to equal this text
            // exactly, case included, so an extra suffix letter or a lowercase capture fails.
            bool regex = regexWorker.ProcessRegex(text, @"^CU500$");
            if ((regex == false)) {
                return false;
            }
            // All values are strings, not booleans or numbers, so consumers of the dictionary must
            // parse them, for example "true" here and "256" for the URL length below.
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            // This key is set explicitly to false here, while the short-list model methods do not
            // write it at all.
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"MaxUrlLength"] = @"256";
            // The three rendering-preference values, XHTML Basic sent as application/xhtml+xml
            // with GIF as the preferred image type, are written the same way by every model method
            // in this group.
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"1";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"1";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"true";
            dictionary[@"SupportsCssBorder"] = @"true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            dictionary[@"SupportsCssMargin"] = @"true";
            dictionary[@"SupportsCssPadding"] = @"true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // Screen size in pixels is 200 high and 169 wide for this model. Both values are set
            // together here, unlike sibling methods that set only one of them or neither.
            dictionary[@"UsableScreenPixelsHeight"] = @"200";
            dictionary[@"UsableScreenPixelsWidth"] = @"169";
            return true;
        }
        
        /// <summary>
        /// Same shape as the other model methods but with a shorter list. It writes no Ajax, Flash,
        /// CSS-detail or URL-length keys and sets only the screen width, so those entries keep
        /// whatever values earlier processing gave them.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ke260_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regex = regexWorker.ProcessRegex(text, @"^KE260$");
            if ((regex == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            // This model differs from the first model method by marking AAC audio as unsupported.
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // Only the width is set; the height entry is left as it was.
            dictionary[@"UsableScreenPixelsWidth"] = @"169";
            return true;
        }
        
        /// <summary>
        /// Writes a short list like the preceding method, but also leaves both screen dimensions
        /// and the WAP push flag untouched.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ke500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regex = regexWorker.ProcessRegex(text, @"^KE500$");
            if ((regex == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            // Records the older GIF variant for this model, unlike the gif89a written by most
            // sibling methods.
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Full-list model method that writes the same key set as the first model method, differing
        /// mainly in audio support, Flash version and screen size.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ke970_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regex = regexWorker.ProcessRegex(text, @"^KE970$");
            if ((regex == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"false";
            // Only 3GPP audio is marked supported; every other audio format key is set to false.
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"false";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"1";
            // The only method in this group that records a Flash version other than none, while it
            // still marks embedded and stand-alone Flash as unsupported.
            dictionary[@"SupportedFlashVersion"] = @"Lite 1.1";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"1";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"true";
            dictionary[@"SupportsCssBorder"] = @"true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            dictionary[@"SupportsCssMargin"] = @"true";
            dictionary[@"SupportsCssPadding"] = @"true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // Screen size is 300 pixels high and 228 wide.
            dictionary[@"UsableScreenPixelsHeight"] = @"300";
            dictionary[@"UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Short-list method that also sets the cookies flag, which no other method here does, and
        /// a longer URL limit.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regex = regexWorker.ProcessRegex(text, @"^KF300$");
            if ((regex == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"cookies"] = @"true";
            // The URL limit is 512 here, against 256 in the other methods that set this key.
            dictionary[@"MaxUrlLength"] = @"512";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Full-list method that turns off 3GPP audio and video, AAC audio and MPEG-4 video, while
        /// MPEG video stays on.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regex = regexWorker.ProcessRegex(text, @"^KF510$");
            if ((regex == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            // In line with the 3GPP flags set to false above, the version keys hold none rather
            // than a number.
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            // Every CSS detail flag is false even though supportsCSS is true, so a consumer that
            // checks only supportsCSS would see broader support than these flags allow.
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"false";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // The largest screen among the methods here: 320 pixels high and 240 wide.
            dictionary[@"UsableScreenPixelsHeight"] = @"320";
            dictionary[@"UsableScreenPixelsWidth"] = @"240";
            return true;
        }
        
        /// <summary>
        /// Full-list method that matches the previous one key for key, except for the GIF variant
        /// and the screen size.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regex = regexWorker.ProcessRegex(text, @"^KF600$");
            if ((regex == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            // gif87a here, where the previous method writes gif89a.
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"false";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // Screen size is 300 pixels high and 220 wide.
            dictionary[@"UsableScreenPixelsHeight"] = @"300";
            dictionary[@"UsableScreenPixelsWidth"] = @"220";
            return true;
        }
        
        /// <summary>
        /// Exact match on the name with a lowercase c suffix, which the preceding method's anchored
        /// pattern rejects. Unlike that method, it marks 3GPP audio and video and MPEG-4 video as
        /// supported, and it leaves the screen size, GIF variant and WAP push keys unchanged.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_kf600c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case matters here: a captured name ending in an uppercase C fails this test and
            // writes nothing.
            bool regex = regexWorker.ProcessRegex(text, @"^KF600c$");
            if ((regex == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            // This is the last write before returning true; since no screen-size keys are written,
            // those entries keep whatever they held before.
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
    }
}
