/*
 * Refines a handset's browser capabilities by testing values already stored in the Capabilities
 * dictionary of the HttpBrowserCapabilities against regular expressions. When a pattern matches,
 * the method writes fixed or captured strings back into that same dictionary. Two kinds of method
 * appear here. Identity matchers read _support_deviceIdentity and capture a device name into
 * _support_mobileDeviceModel. Exact-model matchers test that bare token and, on a match, fill in
 * screen, color, page-size and manufacturer data, then rewrite the token in hyphenated form. Every
 * method returns false without writing anything when its first pattern fails, so the caller can
 * try matchers one after another.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.UI;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        // Methods
        private bool Deviceshim_manufacturer_docomo_device_n03a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Capabilities is modified in place, so every assignment below is visible to any
            // matcher that runs afterwards on the same browserCaps.
            IDictionary dictionary = browserCaps.Capabilities;
            // The raw value is cast to string, so a non-string entry under this key would throw
            // InvalidCastException here rather than simply fail to match.
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern is anchored with ^ and $, so only the whole token matches, and a longer
            // token with an extra trailing digit is rejected. On a mismatch the method returns
            // before any write, leaving the dictionary unchanged.
            if (!worker.ProcessRegex(inputString, "^N03A$")) {
                return false;
            }
            // Flags and numbers are stored as strings ("true", "18", "100000"), like every other
            // value this method writes.
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "NEC";
            dictionary["mobileDeviceModel"] = "N-03A";
            dictionary["screenBitDepth"] = "18";
            // Height 427 and width 240 describe a portrait screen; the values are written as
            // given, with no scaling or check.
            dictionary["screenPixelsHeight"] = "427";
            dictionary["screenPixelsWidth"] = "240";
            // The lookup key is overwritten with the hyphenated form of the token. After this, the
            // anchored pattern above no longer matches if the same matcher runs again, because the
            // hyphen breaks the exact comparison.
            dictionary["_support_mobileDeviceModel"] = "N-03A";
            return true;
        }
        
        /// <summary>
        /// Same shape as the previous matcher, but for a larger 480 by 854 screen with the same
        /// 18-bit depth and 100000 page-size limit.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n04a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^N04A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "NEC";
            dictionary["mobileDeviceModel"] = "N-04A";
            dictionary["screenBitDepth"] = "18";
            // 854 by 480 is twice the 427 by 240 of the smaller entries in each dimension, so four
            // times the pixel count.
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "N-04A";
            return true;
        }
        
        /// <summary>
        /// Matches a different exact token but writes the same screen, depth, colour and page-size
        /// values as the first matcher; only the model strings differ.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n05a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^N05A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "NEC";
            dictionary["mobileDeviceModel"] = "N-05A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "427";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "N-05A";
            return true;
        }
        
        /// <summary>
        /// Unlike the matchers above, this one never assigns isColor, so that entry keeps whatever
        /// value an earlier step left in the dictionary.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n06a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^N06A$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            // The limit here is 500000, five times the 100000 used by the colour-flagged entries
            // above.
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "NEC";
            dictionary["mobileDeviceModel"] = "N-06A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "N-06A";
            return true;
        }
        
        /// <summary>
        /// The token carries an extra trailing 2, yet the model strings written are the same
        /// hyphenated name as the plain-token matcher above. After a match, the two are
        /// indistinguishable in the dictionary.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n06a2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^N06A2$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "NEC";
            dictionary["mobileDeviceModel"] = "N-06A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            // The suffix is dropped from the rewritten key, so code that later reads
            // _support_mobileDeviceModel cannot tell which of the three related tokens was
            // matched.
            dictionary["_support_mobileDeviceModel"] = "N-06A";
            return true;
        }
        
        /// <summary>
        /// A third spelling of the same model, with trailing 3. It also converges on the same model
        /// string and writes identical screen and page-size values.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n06a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^N06A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "NEC";
            dictionary["mobileDeviceModel"] = "N-06A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "N-06A";
            return true;
        }
        
        /// <summary>
        /// Tokens ending in 3 in this file all omit isColor and use the 500000 limit. For example,
        /// this one yields a model string without the trailing 3 and a 480 by 854, 18-bit screen.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n08a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^N08A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "NEC";
            dictionary["mobileDeviceModel"] = "N-08A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "N-08A";
            return true;
        }
        
        /// <summary>
        /// Same values as the preceding suffixed matcher; only the model strings differ, again with
        /// the trailing 3 removed.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n09a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^N09A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "NEC";
            dictionary["mobileDeviceModel"] = "N-09A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "N-09A";
            return true;
        }
        
        /// <summary>
        /// First matcher for the next manufacturer string. It sets isColor, a 100000 limit and a
        /// 480 by 854 screen at 18-bit depth.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p01a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P01A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-01A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "P-01A";
            return true;
        }
        
        /// <summary>
        /// Identical capability values to the previous matcher, differing only in the exact token
        /// tested and the model strings written.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p02a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P02A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-02A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "P-02A";
            return true;
        }
        
        /// <summary>
        /// This matcher switches back to the smaller 240 by 427 screen while keeping isColor and
        /// the 100000 limit.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p03a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P03A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-03A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "427";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "P-03A";
            return true;
        }
        
        /// <summary>
        /// Same small-screen profile as the matcher above: colour, 18-bit depth, 240 by 427, limit
        /// 100000.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p04a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P04A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-04A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "427";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "P-04A";
            return true;
        }
        
        /// <summary>
        /// Another small-screen, colour-flagged entry. Only the anchored token and the hyphenated
        /// model name change.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p05a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P05A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-05A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "427";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "P-05A";
            return true;
        }
        
        /// <summary>
        /// Small-screen, colour-flagged entry with the same numbers as the three before it.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p06a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P06A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-06A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "427";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "P-06A";
            return true;
        }
        
        /// <summary>
        /// Tests a plain token without a suffix, yet it follows the suffixed profile: no isColor
        /// write, a 500000 limit and a 480 by 854 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p07a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P07A$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-07A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "P-07A";
            return true;
        }
        
        /// <summary>
        /// The token with a trailing 3 maps to the same model string as the plain-token matcher
        /// just above. Both write identical values, so either match leaves the dictionary in the
        /// same state.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p07a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P07A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-07A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "P-07A";
            return true;
        }
        
        /// <summary>
        /// Suffixed token: isColor is left untouched, the limit is 500000, and the trailing 3 is
        /// stripped when the model strings are written.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p08a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P08A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-08A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "P-08A";
            return true;
        }
        
        /// <summary>
        /// Same profile as the previous suffixed matcher, with its own token and model name.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p09a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P09A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-09A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "P-09A";
            return true;
        }
        
        /// <summary>
        /// Mixed profile: isColor is not written, but the page-size limit is the smaller 100000 and
        /// the screen is 240 by 427.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_p10a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^P10A$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Panasonic";
            dictionary["mobileDeviceModel"] = "P-10A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "427";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "P-10A";
            return true;
        }
        
        /// <summary>
        /// First matcher for the third manufacturer string. It records a 24-bit screen depth,
        /// compared with 18 for most entries above, together with isColor and the 100000 limit.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_sh01a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^SH01A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Sharp";
            dictionary["mobileDeviceModel"] = "SH-01A";
            dictionary["screenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "SH-01A";
            return true;
        }
        
        /// <summary>
        /// Same manufacturer and screen size as its neighbours, but its depth is 18 rather than 24.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_sh02a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^SH02A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Sharp";
            dictionary["mobileDeviceModel"] = "SH-02A";
            dictionary["screenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "SH-02A";
            return true;
        }
        
        /// <summary>
        /// Colour, 24-bit, 480 by 854 and limit 100000; this profile matches the first matcher for
        /// this manufacturer.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_sh03a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^SH03A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Sharp";
            dictionary["mobileDeviceModel"] = "SH-03A";
            dictionary["screenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "SH-03A";
            return true;
        }
        
        /// <summary>
        /// Same profile as the matcher above; only the token and model strings change.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_sh04a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^SH04A$")) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"100000";
            dictionary["mobileDeviceManufacturer"] = "Sharp";
            dictionary["mobileDeviceModel"] = "SH-04A";
            dictionary["screenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "SH-04A";
            return true;
        }
        
        /// <summary>
        /// For the suffixed tokens of this manufacturer, the manufacturer string is written
        /// entirely in upper case. The stored value therefore differs in case from the one the
        /// plain-token entries above write.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_sh05a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^SH05A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            // Follows the suffixed profile: no isColor write, a 500000 limit and a 24-bit, 480 by
            // 854 screen.
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "SHARP";
            dictionary["mobileDeviceModel"] = "SH-05A";
            dictionary["screenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "SH-05A";
            return true;
        }
        
        /// <summary>
        /// Same upper-case manufacturer string and values as the preceding suffixed matcher, with
        /// the trailing 3 dropped from the model strings.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_sh06a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^SH06A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "SHARP";
            dictionary["mobileDeviceModel"] = "SH-06A";
            dictionary["screenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "SH-06A";
            return true;
        }
        
        /// <summary>
        /// Last exact-model matcher in this group. It has the same profile as the two before it,
        /// and its token differs only in the model number.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_sh07a3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(inputString, "^SH07A3$")) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = @"500000";
            dictionary["mobileDeviceManufacturer"] = "SHARP";
            dictionary["mobileDeviceModel"] = "SH-07A";
            dictionary["screenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "854";
            dictionary["screenPixelsWidth"] = "480";
            dictionary["_support_mobileDeviceModel"] = "SH-07A";
            return true;
        }
        
        /// <summary>
        /// Identity matcher. It extracts a device name from the end of _support_deviceIdentity and
        /// stores it as both the visible and the internal model string, producing the bare token
        /// that the exact-model matchers test.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern is case-insensitive and anchored at the end. It needs the vendor prefix,
            // "/2.", one digit, then a space or slash, then a name made of letters, digits, '-' or
            // '+'. For an identity whose tail is the prefix followed by "/2.0 X01A", DeviceName is
            // "X01A". A tail of "/2.0 X01A(c100)" fails because '(' is outside the character class
            // and $ requires the name to run to the end.
            if (!worker.ProcessRegex(inputString, "(?i)DoCoMo/2\\.\\d[\\s/](?'DeviceName'[a-zA-Z0-9\\-\\+]+)$")) {
                return false;
            }
            // The same pattern is applied again to the same key before the named group is read
            // back through the worker's indexer.
            worker.ProcessRegex((string)dictionary["_support_deviceIdentity"], "(?i)DoCoMo/2\\.\\d[\\s/](?'DeviceName'[a-zA-Z0-9\\-\\+]+)$");
            // The ${DeviceName} substitution yields the captured name unchanged, with no hyphen
            // inserted, so the stored model keeps the bare form.
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // Writing the same capture to _support_mobileDeviceModel is what gives the anchored
            // exact-model matchers their input.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Vendor matcher for identities that contain the vendor name anywhere. It sets the
        /// manufacturer, then tries a model capture and falls back to a second step when that
        /// capture fails.
        /// </summary>
        private bool Deviceshim_manufacturer_dopod_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // This check is an unanchored, case-insensitive substring test, so the name may appear
            // at any position and in any letter case.
            if (!worker.ProcessRegex(inputString, "(?i)Dopod")) {
                return false;
            }
            // The manufacturer is assigned before either model step runs, so it is recorded even
            // when neither of them matches.
            dictionary["mobileDeviceManufacturer"] = "Dopod";
            // The fallback step runs only when the capture step returns false; its own return
            // value is ignored.
            if (!this.Deviceshim_manufacturer_dopod_seq_4Process(headers, browserCaps)) {
                this.Deviceshim_manufacturer_dopod_seq_5Process(headers, browserCaps);
            }
            // Returns true whenever the vendor substring matched, whatever the sub-steps decided,
            // so a caller sees this branch as taken.
            return true;
        }
        
        /// <summary>
        /// Model capture for the vendor branch. It takes the word after the vendor name as the
        /// device name, then hands off to a more specific follow-up step.
        /// </summary>
        private bool Deviceshim_manufacturer_dopod_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string inputString = (string)dictionary["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // After the vendor name and an optional space, it captures letters, digits and
            // underscores up to a '/' or whitespace, and the negative lookahead rejects the match
            // when "Pro" follows. For "prefix D810/1.0", DeviceName is "D810". For "prefix X1
            // Pro", the lookahead fails after the space, and a shorter capture cannot be followed
            // by '/' or whitespace, so the method returns false and the caller falls back.
            if (!worker.ProcessRegex(inputString, "(?i)Dopod\\s?(?'DeviceName'[a-zA-Z0-9_]+)[/\\s](?!Pro)")) {
                return false;
            }
            // The match is repeated on the same key, and the named group is read back afterwards
            // through ${DeviceName}.
            worker.ProcessRegex((string)dictionary["_support_deviceIdentity"], "(?i)Dopod\\s?(?'DeviceName'[a-zA-Z0-9_]+)[/\\s](?!Pro)");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // The captured word becomes the internal model token without a hyphen being inserted.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The follow-up step gets the same headers and capabilities. Its result is discarded,
            // so this method reports success even when that step does not match.
            this.Deviceshim_manufacturer_dopod_device_818pro_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
