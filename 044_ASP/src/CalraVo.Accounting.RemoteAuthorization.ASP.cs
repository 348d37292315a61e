/*
 * Fills in an ASP.NET browser capabilities table for Opera Mini on particular handsets by walking
 * a tree of match-and-set steps. Each step reads one underscore-prefixed entry from
 * browserCaps.Capabilities, tests it with a RegexWorker pattern, and returns false without writing
 * anything when the pattern fails. The major-version step hands off to the minor-version step,
 * which calls the Nokia and Motorola manufacturer steps in turn. The Nokia step derives a model
 * name from the device identity, stores it, and then tries model steps in a fixed order until one
 * reports a match. A matching model step overwrites a fixed set of capability entries with string
 * values, so the Capabilities dictionary is the only state the steps share and the last write to a
 * key wins.
 */
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Model step whose name carries major_4, unlike the major_3 model steps further down. It
        /// matches only when _support_mobileDeviceModel is exactly 6500c, because the pattern is
        /// anchored at both ends, so a value such as 6500c2 or 6500 fails and leaves the dictionary
        /// untouched. On a match it writes its profile and returns true.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_device_6500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is read and written in place, so every assignment below changes the
            // table that later steps in the same request will read.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The cast takes whatever text the model key holds, and the test below compares that
            // text against one exact model name.
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			// A new worker is created for each step and bound to browserCaps. The pattern here
			// captures no groups, so only the boolean result is used.
			bool matched = regexWorker.ProcessRegex(value, "^6500c$");
			// Failing before any write keeps the table unchanged, so a caller can move on to the
			// next candidate without undoing anything.
			if ((matched != true)) {
				return false;
            }
            // Every value from here on is a string, even the flags and the numbers. The table
            // holds text such as true or 538 rather than typed values.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // 538 is the URL limit shared by the 6500c, 3110c, 6111, 6131 and 6280 profiles.
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 2.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable screen size is written height first and then width. For this model that gives
            // an area 224 pixels wide by 300 high.
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            // A true result after the writes is what lets a first-match caller stop trying later
            // models.
            return true;
        }
        /// <summary>
        /// Top gate of this chain: everything below runs only when _support_majorVersion is exactly
        /// 3. The ^ and $ anchors reject 30 or 3.1.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The version is read as text, so the test is a string pattern match and not a numeric
            // comparison.
            string value = ((string)(dictionary["_support_majorVersion"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			bool matched = regexWorker.ProcessRegex(value, "^3$");
			if ((matched != true)) {
				return false;
            }
            // The minor-version result is discarded. This step therefore returns true whenever the
            // major version matched, even if no minor, manufacturer or model step applied.
            this.Deviceshim_browser_opera_mini_major_3_minor_1_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Gates on _support_minorVersion being exactly 1 before any manufacturer check runs. Like
        /// the major gate, it compares text with an anchored pattern.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_minorVersion"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			bool matched = regexWorker.ProcessRegex(value, "^1$");
			if ((matched != true)) {
				return false;
            }
            // Both manufacturer steps are called unconditionally and their results are discarded,
            // so a Nokia match does not stop the Motorola step from running. If both write the
            // same key, the later write wins.
            this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_motorola_seq_1Process(headers, browserCaps);
            // Returns true once the minor version matched, whatever the manufacturer steps found.
            return true;
        }
        /// <summary>
        /// Manufacturer gate for Nokia. Once the identity passes, this step commits to the two
        /// sub-steps below and returns true even if neither finds a model.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The manufacturer test reads the raw device identity, not the model name, because the
            // model key is only derived after this gate passes.
            string value = ((string)(dictionary["_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			// The pattern is case-insensitive and unanchored, so any listed token anywhere in the
			// identity passes. For example, an identity containing series60 or NOK- qualifies even
			// without the word Nokia.
			bool matched = regexWorker.ProcessRegex(value, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
			if ((matched != true)) {
				return false;
            }
            // The two sub-steps are alternatives: seq_3 runs only when seq_2 fails. seq_2 fails
            // when the identity does not begin with Nokia followed by a letters-and-digits name
            // and a slash, such as an identity that passed the gate only on Series60 or NOK-.
            if ((this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps) != true)) {
                this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Derives the model name from the identity and then dispatches to the model steps. It
        /// writes _support_mobileDeviceModel, the key every model step below matches against.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			// The pattern is anchored at the start, case-insensitive, and needs the slash.
			// Nokia6131/2.0 yields DeviceName 6131, Nokia 6131/2.0 fails because a space is
			// outside the letters-and-digits class, and Nokia6131 with no slash also fails.
			bool matched = regexWorker.ProcessRegex(value, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
			if ((matched != true)) {
				return false;
            }
			// The same pattern is applied on this worker just before its indexer is read, so the
			// DeviceName group read next comes from this identity's match.
			regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // The worker expands ${DeviceName} from its match. With the identity Nokia6230i/2.0,
            // both model keys become 6230i.
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // This underscore-prefixed copy is what the model steps read, so the write must happen
            // before the dispatch below. Moving it after the dispatch would make every model test
            // run against the earlier value.
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Model steps are tried in this order, and the && chain stops at the first one that
            // returns true, so at most one of these nine writes its profile. For 6280, the chain
            // runs 3110c, 5310XpressMusic, 6111, 6131 and 6230i, each of which fails, then 6280
            // matches and the rest are skipped.
            if (((((((((this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_3110c_seq_1Process(headers, browserCaps) != true) 
                        && (this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_5310xpressmusic_seq_1Process(headers, browserCaps) != true)) 
                        && (this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6111_seq_1Process(headers, browserCaps) != true)) 
                        && (this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6131_seq_1Process(headers, browserCaps) != true)) 
                        && (this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6230i_seq_1Process(headers, browserCaps) != true)) 
                        && (this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6280_seq_1Process(headers, browserCaps) != true)) 
                        && (this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6288_seq_1Process(headers, browserCaps) != true)) 
                        && (this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps) != true)) 
                        && (this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6500c_seq_1Process(headers, browserCaps) != true)) {
                // Reached only when none of the nine models above matched. Its result is
                // discarded, and this step returns true either way because the model name has
                // already been stored.
                this.Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6500s_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Model step for 3110c. Compared with the 6500c profile, it turns off WAV audio,
        /// getElementById and HTML rendering, reports Flash Lite 2.0 and has a 121 by 140 usable
        /// screen.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_3110c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Reads the value that seq_2 just stored from the DeviceName group, so for the
            // identity Nokia3110c/... the text here is 3110c.
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			bool matched = regexWorker.ProcessRegex(value, "^3110c$");
			if ((matched != true)) {
				return false;
            }
            // Only the keys listed are overwritten. Any capability this profile does not name
            // keeps the value it had before the step ran.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 2.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "140";
            dictionary["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        /// <summary>
        /// 5310XpressMusic profile. Of these model steps, it is the only one with all six CSS
        /// background, border, link colour, margin and padding flags set to true. It also uses a
        /// 2048 URL limit and a 224 by 270 screen.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_5310xpressmusic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			// The model name mixes digits and letters, so the match depends on the exact text
			// DeviceName captured, here 5310XpressMusic from an identity starting
			// Nokia5310XpressMusic/.
			bool matched = regexWorker.ProcessRegex(value, "^5310XpressMusic$");
			if ((matched != true)) {
				return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // cookies is written only by this profile and by 6230i. Under the other profiles the
            // key keeps whatever value it already had.
            dictionary["cookies"] = "true";
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 2.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsAccesskeyAttribute"] = "false";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "270";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// 6111 profile: no MP3, WAV or BMP. Flash is reported as none, with both Flash flags
        /// false, and the usable screen is 121 by 128.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6111_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			bool matched = regexWorker.ProcessRegex(value, "^6111$");
			if ((matched != true)) {
				return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            // none is stored as a literal value, so a reader sees the string none rather than a
            // missing capability.
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "128";
            dictionary["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        /// <summary>
        /// 6131 profile: reports 1 for the audio and video 3gpp versions, where 3110c,
        /// 5310XpressMusic and 6111 report 2. It also reports Flash Lite 1.1 and has the same 224
        /// by 300 screen as the 6500c profile.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6131_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			// Exact-match test like the others. A model string such as 6131NFC captured from the
			// identity would fail here and let the chain continue to 6230i.
			bool matched = regexWorker.ProcessRegex(value, "^6131$");
			if ((matched != true)) {
				return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 1.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// 6230i profile, which writes the most keys of these model steps. It adds
        /// canInitiateVoiceCall, cookies, supportsAccesskeyAttribute and
        /// SupportsSamePageAnchorLinks, and it turns off MPEG video while keeping MPEG-4.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6230i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			bool matched = regexWorker.ProcessRegex(value, "^6230i$");
			if ((matched != true)) {
				return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Of these model steps, only 6230i sets canInitiateVoiceCall. For any other model the
            // key keeps its earlier value.
            dictionary["canInitiateVoiceCall"] = "true";
            dictionary["cookies"] = "true";
            // At 16384, this limit is about thirty times the 538 used by most profiles here.
            dictionary["MaxUrlLength"] = "16384";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["supportsAccesskeyAttribute"] = "false";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            // Same-page anchor support is declared only by this profile among the model steps, so
            // other matches leave the key as they found it.
            dictionary["SupportsSamePageAnchorLinks"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "140";
            dictionary["UsableScreenPixelsWidth"] = "190";
            return true;
        }
        /// <summary>
        /// 6280 profile: the only one here with all three Ajax capability flags true, while the
        /// XMLHttpRequest constructor syntax stays none.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_3_minor_1_manufacturer_nokia_device_6280_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
			// When this exact match succeeds in the dispatch chain, 6288, 6300, 6500c and 6500s
			// are never tried.
			bool matched = regexWorker.ProcessRegex(value, "^6280$");
			if ((matched != true)) {
				return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable area is 224 wide by 211 high. As in every profile here, height is written
            // before width.
            dictionary["UsableScreenPixelsHeight"] = "211";
            dictionary["UsableScreenPixelsWidth"] = "224";
            // Within the Nokia dispatch chain, this true result ends the model search for the
            // request.
            return true;
        }
    }
}
