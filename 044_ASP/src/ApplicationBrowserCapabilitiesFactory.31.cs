/*
 * Fills the capability dictionary of an HttpBrowserCapabilities object for phones whose identity
 * string points to a Sanyo, SoftBank or Samsung handset. Each method follows one pattern: it reads
 * a key from browserCaps.Capabilities, tests it with a new RegexWorker, returns false on no match,
 * and otherwise writes capability values, calls child methods, or both. Manufacturer-level methods
 * test _support_deviceIdentity and copy a captured DeviceName into mobileDeviceModel and
 * _support_mobileDeviceModel. Model-level methods then test that copied value against one exact
 * model name. Where siblings are chained by == false tests, a later sibling runs only when every
 * earlier one returned false.
 */
namespace ASP {
    using System.Collections;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Data.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Model step for SCP-M1. It reads _support_mobileDeviceModel, which an earlier
        /// manufacturer step must already have written. If it returns false, it has written
        /// nothing. If it returns true, it has overwritten the whole capability set below.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_m1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The cast yields null if the key was never set. The regex below is anchored at both
            // ends, so only the exact text SCP-M1 passes, and it must be in upper case because the
            // pattern has no (?i).
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "^SCP-M1$");
            // A false result tells the caller that this model was not recognised. The dictionary
            // is left untouched, so the caller can try a sibling model step.
            if ((b == false)) {
                return false;
            }
            // All values are stored as strings such as "true", "false", "256" or "none", not as
            // bool or int. Any code reading them back has to parse the text.
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            dictionary["AcceptsAudioAac"] = ((object)("true"));
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            dictionary["AcceptsAudioMidi"] = ((object)("true"));
            dictionary["AcceptsAudioMp3"] = ((object)("true"));
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["AcceptsImageSVG"] = ((object)("false"));
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            dictionary["AjaxCanManipulateCss"] = ((object)("true"));
            dictionary["AjaxSupportsGetElementByID"] = ((object)("true"));
            dictionary["AjaxSupportsInnerHtml"] = ((object)("true"));
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // The string "256" is stored as-is; no other step in this code computes or checks a
            // URL length.
            dictionary["MaxUrlLength"] = ((object)("256"));
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            dictionary["SupportedAudio3gppVersion"] = ((object)("2"));
            dictionary["SupportedFlashVersion"] = ((object)("none"));
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            dictionary["SupportedVideo3gppVersion"] = ((object)("2"));
            dictionary["SupportsChtmlRendering"] = ((object)("true"));
            dictionary["supportsCSS"] = ((object)("true"));
            dictionary["SupportsCssBackgroundColor"] = ((object)("true"));
            dictionary["SupportsCssBackgroundImage"] = ((object)("true"));
            dictionary["SupportsCssBorder"] = ((object)("true"));
            dictionary["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            dictionary["SupportsCssMargin"] = ((object)("true"));
            dictionary["SupportsCssPadding"] = ((object)("true"));
            dictionary["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            dictionary["SupportsHtmlRendering"] = ((object)("false"));
            dictionary["SupportsStandAloneFlash"] = ((object)("false"));
            dictionary["SupportsSymbolAccessKeys"] = ((object)("false"));
            dictionary["SupportsWapPush"] = ((object)("true"));
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // This model gets a usable area of 228 by 300 pixels. The SCP-7050CA step further down
            // writes the same height but a width of 220.
            dictionary["UsableScreenPixelsHeight"] = ((object)("300"));
            dictionary["UsableScreenPixelsWidth"] = ((object)("228"));
            return true;
        }
        
        /// <summary>
        /// Sanyo manufacturer step. It finds the model name inside _support_deviceIdentity and
        /// republishes it under the two model keys, then hands off to the SCP-7050CA model step. It
        /// returns true whenever the identity matches, even if the model step does not recognise
        /// the name.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            // The pattern is case-insensitive. It needs SANYO, then one of - / _, then letters,
            // digits or hyphens, then a space or slash. For example, "SANYO/SCP-7050CA/1.0"
            // captures DeviceName = "SCP-7050CA", because the hyphen is allowed inside the name
            // and the following slash ends it. If the name sits at the very end of the string with
            // nothing after it, there is no match.
            b = regexWorker.ProcessRegex(s, "(?i)SANYO[-/_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((b == false)) {
                return false;
            }
            // The same pattern is run again on a fresh read of the same key before the capture is
            // used. The indexer on the next lines expands ${DeviceName} from what this worker
            // matched.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)SANYO[-/_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            // The public mobileDeviceModel key and the internal _support_mobileDeviceModel key get
            // the same captured text. Child steps test only the _support_ copy.
            dictionary["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            dictionary["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // This call has to come after the writes above, because the child reads
            // _support_mobileDeviceModel. Its result is ignored, so an unrecognised Sanyo model
            // still leaves this method returning true, with only the two model keys written.
            this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_7050ca_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Model step for SCP-7050CA. Its value set mirrors the SCP-M1 step in key list and order.
        /// It differs in AAC, AMR, MP3, MPEG and MPEG-4 support, which are false here, and in the
        /// usable width.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_7050ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            // This is an exact, case-sensitive match against the name captured by the Sanyo step.
            // With the sample identity above, "SCP-7050CA" passes.
            b = regexWorker.ProcessRegex(s, "^SCP-7050CA$");
            if ((b == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            dictionary["AcceptsAudioAac"] = ((object)("false"));
            dictionary["AcceptsAudioAmr"] = ((object)("false"));
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            dictionary["AcceptsAudioMidi"] = ((object)("true"));
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["AcceptsImageSVG"] = ((object)("false"));
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg"] = ((object)("false"));
            dictionary["AcceptsVideoMpeg4"] = ((object)("false"));
            dictionary["AjaxCanManipulateCss"] = ((object)("true"));
            dictionary["AjaxSupportsGetElementByID"] = ((object)("true"));
            dictionary["AjaxSupportsInnerHtml"] = ((object)("true"));
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            dictionary["MaxUrlLength"] = ((object)("256"));
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            dictionary["SupportedAudio3gppVersion"] = ((object)("2"));
            dictionary["SupportedFlashVersion"] = ((object)("none"));
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            dictionary["SupportedVideo3gppVersion"] = ((object)("2"));
            dictionary["SupportsChtmlRendering"] = ((object)("true"));
            dictionary["supportsCSS"] = ((object)("true"));
            dictionary["SupportsCssBackgroundColor"] = ((object)("true"));
            dictionary["SupportsCssBackgroundImage"] = ((object)("true"));
            dictionary["SupportsCssBorder"] = ((object)("true"));
            dictionary["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            dictionary["SupportsCssMargin"] = ((object)("true"));
            dictionary["SupportsCssPadding"] = ((object)("true"));
            dictionary["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            dictionary["SupportsHtmlRendering"] = ((object)("false"));
            dictionary["SupportsStandAloneFlash"] = ((object)("false"));
            dictionary["SupportsSymbolAccessKeys"] = ((object)("false"));
            dictionary["SupportsWapPush"] = ((object)("true"));
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            dictionary["UsableScreenPixelsHeight"] = ((object)("300"));
            // The usable width is 220 pixels, against 228 for SCP-M1. Both models share a height
            // of 300.
            dictionary["UsableScreenPixelsWidth"] = ((object)("220"));
            return true;
        }
        
        /// <summary>
        /// SoftBank manufacturer step. It is a gate that only checks that SoftBank appears anywhere
        /// in the identity, ignoring case. It then tries the two identity layouts in turn, the
        /// Mozilla-style one first.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "(?i)SoftBank");
            if ((b == false)) {
                return false;
            }
            // The second layout is tried only when the Mozilla-style step returns false. An
            // identity that contains SoftBank but fits neither layout still makes this method
            // return true, with no model keys written.
            if ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Handles identities shaped like a Mozilla token. For example, "Mozilla/4.0
        /// (731SC;SoftBank..." captures DeviceName = "731SC". Digits and letters are allowed in the
        /// name, but hyphens are not. The semicolon and SoftBank must follow the closing name
        /// directly, with no space.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "(?i)^Mozilla/\\d+\\.\\d+\\s\\((?\'DeviceName\'[a-zA-Z0-9]+);SoftBank");
            if ((b == false)) {
                return false;
            }
            // The match is repeated before the capture is read. The indexer then expands
            // ${DeviceName} from this worker's result and writes it to both model keys.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^Mozilla/\\d+\\.\\d+\\s\\((?\'DeviceName\'[a-zA-Z0-9]+);SoftBank");
            dictionary["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            dictionary["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // Only 731SC and 830T are recognised in this layout. If the first returns false, the
            // second is tried; if both return false, no capabilities beyond the model keys are
            // set, yet this method still returns true.
            if ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_731sc_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_830t_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Model step for 731SC in the Mozilla-style layout. It writes a short list: image formats,
        /// the browser name, SSL support and the preferred rendering. Keys it does not write keep
        /// whatever value they held before.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_731sc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            // The match is anchored and case-sensitive. Because the capture above was
            // case-insensitive, a lower-case capture such as "731sc" would not pass.
            b = regexWorker.ProcessRegex(s, "^731SC$");
            if ((b == false)) {
                return false;
            }
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            // The browser key is overwritten with "Netfront" here. This differs from the 832T
            // step, which writes "Softbank".
            dictionary["browser"] = ((object)("Netfront"));
            dictionary["IsSslSupported"] = ((object)("true"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            return true;
        }
        
        /// <summary>
        /// Model step for 830T in the Mozilla-style layout. It writes audio, image and video
        /// support plus rendering preferences, but none of the Ajax, CSS-detail or screen-size
        /// keys. Those keys therefore keep earlier values.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_830t_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "^830T$");
            if ((b == false)) {
                return false;
            }
            // Among audio formats, only 3GPP and AMR are marked true. MIDI is false, unlike the
            // Sanyo models.
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            dictionary["AcceptsAudioAac"] = ((object)("false"));
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            dictionary["AcceptsAudioMidi"] = ((object)("false"));
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            dictionary["browser"] = ((object)("Netfront"));
            dictionary["IsSslSupported"] = ((object)("true"));
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            dictionary["supportsCSS"] = ((object)("true"));
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Handles identities that start with SoftBank/1.0/. For example, "SoftBank/1.0/831T/TJ001"
        /// captures DeviceName = "831T", and the slash after the name is required. It is reached
        /// only when the Mozilla-style step returned false.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            // The ^ anchor means SoftBank/1.0/ has to open the identity. An identity with that
            // text further in does not match here.
            b = regexWorker.ProcessRegex(s, "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((b == false)) {
                return false;
            }
            // The match is repeated before the capture is expanded into both model keys. The
            // children below must run after these writes.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            dictionary["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            dictionary["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // The && short-circuits, so 830T is tested only when 731SC returned false. The 831T
            // and 832T steps run only when both of those failed. This layout covers four models
            // against two in the Mozilla-style branch.
            if (((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_731sc_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_830t_seq_2Process(headers, browserCaps) == false))) {
                // The 832T step is the last fallback. Its result is ignored, and the method
                // returns true either way.
                if ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_831t_seq_1Process(headers, browserCaps) == false)) {
                    this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_832t_seq_1Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// Writes exactly the same keys and values as the earlier 731SC step. It exists as a
        /// separate method because this branch of the SoftBank tree calls it.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_731sc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "^731SC$");
            if ((b == false)) {
                return false;
            }
            // Audio, video and screen keys are not touched, so they keep any values written before
            // this step ran.
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["browser"] = ((object)("Netfront"));
            dictionary["IsSslSupported"] = ((object)("true"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            return true;
        }
        
        /// <summary>
        /// Writes the same keys and values as the Mozilla-branch 830T step. A change to one should
        /// be matched in the other if the two layouts must report the same device alike.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_830t_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "^830T$");
            if ((b == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            dictionary["AcceptsAudioAac"] = ((object)("false"));
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            dictionary["AcceptsAudioMidi"] = ((object)("false"));
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            dictionary["browser"] = ((object)("Netfront"));
            dictionary["IsSslSupported"] = ((object)("true"));
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            dictionary["supportsCSS"] = ((object)("true"));
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Model step for 831T. Its keys and values are identical to the 830T steps. It is tried
        /// only after 731SC and 830T have both failed in the SoftBank/1.0/ branch.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_831t_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "^831T$");
            if ((b == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            dictionary["AcceptsAudioAac"] = ((object)("false"));
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            dictionary["AcceptsAudioMidi"] = ((object)("false"));
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            dictionary["browser"] = ((object)("Netfront"));
            dictionary["IsSslSupported"] = ((object)("true"));
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            dictionary["supportsCSS"] = ((object)("true"));
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Model step for 832T. It writes the smallest set in this branch, with no BMP, audio or
        /// MPEG video keys, so those keep earlier values.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_device_832t_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "^832T$");
            if ((b == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            // This sets browser to "Softbank", whereas every other SoftBank model step here writes
            // "Netfront".
            dictionary["browser"] = ((object)("Softbank"));
            dictionary["IsSslSupported"] = ((object)("true"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            return true;
        }
        
        /// <summary>
        /// Samsung manufacturer step. It is a gate that accepts any of several case-insensitive
        /// markers in the identity, such as SEC-, SCH-, SGH-, SPH-, PLS-, SAMSUNG, a leading sam-,
        /// or a space followed by SGH and letters or digits.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            // The alternatives are not anchored apart from ^sam-, so a marker anywhere in the
            // string is enough. For example, "SAMSUNG-SGH-A707/1.0" matches on both SAMSUNG and
            // SGH-.
            b = regexWorker.ProcessRegex(s, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((b == false)) {
                return false;
            }
            // The result of the SGH step is ignored. An identity that passes the gate but has no
            // SGH- name, such as one with only SCH-, still returns true with no model keys
            // written.
            this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts an SGH- model name. For "SAMSUNG-SGH-A707/1.0", the greedy letter-and-digit run
        /// stops at the slash, giving DeviceName = "SGH-A707". The trailing group accepts a space,
        /// a slash, end of string or any single character, so it does not limit where the name
        /// ends.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((b == false)) {
                return false;
            }
            // Repeated before the capture is read. The ${DeviceName} text, including its SGH-
            // prefix, is written to both model keys.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            dictionary["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            dictionary["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // A701 is tried first, and A707 only when A701 returns false. Both tests are exact and
            // case-sensitive, so a capture like "sgh-a707" from the case-insensitive pattern
            // passes neither.
            if ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_samsung_device_sgh_a701_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_samsung_device_sgh_a707_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Model step for SGH-A701. It writes the full capability set used by the Sanyo models, but
        /// every audio format is false, 3GPP video is false, and all Ajax and CSS-detail flags are
        /// false.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_samsung_device_sgh_a701_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "^SGH-A701$");
            if ((b == false)) {
                return false;
            }
            // Audio and 3GPP versions are marked "none" further down, which agrees with these
            // false audio flags.
            dictionary["AcceptsAudio3gpp"] = ((object)("false"));
            dictionary["AcceptsAudioAac"] = ((object)("false"));
            dictionary["AcceptsAudioAmr"] = ((object)("false"));
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            dictionary["AcceptsAudioMidi"] = ((object)("false"));
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            dictionary["AcceptsImageBmp"] = ((object)("false"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["AcceptsImageSVG"] = ((object)("false"));
            dictionary["AcceptsVideo3gpp"] = ((object)("false"));
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            dictionary["AjaxCanManipulateCss"] = ((object)("false"));
            dictionary["AjaxSupportsGetElementByID"] = ((object)("false"));
            dictionary["AjaxSupportsInnerHtml"] = ((object)("false"));
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            dictionary["MaxUrlLength"] = ((object)("256"));
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            dictionary["SupportedAudio3gppVersion"] = ((object)("none"));
            dictionary["SupportedFlashVersion"] = ((object)("none"));
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            dictionary["SupportedVideo3gppVersion"] = ((object)("none"));
            dictionary["SupportsChtmlRendering"] = ((object)("true"));
            dictionary["supportsCSS"] = ((object)("true"));
            dictionary["SupportsCssBackgroundColor"] = ((object)("false"));
            dictionary["SupportsCssBackgroundImage"] = ((object)("false"));
            dictionary["SupportsCssBorder"] = ((object)("false"));
            dictionary["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            dictionary["SupportsCssMargin"] = ((object)("false"));
            dictionary["SupportsCssPadding"] = ((object)("false"));
            dictionary["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            dictionary["SupportsHtmlRendering"] = ((object)("false"));
            dictionary["SupportsStandAloneFlash"] = ((object)("false"));
            dictionary["SupportsSymbolAccessKeys"] = ((object)("false"));
            dictionary["SupportsWapPush"] = ((object)("true"));
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // The usable area is 120 by 92 pixels. Note that the height is written before the
            // width.
            dictionary["UsableScreenPixelsHeight"] = ((object)("92"));
            dictionary["UsableScreenPixelsWidth"] = ((object)("120"));
            return true;
        }
        
        /// <summary>
        /// Model step for SGH-A707. It has the same key list as A701 but differs in BMP, 3GPP audio
        /// and video support, 3GPP version 1, and a much larger screen.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_samsung_device_sgh_a707_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b;
            b = regexWorker.ProcessRegex(s, "^SGH-A707$");
            if ((b == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            dictionary["AcceptsAudioAac"] = ((object)("false"));
            dictionary["AcceptsAudioAmr"] = ((object)("false"));
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            dictionary["AcceptsAudioMidi"] = ((object)("false"));
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            dictionary["AcceptsImageGif"] = ((object)("true"));
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            dictionary["AcceptsImagePng"] = ((object)("true"));
            dictionary["AcceptsImageSVG"] = ((object)("false"));
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            dictionary["AjaxCanManipulateCss"] = ((object)("false"));
            dictionary["AjaxSupportsGetElementByID"] = ((object)("false"));
            dictionary["AjaxSupportsInnerHtml"] = ((object)("false"));
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            dictionary["MaxUrlLength"] = ((object)("256"));
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            // The value is version "1", whereas the Sanyo models above write "2" and A701 writes
            // "none".
            dictionary["SupportedAudio3gppVersion"] = ((object)("1"));
            dictionary["SupportedFlashVersion"] = ((object)("none"));
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            dictionary["SupportedVideo3gppVersion"] = ((object)("1"));
            dictionary["SupportsChtmlRendering"] = ((object)("true"));
            dictionary["supportsCSS"] = ((object)("true"));
            dictionary["SupportsCssBackgroundColor"] = ((object)("false"));
            dictionary["SupportsCssBackgroundImage"] = ((object)("false"));
            dictionary["SupportsCssBorder"] = ((object)("false"));
            dictionary["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            dictionary["SupportsCssMargin"] = ((object)("false"));
            dictionary["SupportsCssPadding"] = ((object)("false"));
            dictionary["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            dictionary["SupportsHtmlRendering"] = ((object)("false"));
            dictionary["SupportsStandAloneFlash"] = ((object)("false"));
            dictionary["SupportsSymbolAccessKeys"] = ((object)("false"));
            dictionary["SupportsWapPush"] = ((object)("true"));
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // The usable area is 224 by 320 pixels, the tallest of the screen sizes written here.
            dictionary["UsableScreenPixelsHeight"] = ((object)("320"));
            dictionary["UsableScreenPixelsWidth"] = ((object)("224"));
            return true;
        }
    }
}
