#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Device matcher: reads only _support_mobileDeviceModel, which a manufacturer step has to
        /// store beforehand, and returns true only when the whole stored model fits the anchored
        /// pattern. On success it sets GIF acceptance and the GIF version label; every other key
        /// keeps whatever value it already had.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_mercury_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The ^ and $ anchors with no (?i) flag demand an exact, case-sensitive match of the
            // whole stored model. A longer model that merely contains this text, or the same text
            // in another case, returns false.
            bool temp_isMatch = worker.ProcessRegex(value, "^Mercury$");
            // Returning here leaves the dictionary untouched, which is what allows a caller to
            // move on and try the next matcher on a clean miss.
            if ((temp_isMatch == false)) {
                return false;
            }
            // Capability values are the strings "true" and "false", not booleans, and assigning
            // through the IDictionary indexer replaces any value an earlier step stored under the
            // same key.
            capabilities["AcceptsImageGif"] = "true";
            // gif89a is the newer GIF format label; a few matchers below store gif87a instead, so
            // this one key is what separates otherwise identical two-key profiles.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Same two-key profile as the matcher above, selected by a different exact model string.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3450_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^P3450$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Full-profile matcher: on an exact model match it writes a complete set of 21 keys
        /// covering audio, image and video acceptance plus preferred image and rendering types,
        /// replacing any earlier values for those keys.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^P3300$");
            if ((temp_isMatch == false)) {
                return false;
            }
            // Audio flags are set one by one; this profile accepts AAC while refusing AMR and
            // iMelody, whereas several later full profiles set AAC to false.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // GIF is the preferred image type and XHTML Basic served as application/xhtml+xml is
            // the preferred rendering, consistent with SupportsXhtmlRendering true and
            // SupportsChtmlRendering false set below.
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // This profile labels GIF support as gif87a even though it accepts GIF images, unlike
            // the gif89a label used by most two-key matchers in this file.
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Two-key profile for another exact model string, with the same values as the first
        /// matcher.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3650_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^P3650$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key profile, but with gif87a as the version label.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^P3700$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// The pattern is digits only, so the stored model must be exactly these four digits; a
        /// captured name with any letter before or after them does not match.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_3100_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^3100$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile selected by another all-digit model.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_8100_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^8100$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Same values as the matcher above, for a different four-digit model.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_8500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^8500$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile; the leading letter of the model must be upper case.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3600_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^P3600$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile; since the pattern is case-sensitive, a lower-case form of this
        /// model string fails.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_s621_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^S621$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Full-profile matcher whose values equal the first full profile except that AAC audio is
        /// refused and the GIF label is gif89a.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_prophet_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // This pattern is all lower case and carries no (?i) flag, so a stored model beginning
            // with an upper-case letter does not match it.
            bool temp_isMatch = worker.ProcessRegex(value, "^prophet$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Writes exactly the same 21 values as the matcher above; only the model string that
        /// selects it differs.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_v1510_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The leading letter must appear in lower case in the stored model for this exact
            // match to succeed.
            bool temp_isMatch = worker.ProcessRegex(value, "^v1510$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Manufacturer entry: tests the raw device identity rather than a model, and on a hit
        /// delegates to the extraction step below. It returns true even if that step finds no name,
        /// so a caller sees the manufacturer as recognised although no model or capability key may
        /// have been written.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_lg_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            // _support_deviceIdentity is the source string for every manufacturer step in this
            // file; the device matchers never read it.
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive and unanchored, the alternatives accept the prefix followed by a
            // hyphen or slash, by digits then slash or whitespace, by E then a hyphen, slash or
            // whitespace, or at the very start followed by whitespace. Only the hyphen or slash
            // directly after the prefix can satisfy the extraction step, so prefix, digits, space
            // passes here but extracts nothing.
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((temp_isMatch == false)) {
                return false;
            }
            // The extraction result is ignored; getting this far already counts as a match.
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extraction step: captures the name after the prefix as DeviceName, stores it under both
        /// model keys, then runs the device matchers that depend on it.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_lg_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The name after a hyphen or slash is letters, digits and hyphens, and must end at a
            // slash, whitespace, semicolon or the end of the string. For an identity containing
            // the prefix, a hyphen, then AB-12/1.0, DeviceName becomes AB-12; if the name closes
            // the string, the $ branch ends it instead.
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((temp_isMatch == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(capabilities["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            // The public mobileDeviceModel and the _support_mobileDeviceModel key read by the
            // device matchers both receive the same text, taken from this worker's DeviceName
            // group.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The device matchers run only after the model keys are written, since they read
            // nothing else. The second is tried only when the first reports no match, and a miss
            // in both still returns true with just the model stored.
            if ((this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_lg_device_ku990_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_lg_device_ks500_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for one model of this manufacturer.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_lg_device_ku990_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^KU990$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Full profile that accepts every listed audio format, including AMR and iMelody, and
        /// writes 20 keys. SupportedImageGifVersion is not assigned here, so it keeps any value
        /// stored earlier.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_lg_device_ks500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^KS500$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            // The only profile in this file that turns CSS support off, while XHTML rendering
            // stays enabled on the next line.
            capabilities["supportsCSS"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Manufacturer entry for another brand: an unanchored, case-insensitive substring test on
        /// the identity, then unconditional delegation to the extraction step, with true returned
        /// either way.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_dopod_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)Dopod");
            if ((temp_isMatch == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_dopod_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_dopod_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // One optional space may sit between prefix and name. The name is letters, digits or
            // underscores and must be followed by a slash or whitespace, and the lookahead rejects
            // the match when the next text starts with Pro in any case. So prefix, space, 123 Pro
            // fails at that occurrence, because a shorter name would not be followed by a
            // separator, while prefix then 123Pro/ yields DeviceName 123Pro.
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)Dopod\\s?(?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s](?!Pro)");
            if ((temp_isMatch == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(capabilities["_support_deviceIdentity"])), "(?i)Dopod\\s?(?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s](?!Pro)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // The capture is stored under both model keys before the single device matcher below
            // reads it back.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // This manufacturer has one device matcher, and its result does not change the true
            // returned here.
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_dopod_device_818pro_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The expected model joins digits and a suffix with no space. That is the only form the
        /// extraction pattern above can capture, because its lookahead rejects a space before that
        /// suffix.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_dopod_device_818pro_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^818Pro$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Unanchored substring test, so identities where this word sits inside a longer brand name
        /// also pass, which is how the fallback below can be reached.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)Ericsson");
            if ((temp_isMatch == false)) {
                return false;
            }
            // The start-anchored extraction is tried first. When the identity does not begin with
            // the word, the combined-name chain runs instead; its result is ignored and true is
            // returned.
            if ((this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_ericsson_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_ericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored at the start of the identity, so any text before the word makes it fail.
            // The name follows the word with no separator, using letters, digits and hyphens up to
            // the first slash; an identity starting with the word then A1-2/ gives DeviceName
            // A1-2.
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)^Ericsson(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((temp_isMatch == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(capabilities["_support_deviceIdentity"])), "(?i)^Ericsson(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // Only _support_mobileDeviceModel is written here, not mobileDeviceModel, and no
            // device matcher follows, so on this path no capability flag is assigned.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Tests for the combined brand name anywhere in the identity, case-insensitively, and
        /// delegates to extraction, returning true regardless of what extraction finds.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)SonyEricsson");
            if ((temp_isMatch == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The name may follow the brand after one optional space, is letters and digits only,
            // and must end at a semicolon, slash or whitespace. A hyphenated name such as AB-12
            // therefore fails at that position, because the hyphen is not an accepted terminator.
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((temp_isMatch == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(capabilities["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The two device matchers run in order after the model keys are set; the second is
            // tried only if the first does not match.
            if ((this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sonyericsson_device_k850iv_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sonyericsson_device_w890iv_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile; the mixed-case model string must match exactly because no (?i)
        /// flag is set.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sonyericsson_device_k850iv_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^K850iv$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Same two values for the model tried after the one above fails.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sonyericsson_device_w890iv_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^W890iv$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Entry test looks for a product word anywhere in the identity, case-insensitively, then
        /// delegates to extraction and returns true whatever it finds.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_hp_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)IPAQ");
            if ((temp_isMatch == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_hp_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_hp_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The capture begins with the same word the entry step tested and needs a fixed
            // two-letter prefix directly before it, so the stored model includes that word,
            // followed by letters, digits and hyphens up to a slash. Because (?i) is set, the
            // capture keeps the identity's own casing, and a model captured in a different case
            // then fails the case-sensitive device patterns below.
            bool temp_isMatch = worker.ProcessRegex(value, "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
            if ((temp_isMatch == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(capabilities["_support_deviceIdentity"])), "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The second device matcher is tried only when the first reports no match; true is
            // returned either way.
            if ((this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_hp_device_ipaqhw6900_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_hp_device_ipaqrw6815_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Full profile like the earlier ones except that MPEG and MPEG-4 video and AAC audio are
        /// refused and the GIF label is gif87a.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_hp_device_ipaqhw6900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^iPAQhw6900$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            // Among the video flags, only 3GPP stays accepted in this profile.
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Same 21 keys and values as the matcher above except SupportedImageGifVersion, which is
        /// gif89a here.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_hp_device_ipaqrw6815_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            String value = ((String)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool temp_isMatch = worker.ProcessRegex(value, "^iPAQrw6815$");
            if ((temp_isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}

#pragma warning restore 1591
