/*
 * Maps a device code already stored in the _support_mobileDeviceModel capability to a fixed set of
 * browser capability values. Each private method reads that capability and tests it against one
 * regular expression, anchored at both ends, using a RegexWorker built over the same
 * HttpBrowserCapabilities object. On a mismatch the method returns false before any of its
 * assignments. On a match it writes string values straight into the shared Capabilities dictionary
 * and returns true. These values include mobile and colour flags, script support, a rendered
 * page-size limit, screen size, colour depth and touch support. Every method that matches also
 * writes a model string back into _support_mobileDeviceModel, so the order in which a caller runs
 * them on one object decides which later patterns can still match.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Net.Mime;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.DataAccess;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.Adapters;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only the code 20.1_. The escaped dot is literal, and the anchors reject any
        /// prefix or suffix except the single trailing newline that $ permits, so 120.1_ and 20.1_x
        /// both fail. On a match it records a 176 by 220 screen, which is 38,720 pixels, at 16 bits
        /// per pixel, which is 65,536 possible colours. It also sets a page limit of 3000 and turns
        /// script support off.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_20_1__seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write below goes through this one dictionary, taken from the same
            // browserCaps object that the RegexWorker is given.
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // The cast accepts only a string or null, so an entry of any other type throws
            // InvalidCastException here, before any pattern is tried.
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            // A new worker is created on each call rather than kept in a field of the class.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^20\.1_$");
            // Returning here skips every assignment below, so a caller can test the same
            // capabilities against the next handler's pattern.
            if ((isMatch == false)) {
                return false;
            }
            // All values are stored as strings, so numbers such as 3000 and 176 are text in the
            // dictionary, not integers.
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"3000";
            results[@"mobileDeviceModel"] = @"Ve";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            // The model string is written last and replaces the code that was just matched. From
            // now on, any pattern tested against this key sees the model string instead of 20.1_.
            results[@"_support_mobileDeviceModel"] = @"Ve";
            return true;
        }
        
        /// <summary>
        /// Matches only 24.0_. It writes the same 176 by 220, 16-bit screen as the 20.1_ handler,
        /// but it also sets IsColor to true and raises the page limit to 16384, which is 16 KB.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_24_0__seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^24\.0_$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            // This key is spelled with a lower-case m, while the 24.1_ handler writes
            // MaximumRenderedPageSize. Whether both spellings reach one entry depends on the
            // comparer the Capabilities dictionary was created with.
            results[@"maximumRenderedPageSize"] = @"16384";
            results[@"mobileDeviceModel"] = @"KRZR K1m";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"KRZR K1m";
            return true;
        }
        
        /// <summary>
        /// Matches only 24.1_. Because the dot is escaped, a code such as 2401_ does not match. It
        /// sets the limit to 26000, a decimal figure rather than a power of two. Otherwise it
        /// repeats the colour, screen and touch values of the 24.0_ handler.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_24_1__seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^24\.1_$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"26000";
            results[@"mobileDeviceModel"] = @"KRZR K1c";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"KRZR K1c";
            return true;
        }
        
        /// <summary>
        /// Matches only 8720_. The model string it writes has no trailing underscore. Suppose the
        /// E815_ handler further down runs later on the same object. Its pattern needs E815
        /// followed by an underscore, so it cannot match this result. Compared with that handler,
        /// this one sets the smaller 3000 limit and leaves IsColor unwritten.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_8720__seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^8720_$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"3000";
            results[@"mobileDeviceModel"] = @"E815";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"E815";
            return true;
        }
        
        /// <summary>
        /// Matches only A-3B. The hyphen sits outside any character class, so it is matched
        /// literally. It writes isMobileDevice with a lower-case i, as does every A- handler here
        /// except A-7A, which writes no mobile flag. It records a square 128 by 128 screen at 8
        /// bits per pixel, which gives 16,384 pixels and 256 colours, with a 4000 limit.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_3b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-3B$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"4000";
            results[@"mobileDeviceModel"] = @"i265";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"128";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"i265";
            return true;
        }
        
        /// <summary>
        /// Matches only A-3D. Among the A- handlers here that write a colour depth, only this one
        /// records 16 bits rather than 8. The others are A-3B, A-3E, A-5B, A-5C, A-6E, A-7F and
        /// A-B2. It pairs that depth with a 176 by 220 screen and a 3072 limit, which is 3 KB.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_3d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-3D$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"3072";
            results[@"mobileDeviceModel"] = @"i850";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"i850";
            return true;
        }
        
        /// <summary>
        /// Matches only A-3E. The screen is 176 by 220, the same size as A-3D, but at 8 bits, so
        /// 256 colours instead of 65,536. The page limit is 4096, which is 4 KB.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_3e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-3E$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"4096";
            results[@"mobileDeviceModel"] = @"i760";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"i760";
            return true;
        }
        
        /// <summary>
        /// Matches only A-5B. It shares the 3072 limit of the A-3D handler but records 8 bits per
        /// pixel on the same 176 by 220 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_5b_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-5B$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"3072";
            results[@"mobileDeviceModel"] = @"i870";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"i870";
            return true;
        }
        
        /// <summary>
        /// Matches only A-5C. Every key it writes gets the same value as in the A-3E and A-6E
        /// handlers, except the model string. Those handlers differ from each other only in the
        /// code they accept and the model they record.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_5c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-5C$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"4096";
            results[@"mobileDeviceModel"] = @"i580";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"i580";
            return true;
        }
        
        /// <summary>
        /// Matches only A-6E. It writes the same 4096 limit, 8-bit depth and 176 by 220 screen as
        /// the A-3E and A-5C handlers.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_6e_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-6E$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"4096";
            results[@"mobileDeviceModel"] = @"i880";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"i880";
            return true;
        }
        
        /// <summary>
        /// Matches only A-7A. It writes just the model string and a 130 by 130 screen. The mobile
        /// flag, script support, colour depth, touch support and page limit keep whatever values
        /// the dictionary held before this call. What the caller sees for those keys therefore
        /// depends on earlier processing.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_7a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-7A$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"mobileDeviceModel"] = @"i670";
            results[@"screenPixelsHeight"] = @"130";
            results[@"screenPixelsWidth"] = @"130";
            results[@"_support_mobileDeviceModel"] = @"i670";
            return true;
        }
        
        /// <summary>
        /// Matches only A-7F. It has the same 130 by 130 screen as A-7A, which is 16,900 pixels.
        /// Unlike A-7A, it also writes the full set of mobile, script, 4096 limit, 8-bit depth and
        /// touch values.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_7f_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-7F$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"4096";
            results[@"mobileDeviceModel"] = @"i290";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"130";
            results[@"screenPixelsWidth"] = @"130";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"i290";
            return true;
        }
        
        /// <summary>
        /// Matches only A-B2. It records the smallest screen among the A- handlers, 120 by 120,
        /// which is 14,400 pixels. This comes with 8-bit depth and a 4096 limit.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_a_b2_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^A-B2$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"4096";
            results[@"mobileDeviceModel"] = @"i876";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"120";
            results[@"screenPixelsWidth"] = @"120";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"i876";
            return true;
        }
        
        /// <summary>
        /// Matches only CHARL. Width 352 is greater than height 288, so this screen is wider than
        /// it is tall. It covers 101,376 pixels, the largest area written in this class, and is
        /// paired with 8-bit depth and a 4096 limit.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_charl_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^CHARL$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"isMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"4096";
            results[@"mobileDeviceModel"] = @"V750";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"288";
            results[@"screenPixelsWidth"] = @"352";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"V750";
            return true;
        }
        
        /// <summary>
        /// Matches only COOL0. It sets the largest page limit in this class, 131072, which is 128
        /// KB. This comes with a small 120 by 120 screen at 8 bits.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_cool0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^COOL0$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"maximumRenderedPageSize"] = @"131072";
            results[@"mobileDeviceModel"] = @"W755";
            results[@"ScreenBitDepth"] = @"8";
            results[@"screenPixelsHeight"] = @"120";
            results[@"screenPixelsWidth"] = @"120";
            // This is the only handler in the class that sets SupportsTouchScreen to true. The
            // handlers that write this key all set it to false.
            results[@"SupportsTouchScreen"] = @"true";
            results[@"_support_mobileDeviceModel"] = @"W755";
            return true;
        }
        
        /// <summary>
        /// Matches only E770, with nothing after it, so E770v and E770vM do not reach this branch.
        /// It writes E770v as the model string. If the E770v handler runs afterwards on the same
        /// object, that handler matches the rewritten value and writes the same screen again.
        /// Script support, depth and touch are not written here.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_e770_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^E770$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            // Of the three E770 handlers, only this one sets a page limit: 32768, which is 32 KB.
            // After the E770v or E770vM handlers, the limit stays as it was.
            results[@"maximumRenderedPageSize"] = @"32768";
            results[@"mobileDeviceModel"] = @"E770v";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"_support_mobileDeviceModel"] = @"E770v";
            return true;
        }
        
        /// <summary>
        /// Matches only E770v. It writes E770v back into the key it just matched, so the key's
        /// value is the same after a match as before it. Only colour, mobile, model and the 176 by
        /// 220 screen are set.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_e770v_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^E770v$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"E770v";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"_support_mobileDeviceModel"] = @"E770v";
            return true;
        }
        
        /// <summary>
        /// Matches only E770vM and maps it to the same E770v model string. Once this runs, the key
        /// holds E770v. The E770v handler, if run later on the same object, would match and write
        /// identical values.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_e770vm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^E770vM$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"E770v";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"_support_mobileDeviceModel"] = @"E770v";
            return true;
        }
        
        /// <summary>
        /// Matches only E8. The screen is 320 wide and 240 tall, 76,800 pixels, with width greater
        /// than height. Script support, depth, touch and page limit are left as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_e8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^E8$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"Talkabout 192";
            results[@"screenPixelsHeight"] = @"240";
            results[@"screenPixelsWidth"] = @"320";
            results[@"_support_mobileDeviceModel"] = @"Talkabout 192";
            return true;
        }
        
        /// <summary>
        /// Matches only E815_. The trailing underscore is required, so a plain E815 code, or the
        /// model string written by the 8720_ handler, does not match. Compared with the 8720_
        /// handler, it also sets IsColor and uses a 10000 limit instead of 3000.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_e815__seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^E815_$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"10000";
            results[@"mobileDeviceModel"] = @"E815";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"E815";
            return true;
        }
        
        /// <summary>
        /// Matches only EM25. The model string equals the code, so the key is unchanged after a
        /// match. The screen is 128 by 160, 20,480 pixels. No page limit, depth or script value is
        /// written.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_em25_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^EM25$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"EM25";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"_support_mobileDeviceModel"] = @"EM25";
            return true;
        }
        
        /// <summary>
        /// Matches only EM28. The model string it writes adds a prefix before the code. The
        /// anchored ^EM28$ pattern therefore no longer matches the key afterwards, so a second run
        /// of this handler on the same object returns false. It also sets a 65536 limit, which is
        /// 64 KB.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_em28_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^EM28$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"maximumRenderedPageSize"] = @"65536";
            results[@"mobileDeviceModel"] = @"MOT-EM28";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"_support_mobileDeviceModel"] = @"MOT-EM28";
            return true;
        }
        
        /// <summary>
        /// Matches only EM330. Like EM28, it writes a prefixed model string. It sets the same 128
        /// by 160 colour screen but no page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_em330_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^EM330$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"MOT-EM330";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"_support_mobileDeviceModel"] = @"MOT-EM330";
            return true;
        }
        
        /// <summary>
        /// Matches only EM35. It records the tallest screen in this class, 240 wide by 320 high. No
        /// depth, script or page-limit value is set.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_em35_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^EM35$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"EM35";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"_support_mobileDeviceModel"] = @"EM35";
            return true;
        }
        
        /// <summary>
        /// Matches only GATW_, underscore included. It writes a 10000 limit under the lower-case
        /// maximumRenderedPageSize key, with a 16-bit, 176 by 220 screen. IsColor is not set.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_gatw__seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^GATW_$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"maximumRenderedPageSize"] = @"10000";
            results[@"mobileDeviceModel"] = @"RAZR V3c";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"RAZR V3c";
            return true;
        }
        
        /// <summary>
        /// Matches only JFJK0. The model string equals the code, so the key is unchanged. It sets a
        /// 128 by 160, 16-bit colour screen and an 8192 limit, which is 8 KB.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_jfjk0_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^JFJK0$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"maximumRenderedPageSize"] = @"8192";
            results[@"mobileDeviceModel"] = @"JFJK0";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"JFJK0";
            return true;
        }
        
        /// <summary>
        /// Matches only JFJKN. It has the same 128 by 160, 16-bit screen as JFJK0. It sets a
        /// smaller 3000 limit and no IsColor value.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_jfjkn_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^JFJKN$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"3000";
            results[@"mobileDeviceModel"] = @"W385";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"W385";
            return true;
        }
        
        /// <summary>
        /// Matches only K1 written with a capital letter. The model string is K1, so a later run of
        /// this handler on the same object matches again and rewrites identical values.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_k1_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^K1$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            // This is the only handler in the class that sets script support to true. The handlers
            // that write this key all set it to false.
            results[@"javascript"] = @"true";
            results[@"MaximumRenderedPageSize"] = @"10000";
            results[@"mobileDeviceModel"] = @"K1";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"K1";
            return true;
        }
        
        /// <summary>
        /// The pattern differs from the K1 handler above only in the case of its letter. This
        /// handler writes a longer model string and writes no script, depth, touch or page-limit
        /// keys, so those keep their prior values. After a match, the key no longer equals k1 or
        /// K1, so neither pattern matches it afterwards.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_k1_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchStr = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(matchStr, @"^k1$");
            if ((isMatch == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"KRZR K1";
            results[@"screenPixelsHeight"] = @"220";
            results[@"screenPixelsWidth"] = @"176";
            results[@"_support_mobileDeviceModel"] = @"KRZR K1";
            return true;
        }
    }
}
