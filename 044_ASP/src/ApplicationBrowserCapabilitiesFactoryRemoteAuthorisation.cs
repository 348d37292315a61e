/*
 * Sets browser capability values for a family of mobile devices by matching identity strings held
 * in the capabilities dictionary of an HttpBrowserCapabilities object. Control flows down nested
 * matchers: a minor-version gate, then vendor checks, then a step that extracts a model name, then
 * exact per-model checks that write string flags such as "true" or "gif89a". The dictionary is the
 * only shared state. Extraction steps read _support_deviceIdentity and write
 * _support_mobileDeviceModel, which the model checks read, so extraction must run before them. A
 * method whose pattern misses returns false and writes nothing. Warning 1591, for missing XML
 * documentation, is disabled here and restored after the namespace.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : global::System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Reads the model name from _support_mobileDeviceModel, so an extraction step must have
        /// stored it first. On a match it marks GIF images as accepted in the gif89a version. On a
        /// miss it returns false and leaves the dictionary unchanged, which lets a caller's chain
        /// go on to its next candidate.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_g600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            // The worker is built over the same capabilities object. Its indexer expands "${...}"
            // group references from the worker's last successful match, so captures are read only
            // after ProcessRegex has succeeded.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i), so the match is exact and
            // case-sensitive. "SGH-G600X" or "sgh-g600" would return false.
            bool match = worker.ProcessRegex(input, "^SGH-G600$");
            if ((match == false)) {
                return false;
            }
            // Capabilities are stored as strings, not bools, and each assignment replaces whatever
            // value the key already held.
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Like the other exact model checks, but on a match it writes a full media and markup
        /// profile instead of only the GIF flags. Note that WAV audio is set to "false" while the
        /// other audio formats are "true".
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sgh_t919_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^SGH-T919$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // The preferred image type and rendering choice go together with the flags below.
            // XHTML basic is served as application/xhtml+xml, with XHTML rendering on and CHTML
            // rendering off.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Vendor-level step that reads the raw identity string and pulls out a model name
        /// beginning with the literal prefix. That name then goes to two exact model checks. It
        /// returns true whenever the prefix pattern matches, whether or not either model check
        /// succeeds.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is case-insensitive and anchored at the start. The name is the prefix plus
            // letters and digits, and it must be followed by whitespace, a hyphen, slash, comma,
            // asterisk, underscore or the end of the string. Example: "SEC-SGHE840/1.0 Foo" gives
            // DeviceName "SEC-SGHE840". "SEC-SGHE840.1" fails, because "." is not an allowed
            // terminator.
            bool match = worker.ProcessRegex(input, @"(?i)^(?'DeviceName'SEC-[a-zA-Z0-9]+)([\s\-/,\*_]|$)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex((string)(dictionary["_support_deviceIdentity"]), @"(?i)^(?'DeviceName'SEC-[a-zA-Z0-9]+)([\s\-/,\*_]|$)");
            // The same captured text goes into both the public mobileDeviceModel key and the
            // _support_ copy. The model checks called just below read the _support_ copy, so this
            // write must come before them.
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The && form means the second model is tried only when the first returns false, so at
            // most one of them writes its flags. The second result is ignored.
            if ((Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sec_sghe840_seq_1Process(headers
                        , browserCaps) == false)) {
                Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sec_sghu600_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// The extraction above is case-insensitive but keeps the input's casing, while this check
        /// is case-sensitive. An identity starting "sec-sghe840/" is captured as "sec-sghe840" and
        /// matches neither model.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sec_sghe840_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^SEC-SGHE840$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_device_sec_sghu600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^SEC-SGHU600$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Gate on _support_minorVersion. Because "^2$" is anchored, only the exact string "2"
        /// passes; "20" or "2.0" return false before any vendor step runs.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^2$");
            if ((match == false)) {
                return false;
            }
            // These four vendor steps are not alternatives. All of them run in this order, and
            // their results are ignored. If an identity matches more than one vendor pattern, each
            // matching step overwrites mobileDeviceModel, so the last one to write wins. This
            // method returns true once the version gate passes, even if no vendor matched.
            Deviceshim_browser_netfront_major_3_minor_2_manufacturer_amoi_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_2_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_2_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// The vendor test is unanchored and case-insensitive, so the text may appear anywhere in
        /// the identity. The extraction step that follows decides whether a model name is actually
        /// recorded.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_amoi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "(?i)Amoi");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_netfront_major_3_minor_2_manufacturer_amoi_seq_2Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_amoi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After the vendor text, an optional separator may appear. The name may contain
            // letters, digits and hyphens and must be followed by whitespace or a slash. For
            // example, vendor text followed by "-A310 Foo" gives DeviceName "A310", because the
            // optional separator takes the hyphen first. No model chain follows, so only the name
            // is stored.
            bool match = worker.ProcessRegex(input, @"(?i)Amoi[\s-/]?(?'DeviceName'[a-zA-Z0-9\-]+)[\s/]");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex((string)(dictionary["_support_deviceIdentity"]), @"(?i)Amoi[\s-/]?(?'DeviceName'[a-zA-Z0-9\-]+)[\s/]");
            // Both model keys get the captured name, replacing any value written earlier in the
            // same request by another step.
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Two-tier vendor match. This broad, case-insensitive substring test is followed by a
        /// narrower test for a longer string that contains it. Identities that contain only the
        /// shorter text pass here but have nothing written.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "(?i)Ericsson");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "(?i)SonyEricsson");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts a model name and then runs the chain of exact model checks. A model's flags can
        /// be set only when this pattern matches.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unanchored and case-insensitive. The vendor text may be followed by one optional
            // whitespace character, then an alphanumeric name that must end in ";", "/" or
            // whitespace. Example: "...K750i/R1A Foo" gives DeviceName "K750i". A hyphen does not
            // end the name and is not captured.
            bool match = worker.ProcessRegex(input, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex((string)(dictionary["_support_deviceIdentity"]), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The && short-circuits at the first check that returns true, so at most one model's
            // flags are written. The final model is tried only when all ten earlier checks return
            // false, and its result is ignored. Each pattern is exact and anchored, so no two can
            // match the same name and the order does not change the outcome. The method returns
            // true even when no model matches.
            if ((((((((((Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_k310i_seq_1Process(headers
                            , browserCaps) == false) 
                        && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_k550i_seq_1Process(headers
                            , browserCaps) == false)) 
                       && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_k750i_seq_1Process(headers
                           , browserCaps) == false)) 
                      && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_k800i_seq_1Process(headers
                          , browserCaps) == false)) 
                     && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w200a_seq_1Process(headers
                         , browserCaps) == false)) 
                    && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w200i_seq_1Process(headers
                        , browserCaps) == false)) 
                   && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w580i_seq_1Process(headers
                       , browserCaps) == false)) 
                  && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w660i_seq_1Process(headers
                      , browserCaps) == false)) 
                 && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w810i_seq_1Process(headers
                     , browserCaps) == false)) 
                && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w850i_seq_1Process(headers
                    , browserCaps) == false)) {
                Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// One of the per-model checks in the chain above. All share the same shape: an exact,
        /// case-sensitive match on _support_mobileDeviceModel, and on success, mostly just the two
        /// GIF entries.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_k310i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^K310i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_k550i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^K550i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_k750i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^K750i$");
            if ((match == false)) {
                return false;
            }
            // Unlike its siblings in this chain, this model also sets XHTML basic as the preferred
            // rendering, served as application/xhtml+xml.
            dictionary["AcceptsImageGif"] = "true";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_k800i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^K800i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w200a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^W200a$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w200i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^W200i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w580i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^W580i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w660i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^W660i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^W810i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w850i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^W850i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_sonyericsson_device_w880i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^W880i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any one of the alternatives, found anywhere in the string and in any case, is enough
            // to pass. An identity that passes only because of a non-prefix marker, such as a
            // series name, fails both start-anchored extractors below. Nothing is then written,
            // yet this method still returns true.
            bool match = worker.ProcessRegex(input, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            // The two Nokia extraction patterns are alternatives. The narrower one is tried first,
            // and the broader one runs only when it fails. Only the narrower one goes on to the
            // per-model chain. For "Nokia6300-2 Foo/…", the broader pattern captures DeviceName
            // "6300" and DeviceVersion "2", because the greedy name stops at the hyphen.
            if ((Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_seq_3Process(headers, browserCaps) == false)) {
                Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_seq_2Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This broader form also accepts an optional "-digits" version and an optional
            // whitespace-and-word before the slash. DeviceVersion is captured, but only DeviceName
            // is stored, and no model chain runs on this path.
            bool match = worker.ProcessRegex(input, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex((string)(dictionary["_support_deviceIdentity"]), @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Narrower extractor. When it succeeds, it is the only Nokia path that reaches the
        /// per-model chain.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start, the name must be followed directly by "/". For example, an
            // identity starting with the prefix, then "3110c/2.0", gives DeviceName "3110c", which
            // matches the model check in the next method. Any hyphen or space before the slash
            // makes this pattern fail.
            bool match = worker.ProcessRegex(input, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex((string)(dictionary["_support_deviceIdentity"]), @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Same short-circuit chain as for the other vendor: the first exact model match stops
            // the chain. The final model is tried only after all nine earlier checks return false,
            // and its result is ignored.
            if (((((((((Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_3110c_seq_1Process(headers
                            , browserCaps) == false) 
                        && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_3120classic_seq_1Process(headers
                            , browserCaps) == false)) 
                       && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_3500c_seq_1Process(headers
                           , browserCaps) == false)) 
                      && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_5200_seq_1Process(headers
                          , browserCaps) == false)) 
                     && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_5300_seq_1Process(headers
                         , browserCaps) == false)) 
                    && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6230_seq_1Process(headers
                        , browserCaps) == false)) 
                   && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6233_seq_1Process(headers
                       , browserCaps) == false)) 
                  && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6280_seq_1Process(headers
                      , browserCaps) == false)) 
                 && (Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6288_seq_1Process(headers
                     , browserCaps) == false)) {
                Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// On an exact, case-sensitive match of "3110c", writes a full profile covering media
        /// formats, script support, CSS details, Flash, markup choice and screen size. Every value
        /// is a string that replaces any earlier entry for the same key.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_3110c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(input, "^3110c$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // All three script capability flags are "false" and the request-constructor syntax is
            // "none", so pages consulting these keys should not rely on client-side scripting for
            // this model.
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Stored as the string "538"; callers that need a number must parse it.
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 2.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            // The general CSS flag is "true", but the specific CSS features below are each
            // "false". They are separate keys, so code that checks a specific feature sees "false"
            // even though supportsCSS is "true".
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            // The Flash entries agree with SupportedFlashVersion above: embedded and stand-alone
            // Flash are both marked supported.
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable screen size is stored as strings: 140 pixels high and 121 wide. Layout
            // code reading these keys must convert them to numbers.
            dictionary["UsableScreenPixelsHeight"] = "140";
            dictionary["UsableScreenPixelsWidth"] = "121";
            return true;
        }
    }
}

#pragma warning restore 1591
