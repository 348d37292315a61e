/*
 * Device-detection rules that refine an HttpBrowserCapabilities object by running regular
 * expressions over values already stored in its Capabilities dictionary and writing string
 * capability values back into it. Model-level rules test the stored _support_mobileDeviceModel
 * value against an exact, case-sensitive pattern. On a hit they set screen, page-size and similar
 * entries and replace that model value with a display name. Manufacturer-level rules test
 * _support_deviceIdentity case-insensitively; some record a manufacturer and then try child rules
 * in a fixed order, stopping at the first that returns true. Every rule returns false before
 * writing anything when its first pattern fails, which is what lets callers chain them with
 * short-circuit &&.
 */
namespace ASP {
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Exact, case-sensitive test of the stored model code. The ^ and $ anchors mean only the
        /// whole value SH39 matches, so SH390 or sh39 return false.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sh39_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Writes through match are the only way this method records its result on browserCaps;
            // apart from that, it returns just the bool.
            System.Collections.IDictionary match = browserCaps.Capabilities;
            // The cast accepts a string or an absent entry (null). A non-string value stored under
            // this key would throw InvalidCastException here.
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            // A fresh worker bound to browserCaps is created on every call, and its ProcessRegex
            // result alone decides the return value.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^SH39$");
            // Returning before any write leaves the dictionary as it was, so a caller can safely
            // go on to the next rule in a chain.
            if ((isMatch == false)) {
                return false;
            }
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "SHARP";
            match["mobileDeviceModel"] = "E05SH";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "400";
            match["screenPixelsWidth"] = "240";
            // Replacing the raw code SH39 with E05SH means this same anchored pattern would no
            // longer match on a second pass. Any later rule keyed on _support_mobileDeviceModel
            // sees the display name instead of the code.
            match["_support_mobileDeviceModel"] = "E05SH";
            return true;
        }
        
        /// <summary>
        /// Because every model pattern is anchored at both ends, SH3B and SH3C are independent:
        /// neither rule can match the other's code. Here the code becomes SH002 with an 854 by 480
        /// screen.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sh3b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^SH3B$");
            if ((isMatch == false)) {
                return false;
            }
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "SHARP";
            match["mobileDeviceModel"] = "SH002";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "854";
            match["screenPixelsWidth"] = "480";
            match["_support_mobileDeviceModel"] = "SH002";
            return true;
        }
        
        /// <summary>
        /// The replacement model name contains spaces. A later anchored rule that tests
        /// _support_mobileDeviceModel would have to spell the whole phrase, spaces included, to
        /// match it.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sh3c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^SH3C$");
            if ((isMatch == false)) {
                return false;
            }
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "SHARP";
            match["mobileDeviceModel"] = "Sportio water beat";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "854";
            match["screenPixelsWidth"] = "480";
            match["_support_mobileDeviceModel"] = "Sportio water beat";
            return true;
        }
        
        /// <summary>
        /// Writes more entries than the neighbouring rules: colour, script support and touch-screen
        /// flags are set here, with a bit depth of 16 instead of 18.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sn3g_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^SN3G$");
            if ((isMatch == false)) {
                return false;
            }
            match["isColor"] = "true";
            match["isMobileDevice"] = "true";
            // Stored as the string false rather than a bool, like every literal written in this
            // file.
            match["javascript"] = "false";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "Sony Ericsson";
            match["mobileDeviceModel"] = "W64S";
            match["screenBitDepth"] = "16";
            match["screenPixelsHeight"] = "432";
            match["screenPixelsWidth"] = "240";
            match["SupportsTouchScreen"] = "false";
            match["_support_mobileDeviceModel"] = "W64S";
            return true;
        }
        
        /// <summary>
        /// Only the exact code SN3H matches. The entries describe a 320 by 240 screen at depth 18.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sn3h_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^SN3H$");
            if ((isMatch == false)) {
                return false;
            }
            match["isColor"] = "true";
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "Sony Ericsson";
            match["mobileDeviceModel"] = "Xmini";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "320";
            match["screenPixelsWidth"] = "240";
            match["_support_mobileDeviceModel"] = "Xmini";
            return true;
        }
        
        /// <summary>
        /// This rule and the next two write the same 854 by 480, depth-18 screen and the same
        /// colour and page-size entries. Only the model name differs.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sn3i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^SN3I$");
            if ((isMatch == false)) {
                return false;
            }
            match["isColor"] = "true";
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "Sony Ericsson";
            match["mobileDeviceModel"] = "Premier3";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "854";
            match["screenPixelsWidth"] = "480";
            match["_support_mobileDeviceModel"] = "Premier3";
            return true;
        }
        
        private bool Deviceshim_manufacturer_kddi_device_sn3j_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^SN3J$");
            if ((isMatch == false)) {
                return false;
            }
            match["isColor"] = "true";
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "Sony Ericsson";
            match["mobileDeviceModel"] = "S001";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "854";
            match["screenPixelsWidth"] = "480";
            match["_support_mobileDeviceModel"] = "S001";
            return true;
        }
        
        /// <summary>
        /// Differs from the SN3I and SN3J rules only in the model name G9, which also replaces the
        /// code in _support_mobileDeviceModel.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sn3k_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^SN3K$");
            if ((isMatch == false)) {
                return false;
            }
            match["isColor"] = "true";
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "Sony Ericsson";
            match["mobileDeviceModel"] = "G9";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "854";
            match["screenPixelsWidth"] = "480";
            match["_support_mobileDeviceModel"] = "G9";
            return true;
        }
        
        /// <summary>
        /// Writes a 400 by 240 screen at depth 18, the same geometry as the SH39 rule.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ts3m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^TS3M$");
            if ((isMatch == false)) {
                return false;
            }
            match["isColor"] = "true";
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "Toshiba";
            match["mobileDeviceModel"] = "W65T";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "400";
            match["screenPixelsWidth"] = "240";
            match["_support_mobileDeviceModel"] = "W65T";
            return true;
        }
        
        /// <summary>
        /// Writes an 800 by 480 screen. The replacement name T001 is what any later model-keyed
        /// rule will see.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ts3n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^TS3N$");
            if ((isMatch == false)) {
                return false;
            }
            match["isColor"] = "true";
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "Toshiba";
            match["mobileDeviceModel"] = "T001";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "800";
            match["screenPixelsWidth"] = "480";
            match["_support_mobileDeviceModel"] = "T001";
            return true;
        }
        
        /// <summary>
        /// Unlike the two rules above it, this one writes no isColor entry, so whatever value an
        /// earlier rule stored under that key stays in place.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ts3o_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^TS3O$");
            if ((isMatch == false)) {
                return false;
            }
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "TOSHIBA";
            match["mobileDeviceModel"] = "biblio";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "960";
            match["screenPixelsWidth"] = "480";
            match["_support_mobileDeviceModel"] = "biblio";
            return true;
        }
        
        /// <summary>
        /// Writes the same set of entries as the TS3O rule. It differs only in the model name and
        /// in an 854 by 480 screen instead of 960 by 480.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ts3p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^TS3P$");
            if ((isMatch == false)) {
                return false;
            }
            match["isMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceManufacturer"] = "TOSHIBA";
            match["mobileDeviceModel"] = "T002";
            match["screenBitDepth"] = "18";
            match["screenPixelsHeight"] = "854";
            match["screenPixelsWidth"] = "480";
            match["_support_mobileDeviceModel"] = "T002";
            return true;
        }
        
        /// <summary>
        /// A hit writes nothing, so the true result is the rule's only effect. The pattern is
        /// unanchored and case-insensitive, so the token also matches inside a longer word.
        /// </summary>
        private bool Deviceshim_manufacturer_konka_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)KONKA");
            if ((isMatch == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// The hyphenated token must appear as one piece; either half on its own does not match.
        /// </summary>
        private bool Deviceshim_manufacturer_k_touch_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)TIANYU-KTOUCH");
            if ((isMatch == false)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Outer gate on the raw device identity, case-insensitive. Any one alternative is enough:
        /// a KWC prefix followed by a hyphen or slash, a QC- or QCI- prefix, QC plus digits plus
        /// whitespace at the start, the manufacturer name anywhere, or an UP.Browser version
        /// followed by a hyphen and a KC or KCT suffix.
        /// </summary>
        private bool Deviceshim_manufacturer_kyocera_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: an identity starting QC6035 followed by a space passes through the
            // QC-digits-whitespace alternative. An identity starting QC6035/ passes only if
            // another alternative matches elsewhere in it.
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)(^KWC[-/])|(^QC-)|(^QCI-)|(^QC[\\d]+\\s)|(KYOCERA)|(UP\\.Browser/[\\d\\.]+\\-KC[T]?\\w*)");
            if ((isMatch == false)) {
                return false;
            }
            // Set before the child rules run, so the manufacturer is recorded even when none of
            // them finds a model.
            match["mobileDeviceManufacturer"] = "Kyocera";
            // Short-circuit chain: seq_2 runs first, seq_3 only if seq_2 returned false, then
            // seq_4. seq_5 runs only when all three failed, and its result is ignored. Order
            // matters because each child overwrites mobileDeviceModel, so the first one that
            // matches decides the model.
            if (((this.Deviceshim_manufacturer_kyocera_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_kyocera_seq_3Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_kyocera_seq_4Process(headers, browserCaps) == false)))) {
                this.Deviceshim_manufacturer_kyocera_seq_5Process(headers, browserCaps);
            }
            // Returns true whenever the outer gate matched, whether or not any child produced a
            // model.
            return true;
        }
        
        private bool Deviceshim_manufacturer_kyocera_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName captures letters, digits and hyphens after the KWC- prefix, and the
            // character right after that run must be a slash. Example: KWC-KX16/1.0 captures KX16,
            // while KWC-KX16 followed by a space fails.
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)^KWC-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((isMatch == false)) {
                return false;
            }
            // Runs the same pattern again on the same identity, so the worker holds this pattern's
            // groups when DeviceName is read next.
            isMatch = worker.ProcessRegex(((string)(match["_support_deviceIdentity"])), "(?i)^KWC-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // The ${DeviceName} indexer expands the named group from the worker's last match. The
            // same text feeds both the visible model and the _support_ copy that the device rules
            // below test.
            match["mobileDeviceModel"] = worker["${DeviceName}"];
            match["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // At most one device rule can apply, because each is anchored to a distinct exact
            // value and the chain stops at the first true. Example: KWC-S4000/ captures S4000, the
            // first three rules fail, and the s4000 rule rewrites the model to KWC-S4000. If none
            // matches, the captured name stays as the model.
            if (((this.Deviceshim_manufacturer_kyocera_device_kx16_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_kyocera_device_lightpipe_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_kyocera_device_s2410_seq_1Process(headers, browserCaps) == false)))) {
                this.Deviceshim_manufacturer_kyocera_device_s4000_seq_1Process(headers, browserCaps);
            }
            // Returns true after a capture even when no device rule recognised the name.
            return true;
        }
        
        /// <summary>
        /// The match is exact and case-sensitive. The parent pattern is case-insensitive but keeps
        /// the identity's casing, so kwc-kx16/ captures kx16, which fails here.
        /// </summary>
        private bool Deviceshim_manufacturer_kyocera_device_kx16_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^KX16$");
            if ((isMatch == false)) {
                return false;
            }
            match["IsColor"] = "true";
            match["IsMobileDevice"] = "true";
            match["javascript"] = "false";
            // The page size written here is 4096; the other device rules in this file write
            // 131072.
            match["MaximumRenderedPageSize"] = "4096";
            match["mobileDeviceModel"] = "KX16";
            match["ScreenBitDepth"] = "16";
            match["screenPixelsHeight"] = "128";
            match["screenPixelsWidth"] = "128";
            match["SupportsTouchScreen"] = "false";
            match["_support_mobileDeviceModel"] = "KX16";
            return true;
        }
        
        /// <summary>
        /// Matches only the mixed-case spelling Lightpipe. A capture of LIGHTPIPE falls through to
        /// the S2410 and S4000 rules and, failing those, stays as the model.
        /// </summary>
        private bool Deviceshim_manufacturer_kyocera_device_lightpipe_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^Lightpipe$");
            if ((isMatch == false)) {
                return false;
            }
            match["IsColor"] = "true";
            match["IsMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            // The captured name is replaced by the designation E1100 in both model entries.
            match["mobileDeviceModel"] = "E1100";
            match["screenPixelsHeight"] = "320";
            match["screenPixelsWidth"] = "240";
            match["_support_mobileDeviceModel"] = "E1100";
            return true;
        }
        
        /// <summary>
        /// Sets only the page size and model. Colour, screen and mobile flags keep whatever values
        /// earlier rules stored.
        /// </summary>
        private bool Deviceshim_manufacturer_kyocera_device_s2410_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^S2410$");
            if ((isMatch == false)) {
                return false;
            }
            match["maximumRenderedPageSize"] = "131072";
            match["mobileDeviceModel"] = "S2410";
            match["_support_mobileDeviceModel"] = "S2410";
            return true;
        }
        
        private bool Deviceshim_manufacturer_kyocera_device_s4000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "^S4000$");
            if ((isMatch == false)) {
                return false;
            }
            match["IsColor"] = "true";
            match["IsMobileDevice"] = "true";
            match["maximumRenderedPageSize"] = "131072";
            // Adds the KWC- prefix to the model here, unlike the KX16 rule, which keeps the bare
            // name.
            match["mobileDeviceModel"] = "KWC-S4000";
            match["screenPixelsHeight"] = "160";
            match["screenPixelsWidth"] = "128";
            match["_support_mobileDeviceModel"] = "KWC-S4000";
            return true;
        }
        
        /// <summary>
        /// Reached only when seq_2 failed. With no ^ anchor, the manufacturer name may appear
        /// anywhere, followed by a slash, a run of letters, digits and hyphens, and another slash.
        /// Example: the name followed by /KX440/1.0 captures KX440.
        /// </summary>
        private bool Deviceshim_manufacturer_kyocera_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)KYOCERA/(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((isMatch == false)) {
                return false;
            }
            isMatch = worker.ProcessRegex(((string)(match["_support_deviceIdentity"])), "(?i)KYOCERA/(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            match["mobileDeviceModel"] = worker["${DeviceName}"];
            // Unlike seq_2, the captured name is not passed through any device rules, so it
            // becomes the final model as captured.
            match["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Reached only when seq_2 and seq_3 failed. It accepts QC, QCI, QC- or QCI- at the start,
        /// then captures letters and digits up to a whitespace or slash; hyphens cannot appear in
        /// the name. Examples: QCI-2035 followed by a space gives 2035, and QC6035 followed by a
        /// space gives 6035.
        /// </summary>
        private bool Deviceshim_manufacturer_kyocera_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)^QCI?-?(?\'DeviceName\'[a-zA-Z0-9]+)[\\s/]");
            if ((isMatch == false)) {
                return false;
            }
            isMatch = worker.ProcessRegex(((string)(match["_support_deviceIdentity"])), "(?i)^QCI?-?(?\'DeviceName\'[a-zA-Z0-9]+)[\\s/]");
            match["mobileDeviceModel"] = worker["${DeviceName}"];
            match["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Last fallback, whose bool the caller ignores. It needs an UP.Browser version of digits
        /// and dots, then a hyphen, then captures KC, an optional T and any following word
        /// characters. Example: UP.Browser/4.1.26-KCT4 followed by a space gives KCT4.
        /// </summary>
        private bool Deviceshim_manufacturer_kyocera_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)UP\\.Browser/[\\d\\.]+\\-(?\'DeviceName\'KC[T]?\\w*)");
            if ((isMatch == false)) {
                return false;
            }
            isMatch = worker.ProcessRegex(((string)(match["_support_deviceIdentity"])), "(?i)UP\\.Browser/[\\d\\.]+\\-(?\'DeviceName\'KC[T]?\\w*)");
            // Matching is case-insensitive, but the captured text keeps its original casing, so a
            // lower-case kc suffix is stored in lower case.
            match["mobileDeviceModel"] = worker["${DeviceName}"];
            match["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Case-insensitive substring test that writes no capabilities. The caller learns only
        /// whether the token appears anywhere in the identity.
        /// </summary>
        private bool Deviceshim_manufacturer_lenovo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)LENOVO");
            if ((isMatch == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Five case-insensitive alternatives. Four are unanchored: the two-letter token followed
        /// by a hyphen or slash, the token followed by a slash, the token plus digits then a slash
        /// or whitespace, and the three-letter form followed by a hyphen, slash or whitespace. The
        /// fifth requires the two-letter token and a space at the very start of the identity.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary match = browserCaps.Capabilities;
            string targetValue = ((string)(match["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(targetValue, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((isMatch == false)) {
                return false;
            }
            // Both entries are written before the child rules run, so they apply even when none of
            // those rules matches.
            match["MaximumRenderedPageSize"] = "26000";
            match["mobileDeviceManufacturer"] = "LG";
            // seq_7 to seq_10 are tried in that order until one returns true. seq_11 runs only
            // when all four returned false, and its result does not affect the return value.
            if (((this.Deviceshim_manufacturer_lg_seq_7Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_lg_seq_8Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_lg_seq_9Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_lg_seq_10Process(headers, browserCaps) == false))))) {
                this.Deviceshim_manufacturer_lg_seq_11Process(headers, browserCaps);
            }
            // Returns true for any identity that passed the gate, whatever the child rules found.
            return true;
        }
    }
}
