/*
 * Refines a browser-capabilities record for individual handset models. Each private method reads
 * the model string already stored under _support_mobileDeviceModel and tests it against an
 * anchored regular expression through RegexWorker. On a miss the method returns false without
 * writing anything itself; on a match it writes a fixed set of string-valued capabilities, such as
 * screen size, colour, scripting and touch flags, and returns true. Every method except the 6210
 * one also overwrites _support_mobileDeviceModel with a model name, and some of those names differ
 * from the text that was matched. Because of that rewrite, the order in which these methods run on
 * one record matters: a renamed value can stop later patterns from matching.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Resources;
using System.Web;
using System.Web.Caching;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.Util;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only the exact text 6131NFC, because the pattern is anchored at both ends; a
        /// value such as 6131NFC2 or x6131NFC fails and the method returns false. On a match it
        /// records a colour mobile device with a 240 by 320 pixel screen. It sets no scripting,
        /// bit-depth or touch entries.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6131nfc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The model comes from the capabilities dictionary, not from the headers, so a match
            // needs this key to already hold a string; the cast means any non-string value stored
            // here would throw an InvalidCastException.
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            // A new RegexWorker is built around the same capabilities object for this single test
            // and is not kept after the method returns.
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6131NFC$");
            // A failed match returns before the first write, so a miss adds no capability entries
            // from this method.
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            // Both the visible model name and, two lines down, the lookup key become 6131, which
            // drops the NFC suffix that was matched.
            caps[@"mobileDeviceModel"] = @"6131";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            // After this write the key reads 6131, so any later test of it against ^6131NFC$ would
            // fail, while an anchored test for ^6131$ would now match.
            caps[@"_support_mobileDeviceModel"] = @"6131";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6133. On a match it writes the fuller profile shared by many methods
        /// here: colour and mobile flags, javascript false, an 18-bit screen depth, 240 by 320
        /// pixels, and no touch screen. Every value is stored as text, so the bit depth is the
        /// string 18 rather than a number.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6133_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6133$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6133";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            // The key is rewritten with the same text it was matched with, so running this method
            // again on the same record would match again and write identical values.
            caps[@"_support_mobileDeviceModel"] = @"6133";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6151 and writes the same kinds of entries as the 6133 method, but with a
        /// smaller screen of 128 wide by 160 tall. The key keeps the value 6151, so the match stays
        /// repeatable.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6151_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6151$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6151";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"160";
            caps[@"screenPixelsWidth"] = @"128";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6151";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6210; because of the anchors, 6210s and 6210Navigator fail here and are
        /// handled by their own methods below. It writes only the two screen dimensions, 96 wide by
        /// 95 tall, and leaves every other entry, including _support_mobileDeviceModel, as it was,
        /// so the key still reads 6210 afterwards.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6210_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6210$");
            if ((result == false)) {
                return false;
            }
            // Height is written as 95 and width as 96, so the screen is one pixel wider than it is
            // tall.
            caps[@"screenPixelsHeight"] = @"95";
            caps[@"screenPixelsWidth"] = @"96";
            return true;
        }
        
        /// <summary>
        /// Matches 6210Navigator with no space. Beyond the colour and mobile flags, it turns on
        /// both javaapplets and javascript, sets platform to Symbian OS, and records an 18-bit, 240
        /// by 320 screen without touch.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6210navigator_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6210Navigator$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javaapplets"] = @"true";
            caps[@"javascript"] = @"true";
            // The stored name has a space, 6210 Navigator, which the matched text lacks.
            caps[@"mobileDeviceModel"] = @"6210 Navigator";
            caps[@"platform"] = @"Symbian OS";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            // Writing the spaced name back into the key means that, after a match, the key no
            // longer satisfies this method's own pattern ^6210Navigator$, so a second call on the
            // same record returns false.
            caps[@"_support_mobileDeviceModel"] = @"6210 Navigator";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6210s and writes the short profile used by several methods here: colour,
        /// mobile, the model name and a 240 by 320 screen. It has no javascript, bit-depth or touch
        /// entries, so any values those keys already held are kept.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6210s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6210s$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"6210s";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"6210s";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6220, not 6220c, which has its own method. It writes the short profile
        /// with a square 128 by 128 screen and keeps the key as 6220.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6220_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6220$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"6220";
            caps[@"screenPixelsHeight"] = @"128";
            caps[@"screenPixelsWidth"] = @"128";
            caps[@"_support_mobileDeviceModel"] = @"6220";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6220c and writes a full profile: javascript true, platform Symbian OS,
        /// an 18-bit depth and a 240 by 320 screen without touch. The model name and key both stay
        /// 6220c.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6220c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6220c$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"true";
            caps[@"mobileDeviceModel"] = @"6220c";
            caps[@"platform"] = @"Symbian OS";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6220c";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6230. Besides the usual flags, it records a telephone keypad as the
        /// input type, a MaximumRenderedPageSize of 131072, a 16-bit depth and a 128 by 128 screen,
        /// with javascript and touch both false.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6230_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6230$");
            if ((result == false)) {
                return false;
            }
            // inputType is set only by the 6230, 6230i and 6630 methods in this class.
            caps[@"inputType"] = @"telephoneKeypad";
            caps[@"IsColor"] = @"true";
            // This key is spelled isMobileDevice with a lower-case first letter, unlike most
            // methods here, which write IsMobileDevice.
            caps[@"isMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            // The page-size limit is text like every other value; here it is 131072, against 8192
            // in the 6230i method.
            caps[@"MaximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceModel"] = @"6230";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"128";
            caps[@"screenPixelsWidth"] = @"128";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6230";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6230i; the anchors keep it apart from the plain 6230 method. It shares
        /// the keypad input, 16-bit depth and no-javascript settings, but uses a 208 by 208 screen,
        /// a MaximumRenderedPageSize of 8192 and a Platform of Series40.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6230i_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6230i$");
            if ((result == false)) {
                return false;
            }
            caps[@"inputType"] = @"telephoneKeypad";
            caps[@"IsColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"MaximumRenderedPageSize"] = @"8192";
            caps[@"mobileDeviceModel"] = @"6230i";
            // The key here is written Platform with a capital P, while several other methods write
            // platform.
            caps[@"Platform"] = @"Series40";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"208";
            caps[@"screenPixelsWidth"] = @"208";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6230i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6233 and writes the full profile: colour, mobile, javascript false, an
        /// 18-bit depth, a 240 by 320 screen and no touch. The key is written back unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6233_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6233$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6233";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6233";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6234 and writes the same profile and screen values as the 6233 method,
        /// changing only the model name and key to 6234.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6234_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6234$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6234";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6234";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6235. It uses a 12-bit depth and a square 128 by 128 screen, with
        /// javascript and touch both false, which makes it the lowest depth in this class apart
        /// from the 8-bit 6276.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6235_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6235$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6235";
            caps[@"ScreenBitDepth"] = @"12";
            caps[@"screenPixelsHeight"] = @"128";
            caps[@"screenPixelsWidth"] = @"128";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6235";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6265, not 6265i, and writes the 18-bit, 240 by 320, no-javascript,
        /// no-touch profile. The key remains 6265.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6265_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6265$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6265";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6265";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6265i and writes the same values as the 6265 method, apart from the
        /// model name and key, which stay 6265i.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6265i_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6265i$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6265i";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6265i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6275 and writes the 18-bit, 240 by 320 profile with javascript and touch
        /// false. The anchored pattern keeps 6275i out.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6275_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6275$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6275";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6275";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6275i and writes the same profile as the 6275 method, under the name
        /// 6275i.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6275i_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6275i$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6275i";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6275i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6276. It writes the mobile flag under the lower-case key isMobileDevice,
        /// an 8-bit depth and a square 120 by 120 screen, with javascript and touch false.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6276_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6276$");
            if ((result == false)) {
                return false;
            }
            // No IsColor entry is written in this method, so whatever colour value the record
            // already held is left in place.
            caps[@"isMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6276";
            caps[@"ScreenBitDepth"] = @"8";
            caps[@"screenPixelsHeight"] = @"120";
            caps[@"screenPixelsWidth"] = @"120";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6276";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6280. Unlike most neighbours it turns on both javaapplets and
        /// javascript, yet writes no platform entry. The screen is 240 by 320 at 18 bits, without
        /// touch.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6280_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6280$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javaapplets"] = @"true";
            caps[@"javascript"] = @"true";
            caps[@"mobileDeviceModel"] = @"6280";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6280";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6288 and writes the 18-bit, 240 by 320 profile with javascript and touch
        /// false, keeping 6288 in the key.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6288_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6288$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6288";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6288";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6300, not 6300i. It enables javascript, writes Platform as Symbian OS
        /// with a capital P, and records a 24-bit depth, the highest in this class, on a 240 by 320
        /// screen without touch.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6300$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"true";
            caps[@"mobileDeviceModel"] = @"6300";
            caps[@"Platform"] = @"Symbian OS";
            caps[@"ScreenBitDepth"] = @"24";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6300";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6300i and writes the short profile of colour, mobile, model and a 240 by
        /// 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300i_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6300i$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            // The model is recorded as N6300i, with an N prefix that the matched text 6300i does
            // not have.
            caps[@"mobileDeviceModel"] = @"N6300i";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            // Once the key holds N6300i, the anchored pattern ^6300i$ fails against it, because
            // the leading N breaks the start anchor.
            caps[@"_support_mobileDeviceModel"] = @"N6300i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6303classic and writes the short profile with a 240 by 320 screen. Both
        /// the model name and the key become N6303classic, so afterwards the key no longer matches
        /// ^6303classic$.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6303classic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6303classic$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"N6303classic";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"N6303classic";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6500c and writes a javascript-enabled, 18-bit, 240 by 320 profile
        /// without touch.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6500c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6500c$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"true";
            // The model name drops the trailing c and is stored as plain 6500.
            caps[@"mobileDeviceModel"] = @"6500";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            // With the key now 6500, a later test against ^6500c$ fails, while one against ^6500$
            // would match.
            caps[@"_support_mobileDeviceModel"] = @"6500";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6500s and writes the same javascript-enabled, 18-bit, 240 by 320 profile
        /// as the 6500c method. Unlike that method, it keeps the suffix, so the key stays 6500s and
        /// remains matchable.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6500s_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6500s$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"true";
            caps[@"mobileDeviceModel"] = @"6500s";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6500s";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6555, not 6555b or 6555c. It writes only the short profile of colour,
        /// mobile, model and a 240 by 320 screen, and keeps 6555 in the key.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6555_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6555$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"6555";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"6555";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6555b and writes the fuller profile: javascript false, an 18-bit depth,
        /// a 240 by 320 screen and no touch, with the key kept as 6555b.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6555b_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6555b$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6555b";
            caps[@"ScreenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6555b";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6555c. It writes the same short profile as the 6555 method rather than
        /// the fuller one of 6555b, so entries such as javascript and ScreenBitDepth are left as
        /// they were.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6555c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6555c$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"6555c";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"6555c";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6630. It records a telephone keypad, the lower-case isMobileDevice flag,
        /// javascript false, a platform of Symbian OS and a 16-bit depth, with no touch screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6630_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6630$");
            if ((result == false)) {
                return false;
            }
            caps[@"inputType"] = @"telephoneKeypad";
            caps[@"IsColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"javascript"] = @"false";
            caps[@"mobileDeviceModel"] = @"6630";
            caps[@"platform"] = @"Symbian OS";
            caps[@"ScreenBitDepth"] = @"16";
            // The screen is 176 wide by 208 tall; this is the only method here where the width is
            // neither equal to the height nor the 240 used for the 320-pixel screens.
            caps[@"screenPixelsHeight"] = @"208";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"SupportsTouchScreen"] = @"false";
            caps[@"_support_mobileDeviceModel"] = @"6630";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6650 and writes the short profile with a square 128 by 128 screen,
        /// leaving scripting, depth and touch entries untouched and the key as 6650.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6650_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            System.String testValue = ((System.String)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            System.Boolean result = worker1.ProcessRegex(testValue, "^6650$");
            if ((result == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"mobileDeviceModel"] = @"6650";
            caps[@"screenPixelsHeight"] = @"128";
            caps[@"screenPixelsWidth"] = @"128";
            caps[@"_support_mobileDeviceModel"] = @"6650";
            return true;
        }
    }
}
