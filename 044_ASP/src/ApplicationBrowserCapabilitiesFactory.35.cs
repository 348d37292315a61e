/*
 * Matches mobile browser and device identity strings already stored in the capabilities dictionary
 * against regular expressions and, on a match, writes capability values back into that same
 * dictionary as strings. Each method tests one stored value (major or minor version, device
 * identity, browser identity or device model) with one pattern. It returns false when the pattern
 * fails; otherwise it writes its values, calls the next, more specific matchers and returns true.
 * The dictionary is the only shared state. Earlier steps store "_support_" copies that later
 * matchers read, so a step that records a model must run before the device matchers that test it.
 * Where siblings are joined with ||, evaluation stops at the first one that returns true; the
 * enclosing if has an empty body and the parent returns true either way.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Collections;
    using System.Collections.Specialized;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {

        /// <summary>
        /// Applies the RAZRV3xv profile. The model comes from _support_mobileDeviceModel, which an
        /// earlier step filled from a captured device name. The pattern is anchored at both ends
        /// and has no (?i), so only the exact text "RAZRV3xv" matches. "RAZRV3xvM" fails here
        /// because of the $ and is handled by the next method. Keys this method does not set keep
        /// whatever earlier steps stored.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xv_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^RAZRV3xv$");
            // A false result lets a caller that chains siblings with || go on to the next
            // candidate, while true ends that chain.
            if ((match == false)) {
                return false;
            }
            // Every value is written as a string such as "true" or "128", not as a bool or int,
            // because the capabilities dictionary stores text.
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            // This model gets all three Ajax flags off and no XmlHttpRequest constructor syntax,
            // unlike the BlackBerry 9530 profile further down.
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This limit of 128 characters is far below the 4096 set for the BlackBerry 9500 and
            // 9530.
            caps["MaxUrlLength"] = "128";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // The usable area is 232 pixels wide by 300 high.
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "232";
            return true;
        }
        
        /// <summary>
        /// Applies the RAZRV3xvM profile, which is a smaller set than RAZRV3xv's. It writes no
        /// Ajax, CSS-detail, URL-length or screen-size keys, so those keep earlier values. It also
        /// sets AcceptsAudioAac to "true", where RAZRV3xv has "false". The match is exact and
        /// case-sensitive.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xvm_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^RAZRV3xvM$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Applies the RAZRV3xx profile, which writes only four keys. It raises the GIF version to
        /// gif89a and turns both access-key flags off; every other value is left as earlier steps
        /// set it.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xx_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^RAZRV3xx$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsAccesskeyAttribute"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Applies the RAZRV3xxv profile. It sets only GIF acceptance and gif89a; unlike RAZRV3xx
        /// it leaves the access-key flags untouched.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xxv_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^RAZRV3xxv$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Applies the W6 profile. Its keys are the same as the E770v profile below, plus
        /// MaxUrlLength of 128.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_w6_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^W6$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["MaxUrlLength"] = "128";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Works on the raw device identity, not on a recorded model. Example: for "MOT-motorola
        /// E770v/1.0", (?i) lets "Moto" match the "moto" of "motorola". Because the class admits
        /// whitespace, DeviceName becomes "motorola E770v", stopping before the "/".
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            if ((match == false)) {
                return false;
            }
            // The same pattern is run again on the same string before the worker's indexer is
            // asked to fill ${DeviceName} from the named group.
            worker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            // Both the public and the _support_ copy are written. The E770v matcher reads only the
            // _support_ copy, so it has to be set before the call below.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The result is ignored, so this method returns true once the identity matched, even
            // when the model is not E770v.
            Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_motorola_e770v_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies the E770v profile. The test is exact and case-sensitive. The example identity
        /// above yields "motorola E770v" and matches. "MOT-MOTOROLA E770V/" passes the (?i) capture
        /// above but yields "MOTOROLA E770V", which fails here.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_motorola_e770v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^motorola E770v$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Entry point for major version 1. The anchors make only exactly "1" match, so "10" fails.
        /// Each level of this chain ignores its child's result and returns true once its own test
        /// passes, so a caller sees true as soon as the major version is 1.
        /// </summary>
        private bool Deviceshim_browser_mib_major_1_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_majorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^1$");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_mib_major_1_minor_2_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Requires the minor version to be exactly "2" before the manufacturer check runs.
        /// </summary>
        private bool Deviceshim_browser_mib_major_1_minor_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_minorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^2$");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_mib_major_1_minor_2_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Acts only as a gate and writes nothing. The pattern is unanchored and case-insensitive,
        /// so "MOT-", "MOTO-" or "Motorola" anywhere in the identity passes.
        /// </summary>
        private bool Deviceshim_browser_mib_major_1_minor_2_manufacturer_motorola_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "(?i)(MOT(O)?-|Motorola)");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_mib_major_1_minor_2_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Records the model for identities that start with exactly "MOT-", so "MOTO-V3" fails
        /// because of its fourth letter. The (?!Moto) lookahead rejects names starting with Moto in
        /// any case; the Moto pattern with spaces handles those. The name excludes spaces and must
        /// be followed by "/", whitespace, "@" or "(". Example: "MOT-RAZRV3xx/0A" captures
        /// "RAZRV3xx".
        /// </summary>
        private bool Deviceshim_browser_mib_major_1_minor_2_manufacturer_motorola_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            // This step only records the model in both keys; it does not call a device profile
            // itself.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_blackberry_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_browserIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "(?i)BlackBerry[a-zA-Z0-9]+/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(caps["_support_browserIdentity"])), "(?i)BlackBerry[a-zA-Z0-9]+/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // These values apply to every BlackBerry match. WML 1.1 is the starting rendering
            // type, which device profiles such as the 9530 replace with xhtml-basic.
            caps["browser"] = "BlackBerry";
            caps["cookies"] = "true";
            caps["inputType"] = "keyboard";
            caps["isMobileDevice"] = "true";
            caps["majorVersion"] = worker["${BrowserMajorVersion}"];
            caps["minorVersion"] = worker["${BrowserMinorVersion}"];
            caps["mobileDeviceManufacturer"] = "BlackBerry";
            // "deviceID" is not a named group of the pattern above, so the model is the literal
            // "BlackBerry" joined to whatever the worker yields for that name. When the device
            // identity matches, the RIM step later overwrites both model keys.
            caps["mobileDeviceModel"] = worker["BlackBerry${deviceID}"];
            caps["preferredRenderingMime"] = "text/vnd.wap.wml";
            caps["preferredRenderingType"] = "wml11";
            caps["SupportsAccesskeyAttribute"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            // These support copies feed the version chain below; the major-4 matcher reads
            // _support_majorVersion, so they have to be written first.
            caps["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
            caps["_support_minorVersion"] = worker["${BrowserMinorVersion}"];
            caps["_support_mobileDeviceModel"] = worker["BlackBerry${deviceID}"];
            // This statement runs only for its side effects. With major "4", the 4 matcher returns
            // true and the 3, 2 and 5 matchers never run. The method returns true even for a major
            // such as "6" that none of them matches.
            if (((Deviceshim_browser_blackberry_major_4_seq_1Process(headers, browserCaps) 
                        || Deviceshim_browser_blackberry_major_3_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_2_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_5_seq_1Process(headers, browserCaps)) {
            }
            return true;
        }
        
        /// <summary>
        /// Requires the major version to be exactly "4". It then tries the minor matchers in the
        /// listed order, and the first one whose own test passes ends the chain. For minor "7" only
        /// the first runs; for a minor that none accepts, all are tried and this still returns
        /// true.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_majorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^4$");
            if ((match == false)) {
                return false;
            }
            if ((((((((Deviceshim_browser_blackberry_major_4_minor_7_seq_1Process(headers, browserCaps) 
                        || Deviceshim_browser_blackberry_major_4_minor_0_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_4_minor_1_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_4_minor_2_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_4_minor_02_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_4_minor_3_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_4_minor_5_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_4_minor_6_seq_1Process(headers, browserCaps))) {
            }
            return true;
        }
        
        /// <summary>
        /// Requires the minor version to be exactly "7". It then calls the manufacturer step and
        /// returns true whatever that step finds.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_7_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_minorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^7$");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Acts only as a gate on the device identity, not the browser identity. The pattern is
        /// unanchored and case-insensitive, and the step writes nothing.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "(?i)BlackBerry");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            // This overwrites the model written in the browser step, and it has to come before the
            // device chain, which reads _support_mobileDeviceModel.
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The three patterns are anchored and distinct, so at most one profile writes. A model
            // such as "BlackBerry9000" matches none of them, and the method still returns true.
            if (((Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_device_blackberry9530_seq_1Process(headers, browserCaps) 
                        || Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_device_blackberry9500_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_device_blackberryniagara_seq_1Process(headers, browserCaps))) {
            }
            return true;
        }
        
        /// <summary>
        /// Applies the 9530 profile. The Ajax flags are on, the usable area is 320 by 440 pixels
        /// and the URL limit is 4096. HTML and cHTML rendering are marked supported, while
        /// xhtml-basic stays the preferred type.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_device_blackberry9530_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^BlackBerry9530$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "true";
            caps["AjaxSupportsGetElementByID"] = "true";
            caps["AjaxSupportsInnerHtml"] = "true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "4096";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "true";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "true";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "440";
            caps["UsableScreenPixelsWidth"] = "320";
            return true;
        }
        
        /// <summary>
        /// Applies the 9500 profile. It matches the 9530 profile key for key except that the three
        /// Ajax flags are "false" and the usable width is 340.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_device_blackberry9500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^BlackBerry9500$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "4096";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "true";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "true";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "440";
            caps["UsableScreenPixelsWidth"] = "340";
            return true;
        }
        
        /// <summary>
        /// Applies the niagara profile, matched only by the exact lowercase "BlackBerryniagara". It
        /// writes no Ajax, CSS-detail or screen keys, so those keep earlier values. It also limits
        /// URLs to 2048, accepts AAC and marks cHTML rendering unsupported.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_7_manufacturer_rim_device_blackberryniagara_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^BlackBerryniagara$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["MaxUrlLength"] = "2048";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Requires the minor version to be exactly "0". It then calls the 4.0 manufacturer step
        /// and returns true whether or not that step matches.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String _parserStringValue = ((String)(caps["_support_minorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_parserStringValue, "^0$");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
