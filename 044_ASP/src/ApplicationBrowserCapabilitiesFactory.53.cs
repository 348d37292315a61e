/*
 * Fills in a mobile browser's capability dictionary by walking a tree of regular-expression tests,
 * one per method. Each method reads one string from browserCaps.Capabilities, tests it with a
 * fresh RegexWorker, and returns false at once if there is no match. On a match it either writes
 * fixed capability values or calls the next level down. The top level reads the browser identity
 * and stores a major version. Manufacturer levels read the device identity and store a model name,
 * and device levels compare that model name exactly. Because lower levels read the "_support_"
 * keys written by higher levels, a level only works after its parent has run.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Device-level test: runs only after a parent has stored the model in
        /// "_support_mobileDeviceModel", and on a match overwrites a fixed set of media, rendering
        /// and URL capabilities for that model.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_s521a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            // Despite its name, pattern holds the capability value being tested; the second
            // argument of ProcessRegex is the regular expression.
            string pattern = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored at both ends, so only the whole model "OT-S521A" matches; a longer value
            // such as "OT-S521AX" returns false and writes nothing.
            bool regexIsMatch = worker.ProcessRegex(pattern, "^OT-S521A$");
            if ((regexIsMatch == false)) {
                return false;
            }
            // Every capability is stored as a string, including booleans and numbers, so readers
            // of the dictionary must parse these values themselves.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["canInitiateVoiceCall"] = "true";
            capabilities["cookies"] = "true";
            // Same list as the OT-S621A method except this value: 1024 here against 512 there.
            capabilities["MaxUrlLength"] = "1024";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Twin of the OT-S521A test for the model "OT-S621A"; it writes the same keys, and only
        /// MaxUrlLength differs.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_s621a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool regexIsMatch = worker.ProcessRegex(pattern, "^OT-S621A$");
            if ((regexIsMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["canInitiateVoiceCall"] = "true";
            capabilities["cookies"] = "true";
            // Half the limit written for OT-S521A.
            capabilities["MaxUrlLength"] = "512";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Major-version gate: proceeds only when the stored major version is exactly "Q05A", then
        /// hands over to the Alcatel check.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_majorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool regexIsMatch = worker.ProcessRegex(pattern, "^Q05A$");
            if ((regexIsMatch == false)) {
                return false;
            }
            // The child's result is not checked, so this method still returns true when the device
            // identity is not an Alcatel one.
            Deviceshim_browser_obigo_major_q05a_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// First of two Alcatel steps: a loose, case-insensitive presence test anywhere in the
        /// device identity, which gates the stricter name-extracting step.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_alcatel_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Unanchored, so "SomeAlcatelPhone" or "ALCATEL-x" both pass this test.
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)Alcatel");
            if ((regexIsMatch == false)) {
                return false;
            }
            Deviceshim_browser_obigo_major_q05a_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Second Alcatel step: requires the form "Alcatel-&lt;name&gt;/" and copies the name into
        /// the model keys.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_alcatel_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Example: device identity "Alcatel-OT-S521A/1.0" captures DeviceName "OT-S521A",
            // since the character class allows hyphens and stops at the "/". "Alcatel OT-S521A"
            // without the hyphen and slash fails, and no model is stored.
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((regexIsMatch == false)) {
                return false;
            }
            // The same expression runs again on the same worker; the model is then read back from
            // it through the "${DeviceName}" substitution.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // The "_support_" copy is the key that device-level tests such as the OT-S521A method
            // read, so it must be written before any of them run.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Major-version gate for the exact string "QO3C", followed by the Alcatel checks for that
        /// version.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_qo3c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_majorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored and without (?i), so the whole stored value must be these four characters.
            bool regexIsMatch = worker.ProcessRegex(pattern, "^QO3C$");
            if ((regexIsMatch == false)) {
                return false;
            }
            // Return value ignored, as in the other version gates.
            Deviceshim_browser_obigo_major_qo3c_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Case-insensitive Alcatel presence test for this version branch; on success it moves to
        /// name extraction.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_qo3c_manufacturer_alcatel_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)Alcatel");
            if ((regexIsMatch == false)) {
                return false;
            }
            // Called only after the loose test passed; its own stricter test may still fail.
            Deviceshim_browser_obigo_major_qo3c_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the Alcatel model name for this branch in the same way as the Q05A version.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_qo3c_manufacturer_alcatel_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((regexIsMatch == false)) {
                return false;
            }
            // Re-runs the match so the named group can be read from the worker.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // Stored under the "_support_" key as well, for device tests that read the model from
            // there.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Major-version gate for exactly "Q04A", leading into the Alcatel checks for that version.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_majorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool regexIsMatch = worker.ProcessRegex(pattern, "^Q04A$");
            if ((regexIsMatch == false)) {
                return false;
            }
            // Result ignored; a passing version test returns true even if no manufacturer matches.
            Deviceshim_browser_obigo_major_q04a_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Loose Alcatel test for the Q04A branch.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04a_manufacturer_alcatel_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)Alcatel");
            if ((regexIsMatch == false)) {
                return false;
            }
            // Passes control to the stricter name-extracting step.
            Deviceshim_browser_obigo_major_q04a_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the Alcatel model name for the Q04A branch.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04a_manufacturer_alcatel_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((regexIsMatch == false)) {
                return false;
            }
            // Second run of the same expression before reading the captured name.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // Later device tests read the model from this key.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Entry point for this browser family: finds "Obigo/Q..." in the browser identity, records
        /// the version token, then tries the version branches.
        /// </summary>
        private bool Deviceshim_browser_obigo_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_browserIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // (?i) covers the whole expression, so "obigo/q05a" also matches. Example: "Obigo/Q05A
            // Profile/MIDP" captures BrowserMajorVersion "Q05A", because the token stops at the
            // first character that is not a letter or digit.
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)Obigo/(?\'BrowserMajorVersion\'Q[a-zA-Z0-9]+)");
            if ((regexIsMatch == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_browserIdentity"])), "(?i)Obigo/(?\'BrowserMajorVersion\'Q[a-zA-Z0-9]+)");
            // Writes the public value and the "_support_" copy; the version gates below read only
            // the "_support_" key.
            capabilities["majorVersion"] = worker["${BrowserMajorVersion}"];
            capabilities["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
            // The || operators short-circuit, so branches are tried in this order and the first
            // one that returns true stops the rest. Since each gate returns true once its version
            // matches, at most one of these branches does its work.
            if (((((Deviceshim_browser_obigo_major_q05a_seq_2Process(headers, browserCaps) 
                        || Deviceshim_browser_obigo_major_q04c_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_obigo_major_q04c1_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_obigo_major_q05a1_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_obigo_major_q0_seq_1Process(headers, browserCaps)) == false) {
                // Fallback branch, reached only when all five tests above return false.
                Deviceshim_browser_obigo_major_q7_seq_1Process(headers, browserCaps);
            }
            // Returns true whenever the Obigo token was found, whichever branch handled it.
            return true;
        }
        
        /// <summary>
        /// Q05A branch that tries the LG, Pantech and Samsung manufacturers.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_majorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool regexIsMatch = worker.ProcessRegex(pattern, "^Q05A$");
            if ((regexIsMatch == false)) {
                return false;
            }
            // Results are ignored and the calls are not chained with ||, so all three manufacturer
            // tests run in this order. If more than one matches, the later one's writes replace
            // the earlier ones for the same keys.
            Deviceshim_browser_obigo_major_q05a_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_browser_obigo_major_q05a_manufacturer_pantech_seq_1Process(headers, browserCaps);
            Deviceshim_browser_obigo_major_q05a_manufacturer_samsung_seq_1Process(headers, browserCaps);
            // True as soon as the version matched, whatever the manufacturers did.
            return true;
        }
        
        /// <summary>
        /// Loose LG presence test on the device identity, which gates the model extraction in the
        /// next step.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Matches any of: "LG-", "LG/", "LG" then digits then "/" or whitespace, "LGE" then
            // "-", "/" or whitespace, or "LG " at the very start, all case-insensitive. Example:
            // "LGE CU720" passes through the fourth alternative.
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((regexIsMatch == false)) {
                return false;
            }
            // The child's stricter test can still fail for identities that passed here.
            Deviceshim_browser_obigo_major_q05a_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the LG model name, then picks the matching device entry.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Requires "LG-" or "LG/" then the name, ended by "/", whitespace, ";" or the end of
            // the string. Example: "LG-CU720/V1.0" captures "CU720". "LGE CU720" passed the
            // previous test but fails here, so no model is set and no device test runs.
            bool regexIsMatch = worker.ProcessRegex(pattern, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((regexIsMatch == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            // Overwrites any model name that an earlier step may have stored.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Short-circuit chain over the device tests. Each test is anchored on the stored
            // model, so at most one can match; once one returns true the rest are skipped. For
            // "CU720" the chain stops at the third test.
            if ((((((Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu515_seq_1Process(headers, browserCaps) 
                        || Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu575_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu720_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu915_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu920_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_tu720_seq_1Process(headers, browserCaps)) == false) {
                // Last device test, tried only when none of the six before it matched; a model not
                // listed here leaves every device key unchanged.
                Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_tu915_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Device entry for model "CU515": the fullest list in this group, covering media types,
        /// Ajax and Flash flags, individual CSS features and usable screen size.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu515_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, anchored comparison with the model stored by the LG extraction step.
            bool regexIsMatch = worker.ProcessRegex(pattern, "^CU515$");
            if ((regexIsMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            // Written explicitly as "false" so any earlier value for this key is replaced rather
            // than left in place.
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The same 256 limit is written for CU575 and CU720.
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            // CU575 writes "gif87a" for this key instead.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable area of 168 by 200 pixels; CU575 writes 169 for the width, and CU720 writes
            // 220 by 300.
            capabilities["UsableScreenPixelsHeight"] = "200";
            capabilities["UsableScreenPixelsWidth"] = "168";
            return true;
        }
        
        /// <summary>
        /// Device entry for model "CU575"; same keys as CU515, differing only in the GIF version
        /// and screen width.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu575_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored, so "CU5750" does not match.
            bool regexIsMatch = worker.ProcessRegex(pattern, "^CU575$");
            if ((regexIsMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            // The one media value that differs from CU515.
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "200";
            // One pixel wider than CU515.
            capabilities["UsableScreenPixelsWidth"] = "169";
            return true;
        }
        
        /// <summary>
        /// Device entry for model "CU720": same keys as CU515 but with iMelody audio and the
        /// individual CSS features turned off and a larger screen.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu720_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Reached only after the CU515 and CU575 tests have returned false.
            bool regexIsMatch = worker.ProcessRegex(pattern, "^CU720$");
            if ((regexIsMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            // The only audio format this entry marks as unsupported.
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            // Although supportsCSS is "true", each CSS feature listed from here through padding is
            // "false" for this model.
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Largest usable area in this group: 220 pixels wide by 300 high.
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        
        /// <summary>
        /// Device entry for model "CU915": a shorter list that covers only media types and
        /// rendering.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu915_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Reached only if CU515, CU575 and CU720 all failed.
            bool regexIsMatch = worker.ProcessRegex(pattern, "^CU915$");
            if ((regexIsMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            // The only device in this group that marks supportsCSS as "false".
            capabilities["supportsCSS"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            // MaxUrlLength, the Ajax and Flash flags and the screen size are not written here, so
            // those keys keep whatever value they already held.
            return true;
        }
    }
}
