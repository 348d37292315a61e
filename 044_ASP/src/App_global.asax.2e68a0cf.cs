/*
 * Maps a device's identity string and model key, both kept in the browser capability dictionary,
 * to fixed capability values such as screen size, colour, script support and page size. Group
 * handlers match a regular expression against _support_deviceIdentity, copy a named capture into
 * mobileDeviceModel and _support_mobileDeviceModel, and then try model handlers in a fixed order
 * until one reports a match, in some cases ending with a fallback call. Most model handlers
 * compare the model key with an anchored literal. On a match they overwrite entries with constant
 * strings and return true; otherwise they return false without writing. Handlers share state only
 * through browserCaps.Capabilities, so a model handler sees whatever an earlier group handler
 * wrote to the model key.
 */
namespace ASP
{
    using System.Web.Configuration;
    
    
    /// <summary>
    /// ApplicationBrowserCapabilitiesFactory
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm320_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm320_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Only the capability dictionary is read; headers is not used in this method and is
            // taken so that every handler has the same signature and can be called from a chain.
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole key to equal the literal: "SPHM320" matches,
            // while "SPHM3201" or "XSPHM320" do not. On a miss the method returns before any
            // write, so a calling chain can move on to its next handler with the dictionary
            // unchanged.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM320$") == false))
            {
                return false;
            }
            // Every value is stored as a string, not a bool or number. This entry set describes a
            // 128 by 160 pixel, 16-bit colour screen with script off and a page limit of 16384.
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["maximumRenderedPageSize"] = "16384";
            results["mobileDeviceModel"] = "SPH-M320";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "160";
            results["screenPixelsWidth"] = "128";
            results["SupportsTouchScreen"] = "false";
            // The key is rewritten to the hyphenated form, and "^SPHM320$" cannot match
            // "SPH-M320". A second pass through this handler in the same request would therefore
            // return false and leave the values in place.
            results["_support_mobileDeviceModel"] = "SPH-M320";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm500_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm500_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // The model key read here must already hold a value by the time this runs; the
            // comparison uses whatever string is stored under it.
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match only, so a key with a suffix such as "SPHM500X" falls through to the
            // caller's next option.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM500$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            // 4096 is the smallest page size limit set in this group, next to 16384, 64000, 65536,
            // 131072 and 512000 in the other handlers.
            results["MaximumRenderedPageSize"] = "4096";
            results["mobileDeviceModel"] = "SPH-M500";
            results["ScreenBitDepth"] = "16";
            // The screen is 162 wide by 176 tall, so this handler writes height before width, like
            // the others in this file.
            results["screenPixelsHeight"] = "176";
            results["screenPixelsWidth"] = "162";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "SPH-M500";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm510_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm510_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Same exact comparison as the neighbouring handlers. A handler only claims a key that
            // equals its literal, so the order of the handlers has no effect on which one matches
            // a given key.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM510$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            // The page size written here is 131072, the largest among the handlers that use
            // hyphenated model names.
            results["MaximumRenderedPageSize"] = "131072";
            results["mobileDeviceModel"] = "SPH-M510";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "SPH-M510";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm520_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm520_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "SPHM520B" fails this test because $ requires the string to end right after "520".
            // That key goes only to the handler that follows.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM520$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            // Two handlers share a 176 by 220 screen with a 64000 page size. Only the model
            // strings they write differ.
            results["maximumRenderedPageSize"] = "64000";
            results["mobileDeviceModel"] = "SPH-M520";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "SPH-M520";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm520b_seq_1 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm520b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // On a match, only IsMobileDevice is written. The model key and mobileDeviceModel keep
            // the values written before this call, and every other capability stays as it was.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM520B$") == false))
            {
                return false;
            }
            results["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm540_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm540_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Same exact comparison as the other model handlers. The key must be exactly
            // "SPHM540".
            if ((worker.ProcessRegex(matchAgainst, "^SPHM540$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            // 65536 here, against 64000 in the neighbouring handlers. Both are plain strings, and
            // any parsing happens wherever the capability is read.
            results["maximumRenderedPageSize"] = "65536";
            results["mobileDeviceModel"] = "SPH-M540";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "SPH-M540";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm610_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm610_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on the model key. No wider pattern is applied.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM610$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["MaximumRenderedPageSize"] = "64000";
            results["mobileDeviceModel"] = "SPH-M610";
            results["ScreenBitDepth"] = "16";
            // Gives a 240 by 320 screen, the largest portrait size in this group.
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "SPH-M610";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm620_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm620_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The key must equal "SPHM620". "SPHM620W" fails here because of the trailing $, so it
            // is handled only by the next method.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM620$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            // These values match the 540 handler except for a page size of 64000 instead of 65536.
            results["MaximumRenderedPageSize"] = "64000";
            results["mobileDeviceModel"] = "SPH-M620";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "SPH-M620";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm620w_seq_1 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm620w_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is the only handler in this file whose literal ends in W, so it is the only one
            // that claims that key.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM620W$") == false))
            {
                return false;
            }
            // Only six entries are written. The script flag, page size, bit depth and touch
            // support keep whatever earlier steps stored.
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "SPH-M620W";
            results["screenPixelsHeight"] = "220";
            results["screenPixelsWidth"] = "176";
            results["_support_mobileDeviceModel"] = "SPH-M620W";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sphm800_seq_1 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is the model-keyed route for a device that a later method also recognises
            // straight from the identity string. Both routes write the same set of values.
            if ((worker.ProcessRegex(matchAgainst, "^SPHM800$") == false))
            {
                return false;
            }
            // This handler is unusual in two ways. It sets inputType to keyboard and turns touch
            // support on.
            results["inputType"] = "keyboard";
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["MaximumRenderedPageSize"] = "65536";
            results["mobileDeviceModel"] = "SPH-M800";
            results["ScreenBitDepth"] = "16";
            // The screen is wider than it is tall (432 by 240). Every other handler in the file
            // gives a height at least as large as the width.
            results["screenPixelsHeight"] = "240";
            results["screenPixelsWidth"] = "432";
            results["SupportsTouchScreen"] = "true";
            results["_support_mobileDeviceModel"] = "SPH-M800";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_u900_seq_1 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_u900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The key must be exactly "U900". Any leading or trailing characters cause a miss.
            if ((worker.ProcessRegex(matchAgainst, "^U900$") == false))
            {
                return false;
            }
            // Only colour, mobile flag, model and a 240 by 320 screen are written. Script and page
            // size entries are not touched.
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "U900";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["_support_mobileDeviceModel"] = "U900";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_b2100v_seq_1 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_b2100v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The comparison needs the trailing V.
            if ((worker.ProcessRegex(matchAgainst, "^B2100V$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            // The stored model drops the trailing V: a key of "B2100V" ends up as "B2100". Any
            // later test against "^B2100V$" on this key would then fail.
            results["mobileDeviceModel"] = "B2100";
            results["screenPixelsHeight"] = "160";
            results["screenPixelsWidth"] = "128";
            results["_support_mobileDeviceModel"] = "B2100";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sghj600v_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sghj600v_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the compact form with no hyphen.
            if ((worker.ProcessRegex(matchAgainst, "^SGHJ600V$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            // 512000 is the largest page size set in this file.
            results["MaximumRenderedPageSize"] = "512000";
            // As with the B2100V case, the stored model drops the trailing V: "SGHJ600V" becomes
            // "SGH-J600".
            results["mobileDeviceModel"] = "SGH-J600";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "160";
            results["screenPixelsWidth"] = "128";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "SGH-J600";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sghm300v_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sghm300v_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact comparison against the compact form of the model key.
            if ((worker.ProcessRegex(matchAgainst, "^SGHM300V$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            // Unlike the other V handlers, the written model keeps the V and only adds a hyphen.
            results["mobileDeviceModel"] = "SGH-M300V";
            results["screenPixelsHeight"] = "160";
            results["screenPixelsWidth"] = "128";
            results["_support_mobileDeviceModel"] = "SGH-M300V";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_seq_16 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_16Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // Group handlers read the raw identity string rather than the model key, because this
            // is the step that creates the model key in the first place.
            string matchAgainst = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and anchored at the start. After the vendor prefix and a slash,
            // DeviceName captures one letter and then one or more digits, stopping at the first
            // non-digit. For example, ".../I8510/..." captures "I8510".
            if ((worker.ProcessRegex(matchAgainst, "(?i)^SAMSUNG/(?\'DeviceName\'[A-Z][0-9]+)") == false))
            {
                return false;
            }
            // The same pattern is applied again to the same string, and the indexer on the next
            // lines then expands ${DeviceName} from the captures held by this worker.
            worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)^SAMSUNG/(?\'DeviceName\'[A-Z][0-9]+)");
            results["mobileDeviceModel"] = worker["${DeviceName}"];
            results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The return value is ignored and this method returns true either way. A capture of
            // "I8510" is rewritten by that handler to "GT-I8510C". Any other capture, such as
            // "E250", stays as the model.
            Deviceshim_manufacturer_samsung_device_i8510_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_i8510_seq_1 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_i8510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on the captured token. Only a capture of exactly "I8510" reaches the
            // writes below.
            if ((worker.ProcessRegex(matchAgainst, "^I8510$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            // The stored model differs from the matched key. Both model entries become
            // "GT-I8510C", so the compact key is gone after this call.
            results["mobileDeviceModel"] = "GT-I8510C";
            results["screenPixelsHeight"] = "320";
            results["screenPixelsWidth"] = "240";
            results["_support_mobileDeviceModel"] = "GT-I8510C";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_seq_17 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_17Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unanchored and case-insensitive. The pattern needs a whitespace character, then
            // "SGH" followed by letters or digits, and then a slash. For example, " SGHE215L/1.0"
            // captures "SGHE215L". An identity where the token is not followed by a slash does not
            // match.
            if ((worker.ProcessRegex(matchAgainst, "(?i)\\s(?\'DeviceName\'SGH[0-9A-Z]+)/") == false))
            {
                return false;
            }
            // The indexer below reads captures from this worker's last match, so this call's match
            // supplies ${DeviceName}.
            worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)\\s(?\'DeviceName\'SGH[0-9A-Z]+)/");
            results["mobileDeviceModel"] = worker["${DeviceName}"];
            results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The device handler's result is ignored. Group recognition succeeds and returns true
            // whether or not the captured token equals the one model literal tried here.
            Deviceshim_manufacturer_samsung_device_sghe215l_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sghe215l_seq_2 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sghe215l_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The key must be exactly "SGHE215L" for the fixed values to apply. Any other SGH
            // capture keeps only its raw model name.
            if ((worker.ProcessRegex(matchAgainst, "^SGHE215L$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "SGH-E215L";
            results["screenPixelsHeight"] = "160";
            results["screenPixelsWidth"] = "128";
            results["_support_mobileDeviceModel"] = "SGH-E215L";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_seq_18 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_18Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The token after the "sam-" prefix must be followed by whitespace. An identity that
            // ends right after the token, or continues with a slash, does not match and the method
            // returns false.
            if ((worker.ProcessRegex(matchAgainst, "(?i)^sam-(?\'DeviceName\'[0-9a-zA-Z]+)\\s") == false))
            {
                return false;
            }
            // No model handler is called from this group. After it matches, only the two model
            // entries change, and screen and colour values stay as they were.
            worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)^sam-(?\'DeviceName\'[0-9a-zA-Z]+)\\s");
            results["mobileDeviceModel"] = worker["${DeviceName}"];
            results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_samsung_device_sph_m800_seq_3 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sph_m800_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // This handler matches on the identity string itself rather than the model key. A
            // device is recognised here even when no group handler has captured a model name.
            string matchAgainst = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // .* lets any text sit between the leading "Mozilla" and the closing marker. \)
            // requires a literal closing parenthesis after the marker, so an identity that omits
            // it fails.
            if ((worker.ProcessRegex(matchAgainst, "(?i)^Mozilla.*Teleca/Q05A/INT\\)") == false))
            {
                return false;
            }
            // The values match those of the model-keyed 800 handler: keyboard input, touch support
            // and a 432 by 240 screen. Either route therefore gives the same capabilities.
            results["inputType"] = "keyboard";
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["javascript"] = "false";
            results["maximumRenderedPageSize"] = "65536";
            results["mobileDeviceModel"] = "SPH-M800";
            results["ScreenBitDepth"] = "16";
            results["screenPixelsHeight"] = "240";
            results["screenPixelsWidth"] = "432";
            results["SupportsTouchScreen"] = "true";
            results["_support_mobileDeviceModel"] = "SPH-M800";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_nokia_seq_10 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_10Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // This group test decides whether any of the sequences seq_11 to seq_24 run for this
            // request.
            string matchAgainst = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so any one of the alternatives found anywhere in
            // the identity string is enough. A string that contains only "Series 60", with a
            // space, still passes through the "Series\s60" alternative.
            if ((worker.ProcessRegex(matchAgainst, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)") == false))
            {
                return false;
            }
            // Group-wide defaults are written before the sub-sequences run. A handler called
            // afterwards that writes the same key replaces these values.
            results["MaximumRenderedPageSize"] = "26000";
            results["mobileDeviceManufacturer"] = "Nokia";
            // && short-circuits, so seq_11 to seq_23 are tried in order and the first one to
            // return true stops the chain. Earlier entries therefore take priority when more than
            // one would match. If all thirteen return false, seq_24 runs as a fallback with its
            // result ignored, and the method returns true in every case once the group pattern has
            // matched.
            if ((((((((((((((Deviceshim_manufacturer_nokia_seq_11Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_nokia_seq_12Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_13Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_14Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_15Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_16Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_17Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_18Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_19Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_20Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_21Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_22Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_nokia_seq_23Process(headers, browserCaps) == false))) 
            {
                Deviceshim_manufacturer_nokia_seq_24Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_nokia_seq_11 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_11Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // This sequence reads the identity string, not the model key, because it is the one
            // that fills the model key for the handlers it calls.
            string matchAgainst = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires the vendor word, at least one whitespace character, and then digits.
            // DeviceName takes every digit in a row. For example, "Nokia 6630/2.39" gives "6630".
            // With no whitespace before the digits the test fails and seq_10 moves on to seq_12.
            if ((worker.ProcessRegex(matchAgainst, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)") == false))
            {
                return false;
            }
            // The matched digits in the indexer expansion below come from the captures of this
            // worker's match.
            worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            results["mobileDeviceModel"] = worker["${DeviceName}"];
            results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Nineteen model handlers are tried in order, and the first exact match wins. For
            // example, "6630" stops at the first call and "6085" is reached only after eighteen
            // misses. A capture such as "3110" that equals none of the listed literals leads to
            // the fallback call below, and this method still returns true.
            if ((((((((((((((((((((Deviceshim_manufacturer_nokia_device_6630_seq_5Process(headers, browserCaps) == false) 
                            && (Deviceshim_manufacturer_nokia_device_6680_seq_6Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_3250_seq_4Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6681_seq_4Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_7610_seq_3Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_3120_seq_5Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6020_seq_4Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6210_seq_4Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6230_seq_5Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6280_seq_4Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6300_seq_5Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6288_seq_4Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6233_seq_4Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6131_seq_3Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_5300_seq_3Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_5310_seq_3Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6070_seq_3Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_7373_seq_3Process(headers, browserCaps) == false)) 
                            && (Deviceshim_manufacturer_nokia_device_6085_seq_3Process(headers, browserCaps) == false))) 
            {
                Deviceshim_manufacturer_nokia_device_3110_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_nokia_device_6630_seq_5 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6630_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The whole captured digit string must be "6630"; a longer capture such as "66300"
            // fails.
            if ((worker.ProcessRegex(matchAgainst, "^6630$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "6630";
            // The stored screen is 164 wide by 170 tall. Page size keeps the group default of
            // 26000 written by seq_10.
            results["screenPixelsHeight"] = "170";
            results["screenPixelsWidth"] = "164";
            results["_support_mobileDeviceModel"] = "6630";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_nokia_device_6680_seq_6 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "6680". Nothing is written on a miss, so the chain in seq_11 moves on
            // to the 3250 handler.
            if ((worker.ProcessRegex(matchAgainst, "^6680$") == false))
            {
                return false;
            }
            results["IsColor"] = "true";
            results["isMobileDevice"] = "true";
            results["mobileDeviceModel"] = "6680";
            // Several handlers in this chain share a 176 by 208 screen, with different sets of
            // other entries.
            results["screenPixelsHeight"] = "208";
            results["screenPixelsWidth"] = "176";
            results["_support_mobileDeviceModel"] = "6680";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_nokia_device_3250_seq_4 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3250_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "3250". On a match this handler writes the most entries of the group.
            if ((worker.ProcessRegex(matchAgainst, "^3250$") == false))
            {
                return false;
            }
            results["isColor"] = "true";
            results["isMobileDevice"] = "true";
            // This is the only handler in the chain that turns script and Java applets on and sets
            // a platform. It also sets a 24-bit colour depth, where the others that give a depth
            // use 16.
            results["javaapplets"] = "true";
            results["javascript"] = "true";
            results["mobileDeviceModel"] = "3250";
            results["platform"] = "Symbian OS";
            results["ScreenBitDepth"] = "24";
            results["screenPixelsHeight"] = "208";
            results["screenPixelsWidth"] = "176";
            results["SupportsTouchScreen"] = "false";
            results["_support_mobileDeviceModel"] = "3250";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_nokia_device_6681_seq_4 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6681_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "6681".
            if ((worker.ProcessRegex(matchAgainst, "^6681$") == false))
            {
                return false;
            }
            // Only the screen size is written. The model entries keep the "6681" captured by
            // seq_11, and the colour and mobile flags are left as they were.
            results["screenPixelsHeight"] = "208";
            results["screenPixelsWidth"] = "176";
            return true;
        }
        
        /// <summary>
        /// Process the Deviceshim_manufacturer_nokia_device_7610_seq_3 dataset sequence
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string matchAgainst = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "7610". This is the fifth handler tried in the seq_11 chain, so it
            // runs only after the four before it have missed.
            if ((worker.ProcessRegex(matchAgainst, "^7610$") == false))
            {
                return false;
            }
            // Writes colour, mobile flag, model and a 176 by 208 screen. Page size stays at the
            // 26000 default set by seq_10.
            results["IsColor"] = "true";
            results["IsMobileDevice"] = "true";
            results["mobileDeviceModel"] = "7610";
            results["screenPixelsHeight"] = "208";
            results["screenPixelsWidth"] = "176";
            results["_support_mobileDeviceModel"] = "7610";
            return true;
        }
    }
}
