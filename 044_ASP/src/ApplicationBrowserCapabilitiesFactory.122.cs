/*
 * Each method checks one device model and, if it matches, overwrites entries in a request's
 * browser capability dictionary with fixed values for that handset. Every method reads the stored
 * "_support_mobileDeviceModel" value and tests it with a RegexWorker against a pattern anchored at
 * both ends. On a mismatch it returns false before writing anything. On a match it stores string
 * values such as screen size, colour depth, page-size limit and script support, then returns true.
 * Most methods also write the model name back into "_support_mobileDeviceModel", so any later
 * check reading that key sees the name this method chose.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {

        /// <summary>
        /// Reads the model from the capabilities rather than from the headers argument, so the shim
        /// key must already hold a model string before this runs. Values are stored as strings, for
        /// example "128" and "true", so readers must parse them.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e256_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            // The cast is a direct string cast, so a non-string value stored under this key would
            // throw InvalidCastException here.
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            // The ^ and $ anchors demand the whole value be this model, so "SGH-E2560" or
            // "XSGH-E256" fail. The early return leaves the dictionary as this method found it.
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-E256$") == false)) {
                return false;
            }
            // Each assignment replaces any earlier value for the key, so these fixed values win
            // over whatever earlier steps stored.
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            // 131072 is 128 × 1024.
            _caps["maximumRenderedPageSize"] = "131072";
            _caps["mobileDeviceModel"] = "SGH-E256";
            // A depth of 16 bits gives 2^16 = 65,536 colours.
            _caps["ScreenBitDepth"] = "16";
            // Height 160 and width 128 describe a portrait screen of 128 × 160 = 20,480 pixels.
            _caps["screenPixelsHeight"] = "160";
            _caps["screenPixelsWidth"] = "128";
            _caps["SupportsTouchScreen"] = "false";
            // Writing the matched model back keeps this key equal to mobileDeviceModel. Here the
            // value is the same string the pattern just accepted.
            _caps["_support_mobileDeviceModel"] = "SGH-E256";
            return true;
        }
        
        /// <summary>
        /// Same screen and colour values as SGH-E256, but the page-size limit is 32768 (32 × 1024),
        /// a quarter of that model's 131072.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f250l_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-F250L$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["maximumRenderedPageSize"] = "32768";
            _caps["mobileDeviceModel"] = "SGH-F250L";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "160";
            _caps["screenPixelsWidth"] = "128";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-F250L";
            return true;
        }
        
        /// <summary>
        /// Of the methods that set javascript to "false", this is the only one that also sets
        /// javaapplets to "true". The page limit of 4194304 is 4 × 1024 × 1024, the largest value
        /// in this group.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d500_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            // Because of the $ anchor, "SGH-D500E" and "SGH-D500C" do not match here. Each variant
            // is handled by its own method.
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-D500$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            // javaapplets is set for this model but not for SGH-D500E below. Apart from that key
            // and the model name, the two methods write the same values.
            _caps["javaapplets"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "4194304";
            _caps["mobileDeviceModel"] = "SGH-D500";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "220";
            _caps["screenPixelsWidth"] = "176";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-D500";
            return true;
        }
        
        /// <summary>
        /// Same 176 × 220 screen and 4194304 limit as SGH-D500, without the javaapplets entry. If
        /// that key is not written, the value stored before this call stays in place.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d500e_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-D500E$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "4194304";
            _caps["mobileDeviceModel"] = "SGH-D500E";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "220";
            _caps["screenPixelsWidth"] = "176";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-D500E";
            return true;
        }
        
        /// <summary>
        /// A 240 × 320 screen (76,800 pixels) paired with a small 16384 (16 × 1024) page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d900_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-D900$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["isMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "16384";
            _caps["mobileDeviceModel"] = "SGH-D900";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "320";
            _caps["screenPixelsWidth"] = "240";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-D900";
            return true;
        }
        
        /// <summary>
        /// Page limit 49152 is 48 × 1024. The screen is 176 × 220 like the SGH-D500 family.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e740_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-E740$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["isMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "49152";
            _caps["mobileDeviceModel"] = "SGH-E740";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "220";
            _caps["screenPixelsWidth"] = "176";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-E740";
            return true;
        }
        
        /// <summary>
        /// Only the two screen dimensions are written on a match. Colour, script, page-size and
        /// model entries, including "_support_mobileDeviceModel", keep whatever values they had
        /// before this call.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-E900$") == false)) {
                return false;
            }
            // Height and width give a 240 × 320 portrait screen.
            _caps["screenPixelsHeight"] = "320";
            _caps["screenPixelsWidth"] = "240";
            return true;
        }
        
        /// <summary>
        /// Sets javascript to "true", which the other methods here do only for SGH-A707 and
        /// SGH-A736. The page limit 4000 is a decimal round number, not a multiple of 1024.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a701_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-A701$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "true";
            _caps["MaximumRenderedPageSize"] = "4000";
            _caps["mobileDeviceModel"] = "SGH-A701";
            // A depth of 8 bits gives 2^8 = 256 colours, the lowest depth set in this group.
            _caps["ScreenBitDepth"] = "8";
            _caps["screenPixelsHeight"] = "320";
            _caps["screenPixelsWidth"] = "240";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-A701";
            return true;
        }
        
        /// <summary>
        /// Same values as SGH-A701 except the model name and a colour depth of 17.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a707_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-A707$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "true";
            _caps["MaximumRenderedPageSize"] = "4000";
            _caps["mobileDeviceModel"] = "SGH-A707";
            // A 17-bit depth gives 2^17 = 131,072 colours.
            _caps["ScreenBitDepth"] = "17";
            _caps["screenPixelsHeight"] = "320";
            _caps["screenPixelsWidth"] = "240";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-A707";
            return true;
        }
        
        /// <summary>
        /// Script support "true" with a 5000-byte page limit and a 176 × 220 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a736_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-A736$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "true";
            _caps["MaximumRenderedPageSize"] = "5000";
            _caps["mobileDeviceModel"] = "SGH-A736";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "220";
            _caps["screenPixelsWidth"] = "176";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-A736";
            return true;
        }
        
        /// <summary>
        /// Unlike the neighbouring SGH-A7xx methods, this one sets javascript to "false". The page
        /// limit of 25001 is written exactly as shown.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a737_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-A737$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["maximumRenderedPageSize"] = "25001";
            _caps["mobileDeviceModel"] = "SGH-A737";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "220";
            _caps["screenPixelsWidth"] = "176";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-A737";
            return true;
        }
        
        /// <summary>
        /// Writes no javascript, page-size or touch-screen entries, so those keep their earlier
        /// values. It sets javaapplets and an 18-bit depth instead.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a767_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-A767$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javaapplets"] = "true";
            _caps["mobileDeviceModel"] = "SGH-A767";
            // 18 bits gives 2^18 = 262,144 colours.
            _caps["screenBitDepth"] = "18";
            _caps["screenPixelsHeight"] = "220";
            _caps["screenPixelsWidth"] = "176";
            _caps["_support_mobileDeviceModel"] = "SGH-A767";
            return true;
        }
        
        /// <summary>
        /// Writes the same keys and values as the SGH-A767 method. Only the matched pattern and the
        /// stored model name differ.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a777_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-A777$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javaapplets"] = "true";
            _caps["mobileDeviceModel"] = "SGH-A777";
            _caps["screenBitDepth"] = "18";
            _caps["screenPixelsHeight"] = "220";
            _caps["screenPixelsWidth"] = "176";
            _caps["_support_mobileDeviceModel"] = "SGH-A777";
            return true;
        }
        
        /// <summary>
        /// Only colour, mobile flag, model and a 240 × 400 screen are written. That gives 96,000
        /// pixels, the tallest screen set in this group.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a867_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-A867$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["mobileDeviceModel"] = "SGH-A867";
            _caps["screenPixelsHeight"] = "400";
            _caps["screenPixelsWidth"] = "240";
            _caps["_support_mobileDeviceModel"] = "SGH-A867";
            return true;
        }
        
        /// <summary>
        /// Square 128 × 128 screen with a 32768 (32 × 1024) page limit. Script and colour-depth
        /// entries are left as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_b110l_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-B110L$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["maximumRenderedPageSize"] = "32768";
            _caps["mobileDeviceModel"] = "SGH-B110L";
            _caps["screenPixelsHeight"] = "128";
            _caps["screenPixelsWidth"] = "128";
            _caps["_support_mobileDeviceModel"] = "SGH-B110L";
            return true;
        }
        
        /// <summary>
        /// Square 128 × 128 screen with the full set of keys and a 131072 page limit. This matches
        /// SGH-C426 apart from the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_c166_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-C166$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["maximumRenderedPageSize"] = "131072";
            _caps["mobileDeviceModel"] = "SGH-C166";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "128";
            _caps["screenPixelsWidth"] = "128";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-C166";
            return true;
        }
        
        /// <summary>
        /// Same square screen as SGH-C166 but with a page limit of 16384 (16 × 1024), one eighth of
        /// SGH-C166's limit.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_c425_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-C425$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "16384";
            _caps["mobileDeviceModel"] = "SGH-C425";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "128";
            _caps["screenPixelsWidth"] = "128";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-C425";
            return true;
        }
        
        /// <summary>
        /// Writes the same values as SGH-C166 except the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_c426_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-C426$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["maximumRenderedPageSize"] = "131072";
            _caps["mobileDeviceModel"] = "SGH-C426";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "128";
            _caps["screenPixelsWidth"] = "128";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-C426";
            return true;
        }
        
        /// <summary>
        /// Minimal entry: colour, mobile flag, model and a 128 × 128 screen. Every other capability
        /// is left untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_cc03_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            // The pattern contains "CC" with no digit between, so "SGH-C03" or "SGH-CC030" do not
            // match.
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-CC03$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["mobileDeviceModel"] = "SGH-CC03";
            _caps["screenPixelsHeight"] = "128";
            _caps["screenPixelsWidth"] = "128";
            _caps["_support_mobileDeviceModel"] = "SGH-CC03";
            return true;
        }
        
        /// <summary>
        /// Sets only the basic keys with the 176 × 220 screen shared by the other SGH-D500
        /// variants. It adds no javaapplets or page limit like SGH-D500 does.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d500c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-D500C$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["mobileDeviceModel"] = "SGH-D500C";
            _caps["screenPixelsHeight"] = "220";
            _caps["screenPixelsWidth"] = "176";
            _caps["_support_mobileDeviceModel"] = "SGH-D500C";
            return true;
        }
        
        /// <summary>
        /// A 240 × 320 screen with 18-bit colour (262,144 colours) and a 16384 page limit. This is
        /// the same as SGH-D600E apart from the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d600_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-D600$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "16384";
            _caps["mobileDeviceModel"] = "SGH-D600";
            _caps["ScreenBitDepth"] = "18";
            _caps["screenPixelsHeight"] = "320";
            _caps["screenPixelsWidth"] = "240";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-D600";
            return true;
        }
        
        /// <summary>
        /// The trailing E makes this a distinct exact match from SGH-D600. The two methods never
        /// both return true for the same stored value.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d600e_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-D600E$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "16384";
            _caps["mobileDeviceModel"] = "SGH-D600E";
            _caps["ScreenBitDepth"] = "18";
            _caps["screenPixelsHeight"] = "320";
            _caps["screenPixelsWidth"] = "240";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-D600E";
            return true;
        }
        
        /// <summary>
        /// 24-bit depth gives 2^24 = 16,777,216 colours, the highest depth in this group. It is
        /// paired with a 240 × 320 screen and a 32768 limit.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d880_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-D880$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "32768";
            _caps["mobileDeviceModel"] = "SGH-D880";
            _caps["ScreenBitDepth"] = "24";
            _caps["screenPixelsHeight"] = "320";
            _caps["screenPixelsWidth"] = "240";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-D880";
            return true;
        }
        
        /// <summary>
        /// Only the basic keys and a 240 × 320 screen are written. Depth and script entries keep
        /// their earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d888_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-D888$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["mobileDeviceModel"] = "SGH-D888";
            _caps["screenPixelsHeight"] = "320";
            _caps["screenPixelsWidth"] = "240";
            _caps["_support_mobileDeviceModel"] = "SGH-D888";
            return true;
        }
        
        /// <summary>
        /// Sets a 131072 page limit and a 128 × 160 screen. It writes no colour depth or script
        /// entries.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e236_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-E236$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["maximumRenderedPageSize"] = "131072";
            _caps["mobileDeviceModel"] = "SGH-E236";
            _caps["screenPixelsHeight"] = "160";
            _caps["screenPixelsWidth"] = "128";
            _caps["_support_mobileDeviceModel"] = "SGH-E236";
            return true;
        }
        
        /// <summary>
        /// Matches the model "SGH-E250V" but stores "SGH-E250" as the model name, so the V suffix
        /// is dropped from both model entries on a match.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e250v_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-E250V$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "49152";
            // The displayed model becomes "SGH-E250" even though the pattern required "SGH-E250V".
            _caps["mobileDeviceModel"] = "SGH-E250";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "160";
            _caps["screenPixelsWidth"] = "128";
            _caps["SupportsTouchScreen"] = "false";
            // This changes the shim key's value. After this method returns true, a later
            // "^SGH-E250V$" check on this key fails, and a "^SGH-E250$" check succeeds.
            _caps["_support_mobileDeviceModel"] = "SGH-E250";
            return true;
        }
        
        /// <summary>
        /// Unlike SGH-E250V above, the suffixed name is kept unchanged in both model entries. The
        /// other values are the same as that method's apart from the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e251l_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-E251L$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "49152";
            _caps["mobileDeviceModel"] = "SGH-E251L";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "160";
            _caps["screenPixelsWidth"] = "128";
            _caps["SupportsTouchScreen"] = "false";
            _caps["_support_mobileDeviceModel"] = "SGH-E251L";
            return true;
        }
        
        /// <summary>
        /// A 128 × 160 screen (20,480 pixels) with 16-bit colour and a 16384 (16 × 1024) page
        /// limit.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e370_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string _mdmValue = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _worker = new RegexWorker(browserCaps);
            // On a mismatch nothing is written, and the false result tells the caller this device
            // did not apply.
            if ((_worker.ProcessRegex(_mdmValue, "^SGH-E370$") == false)) {
                return false;
            }
            _caps["IsColor"] = "true";
            _caps["IsMobileDevice"] = "true";
            _caps["javascript"] = "false";
            _caps["MaximumRenderedPageSize"] = "16384";
            _caps["mobileDeviceModel"] = "SGH-E370";
            _caps["ScreenBitDepth"] = "16";
            _caps["screenPixelsHeight"] = "160";
            _caps["screenPixelsWidth"] = "128";
            _caps["SupportsTouchScreen"] = "false";
            // Writes back the same string the pattern accepted, keeping the shim key and
            // mobileDeviceModel equal.
            _caps["_support_mobileDeviceModel"] = "SGH-E370";
            return true;
        }
    }
}
