/*
 * Fills in a request's browser capabilities by walking a tree of regex rules for Series60,
 * Series80 and Series90 browsers and Nokia devices. Each method reads one key from the shared
 * browserCaps.Capabilities dictionary, tests it with a fresh RegexWorker, and returns false at
 * once if there is no match. On a match it writes capability strings and calls the next level:
 * browser identity, then major version, then minor version, then manufacturer, then device model.
 * Steps pass data only through that dictionary, so a parent must write a "_support_" key before it
 * calls the child that reads it. A method returns true once its own pattern matched, whatever its
 * children did.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    using System.Web.Mobile;
    using System.Web.WebPages;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// N97 rule under Series60 5.0 Nokia. It passes only when the stored model is exactly
        /// "N97": the pattern is anchored at both ends and case-sensitive, so "N97mini" or "n97"
        /// fails and nothing is written. On a match it sets seventeen media and markup capabilities
        /// as fixed strings.
        /// </summary>
        private bool Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_n97_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the model name that an earlier step stored under the "_support_" key, not a
            // raw request header.
            string fieldValue = ((string)(caps["_support_mobileDeviceModel"]));
            // Each method builds its own worker over browserCaps, so captures made in one method
            // are never read in another.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^N97$");
            // Returning before any write leaves Capabilities unchanged, which is what lets a
            // caller's "if false, try the next" chain try a sibling rule cleanly.
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            // IMelody is the one audio format marked unsupported in this set; all values are
            // stored as the strings "true" or "false", not as bools.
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
            // GIF is given as the preferred image type even though PNG, JPEG and BMP are also
            // accepted above.
            caps["preferredImageMime"] = @"image/gif";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// 5800d rule, exact and case-sensitive on the stored model, so "5800D" or "5800" does not
        /// match. Compared with the N97 rule it sets a wider set: SVG, Ajax, CSS, Flash, URL length
        /// and screen size. It also marks MPEG video as unsupported, where the N97 rule marks it
        /// supported.
        /// </summary>
        private bool Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_5800d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^5800d$");
            if ((match == false)) {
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
            caps["AcceptsImageSvg"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"false";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AjaxCanManipulateCss"] = @"true";
            caps["AjaxSupportsGetElementByID"] = @"true";
            caps["AjaxSupportsInnerHtml"] = @"true";
            // Numbers such as this 4096 are stored as strings, like every other capability value
            // in this file.
            caps["MaxUrlLength"] = @"4096";
            caps["preferredImageMime"] = @"image/gif";
            // The Flash version is a free-form label ("Lite 3.0"), not a number, so it cannot be
            // compared numerically as stored.
            caps["SupportedFlashVersion"] = @"Lite 3.0";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsCssBackgroundColor"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"true";
            caps["SupportsSamePageAnchorLinks"] = @"true";
            caps["SupportsStandAloneFlash"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // Usable area is 480 pixels high by 360 wide, a portrait shape; height and width are
            // separate keys and must be changed together.
            caps["UsableScreenPixelsHeight"] = @"480";
            caps["UsableScreenPixelsWidth"] = @"360";
            return true;
        }
        
        /// <summary>
        /// Nokia step for Series60 5.0. It takes the model name from the device identity, stores
        /// it, and then runs the N97 rule on that stored name. It returns false only when the
        /// identity does not start with "Nokia" followed by an alphanumeric run and a slash.
        /// </summary>
        private bool Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and anchored at the start. For example, "NokiaN97/..." captures
            // DeviceName "N97". The run cannot contain a hyphen, so "NokiaN97-1/..." stops at "-"
            // and does not match.
            bool match = worker.ProcessRegex(fieldValue, @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((match == false)) {
                return false;
            }
            // The capture values read on the next lines come from this run on the same input, with
            // the same pattern that just matched.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // Both keys get the same capture. The "_support_" copy is the one the N97 rule reads,
            // so it has to be written before the call below.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The result is ignored. The method still returns true when the model is not N97, so
            // the parent sees this branch as handled even though no media values were set.
            Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_n97_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// N97 rule reached from the Nokia step above after the model has been stored. It checks
        /// the same exact "N97" match and writes the same seventeen keys with the same values as
        /// the rule at the top of the file.
        /// </summary>
        private bool Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_n97_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^N97$");
            if ((match == false)) {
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
            caps["preferredImageMime"] = @"image/gif";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Major-version gate for Series60. It passes only when the stored major version is exactly
        /// "0" ("00" or "0.9" fail). It then runs the minor-9 step and returns true whether or not
        /// that step matches.
        /// </summary>
        private bool Deviceshim_browser_series60_major_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^0$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_0_minor_9_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor-version gate, exact "9". "09" or "9.1" fail the anchored pattern and leave the
        /// device model unset.
        /// </summary>
        private bool Deviceshim_browser_series60_major_0_minor_9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^9$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_0_minor_9_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer test. The pattern is case-insensitive and unanchored, so any listed token
        /// anywhere in the identity passes. An identity that contains "series 60" but no "Nokia"
        /// still gets through here and then depends on the model steps below.
        /// </summary>
        private bool Deviceshim_browser_series60_major_0_minor_9_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            // Tries the generic "Nokia<model>/" capture first, then the N-Gage form. For
            // "NokiaN-Gage/1.0" the generic run captures "N", hits "-" instead of "/", and fails,
            // so the N-Gage step runs.
            if ((this.Deviceshim_browser_series60_major_0_minor_9_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_series60_major_0_minor_9_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Generic model capture. For example, "Nokia6600/4.09" stores "6600" in both model keys;
        /// no capability values are set here.
        /// </summary>
        private bool Deviceshim_browser_series60_major_0_minor_9_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((match == false)) {
                return false;
            }
            // The captures come from this repeated run; it uses the same identity and pattern as
            // the check above.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// N-Gage capture. The name keeps the "N-Gage" prefix plus any letters, digits or hyphens
        /// up to the first "/", so "NokiaN-GageQD/1.0" stores "N-GageQD". "(?i)" lets the
        /// upper-case literal match "Nokia" too.
        /// </summary>
        private bool Deviceshim_browser_series60_major_0_minor_9_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)^NOKIA(?\'DeviceName\'N-Gage[a-zA-Z0-9\-]*)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^NOKIA(?\'DeviceName\'N-Gage[a-zA-Z0-9\-]*)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Series60 major "1" gate. It tries the minor-2 branch and falls back to minor-1 only when
        /// minor-2 returns false. Both minor tests are exact, so at most one of them can match; a
        /// minor of "0" matches neither and leaves the model unset, yet this method still returns
        /// true.
        /// </summary>
        private bool Deviceshim_browser_series60_major_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^1$");
            if ((match == false)) {
                return false;
            }
            // Once the minor-2 gate has matched, minor-1 is skipped even if nothing deeper
            // matched, because a gate returns true as soon as its own pattern passes.
            if ((this.Deviceshim_browser_series60_major_1_minor_2_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_series60_major_1_minor_1_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Minor gate, exact "2"; on a match it always hands off to the Nokia step for 1.2.
        /// </summary>
        private bool Deviceshim_browser_series60_major_1_minor_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^2$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_1_minor_2_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same manufacturer test as the 0.9 branch, with the same generic-then-N-Gage fallback for
        /// the model name.
        /// </summary>
        private bool Deviceshim_browser_series60_major_1_minor_2_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_series60_major_1_minor_2_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_series60_major_1_minor_2_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Generic model capture for 1.2. "NokiaN70/..." stores "N70"; a hyphen before "/" makes it
        /// fail and passes control to the N-Gage step.
        /// </summary>
        private bool Deviceshim_browser_series60_major_1_minor_2_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// N-Gage capture for 1.2. It needs "N-Gage" right after the leading "Nokia", matched
        /// without regard to case, and captures everything up to "/".
        /// </summary>
        private bool Deviceshim_browser_series60_major_1_minor_2_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)^NOKIA(?\'DeviceName\'N-Gage[a-zA-Z0-9\-]*)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^NOKIA(?\'DeviceName\'N-Gage[a-zA-Z0-9\-]*)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Minor gate, exact "1". It is reached only when the minor-2 test above failed.
        /// </summary>
        private bool Deviceshim_browser_series60_major_1_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^1$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_1_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer test for 1.1. Unlike the 1.2 and 0.9 branches, it has no N-Gage fallback,
        /// so an N-Gage identity here passes this test but leaves the model unset.
        /// </summary>
        private bool Deviceshim_browser_series60_major_1_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            // The model step's result is ignored; this method returns true once the manufacturer
            // pattern has matched.
            this.Deviceshim_browser_series60_major_1_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Generic model capture for 1.1. A match writes the alphanumeric run between "Nokia" and
        /// "/" to both model keys.
        /// </summary>
        private bool Deviceshim_browser_series60_major_1_minor_1_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Series60 major "9" gate, exact match. It hands off to the minor-3 step only.
        /// </summary>
        private bool Deviceshim_browser_series60_major_9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^9$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_9_minor_3_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor gate, exact "3". Any other minor under major 9 leaves the model unset.
        /// </summary>
        private bool Deviceshim_browser_series60_major_9_minor_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^3$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_9_minor_3_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer test for 9.3, followed by the generic model capture only.
        /// </summary>
        private bool Deviceshim_browser_series60_major_9_minor_3_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_9_minor_3_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Generic model capture for 9.3. "NokiaE61/..." stores "E61"; an identity that does not
        /// start with "Nokia" leaves the model unset.
        /// </summary>
        private bool Deviceshim_browser_series60_major_9_minor_3_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Series80 root rule. It reads the browser identity, not the device identity, and the
        /// pattern is unanchored. "Series80/2.0" gives major "2" and minor "0". Digits are required
        /// on both sides of the dot, so "Series80/2" fails and nothing is written. On a match it
        /// marks the device as mobile, sets HTML 3.2 rendering preferences, and then runs the
        /// version chain.
        /// </summary>
        private bool Deviceshim_browser_series80_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)Series80/(?\'BrowserMajorVersion\'\d+)\.(?\'BrowserMinorVersion\'\d+)");
            if ((match == false)) {
                return false;
            }
            // The version captures used below are taken from this run.
            worker.ProcessRegex(((string)(caps["_support_browserIdentity"])), @"(?i)Series80/(?\'BrowserMajorVersion\'\d+)\.(?\'BrowserMinorVersion\'\d+)");
            // Series80 is the only root here that sets isMobileDevice and the rendering
            // preferences; the Series90 root sets versions only.
            caps["isMobileDevice"] = @"true";
            caps["majorVersion"] = worker["${BrowserMajorVersion}"];
            caps["minorVersion"] = worker["${BrowserMinorVersion}"];
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"text/html";
            caps["preferredRenderingType"] = @"html32";
            // These "_support_" copies feed the gates below: the major-2 gate reads the major
            // version and its child reads the minor. They must be written before the call on the
            // next line.
            caps["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
            caps["_support_minorVersion"] = worker["${BrowserMinorVersion}"];
            this.Deviceshim_browser_series80_major_2_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Series80 major gate, exact "2". "Series80/20.1" captures "20", which fails here.
        /// </summary>
        private bool Deviceshim_browser_series80_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^2$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series80_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor gate, exact "0"; on a match it always goes on to the Nokia step.
        /// </summary>
        private bool Deviceshim_browser_series80_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^0$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series80_major_2_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer test for Series80 2.0. It first tries the identity form with a
        /// "SeriesNN/x.y Nokia" prefix, then the bare leading "Nokia" form.
        /// </summary>
        private bool Deviceshim_browser_series80_major_2_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_series80_major_2_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_series80_major_2_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Unanchored, so the Series prefix may sit anywhere, but exactly one whitespace character
        /// must come before "Nokia". For "Series80/2.0 Nokia9500/4.51" the greedy run takes "9500".
        /// For "Nokia9300i_1/" it takes "9300i", the "_" separator is consumed, and DeviceVersion
        /// is "1". Only DeviceName is stored.
        /// </summary>
        private bool Deviceshim_browser_series80_major_2_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)Series\d+/\d+\.\d+\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\d\w]+)?/");
            if ((match == false)) {
                return false;
            }
            // The DeviceName read next comes from this run; DeviceVersion is captured but never
            // written to Capabilities.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)Series\d+/\d+\.\d+\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\d\w]+)?/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Fallback for identities that start with "Nokia&lt;model&gt;/" and have no Series prefix
        /// in front. It stores the same two model keys.
        /// </summary>
        private bool Deviceshim_browser_series80_major_2_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Series90 root rule. It takes major and minor from "Series90/x.y" in the browser
        /// identity, for example "Series90/1.1" gives "1" and "1". Unlike Series80, it sets only
        /// the version keys before running the major-1 gate.
        /// </summary>
        private bool Deviceshim_browser_series90_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)Series90/(?\'BrowserMajorVersion\'\d+)\.(?\'BrowserMinorVersion\'\d+)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(caps["_support_browserIdentity"])), @"(?i)Series90/(?\'BrowserMajorVersion\'\d+)\.(?\'BrowserMinorVersion\'\d+)");
            caps["majorVersion"] = worker["${BrowserMajorVersion}"];
            caps["minorVersion"] = worker["${BrowserMinorVersion}"];
            // These must be written before the call below, because the major and minor gates read
            // only the "_support_" keys.
            caps["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
            caps["_support_minorVersion"] = worker["${BrowserMinorVersion}"];
            this.Deviceshim_browser_series90_major_1_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Series90 major "1" gate. It tries the minor "1" branch first and runs the minor_03
        /// branch only when that returns false. Any minor other than exactly "1", such as "03",
        /// fails the first test and reaches the fallback.
        /// </summary>
        private bool Deviceshim_browser_series90_major_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^1$");
            if ((match == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_series90_major_1_minor_1_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_series90_major_1_minor_03_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Minor gate, exact "1". "01" does not pass and falls through to the other branch in the
        /// caller.
        /// </summary>
        private bool Deviceshim_browser_series90_major_1_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"^1$");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series90_major_1_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer test for Series90 1.1, using the same case-insensitive token list as the
        /// other branches. On a match it hands off to the Nokia model step and returns true
        /// whatever that step returns.
        /// </summary>
        private bool Deviceshim_browser_series90_major_1_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string fieldValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(fieldValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((match == false)) {
                return false;
            }
            this.Deviceshim_browser_series90_major_1_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
