/*
 * Identifies browsers by testing values already stored in the capability dictionary and, when a
 * known device model is found, writes that model's fixed capability values back into the same
 * dictionary. Each method reads one "_support_" key and tests it with a RegexWorker pattern. On a
 * miss it returns false at once without writing anything. On a hit it either writes values or
 * calls a narrower method, and a true result tells its caller to stop trying sibling methods. One
 * path checks minor version "0" and then the manufacturer; the other checks major "BER2", minor
 * "2", the manufacturer and then a single device model. All state lives in
 * browserCaps.Capabilities, which every call reads and writes, so each step sees what earlier
 * steps stored.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {

        // Methods
        private bool Deviceshim_browser_mib_major_2_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The minor version must already have been stored under "_support_minorVersion" by
            // earlier processing. The anchored pattern "^0$" accepts only the exact string "0", so
            // "0.1" or "00" make this method return false with the dictionary untouched.
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_minorVersion"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^0$");
            if ( ! flag1 ) {
                return false;
            }
            // The manufacturer result is ignored. Once the minor version matches, this method
            // reports true even when the identity turns out not to be a Motorola one, so callers
            // stop trying alternatives at this level.
            this.Deviceshim_browser_mib_major_2_minor_0_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The identity test is unanchored and case-insensitive, so "MOT-", "MOTO-" or "Motorola"
        /// anywhere in "_support_deviceIdentity" passes. For example, "abc motorola xyz" matches
        /// through the "Motorola" branch, while "MTO-1" fails.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_0_manufacturer_motorola_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_deviceIdentity"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "(?i)(MOT(O)?-|Motorola)");
            if ( ! flag1 ) {
                return false;
            }
            this.Deviceshim_browser_mib_major_2_minor_0_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Stricter than the manufacturer test: the identity must start with "MOT-", and the
        /// lookahead refuses a name beginning with "Moto" in any case. DeviceName captures letters,
        /// digits, underscore, dot and hyphen up to a required '/', whitespace, '@' or '('. For
        /// "MOT-K1/08.03" the name is "K1"; a bare "MOT-K1" fails because no terminator follows.
        /// "MOTO-..." identities pass the earlier test but fail here.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_0_manufacturer_motorola_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_deviceIdentity"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ( ! flag1 ) {
                return false;
            }
            // The same pattern is run a second time on the same value before the named group is
            // read, so the indexer below expands "${DeviceName}" from this match.
            worker1.ProcessRegex((string) dictionary1["_support_deviceIdentity"], "(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((worker1 != null)) {
                // The model is written under two keys: the plain one, and the "_support_" one that
                // the device matchers in the BER2 path test.
                dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            }
            if ((worker1 != null)) {
                dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            }
            return true;
        }
        
        /// <summary>
        /// Only the exact major version "BER2" passes, because the pattern is anchored at both
        /// ends. "BER2.0" or "ber2" as a longer string would not match, and nothing is written on a
        /// miss.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_majorVersion"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^BER2$");
            if ( ! flag1 ) {
                return false;
            }
            // As on the other path, the minor-version result is ignored; a matching major version
            // is enough for this method to return true.
            this.Deviceshim_browser_mib_major_ber2_minor_2_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Anchored to the exact minor version "2", so "20" or "2.1" fail here and the manufacturer
        /// step is never reached.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_minorVersion"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^2$");
            if ( ! flag1 ) {
                return false;
            }
            this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The same loose manufacturer test as on the minor-"0" path, applied to
        /// "_support_deviceIdentity"; it gates both the model capture and the fallback below.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_deviceIdentity"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "(?i)(MOT(O)?-|Motorola)");
            if ( ! flag1 ) {
                return false;
            }
            // The two follow-up steps are alternatives. seq_3Process runs only when seq_2Process
            // returns false, which happens when the identity does not start with "MOT-" plus a
            // usable name, e.g. "Motorola K1" or "MOTO-K1". Either way this method returns true.
            if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_seq_2Process(headers, browserCaps)) {
                this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Captures the model exactly as the minor-"0" path does, but here the captured name then
        /// selects one device profile from the chain below.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_deviceIdentity"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ( ! flag1 ) {
                return false;
            }
            // Repeats the match so the worker holds it when "${DeviceName}" is expanded for the
            // two writes that follow.
            worker1.ProcessRegex((string) dictionary1["_support_deviceIdentity"], "(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((worker1 != null)) {
                // Both model keys must be written before the device chain runs, because each
                // device matcher reads "_support_mobileDeviceModel" rather than the identity
                // string.
                dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            }
            if ((worker1 != null)) {
                dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            }
            // Device matchers run in a fixed order, and the first one that returns true ends the
            // chain, so at most one of them writes its profile. If every earlier matcher fails,
            // the chain ends by calling the w6 method, whose result is not checked. Order matters
            // where patterns could overlap; for example, "K1" is tried before "k1". This method
            // returns true once the capture succeeded, whatever the chain finds.
            if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_e770_seq_1Process(headers, browserCaps)) {
                if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_e770v_seq_1Process(headers, browserCaps)) {
                    if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_e770vm_seq_1Process(headers, browserCaps)) {
                        if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_k1_seq_1Process(headers, browserCaps)) {
                            if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_k1_seq_2Process(headers, browserCaps)) {
                                if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_k1t_seq_1Process(headers, browserCaps)) {
                                    if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_k1v_seq_1Process(headers, browserCaps)) {
                                        if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3x_seq_1Process(headers, browserCaps)) {
                                            if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xm_seq_1Process(headers, browserCaps)) {
                                                if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xv_seq_1Process(headers, browserCaps)) {
                                                    if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xvm_seq_1Process(headers, browserCaps)) {
                                                        if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xx_seq_1Process(headers, browserCaps)) {
                                                            if ( ! this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xxv_seq_1Process(headers, browserCaps)) {
                                                                this.Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_w6_seq_1Process(headers, browserCaps);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Each device pattern is anchored at both ends, so "^E770$" does not accept "E770v" or
        /// "E770vM"; those fall through to the next matchers. Capability values are written as
        /// strings, "true"/"false" or digits. Keys a profile does not set keep whatever value
        /// earlier processing stored.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_e770_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^E770$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            // Among the E770 variants, only the plain E770 marks JPEG as not accepted; E770v and
            // E770vM both set it to "true".
            dictionary1["AcceptsImageJpeg"] = "false";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            // Only E770 sets MaxUrlLength in this group: its value is "512", while E770v and
            // E770vM leave the existing value in place.
            dictionary1["MaxUrlLength"] = "512";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";            
            return true;
        }
        
        /// <summary>
        /// Reached only after "^E770$" has failed. It writes the E770 set with JPEG accepted, drops
        /// MaxUrlLength, and adds a GIF version of "gif87a".
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_e770v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^E770v$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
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
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            // This group uses "gif87a", while K1, K1t, K1v, RAZRV3x and RAZRV3xM all write
            // "gif89a"; k1 leaves the GIF version unset.
            dictionary1["SupportedImageGifVersion"] = "gif87a";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";            
            return true;
        }
        
        /// <summary>
        /// Writes exactly the same keys and values as E770v; only the model string "E770vM" that
        /// selects it differs.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_e770vm_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^E770vM$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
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
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedImageGifVersion"] = "gif87a";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";            
            return true;
        }
        
        /// <summary>
        /// The fullest profile in the chain. Besides the media and rendering flags, it sets Ajax
        /// support, Flash, detailed CSS support, WAP push, maximum URL length and usable screen
        /// size.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_k1_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^K1$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            // All Ajax abilities are turned off, and "none" marks that no XmlHttpRequest
            // constructor syntax is available.
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // At "128", this is a quarter of the "512" that E770 allows.
            dictionary1["MaxUrlLength"] = "128";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP audio and video versions are "2" here, while RAZRV3x sets both to "1".
            dictionary1["SupportedAudio3gppVersion"] = "2";
            dictionary1["SupportedFlashVersion"] = "none";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "2";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "false";
            dictionary1["SupportsCssBackgroundImage"] = "true";
            dictionary1["SupportsCssBorder"] = "true";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1["SupportsCssMargin"] = "true";
            dictionary1["SupportsCssPadding"] = "true";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1["SupportsHtmlRendering"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "false";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            // WAP push is "true" for K1 but "false" for RAZRV3x, although the two otherwise set
            // the same key list.
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            // Usable screen area is 170 pixels wide by 200 high, stored as text.
            dictionary1["UsableScreenPixelsHeight"] = "200";
            dictionary1["UsableScreenPixelsWidth"] = "170";            
            return true;
        }
        
        /// <summary>
        /// Tried only after "^K1$" has failed. It writes the short shared set without GIF version,
        /// MaxUrlLength, Ajax or screen values, so those keys keep their earlier contents.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_k1_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^k1$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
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
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";            
            return true;
        }
        
        /// <summary>
        /// Writes the short shared set plus GIF version "gif89a". Its values are identical to K1v;
        /// only the model string "K1t" differs.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_k1t_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^K1t$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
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
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";            
            return true;
        }
        
        /// <summary>
        /// Same values as K1t; it is reached only when K1, k1 and K1t have all failed to match.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_k1v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^K1v$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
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
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";            
            return true;
        }
        
        /// <summary>
        /// Sets the same key list as K1, but with 3GPP audio and video versions "1", WAP push
        /// "false", and a usable screen of 233 by 300 pixels. Because the pattern is anchored,
        /// "RAZRV3xM" and longer RAZR names skip this matcher.
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3x_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^RAZRV3x$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["MaxUrlLength"] = "128";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "1";
            dictionary1["SupportedFlashVersion"] = "none";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "1";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "false";
            dictionary1["SupportsCssBackgroundImage"] = "true";
            dictionary1["SupportsCssBorder"] = "true";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1["SupportsCssMargin"] = "true";
            dictionary1["SupportsCssPadding"] = "true";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1["SupportsHtmlRendering"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "false";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            dictionary1["SupportsWapPush"] = "false";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "300";
            dictionary1["UsableScreenPixelsWidth"] = "233";            
            return true;
        }
        
        /// <summary>
        /// The only profile in this chain that marks AAC audio as accepted; every other one sets
        /// AcceptsAudioAac to "false". It writes the short shared set with GIF version "gif89a".
        /// </summary>
        private bool Deviceshim_browser_mib_major_ber2_minor_2_manufacturer_motorola_device_razrv3xm_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = (string) dictionary1["_support_mobileDeviceModel"];
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^RAZRV3xM$");
            if ( ! flag1 ) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "true";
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
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";            
            // Returning true stops the chain in the BER2 manufacturer method, so the RAZR variants
            // after this one are never tried for "RAZRV3xM".
            return true;
        }
    }
}
