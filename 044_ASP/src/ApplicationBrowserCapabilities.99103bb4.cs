/*
 * Matches a device-model capability string against fixed, anchored patterns and, on a match, fills
 * in screen and feature capabilities for that model. Each private method in this part of
 * ApplicationBrowserCapabilitiesFactory reads the _support_mobileDeviceModel entry from the
 * browser's Capabilities dictionary and tests it with a RegexWorker built over the same
 * browserCaps. When the test fails, the method returns false before writing any entry. When it
 * succeeds, it writes string values into that dictionary and returns true, so the dictionary is
 * the state all these methods share. Many methods also overwrite _support_mobileDeviceModel, which
 * changes what any later pattern test on the same dictionary will see.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///ApplicationBrowserCapabilities class.
    ///</summary>
    /// <remarks>
    ///Auto-generated class.
    ///</remarks>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Tests for the exact model code KP570. On a match it marks the device as a colour mobile
        /// device with a screen 240 pixels wide and 400 tall, renames both model entries, and
        /// returns true. Otherwise it returns false and changes nothing.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_kp570_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            // The cast needs the stored value to be a string or null. Any other object under this
            // key makes the cast throw InvalidCastException before matching starts.
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            // A fresh worker is created on every call and is bound to this request's capabilities.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            // The pattern is anchored at both ends, so only the whole value counts. "KP570"
            // matches, while "KP570X" and "XKP570" do not.
            bool retval = regexWorker.ProcessRegex(s, @"^KP570$");
            // On a miss the method leaves before any write, so the dictionary keeps exactly the
            // entries it had on entry.
            if ((retval == false)) {
                return false;
            }
            // Every value is stored as text, such as "true" and "400", not as a bool or an int.
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LG-KP570";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            // This overwrites the very key that was just tested, and the new value has characters
            // before the code. A second test of ^KP570$ against this same dictionary would
            // therefore fail.
            caps[@"_support_mobileDeviceModel"] = @"LG-KP570";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact value KS20-orange, with a lowercase o, and then sets nothing but
        /// IsMobileDevice. Screen size and both model entries keep whatever values they already
        /// had.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_ks20_orange_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            // The hyphen is a literal character here, so only the full text KS20-orange passes.
            bool retval = regexWorker.ProcessRegex(s, @"^KS20-orange$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsMobileDevice"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code KS360 and writes ten entries: keyboard input, colour, no script,
        /// a 240 by 320 screen at 18-bit depth, touch support, and the renamed model.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_ks360_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^KS360$");
            if ((retval == false)) {
                return false;
            }
            // inputType is set to keyboard, and SupportsTouchScreen is set to true further down.
            // Both are written, and neither entry replaces the other.
            caps[@"inputType"] = @"keyboard";
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LG-KS360";
            // A depth of 18 bits gives 2 to the 18th, or 262,144, distinct colour values per
            // pixel.
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"true";
            // The new value has a prefix before the code, so ^KS360$ would no longer match this
            // dictionary after the write.
            caps[@"_support_mobileDeviceModel"] = @"LG-KS360";
            return true;
        }
        
        /// <summary>
        /// Matches the exact value KS360-Orange and writes the same screen size, depth, input and
        /// touch entries as the KS360 method. It does not write IsColor, and it adds javaapplets.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_ks360_orange_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^KS360-Orange$");
            if ((retval == false)) {
                return false;
            }
            caps[@"inputType"] = @"keyboard";
            caps[@"IsMobileDevice"] = @"true";
            // Among the methods here, this is the only one that writes javaapplets.
            caps[@"javaapplets"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"KS360";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"true";
            // Both model entries become the bare code KS360. After this write, the value would
            // satisfy the ^KS360$ pattern of the KS360 method if that method then ran on the same
            // dictionary.
            caps[@"_support_mobileDeviceModel"] = @"KS360";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code LG260 and describes a colour keyboard device with a 176 by 220
        /// screen at 16 bits, no touch and no script.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_lg260_seq_4Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^LG260$");
            if ((retval == false)) {
                return false;
            }
            caps[@"inputType"] = @"keyboard";
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LG260";
            // Sixteen bits gives 2 to the 16th, or 65,536, colour values.
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"SupportsTouchScreen"] = @"false";
            // The value written equals the code that was matched. ^LG260$ still matches
            // afterwards, so a repeated call returns true and writes the same entries again.
            caps[@"_support_mobileDeviceModel"] = @"LG260";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code LG500 and sets colour, mobile and a small 128 by 160 screen. It
        /// does not write script, depth or touch entries.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_lg500_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^LG500$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LG-LG500";
            caps[@"screenPixelsHeight"] = @"160";
            caps[@"screenPixelsWidth"] = @"128";
            // The renamed value has a prefix, so ^LG500$ no longer matches once this has run.
            caps[@"_support_mobileDeviceModel"] = @"LG-LG500";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code LX160: 128 by 160 at 16 bits, colour, no script and no touch.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_lx160_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^LX160$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LX160";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"160";
            caps[@"screenPixelsWidth"] = @"128";
            caps[@"SupportsTouchScreen"] = @"false";
            // The model value is left equal to LX160, so calling this method twice on one
            // dictionary returns true both times with identical results.
            caps[@"_support_mobileDeviceModel"] = @"LX160";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code LX260. Apart from the two model entries, it writes the same ten
        /// keys and values as the LG260 method, including keyboard input and the 176 by 220 screen.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_lx260_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^LX260$");
            if ((retval == false)) {
                return false;
            }
            caps[@"inputType"] = @"keyboard";
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LX260";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"SupportsTouchScreen"] = @"false";
            // The written value equals the matched code, so the pattern still holds after the
            // write.
            caps[@"_support_mobileDeviceModel"] = @"LX260";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code LX550 and writes nine entries. It matches the LX260 method's
        /// entries except that it sets no inputType.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_lx550_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^LX550$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LX550";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"SupportsTouchScreen"] = @"false";
            // The model value stays LX550, so the match survives the write.
            caps[@"_support_mobileDeviceModel"] = @"LX550";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code LX570. Its entries equal the LX550 method's apart from the model
        /// name: colour, no script, 16 bits, 176 by 220, no touch.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_lx570_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^LX570$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LX570";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"SupportsTouchScreen"] = @"false";
            // The value is unchanged by this write, so a repeated call returns true again.
            caps[@"_support_mobileDeviceModel"] = @"LX570";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code LX600. This screen is wider than it is tall: 320 wide by 240
        /// high, the reverse of the 240 by 320 screens set elsewhere.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_lx600_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^LX600$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LX600";
            caps[@"ScreenBitDepth"] = @"16";
            // Height 240 and width 320 give a landscape shape, where width is greater than height.
            caps[@"screenPixelsHeight"] = @"240";
            caps[@"screenPixelsWidth"] = @"320";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"LX600";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code ME500c and sets colour, mobile and a 176 by 220 screen. No depth,
        /// script or touch entries are written.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_me500c_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^ME500c$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LGE/ME500c";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            // The renamed value contains a slash and a prefix, so ^ME500c$ fails against it
            // afterwards.
            caps[@"_support_mobileDeviceModel"] = @"LGE/ME500c";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code ME550. It matches the ME500c method's entries plus
        /// MaximumRenderedPageSize, which is set to 65536 as text.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_me550_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^ME550$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            // This is the same page-size value that the ME970c method writes.
            caps[@"MaximumRenderedPageSize"] = @"65536";
            caps[@"mobileDeviceModel"] = @"LGE/ME550";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"_support_mobileDeviceModel"] = @"LGE/ME550";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code ME970c and sets colour, mobile, a page size of 65536 and a 240 by
        /// 320 screen.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_me970c_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^ME970c$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"MaximumRenderedPageSize"] = @"65536";
            caps[@"mobileDeviceModel"] = @"LG-ME970c";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            // After the rename, the value has a prefix, so ^ME970c$ no longer matches it.
            caps[@"_support_mobileDeviceModel"] = @"LG-ME970c";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code ME970d. Unlike the other methods, it writes a key spelled
        /// Javascript with a capital J and sets it to true. It also uses a larger page size of
        /// 1047680 and an 8-bit depth.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_me970d_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^ME970d$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"Javascript"] = @"true";
            caps[@"MaximumRenderedPageSize"] = @"1047680";
            caps[@"mobileDeviceModel"] = @"LG-ME970d";
            // Eight bits gives 2 to the 8th, or 256, colour values.
            caps[@"ScreenBitDepth"] = @"8";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"LG-ME970d";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code MG220 and describes a 128 wide by 96 tall screen at 16 bits, with
        /// no script and no touch.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_mg220_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^MG220$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            // 131072 is exactly twice the 65536 written by the ME550 and ME970c methods.
            caps[@"MaximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceModel"] = @"LG-MG220";
            caps[@"ScreenBitDepth"] = @"16";
            // Height 96 and width 128 make this screen wider than tall, like the LX600 screen.
            caps[@"screenPixelsHeight"] = @"96";
            caps[@"screenPixelsWidth"] = @"128";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"LG-MG220";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code MG800 and sets colour, mobile and a 240 by 320 screen.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_mg800_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            // Because of the end anchor, MG800c and MG800d do not match this pattern, so this
            // method and those variants never both match one value.
            bool retval = regexWorker.ProcessRegex(s, @"^MG800$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LGE/MG800";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"LGE/MG800";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code MG800c and sets colour, mobile and a 176 by 220 screen, which is
        /// smaller than the MG800 method's 240 by 320.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_mg800c_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^MG800c$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LGE/MG800c";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            // The value after the write carries a prefix and slash, so ^MG800c$ fails on it from
            // then on.
            caps[@"_support_mobileDeviceModel"] = @"LGE/MG800c";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code MG800d and sets only IsMobileDevice, leaving screen and model
        /// entries untouched.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_mg800d_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^MG800d$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsMobileDevice"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code MU500 and sets colour, mobile and a 176 by 220 screen, then
        /// renames both model entries.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_mu500_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^MU500$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LGE/MU500";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            // Since the new value carries a prefix, ^MU500$ fails on it afterwards.
            caps[@"_support_mobileDeviceModel"] = @"LGE/MU500";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code MU550. It writes the same entries as the MU500 method except for
        /// the model name.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_mu550_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^MU550$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LGE/MU550";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"_support_mobileDeviceModel"] = @"LGE/MU550";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code NX550, sets colour, mobile and 176 by 220, and writes the model
        /// back as NX550 itself.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_nx550_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^NX550$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"NX550";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            // The value is unchanged by this write, so the pattern still matches afterwards.
            caps[@"_support_mobileDeviceModel"] = @"NX550";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code TG800 and sets colour, mobile and a 176 by 220 screen, renaming
        /// the model with a prefix.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_tg800_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^TG800$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LGE/TG800";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"_support_mobileDeviceModel"] = @"LGE/TG800";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code TU500 and sets colour, mobile, no script, no touch and 176 by
        /// 220. The depth is 8 bits, giving 256 colour values.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_tu500_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^TU500$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"TU500";
            caps[@"ScreenBitDepth"] = @"8";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"SupportsTouchScreen"] = @"false";
            // The value written equals TU500, so a later test of ^TU500$ still succeeds.
            caps[@"_support_mobileDeviceModel"] = @"TU500";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code TU550. Its entries are the same as the TU500 method's apart from
        /// a 16-bit depth and a renamed model.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_tu550_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^TU550$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LGE/TU550";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"LGE/TU550";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code TU720 and sets a 240 by 320 screen at 16 bits, colour, no script
        /// and no touch.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_tu720_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^TU720$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"TU720";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            // The value stays TU720, so the write does not affect later matching of this pattern.
            caps[@"_support_mobileDeviceModel"] = @"TU720";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code TU915 and sets a 240 by 400 screen at 16 bits, the same size the
        /// KP570 method uses.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_tu915_seq_1Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^TU915$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"LGE/TU915";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"LGE/TU915";
            return true;
        }
        
        /// <summary>
        /// Matches the exact code U8500 and sets colour, mobile and 176 by 220. Because of the end
        /// anchor, U8500-V10 does not match this pattern.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_u8500_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^U8500$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LG-U8500";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"_support_mobileDeviceModel"] = @"LG-U8500";
            return true;
        }
        
        /// <summary>
        /// Matches the exact value U8500-V10 and sets the same colour, mobile and screen entries as
        /// the U8500 method.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_u8500_v10_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^U8500-V10$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"LGE/U8500/V10";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            // The written value separates its parts with slashes, not the hyphen in the pattern,
            // so ^U8500-V10$ fails on it afterwards.
            caps[@"_support_mobileDeviceModel"] = @"LGE/U8500/V10";
            return true;
        }
        
        /// <summary>
        /// Matches only the whole value ks20, written in lowercase in the pattern, and then sets
        /// IsMobileDevice alone.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_ks20_seq_3Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^ks20$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsMobileDevice"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Matches the exact value KS20-Orange, with a capital O, and also sets a 320 wide by 240
        /// tall screen. It differs from the other KS20-orange method only in that letter and these
        /// two screen entries, and it writes neither model entry.
        /// </summary>
        private bool @Deviceshim_manufacturer_lg_device_ks20_orange_seq_2Process(System.Collections.Specialized.NameValueCollection @headers, System.Web.HttpBrowserCapabilities @browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s;
            s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(@browserCaps);
            bool retval = regexWorker.ProcessRegex(s, @"^KS20-Orange$");
            if ((retval == false)) {
                return false;
            }
            caps[@"IsMobileDevice"] = @"true";
            // Height 240 and width 320 give a screen wider than tall, as in the LX600 method.
            caps[@"screenPixelsHeight"] = @"240";
            caps[@"screenPixelsWidth"] = @"320";
            return true;
        }
    }
}

#pragma warning restore 1591
