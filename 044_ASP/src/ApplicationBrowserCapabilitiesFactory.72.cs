/*
 * Refines a browser-capabilities record by walking a tree of steps, each matching one value before
 * descending to narrower steps. The tree is keyed on version strings and on the device identity
 * string. Each step reads one entry from browserCaps.Capabilities, tests it with a RegexWorker,
 * and returns false at once if the test fails. On success it may copy a named capture into the
 * model entries, write fixed capability strings and call its child steps. Version gates test the
 * major or minor version, manufacturer gates test the identity text, capture steps store the model
 * name, and device steps compare that stored name exactly. The shared dictionary is the only
 * state, so a step that reads the model must run after the step that writes it, and later writes
 * overwrite earlier ones.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Combines a gate and a capture: the identity must contain the marker word followed by a
        /// colon or whitespace, and the run after it becomes the model. The method returns true
        /// whenever the gate matches, even when the device step below finds nothing. A caller
        /// therefore sees true for any identity carrying the marker.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_sprint_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            // The identity is read from the capabilities dictionary, not from headers; headers is
            // passed down the whole chain but no step in this file reads it.
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // For example, an identity containing "marker:AB-12 rest" matches and gives DeviceName
            // "AB-12". The class admits letters, digits, underscores and hyphens, and the capture
            // stops at the space.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
            if ((flag1 == false)) {
                return false;
            }
            // The DeviceName read on the next lines comes from this match on the same identity, so
            // it is taken from the first place the pattern fits.
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // The device step's result is ignored. A model that fails its exact check simply gets
            // no extra capabilities, and this method still returns true.
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_sprint_device_ppc_6700_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This is an exact model check: with ^ and $ and no (?i), only the whole string in exactly
        /// this case passes. A captured model in lower case, or with trailing characters, fails and
        /// nothing is written. On a match, GIF images are marked accepted at version 89a, stored as
        /// strings rather than booleans.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_sprint_device_ppc_6700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^PPC-6700$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// This manufacturer gate is case-insensitive with nine alternatives. Most may appear
        /// anywhere in the identity. One needs a whitespace character before its token, and only
        /// the last is tied to the start of the string.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any single alternative is enough. For example, an identity that merely begins with
            // the short lowercase-style prefix passes even if none of the other tokens appear.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((flag1 == false)) {
                return false;
            }
            // The capture step accepts only one of the gate's token forms. Many identities
            // therefore pass the gate, get true here, and leave mobileDeviceModel untouched.
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This is a capture step only, with no device check after it. The captured name keeps its
        /// prefix and hyphen, and a whitespace, slash or semicolon must follow it.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // For example, "... SPH-X1/..." gives DeviceName "SPH-X1". If that token sits at the
            // very end of the identity, nothing matches, because no delimiter follows it.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)(?\'DeviceName\'SPH-[a-zA-Z0-9]+)[\\s/;]");
            if ((flag1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SPH-[a-zA-Z0-9]+)[\\s/;]");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// This gate is on the minor version string. ^0$ accepts only "0", so "00" or "05" return
        /// false, which lets a caller try other minor gates. The comparison is on text, not numeric
        /// value.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^0$");
            if ((flag1 == false)) {
                return false;
            }
            // The four manufacturer steps run unconditionally and in this order, and their results
            // are ignored. An identity matching several patterns gets its model written several
            // times, and the last successful capture wins. Device capabilities written by an
            // earlier branch stay in place even if a later capture replaces the model.
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_orange_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_i_mate_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_xda_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This gate is loose: the marker may appear anywhere and in any case. The capture step
        /// below is stricter and needs the marker followed by a space, a name and a semicolon.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)SPV");
            if ((flag1 == false)) {
                return false;
            }
            // The result is ignored. An identity that has the marker but lacks the "marker name;"
            // shape still makes this method return true, with no model written.
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_orange_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_orange_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // For example, "...; marker X12; ..." captures "X12". "marker X12)" fails because the
            // semicolon is required right after the letters and digits.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)SPV\\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            if ((flag1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)SPV\\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // This is an else-chain: the second exact check runs only when the first returns
            // false. The two anchored strings differ, so no model can satisfy both, and at most
            // one set of GIF values is written.
            if ((this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_orange_device_m700_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_orange_device_m3100_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_orange_device_m700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^M700$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_orange_device_m3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^M3100$");
            if ((flag1 == false)) {
                return false;
            }
            // This model is marked with the older 87a GIF version, unlike its sibling's 89a. A
            // model matching neither check keeps whatever GIF values earlier steps or defaults
            // set.
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// This gate is case-insensitive and accepts the hyphenated token anywhere in the identity.
        /// The capture step below needs a much stricter shape, so passing here does not guarantee a
        /// model.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_i_mate_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)i-mate");
            if ((flag1 == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_i_mate_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_i_mate_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The capture needs whitespace before and after the token and a name of letters,
            // digits or hyphens. An optional form-factor word may follow, then a closing
            // semicolon. For example, "token X5 Smartphone;" yields "X5": the name class excludes
            // spaces, and the optional suffix absorbs the word before the semicolon.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i);?(\\sPPC|\\sSmartphone)?\\si-mate\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)(\\sPPC|\\sSmartphone)?;");
            if ((flag1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i);?(\\sPPC|\\sSmartphone)?\\si-mate\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)(\\sPPC|\\sSmartphone)?;");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// This gate has three alternatives: the manufacturer token anywhere, or one of two
        /// identity forms anchored at the start. The third form needs a bracketed platform section
        /// followed by a model token of the shown shape.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((flag1 == false)) {
                return false;
            }
            // Identities admitted only through the second or third alternative usually lack the
            // manufacturer token that the capture step requires. They return true here with no
            // model set.
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // After the token comes an optional separator, then a lookahead that rejects names
            // starting with PPC or SP in any case. The name must end at a slash, hyphen,
            // whitespace, semicolon or closing parenthesis. "token_X7;" gives "X7". "token PPC6;"
            // fails at that spot, because with the space skipped the name cannot begin with a
            // space. A later occurrence of the token may still match.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((flag1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // The device step fires for only one exact model, and its result is ignored.
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_htc_device_p3650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^P3650$");
            if ((flag1 == false)) {
                return false;
            }
            // This writes a full media and markup profile as strings: audio, image and video
            // flags, GIF as the preferred image type, and XHTML Basic as the preferred rendering.
            // CSS is on and cHTML is off. Keys not listed, such as screen size or SVG, keep
            // whatever earlier steps or defaults set.
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "false";
            dictionary1["AcceptsAudioIMelody"] = "false";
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
        /// This step is both gate and capture. The name is a greedy run of word characters after
        /// the token and a space or underscore, with no closing delimiter. "token_X9-rest" captures
        /// "X9" because the hyphen stops it. "token X9abc" captures "X9abc", which then fails the
        /// exact model check below.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_xda_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            if ((flag1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // This runs last among the four manufacturer steps of the minor 0 branch. For
            // identities that also match an earlier pattern, its capture is the one left in the
            // model keys.
            this.Deviceshim_browser_opera_major_9_minor_0_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_0_manufacturer_xda_device_orbit_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored, case-sensitive pattern means only this exact spelling gets the GIF
            // entries set here.
            bool flag1 = rw1.ProcessRegex(parameter1, "^Orbit$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// This gates on minor version "25". Unlike the minor 0 branch, it tries a single
        /// manufacturer.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_25_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^25$");
            if ((flag1 == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_25_manufacturer_htc_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_25_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is identical to the minor 0 gate's. Editing one without the other makes
            // the two version branches recognise different identities.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((flag1 == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_25_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_25_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is identical to the minor 0 capture, so the same lookahead and delimiter
            // rules apply and the same names are produced.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((flag1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // The device step's result is ignored. Models other than its exact name keep only the
            // captured model.
            this.Deviceshim_browser_opera_major_9_minor_25_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_9_minor_25_manufacturer_htc_device_mercury_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored, case-sensitive check admits only the exact name; on a match only the
            // two GIF keys change.
            bool flag1 = rw1.ProcessRegex(parameter1, "^Mercury$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// This gates on major version: ^10$ rejects "1" and "100". Its only child is the minor
        /// "00" branch. For majorVersion "10" and minorVersion "0", this returns true while the
        /// child returns false, since "0" is not "00", and nothing is written.
        /// </summary>
        private bool Deviceshim_browser_opera_major_10_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^10$");
            if ((flag1 == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_major_10_minor_00_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_10_minor_00_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unlike the minor 0 gate elsewhere in this file, this needs two zeros. A version
            // reported with minor "0" never reaches the manufacturer steps below.
            bool flag1 = rw1.ProcessRegex(parameter1, "^00$");
            if ((flag1 == false)) {
                return false;
            }
            // Both manufacturer steps run regardless of each other's result. When an identity
            // matches both, the second capture overwrites the model written by the first.
            this.Deviceshim_browser_opera_major_10_minor_00_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_10_minor_00_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_10_minor_00_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // This gate has five alternatives: the token followed by a hyphen or slash, the token
            // with digits then a slash or space, the token plus E then a separator, or the token
            // and a space at the very start. Only the first form is handled by the capture step.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((flag1 == false)) {
                return false;
            }
            // An identity whose only occurrence is "token123 " passes the gate but fails the
            // capture. It returns true here with no model written.
            this.Deviceshim_browser_opera_major_10_minor_00_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_10_minor_00_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unlike most captures here, the name may end at the end of the string through $.
            // "token-X500" at the end of the identity gives "X500". The hyphen is allowed inside
            // the name, so "token-X-5;" gives "X-5".
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((flag1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            this.Deviceshim_browser_opera_major_10_minor_00_manufacturer_lg_device_kp500_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This exact model check writes the largest profile in this file. The usable screen is 120
        /// wide by 92 high and MaxUrlLength is 256, all stored as text. Ajax features are off, with
        /// constructor syntax "none". CSS is on overall but each listed CSS feature flag is off,
        /// WAP push is on, and flash is unsupported.
        /// </summary>
        private bool Deviceshim_browser_opera_major_10_minor_00_manufacturer_lg_device_kp500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^KP500$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "false";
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
            dictionary1["AcceptsVideo3gpp"] = "false";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "false";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["MaxUrlLength"] = "256";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "none";
            dictionary1["SupportedFlashVersion"] = "none";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "none";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "false";
            dictionary1["SupportsCssBackgroundImage"] = "false";
            dictionary1["SupportsCssBorder"] = "false";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary1["SupportsCssMargin"] = "false";
            dictionary1["SupportsCssPadding"] = "false";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1["SupportsHtmlRendering"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "false";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            // Height and width are separate keys holding the strings "92" and "120"; nothing here
            // validates them against each other.
            dictionary1["UsableScreenPixelsHeight"] = "92";
            dictionary1["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// The outer gate accepts the shorter word anywhere. The inner gate requires the compound
        /// form, so identities with only the short word return true here with nothing written.
        /// </summary>
        private bool Deviceshim_browser_opera_major_10_minor_00_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)Ericsson");
            if ((flag1 == false)) {
                return false;
            }
            // The inner result is ignored, so this method's true means only that the shorter word
            // appeared.
            this.Deviceshim_browser_opera_major_10_minor_00_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_10_minor_00_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)SonyEricsson");
            if ((flag1 == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_major_10_minor_00_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_10_minor_00_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The capture allows an optional space after the compound word, then a name of letters
            // and digits ended by a semicolon, slash or whitespace. "compound X310i/R1" gives
            // "X310i". (?i) affects matching only, so the stored text keeps the identity's own
            // case.
            bool flag1 = rw1.ProcessRegex(parameter1, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((flag1 == false)) {
                return false;
            }
            rw1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            dictionary1["mobileDeviceModel"] = rw1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = rw1["${DeviceName}"];
            // This is an else-chain over two exact model checks. The second runs only when the
            // first returns false, and the two anchored strings cannot both match.
            if ((this.Deviceshim_browser_opera_major_10_minor_00_manufacturer_sonyericsson_device_k310i_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_major_10_minor_00_manufacturer_sonyericsson_device_w200i_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_10_minor_00_manufacturer_sonyericsson_device_k310i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // There is no (?i), so the lowercase final letter must appear in the identity exactly
            // as written. Otherwise neither GIF key is set.
            bool flag1 = rw1.ProcessRegex(parameter1, "^K310i$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_opera_major_10_minor_00_manufacturer_sonyericsson_device_w200i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^W200i$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// This gates on major version "7" exactly, so "70" fails. The two minor branches are tried
        /// in order, and the second runs only when the first returns false. This method returns
        /// true once the major version matches, whatever either branch returns.
        /// </summary>
        private bool Deviceshim_browser_opera_major_7_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string parameter1 = ((string)(dictionary1["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = rw1.ProcessRegex(parameter1, "^7$");
            if ((flag1 == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_opera_major_7_minor_54_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_major_7_minor_02_seq_1Process(headers, browserCaps);
            }
            return true;
        }
    }
}
