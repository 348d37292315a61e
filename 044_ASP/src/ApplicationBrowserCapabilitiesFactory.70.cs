/*
 * Refines the capability dictionary of an HttpBrowserCapabilities object by matching regular
 * expressions against values already held in browserCaps.Capabilities and writing capability
 * strings back into that same dictionary, which is the only state the methods share. Control runs
 * in two tiers: a manufacturer check tests a case-insensitive pattern against
 * _support_deviceIdentity, extracts a DeviceName group and stores it under both mobileDeviceModel
 * and _support_mobileDeviceModel, then calls device checks that compare _support_mobileDeviceModel
 * against one exact, case-sensitive model string. Every method returns false without writing
 * anything when its first pattern fails, and true otherwise. Device checks inside a nested chain
 * stop at the first match, while the minor-version entry calls all of its manufacturer checks in
 * turn, so later writes replace earlier ones for the same key.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Device check run after a manufacturer step has stored the extracted model; it succeeds
        /// only when that model equals its string exactly, because the pattern is anchored at both
        /// ends and has no (?i) flag, so a longer or lowercased model fails.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p3700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Reads the model written by the calling manufacturer check, not the raw identity;
            // called before that write, it would test whatever value the key already held.
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            // A new worker is built in every method, so match state from one method's regex never
            // carries into another's.
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // P3700
            if ((rw.ProcessRegex(inputString0, "^P3700$") == false)) {
                // Nothing has been written yet, so returning false leaves the dictionary untouched
                // and lets a calling chain go on to its next model.
                return false;
            }
            // From here each listed key is overwritten with a literal string, replacing any value
            // an earlier step set; keys not listed keep their prior values.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Numeric limits are stored as decimal strings like every other value in the
            // dictionary, here 256.
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsHtmlRendering"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Height 520 and width 440 are written as two independent string entries; nothing here
            // derives one from the other.
            resultDictionary["UsableScreenPixelsHeight"] = "520";
            resultDictionary["UsableScreenPixelsWidth"] = "440";
            return true;
        }
        /// <summary>
        /// Narrower than the check above: on an exact match it sets only GIF acceptance and the GIF
        /// version gif89a, leaving every other capability as earlier steps left it.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p3450_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // P3450
            if ((rw.ProcessRegex(inputString0, "^P3450$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Same two-key update as the check above; only the exact model string it compares against
        /// differs.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p3650_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // P3650
            if ((rw.ProcessRegex(inputString0, "^P3650$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Again the two-key GIF update, gated on its own anchored, case-sensitive model string.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p4550_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // P4550
            if ((rw.ProcessRegex(inputString0, "^P4550$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Identical writes to its siblings; a change to the GIF values has to be repeated in each
        /// of these methods, since none calls another.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_p5500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // P5500
            if ((rw.ProcessRegex(inputString0, "^P5500$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// The model here is a word rather than a code, but the test is the same exact,
        /// case-sensitive whole-string match.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_mercury_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // Mercury
            if ((rw.ProcessRegex(inputString0, "^Mercury$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Manufacturer check whose DeviceName must be two alphanumeric runs joined by an
        /// underscore, followed by one of _ / - whitespace ; or ). For an identity holding the
        /// brand token then '_Abc_De1;' the separator _ is consumed and DeviceName is 'Abc_De1'. An
        /// identity whose model has no underscore fails here and returns false with nothing
        /// written.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Unlike the device checks, this reads the full identity string, in which the
            // unanchored pattern may match at any position.
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // HTC[\-_/\s]?(?'DeviceName'[a-zA-Z0-9]+_[a-zA-Z0-9]+)[_/\-\s;\)]
            if ((rw.ProcessRegex(inputString0, "(?i)HTC[\\-_/\\s]?(?\'DeviceName\'[a-zA-Z0-9]+_[a-zA-Z0-9]+)[_/\\-\\s;\\)]") == false)) {
                return false;
            }
            // Repeats the test above on the same input and pattern, so the match left on the
            // worker is the one the ${DeviceName} lookups below draw from.
            rw.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?\'DeviceName\'[a-zA-Z0-9]+_[a-zA-Z0-9]+)[_/\\-\\s;\\)]");
            resultDictionary["mobileDeviceModel"] = rw["${DeviceName}"];
            // The _support_ copy is the value the device checks below read, so this write must
            // come before the chain; mobileDeviceModel carries the same text.
            resultDictionary["_support_mobileDeviceModel"] = rw["${DeviceName}"];
            // Touch_Diamond2
            if ((this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_touch_diamond2_seq_1Process(headers, browserCaps) == false)) {
                // Touch_HD
                if ((this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_touch_hd_seq_1Process(headers, browserCaps) == false)) {
                    // Touch_Pro
                    this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_touch_pro_seq_1Process(headers, browserCaps);
                }
            }
            // Returns true once the manufacturer pattern matched, whether or not any model in the
            // nested chain matched; the chain stops at the first device check returning true, so
            // at most one of the three device updates is applied.
            return true;
        }
        /// <summary>
        /// Device check whose exact model string contains an underscore, so it can only match a
        /// model captured by an underscore-aware pattern such as the caller's. It writes a broad
        /// set of audio, image, video, markup and limit capabilities.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_touch_diamond2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // Touch_Diamond2
            if ((rw.ProcessRegex(inputString0, "^Touch_Diamond2$") == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["cookies"] = "true";
            // A limit of 1024 here, where the device check at the top of this section writes 256;
            // whichever assignment runs last decides the value.
            resultDictionary["MaxUrlLength"] = "1024";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Writes the same keys and values as the preceding device check, but as separate literals,
        /// so editing one does not change the other.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_touch_hd_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // Touch_HD
            if ((rw.ProcessRegex(inputString0, "^Touch_HD$") == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["cookies"] = "true";
            resultDictionary["MaxUrlLength"] = "1024";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Smaller update than its two siblings: it leaves audio, video and CSS keys untouched and
        /// sets MaxUrlLength to 2048. It is the last alternative in the caller's chain, reached
        /// only when both earlier models fail.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_htc_device_touch_pro_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // Touch_Pro
            if ((rw.ProcessRegex(inputString0, "^Touch_Pro$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["cookies"] = "true";
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Gate for the longer brand check below: the case-insensitive token may appear anywhere in
        /// the identity, including inside a longer brand token.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // Ericsson
            if ((rw.ProcessRegex(inputString0, "(?i)Ericsson") == false)) {
                return false;
            }
            // The result is ignored, so this method returns true even when the longer pattern
            // fails; an identity with only the shorter token passes this gate but gets no model or
            // capability writes.
            this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Requires the full combined brand token, case-insensitively, before any extraction is
        /// attempted; it writes nothing itself.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // SonyEricsson
            if ((rw.ProcessRegex(inputString0, "(?i)SonyEricsson") == false)) {
                return false;
            }
            // Result ignored; this method reports only whether the brand token was present.
            this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Extracts the model as the alphanumeric run after the brand token and at most one
        /// whitespace character, ending at ; / or whitespace. For the brand token followed by '
        /// Abc12/1.0' the DeviceName is 'Abc12'. A model that ends the string with no delimiter
        /// after it does not match at that position.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]
            if ((rw.ProcessRegex(inputString0, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]") == false)) {
                return false;
            }
            rw.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            resultDictionary["mobileDeviceModel"] = rw["${DeviceName}"];
            // Stored for the two device checks below, which compare it exactly and
            // case-sensitively.
            resultDictionary["_support_mobileDeviceModel"] = rw["${DeviceName}"];
            // X1i
            if ((this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_sonyericsson_device_x1i_seq_1Process(headers, browserCaps) == false)) {
                // W760a
                this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_sonyericsson_device_w760a_seq_1Process(headers, browserCaps);
            }
            // True whether or not either model matched; the second model is tried only when the
            // first returns false.
            return true;
        }
        /// <summary>
        /// Full media profile for one exact model. Unlike the two underscore models in the other
        /// chain, it sets AcceptsAudioAac and AcceptsAudioAmr to true and AcceptsVideoMpeg to
        /// false, and it writes no cookies or MaxUrlLength key.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_sonyericsson_device_x1i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // X1i
            if ((rw.ProcessRegex(inputString0, "^X1i$") == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "false";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            // Chtml rendering is set true alongside Xhtml rendering, as in the device check at the
            // top of this section.
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Image and rendering-type subset with cookies enabled; audio and video keys keep whatever
        /// earlier steps wrote.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_sonyericsson_device_w760a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // W760a
            if ((rw.ProcessRegex(inputString0, "^W760a$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["cookies"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Manufacturer gate built from an alternation of prefixes and tokens; all are
        /// case-insensitive and unanchored except the last, which must start the identity. Any
        /// single alternative is enough to pass.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_samsung_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // (SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)
            if ((rw.ProcessRegex(inputString0, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)") == false)) {
                return false;
            }
            // Result ignored: only identities carrying the hyphenated model form reach a model
            // write, so an identity matched here by another alternative returns true with nothing
            // written.
            this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Captures the hyphenated prefix together with the following alphanumeric run, so the
        /// stored model keeps its prefix and the device checks compare against the full prefixed
        /// form. The trailing group accepts whitespace, /, end of string or almost any character,
        /// so the capture in effect ends where the greedy run ends. Example: '...SGH-A1b2/...'
        /// yields 'SGH-A1b2'.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_samsung_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // (?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)
            if ((rw.ProcessRegex(inputString0, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)") == false)) {
                return false;
            }
            rw.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            resultDictionary["mobileDeviceModel"] = rw["${DeviceName}"];
            // The pattern is case-insensitive, so a lowercase prefix is stored as written and the
            // case-sensitive device checks below will not match it.
            resultDictionary["_support_mobileDeviceModel"] = rw["${DeviceName}"];
            // SGH-A767
            if ((this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_samsung_device_sgh_a767_seq_1Process(headers, browserCaps) == false)) {
                // SGH-A777
                this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_samsung_device_sgh_a777_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Device check for one full prefixed model; it writes MIDI and MP3 audio acceptance, image
        /// types, cookies and XHTML rendering.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_samsung_device_sgh_a767_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // SGH-A767
            if ((rw.ProcessRegex(inputString0, "^SGH-A767$") == false)) {
                return false;
            }
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["cookies"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Writes the same keys and values as the preceding check, and runs only when that one
        /// fails.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_samsung_device_sgh_a777_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // SGH-A777
            if ((rw.ProcessRegex(inputString0, "^SGH-A777$") == false)) {
                return false;
            }
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["cookies"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Extracts the model as the run of word characters after the brand token and one
        /// whitespace or underscore. Since \w already covers digits and underscores, the brand
        /// token followed by '_Abc_2 ' yields 'Abc_2': the run continues through inner underscores
        /// and stops at the first non-word character or end of string, with no trailing delimiter
        /// required.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_xda_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // Xda[\s_](?'DeviceName'[\d\w]+)
            if ((rw.ProcessRegex(inputString0, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)") == false)) {
                return false;
            }
            rw.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            resultDictionary["mobileDeviceModel"] = rw["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = rw["${DeviceName}"];
            // Orbit
            this.Deviceshim_browser_opera_major_9_minor_50_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps);
            // Returns true whether or not the single device check matched; there is no further
            // model to fall back on.
            return true;
        }
        /// <summary>
        /// Two-key GIF update for one exact model, like the earlier checks in the other chain.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_50_manufacturer_xda_device_orbit_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // Orbit
            if ((rw.ProcessRegex(inputString0, "^Orbit$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Entry for a minor-version branch: _support_minorVersion must equal '5' exactly, so a
        /// value such as '50' or '5 ' does not pass. On a match it calls each manufacturer check in
        /// sequence, ignoring their results, rather than stopping at the first that matches.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // 5
            if ((rw.ProcessRegex(inputString0, "^5$") == false)) {
                return false;
            }
            // Order matters: each check that matches writes mobileDeviceModel and its
            // capabilities, so when several manufacturer patterns match one identity, values from
            // the later call replace those from the earlier one for any shared key.
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_xda_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_i_mate_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_orange_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_sprint_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_lg_seq_1Process(headers, browserCaps);
            // True for a matching minor version even when no manufacturer check matched.
            return true;
        }
        /// <summary>
        /// Gate with three alternatives: the brand token anywhere, or one of two patterns anchored
        /// at the start of the identity. The next step needs the brand token itself, so an identity
        /// matched only by an anchored alternative returns true here with nothing written.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // (HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)
            if ((rw.ProcessRegex(inputString0, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)") == false)) {
                return false;
            }
            // Result ignored; extraction failures below do not change this method's true result.
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Captures an alphanumeric run after the brand token and an optional separator, ending at
        /// / - whitespace ; or ). The negative lookahead rejects names beginning with PPC or SP, in
        /// any case because of (?i). Underscore is in neither the name class nor the ending set, so
        /// the brand token then '_Abc1;' gives 'Abc1', while '_Abc_De;' fails at that position,
        /// unlike the underscore-requiring pattern in the other section.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]
            if ((rw.ProcessRegex(inputString0, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]") == false)) {
                return false;
            }
            rw.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            resultDictionary["mobileDeviceModel"] = rw["${DeviceName}"];
            // Written before the chain below, whose device checks read this key rather than the
            // identity.
            resultDictionary["_support_mobileDeviceModel"] = rw["${DeviceName}"];
            // P3700
            if ((this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p3700_seq_1Process(headers, browserCaps) == false)) {
                // P4550
                if ((this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p4550_seq_1Process(headers, browserCaps) == false)) {
                    // P3600
                    if ((this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p3600_seq_1Process(headers, browserCaps) == false)) {
                        // P3650
                        if ((this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps) == false)) {
                            // TyTn
                            if ((this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_tytn_seq_1Process(headers, browserCaps) == false)) {
                                // P3300
                                if ((this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p3300_seq_1Process(headers, browserCaps) == false)) {
                                    // Mercury
                                    this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
                                }
                            }
                        }
                    }
                }
            }
            // The chain tries seven models in fixed order and stops at the first that returns
            // true; this method returns true even if none does.
            return true;
        }
        /// <summary>
        /// Same exact model string as the large update at the top of this file, but this check
        /// writes only the two GIF keys; which one applies depends on which version branch led
        /// here.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p3700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new RegexWorker(browserCaps);
            // P3700
            if ((rw.ProcessRegex(inputString0, "^P3700$") == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            // gif87a here, matching the larger update for this model, whereas the two-key checks
            // in the other section write gif89a.
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
    }
}
