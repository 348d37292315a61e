/*
 * Classifies a mobile Opera request by running a tree of regular-expression tests over values
 * already stored in browserCaps.Capabilities. The tree narrows from major version to minor
 * version, then to manufacturer, then to exact device model. Each step reads one key, returns
 * false at once when its pattern misses, and on a match writes capabilities and calls its child
 * steps. Manufacturer steps store the captured DeviceName under mobileDeviceModel and
 * _support_mobileDeviceModel, so a capture must run before the device checks beneath it. Parents
 * either run every child and ignore the results, or try children in order until one returns true.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Util;
    using System.Security.Cryptography;
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// LG step for Opera Mobile 9.51. It matches an LG-prefixed identity, stores the captured
        /// model and then tries the KS20 device check. It returns false only when the identity
        /// lacks the LG pattern; the child's outcome does not change the result.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the device identity from the shared dictionary, so an earlier step must
            // already have written _support_deviceIdentity; the cast expects a string or null.
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // LG must be followed by a hyphen or slash, then a model of letters, digits and
            // hyphens, then a slash, whitespace, semicolon or end of string. For "LG-KS20/V10"
            // DeviceName is "KS20"; "LG KS20" fails because a space follows LG.
            bool isMatched = worker.ProcessRegex(source, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((isMatched == false)) {
                return false;
            }
            // Runs the same pattern on the same value again; nothing changes the key in between,
            // so the DeviceName read below comes from this match.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            // The indexer expands the ${DeviceName} reference against the last match, giving the
            // captured model text. Both keys get the same value; device checks such as KS20 read
            // the underscored one as their source.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Must follow the two writes above, because the KS20 check reads
            // _support_mobileDeviceModel.
            this.Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_lg_device_ks20_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact-model check. The anchors and the absence of (?i) mean only "KS20" matches, so
        /// "ks20" or "KS20b" leave capabilities unchanged and return false.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_lg_device_ks20_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^KS20$");
            if ((isMatched == false)) {
                return false;
            }
            // Values are stored as strings; this model gets gif87a, while several other models in
            // this tree get gif89a.
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Gate for minor version 50 under major 9. The value must be exactly "50", so "5" or "500"
        /// fail. Both manufacturer steps then run unconditionally and their results are ignored, so
        /// when both match, the Ericsson branch runs second and its writes win on shared keys.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_50_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The minor version is the string an earlier step stored, compared as text rather than
            // as a number.
            string source = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^50$");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// HTC gate. It admits the identity to the model-capture step and returns true even when
        /// that capture fails.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The three case-insensitive alternatives are: "HTC" anywhere; a string starting
            // "8900a/1.2"; or a Mozilla/4.0 string with a parenthesised section followed by a
            // token containing UTStar-XV6, one or more digits and a semicolon. The last two need
            // not contain HTC, so the capture step below can fail for them and leave the model
            // unset.
            bool isMatched = worker.ProcessRegex(source, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-" +
                    "Z;]+UTStar-XV6[0-9]+;)");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures the HTC model, then tries the P3700 check first and falls back to the v1510
        /// check only if P3700 did not match.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An optional hyphen, underscore, slash or space may follow HTC, and the lookahead
            // rejects models starting with PPC or SP. The model must be followed by a slash,
            // hyphen, whitespace, semicolon or closing parenthesis. "HTC_P3700 Opera" yields
            // "P3700"; "HTC P3700" at the end of the string fails because no terminator follows.
            bool isMatched = worker.ProcessRegex(source, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((isMatched == false)) {
                return false;
            }
            // Same repeated match as in the LG step, so the indexer below reads groups from this
            // run.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The == false test makes the two device checks exclusive: once P3700 matches, v1510
            // is skipped.
            if ((this.Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_htc_device_p3700_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_htc_device_v1510_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive test for "P3700". On a match only GIF support and version gif87a
        /// are written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_htc_device_p3700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^P3700$");
            if ((isMatched == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Only the exact lowercase-v string "v1510" matches, since the pattern has no (?i); a
        /// captured "V1510" returns false.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_htc_device_v1510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^v1510$");
            if ((isMatched == false)) {
                return false;
            }
            // Overwrites the whole media, markup and CSS profile for this model; keys not listed
            // keep whatever earlier steps set.
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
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
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Ericsson gate for minor version 50. "Ericsson" is matched anywhere and
        /// case-insensitively, so every SonyEricsson identity passes. The result of the
        /// SonyEricsson step is ignored, and this step returns true.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "(?i)Ericsson");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Narrows to SonyEricsson and hands off to the capture step; it returns true even if that
        /// capture fails.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "(?i)SonyEricsson");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Capture step for SonyEricsson under 9.50. No device checks follow, so on a match only
        /// the two model keys change.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_50_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An optional single whitespace may follow "SonyEricsson", and the model must be
            // followed by a semicolon, slash or whitespace. For "SonyEricssonP1i/R100" DeviceName
            // is "P1i"; a model at the very end of the string fails.
            bool isMatched = worker.ProcessRegex(source, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((isMatched == false)) {
                return false;
            }
            // Repeats the match so the worker's groups come from this value before the indexer is
            // read.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Gate for minor version 00 under major 9. The value must be exactly "00", so "0" does not
        /// match. Only the Ericsson branch is tried here.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_00_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^00$");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_00_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same Ericsson-then-SonyEricsson gating as the 9.50 branch, but this chain ends in the
        /// P1i device check.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_00_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "(?i)Ericsson");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_00_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_00_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "(?i)SonyEricsson");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_00_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same capture pattern as the 9.50 SonyEricsson step; it differs by going on to the P1i
        /// check after storing the model.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_00_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((isMatched == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The order matters: the P1i check reads _support_mobileDeviceModel, which is written
            // just above.
            this.Deviceshim_browser_opera_mobile_major_9_minor_00_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Case-sensitive exact "P1i". "P1I" or "p1i" fail here even though the capture pattern was
        /// case-insensitive.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_00_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^P1i$");
            if ((isMatched == false)) {
                return false;
            }
            // Sets a full media profile. Unlike the HTC v1510 profile, AAC, AMR and iMelody are
            // true here.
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
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Major version 8 gate. _support_majorVersion must be exactly "8". After a match it
        /// returns true whatever the minor-version children do.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^8$");
            if ((isMatched == false)) {
                return false;
            }
            // Short-circuit chain. Minor versions are tried in the order 65, 00, 50, 60, 6, 01,
            // 51, and evaluation stops at the first step that returns true, so at most one of them
            // runs its children. The 54 step runs only when all seven returned false.
            if ((((((((this.Deviceshim_browser_opera_mobile_major_8_minor_65_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_00_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_50_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_60_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_6_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_01_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_51_seq_1Process(headers, browserCaps) == false))) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_54_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Minor version 65 gate (exact "65"). All eleven manufacturer steps then run in fixed
        /// order with their results ignored. A later step that matches can overwrite the model and
        /// capability keys written by an earlier one, so the listed order sets precedence.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^65$");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_hp_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_xda_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_i_mate_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_orange_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sprint_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_palm_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// HP gate. A case-insensitive "IPAQ" anywhere in the identity admits the capture step; it
        /// returns true even if the capture fails.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_hp_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "(?i)IPAQ");
            if ((isMatched == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_hp_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_hp_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "HP" must come directly before "iPAQ", followed by letters, digits or hyphens up to
            // a slash. For "HPiPAQ510/1.0" DeviceName is "iPAQ510", and the HP prefix is not
            // captured. "HP iPAQ510/1.0" fails because of the space, although the gate above
            // accepted it.
            bool isMatched = worker.ProcessRegex(source, "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
            if ((isMatched == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Runs only after the model keys are written, because the iPAQ510 check reads
            // _support_mobileDeviceModel.
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_hp_device_ipaq510_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_hp_device_ipaq510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-sensitive exact "iPAQ510". An identity written "HPIPAQ510/" passes the
            // case-insensitive capture as "IPAQ510" but fails here.
            bool isMatched = worker.ProcessRegex(source, "^iPAQ510$");
            if ((isMatched == false)) {
                return false;
            }
            // Only GIF support and version gif89a are written for this model.
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Motorola gate. It matches "MOT-", "MOTO-" or "Motorola" anywhere, case-insensitively. It
        /// then tries the MOTO- capture, and the MOT- capture only if that fails.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "(?i)(MOT(O)?-|Motorola)");
            if ((isMatched == false)) {
                return false;
            }
            // The two capture forms are exclusive. Only the MOT- form leads on to device checks,
            // so a model captured through MOTO- gets model keys but no device profile.
            if ((this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The identity must begin with "MOTO-". The model allows word characters, dots and
            // hyphens and must be followed by a slash, whitespace, @ or an opening parenthesis.
            // "MOTO-Q9/1.0" gives "Q9"; "MOT-Q9/1.0" fails here and falls through to the next
            // step.
            bool isMatched = worker.ProcessRegex(source, "(?i)^MOTO-(?\'DeviceName\'[\\w\\d_\\.\\-]+)[/\\s@\\(]");
            if ((isMatched == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^MOTO-(?\'DeviceName\'[\\w\\d_\\.\\-]+)[/\\s@\\(]");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The identity must start with "MOT-", not followed by "Moto" in any case. "MOT-Q9/08"
            // gives "Q9" and "MOT-RAZRV3x (" gives "RAZRV3x". Hyphens and dots stay in the model,
            // so "MOT-Q9-1/" captures "Q9-1" and misses every exact device check below.
            bool isMatched = worker.ProcessRegex(source, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((isMatched == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Tries Q9, then Q9W, then RAZRV3x, and stops at the first match; because each test is
            // an exact anchored string, at most one of them can match a given model.
            if (((this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_device_q9_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_device_q9w_seq_1Process(headers, browserCaps) == false))) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_device_razrv3x_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_device_q9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact "Q9". This is the fullest profile in the tree, setting Ajax, Flash, CSS,
            // URL-length and screen-size keys alongside the media types.
            bool isMatched = worker.ProcessRegex(source, "^Q9$");
            if ((isMatched == false)) {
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
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "true";
            caps["AjaxSupportsGetElementByID"] = "true";
            caps["AjaxSupportsInnerHtml"] = "true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            caps["Browser"] = "Opera";
            // Numbers are stored as strings too; the screen keys below give a usable area 320
            // pixels wide and 240 high.
            caps["MaxUrlLength"] = "16384";
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedAudio3gppVersion"] = "2";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "2";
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
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "240";
            caps["UsableScreenPixelsWidth"] = "320";
            return true;
        }
        
        /// <summary>
        /// Exact "Q9W". Only GIF support is written, so none of the other Q9 profile keys are set
        /// for this model.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_device_q9w_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(source, "^Q9W$");
            if ((isMatched == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_motorola_device_razrv3x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string source = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact "RAZRV3x" with a lowercase x; "RAZRV3X" fails. On a match it writes the same
            // media and markup profile as the SonyEricsson P1i step.
            bool isMatched = worker.ProcessRegex(source, "^RAZRV3x$");
            if ((isMatched == false)) {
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
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
