/*
 * Recognises phone models by their exact model code and fills in fixed display and capability
 * settings on an HttpBrowserCapabilities object. Each method reads the string stored under
 * _support_mobileDeviceModel in browserCaps.Capabilities and tests it against one anchored regular
 * expression through a new RegexWorker. On no match it returns false before any assignment. On a
 * match it writes a fixed set of string values, always including IsMobileDevice and often screen
 * size and a new model name, then returns true. The methods keep no fields, so the capabilities
 * dictionary is the only thing that carries values between them.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Security.Cryptography;
    using System.Collections.Specialized;
    using System.Collections;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model code is exactly CU575. The ^ and $ anchors make the
        /// pattern cover the whole string, so CU5750 or LG-CU575 fail. On a match it records a 176
        /// by 220 screen at bit depth 16 with javascript and touch screen off. The model written
        /// back is the same CU575 it matched, so calling this method again on the same capabilities
        /// matches again and rewrites the same values.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_cu575_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write below goes through this one IDictionary reference, so the
            // assignments land in the dictionary the Capabilities property returned.
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            // The cast throws InvalidCastException if something other than a string is stored
            // under this key. A plain string value is the only input the match depends on.
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // The boolean from ProcessRegex alone picks between the early return and the block of
            // assignments.
            bool __match = __matcher.ProcessRegex(__currentValue, "^CU575$");
            // Returning before any assignment means a non-matching model leaves every capability
            // key this method writes untouched.
            if ((__match == false)) {
                return false;
            }
            // All values are stored as strings, for example "true" and "16" rather than a bool or
            // an int. Any code reading them must parse the text.
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "CU575";
            __dictionary["ScreenBitDepth"] = "16";
            __dictionary["screenPixelsHeight"] = "220";
            __dictionary["screenPixelsWidth"] = "176";
            __dictionary["SupportsTouchScreen"] = "false";
            // Writing the same code back keeps _support_mobileDeviceModel and mobileDeviceModel
            // equal after a match.
            __dictionary["_support_mobileDeviceModel"] = "CU575";
            return true;
        }
        
        /// <summary>
        /// Same shape as the CU575 method. A stored value of exactly CU720 gets a 240 by 320 screen
        /// at bit depth 16, with javascript and touch screen set to false.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_cu720_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^CU720$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "CU720";
            __dictionary["ScreenBitDepth"] = "16";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "CU720";
            return true;
        }
        
        /// <summary>
        /// A match on exactly CU915 sets only the colour flag, the mobile flag, a 240 by 400 screen
        /// and the model name. Keys it does not assign, such as javascript, ScreenBitDepth or
        /// SupportsTouchScreen, keep whatever value was already in the dictionary, or stay absent.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_cu915_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^CU915$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["mobileDeviceModel"] = "LGE/CU915";
            __dictionary["screenPixelsHeight"] = "400";
            __dictionary["screenPixelsWidth"] = "240";
            // The stored code becomes LGE/CU915, which no longer fits ^CU915$. Running this method
            // a second time on the same capabilities therefore returns false and writes nothing.
            __dictionary["_support_mobileDeviceModel"] = "LGE/CU915";
            return true;
        }
        
        /// <summary>
        /// Matches exactly CU920 and records a 240 by 400 screen at bit depth 16 with touch screen
        /// off. Among the methods here it is the only one that sets javascript to "true".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_cu920_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^CU920$");
            if ((__match == false)) {
                return false;
            }
            // inputType is set to keyboard by only this method and the KP500 one. Every other
            // method leaves that key as it was.
            __dictionary["inputType"] = "keyboard";
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "true";
            __dictionary["mobileDeviceModel"] = "CU920";
            __dictionary["ScreenBitDepth"] = "16";
            __dictionary["screenPixelsHeight"] = "400";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "CU920";
            return true;
        }
        
        /// <summary>
        /// Matches exactly F9100 and records a square 128 by 128 screen. The model is rewritten as
        /// LG-F9100, so the stored value changes form after a match and a repeat call returns
        /// false.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_f9100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^F9100$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["mobileDeviceModel"] = "LG-F9100";
            __dictionary["screenPixelsHeight"] = "128";
            __dictionary["screenPixelsWidth"] = "128";
            // The replacement string is copied verbatim. Its prefix and separator differ from
            // method to method: LG- here, LGE/ in others, none in some.
            __dictionary["_support_mobileDeviceModel"] = "LG-F9100";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KC550. It records a 240 by 320 screen at bit depth 18 with javascript
        /// and touch screen off, and renames the model LG-KC550.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kc550_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KC550$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "LG-KC550";
            __dictionary["ScreenBitDepth"] = "18";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "LG-KC550";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KE260 and records a 176 by 157 screen. The model becomes LG-KE260/V10b,
        /// a longer string than the code that was matched, so later readers of either model key see
        /// the longer form.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ke260_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KE260$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["mobileDeviceModel"] = "LG-KE260/V10b";
            __dictionary["screenPixelsHeight"] = "157";
            __dictionary["screenPixelsWidth"] = "176";
            __dictionary["_support_mobileDeviceModel"] = "LG-KE260/V10b";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KE500 and records a 176 by 220 screen. Both model keys become LGE/KE500.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ke500_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KE500$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["mobileDeviceModel"] = "LGE/KE500";
            __dictionary["screenPixelsHeight"] = "220";
            __dictionary["screenPixelsWidth"] = "176";
            __dictionary["_support_mobileDeviceModel"] = "LGE/KE500";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KE800 and records a 240 by 320 screen, with both model keys set to
        /// LG-KE800. It sets no javascript, bit depth or touch value.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ke800_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KE800$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["mobileDeviceModel"] = "LG-KE800";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["_support_mobileDeviceModel"] = "LG-KE800";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KE970 and records a 240 by 320 screen at bit depth 16 with javascript
        /// and touch screen off. The model is written back unchanged as KE970.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ke970_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // The $ anchor stops this pattern from matching KE970s. A value of KE970s fails here
            // because s follows 970 before the end of the string, and it falls to the KE970s
            // method instead.
            bool __match = __matcher.ProcessRegex(__currentValue, "^KE970$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "KE970";
            __dictionary["ScreenBitDepth"] = "16";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "KE970";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KE970s but sets only IsMobileDevice. _support_mobileDeviceModel keeps
        /// the value KE970s, so this method keeps matching on repeat calls. ^KE970s$ in turn
        /// rejects plain KE970, so this method and the KE970 one never both match the same value.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ke970s_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KE970s$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KF300 and records a 240 by 320 screen. It also sets
        /// MaximumRenderedPageSize, stored as the string "32768" like every other value here. The
        /// model becomes LGE/KF300.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KF300$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["MaximumRenderedPageSize"] = "32768";
            __dictionary["mobileDeviceModel"] = "LGE/KF300";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["_support_mobileDeviceModel"] = "LGE/KF300";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KF510 and records a 240 by 320 screen at bit depth 18 with javascript
        /// and touch screen off. Both model keys become LG-KF510.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KF510$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "LG-KF510";
            __dictionary["ScreenBitDepth"] = "18";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "LG-KF510";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KF600 and records a 240 by 320 screen at bit depth 18 with javascript
        /// and touch screen off. Because of the anchors, KF600c and KF600d do not match here; each
        /// has its own method.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf600_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KF600$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "KF600";
            __dictionary["ScreenBitDepth"] = "18";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "KF600";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KF600c. Unlike the KF600 and KF600d methods, it sets no javascript, bit
        /// depth or touch value, only colour, mobile flag, a 240 by 320 screen and the model name
        /// LG-KF600c.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf600c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KF600c$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["mobileDeviceModel"] = "LG-KF600c";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["_support_mobileDeviceModel"] = "LG-KF600c";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KF600d and writes the same settings as the KF600 method, with bit depth
        /// 18 and javascript and touch screen off. The model becomes LG-KF600d instead of staying
        /// KF600.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf600d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KF600d$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "LG-KF600d";
            __dictionary["ScreenBitDepth"] = "18";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "LG-KF600d";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KF750-Orange; the hyphen in the pattern is a literal character. This
        /// method sets javascript and touch screen off and a 240 by 320 screen, but unlike most
        /// methods here it does not set IsColor.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf750_orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KF750-Orange$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "KF750";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            // Both model keys become KF750. That value fits none of the three KF750 patterns here:
            // ^KF750-Orange$, ^KF750-v10a$ and ^KF750-v10b$ each require a suffix. A repeat call
            // on the same capabilities therefore returns false.
            __dictionary["_support_mobileDeviceModel"] = "KF750";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KF750-v10a and sets only IsMobileDevice. The stored model code is left
        /// as KF750-v10a.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf750_v10a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KF750-v10a$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KF750-v10b and, like the v10a method, sets only IsMobileDevice and
        /// leaves both model keys as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf750_v10b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KF750-v10b$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KG800 and records a 176 by 220 screen with javascript and touch screen
        /// off. ScreenBitDepth is "24" here, where the other methods that set a depth use "16" or
        /// "18".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kg800_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KG800$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "KG800";
            __dictionary["ScreenBitDepth"] = "24";
            __dictionary["screenPixelsHeight"] = "220";
            __dictionary["screenPixelsWidth"] = "176";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "KG800";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KM380 and records a 240 by 320 screen at bit depth 18 with javascript
        /// and touch screen off. The model is written back unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_km380_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KM380$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "KM380";
            __dictionary["ScreenBitDepth"] = "18";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "KM380";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KM385 and records a 240 by 320 screen with MaximumRenderedPageSize
        /// "32768". The model becomes LG-KM385. ^KM385$ and ^KM380$ differ in one digit, so a value
        /// matches at most one of them.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_km385_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KM385$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["MaximumRenderedPageSize"] = "32768";
            __dictionary["mobileDeviceModel"] = "LG-KM385";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["_support_mobileDeviceModel"] = "LG-KM385";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KM500 and records a 240 by 320 screen. MaximumRenderedPageSize is set to
        /// "65536", twice the "32768" used by the KF300, KM385 and KP methods. The model becomes
        /// LGE/KM500.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_km500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KM500$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["MaximumRenderedPageSize"] = "65536";
            __dictionary["mobileDeviceModel"] = "LGE/KM500";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["_support_mobileDeviceModel"] = "LGE/KM500";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KM710. It writes the same screen and MaximumRenderedPageSize as the
        /// KM500 method, and differs only in the model name LG-KM710.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_km710_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KM710$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["MaximumRenderedPageSize"] = "65536";
            __dictionary["mobileDeviceModel"] = "LG-KM710";
            __dictionary["screenPixelsHeight"] = "320";
            __dictionary["screenPixelsWidth"] = "240";
            __dictionary["_support_mobileDeviceModel"] = "LG-KM710";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KM900 and records a 480 by 800 screen, the largest width and height
        /// written by any method here. The model becomes LG-KM900.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_km900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KM900$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["mobileDeviceModel"] = "LG-KM900";
            __dictionary["screenPixelsHeight"] = "800";
            __dictionary["screenPixelsWidth"] = "480";
            __dictionary["_support_mobileDeviceModel"] = "LG-KM900";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KP115 and records a 128 by 128 screen with MaximumRenderedPageSize
        /// "32768". The model becomes LGE/KP115.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp115_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KP115$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["MaximumRenderedPageSize"] = "32768";
            __dictionary["mobileDeviceModel"] = "LGE/KP115";
            __dictionary["screenPixelsHeight"] = "128";
            __dictionary["screenPixelsWidth"] = "128";
            __dictionary["_support_mobileDeviceModel"] = "LGE/KP115";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KP130 and writes the same values as the KP115 method apart from the
        /// model name LGE/KP130.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp130_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KP130$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["MaximumRenderedPageSize"] = "32768";
            __dictionary["mobileDeviceModel"] = "LGE/KP130";
            __dictionary["screenPixelsHeight"] = "128";
            __dictionary["screenPixelsWidth"] = "128";
            __dictionary["_support_mobileDeviceModel"] = "LGE/KP130";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KP215. It is the only method here that sets MaximumRenderedPageSize
        /// together with ScreenBitDepth, javascript and SupportsTouchScreen. It records a 128 by
        /// 160 screen at bit depth 16 and the model LGE/KP215.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp215_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KP215$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["MaximumRenderedPageSize"] = "32768";
            __dictionary["mobileDeviceModel"] = "LGE/KP215";
            __dictionary["ScreenBitDepth"] = "16";
            __dictionary["screenPixelsHeight"] = "160";
            __dictionary["screenPixelsWidth"] = "128";
            __dictionary["SupportsTouchScreen"] = "false";
            __dictionary["_support_mobileDeviceModel"] = "LGE/KP215";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KP260 and records a 128 by 160 screen with MaximumRenderedPageSize
        /// "32768". The model becomes LG-KP260.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp260_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KP260$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["MaximumRenderedPageSize"] = "32768";
            __dictionary["mobileDeviceModel"] = "LG-KP260";
            __dictionary["screenPixelsHeight"] = "160";
            __dictionary["screenPixelsWidth"] = "128";
            __dictionary["_support_mobileDeviceModel"] = "LG-KP260";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KP270 and records a 176 by 220 screen. It sets no size limit, bit depth,
        /// javascript or touch value. The model becomes LG-KP270.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp270_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KP270$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["mobileDeviceModel"] = "LG-KP270";
            __dictionary["screenPixelsHeight"] = "220";
            __dictionary["screenPixelsWidth"] = "176";
            __dictionary["_support_mobileDeviceModel"] = "LG-KP270";
            return true;
        }
        
        /// <summary>
        /// Matches exactly KP500 and records a 240 by 400 screen at bit depth 16, with keyboard
        /// input and javascript off. The model is written back unchanged as KP500.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp500_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __dictionary = browserCaps.Capabilities;
            string __currentValue = ((string)(__dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __match = __matcher.ProcessRegex(__currentValue, "^KP500$");
            if ((__match == false)) {
                return false;
            }
            __dictionary["inputType"] = "keyboard";
            __dictionary["IsColor"] = "true";
            __dictionary["IsMobileDevice"] = "true";
            __dictionary["javascript"] = "false";
            __dictionary["mobileDeviceModel"] = "KP500";
            __dictionary["ScreenBitDepth"] = "16";
            __dictionary["screenPixelsHeight"] = "400";
            __dictionary["screenPixelsWidth"] = "240";
            // The only method here that sets SupportsTouchScreen to "true". Every other method
            // that writes this key writes "false".
            __dictionary["SupportsTouchScreen"] = "true";
            __dictionary["_support_mobileDeviceModel"] = "KP500";
            return true;
        }
    }
}
