/*
 * Classifies a request whose device identity mentions SoftBank: it pulls a model name out of the
 * `_support_deviceIdentity` capability and then writes a fixed set of capability entries for the
 * recognised model. Control enters at the seq_1 method, which requires "SoftBank" somewhere in the
 * identity. It then tries the Mozilla-style pattern in seq_2 and falls back to the "SoftBank/1.0/"
 * pattern in seq_3 only when seq_2 does not match. Both pattern methods store the captured name
 * under `mobileDeviceModel` and `_support_mobileDeviceModel`, then call device methods in a fixed
 * order until one reports a match, with the DM003SH method tried last. The device methods read
 * that stored name back from the same Capabilities dictionary, so the name has to be written
 * before they run.
 */
namespace ASP {
    /// <summary>
    ///ApplicationBrowserCapabilitiesFactory 的類別
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Returns false only when the identity lacks "SoftBank". Once that gate passes it returns
        /// true whether or not seq_2 or seq_3 recognised a model. For example,
        /// "SoftBank/1.0/830P/..." passes the gate, fails seq_2 because it does not start with
        /// "Mozilla/", and is then handled by seq_3.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // `caps` is the capabilities dictionary of `browserCaps`. Entries written through it
            // here and in the called methods are read back by the later methods, which fetch the
            // same dictionary again.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_deviceIdentity"]));
            // Each method builds its own RegexWorker over `browserCaps`, so a capture made in one
            // method is never read through another method's worker.
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The `(?i)` flag and the lack of anchors let "softbank" in any letter case, anywhere
            // in the identity, satisfy this gate.
            bool result0 = worker0.ProcessRegex(searchString0, "(?i)SoftBank");
            if (!result0) {
                return false;
            }
            // seq_3 runs only if seq_2 returns false. seq_2 returns true as soon as its
            // Mozilla-style pattern matches, even when no device method recognises the model, so
            // such an identity never reaches the SoftBank/1.0 pattern.
            if ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Handles identities of the form "Mozilla/x.y (Model;SoftBank". It returns false without
        /// touching any entry when the form does not match. Otherwise it records the model and
        /// tries the device methods.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at the start and needs digits, a dot and digits after
            // "Mozilla/", one whitespace character, "(", then an alphanumeric name followed
            // directly by ";SoftBank". For example, "Mozilla/5.0 (930SH;SoftBank/..." captures
            // DeviceName "930SH". A space or hyphen before the semicolon makes the match fail.
            bool result0 = worker0.ProcessRegex(searchString0, "(?i)^Mozilla/\\d+\\.\\d+\\s\\((?\'DeviceName\'[a-zA-Z0-9]+);SoftBank");
            if (!result0) {
                return false;
            }
            // The same input and pattern are run a second time on this worker. The `${DeviceName}`
            // lookups below read the capture through the worker after this call.
            worker0.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^Mozilla/\\d+\\.\\d+\\s\\((?\'DeviceName\'[a-zA-Z0-9]+);SoftBank");
            // The name is written to two keys. Only `_support_mobileDeviceModel` is read by the
            // device methods, so it must be set before the chain below.
            caps["mobileDeviceModel"] = worker0["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker0["${DeviceName}"];
            // The `&&` chain short-circuits: evaluation stops at the first device method that
            // returns true, and that method's entries are the ones written. Every device pattern
            // is an exact, anchored, case-sensitive model name, so at most one can match. A name
            // such as "930sh" in lower case matches none of them, even though the earlier patterns
            // were case-insensitive.
            if (((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830ca_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830n_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830p_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_831p_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930ca_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930p_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930sc_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830she_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830shs_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930sh_seq_1Process(headers, browserCaps) == false))))))))))) {
                // DM003SH is tried only after all ten listed models have failed. Its result is
                // ignored, so an unrecognised model leaves only the two model-name keys set.
                this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_dm003sh_seq_1Process(headers, browserCaps);
            }
            // Returns true for any identity that matched the Mozilla-style pattern. This is what
            // keeps seq_1 from also trying seq_3.
            return true;
        }
        
        /// <summary>
        /// The model must equal "830CA" exactly; "830ca" or "830CA2" returns false without writing
        /// anything. On a match it sets the image-format, browser, SSL and rendering-preference
        /// entries.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830CA$");
            if (!result0) {
                return false;
            }
            // Every value is stored as the string "true" or "false", not as a bool. Writing a key
            // replaces any value already in the dictionary for that key.
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches "830N" only and writes the same eight entries as the 830CA method.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830N$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches "830P" only. Besides the image and rendering entries it sets audio, video,
        /// image-preference and markup-support entries. Keys set to "false", such as
        /// `AcceptsAudioMp3`, overwrite any earlier value rather than being left unset.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830P$");
            if (!result0) {
                return false;
            }
            // The audio entries mix "true" and "false". 3gpp, AMR and MIDI are marked accepted;
            // AAC, iMelody, MP3 and WAV are marked not accepted.
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // `SupportsChtmlRendering` "false" and `SupportsXhtmlRendering` "true" agree with the
            // xhtml-basic rendering type set above.
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches "831P" only and writes exactly the same twenty-two entries and values as the
        /// 830P method.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_831p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^831P$");
            if (!result0) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches "930CA" only and writes the shorter eight-entry set also used for 830CA and
        /// 830N.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^930CA$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches "930P" only and writes the full audio/video set, identical in keys and values to
        /// the 830P method.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^930P$");
            if (!result0) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches "930SC" only and writes the full set. "930SH" does not satisfy this pattern, so
        /// order in the caller's chain does not matter between the two.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930sc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^930SC$");
            if (!result0) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// The anchored pattern "830SHe" is case-sensitive, so "830SHE" or "830she" returns false.
        /// On a match it writes the eight-entry set.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830she_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830SHe$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches "830SHs" exactly, with a lower-case "s", and writes the same eight entries as
        /// the 830SHe method.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830shs_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830SHs$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches "930SH" exactly; longer names such as "930SHx" fail because of the `$` anchor.
        /// It writes the eight-entry set.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930sh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^930SH$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Called only as the final step of a caller's chain, after every other device method has
        /// returned false. The caller discards its boolean result, so a non-matching name simply
        /// leaves the capabilities unchanged here.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_dm003sh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^DM003SH$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Handles identities starting with "SoftBank/1.0/" followed by the model and a slash.
        /// seq_1 reaches it only when seq_2 returned false. It returns false without writing
        /// anything if the prefix or the trailing slash is missing.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The dot is escaped, so "SoftBank/1x0/" does not match, and `(?i)` also accepts
            // "softbank/1.0/". For "SoftBank/1.0/831P/SHJ001/..." the capture is "831P", stopping
            // at the first slash. A version other than 1.0, such as "SoftBank/2.0/", fails.
            bool result0 = worker0.ProcessRegex(searchString0, "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if (!result0) {
                return false;
            }
            // As in seq_2, the pattern is re-run on this worker before the named capture is read.
            // The two keys written next are what the device methods below compare against.
            worker0.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = worker0["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker0["${DeviceName}"];
            // Fourteen device methods are tried in order, with the same short-circuit as in seq_2.
            // This list covers more models than the seq_2 list, so a model such as 832P is only
            // recognised through this SoftBank/1.0 form.
            if (((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830ca_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830n_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830p_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830she_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830shs_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_831p_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_832p_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930ca_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930n_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930p_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930sc_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930sh_seq_2Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_931p_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_931sc_seq_1Process(headers, browserCaps) == false))))))))))))))) {
                // DM003SH's seq_2 method is the last resort, and its result is discarded just as
                // in seq_2.
                this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_dm003sh_seq_2Process(headers, browserCaps);
            }
            // Returning true here ends processing in seq_1 for any identity that matched the
            // SoftBank/1.0 prefix, recognised model or not.
            return true;
        }
        
        /// <summary>
        /// Uses the same pattern and writes the same entries as the 830CA method called from seq_2.
        /// The two are separate copies, so editing one does not change the values used by the other
        /// path.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830ca_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830CA$");
            if (!result0) {
                return false;
            }
            // These eight values repeat the seq_2 path's 830CA entries exactly. A request gets
            // identical capabilities for this model whichever identity form it used, as long as
            // both copies stay in step.
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// The seq_3 counterpart of the 830N method: exact "830N" match, with the eight-entry set.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830n_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830N$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// The seq_3 counterpart of the 830P method. It writes the same twenty-two entries,
        /// including the explicit "false" audio values.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830p_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830P$");
            if (!result0) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            // `preferredImageMime` is set only in the full-set methods. Models handled by the
            // eight-entry methods leave this key as it was before the call.
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// The seq_3 counterpart for "830SHe", still matched case-sensitively. An identity
        /// "SoftBank/1.0/830SHE/" therefore captures "830SHE" and falls through to the DM003SH
        /// fallback.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830she_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830SHe$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// The seq_3 counterpart for "830SHs". It is tried right after 830SHe in this chain, while
        /// the seq_2 chain tries it after 930SC.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_830shs_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^830SHs$");
            if (!result0) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// The seq_3 counterpart for "831P", with the full twenty-two-entry set. In this chain it
        /// is reached only after the 830-series methods have all returned false.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_831p_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string searchString0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = worker0.ProcessRegex(searchString0, "^831P$");
            if (!result0) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "Netfront";
            caps["IsSslSupported"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
