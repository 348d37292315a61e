/*
 * Refines browser capability detection for one manufacturer's handsets by writing fixed values
 * into the capability dictionary of an HttpBrowserCapabilities object. The dispatcher at the end
 * tests the device identity capability against a pattern that starts with a fixed manufacturer
 * prefix. It stores the extracted model token under both the public and the _support_ model keys,
 * then tries model methods in a fixed order until one reports a match. Each per-model method reads
 * _support_mobileDeviceModel and compares it to one exact anchored pattern. On a match it
 * overwrites a set of string-valued capabilities; otherwise it writes nothing and returns false.
 * The dictionary is the only state the methods share, so the order of writes decides the final
 * values.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model token is exactly these digits, because ^ and $ anchor
        /// both ends; a token with a trailing suffix, such as the HBD variant, fails here and is
        /// handled by its own method. On success it writes ten keys, giving a screen 176 wide by
        /// 208 high with a bit depth of 18. It also rewrites the _support_ key with the token it
        /// already held, so later tests see an unchanged value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_7Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            // Every write below goes through this dictionary reference. Each method here both
            // reads and writes it, so earlier writes decide what later pattern tests see.
            IDictionary result = browserCaps.Capabilities;
            // The test runs against the internal _support_ copy of the model, not the public
            // mobileDeviceModel key, so changing only the public key would not change which method
            // matches.
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            // A fresh worker is created per call, so its match state stays local to this method,
            // and a failed test leaves nothing behind for the next candidate.
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^6680$");
            // Returning before any assignment keeps the rule that a non-matching method leaves the
            // dictionary exactly as it found it, which lets a caller try the next candidate on
            // untouched values.
            if ((regexMatched == false)) {
                return false;
            }
            // Every capability is stored as a string, including flags and numbers such as "true"
            // and "18"; nothing in this file converts them to other types.
            result[@"IsColor"] = "true";
            result[@"isMobileDevice"] = "true";
            result[@"javascript"] = "false";
            result[@"mobileDeviceModel"] = "6680";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "208";
            result[@"screenPixelsWidth"] = "176";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "6680";
            // In a chain of == false tests joined by &&, a true result here ends the chain, so no
            // later candidate runs.
            return true;
        }
        
        /// <summary>
        /// Handles the suffixed token that the exact test in the first method rejects. After a
        /// match it records the plain numeric model instead of the suffixed form, so a token of
        /// 6680HBD ends as 6680 in both model keys. Only six keys are written; javascript,
        /// platform, bit depth and touch-screen keep whatever earlier steps set.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680hbd_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^6680HBD$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"mobileDeviceModel"] = "6680";
            result[@"screenPixelsHeight"] = "208";
            result[@"screenPixelsWidth"] = "176";
            // Overwriting the _support_ key changes the input of any later test on it. After this
            // line a test anchored on the suffixed token would no longer match, while one anchored
            // on the plain digits would.
            result[@"_support_mobileDeviceModel"] = "6680";
            return true;
        }
        
        /// <summary>
        /// Writes the same ten-key profile as the first method except ScreenBitDepth, which is 24
        /// here rather than 18; the screen stays 176 by 208.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6681_seq_5Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^6681$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "false";
            result[@"mobileDeviceModel"] = "6681";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "24";
            result[@"screenPixelsHeight"] = "208";
            result[@"screenPixelsWidth"] = "176";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "6681";
            return true;
        }
        
        /// <summary>
        /// For this model the screen is 240 wide by 320 high and javascript is "true". No platform
        /// key is written, so any platform value set before this method survives.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7373_seq_4Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^7373$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"mobileDeviceModel"] = "7373";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "7373";
            return true;
        }
        
        /// <summary>
        /// Differs from the preceding model only in its token and in javascript, which is "false"
        /// here; platform is again left untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7390_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^7390$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "false";
            result[@"mobileDeviceModel"] = "7390";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "7390";
            return true;
        }
        
        /// <summary>
        /// Writes the same 176 by 208 screen and platform string as the first method, but with a
        /// bit depth of 16, the lowest among the 176-wide profiles in this file.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610_seq_4Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^7610$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "false";
            result[@"mobileDeviceModel"] = "7610";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "16";
            result[@"screenPixelsHeight"] = "208";
            result[@"screenPixelsWidth"] = "176";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "7610";
            return true;
        }
        
        /// <summary>
        /// Normalises the token: a match on the lowercase-s token stores the value with a leading N
        /// added, in both model keys. Code that later compares the _support_ key must therefore use
        /// the prefixed form, and this method's own pattern would no longer match it.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610s_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^7610s$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"mobileDeviceModel"] = "N7610s";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"_support_mobileDeviceModel"] = "N7610s";
            return true;
        }
        
        /// <summary>
        /// A match on the word-suffixed token stores the numeric model with the leading N and
        /// without the word suffix. It sets a 240 by 320 screen with bit depth 18 and javascript
        /// "false".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610supernova_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^7610Supernova$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "false";
            result[@"mobileDeviceModel"] = "N7610";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N7610";
            return true;
        }
        
        /// <summary>
        /// The narrowest rule shown. On a match it writes only the two screen keys, 320 wide by 240
        /// high, so the screen is wider than tall. Both model keys and every other capability stay
        /// as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e61_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^E61$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"screenPixelsHeight"] = "240";
            result[@"screenPixelsWidth"] = "320";
            return true;
        }
        
        /// <summary>
        /// Full profile with bit depth 24 and javascript "true" on a 240 by 320 screen; the model
        /// keys are rewritten with the token they already held.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e65_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^E65$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"mobileDeviceModel"] = "E65";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "24";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "E65";
            return true;
        }
        
        /// <summary>
        /// Writes thirteen keys, the most of any method here, adding inputType "keyboard",
        /// javaapplets "true" and a MaximumRenderedPageSize of "131072". Like every value in this
        /// file, the size is a string and is left to whoever reads the dictionary to parse.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e66_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^E66$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"inputType"] = "keyboard";
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javaapplets"] = "true";
            result[@"javascript"] = "true";
            result[@"MaximumRenderedPageSize"] = "131072";
            result[@"mobileDeviceModel"] = "E66";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "E66";
            return true;
        }
        
        /// <summary>
        /// A keyboard profile like the method above, but with a 320 wide by 240 high screen, bit
        /// depth 24 and a MaximumRenderedPageSize of "1000000" instead of "131072"; javaapplets is
        /// not written.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e71_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^E71$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"inputType"] = "keyboard";
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"MaximumRenderedPageSize"] = "1000000";
            result[@"mobileDeviceModel"] = "E71";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "24";
            result[@"screenPixelsHeight"] = "240";
            result[@"screenPixelsWidth"] = "320";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "E71";
            return true;
        }
        
        /// <summary>
        /// Anchoring keeps this distinct from the method above: a token with the trailing x fails
        /// the plain-token pattern, and the plain token fails this one. It sets only the model
        /// keys, colour, the mobile flag and the same 320 by 240 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e71x_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^E71x$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"mobileDeviceModel"] = "E71x";
            result[@"screenPixelsHeight"] = "240";
            result[@"screenPixelsWidth"] = "320";
            result[@"_support_mobileDeviceModel"] = "E71x";
            return true;
        }
        
        /// <summary>
        /// Repeats the first method's 176 by 208 screen and bit depth 18, with javascript "false"
        /// and the platform string set.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n70_seq_4Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N70$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "false";
            result[@"mobileDeviceModel"] = "N70";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "208";
            result[@"screenPixelsWidth"] = "176";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N70";
            return true;
        }
        
        /// <summary>
        /// The only screen height of 220 among these methods, with width 176, bit depth 18 and
        /// javascript "true".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n72_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N72$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"mobileDeviceModel"] = "N72";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "220";
            result[@"screenPixelsWidth"] = "176";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N72";
            return true;
        }
        
        /// <summary>
        /// Pairs javascript "true" with the larger MaximumRenderedPageSize of "1000000" on a 240 by
        /// 320 screen at bit depth 18.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n73_seq_4Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N73$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"MaximumRenderedPageSize"] = "1000000";
            result[@"mobileDeviceModel"] = "N73";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N73";
            return true;
        }
        
        /// <summary>
        /// Sets a 240 by 320 screen at bit depth 24 with javascript "true". No page-size or applet
        /// keys are written, so values set earlier for those keys persist.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n76_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N76$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"mobileDeviceModel"] = "N76";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "24";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N76";
            return true;
        }
        
        /// <summary>
        /// The stored model carries a -1 suffix that the matched token lacks. After this method the
        /// _support_ key no longer equals the tested token, so running the same test again would
        /// fail.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n78_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N78$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javaapplets"] = "true";
            result[@"javascript"] = "true";
            result[@"mobileDeviceModel"] = "N78-1";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "24";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N78-1";
            return true;
        }
        
        /// <summary>
        /// The only method here that sets SupportsTouchScreen to "true". It also uses a bit depth
        /// of 12, the lowest value written in this file, and a page size of "131072".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n79_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N79$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"MaximumRenderedPageSize"] = "131072";
            result[@"mobileDeviceModel"] = "N79";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "12";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "true";
            result[@"_support_mobileDeviceModel"] = "N79";
            return true;
        }
        
        /// <summary>
        /// Replaces the short token with a longer value containing a space and a size suffix. An
        /// anchored test for the bare token therefore no longer matches the _support_ key after
        /// this runs.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n81_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N81$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"isMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"MaximumRenderedPageSize"] = "131072";
            result[@"mobileDeviceModel"] = "N81 8GB";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "24";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N81 8GB";
            return true;
        }
        
        /// <summary>
        /// Sets bit depth 12, touch-screen "false" and a 240 by 320 screen. No page-size key is
        /// written, so an earlier value for it is kept.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n82_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N82$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"mobileDeviceModel"] = "N82";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "12";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N82";
            return true;
        }
        
        /// <summary>
        /// Stores a model value with an underscore-joined size and a -1 suffix in place of the
        /// short token, together with page size "131072" and bit depth 24.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n95_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N95$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javascript"] = "true";
            result[@"MaximumRenderedPageSize"] = "131072";
            result[@"mobileDeviceModel"] = "N95_8GB-1";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "24";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N95_8GB-1";
            return true;
        }
        
        /// <summary>
        /// Adds javaapplets "true" alongside javascript "true", on a 240 by 320 screen at bit depth
        /// 18.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n96_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N96$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"javaapplets"] = "true";
            result[@"javascript"] = "true";
            result[@"mobileDeviceModel"] = "N96";
            result[@"platform"] = "Symbian OS";
            result[@"ScreenBitDepth"] = "18";
            result[@"screenPixelsHeight"] = "320";
            result[@"screenPixelsWidth"] = "240";
            result[@"SupportsTouchScreen"] = "false";
            result[@"_support_mobileDeviceModel"] = "N96";
            return true;
        }
        
        /// <summary>
        /// Sets the largest screen shown, 360 wide by 640 high, and only six keys. Javascript,
        /// platform, bit depth and touch-screen are left to earlier steps.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n97_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "^N97$");
            if ((regexMatched == false)) {
                return false;
            }
            result[@"IsColor"] = "true";
            result[@"IsMobileDevice"] = "true";
            result[@"mobileDeviceModel"] = "N97";
            result[@"screenPixelsHeight"] = "640";
            result[@"screenPixelsWidth"] = "360";
            result[@"_support_mobileDeviceModel"] = "N97";
            return true;
        }
        
        /// <summary>
        /// Unlike the per-model methods, this one tests the device identity string rather than the
        /// model key. It is the step that fills _support_mobileDeviceModel for the model tests to
        /// read. It returns false, writing nothing, when the identity lacks the prefix or the slash
        /// the pattern requires.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_14Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary result = browserCaps.Capabilities;
            string matchedValue = ((string)(result[@"_support_deviceIdentity"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // The pattern is case-insensitive: the fixed prefix, then DeviceName as one or more
            // letters or digits, an optional hyphen with a digit-only DeviceVersion, an optional
            // whitespace-and-word group, and a required slash. The prefix followed by "AB12-1/2.0"
            // matches with DeviceName "AB12" and DeviceVersion "1". Followed by "AB12 XY/" it
            // gives DeviceName "AB12". Followed by "AB12_3/" it fails, because the underscore fits
            // none of the groups and no slash follows the name.
            bool regexMatched = regexWorker.ProcessRegex(matchedValue, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+" +
                    ")?/");
            if ((regexMatched == false)) {
                return false;
            }
            // The pattern is applied again on the same worker before the named-group lookups;
            // those lookups depend on a successful match held by this worker, so this call must
            // come before them.
            regexWorker.ProcessRegex(((string)(result[@"_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+" +
                    ")?/");
            // The "${DeviceName}" expression is filled from the match, so both model keys receive
            // the same captured token. The version and any trailing word are dropped, so
            // identities differing only in those map to the same model.
            result[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // This must be written before the chain below, because every model method reads its
            // test value from this key.
            result[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // Each call in this condition runs only while all earlier ones returned false, because
            // && stops at the first false operand. The first model method whose pattern accepts
            // the token is therefore the only one that applies its writes, and the order of the
            // list decides which profile applies if more than one would accept it. When none
            // matches, the capabilities keep only the model keys written above.
            if (((this.Deviceshim_manufacturer_nokia_device_1680c_seq_5Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_2330c_seq_3Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_2610_seq_5Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_2680s_seq_5Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_3110c_seq_4Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_3120_seq_7Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_5000d_seq_3Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_5130c_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_5200_seq_5Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_5610_seq_5Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_5610d_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6120c_seq_4Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6230_seq_7Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6233_seq_6Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6260s_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6288_seq_6Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6300_seq_7Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6500s_seq_4Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6630_seq_7Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6680_seq_8Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_6681_seq_6Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_e51_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_e61_seq_4Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_e61i_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_e65_seq_4Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_e66_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_e71_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_e90_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_n70_seq_5Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_n72_seq_4Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_n73_seq_5Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_n76_seq_3Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_n80_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_n81_seq_4Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_manufacturer_nokia_device_n95_seq_4Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_nokia_device_n96_seq_2Process(headers, browserCaps) == false))))))))))))))))))))))))))))))))))))) {
                return true;
            }
            return true;
        }
    }
}
