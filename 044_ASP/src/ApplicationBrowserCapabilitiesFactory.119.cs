/*
 * Refines a detected handset's capability entries by matching one capability value against fixed
 * model patterns. Each private method reads "_support_mobileDeviceModel" from
 * browserCaps.Capabilities and tests it against a single anchored regular expression through
 * RegexWorker. When the value does not match, the method returns false without writing anything.
 * On a match it writes a fixed set of string-valued capabilities such as screen size, color depth
 * and page size limit. Most methods also rewrite "_support_mobileDeviceModel" to a display model
 * name, so the order in which a caller runs them changes what later patterns see. The returned
 * bool tells the caller whether the entry applied.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Util;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Handles the model value "K1m". Because ^ and $ anchor the pattern, "K1m" matches but
        /// "K1m-parrot" does not; that value is left to the next method. On a match this method
        /// marks the device as color, mobile and script-capable with a 176 by 220 screen, and
        /// writes back "K1m", the same text it matched.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_k1m_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // The explicit cast throws InvalidCastException if the value stored under this key is
            // some type other than string.
            string input = ((string)(results["_support_mobileDeviceModel"]));
            // A new RegexWorker is built on each call over browserCaps; no worker is kept between
            // methods.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // ProcessRegex reports whether the pattern matched input. The pattern is anchored on
            // both ends, so the whole value must be "K1m"; a value such as "K1m2" fails.
            bool flag = regexWorker.ProcessRegex(input, "^K1m$");
            // Returning before any write keeps a failed match from changing the dictionary, so the
            // caller can try other patterns on the same state.
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "true";
            // 16384 bytes is 16 KiB. Like every value here it is stored as a string, so consumers
            // must parse it.
            results["maximumRenderedPageSize"] = "16384";
            results["mobileDeviceModel"] = "K1m";
            // A bit depth of 16 allows 2^16 = 65536 distinct colors.
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            // Writing the model back here means any pattern tested later against this key sees
            // "K1m".
            results["_support_mobileDeviceModel"] = "K1m";
            return true;
        }
        
        /// <summary>
        /// Matches the exact value "K1m-parrot", where the hyphen is a literal outside any
        /// character class. It reports the same model, screen and bit depth as the plain K1m entry,
        /// but with a page size limit of 524288 bytes (512 KiB) instead of 16384.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_k1m_parrot_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^K1m-parrot$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "true";
            results["MaximumRenderedPageSize"] = "524288";
            results["mobileDeviceModel"] = "K1m";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            // The "-parrot" suffix is dropped, so after this runs the key holds "K1m", which the
            // K1m pattern would match and this one would not.
            results["_support_mobileDeviceModel"] = "K1m";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "K1t". It sets only the color flag, the mobile flag and a 176 by 220
        /// screen, so script support, bit depth and page size keep whatever earlier steps stored.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_k1t_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^K1t$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "KRZR K1t";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            // The stored value becomes "KRZR K1t", which no longer matches "^K1t$", so running
            // this method again on the same dictionary returns false.
            results["_support_mobileDeviceModel"] = "KRZR K1t";
            return true;
        }
        
        /// <summary>
        /// Has the same shape as the K1t method for the exact value "K1v", which it rewrites to
        /// "KRZR K1v".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_k1v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^K1v$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "KRZR K1v";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["_support_mobileDeviceModel"] = "KRZR K1v";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "NCR_0", where the underscore is a literal character, and maps it to the
        /// model name "RAZR V3m" instead of keeping the raw value.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_ncr_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^NCR_0$");
            if ((flag == false)) {
                return false;
            }
            // Unlike most methods in this class, this one writes no IsColor entry, so that
            // capability keeps its prior value.
            results["IsMobileDevice"] = "true";
            // Script support is stored as the string "false" rather than being left unset, so a
            // consumer sees an explicit negative.
            results["javascript"] = "false";
            // 10000 is a plain decimal byte count, not a power of two like the 4096 or 16384 used
            // elsewhere.
            results["maximumRenderedPageSize"] = "10000";
            results["mobileDeviceModel"] = "RAZR V3m";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "RAZR V3m";
            return true;
        }
        
        /// <summary>
        /// Matches "PARS_" with a trailing underscore. "PARS1" fails here because $ requires the
        /// string to end right after the underscore, so it goes to the next method. On a match this
        /// method sets a 240 by 320 screen with a 512 KiB page limit and names the model "RAZR
        /// V9m".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_pars__seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^PARS_$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["MaximumRenderedPageSize"] = "524288";
            results["mobileDeviceModel"] = "RAZR V9m";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "RAZR V9m";
            return true;
        }
        
        /// <summary>
        /// For exactly "PARS1" only the mobile flag is set. The model key and all screen values are
        /// left as they were, so the raw "PARS1" stays visible to later patterns.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_pars1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^PARS1$");
            if ((flag == false)) {
                return false;
            }
            results["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches "Pebl_U3" with that exact mixed case and stores the upper-case "PEBL_U3" as the
        /// model. Its 128 by 160 screen is the smallest set in this class.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_pebl_u3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^Pebl_U3$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            // 4096 bytes is 4 KiB.
            results["maximumRenderedPageSize"] = "4096";
            results["mobileDeviceModel"] = "PEBL_U3";
            results["screenPixelsHeight"] = "160";
            results["screenPixelsWidth"] = "128";
            results["_support_mobileDeviceModel"] = "PEBL_U3";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "Q11" and stores the model as "mot-q11-gsm".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_q11_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^Q11$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "mot-q11-gsm";
            // Height 240 is less than width 320 here, so the screen is wider than it is tall, the
            // reverse of the 176 by 220 entries.
            results["screenPixelsHeight"] = "240";
            results["screenPixelsWidth"] = "320";
            results["_support_mobileDeviceModel"] = "mot-q11-gsm";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "Q9" and is the only method here that sets "inputType" and "platform".
        /// Its page limit of 1000000 bytes is the largest in this class. The stored model becomes
        /// "Q9H", so a later "^Q9$" test on this key fails.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_q9_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^Q9$");
            if ((flag == false)) {
                return false;
            }
            // "keyboard" is written as a plain string; nothing here checks it against a fixed set
            // of input types.
            results["inputType"] = "keyboard";
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "true";
            results["MaximumRenderedPageSize"] = "1000000";
            results["mobileDeviceModel"] = "Q9H";
            results["platform"] = "Windows Mobile OS";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "240";
            // As in the Q11 method, width 320 exceeds height 240.
            results["screenPixelsWidth"] = "320";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "Q9H";
            return true;
        }
        
        /// <summary>
        /// For exactly "Q9W" only the mobile flag is set. Because "^Q9$" needs the value to end
        /// right after "Q9", "Q9W" never matches the Q9 method and is handled here instead, keeping
        /// its raw model value.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_q9w_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^Q9W$");
            if ((flag == false)) {
                return false;
            }
            results["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "QA30", keeps that name, and sets a 320 wide by 240 high screen with a
        /// 131072-byte (128 KiB) page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_qa30_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^QA30$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["maximumRenderedPageSize"] = "131072";
            results["mobileDeviceModel"] = "QA30";
            results["screenPixelsHeight"] = "240";
            results["screenPixelsWidth"] = "320";
            results["_support_mobileDeviceModel"] = "QA30";
            return true;
        }
        
        /// <summary>
        /// Handles "R38.0" with a literal dot.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_r38_0_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The C# string "^R38\\.0$" reaches the regex engine as \. so the dot is literal.
            // "R38.0" matches, but "R3800" or "R38x0", which an unescaped dot would accept, fail
            // here.
            bool flag = regexWorker.ProcessRegex(input, "^R38\\.0$");
            if ((flag == false)) {
                return false;
            }
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["maximumRenderedPageSize"] = "4096";
            results["mobileDeviceModel"] = "R38";
            // A bit depth of 8 allows 2^8 = 256 colors, and this method writes no IsColor entry.
            results["ScreenBitDepth"] = "8";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            // The ".0" suffix is dropped, so the stored model is "R38".
            results["_support_mobileDeviceModel"] = "R38";
            return true;
        }
        
        /// <summary>
        /// Matches "R901_" with its trailing literal underscore and replaces it with the model name
        /// "V323i". Its settings equal the R38 entry: 176 by 220, 8-bit depth, a 4096-byte page
        /// limit and no script.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_r901__seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^R901_$");
            if ((flag == false)) {
                return false;
            }
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["MaximumRenderedPageSize"] = "4096";
            results["mobileDeviceModel"] = "V323i";
            results["ScreenBitDepth"] = "8";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "V323i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "RAZRV3x". Because of the $ anchor it does not match longer values such
        /// as "RAZRV3xx" or "RAZRV3xM", which have their own methods. It sets an 18-bit depth, 2^18
        /// = 262144 colors, on a 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3x_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3x$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "true";
            results["MaximumRenderedPageSize"] = "10000";
            results["mobileDeviceModel"] = "RAZR V3x";
            results["ScreenBitDepth"] = "18";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["SupportsTouchScreen"] = "false";
            // The stored name gains a space, "RAZR V3x", so it no longer matches "^RAZRV3x$" or
            // any other RAZRV3 pattern in this class.
            results["_support_mobileDeviceModel"] = "RAZR V3x";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "RAZRV3xM", with the capital M. It sets only the color flag, the mobile
        /// flag and a 240 by 320 screen, then stores "RAZR V3xm".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3xM$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "RAZR V3xm";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["_support_mobileDeviceModel"] = "RAZR V3xm";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "RAZRV3xR" and stores "RAZR V3xr". Unlike the RAZRV3x method, it writes
        /// no script, bit depth or page size entries.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xr_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3xR$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "RAZR V3xr";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["_support_mobileDeviceModel"] = "RAZR V3xr";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "RAZRV3xv". It writes the same screen, bit depth, script and 10000-byte
        /// page values as the RAZRV3x method and differs only in the stored name "RAZR V3xv".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xv_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3xv$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "true";
            results["MaximumRenderedPageSize"] = "10000";
            results["mobileDeviceModel"] = "RAZR V3xv";
            results["ScreenBitDepth"] = "18";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "RAZR V3xv";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "RAZRV3xvM" and writes the same name and screen as the RAZRV3xM method.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xvm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3xvM$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "RAZR V3xm";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            // This method and the RAZRV3xM method both write "RAZR V3xm", so after either runs the
            // key holds the same text.
            results["_support_mobileDeviceModel"] = "RAZR V3xm";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "RAZRV3xx", with a lower-case x twice. It sets a 16-bit depth, script
        /// support and a 131072-byte (128 KiB) page limit on a 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xx_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3xx$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "true";
            results["MaximumRenderedPageSize"] = "131072";
            results["mobileDeviceModel"] = "RAZR V3xx";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "RAZR V3xx";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "RAZRV3xxR". It sets the same screen and bit depth as the RAZRV3xx
        /// method but a 10000-byte page limit, and stores the name "RAZR V3xxR".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xxr_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3xxR$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "true";
            results["MaximumRenderedPageSize"] = "10000";
            results["mobileDeviceModel"] = "RAZR V3xxR";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "RAZR V3xxR";
            return true;
        }
        
        /// <summary>
        /// Uses the pattern "^RAZRV3XXR_J$", which has upper-case XX, unlike the other RAZRV3
        /// patterns, plus a literal "_J" suffix. It sets only the color flag, the mobile flag and a
        /// 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xxr_j_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3XXR_J$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "RAZRV3xxR";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            // The written "RAZRV3xxR" has no space and equals exactly the text that "^RAZRV3xxR$"
            // matches. If the RAZRV3xxR method runs later on the same dictionary, it applies too
            // and overwrites these entries with its own.
            results["_support_mobileDeviceModel"] = "RAZRV3xxR";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "RAZRV3xxv". It sets only the color flag, the mobile flag and a 240 by
        /// 320 screen, and stores "RAZR V3xxv".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xxv_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^RAZRV3xxv$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "RAZR V3xxv";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["_support_mobileDeviceModel"] = "RAZR V3xxv";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "SPARK" and maps it to "V9m BREW". It sets an 8-bit depth (256 colors)
        /// on a 240 by 320 screen with a 16384-byte page limit, and sets script support to "false".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_spark_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^SPARK$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["maximumRenderedPageSize"] = "16384";
            results["mobileDeviceModel"] = "V9m BREW";
            results["ScreenBitDepth"] = "8";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "V9m BREW";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "U9", keeps that name, and sets only the color flag, the mobile flag and
        /// a 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_u9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^U9$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "U9";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["_support_mobileDeviceModel"] = "U9";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "V3am" and keeps that name. It sets a 16-bit depth on a 176 by 220
        /// screen with a 10000-byte page limit, and writes no IsColor entry.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3am_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^V3am$");
            if ((flag == false)) {
                return false;
            }
            results["isMobileDevice"] = "true";
            results["javascript"] = "false";
            results["MaximumRenderedPageSize"] = "10000";
            results["mobileDeviceModel"] = "V3am";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "V3am";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "V3c". Its 3000-byte page limit is the smallest in this class, and
        /// script support is "false".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3c_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^V3c$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["MaximumRenderedPageSize"] = "3000";
            results["mobileDeviceModel"] = "V3c";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "V3c";
            return true;
        }
        
        /// <summary>
        /// Matches exactly "V3i". It sets an 18-bit depth (262144 colors) on a 176 by 220 screen
        /// with a 10000-byte page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3i_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^V3i$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["MaximumRenderedPageSize"] = "10000";
            results["mobileDeviceModel"] = "V3i";
            results["ScreenBitDepth"] = "18";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "V3i";
            return true;
        }
        
        /// <summary>
        /// Matches "V3r" with an upper-case V and writes the full set of screen, depth, script and
        /// page entries.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3r_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^V3r$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["MaximumRenderedPageSize"] = "10000";
            results["mobileDeviceModel"] = "V3r";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            // This method and the next both store "V3r", so code reading the key later cannot tell
            // which raw spelling was seen.
            results["_support_mobileDeviceModel"] = "V3r";
            return true;
        }
        
        /// <summary>
        /// The pattern "^v3r$" differs from the previous method's pattern only in its lower-case v.
        /// This method writes just the color flag, the mobile flag and a 176 by 220 screen, so
        /// script, depth and page size keep any earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3r_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string input = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^v3r$");
            if ((flag == false)) {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "V3r";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["_support_mobileDeviceModel"] = "V3r";
            return true;
        }
    }
}
