/*
 * Matches device strings held in a browser capabilities dictionary against regular expressions
 * and, on a match, writes capability values into it or passes control to further matching steps.
 * Identity-level steps search the `_support_deviceIdentity` entry, capture a model name, and store
 * it under both `mobileDeviceModel` and `_support_mobileDeviceModel`. They then call model-level
 * steps, which test that stored name with patterns anchored by ^ and $. All state is shared
 * through browserCaps.Capabilities, so a captured name must be written before the model-level
 * steps that read it are called. Each step returns false with no capability written when its
 * pattern fails, and true once it has matched.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// ApplicationBrowserCapabilitiesFactory class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Model-level step: it tests the name an identity-level step stored under
        /// `_support_mobileDeviceModel` against a pattern anchored at both ends. Extra characters
        /// before or after the model therefore prevent a match. On a match it overwrites a broad
        /// set of media, markup, CSS, script and screen keys. Every value is a string such as
        /// "true", "none" or "256", not a typed bool or number.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_lg260_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the dictionary that every step in this class reads and writes, so
            // assignments here are visible to the steps run after this one.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            // Each method builds its own worker, so a match made in one step is not the source of
            // another step's captures. ProcessRegex reports whether the pattern matched the key.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^LG260$");
            // On no match it returns false with nothing written, which lets a caller's || chain
            // move on to its next candidate.
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "false";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "false";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "false";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength and the pixel sizes below are stored as text, so a reader must parse
            // "256" before comparing it as a number.
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "none";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "none";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Height 180 and width 168 are written as a pair; the other model steps here that set
            // a screen size also set both keys together.
            resultDictionary["UsableScreenPixelsHeight"] = "180";
            resultDictionary["UsableScreenPixelsWidth"] = "168";
            return true;
        }
        
        /// <summary>
        /// Same shape as the step above, but with a shorter anchored pattern and fewer keys. Keys
        /// it does not set, such as MaxUrlLength and the detailed CSS flags, keep whatever value an
        /// earlier step wrote. Its values are identical to those of the next method, so these two
        /// model names end up with the same settings.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_260_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^260$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Third anchored model check in this group. It matches and returns false without writing,
        /// exactly as the two steps above do.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_lg260v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^LG260V$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Minimal model step: it only records that GIF images are accepted and which GIF variant
        /// applies. That variant is gif89a here but gif87a for some of the sibling steps below, so
        /// the two lines differ between models.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_mx380_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^MX380$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Differs from its neighbours only in its pattern and in reporting gif87a. The underscore
        /// in the pattern is literal, so the stored model name must contain it exactly.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_mx500_vez_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^MX500_VEZ$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Anchored check that records GIF support with the gif89a variant.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_mx510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^MX510$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Anchored check that records GIF support with the gif87a variant.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_mx8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^MX8500$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Anchored check that records GIF support with the gif89a variant.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_mx8700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^MX8700$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Besides the two GIF settings, it stores a usable screen area 232 pixels wide and 273
        /// high.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^VX8500$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            resultDictionary["usableScreenPixelsHeight"] = "273";
            resultDictionary["usableScreenPixelsWidth"] = "232";
            return true;
        }
        
        /// <summary>
        /// Identity-level entry for one group. It performs an unanchored, case-insensitive search
        /// for a short literal anywhere in `_support_deviceIdentity`. A match only selects the
        /// group: this step writes nothing itself and hands off to the extraction step.
        /// </summary>
        private bool Deviceshim_manufacturer_orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "(?i)SPV");
            if ((flag == false)) {
                return false;
            }
            // The extraction step's return value is discarded, so the true below means only that
            // the loose search passed, even when no model name could be extracted.
            this.Deviceshim_manufacturer_orange_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model name: after the literal and one whitespace character, DeviceName
        /// takes letters and digits up to a required semicolon. For text such as the literal, a
        /// space and "X12; rest", the capture is X12. If a hyphen or other character sits before
        /// the semicolon, that occurrence fails, false is returned unless another occurrence fits,
        /// and the stored model stays as it was.
        /// </summary>
        private bool Deviceshim_manufacturer_orange_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, @"(?i)SPV\s(?'DeviceName'[a-zA-Z0-9]+);");
            if ((flag == false)) {
                return false;
            }
            // The same input is matched again before reading groups. The indexer expands
            // ${DeviceName} from this worker's match, so the stored name comes from this call.
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)SPV\s(?'DeviceName'[a-zA-Z0-9]+);");
            // Both keys get the same value. mobileDeviceModel is the visible capability, while
            // `_support_mobileDeviceModel` is the entry the model-level steps read, so it must be
            // written before they are called.
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Runs only after the name is stored. Its result is ignored, so an unlisted model
            // leaves just the extracted name in place.
            this.Deviceshim_manufacturer_orange_device_m700_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Anchored model check reached only through the extraction step above, which stores the
        /// name this step compares.
        /// </summary>
        private bool Deviceshim_manufacturer_orange_device_m700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^M700$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Identity-level step that detects the group and extracts the name with one pattern. After
        /// a literal opening parenthesis, DeviceName must start with the letter i (either case,
        /// under (?i)), followed by letters and whitespace up to a semicolon. For "(iAbc Def; x"
        /// the capture is "iAbc Def", space included. Digits or punctuation before the semicolon
        /// make that occurrence fail, and with no other fitting occurrence the step returns false
        /// with nothing written.
        /// </summary>
        private bool Deviceshim_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "(?i)\\((?'DeviceName'i[a-zA-Z\\s]+);.*");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)\\((?'DeviceName'i[a-zA-Z\\s]+);.*");
            // Stored under both keys before the model steps below run, because they read
            // `_support_mobileDeviceModel`.
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The two candidates' patterns differ only in letter case. || stops at the first
            // candidate that returns true, so when the first matches, the second never runs and
            // its much larger capability set is not applied; the first candidate writes only the
            // two GIF keys.
            if ((this.Deviceshim_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps) || this.Deviceshim_manufacturer_apple_device_iphone_seq_2Process(headers, browserCaps))) {
                return true;
            }
            // Reached only when neither candidate matched. Its result is ignored, and the method
            // still reports true because the identity pattern matched.
            this.Deviceshim_manufacturer_apple_device_ipod_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// First of the two case-variant checks. When it matches, it sets only the GIF keys and,
        /// through the caller's ||, prevents the fuller variant below from running.
        /// </summary>
        private bool Deviceshim_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^iphone$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Fuller variant, run only when the previous check returned false. It turns on HTML
        /// rendering and the script and CSS flags, and sets the preferred rendering to html32 with
        /// text/html. It also records a usable screen 300 wide by 480 high and a 256-character URL
        /// limit.
        /// </summary>
        private bool Deviceshim_manufacturer_apple_device_iphone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^iPhone$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "false";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "false";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "false";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "true";
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "true";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // Among the model-level steps in this class, only this one sets canInitiateVoiceCall.
            resultDictionary["canInitiateVoiceCall"] = "true";
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "text/html";
            resultDictionary["preferredRenderingType"] = "html32";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsHtmlRendering"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "480";
            resultDictionary["UsableScreenPixelsWidth"] = "300";
            return true;
        }
        
        /// <summary>
        /// Fallback model check, run only after both case variants have returned false.
        /// </summary>
        private bool Deviceshim_manufacturer_apple_device_ipod_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^iPod$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Identity-level entry that, unlike the other entries, writes a capability before
        /// extracting the model. Any identity containing the literal, in any case, gets
        /// canInitiateVoiceCall set to "true", even if the name extraction that follows fails.
        /// </summary>
        private bool Deviceshim_manufacturer_alcatel_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "(?i)Alcatel");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["canInitiateVoiceCall"] = "true";
            // The result is ignored, and no model-level step is called after extraction for this
            // group, so only the name is recorded.
            this.Deviceshim_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// DeviceName is the run of letters, digits and hyphens that follows the literal and a
        /// hyphen, and it must end at a slash. For "-AB12-C/1.0" after the literal, the capture is
        /// "AB12-C", because the greedy class keeps inner hyphens. Without a trailing slash, the
        /// step returns false and no name is stored.
        /// </summary>
        private bool Deviceshim_manufacturer_alcatel_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Loose case-insensitive detection. It hands off to extraction and returns true whatever
        /// extraction returns.
        /// </summary>
        private bool Deviceshim_manufacturer_amoi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "(?i)Amoi");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_manufacturer_amoi_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// After the literal comes an optional separator character, then the name, which must end
        /// at whitespace or a slash. Because the name class includes hyphens, trailing text such as
        /// "8512-2/" captures "8512-2", which the anchored model check below then rejects.
        /// </summary>
        private bool Deviceshim_manufacturer_amoi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "(?i)Amoi[\\s-/]?(?'DeviceName'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)Amoi[\\s-/]?(?'DeviceName'[a-zA-Z0-9\\-]+)[\\s/]");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Called only after the name is stored; its result is ignored.
            this.Deviceshim_manufacturer_amoi_device_8512_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Full profile for one model: XHTML Basic is preferred, both CHTML and XHTML rendering are
        /// marked as supported, and HTML rendering is off. It also sets a 128-character URL limit,
        /// gif87a, and a usable screen 168 wide by 144 high. AcceptsVideoMpeg is not among the keys
        /// it sets, so any earlier value for that key survives.
        /// </summary>
        private bool Deviceshim_manufacturer_amoi_device_8512_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^8512$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "false";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "false";
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "false";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "false";
            resultDictionary["AcceptsVideoMpeg4"] = "false";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "128";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "none";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            resultDictionary["SupportedVideo3gppVersion"] = "none";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "144";
            resultDictionary["UsableScreenPixelsWidth"] = "168";
            return true;
        }
        
        /// <summary>
        /// Loose case-insensitive detection that delegates to extraction and reports true whether
        /// or not a name is found.
        /// </summary>
        private bool Deviceshim_manufacturer_benq_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "(?i)BenQ");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Unlike the previous group's optional separator, exactly one whitespace or hyphen must
        /// follow the literal. The name then runs up to whitespace or a slash. No model-level step
        /// follows, so a match records only the name.
        /// </summary>
        private bool Deviceshim_manufacturer_benq_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "(?i)BenQ[\\s-](?'DeviceName'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)BenQ[\\s-](?'DeviceName'[a-zA-Z0-9\\-]+)[\\s/]");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Loose case-insensitive detection. It delegates to extraction and ignores that step's
        /// result.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "(?i)BlackBerry");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Here the capture group encloses the literal prefix, so the stored model name keeps the
        /// prefix together with the letters, digits and hyphens that follow it, up to a slash. The
        /// prefix keeps the letter case found in the identity. An occurrence where the prefix is
        /// followed directly by a slash or a space does not match.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Three anchored candidates are tried in order, and the first to return true ends the
            // chain. Only when all three return false is the fourth called, and its result is
            // ignored. The method returns true either way, because the extraction matched.
            if (((this.Deviceshim_manufacturer_rim_device_blackberry7100_seq_1Process(headers, browserCaps) 
                        || this.Deviceshim_manufacturer_rim_device_blackberry8100_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_rim_device_blackberry8800_seq_1Process(headers, browserCaps))) {
                return true;
            }
            this.Deviceshim_manufacturer_rim_device_blackberry8820_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// First candidate of that chain. On an exact match it records GIF support as gif87a and
        /// stops the remaining candidates from running.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_device_blackberry7100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(key, "^BlackBerry7100$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
    }
}
