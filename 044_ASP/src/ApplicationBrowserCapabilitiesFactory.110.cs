/*
 * Maps a request's device identity string to device-specific browser capability values, using a
 * tree of regex filters over the Capabilities dictionary of an HttpBrowserCapabilities object. The
 * root method tries manufacturer filters one after another and stops at the first that claims the
 * device. A manufacturer filter extracts a model name from "_support_deviceIdentity" into
 * "mobileDeviceModel" and "_support_mobileDeviceModel". Model filters then compare that stored
 * name against exact patterns and write fixed capability strings. The filters share state only
 * through the Capabilities dictionary, so a model filter depends on its parent having written
 * "_support_mobileDeviceModel" first; the headers collection is passed down unchanged and none of
 * these methods read it.
 */
namespace ASP {
    using System.Web;
    using System.Collections.Specialized;
    using System.Collections;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        // Process /_filters/deviceshim_manufacturer_softbank_seq_1[0].
        private bool Deviceshim_manufacturer_softbank_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Filters read and write the shared Capabilities dictionary directly, so a value set
            // here is seen by every filter that runs later for the same request.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            // The case-insensitive pattern only requires "SoftBank" somewhere in the identity; the
            // stricter model extraction happens in the next step.
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            processed = worker.ProcessRegex(eval, @"(?i)SoftBank");
            // A miss returns false, so a caller that chains filters with && moves on to the next
            // candidate.
            if ((processed == false)) {
                return false;
            }
            // The result of the model step is ignored: once SoftBank is recognised, this filter
            // reports true even if no model name could be extracted.
            this.Deviceshim_manufacturer_softbank_seq_2Process(headers, browserCaps);
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_softbank_seq_2[0].
        private bool Deviceshim_manufacturer_softbank_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // Worked example: "SoftBank/1.0/910T/TJ001" matches with DeviceName "910T". An
            // identity that only contains "SoftBank" later in the string fails the ^ anchor and
            // leaves the model keys unset.
            processed = worker.ProcessRegex(eval, @"(?i)^SoftBank/1\.0/(?'DeviceName'[a-zA-Z0-9]+)/");
            if ((processed == false)) {
                return false;
            }
            // The same pattern is run again on a fresh read of the identity before the
            // ${DeviceName} lookups below take their value from this worker.
            processed = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^SoftBank/1\.0/(?'DeviceName'[a-zA-Z0-9]+)/");
            // The model is written under both keys; model filters read the "_support_" copy, so it
            // must be set before they run.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_utstarcom_seq_1[0].
        private bool Deviceshim_manufacturer_utstarcom_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // Six alternatives, any of which claims the device: "UTSTARCOM-" anywhere, identities
            // starting with "UTS-<digits>M/", "CDM<digits>", "utstar<digits>" or "TXT<digits>", or
            // "UTStar-SMT<digits>;" anywhere.
            processed = worker.ProcessRegex(eval, @"(?i)(UTSTARCOM-)|(^UTS-[0-9]+M\/)|(^CDM[0-9]+)|(^utstar[0-9]+)|(^TXT[0-9]+)|(UTStar\-SMT[0-9]+;)");
            if ((processed == false)) {
                return false;
            }
            // Only the "UTSTARCOM-" form yields a model name in the next step. For the other forms
            // that step returns false, which is ignored here, so the device is still claimed but
            // gets no model keys.
            this.Deviceshim_manufacturer_utstarcom_seq_2Process(headers, browserCaps);
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_utstarcom_seq_2[0].
        private bool Deviceshim_manufacturer_utstarcom_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // DeviceName takes letters, digits, underscore, dot and hyphen, and must be followed
            // by "/", whitespace, "@" or "(". For example, "UTSTARCOM-GTX75/1.0" gives "GTX75",
            // while "UTSTARCOM-GTX75" at the very end of the string does not match.
            processed = worker.ProcessRegex(eval, @"(?i)UTSTARCOM-(?'DeviceName'[\d\w_\.\-]+)[/\s@\(]");
            if ((processed == false)) {
                return false;
            }
            processed = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)UTSTARCOM-(?'DeviceName'[\d\w_\.\-]+)[/\s@\(]");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Runs the single model filter for this manufacturer; its result is not checked, and
            // true is returned either way.
            this.Deviceshim_manufacturer_utstarcom_device_gtx75_seq_1Process(headers, browserCaps);
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_utstarcom_device_gtx75_seq_1[0].
        private bool Deviceshim_manufacturer_utstarcom_device_gtx75_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // Model patterns carry no (?i), so they are case-sensitive and anchored at both ends.
            // An identity "utstarcom-gtx75/" yields the model "gtx75", which fails here even
            // though the manufacturer step matched.
            processed = worker.ProcessRegex(eval, @"^GTX75$");
            if ((processed == false)) {
                return false;
            }
            // All capability values are stored as strings such as "true" or "image/gif", replacing
            // whatever an earlier filter put under the same key.
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"false";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_vodafone_seq_1[0].
        private bool Deviceshim_manufacturer_vodafone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // The optional "0" lets both "Vodafone/1.0/V…" and "Vodafone/1.0/0V…" through.
            processed = worker.ProcessRegex(eval, @"(?i)^Vodafone/1\.0/[0]?V");
            if ((processed == false)) {
                return false;
            }
            // Reusing the same worker, a second, case-sensitive test rejects any identity that
            // also contains "Nokia". Such identities leave this filter with false, so the caller
            // keeps searching.
            eval = ((string)(caps["_support_deviceIdentity"]));
            processed = worker.ProcessRegex(eval, @"Nokia");
            if ((processed == true)) {
                return false;
            }
            this.Deviceshim_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_vodafone_seq_2[0].
        private bool Deviceshim_manufacturer_vodafone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // The optional leading "0" sits outside the group, so "Vodafone/1.0/0V802SE/" gives
            // DeviceName "V802SE". The name must start with V or v (because of (?i)) and end at
            // the next "/".
            processed = worker.ProcessRegex(eval, @"(?i)^Vodafone/1\.0/[0]?(?'DeviceName'V[a-zA-Z0-9]+)/");
            if ((processed == false)) {
                return false;
            }
            processed = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^Vodafone/1\.0/[0]?(?'DeviceName'V[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Only one model filter follows, and whether it matches does not change the true
            // result.
            this.Deviceshim_manufacturer_vodafone_device_vodafone810_seq_1Process(headers, browserCaps);
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_vodafone_device_vodafone810_seq_1[0].
        private bool Deviceshim_manufacturer_vodafone_device_vodafone810_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            // Reads the model name the Vodafone step stored, not the raw identity.
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // Example: "Vodafone/1.0/Vodafone810/…" passes both earlier patterns and the Nokia
            // check with DeviceName "Vodafone810", and so reaches this exact, case-sensitive
            // match.
            processed = worker.ProcessRegex(eval, @"^Vodafone810$");
            if ((processed == false)) {
                return false;
            }
            // Only two keys are set for this model, leaving every other capability as earlier
            // filters left it.
            caps["AcceptsImageGif"] = @"true";
            caps["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_zonda_seq_1[0].
        private bool Deviceshim_manufacturer_zonda_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // The group wraps the "ZMEM" prefix itself, so "ZMEM1098/…" yields the model
            // "ZMEM1098" with the prefix included, which is the form the model filter compares
            // against.
            processed = worker.ProcessRegex(eval, @"(?i)(?'DeviceName'^ZMEM[0-9]+)/");
            if ((processed == false)) {
                return false;
            }
            processed = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)(?'DeviceName'^ZMEM[0-9]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The result is ignored; the manufacturer filter reports true once the ZMEM prefix and
            // trailing "/" matched.
            this.Deviceshim_manufacturer_zonda_device_zmem1098_seq_1Process(headers, browserCaps);
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_zonda_device_zmem1098_seq_1[0].
        private bool Deviceshim_manufacturer_zonda_device_zmem1098_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // Anchored, case-sensitive comparison: a lower-case "zmem1098", extracted by the
            // case-insensitive step above, would not match.
            processed = worker.ProcessRegex(eval, @"^ZMEM1098$");
            if ((processed == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"false";
            caps["AcceptsAudioAac"] = @"false";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"false";
            caps["AcceptsVideoMpeg"] = @"false";
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_telstra_seq_1[0].
        private bool Deviceshim_manufacturer_telstra_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // The test is case-insensitive and unanchored, so "ZTE" anywhere in the identity
            // claims the device for this branch.
            processed = worker.ProcessRegex(eval, @"(?i)ZTE");
            if ((processed == false)) {
                return false;
            }
            this.Deviceshim_manufacturer_telstra_seq_2Process(headers, browserCaps);
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_telstra_seq_2[0].
        private bool Deviceshim_manufacturer_telstra_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // [WING] is a character class, not a word: with (?i) it accepts any run of the letters
            // W, I, N and G followed by whitespace as an optional prefix. So "ZTE WIN V520/…"
            // gives "WIN V520", "ZTE-G i766 …" gives "G i766", and "ZTE-F860/…" gives "F860";
            // whitespace inside the second part ends the name.
            processed = worker.ProcessRegex(eval, @"(?i)^ZTE[\s\-](?'DeviceName'([WING]+\s)?[a-zA-Z0-9_]+)");
            if ((processed == false)) {
                return false;
            }
            processed = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^ZTE[\s\-](?'DeviceName'([WING]+\s)?[a-zA-Z0-9_]+)");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Model filters are tried in order and && stops at the first that returns true, so at
            // most one of them writes capabilities. The last one is called only when the four
            // before it all failed, and its own result is discarded.
            if (((((this.Deviceshim_manufacturer_telstra_device_f860_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_telstra_device_f868_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_telstra_device_g_i766_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_telstra_device_win_v520_seq_1Process(headers, browserCaps) == false))) {
                this.Deviceshim_manufacturer_telstra_device_win_v825_seq_1Process(headers, browserCaps);
            }
            // Returns true whether or not a model filter matched; only a failed DeviceName
            // extraction yields false.
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_telstra_device_f860_seq_1[0].
        private bool Deviceshim_manufacturer_telstra_device_f860_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // This compares against the stored model name, so it only works after the Telstra
            // model step has written "_support_mobileDeviceModel".
            processed = worker.ProcessRegex(eval, @"^F860$");
            if ((processed == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["cookies"] = @"true";
            // MaxUrlLength is set to "0" here, while the other Telstra models that set it use
            // "1024".
            caps["MaxUrlLength"] = @"0";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_telstra_device_f868_seq_1[0].
        private bool Deviceshim_manufacturer_telstra_device_f868_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // The capability set below matches the F860 filter except that MaxUrlLength is "1024".
            processed = worker.ProcessRegex(eval, @"^F868$");
            if ((processed == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["cookies"] = @"true";
            caps["MaxUrlLength"] = @"1024";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_telstra_device_g_i766_seq_1[0].
        private bool Deviceshim_manufacturer_telstra_device_g_i766_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // The pattern includes a space, matching the "G i766" form the Telstra extraction
            // produces from a "ZTE-G i766" identity. It is case-sensitive, so "g i766" fails.
            processed = worker.ProcessRegex(eval, @"^G i766$");
            if ((processed == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"false";
            caps["AcceptsAudioAac"] = @"false";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"false";
            caps["AcceptsVideoMpeg"] = @"false";
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["cookies"] = @"true";
            caps["MaxUrlLength"] = @"1024";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_telstra_device_win_v520_seq_1[0].
        private bool Deviceshim_manufacturer_telstra_device_win_v520_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            processed = worker.ProcessRegex(eval, @"^WIN V520$");
            if ((processed == false)) {
                return false;
            }
            // This model sets only image, cookie, URL-length and rendering keys; the audio, video,
            // CSS and CHTML keys stay as earlier filters left them.
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["cookies"] = @"true";
            caps["MaxUrlLength"] = @"1024";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_telstra_device_win_v825_seq_1[0].
        private bool Deviceshim_manufacturer_telstra_device_win_v825_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // Reached from the Telstra chain only when F860, F868, G i766 and WIN V520 all failed;
            // if this also fails, no model capabilities are written.
            processed = worker.ProcessRegex(eval, @"^WIN V825$");
            if ((processed == false)) {
                return false;
            }
            // The values written below are the same as those of the F868 filter.
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["cookies"] = @"true";
            caps["MaxUrlLength"] = @"1024";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        // Process /[0].
        private bool Deviceshim_seq_109Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Each manufacturer filter below is tried in the listed order, and the first to return
            // true ends the search, so the order decides which branch wins when several patterns
            // fit one identity.
            System.Collections.IDictionary rootCaps = browserCaps.Capabilities;
            // The && chain short-circuits: a filter that returns true prevents every later one
            // from running and from writing capabilities.
            if (((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((this.Deviceshim_manufacturer_alcatel_seq_3Process(headers, browserCaps) == false) 
                                        && (this.Deviceshim_manufacturer_amoi_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_android_device_g1_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_asus_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_audiovox_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_benq_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_casio_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_rim_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_danger_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_denso_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_docomo_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_dopod_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_ericsson_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_gionee_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_gtran_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_handspring_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_hitachi_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_htc_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_huawei_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_i_mate_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_i_mobile_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_hp_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_apple_seq_2Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_j_phone_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_kddi_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_konka_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_k_touch_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_kyocera_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_lenovo_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_lg_seq_6Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_microsoft_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_mitsubishi_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_motorola_seq_5Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_movistar_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_nec_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_nintendo_device_wii_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_attws_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_samsung_seq_8Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_nokia_seq_10Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_palm_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_panasonic_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_pantech_seq_5Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_philips_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_portalmmm_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_qtek_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_sagem_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_sanyo_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_sharp_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_siemens_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_sonyericsson_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_skt_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_softbank_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_sony_device_psp_seq_2Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_sprint_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_orange_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_telstra_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_tmobile_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_toshiba_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_utstarcom_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_verizon_seq_1Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_vodafone_seq_3Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_zonda_seq_2Process(headers, browserCaps) == false)) 
                                        && (this.Deviceshim_manufacturer_xda_seq_2Process(headers, browserCaps) == false)))) {
                // This fallback runs only when every filter above returned false, and its result
                // is ignored.
                this.Deviceshim_manufacturer_zte_seq_1Process(headers, browserCaps);
            }
            // Always reports true, so a caller can only tell whether any manufacturer matched by
            // inspecting the capabilities that were written.
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_alcatel_seq_3[1].
        private bool Deviceshim_manufacturer_alcatel_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // Any identity containing "Alcatel" in any case is claimed. The manufacturer-wide keys
            // are written before the model step, so they remain even if no model name can be
            // extracted.
            processed = worker.ProcessRegex(eval, @"(?i)Alcatel");
            if ((processed == false)) {
                return false;
            }
            caps["canInitiateVoiceCall"] = @"true";
            caps["mobileDeviceManufacturer"] = @"Alcatel";
            // The result is ignored; the method reports true once the manufacturer matched.
            this.Deviceshim_manufacturer_alcatel_seq_4Process(headers, browserCaps);
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_alcatel_seq_4[0].
        private bool Deviceshim_manufacturer_alcatel_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_deviceIdentity"]));
            worker = new RegexWorker(browserCaps);
            // The name runs from after "Alcatel-" to the next "/" and may itself contain hyphens,
            // so "Alcatel-OT-C550/1.0" gives "OT-C550".
            processed = worker.ProcessRegex(eval, @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if ((processed == false)) {
                return false;
            }
            processed = worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Seven model filters run in order, and the first match ends the chain. The final one
            // runs only when the six before it failed, and its result is not checked.
            if ((((((this.Deviceshim_manufacturer_alcatel_device_ot_c550_seq_1Process(headers, browserCaps) == false) 
                            && (this.Deviceshim_manufacturer_alcatel_device_ot_c630_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_manufacturer_alcatel_device_ot_c652a_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_manufacturer_alcatel_device_ot_c701a_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_manufacturer_alcatel_device_ot_s321a_seq_1Process(headers, browserCaps) == false)) 
                            && (this.Deviceshim_manufacturer_alcatel_device_ot_s521a_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_manufacturer_alcatel_device_ot_s621a_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        // Process /_filters/deviceshim_manufacturer_alcatel_device_ot_c550_seq_1[0].
        private bool Deviceshim_manufacturer_alcatel_device_ot_c550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string eval;
            RegexWorker worker;
            bool processed;
            eval = ((string)(caps["_support_mobileDeviceModel"]));
            worker = new RegexWorker(browserCaps);
            // Matches the raw extracted name "OT-C550" exactly and case-sensitively.
            processed = worker.ProcessRegex(eval, @"^OT-C550$");
            if ((processed == false)) {
                return false;
            }
            caps["IsColor"] = @"true";
            caps["IsMobileDevice"] = @"true";
            // After the match, both model keys are replaced with a display name, so a later test
            // of "_support_mobileDeviceModel" against "OT-C550" would no longer succeed. The
            // caller's && chain stops here anyway, because this filter returns true.
            caps["mobileDeviceModel"] = @"One Touch C550";
            caps["screenPixelsHeight"] = @"160";
            caps["screenPixelsWidth"] = @"128";
            caps["_support_mobileDeviceModel"] = @"One Touch C550";
            return true;
        }
    }
}
