/*
 * Fills in mobile device and browser capabilities for an HttpBrowserCapabilities object by walking
 * a tree of regular-expression tests. Each method reads one string from browserCaps.Capabilities,
 * matches it against a pattern through a fresh RegexWorker, and returns false at once on no match.
 * On a match it writes capability strings, or version and model values pulled from named groups,
 * and then calls narrower methods. The Capabilities dictionary is the only shared state, so later
 * writes overwrite earlier ones. Parents must run before children because children read the
 * _support_majorVersion, _support_minorVersion and _support_mobileDeviceModel keys their parents
 * write; headers is passed down but never read here.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Leaf for one LG model: succeeds only when _support_mobileDeviceModel is exactly MG800d,
        /// and then changes just the two GIF keys, leaving every other capability as earlier steps
        /// set it.
        /// </summary>
        private bool Deviceshim_browser_mic_major_2_minor_0_manufacturer_lg_device_mg800d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            // A missing key gives null here, since the dictionary indexer returns null for absent
            // keys and the cast to string keeps it.
            string matchFingerprint1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i), so the match is exact and
            // case-sensitive: MG800d matches, but mg800d or MG800dX does not.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^MG800d$");
            if ((bool1 == false)) {
                return false;
            }
            // Values go in as strings such as "true" and "gif89a", and assigning through the
            // indexer replaces any value a broader rule set earlier.
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Leaf for one LG model: on an exact, case-sensitive match of TG800 it overwrites the full
        /// set of media, image and rendering keys below, and otherwise changes nothing and returns
        /// false.
        /// </summary>
        private bool Deviceshim_browser_mic_major_2_minor_0_manufacturer_lg_device_tg800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^TG800$");
            if ((bool1 == false)) {
                return false;
            }
            // Every audio format key is set to "true" for this device.
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            // BMP is the only image type set to "false" here, while GIF, JPEG and PNG are
            // accepted.
            dictionary1["AcceptsImageBmp"] = "false";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            // The preferred image and rendering keys select GIF images and XHTML Basic markup
            // served as application/xhtml+xml.
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Leaf for one LG model, matched exactly as U8500-V10 including the hyphen, with the same
        /// key set as TG800 plus a GIF version.
        /// </summary>
        private bool Deviceshim_browser_mic_major_2_minor_0_manufacturer_lg_device_u8500_v10_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^U8500-V10$");
            if ((bool1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            // Unlike TG800, this device accepts BMP images.
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            // This records the older gif87a level, where the MG800d rule records gif89a.
            dictionary1["SupportedImageGifVersion"] = "gif87a";
            dictionary1["SupportsChtmlRendering"] = "false";
            // CSS support is turned off for this model, which differs from TG800.
            dictionary1["supportsCSS"] = "false";
            dictionary1["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Entry for the ACS-NF browser: finds the ACS-NF/major.minor token anywhere in
        /// _support_browserIdentity, case-insensitively, and stores the two numbers as version keys
        /// before descending into the major-3 branch.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Both groups need at least one digit and a dot between them, so ACS-NF/3 alone fails
            // and the method returns false without writing anything.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)ACS-NF/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((bool1 == false)) {
                return false;
            }
            // The same pattern is run again on the same string before the named groups are read
            // from rw1.
            rw1.ProcessRegex(((string)(dictionary1["_support_browserIdentity"])), "(?i)ACS-NF/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // Worked example: "ACS-NF/3.2" yields majorVersion "3" and minorVersion "2", stored as
            // strings exactly as captured.
            dictionary1["majorVersion"] = rw1["${BrowserMajorVersion}"];
            dictionary1["minorVersion"] = rw1["${BrowserMinorVersion}"];
            // The _support_ copies are the keys the child methods match against, so they must be
            // written before the call below.
            dictionary1["_support_majorVersion"] = rw1["${BrowserMajorVersion}"];
            dictionary1["_support_minorVersion"] = rw1["${BrowserMinorVersion}"];
            // Returns true once the browser token matched, whether or not the major-3 branch
            // matched.
            bool bool2 = Deviceshim_browser_acs_nf_major_3_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Major-3 branch of ACS-NF: passes only when _support_majorVersion is exactly "3", then
        /// tries minor 3 and falls back to minor 2.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because the match is anchored, a major version of "30" or "03" does not count as 3.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^3$");
            if ((bool1 == false)) {
                return false;
            }
            // Minor 2 is tried only when the minor-3 branch returns false, so at most one of the
            // two minor branches sets any capabilities.
            if ((Deviceshim_browser_acs_nf_major_3_minor_3_seq_1Process(headers, browserCaps) == false)) {
                bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_2_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Minor-3 branch: requires _support_minorVersion to be exactly "3" and then looks for a
        /// BenQ device.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^3$");
            if ((bool1 == false)) {
                return false;
            }
            // The BenQ result is ignored, so this method reports true for minor 3 even when the
            // device is not BenQ, which also stops the minor-2 fallback in the caller.
            bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_3_manufacturer_benq_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate for BenQ: a case-insensitive search of _support_deviceIdentity for BenQ anywhere in
        /// the string.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_3_manufacturer_benq_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Passing this gate only allows the model-extraction step below to run; it writes
            // nothing itself.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)BenQ");
            if ((bool1 == false)) {
                return false;
            }
            bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_3_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the BenQ model name into mobileDeviceModel and _support_mobileDeviceModel, then
        /// checks for the E55 model.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_3_manufacturer_benq_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: "BenQ-E55/1.0" captures DeviceName "E55"; the name may contain
            // hyphens, so "BenQ E55-2 " captures "E55-2". A trailing space or slash is required
            // after the name.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((bool1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            // Both the public model key and its _support_ copy are written, since the E55 check
            // reads the _support_ copy.
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // If no E55 match is found, the extracted model name stays set, but no media
            // capabilities are added.
            bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_3_manufacturer_benq_device_e55_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Leaf for BenQ E55: needs an exact, case-sensitive E55 model, so "E55-2" from the step
        /// above does not match.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_3_manufacturer_benq_device_e55_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only after this anchored match are the capability keys below written.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^E55$");
            if ((bool1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            // This device also gets cookie support and a URL length limit, which the LG rules
            // above do not set.
            dictionary1["cookies"] = "true";
            // MaxUrlLength is stored as the string "1024", not as a number.
            dictionary1["MaxUrlLength"] = "1024";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "false";
            dictionary1["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Minor-2 branch: reached only when minor 3 failed, requires _support_minorVersion "2",
        /// then runs two device checks in a fixed order.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^2$");
            if ((bool1 == false)) {
                return false;
            }
            // Both checks run one after the other, not as alternatives, so when both match, the
            // second one's writes to the model keys win.
            bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_zte_seq_1Process(headers, browserCaps);
            bool bool3 = Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_telstra_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate for one vendor branch: accepts ZTE anywhere, or F230 followed later by QTV5, both
        /// case-insensitive.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_zte_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: "F230/1.0 QTV5" passes through the second alternative even though
            // ZTE does not appear.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)(ZTE|F230.*QTV5)");
            if ((bool1 == false)) {
                return false;
            }
            bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_zte_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Takes the leading word of _support_deviceIdentity as the model name and then checks for
        /// F230.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_zte_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name is the first run of letters, digits or underscores, and it must be followed
            // by a slash or whitespace: "F230/1.0" gives "F230", "ZTE F260" gives "ZTE", and
            // "ZTE-F260" does not match because the hyphen stops the run.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)^(?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            if ((bool1 == false)) {
                return false;
            }
            // The pattern is matched again on the same string so that the named group can be read.
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // With "ZTE F260 ..." this step stores model "ZTE", which fails the F230 test, and the
            // next branch in the caller later overwrites it with "F260".
            bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_zte_device_f230_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Leaf for F230: an exact, case-sensitive model match, then a full media and rendering
        /// profile with CSS on.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_zte_device_f230_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The model must be exactly "F230"; a first word like "F230A" fails here.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^F230$");
            if ((bool1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["cookies"] = "true";
            dictionary1["MaxUrlLength"] = "1024";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Gate for a second branch that also keys on ZTE, this time anywhere in
        /// _support_deviceIdentity and case-insensitively.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_telstra_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // This gate is looser than the pattern in the next step, which needs ZTE at the very
            // start of the string.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)ZTE");
            if ((bool1 == false)) {
                return false;
            }
            bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_telstra_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts a model name that follows a leading ZTE and a space or hyphen, then checks for
        /// F260.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_telstra_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: "ZTE-F260 ..." and "ZTE F260 ..." both capture "F260". An optional
            // run of the letters W, I, N, G plus a space may come before the name, so "ZTE WING
            // F260" captures "WING F260".
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)^ZTE[\\s\\-](?\'DeviceName\'([WING]+\\s)?[a-zA-Z0-9_]+)");
            if ((bool1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)^ZTE[\\s\\-](?\'DeviceName\'([WING]+\\s)?[a-zA-Z0-9_]+)");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // These model keys are written after the previous branch's, so for an identity both
            // branches match, this value is the one that stays.
            bool bool2 = Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_telstra_device_f260_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Leaf for F260: exact, case-sensitive match, then the same profile as F230 except that
        /// CSS is off.
        /// </summary>
        private bool Deviceshim_browser_acs_nf_major_3_minor_2_manufacturer_telstra_device_f260_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^F260$");
            if ((bool1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["cookies"] = "true";
            dictionary1["MaxUrlLength"] = "1024";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            // This is the only value that differs from the F230 profile.
            dictionary1["supportsCSS"] = "false";
            dictionary1["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Leaf for the KUN/ token found anywhere in _support_browserIdentity, case-insensitively;
        /// it sets browser name, input and rendering keys and has no child checks.
        /// </summary>
        private bool Deviceshim_browser_ktf_unified_navigator_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // No version is captured, so the version keys from earlier steps stay as they were.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)(KUN/)");
            if ((bool1 == false)) {
                return false;
            }
            // PNG is set as the preferred image type here, where the device rules above choose
            // GIF.
            dictionary1["browser"] = "KTF Unified Navigator";
            dictionary1["cookies"] = "true";
            dictionary1["inputType"] = "telephoneKeypad";
            dictionary1["preferredImageMime"] = "image/png";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Entry for NW.Browser: captures major and minor version from a token with no slash
        /// between the name and the number, then enters the major-3 branch.
        /// </summary>
        private bool Deviceshim_browser_nw_browser_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: "NW.Browser3.01" gives major "3" and minor "01"; the leading zero
            // stays because the groups are stored as strings.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)NW\\.Browser(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((bool1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_browserIdentity"])), "(?i)NW\\.Browser(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            dictionary1["majorVersion"] = rw1["${BrowserMajorVersion}"];
            dictionary1["minorVersion"] = rw1["${BrowserMinorVersion}"];
            dictionary1["_support_majorVersion"] = rw1["${BrowserMajorVersion}"];
            dictionary1["_support_minorVersion"] = rw1["${BrowserMinorVersion}"];
            // Returns true once the token matched, whatever the major-3 branch returns.
            bool bool2 = Deviceshim_browser_nw_browser_major_3_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Major-3 branch of NW.Browser: requires _support_majorVersion exactly "3" and then checks
        /// the minor version.
        /// </summary>
        private bool Deviceshim_browser_nw_browser_major_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^3$");
            if ((bool1 == false)) {
                return false;
            }
            bool bool2 = Deviceshim_browser_nw_browser_major_3_minor_01_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor "01" branch: sets the browser profile first and only then looks for a Samsung
        /// device, so these values stay even when no Samsung pattern matches.
        /// </summary>
        private bool Deviceshim_browser_nw_browser_major_3_minor_01_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is a string comparison, so "01" matches but "1" or "010" does not.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^01$");
            if ((bool1 == false)) {
                return false;
            }
            // This profile chooses WML 1.1 served as text/vnd.wap.wml, unlike the XHTML Basic
            // choice of the other rules.
            dictionary1["browser"] = "NW.Browser";
            dictionary1["canInitiateVoiceCall"] = "true";
            dictionary1["cookies"] = "true";
            dictionary1["inputType"] = "telephoneKeypad";
            dictionary1["isMobileDevice"] = "true";
            dictionary1["preferredRenderingMime"] = "text/vnd.wap.wml";
            dictionary1["preferredRenderingType"] = "wml11";
            // Its result is ignored, so the profile above stands whether or not a Samsung model is
            // found.
            bool bool2 = Deviceshim_browser_nw_browser_major_3_minor_01_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate for Samsung: any one of several case-insensitive prefix or substring forms in
        /// _support_deviceIdentity, one of which is anchored to the start.
        /// </summary>
        private bool Deviceshim_browser_nw_browser_major_3_minor_01_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the sam- alternative is tied to the start of the string; the others can match
            // anywhere in the identity.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((bool1 == false)) {
                return false;
            }
            bool bool2 = Deviceshim_browser_nw_browser_major_3_minor_01_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts a Samsung model name, but only for identities that begin with SEC-; any other
        /// form that passed the gate gives no model.
        /// </summary>
        private bool Deviceshim_browser_nw_browser_major_3_minor_01_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: "SEC-SGHX100/1.0" captures "SEC-SGHX100", keeping the SEC- prefix.
            // The name must be followed by one of the listed separators or by the end of the
            // string.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if ((bool1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            // No deeper check follows, so the model name is the last thing this path writes.
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Leaf for the SKT browser: matches one of several forms at the start of
        /// _support_browserIdentity and sets a fixed profile.
        /// </summary>
        private bool Deviceshim_browser_skt_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Every alternative is anchored by the leading ^, so these forms count only at the
            // very start of the browser identity.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)^((SKT)|(STI)|(01[0-9])|(I[0-9][0-9]))");
            if ((bool1 == false)) {
                return false;
            }
            dictionary1["browser"] = "SKT";
            dictionary1["isMobileDevice"] = "true";
            dictionary1["preferredImageMime"] = "image/png";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Entry for TelecaBrowser: captures major and minor version from TelecaBrowser/major.minor
        /// and then tries major 4, falling back to major 1.
        /// </summary>
        private bool Deviceshim_browser_telecabrowser_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: "TelecaBrowser/4.08" gives major "4" and minor "08".
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)TelecaBrowser/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((bool1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_browserIdentity"])), "(?i)TelecaBrowser/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            dictionary1["majorVersion"] = rw1["${BrowserMajorVersion}"];
            dictionary1["minorVersion"] = rw1["${BrowserMinorVersion}"];
            dictionary1["_support_majorVersion"] = rw1["${BrowserMajorVersion}"];
            dictionary1["_support_minorVersion"] = rw1["${BrowserMinorVersion}"];
            // The major-1 branch runs only when the major-4 branch returns false, so for one
            // request at most one of them acts.
            if ((Deviceshim_browser_telecabrowser_major_4_seq_1Process(headers, browserCaps) == false)) {
                bool bool2 = Deviceshim_browser_telecabrowser_major_1_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Major-4 branch: requires _support_majorVersion exactly "4", then tries minor 08 before
        /// minor 0.
        /// </summary>
        private bool Deviceshim_browser_telecabrowser_major_4_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // An anchored string match, so "4" passes while "04" and "40" do not.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^4$");
            if ((bool1 == false)) {
                return false;
            }
            // Minor "08" is tried first and minor "0" only if it fails; both patterns are
            // anchored, so "08" never passes the "0" test.
            if ((Deviceshim_browser_telecabrowser_major_4_minor_08_seq_1Process(headers, browserCaps) == false)) {
                bool bool2 = Deviceshim_browser_telecabrowser_major_4_minor_0_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Minor "08" branch: requires _support_minorVersion exactly "08" and then looks for an
        /// Ericsson device.
        /// </summary>
        private bool Deviceshim_browser_telecabrowser_major_4_minor_08_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // A minor version captured as "8" does not match here and falls through to the minor-0
            // check in the caller.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "^08$");
            if ((bool1 == false)) {
                return false;
            }
            bool bool2 = Deviceshim_browser_telecabrowser_major_4_minor_08_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate for Ericsson: a case-insensitive search that also matches identities containing
        /// SonyEricsson, which the next step needs.
        /// </summary>
        private bool Deviceshim_browser_telecabrowser_major_4_minor_08_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // This gate writes nothing; it only allows the narrower SonyEricsson check to run.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)Ericsson");
            if ((bool1 == false)) {
                return false;
            }
            bool bool2 = Deviceshim_browser_telecabrowser_major_4_minor_08_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Narrower gate inside the Ericsson branch: requires SonyEricsson anywhere in
        /// _support_deviceIdentity, case-insensitively, before the next step.
        /// </summary>
        private bool Deviceshim_browser_telecabrowser_major_4_minor_08_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string matchFingerprint1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // An identity naming only Ericsson passed the previous gate but stops here with false.
            bool bool1 = rw1.ProcessRegex(matchFingerprint1, "(?i)SonyEricsson");
            if ((bool1 == false)) {
                return false;
            }
            // Returns true once SonyEricsson matched, whatever the next step returns.
            bool bool2 = Deviceshim_browser_telecabrowser_major_4_minor_08_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
