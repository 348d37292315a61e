/*
 * Matches a handset's recognised model string against exact, anchored patterns and, on a match,
 * fills the browser capability dictionary with fixed string values for color, screen size, bit
 * depth, scripting and page size. Each device handler reads _support_mobileDeviceModel from
 * browserCaps.Capabilities. If its pattern fails it returns false and writes nothing; otherwise it
 * writes its values and returns true. The manufacturer-level handler first pulls a device name out
 * of _support_deviceIdentity with a named group and stores it under both model keys. It then tries
 * a chain of device handlers in order until one reports a match. Because a matching handler
 * rewrites _support_mobileDeviceModel to a display name, anything that reads that key afterwards
 * sees the rewritten value, not the captured one.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Every device handler below has the same shape: read the model key, test it against one
        /// anchored pattern, then either return untouched or overwrite a fixed set of capabilities.
        /// The boolean result lets a caller chain handlers with || and stop at the first one that
        /// matches.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3re_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is written in place, so every assignment below changes the
            // HttpBrowserCapabilities object the caller passed in, not a local copy of its values.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The cast requires the stored value to be a string. This is the key the
            // manufacturer-level handler seeds with the captured device name before any device
            // handler runs.
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            // A new RegexWorker per call keeps the match state local to this handler. It is built
            // from browserCaps, the same object whose dictionary is written below.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors make the pattern cover the whole value, so only the exact text
            // V3re matches; V3re2 or xV3re does not.
            bool results = regexWorker.ProcessRegex(input, "^V3re$");
            // Returning before any assignment leaves the dictionary exactly as it was, so the next
            // handler in a chain tests the same unchanged input.
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            // Every value is stored as a string, not a number. This limit is the decimal figure
            // 10000, not a power of two like most others in this file.
            dictionary["MaximumRenderedPageSize"] = "10000";
            dictionary["mobileDeviceModel"] = "V3re";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "220";
            // 176 wide by 220 tall gives 38,720 pixels. Width and height are separate keys, and
            // this handler sets both.
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            // Written last with the same text as mobileDeviceModel, so any later check that reads
            // this key sees the display name rather than the captured text.
            dictionary["_support_mobileDeviceModel"] = "V3re";
            return true;
        }
        
        /// <summary>
        /// Matches V3s only. Unlike the V3re handler, it writes no IsColor value; the rest of the
        /// values follow the same pattern.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^V3s$");
            if ((results == false)) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "10000";
            // The display name differs from the matched text V3s.
            dictionary["mobileDeviceModel"] = "RAZR V3";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            // Copying the display name into the support key means a second test of this key
            // against ^V3s$ would now fail, because the value no longer reads V3s.
            dictionary["_support_mobileDeviceModel"] = "RAZR V3";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_v3v_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Each anchored pattern accepts one literal value, which keeps V3v, V3re and V3s apart
            // even though they share a prefix.
            bool results = regexWorker.ProcessRegex(input, "^V3v$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "10000";
            dictionary["mobileDeviceModel"] = "V3v";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "V3v";
            return true;
        }
        
        /// <summary>
        /// This is the only handler in the file that sets Platform. It also turns scripting on,
        /// where most of the handlers here turn it off.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^V8$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["Javascript"] = "true";
            // This page-size limit is much larger than the kilobyte-range values the other
            // handlers store.
            dictionary["MaximumRenderedPageSize"] = "1047680";
            dictionary["mobileDeviceModel"] = "RAZR V8";
            dictionary["Platform"] = "Linux";
            // 24 bits per pixel allows 2^24 = 16,777,216 colors, against 65,536 (2^16) for the
            // 16-bit devices in this file.
            dictionary["ScreenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "RAZR V8";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_v9m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of the $ anchor, ^V9m$ does not match V9mm, so this handler and the next one
            // never both fire on the same value.
            bool results = regexWorker.ProcessRegex(input, "^V9m$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            // 16384 bytes is 16 × 1024, i.e. 16 KiB. The next handler stores 524288, which is 512
            // KiB.
            dictionary["maximumRenderedPageSize"] = "16384";
            dictionary["mobileDeviceModel"] = "V9m";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "V9m";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_v9mm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the four-character value V9mm. The trailing m that separates it from
            // the previous pattern must be present.
            bool results = regexWorker.ProcessRegex(input, "^V9mm$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "524288";
            dictionary["mobileDeviceModel"] = "V9m";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "V9m";
            return true;
        }
        
        /// <summary>
        /// Shares its 128 by 128 screen with the W220 handler, but it also sets 8 bits per pixel
        /// (2^8 = 256 colors) and a 4096-byte, i.e. 4 KiB, page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_ve240_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires VE240 with no space between the letters and digits.
            bool results = regexWorker.ProcessRegex(input, "^VE240$");
            if ((results == false)) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "VE 240";
            dictionary["ScreenBitDepth"] = "8";
            dictionary["screenPixelsHeight"] = "128";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            // The stored name contains a space that ^VE240$ does not allow, so this handler would
            // not match its own output if it ran again on this key.
            dictionary["_support_mobileDeviceModel"] = "VE 240";
            return true;
        }
        
        /// <summary>
        /// Writes only color, the mobile flag, the model name and the screen size. Scripting, bit
        /// depth and page size keep whatever values earlier processing stored.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w220_1_0_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // In the C# literal each doubled backslash becomes a single one, so the regex sees
            // escaped dots that match only a literal period. W220.1.0 therefore matches, but
            // W220x1x0 does not, as an unescaped dot would allow.
            bool results = regexWorker.ProcessRegex(input, "^W220\\.1\\.0$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // The version suffix is dropped from both model keys, so later readers see W220 alone.
            dictionary["mobileDeviceModel"] = "W220";
            dictionary["screenPixelsHeight"] = "128";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "W220";
            return true;
        }
        
        /// <summary>
        /// Writes the same capability values as the W385 handler below, apart from the model name:
        /// 128 by 160 pixels, 16-bit color and an 8192-byte (8 KiB) page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w375_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^W375$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "8192";
            dictionary["mobileDeviceModel"] = "W375";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W375";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_w385_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An exact match. W385m and W385-parrot are longer than W385, so the $ anchor makes
            // both fail here, and each has its own handler.
            bool results = regexWorker.ProcessRegex(input, "^W385$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "8192";
            dictionary["mobileDeviceModel"] = "W385";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W385";
            return true;
        }
        
        /// <summary>
        /// Differs from the W385 handler in writing no IsColor value. Its page limit, screen size
        /// and bit depth are the same.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w385m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^W385m$");
            if ((results == false)) {
                return false;
            }
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "8192";
            dictionary["mobileDeviceModel"] = "W385m";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W385m";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_w385_parrot_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Outside a character class the hyphen is an ordinary character, so only the literal
            // text W385-parrot matches.
            bool results = regexWorker.ProcessRegex(input, "^W385-parrot$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // The name is normalised to W385, the same name the plain W385 handler stores, but
            // this handler writes fewer keys: it sets no bit depth, scripting or page limit.
            dictionary["mobileDeviceModel"] = "W385";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "W385";
            return true;
        }
        
        /// <summary>
        /// Sets a page limit of 32768 bytes (32 KiB) but writes no scripting or bit-depth value.
        /// Those keys keep whatever values were stored before.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w388_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^W388$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "32768";
            dictionary["mobileDeviceModel"] = "W388";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "W388";
            return true;
        }
        
        /// <summary>
        /// Matches the W396 model exactly. It sets a 16 KiB (16384-byte) page limit and a 128 by
        /// 160 screen, and leaves scripting and bit depth unset.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w396_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^W396$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "16384";
            dictionary["mobileDeviceModel"] = "W396";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "W396";
            return true;
        }
        
        /// <summary>
        /// The page limit 100000 is decimal, about 97.7 KiB. Unlike W375 and W385, this handler
        /// sets no scripting value.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w450_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^W450$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["MaximumRenderedPageSize"] = "100000";
            dictionary["mobileDeviceModel"] = "W450";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "W450";
            return true;
        }
        
        /// <summary>
        /// Sets a 176 by 220 screen with a page limit of only 4096 bytes (4 KiB).
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w6_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^W6$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "W6";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "W6";
            return true;
        }
        
        /// <summary>
        /// The sparsest handler in the file: it writes only the model name and screen size. IsColor
        /// and IsMobileDevice are not set by this step.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w766_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^W766$");
            if ((results == false)) {
                return false;
            }
            dictionary["mobileDeviceModel"] = "W766";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "W766";
            return true;
        }
        
        /// <summary>
        /// The display name stored here is longer than the matched Z6. The same name is written to
        /// both model keys.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_z6_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^Z6$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "MOTOROKR Z6";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "MOTOROKR Z6";
            return true;
        }
        
        /// <summary>
        /// Follows the same pattern as the Z6 handler, and also sets scripting off, 16-bit color
        /// and a 16 KiB page limit. ^Z6m$ and ^Z6$ never match the same value.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_z6m_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^Z6m$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["maximumRenderedPageSize"] = "16384";
            dictionary["mobileDeviceModel"] = "Z6m";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "Z6m";
            return true;
        }
        
        /// <summary>
        /// Matches ZN200 exactly and sets a 176 by 220 screen. It leaves page size and scripting as
        /// they were.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_zn200_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^ZN200$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "ZN200";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "ZN200";
            return true;
        }
        
        /// <summary>
        /// 131072 bytes is 128 × 1024, i.e. 128 KiB. The screen is 240 by 320.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_zn5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^ZN5$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "ZN5";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "ZN5";
            return true;
        }
        
        /// <summary>
        /// The entry point for this group of handlers. It alone reads the identity string instead
        /// of the model key, captures a device name, and then hands off to the device handlers.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // This handler keys off _support_deviceIdentity, so it can run before any model name
            // has been stored.
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the match case-insensitive. The DeviceName group must start with the
            // literal that follows it, may then contain letters, digits, underscore, dot, hyphen
            // or whitespace, and must be followed by a slash. No slash can appear inside the
            // group, so the capture ends at the first slash. For example, an identity beginning
            // MOT-MOTORAZRV9/ yields MOTORAZRV9.
            bool results = regexWorker.ProcessRegex(input, "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            if ((results == false)) {
                return false;
            }
            // Runs the same match again on the same key. The indexer on the next line expands
            // ${DeviceName} from this worker's match.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            // ${DeviceName} is replaced by the captured text, e.g. MOTORAZRV9 in the example
            // above. Whitespace inside the group is kept, so a captured name can contain spaces.
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // This seeds the key that every device handler reads. Without it the chain below would
            // have nothing to test.
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // || short-circuits, so the handlers run in the listed order and the chain stops at
            // the first one that returns true. Continuing the example, MOTORAZRV9 fails the first
            // three patterns, then matches ^MOTORAZRV9$ and its handler rewrites the model to a
            // display name; the V9x handler is never called. The device patterns carry no (?i), so
            // the captured text must match them with exactly the same case.
            if ((Deviceshim_manufacturer_motorola_device_moto_v3_seq_1Process(headers, browserCaps) || (Deviceshim_manufacturer_motorola_device_motorazrv8_cmcc_seq_1Process(headers, browserCaps) || (Deviceshim_manufacturer_motorola_device_motorazrv82gb_cmcc_seq_1Process(headers, browserCaps) || (Deviceshim_manufacturer_motorola_device_motorazrv9_seq_1Process(headers, browserCaps) || (Deviceshim_manufacturer_motorola_device_motorazrv9x_seq_1Process(headers, browserCaps) || (Deviceshim_manufacturer_motorola_device_motorokrem30_seq_2Process(headers, browserCaps) || (Deviceshim_manufacturer_motorola_device_motorokr_z6w_seq_1Process(headers, browserCaps) || (Deviceshim_manufacturer_motorola_device_motorola_e770v_seq_1Process(headers, browserCaps) || (Deviceshim_manufacturer_motorola_device_motorola_v3_seq_1Process(headers, browserCaps) || Deviceshim_manufacturer_motorola_device_motorola_v3_seq_2Process(headers, browserCaps))))))))))) {
            }
            // Returns true once the identity pattern has matched, whether or not any device
            // handler matched. If none did, the raw captured name stays in both model keys.
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_moto_v3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern contains a literal space. The identity regex allows whitespace in the
            // group, so a captured name containing a space can reach this check unchanged.
            bool results = regexWorker.ProcessRegex(input, "^Moto V3$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "V3";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "V3";
            return true;
        }
        
        /// <summary>
        /// This handler and the next one store the same display name, so two different captured
        /// names end up with one model value and identical screen settings.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_motorazrv8_cmcc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^MOTORAZRV8_CMCC$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "motorazrV8";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "motorazrV8";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_motorazrv82gb_cmcc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern differs from the previous one only by the 2GB text before the
            // underscore. Both are anchored, so neither matches the other's value.
            bool results = regexWorker.ProcessRegex(input, "^MOTORAZRV82GB_CMCC$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "motorazrV8";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "motorazrV8";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_motorazrv9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The $ anchor keeps this pattern from matching MOTORAZRV9x, which is tested next in
            // the chain and has its own handler.
            bool results = regexWorker.ProcessRegex(input, "^MOTORAZRV9$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // Turns scripting on, as the V8 handler does. The page limit 131072 is 128 KiB, and
            // the color depth is 16 bits.
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "RAZR V9";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "RAZR V9";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_motorazrv9x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(input, "^MOTORAZRV9x$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // Keeps the captured text unchanged as the display name, so both model keys stay
            // MOTORAZRV9x.
            dictionary["mobileDeviceModel"] = "MOTORAZRV9x";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "MOTORAZRV9x";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_motorokrem30_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches the joined name with no separator; a value containing a hyphen or space
            // would fail.
            bool results = regexWorker.ProcessRegex(input, "^MOTOROKREM30$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "EM30";
            dictionary["screenPixelsHeight"] = "240";
            // Width 320 exceeds height 240 here, the reverse of the 240 by 320 devices elsewhere
            // in the file.
            dictionary["screenPixelsWidth"] = "320";
            dictionary["_support_mobileDeviceModel"] = "EM30";
            return true;
        }
        
        private bool Deviceshim_manufacturer_motorola_device_motorokr_z6w_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires the hyphen. The identity regex allows hyphens inside the group, so a
            // captured name of this form can reach this check.
            bool results = regexWorker.ProcessRegex(input, "^MOTOROKR-Z6W$");
            if ((results == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // Only the part after the hyphen is kept as the display name, and it is written to
            // both model keys.
            dictionary["mobileDeviceModel"] = "Z6W";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "Z6W";
            return true;
        }
    }
}
#pragma warning restore 1591
