/*
 * Identifies Motorola, Nokia, Handspring and Palm devices from the identity string stored under
 * "_support_deviceIdentity", then narrows to exact models and writes their capabilities into the
 * browser's capability dictionary. Every step builds its own RegexWorker over the same
 * HttpBrowserCapabilities and returns false as soon as its pattern fails, leaving the dictionary
 * untouched. A manufacturer-level step that matches copies the named DeviceName group into
 * "mobileDeviceModel" and "_support_mobileDeviceModel". Model-level steps test only
 * "_support_mobileDeviceModel", so they give a useful answer only after a parent step has stored
 * it. All capability values are written as strings, numbers included.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Handles identities that start with "MOT-" followed by a name beginning with "Moto",
        /// case-insensitively. Returns true once that prefix matches, even if neither known model
        /// matches afterwards, so a caller chaining siblings stops here.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name class allows letters, digits, underscore, dot, hyphen and whitespace but
            // not "/", so the capture ends at the first slash: "MOT-MOTOROKR-Z6W/..." yields
            // "MOTOROKR-Z6W".
            bool result = worker.ProcessRegex(source, "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            // The ${DeviceName} expression is expanded by the worker from its match; both keys get
            // the same value, and the "_support_" copy is the one the model-level steps below
            // read.
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // Only one model block may apply: the RAZR V9 values are tried first and the ROKR Z6W
            // check runs only when that model test fails; the outcome of the second call does not
            // change this method's result.
            if ((this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_motorazrv9_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_motorokr_z6w_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Applies only when the stored model is exactly "MOTORAZRV9". Unlike the "(?i)"
        /// manufacturer pattern, this pattern carries no case flag. Each assignment overwrites any
        /// value an earlier step set for the same key.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_motorazrv9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^MOTORAZRV9$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = ((object)("true"));
            // This set differs from the ROKR Z6W and V8 sets only here and in AcceptsAudioIMelody:
            // AAC is "false" and iMelody is "true", the reverse of those two models.
            caps["AcceptsAudioAac"] = ((object)("false"));
            caps["AcceptsAudioAmr"] = ((object)("true"));
            caps["AcceptsAudioIMelody"] = ((object)("true"));
            caps["AcceptsAudioMidi"] = ((object)("true"));
            caps["AcceptsAudioMp3"] = ((object)("true"));
            caps["AcceptsAudioWav"] = ((object)("true"));
            caps["AcceptsImageBmp"] = ((object)("true"));
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["AcceptsImageJpeg"] = ((object)("true"));
            caps["AcceptsImagePng"] = ((object)("true"));
            caps["AcceptsVideo3gpp"] = ((object)("true"));
            caps["AcceptsVideoMpeg"] = ((object)("true"));
            caps["AcceptsVideoMpeg4"] = ((object)("true"));
            caps["preferredImageMime"] = ((object)("image/gif"));
            caps["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            caps["preferredRenderingType"] = ((object)("xhtml-basic"));
            caps["SupportsChtmlRendering"] = ((object)("false"));
            caps["supportsCSS"] = ((object)("true"));
            caps["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Applies only when the stored model is exactly "MOTOROKR-Z6W"; the hyphen matters, and
        /// the capture in the "MOT-" step keeps hyphens because its class includes them.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_motorokr_z6w_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^MOTOROKR-Z6W$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = ((object)("true"));
            caps["AcceptsAudioAac"] = ((object)("true"));
            caps["AcceptsAudioAmr"] = ((object)("true"));
            caps["AcceptsAudioIMelody"] = ((object)("false"));
            caps["AcceptsAudioMidi"] = ((object)("true"));
            caps["AcceptsAudioMp3"] = ((object)("true"));
            caps["AcceptsAudioWav"] = ((object)("true"));
            caps["AcceptsImageBmp"] = ((object)("true"));
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["AcceptsImageJpeg"] = ((object)("true"));
            caps["AcceptsImagePng"] = ((object)("true"));
            caps["AcceptsVideo3gpp"] = ((object)("true"));
            caps["AcceptsVideoMpeg"] = ((object)("true"));
            caps["AcceptsVideoMpeg4"] = ((object)("true"));
            caps["preferredImageMime"] = ((object)("image/gif"));
            caps["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            caps["preferredRenderingType"] = ((object)("xhtml-basic"));
            caps["SupportsChtmlRendering"] = ((object)("false"));
            caps["supportsCSS"] = ((object)("true"));
            caps["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Handles identities that contain "; Motorola" followed by a space or hyphen and an
        /// alphanumeric model closed by ";" or ")", such as "(compatible; Motorola V8)", which
        /// captures "V8". The match need not be at the start of the string.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // The V8 step runs unconditionally and its result is ignored, so this method returns
            // true for any Motorola name in this form, known model or not.
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_v8_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies only when the stored model is exactly "V8". The values written here are the same
        /// twenty as for the ROKR Z6W.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_v8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^V8$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = ((object)("true"));
            caps["AcceptsAudioAac"] = ((object)("true"));
            caps["AcceptsAudioAmr"] = ((object)("true"));
            caps["AcceptsAudioIMelody"] = ((object)("false"));
            caps["AcceptsAudioMidi"] = ((object)("true"));
            caps["AcceptsAudioMp3"] = ((object)("true"));
            caps["AcceptsAudioWav"] = ((object)("true"));
            caps["AcceptsImageBmp"] = ((object)("true"));
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["AcceptsImageJpeg"] = ((object)("true"));
            caps["AcceptsImagePng"] = ((object)("true"));
            caps["AcceptsVideo3gpp"] = ((object)("true"));
            caps["AcceptsVideoMpeg"] = ((object)("true"));
            caps["AcceptsVideoMpeg4"] = ((object)("true"));
            caps["preferredImageMime"] = ((object)("image/gif"));
            caps["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            caps["preferredRenderingType"] = ((object)("xhtml-basic"));
            caps["SupportsChtmlRendering"] = ((object)("false"));
            caps["supportsCSS"] = ((object)("true"));
            caps["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Handles identities starting with "MOTO-"; "MOT-" identities are not matched here because
        /// the fourth character must be "O". The name runs until "/", whitespace, "@" or "(", so
        /// "MOTO-V3i/1.0" captures "V3i".
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)^MOTO-(?\'DeviceName\'[\\w\\d_\\.\\-]+)[/\\s@\\(]");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^MOTO-(?\'DeviceName\'[\\w\\d_\\.\\-]+)[/\\s@\\(]");
            // No model-level step follows, so for this form only the two model-name keys are set
            // and no media or rendering capabilities are written.
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Broad Nokia test: the identity only has to contain one of the listed markers anywhere,
        /// case-insensitively, before the narrower steps try to extract a model name.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((result == false)) {
                return false;
            }
            // The && chain short-circuits, so the extraction steps run in order and stop at the
            // first that returns true; later steps only see identities every earlier pattern
            // rejected. Both exits return true, so once the broad test matched, this method
            // reports success whether or not a model name was found.
            if ((((((this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_6Process(headers, browserCaps) == false))) {
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Extracts the model that follows "Maemo browser &lt;version&gt; " and ends at "/", for
        /// example "Maemo Browser 1.4 N800/" gives "N800"; the version part allows only digits and
        /// dots. No model-level step follows.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Matches "Nokia" plus exactly one whitespace character and a run of digits anywhere in
        /// the identity, so "Nokia 6680/2.0" stores "6680". Letters after the digits are not
        /// captured: "Nokia 6230i" stores "6230".
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // The 6680 check always runs and its result is ignored; this step returns true for any
            // number it captured.
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies only to the model "6680" and writes just four keys; every other capability keeps
        /// whatever value it had before this step.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^6680$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            caps["preferredRenderingType"] = ((object)("xhtml-basic"));
            caps["SupportedImageGifVersion"] = ((object)("gif89a"));
            return true;
        }
        
        /// <summary>
        /// Matches "; Nokia" with an optional space, an alphanumeric name, an optional "-" plus
        /// digits, then ";" or "/". For "; NokiaN70-1/" the name is "N70" and the digits "1" fall
        /// in DeviceVersion, which is not stored.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]" +
                    "");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]" +
                    "");
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // The N70 check always runs and its outcome is ignored, so any name captured here
            // makes this step return true.
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies only to the model "N70": the same media and rendering keys as the Motorola sets,
        /// plus the GIF version "gif89a".
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_device_n70_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^N70$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = ((object)("true"));
            caps["AcceptsAudioAac"] = ((object)("true"));
            caps["AcceptsAudioAmr"] = ((object)("true"));
            caps["AcceptsAudioIMelody"] = ((object)("false"));
            caps["AcceptsAudioMidi"] = ((object)("true"));
            caps["AcceptsAudioMp3"] = ((object)("true"));
            caps["AcceptsAudioWav"] = ((object)("true"));
            caps["AcceptsImageBmp"] = ((object)("true"));
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["AcceptsImageJpeg"] = ((object)("true"));
            caps["AcceptsImagePng"] = ((object)("true"));
            caps["AcceptsVideo3gpp"] = ((object)("true"));
            caps["AcceptsVideoMpeg"] = ((object)("true"));
            caps["AcceptsVideoMpeg4"] = ((object)("true"));
            caps["preferredImageMime"] = ((object)("image/gif"));
            caps["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            caps["preferredRenderingType"] = ((object)("xhtml-basic"));
            caps["SupportedImageGifVersion"] = ((object)("gif89a"));
            caps["SupportsChtmlRendering"] = ((object)("false"));
            caps["supportsCSS"] = ((object)("true"));
            caps["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Requires the identity to begin with "Nokia" followed directly by the name and "/", so
        /// "Nokia6280/2.0" stores "6280". A space after "Nokia" fails here, but such identities
        /// would already have been taken by the earlier single-space step.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // The 6280 check always runs; its result does not affect this step's return value.
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_device_6280_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies only to the model "6280" and writes the largest set in this group, including
        /// script, CSS detail, Flash and screen keys. Numeric values are stored as strings: "538"
        /// for MaxUrlLength and a usable screen of "224" wide by "211" high.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_device_6280_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^6280$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = ((object)("true"));
            caps["AcceptsAudioAac"] = ((object)("true"));
            caps["AcceptsAudioAmr"] = ((object)("true"));
            caps["AcceptsAudioIMelody"] = ((object)("false"));
            caps["AcceptsAudioMidi"] = ((object)("true"));
            caps["AcceptsAudioMp3"] = ((object)("true"));
            caps["AcceptsAudioWav"] = ((object)("true"));
            caps["AcceptsImageBmp"] = ((object)("false"));
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["AcceptsImageJpeg"] = ((object)("true"));
            caps["AcceptsImagePng"] = ((object)("true"));
            caps["AcceptsImageSVG"] = ((object)("false"));
            caps["AcceptsVideo3gpp"] = ((object)("true"));
            caps["AcceptsVideoMpeg"] = ((object)("true"));
            caps["AcceptsVideoMpeg4"] = ((object)("true"));
            caps["AjaxCanManipulateCss"] = ((object)("true"));
            caps["AjaxSupportsGetElementByID"] = ((object)("true"));
            caps["AjaxSupportsInnerHtml"] = ((object)("true"));
            // "none" here and in SupportedFlashVersion is written as a literal string value, not
            // as an absent key.
            caps["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            caps["MaxUrlLength"] = ((object)("538"));
            caps["preferredImageMime"] = ((object)("image/gif"));
            caps["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            caps["preferredRenderingType"] = ((object)("xhtml-basic"));
            caps["SupportedAudio3gppVersion"] = ((object)("1"));
            caps["SupportedFlashVersion"] = ((object)("none"));
            caps["SupportedImageGifVersion"] = ((object)("gif89a"));
            caps["SupportedVideo3gppVersion"] = ((object)("1"));
            caps["SupportsChtmlRendering"] = ((object)("false"));
            caps["supportsCSS"] = ((object)("true"));
            caps["SupportsCssBackgroundColor"] = ((object)("false"));
            caps["SupportsCssBackgroundImage"] = ((object)("false"));
            caps["SupportsCssBorder"] = ((object)("false"));
            caps["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            caps["SupportsCssMargin"] = ((object)("false"));
            caps["SupportsCssPadding"] = ((object)("false"));
            caps["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            caps["SupportsHtmlRendering"] = ((object)("false"));
            caps["SupportsStandAloneFlash"] = ((object)("false"));
            caps["SupportsSymbolAccessKeys"] = ((object)("true"));
            caps["SupportsWapPush"] = ((object)("true"));
            caps["SupportsXhtmlRendering"] = ((object)("true"));
            caps["UsableScreenPixelsHeight"] = ((object)("211"));
            caps["UsableScreenPixelsWidth"] = ((object)("224"));
            return true;
        }
        
        /// <summary>
        /// Last Nokia extraction, tried only after all four earlier patterns failed. The identity
        /// must start with "NOKIA", then an optional space, digits, and then ":", whitespace or the
        /// end. For "Nokia6680" alone, the earlier steps fail for lack of a space, a "; " prefix or
        /// a "/", and this one captures "6680".
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // The 6680 values are applied through a second, identical model step so this path
            // gives the same result as the single-space path.
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_device_6680_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same test and the same four values as the first 6680 step, reached only from the
        /// anchored "NOKIA" pattern.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_device_6680_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^6680$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            caps["preferredRenderingType"] = ((object)("xhtml-basic"));
            caps["SupportedImageGifVersion"] = ((object)("gif89a"));
            return true;
        }
        
        /// <summary>
        /// Detects "hspr-" anywhere, case-insensitively. The extraction step runs unconditionally
        /// and its result is ignored, so this returns true even when no model name can be captured.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_handspring_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)hspr-");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_handspring_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The captured name includes the "hspr-" prefix itself and ends before ";" or ")", so
        /// "(...; hspr-H102)" stores "hspr-H102", which is the exact form the model step tests.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_handspring_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)(?\'DeviceName\'hspr-[a-zA-Z0-9]+)[;\\)]");
            if ((result == false)) {
                return false;
            }
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'hspr-[a-zA-Z0-9]+)[;\\)]");
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_handspring_device_hspr_h102_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies only when the stored model is exactly "hspr-H102"; this pattern has no "(?i)"
        /// flag, unlike the pattern that produced the capture. CSS is reported unsupported and the
        /// GIF version is "gif87a".
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_handspring_device_hspr_h102_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^hspr-H102$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = ((object)("false"));
            caps["AcceptsAudioAac"] = ((object)("false"));
            caps["AcceptsAudioAmr"] = ((object)("true"));
            caps["AcceptsAudioIMelody"] = ((object)("false"));
            caps["AcceptsAudioMidi"] = ((object)("true"));
            caps["AcceptsAudioMp3"] = ((object)("false"));
            caps["AcceptsAudioWav"] = ((object)("false"));
            caps["AcceptsImageBmp"] = ((object)("true"));
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["AcceptsImageJpeg"] = ((object)("true"));
            caps["AcceptsImagePng"] = ((object)("true"));
            caps["AcceptsVideo3gpp"] = ((object)("false"));
            caps["AcceptsVideoMpeg"] = ((object)("false"));
            caps["AcceptsVideoMpeg4"] = ((object)("false"));
            caps["preferredImageMime"] = ((object)("image/gif"));
            caps["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            caps["preferredRenderingType"] = ((object)("xhtml-basic"));
            caps["SupportedImageGifVersion"] = ((object)("gif87a"));
            caps["SupportsChtmlRendering"] = ((object)("false"));
            caps["supportsCSS"] = ((object)("false"));
            caps["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Detects Palm identities by any of five markers: a leading "Palm", "Palm-" anywhere,
        /// whitespace plus "Palm" plus digits, "webOS", or a trailing "Treo&lt;digits&gt;wx". It
        /// then tries the "Palm-" extraction and falls back to the seq_3 step only when that
        /// returns false; this method returns true either way.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)(^Palm)|(Palm-)|(\\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
            if ((result == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Accepts identities containing "Palm-" plus an alphanumeric name closed by ";" or ")",
        /// but not those that begin with "Palm". For "(compatible; Palm-D050)" the model stored is
        /// "D050".
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "(?i)Palm-(?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            if ((result == false)) {
                return false;
            }
            source = ((string)(caps["_support_deviceIdentity"]));
            // The exclusion test reuses the same worker and has no "(?i)" flag; a match returns
            // false so the parent moves on to its fallback step.
            result = worker.ProcessRegex(source, "^Palm");
            if ((result == true)) {
                return false;
            }
            // The capture pattern is run again after the "^Palm" test so that the ${DeviceName}
            // lookup below is taken from this pattern's match rather than from the exclusion test.
            object work = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)Palm-(?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            caps["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            caps["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // D050 is tried first and the D052 step runs only if that model test fails; neither
            // result changes the true returned here.
            if ((this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_device_d050_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_device_d052_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Applies only to the model "D050" and writes only the fourteen media-acceptance keys;
        /// preferred MIME types and rendering keys are left as they were.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_device_d050_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(source, "^D050$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = ((object)("false"));
            caps["AcceptsAudioAac"] = ((object)("false"));
            caps["AcceptsAudioAmr"] = ((object)("true"));
            caps["AcceptsAudioIMelody"] = ((object)("false"));
            caps["AcceptsAudioMidi"] = ((object)("true"));
            caps["AcceptsAudioMp3"] = ((object)("true"));
            caps["AcceptsAudioWav"] = ((object)("true"));
            caps["AcceptsImageBmp"] = ((object)("true"));
            caps["AcceptsImageGif"] = ((object)("true"));
            caps["AcceptsImageJpeg"] = ((object)("true"));
            caps["AcceptsImagePng"] = ((object)("true"));
            caps["AcceptsVideo3gpp"] = ((object)("true"));
            caps["AcceptsVideoMpeg"] = ((object)("false"));
            caps["AcceptsVideoMpeg4"] = ((object)("true"));
            return true;
        }
    }
}
