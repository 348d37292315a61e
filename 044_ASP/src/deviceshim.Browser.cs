/*
 * Refines browser capabilities for Opera Mobile 8.x requests on specific handsets by walking a
 * tree of match methods, each of which tests one capability string with a regular expression. A
 * method reads a value such as "_support_deviceIdentity", "_support_minorVersion" or
 * "_support_mobileDeviceModel" from browserCaps.Capabilities. If its pattern does not match it
 * returns false; otherwise it writes capability values or calls its child methods, then returns
 * true. Manufacturer-level methods extract a model name from the device identity and store it
 * under both "mobileDeviceModel" and "_support_mobileDeviceModel", so the device-level methods
 * they call must run after that write. Where several device checks are chained, they are tried in
 * order until one returns true, so only one of them applies its settings.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web.Configuration;
    using System.Collections.Generic;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model is exactly "SH38", then turns symbol access keys off.
        /// A false return tells the caller to try its next sibling and leaves the capabilities
        /// untouched.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sh38_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            // This is the live capability store of browserCaps, so every write below is visible to
            // any method that runs later on the same request.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The direct cast yields null when the key is absent and throws InvalidCastException
            // if a non-string value was stored under this key.
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // The pattern is anchored at both ends and has no (?i) flag. For example, "SH38"
            // matches, while "SH38A" and "sh38" do not.
            match = worker.ProcessRegex(matchProp, "^SH38$");
            // Nothing is written before this point, so a non-matching model leaves the dictionary
            // exactly as it was.
            if ((match == false)) {
                return false;
            }
            // Capability values are stored as the strings "true" and "false", not as booleans.
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same shape as the SH38 check, for model "SN3G": an exact, case-sensitive match, then
        /// symbol access keys set to "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3g_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^SN3G$");
            if ((match == false)) {
                return false;
            }
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on model "SN3H", then symbol access keys set to "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3h_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^SN3H$");
            if ((match == false)) {
                return false;
            }
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on model "SN3I", then symbol access keys set to "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^SN3I$");
            if ((match == false)) {
                return false;
            }
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on model "SN3J", then symbol access keys set to "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3j_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^SN3J$");
            if ((match == false)) {
                return false;
            }
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on model "SN3K", then symbol access keys set to "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3k_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^SN3K$");
            if ((match == false)) {
                return false;
            }
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on model "TS3M", then symbol access keys set to "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ts3m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^TS3M$");
            if ((match == false)) {
                return false;
            }
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on model "TS3N", then symbol access keys set to "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ts3n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^TS3N$");
            if ((match == false)) {
                return false;
            }
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for Ericsson identities. The pattern is an unanchored,
        /// case-insensitive substring test, so "SonyEricssonP990i/R1A" passes as well as plain
        /// "Ericsson". The SonyEricsson child's result is ignored, so this method returns true
        /// whenever the identity contains "ericsson" in any case, even if no model is recognized.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "(?i)Ericsson");
            if ((match == false)) {
                return false;
            }
            // Runs only after the Ericsson test has passed; its return value does not change this
            // method's result.
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Narrows the Ericsson branch to identities that contain "sonyericsson" in any case, then
        /// hands off to the model extractor.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "(?i)SonyEricsson");
            if ((match == false)) {
                return false;
            }
            // The extractor's result is ignored, so this method returns true even when no model
            // name follows the manufacturer text.
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Pulls the model name out of the device identity and records it before the device-level
        /// check runs, because that check reads "_support_mobileDeviceModel" rather than the
        /// identity.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // The name is the run of letters and digits right after "SonyEricsson" (with one
            // optional whitespace between), and it must be followed by ";", "/" or whitespace. For
            // example, "SonyEricssonP990i/R1A" captures "P990i" and "SonyEricsson P990i;" also
            // captures "P990i". "SonyEricssonP990i" at the very end of the string does not match,
            // because no terminator follows.
            match = worker.ProcessRegex(matchProp, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((match == false)) {
                return false;
            }
            // Repeats the same match on the same identity string, so the group values read through
            // the worker below come from this pattern.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // The worker indexer expands the "${DeviceName}" template with the captured group, for
            // example "P990i".
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // The "_support_" copy is the key the device-level methods match against; the plain
            // key holds the same value.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Must follow the two writes above, because the P990i check reads the model that was
            // just stored.
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Device-level settings for the P990i, applied only when the extracted model is exactly
        /// "P990i" with that letter case.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^P990i$");
            if ((match == false)) {
                return false;
            }
            // Each assignment overwrites any earlier value for the same key in the shared
            // dictionary; keys not listed here keep their previous values.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            // SVG is the only image type in this list that is set to "false".
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            // This is a string setting rather than a flag: "standard" instead of "true" or
            // "false".
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // Numeric limits are stored as decimal strings, here a maximum URL length of 128.
            capabilities["MaxUrlLength"] = "128";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            // GIF support is recorded both as the accept flag above and as a version string. This
            // branch records gif89a, while the Nokia 3250 and 6681 branches record gif87a.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The usable area is 224 pixels wide by 320 pixels high, both stored as strings.
            capabilities["UsableScreenPixelsHeight"] = "320";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Nokia gate for the 8.60 branch: an unanchored, case-insensitive test that passes if the
        /// identity contains "nok-", "nokia", "series60", "series 60" or "maemo". Once it passes,
        /// the method returns true even if neither model extractor below finds a name.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // For example, "Mozilla/4.0 (Series 60; ...)" passes through the Series 60 alternative
            // without containing "Nokia". Both extractors below then fail, and no model is stored.
            match = worker.ProcessRegex(matchProp, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            // The numeric form, such as "Nokia 6630", is tried first. The alphanumeric form after
            // "; Nokia" is tried only if the numeric form is absent, so an identity containing
            // both forms uses the numeric one.
            if ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts a purely numeric model that follows "Nokia" and one whitespace character,
        /// stores it, then tries the known numeric models in order.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // For example, "Nokia 6680/2.04" captures "6680". "Nokia N70" fails here because "N"
            // is not a digit, and "Nokia6630" fails because the whitespace is required. The
            // capture is greedy, so "Nokia 66301" yields "66301", which matches none of the device
            // checks below.
            match = worker.ProcessRegex(matchProp, @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            if ((match == false)) {
                return false;
            }
            // Re-runs the identical match on the same string before the captured name is read from
            // the worker.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Because && short-circuits, the 6630 check runs only when the 3250 check returned
            // false. The nested if continues the same chain to 6680 and then 6681, so only the
            // first model that matches applies its settings.
            if (((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_3250_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps) == false))) {
                if ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps) == false)) {
                    this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_6681_seq_1Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// For model "3250", only GIF support is set, recorded as gif87a.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_3250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^3250$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Full media profile for model "6630" in the 8.60 branch. The 8.01 branch sets only the
        /// two GIF entries for the same model.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_6630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^6630$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            // iMelody is the only audio format set to "false" for this model; the P990i branch
            // sets it to "true".
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Writes the same keys and values as the 6630 branch, applied when the model is exactly
        /// "6680".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^6680$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Like the 3250 branch, this sets only GIF acceptance, with version gif87a, for model
        /// "6681".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_6681_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^6681$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Fallback extractor, reached only when the numeric Nokia form was not found. It needs ";
        /// " before "Nokia" and allows one optional whitespace after it. It captures letters and
        /// digits as the name and an optional "-digits" suffix as a version, then requires ";" or
        /// "/".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // For example, "(Symbian; Nokia N70-1/5.0)" captures DeviceName "N70" and
            // DeviceVersion "1"; only DeviceName is stored below. "(Symbian;Nokia N70/5.0)" fails
            // because the whitespace after ";" is required.
            match = worker.ProcessRegex(matchProp, @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            if ((match == false)) {
                return false;
            }
            // Repeats the identical match on the identity before the name is read from the worker.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Only one device check follows in this branch. Its result is not used, so this method
            // returns true for any extracted name.
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Media profile for model "N70", the same keys and values as the 6630 and 6680 branches of
        /// the 8.60 Nokia chain.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_device_n70_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // The comparison is case-sensitive, so the extracted name must be "N70" exactly; "n70"
            // does not match.
            match = worker.ProcessRegex(matchProp, "^N70$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Entry point for minor version "6". It passes only when "_support_minorVersion" is
        /// exactly "6"; "60" and "06" fail because the pattern is anchored.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_6_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^6$");
            if ((match == false)) {
                return false;
            }
            // Only the Motorola branch sits under this version, and its result is ignored, so a
            // matching version alone makes this return true.
            this.Deviceshim_browser_opera_mobile_major_8_minor_6_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate: a case-insensitive, unanchored test that passes on "mot-", "moto-" or
        /// "motorola" anywhere in the identity.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_6_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "(?i)(MOT(O)?-|Motorola)");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_8_minor_6_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extractor that requires the identity to begin with "MOT-" (in any case), followed by a
        /// name starting with "Moto". It captures letters, digits, "_", ".", "-" and whitespace up
        /// to the first "/".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_6_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // For example, "MOT-MOTORAZRV9/08.03" captures "MOTORAZRV9", and "MOT-MotoRAZR V9/1.0"
            // captures "MotoRAZR V9" with the space kept. An identity that contains "Motorola" but
            // does not start with "MOT-" passes the gate above and fails here.
            match = worker.ProcessRegex(matchProp, @"(?i)^MOT-(?'DeviceName'Moto[a-zA-Z0-9_\.\-\s]+)/");
            if ((match == false)) {
                return false;
            }
            // The same match is repeated on the same identity before the name is read from the
            // worker.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)^MOT-(?'DeviceName'Moto[a-zA-Z0-9_\.\-\s]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The RAZR check runs only after the model has been stored above.
            this.Deviceshim_browser_opera_mobile_major_8_minor_6_manufacturer_motorola_device_motorazrv9_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Media profile applied only when the stored model equals "MOTORAZRV9".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_6_manufacturer_motorola_device_motorazrv9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // The comparison is case-sensitive even though the extraction was not: a captured
            // "MOTORAZRV9" matches, while "MotoRAZRV9" or "MotoRAZR V9" does not.
            match = worker.ProcessRegex(matchProp, "^MOTORAZRV9$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            // AAC is the only audio format set to "false" for this model.
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // Unlike the P990i and 8.60 Nokia profiles, this one sets no SupportedImageGifVersion,
            // so any earlier value for that key stays.
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Entry point for minor version "01". The match is anchored, so "1" does not pass; the
        /// stored version text must keep its leading zero.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^01$");
            if ((match == false)) {
                return false;
            }
            // The Nokia branch's result is ignored, so a matching minor version alone makes this
            // return true.
            this.Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same Nokia gate as in the 8.60 branch, applied under minor version "01".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            // As in the 8.60 branch, the numeric-model extractor has priority, and the
            // alphanumeric one runs only if it returns false.
            if ((this.Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts and stores the numeric Nokia model, then tries five device checks in order
        /// until one of them matches.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            // For example, "Nokia 7373/..." captures "7373", so the chain below falls through the
            // 6630, 6680, 6681 and 5300 checks to the 7373 check.
            match = worker.ProcessRegex(matchProp, @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Short-circuiting && stops at the first check that returns true; the 7373 check runs
            // only when all four earlier checks returned false.
            if (((((this.Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_6681_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_5300_seq_1Process(headers, browserCaps) == false))) {
                // The last check's result is discarded; this method returns true once a model name
                // has been extracted.
                this.Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_7373_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// In this branch, model 6630 gains only GIF acceptance at gif89a, a smaller set than the
        /// 8.60 branch writes for the same model.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_6630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^6630$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Sets the same two GIF entries as the 6630 check, applied when the model is exactly
        /// "6680".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string matchProp = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match;
            match = worker.ProcessRegex(matchProp, "^6680$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
    }
}
