/*
 * Recognizes specific mobile devices and fills in their browser capability entries. Each method
 * reads one identifying entry from the Capabilities dictionary of the passed object and tests it
 * against a regular expression. On a match the method writes a fixed set of string values and
 * returns true; otherwise it returns false without changing anything. The methods form a tree:
 * manufacturer-level methods match a raw identity string, capture a model name into
 * _support_mobileDeviceModel, then try model-level methods one after another until one succeeds.
 * Model-level methods rewrite _support_mobileDeviceModel to a display name, so the call order
 * decides which values are finally stored. The headers argument is passed down the tree but never
 * read by these methods.
 */
namespace ASP {
    using System.Collections;
    using System.Configuration;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Script.Serialization;
    using System.Web.Security;
    using System.Web.SessionState;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when _support_mobileDeviceModel equals the model text exactly, because the
        /// pattern is anchored at both ends and has no case-insensitive flag. On a match it writes
        /// eleven capability entries plus the rewritten model key; otherwise it returns false
        /// having written nothing.
        /// </summary>
        private bool Deviceshim_manufacturer_hp_device_ipaq910_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Reads and writes go straight to the capabilities dictionary of the passed object, so
            // every write below is visible to any later method that receives the same object.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // A missing key yields null, which is handed to the regex worker as it is.
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            // A fresh worker per method keeps the captures of this match separate from those of
            // other methods.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^iPAQ910$");
            // On a failed match the method returns before any write, so the capabilities stay as
            // they were and a caller can try the next candidate.
            if ((regexMatch == false)) {
                return false;
            }
            // All values are stored as strings, not numbers; the pixel entries below describe a
            // screen wider than it is tall, 320 wide by 240 high.
            caps[@"inputType"] = @"keyboard";
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"true";
            caps[@"MaximumRenderedPageSize"] = @"4096";
            caps[@"mobileDeviceModel"] = @"iPAQ 910";
            caps[@"platform"] = @"Windows Mobile OS";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"240";
            caps[@"screenPixelsWidth"] = @"320";
            caps[@"SupportsTouchScreen"] = @"true";
            // The matched key is overwritten with a spaced display form, so a second pass through
            // this method would no longer match, because the anchored pattern has no space.
            caps[@"_support_mobileDeviceModel"] = @"iPAQ 910";
            return true;
        }
        
        /// <summary>
        /// Same shape as the method above for another exact model string; here the page size limit
        /// is 25001 and the screen is square, 240 by 240.
        /// </summary>
        private bool Deviceshim_manufacturer_hp_device_ipaqhw6900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern has no space between the letters and the number, while the display value
            // written at the end of the method has one.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^iPAQhw6900$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"inputType"] = @"keyboard";
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"25001";
            caps[@"mobileDeviceModel"] = @"iPAQ HW6900";
            caps[@"platform"] = @"Windows Mobile OS";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"240";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"true";
            // As above, the rewritten value carries a space, so it no longer fits the anchored
            // pattern that selected this branch.
            caps[@"_support_mobileDeviceModel"] = @"iPAQ HW6900";
            return true;
        }
        
        /// <summary>
        /// Portrait counterpart, 240 wide by 320 high. Unlike the two methods above it sets no
        /// inputType entry, so any earlier value for that key is left in place.
        /// </summary>
        private bool Deviceshim_manufacturer_hp_device_ipaqrw6815_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored exact match: the same code followed by any suffix fails, and the method
            // returns false.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^iPAQrw6815$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            caps[@"javascript"] = @"true";
            caps[@"MaximumRenderedPageSize"] = @"4096";
            caps[@"mobileDeviceModel"] = @"iPAQ rw6815";
            caps[@"platform"] = @"Windows Mobile OS";
            caps[@"ScreenBitDepth"] = @"16";
            caps[@"screenPixelsHeight"] = @"320";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"SupportsTouchScreen"] = @"true";
            caps[@"_support_mobileDeviceModel"] = @"iPAQ rw6815";
            return true;
        }
        
        /// <summary>
        /// Manufacturer-level step. It matches the raw identity string rather than a model key,
        /// turns the captured name into the model entries, and then hands off to the model-level
        /// methods.
        /// </summary>
        private bool Deviceshim_manufacturer_apple_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The case-insensitive pattern needs an opening parenthesis, then a name starting with
            // i and followed only by letters or whitespace, then a semicolon. For example "(ixyz;
            // rest" captures "ixyz", while "(i9x; rest" fails because digits are outside the
            // class.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"(?i)\((?'DeviceName'i[a-zA-Z\s]+);.*");
            if ((regexMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)\((?'DeviceName'i[a-zA-Z\s]+);.*");
            caps[@"mobileDeviceManufacturer"] = @"Apple";
            // The indexer expands the ${DeviceName} reference from the latest ProcessRegex call on
            // this worker, so with the example above both model keys become "ixyz" before the
            // model-level methods run.
            caps[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // The model-level methods below read this key, so it must be written before they are
            // called.
            caps[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // The three model checks are tried in order and stop at the first that returns true;
            // the third runs only if the first two fail, and its own result is ignored. Because
            // the first check is anchored, a captured name with a trailing word such as the
            // simulator name fails it and reaches the third.
            if ((Deviceshim_manufacturer_apple_device_iphone_seq_3Process(headers, browserCaps) == false)) {
                if ((Deviceshim_manufacturer_apple_device_ipod_seq_2Process(headers, browserCaps) == false)) {
                    Deviceshim_manufacturer_apple_device_iphone_simulator_seq_1Process(headers, browserCaps);
                }
            }
            // Returns true once the identity matched, whether or not a model check succeeded, so
            // the manufacturer and captured model stay set even for an unrecognized model.
            return true;
        }
        
        /// <summary>
        /// Relies on the caller having copied the captured name into _support_mobileDeviceModel; a
        /// capture with extra trailing letters or spaces does not qualify.
        /// </summary>
        private bool Deviceshim_manufacturer_apple_device_iphone_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Compared case-sensitively, so a capture in another letter case, which the
            // manufacturer pattern accepts through its (?i) flag, fails here.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^iPhone$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"inputType"] = @"keyboard";
            caps[@"isMobileDevice"] = @"true";
            caps[@"javascript"] = @"true";
            // Page size limit is 20000 for this branch, and the screen below is 320 wide by 480
            // high at depth 8.
            caps[@"maximumRenderedPageSize"] = @"20000";
            caps[@"mobileDeviceModel"] = @"iPhone";
            caps[@"platform"] = @"iPhone OS";
            caps[@"ScreenBitDepth"] = @"8";
            caps[@"screenPixelsHeight"] = @"480";
            caps[@"screenPixelsWidth"] = @"320";
            caps[@"SupportsTouchScreen"] = @"true";
            // Written with the same text that was matched, so a match leaves this key's value
            // unchanged.
            caps[@"_support_mobileDeviceModel"] = @"iPhone";
            return true;
        }
        
        /// <summary>
        /// Matches the short captured name but writes a longer display name, so after a match
        /// _support_mobileDeviceModel no longer fits the anchored pattern that selected it.
        /// </summary>
        private bool Deviceshim_manufacturer_apple_device_ipod_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^iPod$");
            if ((regexMatch == false)) {
                return false;
            }
            // This branch records a virtual keyboard and a page size limit of 1047680, far above
            // the 20000 set by the sibling branch above.
            caps[@"InputType"] = @"virtualKeyboard";
            caps[@"isMobileDevice"] = @"true";
            caps[@"Javascript"] = @"true";
            caps[@"MaximumRenderedPageSize"] = @"1047680";
            caps[@"MobileDeviceModel"] = @"iPod Touch";
            caps[@"Platform"] = @"iPhone OS";
            caps[@"ScreenBitDepth"] = @"8";
            caps[@"screenPixelsHeight"] = @"480";
            caps[@"screenPixelsWidth"] = @"320";
            caps[@"SupportsTouchScreen"] = @"true";
            caps[@"_support_mobileDeviceModel"] = @"iPod Touch";
            return true;
        }
        
        /// <summary>
        /// Last fallback of the manufacturer step. It sets only the mobile flag, page size, screen
        /// size and model keys, leaving platform, input type and script entries as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_apple_device_iphone_simulator_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern includes the space, so only the two-word name in exactly this form
            // matches; the manufacturer pattern allows whitespace in its capture, which is what
            // lets such a name arrive here.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^iPhone Simulator$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceModel"] = @"iPhone Simulator";
            caps[@"screenPixelsHeight"] = @"480";
            caps[@"screenPixelsWidth"] = @"320";
            caps[@"_support_mobileDeviceModel"] = @"iPhone Simulator";
            return true;
        }
        
        /// <summary>
        /// Matches the identity case-insensitively anywhere in the string and writes nothing, so
        /// its only effect is the returned flag.
        /// </summary>
        private bool Deviceshim_manufacturer_j_phone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // With no anchors and the (?i) flag, an identity containing this text in any letter
            // case, even inside a longer word, counts as a match.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"(?i)J-Phone");
            if ((regexMatch == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Manufacturer step for a carrier prefix. On a case-insensitive match anywhere in the
        /// identity it sets the manufacturer and turns off symbol access keys, then delegates model
        /// detection.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The (?i) flag makes this a case-insensitive substring test; any position in the
            // identity will do.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"(?i)KDDI");
            if ((regexMatch == false)) {
                return false;
            }
            // Model-level methods called later may overwrite this manufacturer value with a more
            // specific maker name, as most of them do.
            caps[@"mobileDeviceManufacturer"] = @"KDDI";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            // The result of the model step is ignored, so this method reports true even when no
            // model code could be extracted.
            Deviceshim_manufacturer_kddi_seq_4Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts a model code from the identity, then selects device details by trying each
        /// known code in turn.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The code is the run of letters and digits right after the prefix and a hyphen, and
            // it must be followed by whitespace or a closing parenthesis. For example "prefix-AB12
            // x" captures "AB12", while "prefix-AB12/1" does not match there, because no shorter
            // run is followed by a space or parenthesis.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"(?i)KDDI-(?'DeviceName'[a-zA-Z0-9]+)[\s\)]");
            if ((regexMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)KDDI-(?'DeviceName'[a-zA-Z0-9]+)[\s\)]");
            // Both model keys start as the raw code, such as "AB12"; a matching device method
            // below replaces them with a model name.
            caps[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // Each check returns false without writing when its anchored code does not match. The
            // chain therefore stops at the first code that fits, and later checks never see the
            // rewritten model value. The final check runs only when all earlier ones fail, and its
            // result is ignored.
            if ((((((((((((((((((((((((((((Deviceshim_manufacturer_kddi_device_am01_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_kddi_device_ca3c_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_ca3d_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_ca3e_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_hi3e_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_hi3f_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_kc3i_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_kc3m_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_kc3n_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_kc3o_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_kc3q_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_ma34_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_ma35_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_pt35_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sh37_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sh38_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sh39_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sh3b_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sh3c_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sn3g_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sn3h_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sn3i_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sn3j_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_sn3k_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_ts3m_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_ts3n_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_kddi_device_ts3o_seq_1Process(headers, browserCaps) == false))) {
                // Reached only when none of the preceding codes matched.
                Deviceshim_manufacturer_kddi_device_ts3p_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Maps one exact code to a model name that differs from the code. Unlike most siblings it
        /// sets no manufacturer, page size or bit depth, so the prefix-level values stay.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_am01_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The code must match in exact letter case even though the extraction pattern is
            // case-insensitive, so a lowercase code falls through every device check.
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^AM01$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"IsColor"] = @"true";
            caps[@"IsMobileDevice"] = @"true";
            // After this write _support_mobileDeviceModel holds the mapped name rather than the
            // code, so this method's own pattern would no longer match it.
            caps[@"mobileDeviceModel"] = @"SCP6750";
            caps[@"screenPixelsHeight"] = @"220";
            caps[@"screenPixelsWidth"] = @"176";
            caps[@"_support_mobileDeviceModel"] = @"SCP6750";
            return true;
        }
        
        /// <summary>
        /// On a match it sets an 18-bit colour depth, a 131072 page size limit and a screen 480
        /// wide by 800 high, and it names both the maker and the model.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ca3c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^CA3C$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Casio";
            caps[@"mobileDeviceModel"] = @"W63CA";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"800";
            caps[@"screenPixelsWidth"] = @"480";
            caps[@"_support_mobileDeviceModel"] = @"W63CA";
            return true;
        }
        
        /// <summary>
        /// Shares every value with the method above except the model name; only the matched code
        /// differs.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ca3d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^CA3D$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Casio";
            caps[@"mobileDeviceModel"] = @"CA001";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"800";
            caps[@"screenPixelsWidth"] = @"480";
            caps[@"_support_mobileDeviceModel"] = @"CA001";
            return true;
        }
        
        /// <summary>
        /// Differs from its two neighbours by setting no colour flag, which keeps any earlier
        /// colour value, and by using a smaller screen, 240 wide by 400 high.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ca3e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^CA3E$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"CASIO";
            caps[@"mobileDeviceModel"] = @"CA002";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"CA002";
            return true;
        }
        
        /// <summary>
        /// Screen of 480 by 800 with colour, and a maker value that replaces the prefix-level one
        /// set by the caller.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_hi3e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^HI3E$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"NEC";
            caps[@"mobileDeviceModel"] = @"N-02A";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"800";
            caps[@"screenPixelsWidth"] = @"480";
            caps[@"_support_mobileDeviceModel"] = @"N-02A";
            return true;
        }
        
        /// <summary>
        /// Same screen, depth and page size as the method above; only the maker and model strings
        /// differ.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_hi3f_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^HI3F$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Hitachi";
            caps[@"mobileDeviceModel"] = @"H001";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"800";
            caps[@"screenPixelsWidth"] = @"480";
            caps[@"_support_mobileDeviceModel"] = @"H001";
            return true;
        }
        
        /// <summary>
        /// Variant with a 240 by 400 screen and colour, at the same 18-bit depth and 131072 page
        /// size.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_kc3i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^KC3I$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Kyocera";
            caps[@"mobileDeviceModel"] = @"W65K";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"W65K";
            return true;
        }
        
        /// <summary>
        /// Identical to the method above apart from the code it matches and the model name it
        /// writes.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_kc3m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^KC3M$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Kyocera";
            caps[@"mobileDeviceModel"] = @"K001";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"K001";
            return true;
        }
        
        /// <summary>
        /// Again the same values as the two methods above, with a different model name.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_kc3n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^KC3N$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Kyocera";
            caps[@"mobileDeviceModel"] = @"NS01";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"NS01";
            return true;
        }
        
        /// <summary>
        /// Like the three methods above but without the colour flag, so any colour value already
        /// present is kept.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_kc3o_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^KC3O$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"KYOCERA";
            caps[@"mobileDeviceModel"] = @"K002";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"K002";
            return true;
        }
        
        /// <summary>
        /// Same set of keys and values as the method above, with its own model name, stored in
        /// lowercase as written.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_kc3q_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^KC3Q$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"KYOCERA";
            caps[@"mobileDeviceModel"] = @"misora";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"misora";
            return true;
        }
        
        /// <summary>
        /// Screen of 240 by 400 with colour; the maker and model replace the prefix-level values.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ma34_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^MA34$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Panasonic";
            caps[@"mobileDeviceModel"] = @"W62P";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"W62P";
            return true;
        }
        
        /// <summary>
        /// Same maker as the method above but with the larger screen, 480 wide by 800 high.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_ma35_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^MA35$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Panasonic";
            caps[@"mobileDeviceModel"] = @"P001";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"800";
            caps[@"screenPixelsWidth"] = @"480";
            caps[@"_support_mobileDeviceModel"] = @"P001";
            return true;
        }
        
        /// <summary>
        /// Screen of 240 by 400 with colour, and a maker string of its own.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_pt35_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^PT35$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Pantech";
            caps[@"mobileDeviceModel"] = @"NS02";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"400";
            caps[@"screenPixelsWidth"] = @"240";
            caps[@"_support_mobileDeviceModel"] = @"NS02";
            return true;
        }
        
        /// <summary>
        /// Screen of 480 by 800 with colour; the model name replaces the captured code in both
        /// model keys.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sh37_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^SH37$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Sharp";
            caps[@"mobileDeviceModel"] = @"W64SH";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"800";
            caps[@"screenPixelsWidth"] = @"480";
            caps[@"_support_mobileDeviceModel"] = @"W64SH";
            return true;
        }
        
        /// <summary>
        /// Same maker, screen, depth and page size as the method above; only the model name
        /// differs.
        /// </summary>
        private bool Deviceshim_manufacturer_kddi_device_sh38_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string wurflAttribute = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatch = regexWorker.ProcessRegex(wurflAttribute, @"^SH38$");
            if ((regexMatch == false)) {
                return false;
            }
            caps[@"isColor"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            caps[@"maximumRenderedPageSize"] = @"131072";
            caps[@"mobileDeviceManufacturer"] = @"Sharp";
            caps[@"mobileDeviceModel"] = @"SH001";
            caps[@"screenBitDepth"] = @"18";
            caps[@"screenPixelsHeight"] = @"800";
            caps[@"screenPixelsWidth"] = @"480";
            caps[@"_support_mobileDeviceModel"] = @"SH001";
            return true;
        }
    }
}
