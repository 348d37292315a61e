/*
 * Sets browser capability values for mobile devices by testing strings already stored in the
 * request's capability dictionary against regular expressions. Identity-level methods match the
 * device identity entry, copy a captured DeviceName into both model entries, and then call
 * model-level methods. Those model methods compare the stored model exactly, using anchored
 * patterns, and overwrite a fixed list of capability strings. Every method works on the shared
 * browserCaps.Capabilities dictionary and builds its own RegexWorker over browserCaps. Order
 * matters: a model method can only match after some step has written _support_mobileDeviceModel,
 * and a false result means the method wrote nothing.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///ApplicationBrowserCapabilitiesFactory class.
    ///
    ///This class provides standardized access to frequently used characteristics of the HTTP client's browser. Those characteristics, such as ActiveXControls, browser, cookies, tables, and others describe the features of the browser that are making the current request to the Web server.
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        
        /// <summary>
        /// Applies one model's capability set when the stored model is exactly CDM8950. It reads
        /// the underscore-prefixed model entry rather than the raw identity, so it depends on an
        /// earlier step having already stored that model. The headers argument is not read here.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_device_cdm8950_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            // Each method creates its own worker, so any groups the worker holds come only from
            // this method's own matches and never from a sibling's.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            // ProcessRegex reports whether the pattern matched. The ^ and $ anchors turn this into
            // a whole-value test: CDM8950 passes, but CDM8950A or a value with surrounding text
            // fails.
            proceed = worker.ProcessRegex(match, "^CDM8950$");
            // Returning before the first assignment leaves the dictionary exactly as it was when
            // the model does not match.
            if ((proceed == false)) {
                return false;
            }
            // Every value below is written as a string, including the booleans and pixel sizes.
            // Each assignment replaces any earlier value for that key, and keys not named here
            // keep whatever they already held.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            // Of the seven audio formats set here, MIDI is the only one marked true. The video
            // formats are all false, and the four image formats are all true.
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            // GIF is named as the preferred image type, and XHTML Basic served as
            // application/xhtml+xml as the preferred markup. This agrees with the rendering flags
            // that follow, which turn XHTML on and CHTML off.
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The usable area is 72 pixels wide by 96 high, stored as the text "72" and "96". Code
            // reading these keys gets strings, not numbers.
            capabilities["UsableScreenPixelsHeight"] = "96";
            capabilities["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        
        /// <summary>
        /// Identity-level step that takes a run of TXT followed by digits from the start of the
        /// identity as the model. It then hands that model to the TXT8010 model method.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_deviceIdentity"]));
            bool proceed;
            // Worked example: an identity of TXT8010/1.0 yields DeviceName TXT8010. TXT8010
            // followed by a space fails, because a slash must come right after the digits. The
            // (?i) option makes the letters case-insensitive, and the captured text keeps the case
            // it had in the identity.
            proceed = worker.ProcessRegex(match, "(?i)(?\'DeviceName\'^TXT[0-9]+)/");
            if ((proceed == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'^TXT[0-9]+)/");
            // The worker's indexer expands ${DeviceName} from its most recent match. Both entries
            // therefore receive the same text, and model-level methods read the
            // underscore-prefixed one.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The model method's result is discarded. Once the identity matched, this step reports
            // true even for a capture such as TXT9000, for which the model method writes nothing.
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_device_txt8010_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies the same capability list as the CDM8950 method, with one extra key:
        /// AcceptsImageSVG is explicitly set to false. It matches only when the stored model is
        /// exactly TXT8010.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_device_txt8010_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            // Because the pattern is anchored, a captured model such as TXT80100 fails here, even
            // though the parent step accepted it.
            proceed = worker.ProcessRegex(match, "^TXT8010$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            // This key does not appear in the CDM8950 or 7075 lists. After those methods run, it
            // keeps whatever value it held before.
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "96";
            capabilities["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        
        /// <summary>
        /// Identity-level step for identities that start with a fixed case-insensitive prefix
        /// immediately followed by digits and then whitespace. Only the digits are captured as the
        /// model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_deviceIdentity"]));
            bool proceed;
            // Worked example: the prefix, then 7075, then a space, yields DeviceName 7075. The
            // same digits followed directly by a slash do not match, because \s requires
            // whitespace. A prefix that appears later in the identity is rejected by the ^ anchor.
            proceed = worker.ProcessRegex(match, "(?i)^utstar(?\'DeviceName\'[0-9]+)\\s");
            if ((proceed == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^utstar(?\'DeviceName\'[0-9]+)\\s");
            // The stored model is the bare digit string, so the model method below must compare
            // against digits only.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // This step returns true whenever the identity matched, whether or not the 7075 model
            // method recognised the captured digits.
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_device_7075_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Model method for the exact model 7075. Compared with the CDM8950 and TXT8010 sets, it
        /// also accepts iMelody audio and supports CSS. It does not touch AcceptsImageSVG.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_device_7075_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            // A capture such as 70750 from the parent step does not match this anchored pattern,
            // so no values are applied.
            proceed = worker.ProcessRegex(match, "^7075$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            // iMelody is true here, while the CDM8950 and TXT8010 methods set it to false. This is
            // one of the two values that set this model apart.
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            // CSS support is the second value that differs: it is true for 7075 and false in the
            // other two lists of this form.
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "96";
            capabilities["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        
        /// <summary>
        /// Identity-level step for the form prefix, hyphen, model. The capture takes letters,
        /// digits, underscores, dots and hyphens, and stops at the first slash, whitespace, @ or
        /// opening parenthesis.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_deviceIdentity"]));
            bool proceed;
            // The pattern is unanchored, so the prefix may appear anywhere in the identity. Worked
            // example: prefix-CDM8950/1.0 yields CDM8950. Prefix-AB-1.2 x yields AB-1.2, because
            // the greedy class also takes hyphens and dots. A model at the very end of the string,
            // with no terminator, does not match.
            proceed = worker.ProcessRegex(match, "(?i)UTSTARCOM-(?\'DeviceName\'[\\d\\w_\\.\\-]+)[/\\s@\\(]");
            if ((proceed == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)UTSTARCOM-(?\'DeviceName\'[\\d\\w_\\.\\-]+)[/\\s@\\(]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // No model method is called here. A match changes only the two model entries, and
            // every other capability keeps its earlier value.
            return true;
        }
        
        /// <summary>
        /// Gate for the second family. It runs only an unanchored, case-insensitive substring test,
        /// so the prefix anywhere in the identity lets it continue.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_deviceIdentity"]));
            bool proceed;
            // This test passes on any occurrence of the prefix, including one without the hyphen
            // and model that the next step requires.
            proceed = worker.ProcessRegex(match, "(?i)KDDI");
            if ((proceed == false)) {
                return false;
            }
            // The nested step's result is ignored. When the prefix is present but no model can be
            // extracted, this method still reports true and nothing else changes.
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model that follows the prefix and a hyphen. The model may contain only
        /// letters and digits, and it must end at whitespace or a closing parenthesis. The
        /// extracted model then selects a single model method.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_deviceIdentity"]));
            bool proceed;
            // Worked example: the prefix, then -CA3C followed by a space, yields CA3C. The prefix,
            // then -CA3C/1, fails, because a slash is not an accepted terminator. Hyphens or dots
            // inside the model also stop the match.
            proceed = worker.ProcessRegex(match, "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            if ((proceed == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            // Both model entries are overwritten, replacing any model that an earlier identity
            // step had stored for this request.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The || chain short-circuits. Candidates are tried in the order written, and the
            // first one whose anchored pattern matches applies its values and stops the rest.
            // Because every candidate tests an exact, distinct model string, at most one can
            // match. The chain's value is unused, and the method returns true whether or not any
            // candidate matched.
            if (((((((((((((((((((((((((((((this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ca3c_seq_1Process(headers, browserCaps) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ca3d_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ca3e_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_hi3e_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_hi3f_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3i_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3m_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3n_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3o_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3q_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ma34_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ma35_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_pt35_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh37_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh38_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh39_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh3b_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh3c_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3g_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3h_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3i_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3j_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3k_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ts3m_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ts3n_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ts3o_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ts3p_seq_1Process(headers, browserCaps))))) {
            }
            return true;
        }
        
        /// <summary>
        /// Model methods of this family set a shorter list than the earlier ones: GIF, JPEG and PNG
        /// acceptance, the browser name, SSL support, XHTML Basic rendering and disabled symbol
        /// access keys. Audio, video and screen-size keys are left untouched unless a method names
        /// them.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ca3c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            // The exact, case-as-written comparison against CA3C is what makes this the chain's
            // first and most specific candidate.
            proceed = worker.ProcessRegex(match, "^CA3C$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            // browser is overwritten with the literal UP, regardless of any value that earlier
            // processing stored under that key.
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // Symbol access keys are marked unsupported, stored as the string "false" like every
            // other flag here.
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Writes the same eight values as the CA3C method. The only difference is the model string
        /// it requires.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ca3d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^CA3D$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Extends the CA3C list with two more keys, both true: 3GPP video acceptance and cookie
        /// support.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ca3e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^CA3E$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["browser"] = "UP";
            // cookies is written only by the CA3E, KC3O and KC3Q methods shown here. For the other
            // models of this family, the key keeps its earlier value.
            capabilities["cookies"] = "true";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Applies the same eight values as the CA3C method, and only when the stored model is
        /// exactly HI3E.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_hi3e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^HI3E$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same value list as the CA3C method; it matches only the exact model HI3F.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_hi3f_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^HI3F$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same value list as the CA3C method, selected by the exact model KC3I.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^KC3I$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same value list as the CA3C method, selected by the exact model KC3M.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^KC3M$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same value list as the CA3C method, selected by the exact model KC3N.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^KC3N$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Writes the extended list used for CA3E, adding 3GPP video and cookie support. It is
        /// selected by the exact model KC3O.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3o_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^KC3O$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            // Together with the cookies entry below, this is what separates KC3O from its
            // neighbour KC3N in the chain.
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["browser"] = "UP";
            capabilities["cookies"] = "true";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Writes the same extended list as CA3E and KC3O, including video and cookies. It is
        /// selected by the exact model KC3Q.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_kc3q_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^KC3Q$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["browser"] = "UP";
            capabilities["cookies"] = "true";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Returns to the eight-value list of the CA3C method, for the exact model MA34.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ma34_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^MA34$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same value list as the CA3C method, selected by the exact model MA35.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ma35_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^MA35$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same value list as the CA3C method, selected by the exact model PT35.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_pt35_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^PT35$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same value list as the CA3C method, selected by the exact model SH37. Like every model
        /// method here, it returns true only after writing all of its values.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh37_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            string match = ((string)(capabilities["_support_mobileDeviceModel"]));
            bool proceed;
            proceed = worker.ProcessRegex(match, "^SH37$");
            if ((proceed == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["browser"] = "UP";
            capabilities["IsSslSupported"] = "true";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
    }
}
