/*
 * Fills in capability entries for BlackBerry browsers by running chains of regex checks over
 * values already stored in the HttpBrowserCapabilities Capabilities dictionary. Each chain narrows
 * step by step. It checks the major version in _support_majorVersion, then the minor version in
 * _support_minorVersion, then runs a case-insensitive BlackBerry test on _support_deviceIdentity.
 * It then copies the model name into mobileDeviceModel and _support_mobileDeviceModel, and finally
 * runs exact model tests that write fixed string values for media, image and rendering keys. The
 * dictionary is the only shared state: the extraction step writes the model key that the device
 * steps read, so extraction must run before any device test. A failed test returns false and
 * leaves the dictionary as it was, while a passed version or manufacturer step returns true
 * whatever its nested step reports.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Xml.Xsl;
    using System.Web.Hosting;
    using System.Web.Configuration;
    using System.ComponentModel.Design;
    using System.Collections.Specialized;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Xml.XPath;
    
    /// <summary>
    /// BrowserCapabilities factory for the 'Application' 'ASP' class.
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        #region Methods
        
        /// <summary>
        /// Copies the model name from _support_deviceIdentity into both model keys. The
        /// case-insensitive pattern captures BlackBerry followed by letters, digits and hyphens,
        /// which must be directly followed by a slash. For an identity of BlackBerry8830/4.2.2 the
        /// capture is BlackBerry8830. An identity with no slash after the name, such as plain
        /// BlackBerry8830, or with a dot or space before the slash, fails here and returns false
        /// with no key written.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_6_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_6_manufacturer_rim_seq_2
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            // A new RegexWorker is built from browserCaps in every method, so the ${DeviceName}
            // lookup below can draw only on matches made through this instance.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((result == false)) {
                return false;
            }
            // The same input and pattern are processed once more right before the capture is read,
            // so both ${DeviceName} lookups below take their value from this match.
            result = regexWorker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            // The capture keeps the casing of the header text. An identity of blackberry8100/
            // yields blackberry8100, which the case-sensitive model patterns in this class, such
            // as ^BlackBerry8100$, do not accept.
            capabilities[@"mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            // The _support_ copy is the key the device-level methods read as their match input, so
            // it must be written before any of them runs; mobileDeviceModel receives the same
            // text.
            capabilities[@"_support_mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Entry for minor version 7. The pattern ^7$ accepts only the exact string 7, so 17 or 7.1
        /// fail and the method returns false without touching the dictionary.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_7_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_7_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The minor version is read as stored text, so it has to be in _support_minorVersion
            // before this method runs.
            bool result = regexWorker.ProcessRegex(match, @"^7$");
            if ((result == false)) {
                return false;
            }
            // Once the version has matched, the method returns true whatever the manufacturer step
            // returns, even if that step finds no BlackBerry identity.
            result = this.Deviceshim_browser_blackberry_major_3_minor_7_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate. (?i)BlackBerry is an unanchored, case-insensitive search, so any
        /// identity containing blackberry anywhere passes, including one without the slash that the
        /// extraction step needs.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_7_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_7_manufacturer_rim_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)BlackBerry");
            if ((result == false)) {
                return false;
            }
            // Extraction runs only after the identity has passed the broad test. If extraction
            // then fails, this method still returns true and no model key is written.
            result = this.Deviceshim_browser_blackberry_major_3_minor_7_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same extraction as the minor-6 method. In the minor-7 branch no device-specific step
        /// follows, so after a match only the two model keys change.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_7_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_7_manufacturer_rim_seq_2
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((result == false)) {
                return false;
            }
            result = regexWorker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            capabilities[@"mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Entry for minor version 8. ^8$ requires the stored value to be exactly 8 and leads into
        /// the chain that ends in the 7100 and 7290 device profiles.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_8_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^8$");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for minor 8, with the same pattern as the other minor versions. It
        /// only decides whether extraction and the device tests run.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)BlackBerry");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Copies the model name into both model keys, then tries the device profiles in a fixed
        /// order and stops at the first one that matches.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_seq_2
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((result == false)) {
                return false;
            }
            result = regexWorker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            capabilities[@"mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            // Short-circuit order: the 7100 test runs first, the lowercase-b Blackberry7290 test
            // runs only if 7100 failed, and the BlackBerry7290 test runs only if both failed.
            // Example: the model BlackBerry7290 fails 7100. It also fails ^Blackberry7290$,
            // because that pattern has no (?i) and its b is lowercase. It then matches the seq_2
            // test, which writes the full profile.
            bool result0 = this.Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7100_seq_1Process(headers, browserCaps);
            if (((result0 == false) 
                        && (this.Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7290_seq_1Process(headers, browserCaps) == false))) {
                // With the model Blackberry7290 the second test matches instead and writes only
                // its two GIF keys. This third test is then skipped, so its screen width and media
                // keys keep their earlier values.
                result0 = this.Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7290_seq_2Process(headers, browserCaps);
            }
            // True is returned whenever extraction succeeded, even if no device profile matched,
            // so the result does not show whether a profile was applied.
            return true;
        }
        
        /// <summary>
        /// Applies a fixed profile when the model text is exactly BlackBerry7100. The anchors and
        /// the missing (?i) mean that extra characters or different casing fail. Every value is
        /// written as a string such as true, false or image/gif and replaces any earlier value
        /// under the same key.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7100_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry7100$");
            if ((result == false)) {
                return false;
            }
            // Among audio types only MIDI is marked accepted, among image types GIF, JPEG and PNG
            // but not BMP, and no video type is accepted.
            capabilities[@"AcceptsAudio3gpp"] =  @"false";
            capabilities[@"AcceptsAudioAac"] =  @"false";
            capabilities[@"AcceptsAudioAmr"] =  @"false";
            capabilities[@"AcceptsAudioIMelody"] =  @"false";
            capabilities[@"AcceptsAudioMidi"] =  @"true";
            capabilities[@"AcceptsAudioMp3"] =  @"false";
            capabilities[@"AcceptsAudioWav"] =  @"false";
            capabilities[@"AcceptsImageBmp"] =  @"false";
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"AcceptsImageJpeg"] =  @"true";
            capabilities[@"AcceptsImagePng"] =  @"true";
            capabilities[@"AcceptsVideo3gpp"] =  @"false";
            capabilities[@"AcceptsVideoMpeg"] =  @"false";
            capabilities[@"AcceptsVideoMpeg4"] =  @"false";
            // canInitiateVoiceCall is set here and in the full 7290 profile, but not in any of the
            // major-5 device profiles in this class.
            capabilities[@"canInitiateVoiceCall"] =  @"true";
            capabilities[@"preferredImageMime"] =  @"image/gif";
            capabilities[@"preferredRenderingMime"] =  @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] =  @"xhtml-basic";
            // GIF support is declared as gif87a, the same value both 7290 profiles use, while the
            // 8830, major-5 and most major-2 profiles use gif89a.
            capabilities[@"SupportedImageGifVersion"] =  @"gif87a";
            capabilities[@"SupportsChtmlRendering"] =  @"false";
            capabilities[@"supportsCSS"] =  @"true";
            capabilities[@"SupportsHtmlRendering"] =  @"true";
            capabilities[@"SupportsSamePageAnchorLinks"] =  @"false";
            capabilities[@"SupportsXhtmlRendering"] =  @"true";
            return true;
        }
        
        /// <summary>
        /// Matches only the spelling Blackberry7290 with a lowercase b, because the pattern has no
        /// (?i). It sets just GIF acceptance and gif87a, so every other capability keeps whatever
        /// value it held before.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7290_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7290_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^Blackberry7290$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"SupportedImageGifVersion"] =  @"gif87a";
            return true;
        }
        
        /// <summary>
        /// Full profile for BlackBerry7290 with a capital B, reached only after the 7100 and
        /// lowercase 7290 tests have both failed. It writes the same keys and values as the 7100
        /// profile, plus SupportsWapPush and UsableScreenPixelsWidth.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7290_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_8_manufacturer_rim_device_blackberry7290_seq_2
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry7290$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] =  @"false";
            capabilities[@"AcceptsAudioAac"] =  @"false";
            capabilities[@"AcceptsAudioAmr"] =  @"false";
            capabilities[@"AcceptsAudioIMelody"] =  @"false";
            capabilities[@"AcceptsAudioMidi"] =  @"true";
            capabilities[@"AcceptsAudioMp3"] =  @"false";
            capabilities[@"AcceptsAudioWav"] =  @"false";
            capabilities[@"AcceptsImageBmp"] =  @"false";
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"AcceptsImageJpeg"] =  @"true";
            capabilities[@"AcceptsImagePng"] =  @"true";
            capabilities[@"AcceptsVideo3gpp"] =  @"false";
            capabilities[@"AcceptsVideoMpeg"] =  @"false";
            capabilities[@"AcceptsVideoMpeg4"] =  @"false";
            capabilities[@"canInitiateVoiceCall"] =  @"true";
            capabilities[@"preferredImageMime"] =  @"image/gif";
            capabilities[@"preferredRenderingMime"] =  @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] =  @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] =  @"gif87a";
            capabilities[@"SupportsChtmlRendering"] =  @"false";
            capabilities[@"supportsCSS"] =  @"true";
            capabilities[@"SupportsHtmlRendering"] =  @"true";
            capabilities[@"SupportsSamePageAnchorLinks"] =  @"false";
            capabilities[@"SupportsWapPush"] =  @"false";
            capabilities[@"SupportsXhtmlRendering"] =  @"true";
            // Like every other value here, the width is stored as the string 235, not as an
            // integer.
            capabilities[@"UsableScreenPixelsWidth"] =  @"235";
            return true;
        }
        
        /// <summary>
        /// Entry for minor version 0. ^0$ rejects 00 or 0.1, and for those the method returns false
        /// without further steps.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_0_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^0$");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for this branch. A pass always hands on to extraction, and the method
        /// returns true whether or not extraction succeeds.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)BlackBerry");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// After copying the model name it tries a single device profile, BlackBerry8830. Unlike
        /// the minor-8 branch, there is no fallback chain.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_seq_2
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((result == false)) {
                return false;
            }
            result = regexWorker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            capabilities[@"mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            // The 8830 check runs only after both model keys have been written, because it reads
            // _support_mobileDeviceModel. For any other model it returns false, and this method
            // still returns true.
            result = this.Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_device_blackberry8830_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minimal profile for the exact model BlackBerry8830: only GIF acceptance and the version
        /// gif89a are written, and every other key is left as it was.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_device_blackberry8830_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_3_minor_0_manufacturer_rim_device_blackberry8830_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry8830$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"SupportedImageGifVersion"] =  @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Entry for major version 2. ^2$ is tested against _support_majorVersion, so 2 passes
        /// while 12 or 2.0 fail, and only minor version 0 is tried below.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_2_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The major version is read as stored text, so it must already be in
            // _support_majorVersion when this runs.
            string match = ((string)(capabilities[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^2$");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor version 0 under major 2, using the same anchored test on _support_minorVersion as
        /// the other minor entries.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_2_minor_0_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^0$");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Broad case-insensitive BlackBerry test that guards extraction in the major-2 branch.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)BlackBerry");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Copies the model name, then tries three device profiles in the order 8100, 8310, 8320,
        /// stopping at the first match.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_seq_2
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((result == false)) {
                return false;
            }
            result = regexWorker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            capabilities[@"mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            // Trace: the model BlackBerry8320 fails the 8100 and 8310 tests, so the 8320 test runs
            // and sets gif89a. The model BlackBerry8310 stops at the second test with gif87a, and
            // the 8320 test is never called.
            bool result0 = this.Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8100_seq_1Process(headers, browserCaps);
            if (((result0 == false) 
                        && (this.Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8310_seq_1Process(headers, browserCaps) == false))) {
                result0 = this.Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8320_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// GIF-only profile for BlackBerry8100 in the major-2 branch. It is separate from the
        /// fuller 8100 profile in the major-5 branch, which reads the same model key but writes
        /// many more entries.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8100_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry8100$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"SupportedImageGifVersion"] =  @"gif89a";
            return true;
        }
        
        /// <summary>
        /// The only profile in the major-2 chain that declares gif87a instead of gif89a.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8310_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8310_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry8310$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"SupportedImageGifVersion"] =  @"gif87a";
            return true;
        }
        
        /// <summary>
        /// Last fallback of the major-2 chain. It runs only when the model is neither
        /// BlackBerry8100 nor BlackBerry8310, and it writes the same two values as the 8100
        /// profile.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8320_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_2_minor_0_manufacturer_rim_device_blackberry8320_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry8320$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"SupportedImageGifVersion"] =  @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Entry for major version 5. ^5$ requires _support_majorVersion to be exactly 5, after
        /// which only minor version 0 is tried.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_5_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^5$");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_5_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor version 0 gate for major 5. Passing it leads to the manufacturer test and
        /// extraction, and the method returns true whatever those return.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_5_minor_0_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^0$");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for the major-5 branch, using the same unanchored case-insensitive
        /// test as the other branches.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)BlackBerry");
            if ((result == false)) {
                return false;
            }
            result = this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Copies the model name and then walks nine device tests in a fixed order, from 8100 to
        /// 9000, stopping at the first that returns true.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_seq_2
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((result == false)) {
                return false;
            }
            result = regexWorker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            capabilities[@"mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] =  regexWorker["${DeviceName}"];
            // Each && operand is evaluated only while every earlier test has returned false.
            // Example: the model BlackBerry8120 runs the 8100 and 8110 tests, matches at 8120, and
            // the later tests never run.
            bool result0 = this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8100_seq_1Process(headers, browserCaps);
            if (((((((((result0 == false) 
                            && (this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8110_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8120_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8300_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8310_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8320_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8800_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8820_seq_1Process(headers, browserCaps) == false))) {
                // The 9000 test runs only after all eight earlier tests have returned false. The
                // method returns true whether or not any profile matched.
                result0 = this.Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry9000_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Full media profile for BlackBerry8100 in the major-5 branch. Every listed audio, image
        /// and video type is marked accepted except iMelody, with GIF images as the preference and
        /// gif89a as the version.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8100_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry8100$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] =  @"true";
            capabilities[@"AcceptsAudioAac"] =  @"true";
            capabilities[@"AcceptsAudioAmr"] =  @"true";
            capabilities[@"AcceptsAudioIMelody"] =  @"false";
            capabilities[@"AcceptsAudioMidi"] =  @"true";
            capabilities[@"AcceptsAudioMp3"] =  @"true";
            capabilities[@"AcceptsAudioWav"] =  @"true";
            capabilities[@"AcceptsImageBmp"] =  @"true";
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"AcceptsImageJpeg"] =  @"true";
            capabilities[@"AcceptsImagePng"] =  @"true";
            capabilities[@"AcceptsVideo3gpp"] =  @"true";
            capabilities[@"AcceptsVideoMpeg"] =  @"true";
            capabilities[@"AcceptsVideoMpeg4"] =  @"true";
            capabilities[@"preferredImageMime"] =  @"image/gif";
            capabilities[@"preferredRenderingMime"] =  @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] =  @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] =  @"gif89a";
            // CHTML is set false and XHTML true. Unlike the 7100 and 7290 profiles, this one
            // leaves SupportsHtmlRendering, SupportsSamePageAnchorLinks and canInitiateVoiceCall
            // unchanged.
            capabilities[@"SupportsChtmlRendering"] =  @"false";
            capabilities[@"supportsCSS"] =  @"true";
            capabilities[@"SupportsXhtmlRendering"] =  @"true";
            return true;
        }
        
        /// <summary>
        /// Profile for BlackBerry8110. It writes the same keys and values as the 8100 profile above
        /// and differs only in the exact model name it accepts.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8110_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8110_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry8110$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] =  @"true";
            capabilities[@"AcceptsAudioAac"] =  @"true";
            capabilities[@"AcceptsAudioAmr"] =  @"true";
            capabilities[@"AcceptsAudioIMelody"] =  @"false";
            capabilities[@"AcceptsAudioMidi"] =  @"true";
            capabilities[@"AcceptsAudioMp3"] =  @"true";
            capabilities[@"AcceptsAudioWav"] =  @"true";
            capabilities[@"AcceptsImageBmp"] =  @"true";
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"AcceptsImageJpeg"] =  @"true";
            capabilities[@"AcceptsImagePng"] =  @"true";
            capabilities[@"AcceptsVideo3gpp"] =  @"true";
            capabilities[@"AcceptsVideoMpeg"] =  @"true";
            capabilities[@"AcceptsVideoMpeg4"] =  @"true";
            capabilities[@"preferredImageMime"] =  @"image/gif";
            capabilities[@"preferredRenderingMime"] =  @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] =  @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] =  @"gif89a";
            capabilities[@"SupportsChtmlRendering"] =  @"false";
            capabilities[@"supportsCSS"] =  @"true";
            capabilities[@"SupportsXhtmlRendering"] =  @"true";
            return true;
        }
        
        /// <summary>
        /// Profile for BlackBerry8120, again identical in keys and values to the 8100 and 8110
        /// profiles. For a model of 8100 or 8110 this method is never reached, because the chain
        /// stops earlier.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8120_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Identification : Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8120_seq_1
        	// Matching method: regex
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(match, @"^BlackBerry8120$");
            if ((result == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] =  @"true";
            capabilities[@"AcceptsAudioAac"] =  @"true";
            capabilities[@"AcceptsAudioAmr"] =  @"true";
            capabilities[@"AcceptsAudioIMelody"] =  @"false";
            capabilities[@"AcceptsAudioMidi"] =  @"true";
            capabilities[@"AcceptsAudioMp3"] =  @"true";
            capabilities[@"AcceptsAudioWav"] =  @"true";
            capabilities[@"AcceptsImageBmp"] =  @"true";
            capabilities[@"AcceptsImageGif"] =  @"true";
            capabilities[@"AcceptsImageJpeg"] =  @"true";
            capabilities[@"AcceptsImagePng"] =  @"true";
            capabilities[@"AcceptsVideo3gpp"] =  @"true";
            capabilities[@"AcceptsVideoMpeg"] =  @"true";
            capabilities[@"AcceptsVideoMpeg4"] =  @"true";
            capabilities[@"preferredImageMime"] =  @"image/gif";
            capabilities[@"preferredRenderingMime"] =  @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] =  @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] =  @"gif89a";
            capabilities[@"SupportsChtmlRendering"] =  @"false";
            capabilities[@"supportsCSS"] =  @"true";
            capabilities[@"SupportsXhtmlRendering"] =  @"true";
            // Returning true makes the chain in the major-5 extraction method stop, so no later
            // device test runs after this one matches.
            return true;
        }
        #endregion
    }
}
