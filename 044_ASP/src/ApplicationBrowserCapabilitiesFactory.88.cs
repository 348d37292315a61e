/*
 * Refines an ASP.NET browser capabilities record by testing identity strings held in its
 * Capabilities dictionary against regular expressions and writing capability values back into that
 * same dictionary. Each step reads one key, tries one pattern with its own RegexWorker, returns
 * false at once on no match, and otherwise sets values and calls its child steps. Children chained
 * with an if-false guard are alternatives, where the second runs only when the first reports no
 * match. Children called one after another all run, and a later one may overwrite keys an earlier
 * one wrote. Parents store _support_majorVersion, _support_minorVersion or
 * _support_mobileDeviceModel before calling the children that test those keys, so that call order
 * must be kept.
 */
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Entry for the branch keyed on a name-and-version token in the browser identity. On no
        /// match it returns false and leaves the dictionary untouched. On a match it records the
        /// version and descends into the major-version alternatives. Example: an identity holding
        /// the name followed by '/3.0' yields BrowserMajorVersion 3 and BrowserMinorVersion 0,
        /// which leads into the major 3, minor 0 path.
        /// </summary>
        private bool Deviceshim_browser_firefox_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the dictionary every step reads and writes, so a value stored here
            // is what later steps for the same request test.
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_browserIdentity"]));
            // Each step builds its own worker. That worker keeps the named groups of its latest
            // successful match, which the ${...} lookups below read.
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive search anywhere in the identity for the name, a slash and two
            // dot-separated digit runs. Only the first two numeric parts are captured, so '3.6.2'
            // gives major 3 and minor 6.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)Firefox/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((__filterLbR == false)) {
                return false;
            }
            // Runs the same pattern over the same value a second time before the captured groups
            // are read from the worker.
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_browserIdentity"])), "(?i)Firefox/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // Written before any child runs, so this value stands unless a later step in the chain
            // writes the key again.
            __filterLbCaps["isMobileDevice"] = "false";
            // The public version keys and their _support_ copies receive the same captured text.
            // The child steps test only the copies, so both must be written before the
            // major-version alternatives run.
            __filterLbCaps["majorVersion"] = __filterLbWorker["${BrowserMajorVersion}"];
            __filterLbCaps["minorVersion"] = __filterLbWorker["${BrowserMinorVersion}"];
            // Branch-wide rendering default. A matching model step further down can replace it
            // with application/xhtml+xml and xhtml-basic.
            __filterLbCaps["preferredRenderingMime"] = "text/html";
            __filterLbCaps["preferredRenderingType"] = "html32";
            __filterLbCaps["_support_majorVersion"] = __filterLbWorker["${BrowserMajorVersion}"];
            __filterLbCaps["_support_minorVersion"] = __filterLbWorker["${BrowserMinorVersion}"];
            // The major 2 step runs only when the major 3 step returns false, so a major version
            // of 3 never reaches it. With a major version such as 4, both return false and nothing
            // beyond the version and rendering keys is set.
            if ((this.Deviceshim_browser_firefox_major_3_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_firefox_major_2_seq_1Process(headers, browserCaps);
            }
            // Reports success whenever the identity pattern matched, whatever the children
            // returned, so versions with no dedicated branch still count as handled.
            return true;
        }

        /// <summary>
        /// Version gate that reads the copy stored by the entry step rather than majorVersion
        /// itself.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends, so only the exact text '3' passes. A value such as '30' or '3
            // ' fails.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^3$");
            if ((__filterLbR == false)) {
                return false;
            }
            // The minor 1 step is tried only when the minor 0 step fails. A minor version such as
            // 5 matches neither, yet this step still returns true and the chain ends with only the
            // version keys set.
            if ((this.Deviceshim_browser_firefox_major_3_minor_0_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_firefox_major_3_minor_1_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Accepts only a stored minor version of exactly '0'. It then runs three manufacturer
        /// probes in a fixed order, not as alternatives.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^0$");
            if ((__filterLbR == false)) {
                return false;
            }
            // These three calls ignore one another's results. An identity that satisfies more than
            // one manufacturer pattern has each matching probe write mobileDeviceModel in turn,
            // and the last one that captures a name wins. Reordering the calls changes which model
            // survives.
            this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Manufacturer gate. It passes when the device identity fits any alternative of the
        /// pattern, and only then tries to pull out a model name.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Three alternatives are tried. The first is a bare name search anywhere in the
            // string. The second is a fixed prefix anchored with ^. The third is an anchored
            // browser prefix with a parenthesised section, followed by another device token ending
            // in digits and a semicolon. Only the first alternative can match away from the start.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((__filterLbR == false)) {
                return false;
            }
            // The extraction result is ignored. The gate returns true even when no model name can
            // be pulled out, and mobileDeviceModel then keeps whatever value it already had.
            this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Model extraction for this manufacturer. It runs only after the gate has accepted the
        /// identity.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After the name and an optional separator, the lookahead refuses a token that begins
            // with PPC or SP. The pattern then captures letters and digits up to a slash, hyphen,
            // space, semicolon or closing parenthesis. Example: the name followed by '_AB12;'
            // captures AB12, while the name followed by '_SP5 ' is rejected at that position
            // because backtracking past the separator leaves '_' where a letter or digit is
            // required.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            // Stores the captured name in both model keys. The model step called next tests the
            // _support_ copy.
            __filterLbCaps["mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            __filterLbCaps["_support_mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            // The model step's result is ignored. A model other than the one it tests keeps only
            // the keys written so far.
            this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact match on the stored model name. Unlike the identity patterns, this pattern has no
        /// (?i) flag.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_htc_device_p3650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^P3650$");
            if ((__filterLbR == false)) {
                return false;
            }
            // Adds only the two GIF keys. Every other capability keeps the value set by the
            // earlier steps.
            __filterLbCaps["AcceptsImageGif"] = "true";
            __filterLbCaps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Second manufacturer gate. Any one of its six case-insensitive alternatives found
        /// anywhere in the device identity lets it pass.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The alternatives have no anchors, so a device identity that contains one of these
            // words inside a longer token still passes.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((__filterLbR == false)) {
                return false;
            }
            // Two ways to extract a model are tried. The semicolon-prefixed form comes first, and
            // the browser-version form is used only when that fails. Neither outcome changes this
            // gate's true return.
            if ((this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Primary model extraction for this manufacturer. It needs a semicolon and whitespace
        /// before the name.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After '; ' and the name with an optional space, it captures a letters-and-digits
            // model, then an optional hyphen with digits as DeviceVersion, ending at ';' or '/'.
            // Example: the name followed by 'X1-3;' gives DeviceName X1 and DeviceVersion 3. The
            // name followed by 'X1;' gives X1 with no version.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // Only DeviceName is copied into the dictionary, into both the public model key and
            // its _support_ copy.
            __filterLbCaps["mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            __filterLbCaps["_support_mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            // This call comes after the model keys are stored, because the model step reads
            // _support_mobileDeviceModel.
            this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Model step for one exact model name. On a match it writes a full media profile and
        /// switches rendering to XHTML, replacing the html32 default written by the version entry.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^N95$");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbCaps["AcceptsAudio3gpp"] = "true";
            __filterLbCaps["AcceptsAudioAac"] = "true";
            __filterLbCaps["AcceptsAudioAmr"] = "true";
            __filterLbCaps["AcceptsAudioIMelody"] = "false";
            __filterLbCaps["AcceptsAudioMidi"] = "true";
            __filterLbCaps["AcceptsAudioMp3"] = "true";
            __filterLbCaps["AcceptsAudioWav"] = "true";
            __filterLbCaps["AcceptsImageBmp"] = "true";
            __filterLbCaps["AcceptsImageGif"] = "true";
            __filterLbCaps["AcceptsImageJpeg"] = "true";
            __filterLbCaps["AcceptsImagePng"] = "true";
            __filterLbCaps["AcceptsVideo3gpp"] = "true";
            __filterLbCaps["AcceptsVideoMpeg"] = "true";
            __filterLbCaps["AcceptsVideoMpeg4"] = "true";
            // GIF remains the preferred image type here even though JPEG and PNG are also marked
            // as accepted.
            __filterLbCaps["preferredImageMime"] = "image/gif";
            // These two keys overwrite the text/html and html32 values set by the entry step for
            // this browser branch.
            __filterLbCaps["preferredRenderingMime"] = "application/xhtml+xml";
            __filterLbCaps["preferredRenderingType"] = "xhtml-basic";
            __filterLbCaps["SupportedImageGifVersion"] = "gif89a";
            // XHTML rendering is turned on and CHTML rendering is off. These keys agree with the
            // rendering type set just above.
            __filterLbCaps["SupportsChtmlRendering"] = "false";
            __filterLbCaps["supportsCSS"] = "true";
            __filterLbCaps["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Fallback extraction, reached only when the semicolon form fails. It captures the token
        /// after the word 'browser' and a dotted version number, up to the next slash.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: the name followed by ' browser 1.4 AB12/' gives DeviceName AB12. The
            // version part [\d.]+ accepts any mix of digits and dots, such as '1..4'.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_deviceIdentity"])), "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // No model step follows this extraction, so a device found this way gets only the two
            // model keys from this branch.
            __filterLbCaps["mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            __filterLbCaps["_support_mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Third manufacturer probe. It has no separate gate: the extraction pattern itself decides
        /// whether this probe matches.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Captures a parenthesised run of letters and spaces that starts with 'i', up to the
            // first semicolon. Because of (?i) the first letter may be upper or lower case.
            // Because spaces are allowed, '(ia b; x)' gives 'ia b'.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            if ((__filterLbR == false)) {
                return false;
            }
            // The same pattern is run again before its DeviceName group is read from the worker.
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_deviceIdentity"])), "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            __filterLbCaps["mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            __filterLbCaps["_support_mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            // The model step runs after both model keys are written, because it tests the
            // _support_ copy.
            this.Deviceshim_browser_firefox_major_3_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact, anchored test on the stored model name. On a match it writes a broad profile
        /// covering media types, Ajax support, CSS features, voice calls and screen size.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_0_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^iPhone$");
            if ((__filterLbR == false)) {
                return false;
            }
            // Each value is written as a string, and this step overwrites any earlier value for
            // the same key.
            __filterLbCaps["AcceptsAudio3gpp"] = "false";
            __filterLbCaps["AcceptsAudioAac"] = "true";
            __filterLbCaps["AcceptsAudioAmr"] = "true";
            __filterLbCaps["AcceptsAudioIMelody"] = "false";
            __filterLbCaps["AcceptsAudioMidi"] = "true";
            __filterLbCaps["AcceptsAudioMp3"] = "true";
            __filterLbCaps["AcceptsAudioWav"] = "true";
            __filterLbCaps["AcceptsImageBmp"] = "false";
            __filterLbCaps["AcceptsImageGif"] = "true";
            __filterLbCaps["AcceptsImageJpeg"] = "true";
            __filterLbCaps["AcceptsImagePng"] = "true";
            __filterLbCaps["AcceptsImageSVG"] = "false";
            __filterLbCaps["AcceptsVideo3gpp"] = "true";
            __filterLbCaps["AcceptsVideoMpeg"] = "false";
            __filterLbCaps["AcceptsVideoMpeg4"] = "true";
            __filterLbCaps["AjaxCanManipulateCss"] = "true";
            __filterLbCaps["AjaxSupportsGetElementByID"] = "true";
            __filterLbCaps["AjaxSupportsInnerHtml"] = "true";
            // Stored as the text 'standard', not as a boolean, unlike the neighbouring Ajax keys.
            __filterLbCaps["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            __filterLbCaps["canInitiateVoiceCall"] = "true";
            // Numeric capabilities such as this length and the 480 by 300 screen size below are
            // also stored as strings.
            __filterLbCaps["MaxUrlLength"] = "256";
            __filterLbCaps["preferredImageMime"] = "image/gif";
            __filterLbCaps["SupportedAudio3gppVersion"] = "2";
            // The string 'none' is used here rather than a version number.
            __filterLbCaps["SupportedFlashVersion"] = "none";
            __filterLbCaps["SupportedImageGifVersion"] = "gif89a";
            __filterLbCaps["SupportedVideo3gppVersion"] = "2";
            __filterLbCaps["SupportsChtmlRendering"] = "false";
            __filterLbCaps["supportsCSS"] = "true";
            __filterLbCaps["SupportsCssBackgroundColor"] = "true";
            __filterLbCaps["SupportsCssBackgroundImage"] = "true";
            __filterLbCaps["SupportsCssBorder"] = "true";
            __filterLbCaps["SupportsCssHyperLinkColorAttribute"] = "true";
            __filterLbCaps["SupportsCssMargin"] = "true";
            __filterLbCaps["SupportsCssPadding"] = "true";
            __filterLbCaps["SupportsEmbeddedFlashInWebPages"] = "false";
            __filterLbCaps["SupportsHtmlRendering"] = "true";
            __filterLbCaps["SupportsStandAloneFlash"] = "false";
            __filterLbCaps["SupportsSymbolAccessKeys"] = "false";
            __filterLbCaps["SupportsWapPush"] = "true";
            __filterLbCaps["SupportsXhtmlRendering"] = "true";
            __filterLbCaps["UsableScreenPixelsHeight"] = "480";
            __filterLbCaps["UsableScreenPixelsWidth"] = "300";
            return true;
        }

        /// <summary>
        /// Minor version '1' branch, reached only after the minor 0 step has returned false. Unlike
        /// minor 0, it probes a single manufacturer.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^1$");
            if ((__filterLbR == false)) {
                return false;
            }
            this.Deviceshim_browser_firefox_major_3_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Uses the same six-way gate as the minor 0 branch but has no fallback extraction. If the
        /// semicolon form fails, this branch sets no model keys.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((__filterLbR == false)) {
                return false;
            }
            // The child's result is ignored, so this gate returns true once the manufacturer is
            // recognised, whether or not a model is found.
            this.Deviceshim_browser_firefox_major_3_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Same model extraction as the minor 0 branch, feeding this branch's own model step.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_1_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            __filterLbCaps["mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            __filterLbCaps["_support_mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            this.Deviceshim_browser_firefox_major_3_minor_1_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Applies the same profile values for the same exact model as the minor 0 path, so a match
        /// on minor version 1 renders the same way.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_3_minor_1_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^N95$");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbCaps["AcceptsAudio3gpp"] = "true";
            __filterLbCaps["AcceptsAudioAac"] = "true";
            __filterLbCaps["AcceptsAudioAmr"] = "true";
            __filterLbCaps["AcceptsAudioIMelody"] = "false";
            __filterLbCaps["AcceptsAudioMidi"] = "true";
            __filterLbCaps["AcceptsAudioMp3"] = "true";
            __filterLbCaps["AcceptsAudioWav"] = "true";
            __filterLbCaps["AcceptsImageBmp"] = "true";
            __filterLbCaps["AcceptsImageGif"] = "true";
            __filterLbCaps["AcceptsImageJpeg"] = "true";
            __filterLbCaps["AcceptsImagePng"] = "true";
            __filterLbCaps["AcceptsVideo3gpp"] = "true";
            __filterLbCaps["AcceptsVideoMpeg"] = "true";
            __filterLbCaps["AcceptsVideoMpeg4"] = "true";
            __filterLbCaps["preferredImageMime"] = "image/gif";
            __filterLbCaps["preferredRenderingMime"] = "application/xhtml+xml";
            __filterLbCaps["preferredRenderingType"] = "xhtml-basic";
            __filterLbCaps["SupportedImageGifVersion"] = "gif89a";
            __filterLbCaps["SupportsChtmlRendering"] = "false";
            __filterLbCaps["supportsCSS"] = "true";
            __filterLbCaps["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Major version '2' alternative, tried only when the major 3 test has failed. Below it
        /// only minor version 0 is handled, so 2.x with any other minor version stops here.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^2$");
            if ((__filterLbR == false)) {
                return false;
            }
            // The child's result is ignored, so this step returns true for any stored major
            // version of '2'.
            this.Deviceshim_browser_firefox_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact '0' test on the stored minor version copy written by the entry step.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^0$");
            if ((__filterLbR == false)) {
                return false;
            }
            this.Deviceshim_browser_firefox_major_2_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Gate on the manufacturer alternatives. Like the minor 1 path, it has no fallback model
        /// extraction.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_2_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((__filterLbR == false)) {
                return false;
            }
            this.Deviceshim_browser_firefox_major_2_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts the model with the semicolon-prefixed form and then hands it to the exact model
        /// step.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_2_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            __filterLbCaps["mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            __filterLbCaps["_support_mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            this.Deviceshim_browser_firefox_major_2_minor_0_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Applies the same media and rendering profile for the same exact model as the major 3
        /// paths.
        /// </summary>
        private bool Deviceshim_browser_firefox_major_2_minor_0_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^N95$");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbCaps["AcceptsAudio3gpp"] = "true";
            __filterLbCaps["AcceptsAudioAac"] = "true";
            __filterLbCaps["AcceptsAudioAmr"] = "true";
            __filterLbCaps["AcceptsAudioIMelody"] = "false";
            __filterLbCaps["AcceptsAudioMidi"] = "true";
            __filterLbCaps["AcceptsAudioMp3"] = "true";
            __filterLbCaps["AcceptsAudioWav"] = "true";
            __filterLbCaps["AcceptsImageBmp"] = "true";
            __filterLbCaps["AcceptsImageGif"] = "true";
            __filterLbCaps["AcceptsImageJpeg"] = "true";
            __filterLbCaps["AcceptsImagePng"] = "true";
            __filterLbCaps["AcceptsVideo3gpp"] = "true";
            __filterLbCaps["AcceptsVideoMpeg"] = "true";
            __filterLbCaps["AcceptsVideoMpeg4"] = "true";
            __filterLbCaps["preferredImageMime"] = "image/gif";
            __filterLbCaps["preferredRenderingMime"] = "application/xhtml+xml";
            __filterLbCaps["preferredRenderingType"] = "xhtml-basic";
            __filterLbCaps["SupportedImageGifVersion"] = "gif89a";
            __filterLbCaps["SupportsChtmlRendering"] = "false";
            __filterLbCaps["supportsCSS"] = "true";
            __filterLbCaps["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Separate entry for another browser family. A digit run must follow the name before the
        /// slash. Example: the name, '6', then '/7.1' gives major 7 and minor 1. Unlike the first
        /// entry, this one writes no isMobileDevice value and calls no child steps.
        /// </summary>
        private bool Deviceshim_browser_netscape_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)Netscape\\d+/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((__filterLbR == false)) {
                return false;
            }
            // The match is repeated before the version groups are read from this worker.
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_browserIdentity"])), "(?i)Netscape\\d+/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            __filterLbCaps["majorVersion"] = __filterLbWorker["${BrowserMajorVersion}"];
            __filterLbCaps["minorVersion"] = __filterLbWorker["${BrowserMinorVersion}"];
            __filterLbCaps["preferredRenderingMime"] = "text/html";
            __filterLbCaps["preferredRenderingType"] = "html32";
            // Stores the _support_ version copies that a later step keyed on major and minor
            // version can test, as the engine entry below does.
            __filterLbCaps["_support_majorVersion"] = __filterLbWorker["${BrowserMajorVersion}"];
            __filterLbCaps["_support_minorVersion"] = __filterLbWorker["${BrowserMinorVersion}"];
            return true;
        }

        /// <summary>
        /// Entry that needs only the engine token followed by a slash. It captures no version of
        /// its own. Its version children test _support_majorVersion and _support_minorVersion, so
        /// they rely on a step run earlier for the request having stored those keys.
        /// </summary>
        private bool Deviceshim_browser_gecko_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)Gecko/");
            if ((__filterLbR == false)) {
                return false;
            }
            // Written before the version test, so the value is stored even when the major 5 child
            // then fails.
            __filterLbCaps["isMobileDevice"] = "false";
            this.Deviceshim_browser_gecko_major_5_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Accepts a stored major version of exactly '5'. A value such as '50' or a missing version
        /// does not reach the manufacturer probes.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^5$");
            if ((__filterLbR == false)) {
                return false;
            }
            this.Deviceshim_browser_gecko_major_5_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact '0' test on the stored minor version, which gates the manufacturer probes below.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "^0$");
            if ((__filterLbR == false)) {
                return false;
            }
            // Six manufacturer probes run in sequence with their results ignored. Each runs
            // whatever the earlier ones found, and this step returns true regardless.
            this.Deviceshim_browser_gecko_major_5_minor_0_manufacturer_danger_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_gecko_major_5_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_gecko_major_5_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_gecko_major_5_minor_0_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_gecko_major_5_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_gecko_major_5_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Probe for a device identity that holds the manufacturer word, a model token and a short
        /// version, ending at a semicolon.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_danger_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterLbCaps = browserCaps.Capabilities;
            string __filterLbValue = ((string)(__filterLbCaps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __filterLbWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: the word followed by ' AB1 2.0;' gives DeviceName AB1 and DeviceVersion
            // 2.0. '2.10' also fits, but '12.0' does not match there because only one digit may
            // come before the dot.
            bool __filterLbR = __filterLbWorker.ProcessRegex(__filterLbValue, "(?i)Danger\\s(?\'DeviceName\'[a-zA-Z0-9]+)\\s(?\'DeviceVersion\'[\\d]\\.[\\d]+);");
            if ((__filterLbR == false)) {
                return false;
            }
            __filterLbWorker.ProcessRegex(((string)(__filterLbCaps["_support_deviceIdentity"])), "(?i)Danger\\s(?\'DeviceName\'[a-zA-Z0-9]+)\\s(?\'DeviceVersion\'[\\d]\\.[\\d]+);");
            // Only the model name is copied into the dictionary, into both the public key and the
            // _support_ copy.
            __filterLbCaps["mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            __filterLbCaps["_support_mobileDeviceModel"] = __filterLbWorker["${DeviceName}"];
            // Called after the model keys are stored, because that step tests
            // _support_mobileDeviceModel.
            this.Deviceshim_browser_gecko_major_5_minor_0_manufacturer_danger_device_hiptop_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
