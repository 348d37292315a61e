/*
 * Classifies a mobile client by running regular expressions over strings already held in
 * browserCaps.Capabilities and writing device-specific values back into that same dictionary. The
 * work runs as a tree. A manufacturer-level method tests the "_support_deviceIdentity" string. A
 * second level captures a model name into "mobileDeviceModel" and "_support_mobileDeviceModel".
 * Model-level methods then test that stored model with an anchored pattern and set image, audio,
 * video and rendering values. Each method builds its own RegexWorker, so the dictionary is the
 * only state passed between levels, and a parent must store the model before it calls its
 * children.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.Hosting;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Returns false as soon as the identity lacks "Xda" followed by whitespace or an
        /// underscore and a run of word characters. Once that filter passes it returns true,
        /// whatever the Orbit checks below decide. For example, "Xda_orbit 2" passes here.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_xda_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            // This is an alias to the dictionary inside browserCaps, so every write below changes
            // the caller's capabilities directly; no copy is returned.
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            // A fresh worker is made on each call, so captured groups stay local to this method.
            // Child methods read the model back from the dictionary, not from this worker.
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            if ((requestFilterResult == false)) {
                return false;
            }
            // The identity is matched again with the same pattern just before the worker expands
            // the ${DeviceName} reference. Any edit to the pattern must be made in both calls so
            // the filter and the captured value agree. For "Xda_orbit 2" the capture is "orbit",
            // because the character class stops at the space.
            worker.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            // The same captured text goes under two keys. Only the "_support_" copy is read by the
            // model-level filters that follow.
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The second Orbit method runs only when the first rejects the stored model, so at
            // most one of the two Orbit profiles is applied.
            if ((Deviceshim_browser_msie_major_4_minor_01_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_msie_major_4_minor_01_manufacturer_xda_device_orbit_seq_2Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Accepts only the whole string "orbit", so "orbit2" is rejected. A match sets just GIF
        /// acceptance and the gif89a version and returns true, which stops the caller from trying
        /// the next method.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_xda_device_orbit_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^orbit$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Its pattern differs from the previous method's only by the capital O, and it carries no
        /// (?i) flag, unlike the identity patterns. A match writes a full media, script, CSS and
        /// screen profile, overwriting any earlier values under the same keys.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_xda_device_orbit_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^Orbit$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "true";
            Capabilities["AcceptsAudioAac"] = "false";
            Capabilities["AcceptsAudioAmr"] = "false";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "false";
            Capabilities["AcceptsAudioWav"] = "true";
            Capabilities["AcceptsImageBmp"] = "true";
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsImageSVG"] = "false";
            Capabilities["AcceptsVideo3gpp"] = "true";
            Capabilities["AcceptsVideoMpeg4"] = "true";
            Capabilities["AjaxCanManipulateCss"] = "false";
            Capabilities["AjaxSupportsGetElementByID"] = "false";
            Capabilities["AjaxSupportsInnerHtml"] = "false";
            Capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Numbers are stored as strings like every other value here. This profile gives a
            // maximum URL length of 256 and a usable screen 228 pixels wide by 280 high.
            Capabilities["MaxUrlLength"] = "256";
            Capabilities["preferredImageMime"] = "image/gif";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportedAudio3gppVersion"] = "2";
            Capabilities["SupportedFlashVersion"] = "none";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            Capabilities["SupportedVideo3gppVersion"] = "2";
            Capabilities["SupportsChtmlRendering"] = "true";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsCssBackgroundColor"] = "true";
            Capabilities["SupportsCssBackgroundImage"] = "true";
            Capabilities["SupportsCssBorder"] = "true";
            Capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            Capabilities["SupportsCssMargin"] = "true";
            Capabilities["SupportsCssPadding"] = "true";
            Capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            Capabilities["SupportsHtmlRendering"] = "true";
            Capabilities["SupportsStandAloneFlash"] = "false";
            Capabilities["SupportsSymbolAccessKeys"] = "false";
            Capabilities["SupportsWapPush"] = "false";
            Capabilities["SupportsXhtmlRendering"] = "true";
            Capabilities["UsableScreenPixelsHeight"] = "280";
            Capabilities["UsableScreenPixelsWidth"] = "228";
            return true;
        }
        
        /// <summary>
        /// Any identity containing "SPV" in any letter case passes. The method then returns true
        /// even if the model step fails, so a passing identity can leave both model keys unset.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_orange_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)SPV");
            if ((requestFilterResult == false)) {
                return false;
            }
            // The model step's result is ignored because this method has already decided to return
            // true.
            Deviceshim_browser_msie_major_4_minor_01_manufacturer_orange_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_orange_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            // Needs "SPV", one whitespace character, letters or digits, and then a semicolon. "SPV
            // M3100;" yields "M3100", while "SPV M3100)" fails here and writes no model.
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)SPV\\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            if ((requestFilterResult == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)SPV\\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // This is called only after both model keys are written, because the M3100 filter
            // reads "_support_mobileDeviceModel".
            Deviceshim_browser_msie_major_4_minor_01_manufacturer_orange_device_m3100_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The exact match is on "M3100". It is one of two models in this file given the gif87a
        /// version instead of gif89a.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_orange_device_m3100_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^M3100$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_sprint_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            // The separator may be a colon or whitespace, and the name may include hyphens and
            // underscores. "Sprint:MotoQ" captures "MotoQ", but "Sprint MotoQ-9" captures
            // "MotoQ-9", which then fails the exact check below.
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
            if ((requestFilterResult == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            Deviceshim_browser_msie_major_4_minor_01_manufacturer_sprint_device_motoq_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Unlike the Xda branch, the parent ignores this result. A failed MotoQ check simply
        /// leaves the GIF values as they were before.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_sprint_device_motoq_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^MotoQ$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_palm_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            // Passes on any one of five alternatives in any case: "Palm" at the very start,
            // "Palm-" anywhere, whitespace then "Palm" and digits, "webOS", or "Treo", digits and
            // "wx" at the end. The next step additionally needs "Palm" at the start, so an
            // identity passing only through "webOS" gets no model.
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)(^Palm)|(Palm-)|(\\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
            if ((requestFilterResult == false)) {
                return false;
            }
            // Its result is ignored, so this method stays true even when no model can be captured.
            Deviceshim_browser_msie_major_4_minor_01_manufacturer_palm_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_palm_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            // Captures the letters and digits between a leading "Palm" and the first slash.
            // "Palm750/1.0" gives "750"; "Palm-750/" fails because the hyphen is outside the class
            // and must sit where the name starts.
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((requestFilterResult == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            Deviceshim_browser_msie_major_4_minor_01_manufacturer_palm_device_750_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The stored model holds only what followed "Palm", so the exact match is on "750" without
        /// that prefix.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_palm_device_750_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^750$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_samsung_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            // Accepts any of several markers in any case, such as "SEC-", "SCH-", "SGH-", "SPH-",
            // "SAMSUNG" or an identity starting with "sam-". Only identities that contain "SGH-"
            // get a model in the next step.
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((requestFilterResult == false)) {
                return false;
            }
            Deviceshim_browser_msie_major_4_minor_01_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_samsung_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            // Unlike the other captures, the group keeps its prefix: "SAMSUNG-SGH-I607/1.0" gives
            // "SGH-I607". The greedy name runs to the first character that is not a letter or
            // digit. That character, or the end of the string, then satisfies the trailing group,
            // since it also allows any single character.
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((requestFilterResult == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            Deviceshim_browser_msie_major_4_minor_01_manufacturer_samsung_device_sgh_i607_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This is the fullest profile on the Samsung path. It turns on MP3, AAC, AMR and MPEG
        /// video, keeps XHTML rendering on and sets cHTML rendering to "false".
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_samsung_device_sgh_i607_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^SGH-I607$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "true";
            Capabilities["AcceptsAudioAac"] = "true";
            Capabilities["AcceptsAudioAmr"] = "true";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "true";
            Capabilities["AcceptsAudioWav"] = "true";
            Capabilities["AcceptsImageBmp"] = "true";
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsVideo3gpp"] = "true";
            Capabilities["AcceptsVideoMpeg"] = "true";
            Capabilities["AcceptsVideoMpeg4"] = "true";
            Capabilities["preferredImageMime"] = "image/gif";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            Capabilities["SupportsChtmlRendering"] = "false";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Two filters run in order. The identity must start with "Vodafone/1.0/", an optional 0
        /// and a V. It must also not match "Nokia", a pattern that, unlike the first, carries no
        /// (?i) flag. For example, "Vodafone/1.0/0VX1/2.0" passes the first filter.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_vodafone_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)^Vodafone/1\\.0/[0]?V");
            if ((requestFilterResult == false)) {
                return false;
            }
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            requestFilterResult = worker.ProcessRegex(flagString, "Nokia");
            // This test is reversed: a match is the rejecting case, so an identity that passed the
            // Vodafone filter but contains Nokia returns false before any model is captured.
            if ((requestFilterResult == true)) {
                return false;
            }
            Deviceshim_browser_msie_major_4_minor_01_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_vodafone_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            // Keeps the V and stops at the next slash: "Vodafone/1.0/0VX1/2.0" gives "VX1". The
            // optional 0 before the V is excluded from the capture.
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            if ((requestFilterResult == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // No model-level method is called after the keys are set, so this branch only records
            // the model.
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// This filter reads "_support_minorVersion" rather than the identity and accepts only the
        /// exact string "0", so values such as "01" or "0.1" are rejected.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_minorVersion"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^0$");
            if ((requestFilterResult == false)) {
                return false;
            }
            // The three manufacturer checks run one after another and their results are ignored.
            // Each one runs even when an earlier one matched, and a later one may overwrite keys
            // an earlier one set.
            Deviceshim_browser_msie_major_4_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_4_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_4_minor_0_manufacturer_lg_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This is a broad test for "Ericsson" anywhere in any case. The narrower SonyEricsson test
        /// below decides whether any model work happens.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_ericsson_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)Ericsson");
            if ((requestFilterResult == false)) {
                return false;
            }
            Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// An identity that contains "Ericsson" but not "SonyEricsson" fails here, yet the caller
        /// still returns true.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)SonyEricsson");
            if ((requestFilterResult == false)) {
                return false;
            }
            Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_deviceIdentity"]));
            // The name follows "SonyEricsson" after at most one whitespace character and must be
            // followed by a semicolon, slash or whitespace. "SonyEricssonK750i/R1AA" gives
            // "K750i", but an identity that ends right after the name does not match.
            requestFilterResult = worker.ProcessRegex(flagString, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((requestFilterResult == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // This is a first-match chain. The && stops at the first operand that is false, so the
            // first model method returning true ends the chain, and the Z520a check runs only when
            // all sixteen checks before it reject the model.
            if (((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k310a_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k310i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k530i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k550i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k660i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k750i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k800i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k850i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_w200a_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_w200i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_w300i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_w580i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_w600i_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_w660i_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps) == false))))))))))))))))) {
                Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_z520a_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Each model method from here on has the same shape: an anchored match against the stored
        /// model, then GIF acceptance and a GIF version on success. "P1i" passes, but "P1iX" does
        /// not.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_p1i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^P1i$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// The trailing letter is part of the exact match, so "K310a" and "K310i" each reach only
        /// their own method in the chain.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k310a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^K310a$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k310i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^K310i$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// This model gets gif87a, like M3100, while the other SonyEricsson models in this file get
        /// gif89a.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k530i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^K530i$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// A match here ends the chain, so none of the later K and W checks run for this request.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k550i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^K550i$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k660i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^K660i$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Among the SonyEricsson models in this file, only this one also sets the preferred
        /// rendering MIME and type to XHTML Basic besides the GIF values.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k750i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^K750i$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// The anchors mean a model such as "K800iX" falls through to the later checks and, if none
        /// match, ends at the Z520a check.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k800i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^K800i$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// This is the last K-series check in the chain. On a match the W-series and Z520a checks
        /// are skipped.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_k850i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^K850i$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// This is the tenth check in the chain. Its match skips W200i and every later check,
        /// because its true result makes the &amp;&amp; chain stop.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_0_manufacturer_sonyericsson_device_w200a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            IDictionary Capabilities = browserCaps.Capabilities;
            string flagString;
            RegexWorker worker = new RegexWorker(browserCaps);
            bool requestFilterResult;
            flagString = ((string)(Capabilities["_support_mobileDeviceModel"]));
            requestFilterResult = worker.ProcessRegex(flagString, "^W200a$");
            if ((requestFilterResult == false)) {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
    }
}
