/*
 * Extends the browser-capabilities factory with a step that finds a handset model inside the
 * device identity already stored in the capability dictionary, then fills in capabilities for that
 * model. The parent step pulls a name that starts with SGH- out of the identity and stores it
 * under both mobileDeviceModel and _support_mobileDeviceModel. It then hands the request to a
 * chain of model methods joined with ||. Each model method reads _support_mobileDeviceModel back
 * and tests it against one anchored pattern. On a match it writes a fixed set of string
 * capabilities and returns true; otherwise it writes nothing and returns false. Because || stops
 * at the first true, the order of the chain decides which profile is applied, and the dictionary
 * from browserCaps is the only state these methods share.
 */
namespace ASP {
    using System.Web;
    using System.Web.Configuration;


    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Returns false when the identity holds no SGH- name, and this method writes no capability
        /// in that case. When a name is found, it records the name and returns true whether or not
        /// any model method in the chain recognises it. The identity comes from the capability
        /// dictionary, not from the headers collection; headers is only passed on to each model
        /// method.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_10Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            // This step sees only what an earlier step stored under _support_deviceIdentity, so it
            // must run after that value is set.
            string headerVal = ((string)(_caps_["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes this match case-insensitive, and the pattern has no anchor, so the name
            // can sit anywhere in the identity. DeviceName greedily takes SGH- plus every letter
            // or digit that follows, and the trailing group then accepts whitespace, a slash, the
            // end of the string or any other character. For an identity such as xx SGH-X100/2.0,
            // the captured name is SGH-X100; the capture keeps the input's own letter casing.
            bool retVal = matcher.ProcessRegex(headerVal, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            // An early false leaves both model keys unset, so the chain below never runs for
            // identities without the prefix.
            if ((retVal == false)) {
                return false;
            }
            matcher.ProcessRegex(((string)(_caps_["_support_deviceIdentity"])), @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            // matcher["${DeviceName}"] expands to the text captured by the DeviceName group, for
            // example SGH-X100 from the identity above.
            _caps_["mobileDeviceModel"] = matcher["${DeviceName}"];
            // The model methods read this key rather than the identity, so this assignment must
            // come before the chain that follows.
            _caps_["_support_mobileDeviceModel"] = matcher["${DeviceName}"];
            // The methods are tried left to right, and each is anchored with ^ and $, so a method
            // matches only the whole captured name. A capture with extra trailing characters, such
            // as SGH-X100B against a pattern for SGH-X100, falls through to a later method or to
            // none. A name that no method knows leaves only the two model keys written above. To
            // add a model, write a method of the same shape and place it in this chain; where two
            // patterns could both fit a name, the one placed earlier wins.
            if (((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((Deviceshim_manufacturer_samsung_device_sgh_i900_seq_2Process(headers, browserCaps) || Deviceshim_manufacturer_samsung_device_sgh_g600_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i780_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i900v_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i600_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i600_seq_3Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i600v_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i600v_seq_3Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i600v_seq_4Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i600orange_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_f490_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e250_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_u900_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_f480_seq_3Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_u700_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_l760_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d900i_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e256_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_f250l_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d500_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d500e_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d900_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e740_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e900_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_a701_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_a707_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_a736_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_a737_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_a767_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_a777_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_a867_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_b110l_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_c166_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_c425_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_c426_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_cc03_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d500c_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d600_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d600e_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d880_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_d888_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e236_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e250v_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e251l_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e370_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e376_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e746_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_e838_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_f250_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_f480_seq_4Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_f480l_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_f480t_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_f700_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_g800_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i600tim_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i607_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i616_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i617_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i617_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i688_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i718_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i718plus_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i780orange_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i780sfr_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i780tim_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i780v_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i900orange_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_i908_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_j700_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_j700i_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_j700l_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_j708_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_l700_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_l708_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_m130l_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_m200_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_m610_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_m8800_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_p250_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_t429_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_t459_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_t729_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_t919_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_u900l_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_u900t_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_v820l_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_x566_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_x656_seq_2Process(headers, browserCaps)) 
                        || Deviceshim_manufacturer_samsung_device_sgh_j700v_seq_2Process(headers, browserCaps))))) {
                // Both exits return true, so the caller learns only whether the prefix was found.
                // The chain matters only for what it writes into the dictionary.
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Profile method: runs first in the parent chain, so an exact match here stops every later
        /// method. On a match it overwrites the listed keys with fixed strings and returns true.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i900_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            // Reads the name the parent stored, not the raw identity, so this method relies on the
            // parent having written this key first.
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            // A new matcher is created here, so groups captured by the parent's matcher are not
            // carried into this test.
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unlike the parent's pattern, this one has no inline (?i) flag, and ^ and $ require
            // the stored name to equal the pattern text exactly.
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-i900$");
            if ((retVal == false)) {
                // On no match nothing is written, so the chain can move on to the next method with
                // the dictionary unchanged.
                return false;
            }
            // Values are written as strings, such as "true" and "400", and replace whatever an
            // earlier step left under the same key.
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            _caps_["MaximumRenderedPageSize"] = "1047680";
            _caps_["mobileDeviceModel"] = "SGH-i900";
            _caps_["platform"] = "Windows Mobile OS";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "400";
            _caps_["screenPixelsWidth"] = "240";
            _caps_["SupportsTouchScreen"] = "true";
            // Writing the model string into both model keys keeps them equal after this profile is
            // applied.
            _caps_["_support_mobileDeviceModel"] = "SGH-i900";
            return true;
        }
        
        /// <summary>
        /// Same shape as the first profile, with its own exact pattern. Unlike that profile, it
        /// also sets javaapplets and reports no touch screen.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_g600_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-G600$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javaapplets"] = "true";
            _caps_["javascript"] = "true";
            _caps_["maximumRenderedPageSize"] = "25001";
            _caps_["mobileDeviceModel"] = "SGH-G600";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "320";
            _caps_["screenPixelsWidth"] = "240";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "SGH-G600";
            return true;
        }
        
        /// <summary>
        /// The model keys receive a string with a space where the matched pattern has a hyphen, so
        /// after a match neither key holds the text that was matched. This profile also sets
        /// MajorVersion and MinorVersion, both to 7, and a square 320 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i780_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-i780$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["inputType"] = "keyboard";
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            _caps_["MajorVersion"] = "7";
            _caps_["MaximumRenderedPageSize"] = "10240";
            _caps_["MinorVersion"] = "7";
            // Because this differs from the pattern text, feeding the stored name back through the
            // same pattern would no longer match.
            _caps_["mobileDeviceModel"] = "SGH i780";
            _caps_["platform"] = "Windows Mobile OS";
            _caps_["ScreenBitDepth"] = "24";
            _caps_["screenPixelsHeight"] = "320";
            _caps_["screenPixelsWidth"] = "320";
            _caps_["SupportsTouchScreen"] = "true";
            _caps_["_support_mobileDeviceModel"] = "SGH i780";
            return true;
        }
        
        /// <summary>
        /// Matches the name with a trailing V, then writes the name without the V into both model
        /// keys. After this method, the suffix no longer appears in either key.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i900v_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-i900V$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            _caps_["MaximumRenderedPageSize"] = "10240";
            _caps_["mobileDeviceModel"] = "SGH-i900";
            _caps_["platform"] = "Windows Mobile OS";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "400";
            _caps_["screenPixelsWidth"] = "240";
            _caps_["SupportsTouchScreen"] = "true";
            _caps_["_support_mobileDeviceModel"] = "SGH-i900";
            return true;
        }
        
        /// <summary>
        /// First of six methods in chain order that share one base name. Their patterns differ in
        /// letter case and in an optional trailing v, V or word suffix. Whichever of them matches
        /// first in the chain is the only one applied. This one writes a minimal profile with
        /// colour, the mobile flag, the model and the screen size, and leaves keys such as
        /// javascript and platform as earlier steps set them.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-I600$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["mobileDeviceModel"] = "SGH-i600";
            // A height of 240 with a width of 320 describes a landscape screen; every method of
            // this family writes the same pair.
            _caps_["screenPixelsHeight"] = "240";
            _caps_["screenPixelsWidth"] = "320";
            _caps_["_support_mobileDeviceModel"] = "SGH-i600";
            return true;
        }
        
        /// <summary>
        /// Fuller profile for the lowercase-i spelling. Besides the basic keys, it sets keyboard
        /// input, JavaScript, platform, bit depth, page size and no touch screen.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-i600$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["inputType"] = "keyboard";
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            // 307200 is also written by the method with the extra word suffix further down; the
            // uppercase-V full profile writes 3000 instead.
            _caps_["maximumRenderedPageSize"] = "307200";
            _caps_["mobileDeviceModel"] = "SGH-i600";
            _caps_["platform"] = "Windows Mobile OS";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "240";
            _caps_["screenPixelsWidth"] = "320";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "SGH-i600";
            return true;
        }
        
        /// <summary>
        /// Matches a lowercase trailing v and writes the base name without the suffix. The two
        /// following V-suffix methods do the same, so after any of them the model keys show no
        /// suffix.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600v_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-i600v$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["mobileDeviceModel"] = "SGH-i600";
            _caps_["screenPixelsHeight"] = "240";
            _caps_["screenPixelsWidth"] = "320";
            _caps_["_support_mobileDeviceModel"] = "SGH-i600";
            return true;
        }
        
        /// <summary>
        /// Uppercase-V variant with the fuller profile. It shares keyboard input, platform and
        /// screen values with the lowercase-i full profile but writes a much smaller
        /// MaximumRenderedPageSize of 3000.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600v_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-i600V$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["inputType"] = "keyboard";
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            _caps_["MaximumRenderedPageSize"] = "3000";
            _caps_["mobileDeviceModel"] = "SGH-i600";
            _caps_["platform"] = "Windows Mobile OS";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "240";
            _caps_["screenPixelsWidth"] = "320";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "SGH-i600";
            return true;
        }
        
        /// <summary>
        /// Uppercase-I with uppercase-V spelling. It applies the same minimal six-key profile as
        /// the first method of this family.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600v_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-I600V$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["mobileDeviceModel"] = "SGH-i600";
            _caps_["screenPixelsHeight"] = "240";
            _caps_["screenPixelsWidth"] = "320";
            _caps_["_support_mobileDeviceModel"] = "SGH-i600";
            return true;
        }
        
        /// <summary>
        /// The captured name carries an extra word after the base name, so only this pattern fits
        /// it, because every other method of the family ends at $ right after its own suffix. The
        /// stored model name drops that word. The profile otherwise matches the lowercase-i full
        /// profile key for key.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600orange_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-i600ORANGE$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["inputType"] = "keyboard";
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            _caps_["maximumRenderedPageSize"] = "307200";
            _caps_["mobileDeviceModel"] = "SGH-i600";
            _caps_["platform"] = "Windows Mobile OS";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "240";
            _caps_["screenPixelsWidth"] = "320";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "SGH-i600";
            return true;
        }
        
        /// <summary>
        /// Profile with a 432 by 240 screen, wider than it is tall; touch screen is reported true,
        /// and javascript true.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f490_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-F490$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            _caps_["maximumRenderedPageSize"] = "200000";
            _caps_["mobileDeviceModel"] = "SGH-F490";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "240";
            _caps_["screenPixelsWidth"] = "432";
            _caps_["SupportsTouchScreen"] = "true";
            _caps_["_support_mobileDeviceModel"] = "SGH-F490";
            return true;
        }
        
        /// <summary>
        /// After a match, both model keys receive a string that differs from this method's pattern,
        /// so any later reader of _support_mobileDeviceModel sees the stored string rather than the
        /// matched one. JavaScript is reported false here, with a small 128 by 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e250_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-E250$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "false";
            _caps_["maximumRenderedPageSize"] = "49152";
            _caps_["mobileDeviceModel"] = "SGH-E256";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "160";
            _caps_["screenPixelsWidth"] = "128";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "SGH-E256";
            return true;
        }
        
        /// <summary>
        /// The model keys receive a plain name rather than the SGH- code that was matched.
        /// ScreenBitDepth is 8, the lowest bit depth written in this file.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_u900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-U900$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javaapplets"] = "true";
            _caps_["javascript"] = "true";
            _caps_["maximumRenderedPageSize"] = "131072";
            _caps_["mobileDeviceModel"] = "Soul";
            _caps_["ScreenBitDepth"] = "8";
            _caps_["screenPixelsHeight"] = "320";
            _caps_["screenPixelsWidth"] = "240";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "Soul";
            return true;
        }
        
        /// <summary>
        /// Apart from the profile with a space in its model name, this is the only method here that
        /// sets MajorVersion and MinorVersion, here 3 and 4. It also sets InputType to
        /// virtualKeyboard alongside a touch screen.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f480_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-F480$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["InputType"] = "virtualKeyboard";
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javaapplets"] = "true";
            _caps_["javascript"] = "true";
            _caps_["MajorVersion"] = "3";
            _caps_["MaximumRenderedPageSize"] = "1000000";
            _caps_["MinorVersion"] = "4";
            _caps_["mobileDeviceModel"] = "SGH-F480";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "320";
            _caps_["screenPixelsWidth"] = "240";
            _caps_["SupportsTouchScreen"] = "true";
            _caps_["_support_mobileDeviceModel"] = "SGH-F480";
            return true;
        }
        
        /// <summary>
        /// Shares the page size of 25001 and the 240 by 320 screen with the second method in the
        /// chain, but writes no javaapplets key, so that key keeps whatever value an earlier step
        /// set.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_u700_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-U700$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            _caps_["maximumRenderedPageSize"] = "25001";
            _caps_["mobileDeviceModel"] = "SGH-U700";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "320";
            _caps_["screenPixelsWidth"] = "240";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "SGH-U700";
            return true;
        }
        
        /// <summary>
        /// Profile for a 176 by 220 screen with JavaScript on and the same page size of 25001 as
        /// the two profiles above that also use it.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_l760_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-L760$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "true";
            _caps_["maximumRenderedPageSize"] = "25001";
            _caps_["mobileDeviceModel"] = "SGH-L760";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "220";
            _caps_["screenPixelsWidth"] = "176";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "SGH-L760";
            return true;
        }
        
        /// <summary>
        /// JavaScript is false and the page size is 49152, as in the profile whose stored model
        /// string differs from its pattern. In the parent's chain this method comes well before the
        /// end, so a match here means none of the many names listed after it in that condition are
        /// tested.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d900i_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps_ = browserCaps.Capabilities;
            string headerVal = ((string)(_caps_["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = matcher.ProcessRegex(headerVal, @"^SGH-D900i$");
            if ((retVal == false)) {
                return false;
            }
            _caps_["IsColor"] = "true";
            _caps_["IsMobileDevice"] = "true";
            _caps_["javascript"] = "false";
            _caps_["MaximumRenderedPageSize"] = "49152";
            _caps_["mobileDeviceModel"] = "SGH-D900i";
            _caps_["ScreenBitDepth"] = "16";
            _caps_["screenPixelsHeight"] = "320";
            _caps_["screenPixelsWidth"] = "240";
            _caps_["SupportsTouchScreen"] = "false";
            _caps_["_support_mobileDeviceModel"] = "SGH-D900i";
            return true;
        }
    }
}
