/*
 * Refines an HttpBrowserCapabilities object for mobile browsers by walking a tree of private
 * matcher methods. Each matcher reads one string from browserCaps.Capabilities, tests it with a
 * RegexWorker, and returns false at once when the test fails. On a match, a method may capture a
 * DeviceName group into mobileDeviceModel and _support_mobileDeviceModel, write fixed capability
 * strings, and then call deeper matchers for minor version, manufacturer and exact model. The
 * Capabilities dictionary is the only state they share, so a model must be stored before any
 * model-level check that reads _support_mobileDeviceModel runs. Siblings chained with if (!...)
 * stop at the first one that returns true; siblings called one after another all run, and later
 * writes replace earlier ones.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Tests the minor version against ^205$, which is anchored at both ends, so only the exact
        /// string 205 passes. A minor version of 205 matches; 2050 or 20 return false and leave the
        /// capabilities untouched. On a match the manufacturer branch runs.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_6_minor_205_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Writes through _localprop go into the same dictionary that browserCaps exposes, so
            // every later matcher sees them.
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_minorVersion"]));
            // Each method builds its own worker. A model captured by a parent reaches its children
            // only through the _support_mobileDeviceModel entry, not through this worker.
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^205$");
            // A false result lets a calling if-chain try its next sibling; nothing has been
            // written at this point.
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_6_minor_205_manufacturer_nokia_seq_1Process(headers, browserCaps);
            // True is returned even when the deeper branch found nothing, so a parent chain stops
            // here once the version itself has matched.
            return true;
        }
        
        /// <summary>
        /// The pattern is case-insensitive and unanchored, so it passes when any one of its
        /// alternatives appears anywhere in the device identity. Passing only opens the
        /// model-capture step; no capability is written here.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_6_minor_205_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_6_minor_205_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Requires the brand word, exactly one whitespace character and a run of digits; the
        /// digits become DeviceName. For an identity holding the brand word, a space and 7610/2.0,
        /// DeviceName is 7610 because the digit run stops at the slash. Letters after the digits
        /// are dropped, so 6600i would be stored as 6600.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_6_minor_205_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            if (!match) {
                return false;
            }
            // The same pattern is run again on the same identity string, and the DeviceName group
            // is then read from this worker.
            _localworker.ProcessRegex(((string)(_localprop["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            // Both the public key and the underscore-prefixed key receive the capture; the
            // model-level check called next reads the underscore-prefixed one.
            _localprop["mobileDeviceModel"] = _localworker["${DeviceName}"];
            _localprop["_support_mobileDeviceModel"] = _localworker["${DeviceName}"];
            this.Deviceshim_browser_opera_mobile_major_6_minor_205_manufacturer_nokia_device_7610_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Runs only after a model has been stored, and accepts it only when it is exactly 7610. On
        /// a match it writes a fixed set of media and markup capabilities as the strings true and
        /// false, plus image/gif as the preferred image type, so readers of these entries get text
        /// rather than booleans.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_6_minor_205_manufacturer_nokia_device_7610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^7610$");
            if (!match) {
                return false;
            }
            _localprop["AcceptsAudio3gpp"] = "true";
            _localprop["AcceptsAudioAac"] = "true";
            _localprop["AcceptsAudioAmr"] = "true";
            _localprop["AcceptsAudioIMelody"] = "false";
            _localprop["AcceptsAudioMidi"] = "true";
            _localprop["AcceptsAudioMp3"] = "true";
            _localprop["AcceptsAudioWav"] = "true";
            _localprop["AcceptsImageBmp"] = "true";
            _localprop["AcceptsImageGif"] = "true";
            _localprop["AcceptsImageJpeg"] = "true";
            _localprop["AcceptsImagePng"] = "true";
            _localprop["AcceptsVideo3gpp"] = "true";
            _localprop["AcceptsVideoMpeg"] = "true";
            _localprop["AcceptsVideoMpeg4"] = "true";
            _localprop["preferredImageMime"] = "image/gif";
            _localprop["SupportedImageGifVersion"] = "gif89a";
            _localprop["SupportsChtmlRendering"] = "false";
            _localprop["supportsCSS"] = "true";
            _localprop["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Gate on the major version being exactly the string 10; because the pattern is anchored,
        /// 1, 100 and 10.5 all fail.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_10_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^10$");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_10_minor_00_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The minor version must be the two-character string 00. A minor version of 0 does not
        /// match, because the comparison is textual and not numeric.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_10_minor_00_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^00$");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_10_minor_00_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same unanchored, case-insensitive manufacturer gate as in the minor 205 branch; it
        /// writes nothing itself and only leads to the capture step.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_10_minor_00_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_10_minor_00_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Unlike the minor 205 capture, this pattern is anchored at the start of the identity,
        /// allows no space after the brand word, accepts letters as well as digits, and needs a
        /// trailing slash. An identity that begins with the brand word directly followed by
        /// 5200/2.0 gives DeviceName 5200. If any other text comes before the brand word, or a
        /// space comes after it, there is no match and the method returns false.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_10_minor_00_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if (!match) {
                return false;
            }
            _localworker.ProcessRegex(((string)(_localprop["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            _localprop["mobileDeviceModel"] = _localworker["${DeviceName}"];
            _localprop["_support_mobileDeviceModel"] = _localworker["${DeviceName}"];
            this.Deviceshim_browser_opera_mobile_major_10_minor_00_manufacturer_nokia_device_5200_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Accepts the stored model only when it equals 5200. This capability set is wider than the
        /// 7610 one and includes numeric values held as strings: MaxUrlLength is 538 and the usable
        /// screen is 121 pixels wide by 140 high. It also sets image/png as the preferred image
        /// type and sets the script-related flags to false or none.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_10_minor_00_manufacturer_nokia_device_5200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^5200$");
            if (!match) {
                return false;
            }
            _localprop["AcceptsAudio3gpp"] = "true";
            _localprop["AcceptsAudioAac"] = "true";
            _localprop["AcceptsAudioAmr"] = "true";
            _localprop["AcceptsAudioIMelody"] = "false";
            _localprop["AcceptsAudioMidi"] = "true";
            _localprop["AcceptsAudioMp3"] = "true";
            _localprop["AcceptsAudioWav"] = "true";
            _localprop["AcceptsImageBmp"] = "true";
            _localprop["AcceptsImageGif"] = "true";
            _localprop["AcceptsImageJpeg"] = "true";
            _localprop["AcceptsImagePng"] = "true";
            _localprop["AcceptsImageSVG"] = "false";
            _localprop["AcceptsVideo3gpp"] = "true";
            _localprop["AcceptsVideoMpeg"] = "true";
            _localprop["AcceptsVideoMpeg4"] = "true";
            _localprop["AjaxCanManipulateCss"] = "false";
            _localprop["AjaxSupportsGetElementByID"] = "false";
            _localprop["AjaxSupportsInnerHtml"] = "false";
            _localprop["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _localprop["MaxUrlLength"] = "538";
            _localprop["preferredImageMime"] = "image/png";
            _localprop["SupportedAudio3gppVersion"] = "2";
            _localprop["SupportedFlashVersion"] = "Lite 2.0";
            _localprop["SupportedImageGifVersion"] = "gif89a";
            _localprop["SupportedVideo3gppVersion"] = "2";
            _localprop["SupportsChtmlRendering"] = "false";
            _localprop["supportsCSS"] = "true";
            _localprop["SupportsCssBackgroundColor"] = "false";
            _localprop["SupportsCssBackgroundImage"] = "false";
            _localprop["SupportsCssBorder"] = "false";
            _localprop["SupportsCssHyperLinkColorAttribute"] = "false";
            _localprop["SupportsCssMargin"] = "false";
            _localprop["SupportsCssPadding"] = "false";
            _localprop["SupportsEmbeddedFlashInWebPages"] = "true";
            _localprop["SupportsHtmlRendering"] = "false";
            _localprop["SupportsStandAloneFlash"] = "true";
            _localprop["SupportsSymbolAccessKeys"] = "true";
            _localprop["SupportsWapPush"] = "true";
            _localprop["SupportsXhtmlRendering"] = "true";
            _localprop["UsableScreenPixelsHeight"] = "140";
            _localprop["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Gate for major version 8. Minor version 65 is tried first, and 02 only when 65 returns
        /// false; both patterns are anchored and differ, so at most one of them can pass for a
        /// given minor version. True is returned once the major version matches, even if neither
        /// minor branch does.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^8$");
            if (!match) {
                return false;
            }
            if (!this.Deviceshim_browser_opera_major_8_minor_65_seq_1Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_major_8_minor_02_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// After the minor 65 test, the two manufacturer branches run one after the other with no
        /// else. If one identity satisfied both, each would store a model, and the second branch's
        /// mobileDeviceModel would replace the first.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_65_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^65$");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_8_minor_65_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The manufacturer gate accepts any of several prefixes or tokens anywhere in the
        /// identity, plus one form anchored at the start. On a match the three capture patterns are
        /// tried in order; the first that returns true decides the stored model, and the ones after
        /// it are not run.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-" +
                    ")");
            if (!match) {
                return false;
            }
            if (!this.Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_seq_2Process(headers, browserCaps)) {
                if (!this.Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_seq_3Process(headers, browserCaps)) {
                    this.Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_seq_4Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// Captures SGH- and the letters and digits after it. The trailing group also accepts any
        /// single character through the dot, so it only asks for one more character or the end of
        /// the string. For SGH-i600V/1.0, DeviceName is SGH-i600V, and the same value results when
        /// SGH-i600V ends the string.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if (!match) {
                return false;
            }
            _localworker.ProcessRegex(((string)(_localprop["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            _localprop["mobileDeviceModel"] = _localworker["${DeviceName}"];
            _localprop["_support_mobileDeviceModel"] = _localworker["${DeviceName}"];
            // In this manufacturer group, only this capture leads on to a model-level check; the
            // other two captures stop after storing the model.
            this.Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_device_sgh_i600v_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The model comparison is case-sensitive even though the capture used (?i). An identity
        /// written as sgh-i600v is stored in that casing and then fails ^SGH-i600V$. On a match,
        /// the preferred rendering is also set to xhtml-basic served as application/xhtml+xml.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_device_sgh_i600v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^SGH-i600V$");
            if (!match) {
                return false;
            }
            _localprop["AcceptsAudio3gpp"] = "true";
            _localprop["AcceptsAudioAac"] = "true";
            _localprop["AcceptsAudioAmr"] = "true";
            _localprop["AcceptsAudioIMelody"] = "false";
            _localprop["AcceptsAudioMidi"] = "true";
            _localprop["AcceptsAudioMp3"] = "true";
            _localprop["AcceptsAudioWav"] = "true";
            _localprop["AcceptsImageBmp"] = "true";
            _localprop["AcceptsImageGif"] = "true";
            _localprop["AcceptsImageJpeg"] = "true";
            _localprop["AcceptsImagePng"] = "true";
            _localprop["AcceptsVideo3gpp"] = "true";
            _localprop["AcceptsVideoMpeg"] = "true";
            _localprop["AcceptsVideoMpeg4"] = "true";
            _localprop["preferredImageMime"] = "image/gif";
            _localprop["preferredRenderingMime"] = "application/xhtml+xml";
            _localprop["preferredRenderingType"] = "xhtml-basic";
            _localprop["SupportedImageGifVersion"] = "gif89a";
            _localprop["SupportsChtmlRendering"] = "false";
            _localprop["supportsCSS"] = "true";
            _localprop["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// The pattern is anchored at the start, so the identity must begin with SEC-. The capture
        /// stops at the first space, hyphen, slash, comma, asterisk or underscore, or at the end.
        /// Because a hyphen ends it, SEC-SGHX100/1.0 gives SEC-SGHX100, while SEC-SGH-X100 gives
        /// only SEC-SGH.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if (!match) {
                return false;
            }
            _localworker.ProcessRegex(((string)(_localprop["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            _localprop["mobileDeviceModel"] = _localworker["${DeviceName}"];
            _localprop["_support_mobileDeviceModel"] = _localworker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Matches the brand word, optionally followed by a repeat of it or by -PLS, then an
        /// optional hyphen or space. It captures an optional SGH- or SPH- prefix together with the
        /// letters and digits after it. For the brand word followed by -SGH-E250/1.0, the capture
        /// is SGH-E250. The model must be followed by a space, hyphen, slash, semicolon or the end
        /// of the string.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_65_manufacturer_samsung_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            if (!match) {
                return false;
            }
            _localworker.ProcessRegex(((string)(_localprop["_support_deviceIdentity"])), "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;" +
                    "]|$)");
            _localprop["mobileDeviceModel"] = _localworker["${DeviceName}"];
            _localprop["_support_mobileDeviceModel"] = _localworker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// A broad case-insensitive test for the shorter brand word anywhere in the identity. It
        /// writes nothing and only opens the narrower check, which needs the longer compound token.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_65_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)Ericsson");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_major_8_minor_65_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_8_minor_65_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)SonyEricsson");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_major_8_minor_65_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures the letters and digits right after the compound token, allowing at most one
        /// whitespace character between them. The capture must be followed by a semicolon, slash or
        /// whitespace; reaching the end of the string is not enough. For the token followed by
        /// K750i/R1A, the stored model is K750i.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_65_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if (!match) {
                return false;
            }
            _localworker.ProcessRegex(((string)(_localprop["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            _localprop["mobileDeviceModel"] = _localworker["${DeviceName}"];
            _localprop["_support_mobileDeviceModel"] = _localworker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// The minor version must be the string 02, so 2 alone does not match. This branch is
        /// reached only when the minor 65 branch returned false.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_02_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^02$");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_major_8_minor_02_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_8_minor_02_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_major_8_minor_02_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures the word between a browser version and the next slash. The identity must
        /// contain the browser token, whitespace, a run of digits and dots, whitespace, and then
        /// the model followed by a slash. The token, a space, 1.2.3, a space and AB12/ stores AB12.
        /// No model-level check follows.
        /// </summary>
        private bool Deviceshim_browser_opera_major_8_minor_02_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if (!match) {
                return false;
            }
            _localworker.ProcessRegex(((string)(_localprop["_support_deviceIdentity"])), "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            _localprop["mobileDeviceModel"] = _localworker["${DeviceName}"];
            _localprop["_support_mobileDeviceModel"] = _localworker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Gate for major version 9, followed by six minor-version branches chained so that only
        /// the first one to return true runs its subtree. The order matters wherever more than one
        /// branch could accept the same minor version string: 50 is tried before 5, 500, 51, 0 and
        /// 25.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^9$");
            if (!match) {
                return false;
            }
            if (!this.Deviceshim_browser_opera_major_9_minor_50_seq_1Process(headers, browserCaps)) {
                if (!this.Deviceshim_browser_opera_major_9_minor_5_seq_1Process(headers, browserCaps)) {
                    if (!this.Deviceshim_browser_opera_major_9_minor_500_seq_1Process(headers, browserCaps)) {
                        if (!this.Deviceshim_browser_opera_major_9_minor_51_seq_1Process(headers, browserCaps)) {
                            if (!this.Deviceshim_browser_opera_major_9_minor_0_seq_1Process(headers, browserCaps)) {
                                this.Deviceshim_browser_opera_major_9_minor_25_seq_1Process(headers, browserCaps);
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Unlike major 8, the minor 50 branch runs its four manufacturer groups unconditionally
        /// and in a fixed order. If one identity satisfies several groups, each writes a model and
        /// the value from the last one to write remains.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "^50$");
            if (!match) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_xda_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The gate accepts the brand token anywhere, or one of two identity shapes anchored at the
        /// start. The first capture pattern is tried, and the seq_3 fallback runs only when that
        /// pattern returns false.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]" +
                    "+;)");
            if (!match) {
                return false;
            }
            if (!this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_seq_2Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// After the brand token, an optional hyphen, underscore, slash or whitespace may appear.
        /// The negative lookahead then rejects a model that starts with PPC or SP, and the capture
        /// must be followed by a slash, hyphen, whitespace, semicolon or closing parenthesis. The
        /// brand token, an underscore, P3700 and a space yields P3700. The brand token followed by
        /// -PPC6700 fails at that spot: the lookahead rejects PPC after the hyphen, and without the
        /// hyphen consumed the capture cannot start on it.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _localprop = browserCaps.Capabilities;
            string _lookup = ((string)(_localprop["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker _localworker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = _localworker.ProcessRegex(_lookup, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if (!match) {
                return false;
            }
            _localworker.ProcessRegex(((string)(_localprop["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            _localprop["mobileDeviceModel"] = _localworker["${DeviceName}"];
            _localprop["_support_mobileDeviceModel"] = _localworker["${DeviceName}"];
            // The model-level checks run in order and stop at the first one that returns true; the
            // last call is the fallback when none of the earlier ones match. This method returns
            // true whether or not any model check succeeds.
            if (!this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p3700_seq_1Process(headers, browserCaps)) {
                if (!this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p3450_seq_1Process(headers, browserCaps)) {
                    if (!this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps)) {
                        if (!this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p4550_seq_1Process(headers, browserCaps)) {
                            if (!this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p5500_seq_1Process(headers, browserCaps)) {
                                this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
                            }
                        }
                    }
                }
            }
            return true;
        }
    }
}
