/*
 * Fills an ASP.NET browser-capabilities dictionary for one family of handsets by matching strings
 * already stored in it. The seq_5 method reads the stored identity string and takes a device token
 * out of it with a named regex group. It stores that token as the model and then tries a
 * short-circuiting chain of seq_2 matchers. Each matcher compares the stored model against one
 * anchored literal and, on a hit, writes fixed screen, color, maker and page-size values. The
 * seq_1 matchers work the same way on the same key. All of them share state only through
 * browserCaps.Capabilities, so the identity and model keys must be set before a matcher runs.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        // Methods
        private bool Deviceshim_manufacturer_softbank_device_831sh_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Every matcher below has this shape. It reads the internal model key, tests it
            // against one pattern anchored with ^ and $, and on success overwrites a fixed set of
            // keys. All values are stored as strings, so a consumer parses "300000" or "240"
            // itself.
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            // The internal model key has to be filled before this runs; the seq_5 method does that
            // by copying in the token it extracts. The cast assumes the stored value is a string.
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            // A fresh worker is built on every call, so match groups from one matcher never carry
            // over into another. It is bound to the same capabilities object the matcher writes
            // to.
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            // The pattern has no (?i) flag and is anchored at both ends. Only the exact code in
            // this letter case matches; a longer token that merely contains it, or a lowercase
            // form, fails.
            if (!pattern_0.ProcessRegex(inputString, "^831SH$")) {
                // Returning false leaves the dictionary untouched. It also lets a caller that
                // joins matchers with || move on to the next one.
                return false;
            }
            // From here every write is unconditional. A hit gives a 240 by 400 screen at 18 bits
            // per pixel, with a page-size cap of 300000.
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Sharp";
            capabilitiesDictionary["mobileDeviceModel"] = "831SH";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "400";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            // The model key is written back with the literal it just matched, so it keeps the same
            // value. Any later matcher then sees that value, and its own different literal fails.
            capabilitiesDictionary["_support_mobileDeviceModel"] = "831SH";
            // True tells an || chain, such as the one in the seq_5 method, to stop after this
            // matcher.
            return true;
        }

        /// <summary>
        /// Same flow for another code. This matcher writes no isColor entry, so that key keeps
        /// whatever an earlier step left in it. The maker string is stored in upper case.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_831shs_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^831SHs$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "SHARP";
            capabilitiesDictionary["mobileDeviceModel"] = "831SHs";
            // A hit stores the same 240 by 400, 18-bit screen as the matcher above.
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "400";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "831SHs";
            return true;
        }

        /// <summary>
        /// Same flow. A hit stores a 240 by 400, 18-bit profile with isColor set to true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_831t_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^831T$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Toshiba";
            capabilitiesDictionary["mobileDeviceModel"] = "831T";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "400";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "831T";
            return true;
        }

        /// <summary>
        /// Same flow. A hit gives a 240 by 427 screen at 18 bits and makes no isColor write.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_832p_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^832P$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Panasonic";
            capabilitiesDictionary["mobileDeviceModel"] = "832P";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "427";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "832P";
            return true;
        }

        /// <summary>
        /// Same flow. A hit gives a 240 by 320 screen at 18 bits, with no isColor write and an
        /// upper-case maker string.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_832t_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^832T$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "TOSHIBA";
            capabilitiesDictionary["mobileDeviceModel"] = "832T";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "320";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "832T";
            return true;
        }

        /// <summary>
        /// Same flow for the larger screen class. A hit stores 480 by 854 at 18 bits with isColor
        /// true, the seq_2 matcher for this code writes the same values, and several other codes
        /// here share this screen size.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_930ca_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^930CA$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Casio";
            capabilitiesDictionary["mobileDeviceModel"] = "930CA";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "930CA";
            return true;
        }

        /// <summary>
        /// Same 480 by 854, 18-bit profile as above, but this matcher makes no isColor write.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_930n_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^930N$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "NEC";
            capabilitiesDictionary["mobileDeviceModel"] = "930N";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "930N";
            return true;
        }

        /// <summary>
        /// Same 480 by 854, 18-bit profile with isColor true. The seq_2 matcher for the same code
        /// writes identical values.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_930p_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^930P$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Panasonic";
            capabilitiesDictionary["mobileDeviceModel"] = "930P";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "930P";
            return true;
        }

        /// <summary>
        /// Same flow. A hit stores 480 by 800 at 18 bits with isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_930sc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^930SC$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["IsMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Samsung";
            capabilitiesDictionary["mobileDeviceModel"] = "930SC";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "800";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "930SC";
            return true;
        }

        /// <summary>
        /// Same flow, but the bit depth stored is 24 rather than 18. The screen is 480 by 854 and
        /// isColor is true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_930sh_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^930SH$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Sharp";
            capabilitiesDictionary["mobileDeviceModel"] = "930SH";
            capabilitiesDictionary["screenBitDepth"] = "24";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "930SH";
            return true;
        }

        /// <summary>
        /// Same 480 by 854, 18-bit profile, with no isColor write.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_931p_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^931P$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Panasonic";
            capabilitiesDictionary["mobileDeviceModel"] = "931P";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "931P";
            return true;
        }

        /// <summary>
        /// A hit stores 480 by 800 at 18 bits, the same screen as the 930sc matcher, but makes no
        /// isColor write.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_931sc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^931SC$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Samsung";
            capabilitiesDictionary["mobileDeviceModel"] = "931SC";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "800";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "931SC";
            return true;
        }

        /// <summary>
        /// A hit stores the tallest screen in this set, 480 by 1024, at 18 bits with isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_931sh_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^931SH$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Sharp";
            capabilitiesDictionary["mobileDeviceModel"] = "931SH";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "1024";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "931SH";
            return true;
        }

        /// <summary>
        /// Same flow. A hit stores 480 by 854 at 24 bits with isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_932sh_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^932SH$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Sharp";
            capabilitiesDictionary["mobileDeviceModel"] = "932SH";
            capabilitiesDictionary["screenBitDepth"] = "24";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "932SH";
            return true;
        }

        /// <summary>
        /// This matcher and the next two store the same profile: 480 by 854 at 24 bits, no isColor
        /// write, and an upper-case maker string. Only the model literal differs.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_933sh_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^933SH$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "SHARP";
            capabilitiesDictionary["mobileDeviceModel"] = "933SH";
            capabilitiesDictionary["screenBitDepth"] = "24";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "933SH";
            return true;
        }

        /// <summary>
        /// Same 24-bit, 480 by 854 profile as the matcher above, for the next code.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_934sh_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^934SH$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "SHARP";
            capabilitiesDictionary["mobileDeviceModel"] = "934SH";
            capabilitiesDictionary["screenBitDepth"] = "24";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "934SH";
            return true;
        }

        /// <summary>
        /// Same 24-bit, 480 by 854 profile again. Only the anchored literal and the model strings
        /// differ.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_935sh_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^935SH$")) {
                return false;
            }
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "SHARP";
            capabilitiesDictionary["mobileDeviceModel"] = "935SH";
            capabilitiesDictionary["screenBitDepth"] = "24";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "935SH";
            return true;
        }

        /// <summary>
        /// Same flow for a code with letters in front. A hit stores 240 by 400 at 18 bits with
        /// isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_dm003sh_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^DM003SH$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Sharp";
            capabilitiesDictionary["mobileDeviceModel"] = "DM003SH";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "400";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "DM003SH";
            return true;
        }

        /// <summary>
        /// Entry point of the identity-driven path. It recognises the identity string by its shape,
        /// extracts the device token, records it as the model, then lets the seq_2 matchers fill in
        /// a known profile. It returns true whenever the identity pattern matches, even if no
        /// device matcher hits, so an unlisted token still counts as recognised.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            // This reads the stored identity capability, not a raw request header, so that
            // capability must be filled before this method runs.
            string inputString = (string) capabilitiesDictionary["_support_deviceIdentity"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            // The pattern ignores case. It needs Mozilla/ and a dotted version, one whitespace, an
            // opening parenthesis, then a run of letters and digits captured as DeviceName,
            // directly followed by a semicolon and the fixed token. For "Mozilla/5.0 (ABC12;"
            // followed by the token, the group is ABC12. A hyphen or space before the semicolon
            // fails the match, and the method returns false without writing anything.
            if (!pattern_0.ProcessRegex(inputString, @"(?i)^Mozilla/\d+\.\d+\s\((?'DeviceName'[a-zA-Z0-9]+);SoftBank")) {
                return false;
            }
            // Running the pattern again on the same value leaves the worker holding this match,
            // and the indexer below reads its groups from that match.
            pattern_0.ProcessRegex((string) capabilitiesDictionary["_support_deviceIdentity"], @"(?i)^Mozilla/\d+\.\d+\s\((?'DeviceName'[a-zA-Z0-9]+);SoftBank");
            // The indexer expands ${DeviceName} to the captured group, so in the ABC12 example
            // both model keys become ABC12. Every matcher reads the internal key, which ties the
            // chain below to this capture.
            capabilitiesDictionary["mobileDeviceModel"] = pattern_0["${DeviceName}"];
            capabilitiesDictionary["_support_mobileDeviceModel"] = pattern_0["${DeviceName}"];
            // The || operators short-circuit from left to right, so the first matcher whose
            // literal equals the captured token writes its profile and stops the chain. Each
            // literal is distinct and case-sensitive, so at most one matcher can match. A
            // lowercase capture such as abc12 matches none of them, even though the identity
            // pattern ignored case.
            if (!(((((((((((((((this.Deviceshim_manufacturer_softbank_device_731sc_seq_2Process(headers, browserCaps) || this.Deviceshim_manufacturer_softbank_device_830ca_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_830n_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_830p_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_830t_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_831p_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_930ca_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_930p_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_930sc_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_830she_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_830shs_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_831sh_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_930sh_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_931sh_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_932sh_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_softbank_device_933sh_seq_2Process(headers, browserCaps))) {
                // This runs only when no chained matcher matched, and its result is discarded. If
                // it also fails, the dictionary keeps just the two model keys written above,
                // holding the raw captured token.
                this.Deviceshim_manufacturer_softbank_device_dm003sh_seq_2Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// The seq_2 matchers are called from the chain in the seq_5 method and have the same shape
        /// as the seq_1 ones. This one is first in the chain; a hit stores 240 by 320 at 18 bits
        /// with isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_731sc_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            // Being first in the chain, this test runs for every identity string that matched in
            // seq_5.
            if (!pattern_0.ProcessRegex(inputString, "^731SC$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Samsung";
            capabilitiesDictionary["mobileDeviceModel"] = "731SC";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "320";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "731SC";
            return true;
        }

        /// <summary>
        /// This is tried only after the first chained matcher returned false. A hit stores 240 by
        /// 427 at 18 bits with isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830ca_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^830CA$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Casio";
            capabilitiesDictionary["mobileDeviceModel"] = "830CA";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "427";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "830CA";
            return true;
        }

        /// <summary>
        /// A hit stores 480 by 854 at 18 bits with isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830n_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^830N$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "NEC";
            capabilitiesDictionary["mobileDeviceModel"] = "830N";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "830N";
            return true;
        }

        /// <summary>
        /// A hit stores 240 by 427 at 18 bits with isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830p_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^830P$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Panasonic";
            capabilitiesDictionary["mobileDeviceModel"] = "830P";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "427";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "830P";
            return true;
        }

        /// <summary>
        /// A hit stores 240 by 400 at 18 bits with isColor true.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830t_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^830T$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Toshiba";
            capabilitiesDictionary["mobileDeviceModel"] = "830T";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "400";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "830T";
            return true;
        }

        /// <summary>
        /// A hit stores 240 by 427 at 18 bits with isColor true. It is tried only after the five
        /// chained matchers before it have failed.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_831p_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^831P$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Panasonic";
            capabilitiesDictionary["mobileDeviceModel"] = "831P";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "427";
            capabilitiesDictionary["screenPixelsWidth"] = "240";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "831P";
            return true;
        }

        /// <summary>
        /// This writes the same values as the seq_1 matcher with the same code: 480 by 854, 18
        /// bits, isColor true. So a device gets one profile whichever path reaches it.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_930ca_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^930CA$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Casio";
            capabilitiesDictionary["mobileDeviceModel"] = "930CA";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "930CA";
            return true;
        }

        /// <summary>
        /// Like the 930ca pair, this matcher writes the same 480 by 854, 18-bit, isColor-true
        /// profile as its seq_1 counterpart. Changing one without the other would give the two
        /// paths different results for the same device.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_930p_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string inputString = (string) capabilitiesDictionary["_support_mobileDeviceModel"];
            RegexWorker pattern_0 = new RegexWorker(browserCaps);
            if (!pattern_0.ProcessRegex(inputString, "^930P$")) {
                return false;
            }
            capabilitiesDictionary["isColor"] = "true";
            capabilitiesDictionary["isMobileDevice"] = "true";
            capabilitiesDictionary["maximumRenderedPageSize"] = "300000";
            capabilitiesDictionary["mobileDeviceManufacturer"] = "Panasonic";
            capabilitiesDictionary["mobileDeviceModel"] = "930P";
            capabilitiesDictionary["screenBitDepth"] = "18";
            capabilitiesDictionary["screenPixelsHeight"] = "854";
            capabilitiesDictionary["screenPixelsWidth"] = "480";
            capabilitiesDictionary["_support_mobileDeviceModel"] = "930P";
            return true;
        }
    }



}
