/*
 * Checks a device-model capability against one fixed model token per method. On a match, it fills
 * the browser capability dictionary with that model's fixed screen, color, script and model
 * values. Every method follows the same path: it reads the "_support_mobileDeviceModel" entry from
 * browserCaps.Capabilities and hands it, with an anchored pattern, to a new RegexWorker. When
 * ProcessRegex reports no match, the method returns false before writing anything. On a match, it
 * stores string values under a set of keys, overwrites "_support_mobileDeviceModel" with a model
 * name that may differ from the matched token, and returns true. That rewrite is the state these
 * methods share, so anything that reads the key afterwards sees the rewritten name, not the
 * incoming one.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Accepts only a model value that equals 3110c in full. The ^ and $ anchors reject values
        /// such as 3110 or 3110cx, and in that case the method returns false without writing to the
        /// dictionary.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3110c_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            // The cast yields null when the key is absent. The value is read before any of the
            // writes below, so the match tests the model as it stood when the method was entered.
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // ProcessRegex returns the outcome as a bool, and only true lets execution reach the
            // capability writes.
            matchFound = worker.ProcessRegex(pattern, "^3110c$");
            if ((matchFound == false)) {
                return false;
            }
            // Every value is stored as a string: flags as "true" or "false", and numbers as
            // decimal text.
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"3110c";
            // A bit depth of 18 gives 2^18 = 262,144 distinct colors.
            results[@"ScreenBitDepth"] = @"18";
            // Height 160 with width 128 describes a portrait screen of 128 × 160 pixels.
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            // This write comes after every other key, so the read at the top has already used the
            // incoming value. Here the stored name equals the matched token, so a later ^3110c$
            // test on this key would still match.
            results[@"_support_mobileDeviceModel"] = @"3110c";
            return true;
        }
        
        /// <summary>
        /// Follows the same read, match and write sequence, but sets no IsColor entry, so IsColor
        /// keeps whatever value it held before the call.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^3120$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"3120";
            // 12 bits per pixel gives 2^12 = 4,096 colors.
            results[@"ScreenBitDepth"] = @"12";
            // Equal height and width give a square 128 × 128 screen.
            results[@"screenPixelsHeight"] = @"128";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"3120";
            return true;
        }
        
        /// <summary>
        /// Applies a reduced profile. A match writes only IsMobileDevice and the two screen sizes,
        /// and neither mobileDeviceModel nor "_support_mobileDeviceModel" changes, so the key still
        /// reads 3120b after the call.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120b_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^3120b$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsMobileDevice"] = @"true";
            results[@"screenPixelsHeight"] = @"128";
            results[@"screenPixelsWidth"] = @"128";
            return true;
        }
        
        /// <summary>
        /// Matches only the full token 3120classic, then replaces it with the shorter name 3120c in
        /// both model keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120classic_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^3120classic$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javaapplets"] = @"true";
            results[@"javascript"] = @"false";
            // 131072 bytes is 128 × 1024, that is 128 KiB.
            results[@"MaximumRenderedPageSize"] = @"131072";
            results[@"mobileDeviceModel"] = @"3120c";
            results[@"ScreenBitDepth"] = @"18";
            // Width 240 and height 320 describe a 240 × 320 portrait screen.
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            // After this write the key reads 3120c, which ^3120classic$ no longer accepts, so
            // running this method again on the same dictionary returns false.
            results[@"_support_mobileDeviceModel"] = @"3120c";
            return true;
        }
        
        /// <summary>
        /// Matches 3220 exactly. Unlike the 3120 profile, it also marks color and java applet
        /// support.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3220_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^3220$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javaapplets"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"3220";
            // 16 bits per pixel gives 2^16 = 65,536 colors.
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"128";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"3220";
            return true;
        }
        
        /// <summary>
        /// Besides the common keys it sets platform, and it writes the color and bit-depth entries
        /// under the spellings isColor and screenBitDepth, exactly as given here. Script support is
        /// "true" for this model.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3250_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^3250$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"isColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javaapplets"] = @"true";
            results[@"javascript"] = @"true";
            results[@"mobileDeviceModel"] = @"3250";
            results[@"platform"] = @"Symbian OS";
            // 24 bits per pixel gives 2^24 = 16,777,216 colors.
            results[@"screenBitDepth"] = @"24";
            // Width 176 and height 208 give a 176 × 208 screen.
            results[@"screenPixelsHeight"] = @"208";
            results[@"screenPixelsWidth"] = @"176";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"3250";
            return true;
        }
        
        /// <summary>
        /// Matches 3500c. On a match it writes the same screen, depth and script values as the
        /// 3110c method (128 × 160, 18-bit, script off), with only the model names differing.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3500c_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^3500c$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"3500c";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"3500c";
            return true;
        }
        
        /// <summary>
        /// Matches 3555c with a reduced profile. javascript, ScreenBitDepth and SupportsTouchScreen
        /// are not written, so those keys keep any earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3555c_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^3555c$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"3555c";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"_support_mobileDeviceModel"] = @"3555c";
            return true;
        }
        
        /// <summary>
        /// Matches 3600slide but stores the model as N3600slide. Once the key holds that prefixed
        /// name, a later ^3600slide$ test on it fails.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3600slide_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^3600slide$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            // Caps the rendered page size at 131072 bytes (128 KiB), the same limit as the
            // 3120classic profile.
            results[@"MaximumRenderedPageSize"] = @"131072";
            results[@"mobileDeviceModel"] = @"N3600slide";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"N3600slide";
            return true;
        }
        
        /// <summary>
        /// Matches 5070 with a reduced profile of color, mobile flag, model names and a 128 × 160
        /// screen. Script, bit depth and touch-screen keys are left untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5070_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5070$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"5070";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"_support_mobileDeviceModel"] = @"5070";
            return true;
        }
        
        /// <summary>
        /// Matches 5070b and strips the b, writing 5070 to both model keys. A ^5070$ test that
        /// reads the key after this method would therefore match the rewritten value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5070b_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5070b$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"5070";
            // Sets a 16-bit depth (65,536 colors), a key the plain 5070 method does not write.
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"5070";
            return true;
        }
        
        /// <summary>
        /// Matches 5130 and stores N5130. The ^5130$ pattern does not accept that prefixed value,
        /// so a second run returns false.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5130_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5130$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"N5130";
            // A 240 × 320 screen; no bit depth, script or touch-screen values are written for this
            // model.
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"_support_mobileDeviceModel"] = @"N5130";
            return true;
        }
        
        /// <summary>
        /// Matches 5200 exactly. Its profile is a 128 × 160, 18-bit color screen with java applets
        /// on and script off.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5200_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5200$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javaapplets"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"5200";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"5200";
            return true;
        }
        
        /// <summary>
        /// Matches the full suffixed 5220 token and shortens both model keys to 5220, so only the
        /// ^5220$ form of the name remains on the key afterwards.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5220xpressmusic_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5220XpressMusic$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javaapplets"] = @"true";
            results[@"javascript"] = @"false";
            // 131072 bytes is 128 × 1024, the same page-size cap used by the other 240 × 320
            // profiles here that set one.
            results[@"MaximumRenderedPageSize"] = @"131072";
            results[@"mobileDeviceModel"] = @"5220";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"5220";
            return true;
        }
        
        /// <summary>
        /// Matches 5300 exactly. It writes a 240 × 320, 18-bit screen but no page-size limit and no
        /// java applet flag.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5300_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5300$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"5300";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"5300";
            return true;
        }
        
        /// <summary>
        /// Matches 5310 with a reduced profile: color, mobile flag, model names and a 240 × 320
        /// screen only. The anchors keep it from accepting the longer, suffixed token handled by
        /// the next method.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5310_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5310$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"mobileDeviceModel"] = @"5310";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"_support_mobileDeviceModel"] = @"5310";
            return true;
        }
        
        /// <summary>
        /// Matches the suffixed 5310 token and stores a name with a space inserted before the
        /// suffix. Neither ^5310$ nor this method's own pattern accepts that rewritten value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5310xpressmusic_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5310XpressMusic$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"true";
            // 65536 bytes is 64 × 1024, half the 131072 limit used by the other profiles here.
            results[@"MaximumRenderedPageSize"] = @"65536";
            results[@"mobileDeviceModel"] = @"5310 XpressMusic";
            // 24 bits per pixel gives 16,777,216 colors, and script support is "true" for this
            // model.
            results[@"ScreenBitDepth"] = @"24";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"5310 XpressMusic";
            return true;
        }
        
        /// <summary>
        /// Matches 5610 exactly. It writes a 240 × 320, 18-bit screen, script off and a 128 KiB
        /// page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5610_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5610$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"MaximumRenderedPageSize"] = @"131072";
            results[@"mobileDeviceModel"] = @"5610";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"5610";
            return true;
        }
        
        /// <summary>
        /// Matches 5700 and, unlike 5610, adds a platform string but no page-size limit.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5700_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^5700$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"5700";
            // The key is spelled platform here, as in the 3250 and later platform writes, while
            // the 6061 method spells it Platform.
            results[@"platform"] = @"Symbian OS";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"5700";
            return true;
        }
        
        /// <summary>
        /// Matches 6020 exactly. It writes a square 128 × 128 screen with 16-bit depth (65,536
        /// colors) and script off.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6020_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6020$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"6020";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"128";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6020";
            return true;
        }
        
        /// <summary>
        /// Matches 6061. Besides the common 128 × 160, 16-bit profile, it writes a platform string
        /// under the key spelled Platform.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6061_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6061$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"6061";
            results[@"Platform"] = @"Series40";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6061";
            return true;
        }
        
        /// <summary>
        /// Matches 6070 exactly. Its profile is 128 × 160 with 16-bit depth and java applets
        /// enabled.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6070_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6070$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javaapplets"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"6070";
            results[@"ScreenBitDepth"] = @"16";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6070";
            return true;
        }
        
        /// <summary>
        /// Matches 6085. The written values are the same as for 6086 below, except for the model
        /// names.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6085_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6085$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"6085";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6085";
            return true;
        }
        
        /// <summary>
        /// Matches 6086 with a 128 × 160, 18-bit, script-off profile, identical to 6085 apart from
        /// the model names.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6086_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6086$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"6086";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6086";
            return true;
        }
        
        /// <summary>
        /// Matches 6101 exactly. Its 12-bit depth gives 2^12 = 4,096 colors on a 128 × 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6101_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6101$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"6101";
            results[@"ScreenBitDepth"] = @"12";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6101";
            return true;
        }
        
        /// <summary>
        /// Matches the full 6110Navigator token and shortens both model keys to 6110, so afterwards
        /// the key is accepted by a ^6110$ test and no longer by this method's pattern.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6110navigator_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6110Navigator$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            // Script support is set to "true" here, together with a platform string, on a 240 ×
            // 320, 18-bit screen.
            results[@"javascript"] = @"true";
            results[@"mobileDeviceModel"] = @"6110";
            results[@"platform"] = @"Symbian OS";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6110";
            return true;
        }
        
        /// <summary>
        /// Matches 6111 exactly, with the same 128 × 160, 18-bit, script-off values as 6085 and
        /// 6086.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6111_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6111$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"false";
            results[@"mobileDeviceModel"] = @"6111";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"160";
            results[@"screenPixelsWidth"] = @"128";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6111";
            return true;
        }
        
        /// <summary>
        /// Matches 6120c and drops the c, writing 6120 to both model keys, so a repeated call on
        /// the same dictionary returns false.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6120c_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6120c$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"true";
            // Combines a 128 KiB page limit, 24-bit depth (16,777,216 colors), script on and a
            // platform string on a 240 × 320 screen.
            results[@"MaximumRenderedPageSize"] = @"131072";
            results[@"mobileDeviceModel"] = @"6120";
            results[@"platform"] = @"Symbian OS";
            results[@"ScreenBitDepth"] = @"24";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            results[@"_support_mobileDeviceModel"] = @"6120";
            return true;
        }
        
        /// <summary>
        /// Matches 6131 exactly. It turns script on for a 240 × 320, 18-bit screen and writes no
        /// platform or page-size entries, so any earlier values for those keys remain.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6131_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results;
            string pattern;
            RegexWorker worker;
            bool matchFound;
            results = browserCaps.Capabilities;
            pattern = ((string)(results[@"_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            matchFound = worker.ProcessRegex(pattern, "^6131$");
            if ((matchFound == false)) {
                return false;
            }
            results[@"IsColor"] = @"true";
            results[@"IsMobileDevice"] = @"true";
            results[@"javascript"] = @"true";
            results[@"mobileDeviceModel"] = @"6131";
            results[@"ScreenBitDepth"] = @"18";
            results[@"screenPixelsHeight"] = @"320";
            results[@"screenPixelsWidth"] = @"240";
            results[@"SupportsTouchScreen"] = @"false";
            // Stores 6131 unchanged, so the key still matches ^6131$ after the call.
            results[@"_support_mobileDeviceModel"] = @"6131";
            return true;
        }
    }
}
