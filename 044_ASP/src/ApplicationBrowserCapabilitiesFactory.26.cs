/*
 * Matches a device model string already stored in the request's capability dictionary against
 * exact patterns and, on a hit, writes a fixed set of string-valued capability entries into that
 * same dictionary. The minor-version and manufacturer methods form a decision tree. Each one tests
 * a single capability value and returns false without writing anything on a miss. Otherwise it
 * calls its children, either all in sequence or as an && chain of "== false" tests that stops at
 * the first child returning true. The model-extracting branches copy a named regex group into
 * _support_mobileDeviceModel before their device checks run, because every device method reads
 * only that key, and later writes overwrite earlier ones.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.UI;
    using System.Web.Util;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Compares the stored model against the whole-string, case-sensitive pattern ^832P$, so
        /// "832P" matches but "832PX" and "832p" do not. On a match it sets image, video, SSL and
        /// XHTML-basic rendering entries and returns true, so a calling &amp;&amp; chain stops
        /// here.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_832p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // The model is read from the shared dictionary, where a model-extracting step earlier
            // in the same pass put it, rather than parsed again from the request.
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            // Each method builds its own worker, so the match made here is kept apart from the
            // worker its caller used for the identity.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^832P$");
            // On a miss nothing is written, which lets a caller try the next model with the
            // dictionary still untouched.
            if ((isMatch == false)) {
                return false;
            }
            // Values are stored as the strings "true" and "false", not booleans. Each assignment
            // replaces any value an earlier step set for the same key, and keys not listed here
            // keep whatever they held before.
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // The browser entry takes one of two values across this file. 832P, 930N, 931P, 931SC,
            // 933SH, 934SH, 935SH and 831SHs get this one. 930CA, 930P, 930SC, 930SH, DM003SH,
            // 831SH, 931SH and 932SH get the other.
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            // Every device method here writes the same rendering MIME and rendering type pair;
            // only the media, SSL-adjacent and browser entries vary between models.
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 930CA. Compared with the 832P profile it adds BMP image support and
        /// writes no video entries, so video values set by earlier steps are left as they were
        /// rather than forced to false.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930ca_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern has no (?i) flag, so the stored model must be upper-case exactly as
            // written; "930ca" fails and the caller moves on.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^930CA$");
            if ((isMatch == false)) {
                return false;
            }
            // BMP is set true here, while the 3GPP and MPEG-4 video keys are not written at all.
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 930N and writes the same nine entries, with the same values, as the 832P
        /// method. Each method holds its own literal list, so a change to one profile does not
        /// carry over to the other.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors make this an exact comparison: a model such as "930NX" returns
            // false and falls through to the next candidate.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^930N$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 930P and writes the fullest profile in this file: 22 entries covering
        /// audio, image and video formats, rendering flags and CSS, including several explicit
        /// false values.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930p_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^930P$");
            if ((isMatch == false)) {
                return false;
            }
            // Audio flags are set only by this method and the 930SC method; the shorter profiles
            // leave every audio key as earlier steps set it.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            // Writing "false" actively clears support that a more general, earlier step may have
            // set true. Omitting the key would instead keep that earlier value.
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            // The preferred image MIME is written only by the 930P and 930SC methods in this file;
            // every other model keeps the preferred image type it already had.
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            // Setting cHTML rendering false next to XHTML rendering true keeps the rendering flags
            // consistent with the XHTML MIME and xhtml-basic type written above.
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 930SC and writes the same 22 key/value pairs as the 930P method; the two
        /// differ only in the model pattern, so an edit to one profile usually has to be copied to
        /// the other.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930sc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An anchored, case-sensitive pattern whose model begins with digits and ends with
            // letters; "930SCX" or "930sc" would not match.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^930SC$");
            if ((isMatch == false)) {
                return false;
            }
            // The AAC, iMelody, MP3 and WAV audio entries are set false while 3GPP, AMR and MIDI
            // are set true, matching the 930P profile key for key.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 930SH and writes the eight-entry profile shared with 930CA: BMP, GIF,
        /// JPEG and PNG images, the browser value, SSL, and the rendering pair.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_930sh_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the full model "930SH" passes; a longer identity fragment left in the stored
            // model would fail because of the end anchor.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^930SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 931P and writes the nine-entry image-and-video profile, with no BMP
        /// entry.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_931p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-sensitive exact match: "931P" passes, while "931p" or "931PS" return false
            // without any writes.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^931P$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 931SC and writes the same image-and-video profile as 931P and 930N.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_931sc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-sensitive and anchored, so only the literal upper-case model passes.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^931SC$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches exactly DM003SH, a model beginning with letters, and writes the eight-entry BMP
        /// profile.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_device_dm003sh_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is still whole-string and case-sensitive, so "DM003sh" or "DM003SH2" would
            // return false.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^DM003SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Gate for minor version 5. It reads _support_minorVersion and requires it to be exactly
        /// "5", so "5" matches but "50" and "05" do not. On a match it runs three manufacturer
        /// branches and returns true even if none of them matched, so the caller only learns that
        /// the version matched.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_minorVersion = ((string)(resultDictionary["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(_support_minorVersion, "^5$");
            if ((isMatch == false)) {
                return false;
            }
            // The three calls are not chained: each runs whatever the others return. If two
            // manufacturers' patterns both matched the same identity, the later branch's writes
            // would replace the earlier ones on shared keys.
            this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_seq_1Process(headers, browserCaps);
            // Runs after the first manufacturer branch, so for any key both write, this branch's
            // value is the one left in the dictionary.
            this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_casio_seq_1Process(headers, browserCaps);
            // Runs last of the three, so its writes take precedence over both earlier branches on
            // shared keys.
            this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate: a case-insensitive, unanchored search for the manufacturer token
        /// anywhere in _support_deviceIdentity. On a hit it tries two identity formats in turn and
        /// returns true whether or not either format parsed.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)SoftBank");
            if ((isMatch == false)) {
                return false;
            }
            // seq_3 runs only when seq_2 returns false, so an identity matching both formats is
            // handled by the parenthesised Mozilla-style parser alone.
            if ((this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Parses an identity of the form "Mozilla/&lt;digits&gt;.&lt;digits&gt; (&lt;model&gt;;"
        /// immediately followed by the manufacturer token, capturing the alphanumeric model as
        /// DeviceName. For example, "Mozilla/5.0 (931SH;" followed by the token captures 931SH,
        /// which the 931SH method below then matches.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The two string pieces join into one pattern identical to the one used in the repeat
            // match below; (?i) makes the whole match case-insensitive.
            bool isMatch = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^Mozilla/\\d+\\.\\d+\\s\\((?\'DeviceName\'[a-zA-Z" +
                    "0-9]+);SoftBank");
            if ((isMatch == false)) {
                return false;
            }
            // The same pattern is matched again on the same identity, leaving this worker holding
            // the DeviceName group that the indexer reads on the next lines.
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)^Mozilla/\\d+\\.\\d+\\s\\((?\'DeviceName\'[a-zA-Z0-9]+);SoftBank");
            // The indexer expands ${DeviceName} from this worker's last match. The model is
            // written under both keys, and the _support_ copy must be in place before the device
            // checks run because each of them reads only that key.
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The && chain short-circuits: each device method runs only if every one before it
            // returned false. Trace for 932SH: 831SH returns false, 931SH returns false, 932SH
            // returns true, so 933SH is never called.
            if ((((this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_831sh_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_931sh_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_932sh_seq_1Process(headers, browserCaps) == false))) {
                // 933SH is called last and its result is not tested. For an unknown model such as
                // 940SH all four return false, nothing is written, and this method still returns
                // true.
                this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_933sh_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Matches 831SH in the Mozilla-style chain and writes the eight-entry BMP profile. Its
        /// twin in the seq_3 chain writes identical values; the two are separate methods, so an
        /// edit has to be made in both to keep the formats in agreement.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_831sh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The capture above is case-insensitive but this pattern is not, so an identity
            // carrying "831sh" is stored as "831sh" and then fails here.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^831SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches 931SH in the Mozilla-style chain and writes the same BMP profile as 831SH; it is
        /// tried second, after 831SH.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_931sh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends, so "931SH" cannot be confused with a longer model sharing the
            // prefix.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^931SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches 932SH in the Mozilla-style chain; it is the last method whose result the chain
        /// tests before the fallback call.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_932sh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An exact, case-sensitive comparison against the model just captured from the
            // identity.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^932SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches 933SH, the only model in the Mozilla-style chain that gets the video profile
        /// rather than the BMP profile, and the chain's fallback whose return value is ignored.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_933sh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A false result here ends the chain with no device entries written at all.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^933SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Parses the slash-separated format "&lt;token&gt;/1.0/&lt;model&gt;/". The token is
        /// matched case-insensitively at the start, the version must be literally 1.0, and the
        /// model is the alphanumeric run up to the next slash. An identity containing "1.0/934SH/"
        /// captures 934SH; one with "2.0" fails here and leaves the stored model unchanged.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((isMatch == false)) {
                return false;
            }
            // A repeat of the match just tested, so this worker holds the DeviceName group for the
            // indexer below.
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // As in the Mozilla-style branch, the captured model replaces both keys before the
            // seven device checks below read it.
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Trace for 934SH: 831SH, 831SHs, 931SH, 932SH and 933SH each return false, 934SH
            // returns true and the chain stops, so 935SH is not called. 831SH and 831SHs can never
            // both match because each pattern is anchored at both ends.
            if (((((((this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_831sh_seq_2Process(headers, browserCaps) 
                            == false) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_831shs_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_931sh_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_932sh_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_933sh_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_934sh_seq_1Process(headers, browserCaps) == false))) {
                // 935SH is the final fallback; its result is ignored and this method returns true
                // either way.
                this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_935sh_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Matches 831SH for the slash-separated format and writes the same eight-entry BMP profile
        /// as its Mozilla-style twin.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_831sh_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Tried first in the slash chain; a model of "831SHs" fails here because of the end
            // anchor and goes on to the next check.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^831SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches the model 831SHs, whose trailing lower-case s is part of the case-sensitive
        /// pattern, so "831SHS" fails. Unlike 831SH, it gets the video profile with no BMP entry.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_831shs_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match only; it sits second in the chain so that 831SH and 831SHs are told
            // apart purely by their anchors, not by order.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^831SHs$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches 931SH in the slash-separated chain and writes the BMP profile, identical to the
        /// 931SH method used for the Mozilla-style format.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_931sh_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored, case-sensitive comparison against the model captured from the
            // slash-separated identity.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^931SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches 932SH in the slash-separated chain and writes the BMP profile; it runs only
        /// after 831SH, 831SHs and 931SH have all failed.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_932sh_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A miss here passes control to the 933SH check.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^932SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["browser"] = "Netfront";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches 933SH in the slash-separated chain and writes the video profile, the same values
        /// its Mozilla-style twin writes.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_933sh_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unlike in the Mozilla-style chain, this result is tested, so a miss here moves on to
            // 934SH.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^933SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches 934SH, which appears only in the slash-separated chain, and writes the video
        /// profile.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_934sh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Returning true here stops the chain before the 935SH fallback.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^934SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches 935SH, the untested last step of the slash-separated chain, and writes the video
        /// profile.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_softbank_device_935sh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // For any model not listed in the chain, this comparison fails and the branch ends
            // with only the model keys updated.
            bool isMatch = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^935SH$");
            if ((isMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["browser"] = "Softbank";
            resultDictionary["IsSslSupported"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Second manufacturer branch: a case-insensitive search with three alternatives, any one
        /// of which suffices. The first is a browser token with a dotted version followed by "-CA"
        /// and optional digits, anywhere in the identity. The second is an identity that starts
        /// with "utstar", alphanumerics, a slash, digit.digit and whitespace. The third is one that
        /// ends with "PCD C" followed by digits.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_5_manufacturer_casio_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the second alternative is anchored at the start and only the third at the end;
            // the first may appear anywhere in the identity string.
            bool isMatch = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)(UP\\.Browser/[\\d\\.]+\\-CA\\d*)|(^utstar[a-z0-9]+/\\d\\.\\d\\s)|(PCD C[0-9]+$)");
            if ((isMatch == false)) {
                return false;
            }
            // The next step's result is ignored: once the identity has matched, this method
            // returns true whatever seq_2 does.
            this.Deviceshim_browser_netfront_major_3_minor_5_manufacturer_casio_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
