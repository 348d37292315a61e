/*
 * Classifies a mobile device from the identity string in the browser capability dictionary and
 * writes fixed capability values for recognised models back into that dictionary.
 * Manufacturer-level rules match the text under _support_deviceIdentity with regular expressions
 * and copy a captured DeviceName into mobileDeviceModel and _support_mobileDeviceModel. They then
 * call model-level rules, each of which compares _support_mobileDeviceModel with one exact name.
 * All methods share state only through browserCaps.Capabilities, so a model rule sees the name its
 * parent has just written, and the parent must write that name before it calls them. Sibling rules
 * run in order, and the first one to return true ends the chain. Every rule returns false without
 * writing anything when its pattern does not match.
 */
namespace ASP {
    
    
    /// <summary>
    /// ApplicationBrowserCapabilitiesFactory class.
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Entry rule for one manufacturer branch. It returns false and leaves the dictionary
        /// unchanged unless _support_deviceIdentity ends with PCD, one whitespace character, C and
        /// digits, matched without regard to case. On a match it records the captured name and
        /// returns true whether or not the model rule applies. A caller therefore stops trying
        /// other rules for this identity even when no model values get written.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_casio_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // The identity comes from the capability dictionary, not from headers, so this rule
            // depends on that key being filled before it is called.
            string sourcefilter = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The $ ties the match to the end of the string. For an identity ending in PCD C123,
            // DeviceName captures C123. If more text follows C123, there is no match and the
            // method returns false.
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, "(?i)PCD\\s(?\'DeviceName\'C[0-9]+)$");
            if ((isMatch == false)) {
                return false;
            }
            // Runs the identical pattern again on the same key. The ${DeviceName} lookups below
            // read their text from the worker after this call.
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)PCD\\s(?\'DeviceName\'C[0-9]+)$");
            // Both keys receive the same capture. _support_mobileDeviceModel is the key the model
            // rules read as their source, so this write must come before the call below or the
            // model rule would compare a stale or missing value.
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The model rule's result only picks which return statement runs; both of them return
            // true.
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_casio_device_c721_seq_1Process(headers, browserCaps)) {
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Model rule reached from the rule above. It compares _support_mobileDeviceModel with one
        /// name anchored at both ends, so a capture with an extra digit fails. Its pattern has no
        /// (?i) flag, unlike the parent pattern that produced the capture. On a match it overwrites
        /// each listed key with a fixed string. Keys it does not list keep whatever they held.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_casio_device_c721_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^C721$");
            if ((isMatch == false)) {
                return false;
            }
            // Values are stored as the strings true and false, not as booleans. For this model
            // every audio and video format is marked false and the four raster image types are
            // marked true.
            resultDictionary["AcceptsAudio3gpp"] = "false";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "false";
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            // Among the rules here, only this one sets AcceptsImageSVG; every other model leaves
            // that key untouched.
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "false";
            resultDictionary["AcceptsVideoMpeg"] = "false";
            resultDictionary["AcceptsVideoMpeg4"] = "false";
            // GIF is the preferred image type even though BMP, JPEG and PNG are also accepted.
            // Rendering is XHTML Basic served as application/xhtml+xml, and CHTML rendering is
            // turned off.
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Screen size is stored as decimal strings: 96 pixels high and 72 wide. No other rule
            // here sets these two keys.
            resultDictionary["UsableScreenPixelsHeight"] = "96";
            resultDictionary["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        
        /// <summary>
        /// Entry rule for a second manufacturer branch. Unlike the other extracting rules, it
        /// captures and writes nothing itself. It only gates the four sub-rules below on a broad
        /// identity match.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern has nine alternatives, and a match on any one is enough. Eight of them
            // may occur anywhere in the string; the last is anchored to the start. The leading
            // (?i) makes all of them case-insensitive, including the hyphenated prefixes.
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((isMatch == false)) {
                return false;
            }
            // Sub-rules run in this order, and the first that returns true ends the search. seq_2,
            // seq_3 and seq_4 each return true as soon as their own pattern matches, whether or
            // not a model rule applies. So the first pattern that matches decides the recorded
            // model name, and a later sub-rule runs only when every earlier pattern failed.
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_2Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_3Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_4Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_5Process(headers, browserCaps)) {
                return true;
            }
            // Returns true once the gate pattern has matched, even if no sub-rule matched and no
            // model name was recorded.
            return true;
        }
        
        /// <summary>
        /// Extracts the model name that follows the manufacturer word, then tries five exact-name
        /// model rules. It returns true whenever this pattern matches, so the caller's seq_3 and
        /// seq_4, including the rules for names starting with SGH-, run only when this pattern
        /// fails.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern, matched without regard to case, reads: the manufacturer word; an
            // optional hyphenated suffix; an optional hyphen or space; then DeviceName, which is
            // an optional SGH- or SPH- prefix plus letters and digits; then whitespace, a hyphen,
            // a slash, a semicolon or the end of input. Example: the word followed by -S1234/1.0
            // gives S1234. The word followed by -SGH-X100 at the end gives SGH-X100, prefix
            // included. The word followed by -GT-S1234 gives GT, because a hyphen may end the
            // name.
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            if ((isMatch == false)) {
                return false;
            }
            // Second run of the same pattern on the same key. Appending the empty string leaves
            // the pattern text identical to the one above.
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)" +
                    "");
            // The captured name goes into both keys, and the model rules below read
            // _support_mobileDeviceModel.
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The five model rules compare exact, distinct names, so at most one of them can match
            // and their order does not change the outcome. Returning early only skips the
            // remaining comparisons.
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_m7600_seq_1Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s7220_seq_1Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s7350h_seq_1Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s8300_seq_1Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s8300h_seq_1Process(headers, browserCaps)) {
                return true;
            }
            // Returns true even when no model rule matched, in which case only the two model-name
            // keys have been written.
            return true;
        }
        
        /// <summary>
        /// Exact comparison against one name. The pattern has no (?i) flag, while the capture it
        /// tests came from a case-insensitive pattern. On a match it marks every listed audio
        /// format except WAV, all four raster image types and all three video types as true.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_m7600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^M7600$");
            if ((isMatch == false)) {
                return false;
            }
            // Each value is a string. Keys this rule does not set, such as AcceptsImageSVG and the
            // screen-size keys, keep their previous values.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // These four preference and rendering keys, together with supportsCSS and
            // SupportsXhtmlRendering, carry the same values in every model rule here.
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Same shape and the same values as device_m7600_seq_1; only the exact name in the pattern
        /// differs. device_s7220_seq_2 holds a separate copy of these values for the seq_3 branch,
        /// so a change made here does not reach that copy.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s7220_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^S7220$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Anchored at both ends, so a name without the trailing H does not match here. Besides the
        /// common full-media set, this rule also writes MaxUrlLength.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s7350h_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^S7350H$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // MaxUrlLength is stored as the string 2048. Only this rule and device_s8300h_seq_1
            // set it, and every other model leaves the key untouched.
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Because the pattern ends with $, a captured name with a trailing H fails here and falls
        /// through to device_s8300h_seq_1. The values written are the same as in
        /// device_s7220_seq_1.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^S8300$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Reached only after every earlier model rule in seq_2 has returned false. It writes the
        /// common values plus MaxUrlLength, the same set as device_s7350h_seq_1.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s8300h_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^S8300H$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Runs only when the patterns of seq_2 fails. The identity must start with the
        /// manufacturer word, followed by an optional -GT, a hyphen, S and digits, an optional
        /// hyphenated suffix, and a slash. DeviceName is one letter plus the digits that come after
        /// the slash. The whole pattern is case-insensitive.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // There is no end anchor, and [A-Z][0-9]+ stops at the first character that is not a
            // digit. For example, the word followed by -GT-S1234/S1234AB gives DeviceName S1234,
            // and a trailing letter such as H is never part of the capture.
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, "(?i)^SAMSUNG(-GT)?-S[0-9]+(-Vodafone)?/(?\'DeviceName\'[A-Z][0-9]+)");
            if ((isMatch == false)) {
                return false;
            }
            // Repeats the same pattern before the captures are read, as the other extracting rules
            // do.
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)^SAMSUNG(-GT)?-S[0-9]+(-Vodafone)?/(?\'DeviceName\'[A-Z][0-9]+)");
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The three model rules come in a different order from seq_2, but their names are
            // exact and distinct, so the order has no effect on which one applies. The method
            // returns true whichever way these calls go.
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s7220_seq_2Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_m7600_seq_2Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s8300_seq_2Process(headers, browserCaps)) {
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Writes the same values as device_s7220_seq_1 but is reached through seq_3 instead of
        /// seq_2. A value changed in one copy is not picked up by the other.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s7220_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^S7220$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Writes the same values as device_m7600_seq_1. The seq_3 capture is case-insensitive
        /// while this pattern is not, so the name is compared exactly as it was captured.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_m7600_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^M7600$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Writes the same values as device_s8300_seq_1. The seq_3 capture drops any trailing
        /// letter, so a name written with a trailing H arrives here without it and gets these
        /// values, with no MaxUrlLength.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_s8300_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^S8300$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Runs only when the patterns of both seq_2 and seq_3 fail. It looks, without regard to
        /// case, for SGH- followed by letters and digits anywhere in the identity. The trailing
        /// group accepts whitespace, a slash, the end of input or any single character, so it
        /// places no real limit on the match. DeviceName is the whole run of letters and digits
        /// after the hyphen, with the prefix: for example, SGH-X100/1.0 gives SGH-X100.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((isMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            // Both keys get the captured name with its SGH- prefix, which is the form the model
            // patterns below expect.
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Five exact-name model rules are tried in order. The names are distinct, so at most
            // one applies, and the method returns true at the end regardless.
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_a867_seq_1Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_f250l_seq_1Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_f480_seq_1Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_g600_seq_1Process(headers, browserCaps)) {
                return true;
            }
            if (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_t919_seq_1Process(headers, browserCaps)) {
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// The comparison requires the full name including the SGH- prefix and is made without case
        /// folding. On a match it writes the common full-media values.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_a867_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^SGH-A867$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Writes the same values as the other SGH- model rules, plus one extra key for GIF
        /// support.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_f250l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^SGH-F250L$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            // Only this rule sets SupportedImageGifVersion; the value is the string gif89a.
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact comparison with the common set of values and no extra keys. A name captured with
        /// lowercase letters by the case-insensitive seq_4 pattern does not match it.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_f480_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string sourcefilter = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(sourcefilter, @"^SGH-F480$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "true";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
