/*
 * Refines the browser capabilities of a request by walking a tree of private test methods, each of
 * which reads one value already stored in browserCaps.Capabilities and matches it with a regular
 * expression through RegexWorker. Version tests (major, then minor) lead to manufacturer tests on
 * _support_deviceIdentity. A manufacturer test that matches pulls a model name out with a named
 * group and stores it under mobileDeviceModel and _support_mobileDeviceModel. Device tests then
 * read that stored model back, so extraction must run before any device test. Each method returns
 * false without writing to the dictionary when its test fails, and nested if (!...) chains stop at
 * the first method that returns true.
 */
namespace ASP {
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model is exactly 6288, because the pattern is anchored at
        /// both ends and has no (?i) flag. A longer model such as 6288b, or one with a different
        /// case, is rejected.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6288_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // This is a reference to the live capabilities dictionary, not a snapshot, so every
            // write below is visible at once to the caller and to any method that runs afterwards.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            // Each method builds its own worker, so captures from one method's match never leak
            // into another's.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"^6288$");
            // On a failed match the method leaves the dictionary alone and returns false, which
            // lets the caller's nested chain try the next device.
            if (!flag2) {
                return false;
            }
            // Every value is written as a string ("true", "false", a number or a name),
            // overwriting whatever an earlier step stored under the same key. Consumers of the
            // dictionary have to parse these strings themselves.
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "false";
            dictionary[@"AjaxSupportsGetElementByID"] = "false";
            dictionary[@"AjaxSupportsInnerHtml"] = "false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // 538 is stored as text. The 6300 branch below stores 2048 under the same key.
            dictionary[@"MaxUrlLength"] = "538";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = "xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "none";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"supportsCSS"] = "true";
            dictionary[@"SupportsCssBackgroundColor"] = "false";
            dictionary[@"SupportsCssBackgroundImage"] = "false";
            dictionary[@"SupportsCssBorder"] = "false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary[@"SupportsCssMargin"] = "false";
            dictionary[@"SupportsCssPadding"] = "false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary[@"SupportsHtmlRendering"] = "false";
            dictionary[@"SupportsStandAloneFlash"] = "false";
            dictionary[@"SupportsSymbolAccessKeys"] = "true";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            // The usable area stored here is 224 wide by 300 high. The 5610d branch differs only
            // in width, at 226.
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Same shape as the 6288 test, anchored on exactly 6300. Unlike the other device branches
        /// shown, it also writes Browser and SupportsAccesskeyAttribute, turns on the CSS border,
        /// margin, padding, background colour and link colour flags, and turns off MPEG video and
        /// symbol access keys.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"^6300$");
            if (!flag2) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "false";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "false";
            dictionary[@"AjaxSupportsGetElementByID"] = "false";
            dictionary[@"AjaxSupportsInnerHtml"] = "false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This is the only device branch in this class that overwrites the Browser key, so a
            // 6300 match replaces whatever browser name earlier processing stored.
            dictionary[@"Browser"] = "Symbian";
            dictionary[@"MaxUrlLength"] = "2048";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = "xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = "1";
            // The Flash version is free text. Here it is "Lite 2.0"; the 6500c, 6500s and 5610d
            // branches store "Lite 2.1", and the 6288 branch stores "none".
            dictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "1";
            dictionary[@"SupportsAccesskeyAttribute"] = "false";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"supportsCSS"] = "true";
            dictionary[@"SupportsCssBackgroundColor"] = "true";
            dictionary[@"SupportsCssBackgroundImage"] = "false";
            dictionary[@"SupportsCssBorder"] = "true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary[@"SupportsCssMargin"] = "true";
            dictionary[@"SupportsCssPadding"] = "true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "false";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "false";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches only a model of exactly 6500c. Compared with the 6288 branch, it reports Flash
        /// Lite 2.1 and sets embedded Flash, standalone Flash and HTML rendering to true. The other
        /// values are the same.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"^6500c$");
            if (!flag2) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "false";
            dictionary[@"AjaxSupportsGetElementByID"] = "false";
            dictionary[@"AjaxSupportsInnerHtml"] = "false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary[@"MaxUrlLength"] = "538";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = "xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.1";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"supportsCSS"] = "true";
            dictionary[@"SupportsCssBackgroundColor"] = "false";
            dictionary[@"SupportsCssBackgroundImage"] = "false";
            dictionary[@"SupportsCssBorder"] = "false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary[@"SupportsCssMargin"] = "false";
            dictionary[@"SupportsCssPadding"] = "false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "true";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "true";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches only a model of exactly 6500s and writes the same values as the 6500c branch,
        /// except that AjaxSupportsGetElementByID is "true". The seq_2 method further down has an
        /// identical test and identical values, so any change here needs mirroring there.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6500s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"^6500s$");
            if (!flag2) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "false";
            dictionary[@"AjaxSupportsGetElementByID"] = "true";
            dictionary[@"AjaxSupportsInnerHtml"] = "false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary[@"MaxUrlLength"] = "538";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = "xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.1";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"supportsCSS"] = "true";
            dictionary[@"SupportsCssBackgroundColor"] = "false";
            dictionary[@"SupportsCssBackgroundImage"] = "false";
            dictionary[@"SupportsCssBorder"] = "false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary[@"SupportsCssMargin"] = "false";
            dictionary[@"SupportsCssPadding"] = "false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "true";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "true";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Manufacturer step that reads the raw device identity rather than the model. The identity
        /// must begin with the pattern's literal prefix, in any case. That prefix is followed by an
        /// alphanumeric DeviceName, an optional hyphen and numeric DeviceVersion, an optional space
        /// and word, and then a slash. For example, the prefix followed by 6500s-1/2.0 matches with
        /// DeviceName 6500s and DeviceVersion 1, because the greedy [a-zA-Z0-9]+ stops at the
        /// hyphen.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is split across two concatenated literals. Joined, it is character for
            // character the same pattern used on the re-run below, and the two must be kept
            // identical. In these verbatim strings, \x27 is passed through to the regex engine,
            // which reads it as an apostrophe, giving the (?'name'...) named-group syntax.
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"(?i)^Nokia(?\x27DeviceName\x27[a" +
                    @"-zA-Z0-9]+)(-(?\x27DeviceVersion\x27[0-9]+))?(\s\w+)?/");
            if (!flag2) {
                return false;
            }
            // Runs the same pattern on the same identity again so that the worker's named captures
            // are those of this match. Its return value is ignored because the test above has
            // already matched.
            regexWorker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)^Nokia(?\x27DeviceName\x27[a-zA-Z0-9]+)(-(?\x27DeviceVersion\x27[0-9]+)" +
                    @")?(\s\w+)?/");
            // ${DeviceName} expands to the captured model text. It is stored under both keys, and
            // the _support_ copy is the one the device tests below read with their anchored
            // patterns.
            dictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // Tries 5610d first and only falls back to the 6500s test when 5610d does not match.
            // The method returns true either way, meaning "manufacturer recognised", even if
            // neither device matched and only the model name was written.
            if (!this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_5610d_seq_1Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6500s_seq_2Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Matches only a model of exactly 5610d. Its values equal those of the 6500c branch except
        /// UsableScreenPixelsWidth, which is 226 instead of 224.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_5610d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"^5610d$");
            if (!flag2) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "false";
            dictionary[@"AjaxSupportsGetElementByID"] = "false";
            dictionary[@"AjaxSupportsInnerHtml"] = "false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary[@"MaxUrlLength"] = "538";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = "xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.1";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"supportsCSS"] = "true";
            dictionary[@"SupportsCssBackgroundColor"] = "false";
            dictionary[@"SupportsCssBackgroundImage"] = "false";
            dictionary[@"SupportsCssBorder"] = "false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary[@"SupportsCssMargin"] = "false";
            dictionary[@"SupportsCssPadding"] = "false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "true";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "true";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "226";
            return true;
        }
        
        /// <summary>
        /// Reached only from the manufacturer step above, after the model has been extracted and
        /// the 5610d test has failed. The test and every value written are the same as in the seq_1
        /// 6500s method, so the two must change together.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6500s_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored and case-sensitive, like the seq_1 version, so an extracted model such as
            // 6500S in upper case does not match.
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"^6500s$");
            if (!flag2) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "false";
            dictionary[@"AjaxSupportsGetElementByID"] = "true";
            dictionary[@"AjaxSupportsInnerHtml"] = "false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary[@"MaxUrlLength"] = "538";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = "xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.1";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"supportsCSS"] = "true";
            dictionary[@"SupportsCssBackgroundColor"] = "false";
            dictionary[@"SupportsCssBackgroundImage"] = "false";
            dictionary[@"SupportsCssBorder"] = "false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary[@"SupportsCssMargin"] = "false";
            dictionary[@"SupportsCssPadding"] = "false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "true";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "true";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// A broad, unanchored, case-insensitive test: the identity matches if either alternative
        /// appears anywhere in it. On a match it always runs the model-extraction step and returns
        /// true even when that step finds no model, so a caller treats the manufacturer as
        /// recognised either way.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"(?i)(MOT(O)?-|Motorola)");
            if (!flag2) {
                return false;
            }
            this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// A stricter test than the one before it. The identity must contain a semicolon and a
        /// whitespace character, then the literal name, then a space or hyphen, then an
        /// alphanumeric DeviceName, then a semicolon or closing parenthesis. For example, "; "
        /// followed by the literal name, a hyphen, A100 and ")" yields DeviceName A100. An identity
        /// where the name sits at the start with no preceding "; " fails here.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"(?i);\sMotorola[\s-](?\x27DeviceName\x27[a-zA-Z0-9]+)[;\)]");
            if (!flag2) {
                return false;
            }
            // Repeats the match so that the worker holds this pattern's captures before the
            // ${DeviceName} lookups below.
            regexWorker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i);\sMotorola[\s-](?\x27DeviceName\x27[a-zA-Z0-9]+)[;\)]");
            // Only the model name is written in this branch, and no device-specific test follows
            // it here.
            dictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Version gate on _support_majorVersion. The anchors mean only the exact string 1 passes,
        /// so 10 or 1.0 fail. Minor version 1 is tried first, and the minor 0 method runs only when
        /// that test returns false.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"^1$");
            if (!flag2) {
                return false;
            }
            if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_seq_1Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_mini_major_1_minor_0_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Passes only when _support_minorVersion is exactly 1. Unlike the nested chains elsewhere,
        /// the five manufacturer tests below are called one after another with their results
        /// ignored. If an identity satisfies more than one of them, each matching one writes in
        /// turn, and a later write to the same key replaces an earlier one. The method returns true
        /// whether or not any manufacturer matched.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"^1$");
            if (!flag2) {
                return false;
            }
            // The order of these calls is significant only where two manufacturers write the same
            // keys, since the last writer wins.
            this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_xda_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// A loose, case-insensitive, unanchored test: any one of the listed substrings anywhere in
        /// the identity is enough. The three narrower steps are then tried in order, and the first
        /// that returns true stops the chain.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because the test is unanchored, an identity that merely contains one of these words
            // in the middle still passes this gate. The narrower steps that follow decide whether
            // a model can be extracted.
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if (!flag2) {
                return false;
            }
            if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps)) {
                if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_seq_3Process(headers, browserCaps)) {
                    this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_seq_4Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// Requires the identity to start with the literal prefix, in any case, followed directly
        /// by an alphanumeric DeviceName and a slash. For example, the prefix followed by 6300/
        /// gives DeviceName 6300. An identity with a hyphenated version before the slash, such as
        /// the prefix followed by 6300-1/, fails here and is left to the later steps in the
        /// caller's chain.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string phrase1 = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(phrase1, @"(?i)^Nokia(?\x27DeviceName\x27[a-zA-Z0-9]+)/");
            if (!flag2) {
                return false;
            }
            // Re-runs the same match so that the worker's captures belong to this pattern before
            // the model is stored.
            regexWorker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)^Nokia(?\x27DeviceName\x27[a-zA-Z0-9]+)/");
            // The model is written before any device test runs, because every device test reads
            // _support_mobileDeviceModel rather than the raw identity.
            dictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // Device tests run in this order, and the first whose anchored pattern equals the
            // stored model writes its values and ends the chain. The 7373 test is the last one and
            // has no fallback after it. A model matching none of them keeps only the name written
            // above.
            if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_3110c_seq_1Process(headers, browserCaps)) {
                if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_5300_seq_1Process(headers, browserCaps)) {
                    if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6085_seq_1Process(headers, browserCaps)) {
                        if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6131_seq_1Process(headers, browserCaps)) {
                            if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6233_seq_1Process(headers, browserCaps)) {
                                if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6280_seq_1Process(headers, browserCaps)) {
                                    if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6288_seq_1Process(headers, browserCaps)) {
                                        if (!this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps)) {
                                            this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_7373_seq_1Process(headers, browserCaps);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns true once a model has been extracted, even when no device test matched. That
            // stops the caller from trying its remaining steps, so an unknown model never falls
            // through to them.
            return true;
        }
    }
}
