/*
 * Refines a request's browser capabilities for particular mobile devices by testing capability
 * strings against regular expressions and, on a match, writing device-specific values back into
 * the same capabilities dictionary. Each method reads one source string (the minor version, the
 * device identity or the stored device model) from browserCaps.Capabilities, returns false at once
 * when its pattern fails, and otherwise returns true after doing its work. Manufacturer methods
 * pull a DeviceName capture out of the device identity and store it under both mobileDeviceModel
 * and _support_mobileDeviceModel. The device methods they call next match that stored _support_
 * value exactly and then overwrite capability entries with fixed string values. The dictionary is
 * the only state the methods share, so a parent must write the model before calling its device
 * methods, and a later write to a key replaces an earlier one.
 */
namespace ASP {
    /// <summary>
    /// Represents the ApplicationBrowserCapabilitiesFactory factory class.
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the model stored under _support_mobileDeviceModel is exactly N70, for
        /// example as written by the Nokia fallback extraction at the end of this class. It then
        /// sets a full profile of media types, CSS and Ajax flags, a 538-character URL limit and a
        /// usable screen of 165 by 188 pixels, replacing whatever earlier steps stored under the
        /// same keys.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_n70_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            // The cast does not copy the dictionary, so every write below lands in the capability
            // set that browserCaps itself exposes.
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            // Each method creates its own worker, so the ${...} references it reads come from its
            // own matches.
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends, so a longer model such as N70X or N701 does not match.
            bool match = retVal.ProcessRegex(header, "^N70$");
            if ((match == false)) {
                return false;
            }
            // Every value is written as a string; "true", "false" and "none" are text, not typed
            // values.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength and the pixel sizes are numeric strings; this device gets 538 and
            // 165x188, against 2048 and 240x250 in the V8 profile further down.
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "188";
            capabilities["UsableScreenPixelsWidth"] = "165";
            return true;
        }
        
        /// <summary>
        /// Gate for KDDI identities: the (?i) flag makes the test case-insensitive, so kddi or Kddi
        /// anywhere in _support_deviceIdentity is enough. On a match it runs the model extraction
        /// in seq_2 and returns true even when that extraction finds no KDDI-&lt;name&gt; form, so
        /// a true result only means the identity mentions KDDI.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_kddi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "(?i)KDDI");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_kddi_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_kddi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName takes the letters and digits right after KDDI- up to a whitespace
            // character or closing parenthesis; for KDDI-AB12 UP.Browser the capture is AB12. A
            // name followed by any other character, such as KDDI-AB12/1.0, fails, and the model
            // keys keep their previous values.
            bool match = retVal.ProcessRegex(header, "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            if ((match == false)) {
                return false;
            }
            // The worker is matched again on the same identity before its ${DeviceName} reference
            // is expanded, so the capture read on the next lines comes from this pattern.
            _ = retVal.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            // The model is stored twice: under mobileDeviceModel, and under
            // _support_mobileDeviceModel, the key that device-level methods read for their
            // exact-match tests.
            capabilities["mobileDeviceModel"] = retVal["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = retVal["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Requires _support_minorVersion to be exactly 50 (5 or 500 fail) and then runs the
        /// Motorola, KDDI and Nokia branches in that order. Their results are ignored, so every
        /// branch runs; an identity matching two manufacturer patterns is processed by both, and
        /// the later branch's model and capability values win.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^50$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_kddi_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Motorola gate: the pattern accepts MOT-, MOTO- or Motorola anywhere, case-insensitively.
        /// It then tries three extraction styles in priority order: seq_2 first, seq_3 only if
        /// seq_2 fails because || stops at the first true, and seq_4 only if both fail. The method
        /// returns true whenever the gate matched, whether or not any extraction did.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "(?i)(MOT(O)?-|Motorola)");
            if ((match == false)) {
                return false;
            }
            if (((this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_seq_2Process(headers, browserCaps) 
                        || this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_seq_3Process(headers, browserCaps)) 
                        == false)) {
                // Last resort for identities of the form MOT-<model> whose model does not begin
                // with Moto.
                this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_seq_4Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Handles identities that start with MOT- followed by a name beginning with Moto,
        /// capturing up to the first slash; with (?i), MOT-MOTORAZRV8_CMCC/1.0 gives DeviceName
        /// MOTORAZRV8_CMCC. The name may hold letters, digits, underscore, dot, hyphen and
        /// whitespace, so a space inside the model stays in the capture. Returning true here keeps
        /// seq_3 and seq_4 from running.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            if ((match == false)) {
                return false;
            }
            _ = retVal.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            // Both keys are written before the device tests below because those tests read
            // _support_mobileDeviceModel; moving these lines after the calls would make the tests
            // compare against the previous model.
            capabilities["mobileDeviceModel"] = retVal["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = retVal["${DeviceName}"];
            // The two device profiles are exclusive: the V82GB test runs only when the V8 test
            // fails. Their patterns carry no (?i) flag, unlike the extraction above, so the
            // captured text has to match their spelling exactly.
            if ((this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_motorazrv8_cmcc_seq_1Process(headers, browserCaps) == 
                        false)) {
                _ = this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_motorazrv82gb_cmcc_seq_1Process(
                        headers, 
                        browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact-match profile for MOTORAZRV8_CMCC: it sets media, image, CSS and XHTML
        /// capabilities and leaves keys it does not list, such as screen size or MaxUrlLength, as
        /// earlier steps left them.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_motorazrv8_cmcc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^MOTORAZRV8_CMCC$");
            if ((match == false)) {
                // Returning false here is what lets the caller try the MOTORAZRV82GB_CMCC profile
                // next.
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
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
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Same test shape and the same values as the MOTORAZRV8_CMCC profile, keyed on
        /// MOTORAZRV82GB_CMCC; the anchors keep the two names apart, so MOTORAZRV8_CMCC never
        /// satisfies this pattern.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_motorazrv82gb_cmcc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^MOTORAZRV82GB_CMCC$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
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
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Second Motorola style, run only when seq_2 failed: it looks for a semicolon, one
        /// whitespace character, Motorola, a space or hyphen, and then a letters-and-digits name
        /// ended by a semicolon or closing parenthesis. Both "; Motorola V8)" and "; Motorola-V8;"
        /// give DeviceName V8. Returning true keeps seq_4 from running.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_seq_3Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            if ((match == false)) {
                return false;
            }
            _ = retVal.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            capabilities["mobileDeviceModel"] = retVal["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = retVal["${DeviceName}"];
            // Only the V8 profile is tried for this style; its result is discarded, and any other
            // model ends up with just the two model keys set.
            _ = this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_v8_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Full profile for a stored model of exactly V8 (V80 does not match). Besides media and
        /// CSS flags it turns on Ajax CSS, getElementById and innerHTML support and sets a
        /// 2048-character URL limit and a usable screen of 240 by 250 pixels.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_v8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^V8$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "250";
            capabilities["UsableScreenPixelsWidth"] = "240";
            return true;
        }
        
        /// <summary>
        /// Third Motorola style, reached only when seq_2 and seq_3 both failed: the identity must
        /// start with MOT-, and the (?!Moto) lookahead rejects names beginning with Moto in any
        /// case, leaving those to seq_2's pattern. The name runs over letters, digits, underscore,
        /// dot and hyphen up to a slash, whitespace, @ or opening parenthesis; MOT-V8/08.B7 gives
        /// V8 and MOT-Z6 (x) gives Z6.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_seq_4Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((match == false)) {
                return false;
            }
            _ = retVal.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            capabilities["mobileDeviceModel"] = retVal["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = retVal["${DeviceName}"];
            // The V8 and Z6 profiles are exclusive; Z6 is tested only after the V8 test fails.
            if ((this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_v8_seq_2Process(headers, browserCaps) == 
                        false)) {
                _ = this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_z6_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Same exact V8 test and the same values as the profile reached through seq_3, so a V8
        /// ends up with the same capabilities whether its identity reads MOT-V8/... or ; Motorola
        /// V8).
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_v8_seq_2Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^V8$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "250";
            capabilities["UsableScreenPixelsWidth"] = "240";
            return true;
        }
        
        /// <summary>
        /// Profile for a stored model of exactly Z6: it marks all four still-image formats (BMP,
        /// GIF, JPEG, PNG) as not accepted while most audio formats and all three video formats are
        /// accepted. It does not set preferredImageMime, so any value an earlier step stored under
        /// that key remains.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_motorola_device_z6_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^Z6$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "false";
            capabilities["AcceptsImageJpeg"] = "false";
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Same KDDI gate as the other KDDI branch: a case-insensitive KDDI anywhere in the
        /// identity returns true even if seq_2 finds no model name.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_kddi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "(?i)KDDI");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_kddi_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_kddi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            // For KDDI-XY99) the capture is XY99; when the name is not ended by whitespace or a
            // closing parenthesis the match fails and the model keys are not touched.
            bool match = retVal.ProcessRegex(header, "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            if ((match == false)) {
                return false;
            }
            _ = retVal.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            capabilities["mobileDeviceModel"] = retVal["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = retVal["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Nokia gate: the alternatives accept NOK-, Nokia, Series60, Series 60 or Maemo anywhere,
        /// case-insensitively. Model extraction first tries the numeric Nokia &lt;digits&gt; form
        /// in seq_2, and only if that fails does seq_3 try the ; Nokia&lt;name&gt; form. The method
        /// returns true on the gate alone.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                _ = this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            // Takes only the digits after Nokia and one whitespace character, stopping at the
            // first non-digit, so Nokia 6630/2.39 gives 6630. An identity whose only Nokia is
            // followed by N70 fails here because N is not a digit, and control falls through to
            // seq_3.
            bool match = retVal.ProcessRegex(header, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            if ((match == false)) {
                return false;
            }
            _ = retVal.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            capabilities["mobileDeviceModel"] = retVal["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = retVal["${DeviceName}"];
            // The numeric profiles are tried in the order 6630, 6680, 6681, stopping at the first
            // that matches; a model such as 6600 matches none and keeps only the model keys.
            if (((this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps) 
                        || this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps)) 
                        == false)) {
                _ = this.Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_device_6681_seq_1Process(
                        headers, 
                        browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Sets only the two GIF keys, declaring gif89a, and leaves every other capability as it
        /// was.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_device_6630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^6630$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Same two values as the 6630 profile, for a stored model of exactly 6680.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^6680$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Differs from the 6630 and 6680 profiles only in declaring gif87a instead of gif89a.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_device_6681_seq_1Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "^6681$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Fallback Nokia style for names with letters: a semicolon, one whitespace character,
        /// Nokia, an optional space, the name, an optional -&lt;digits&gt; version and then a
        /// semicolon or slash. For "; Nokia N70-1/" the name is N70 and the version capture is 1;
        /// "; NokiaN70;" also gives N70. Only DeviceName is stored.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string header = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker retVal = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = retVal.ProcessRegex(header, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((match == false)) {
                return false;
            }
            _ = retVal.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            capabilities["mobileDeviceModel"] = retVal["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = retVal["${DeviceName}"];
            // Hands the model to the N70 profile defined at the top of this class; that profile
            // needs the stored model to be exactly N70, which works because the pattern above
            // splits a -1 style suffix off into its own capture. The profile's result is ignored
            // and this method returns true either way.
            _ = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
