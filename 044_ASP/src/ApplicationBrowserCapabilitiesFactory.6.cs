/*
 * Refines a request's browser capabilities by walking a tree of regex tests over values already
 * stored in the capabilities dictionary. Each method reads one stored value (device identity,
 * model, major or minor version) and tests it with its own new RegexWorker. When the pattern
 * fails, the method returns false at once and writes nothing. On a match, a method writes fixed
 * capability strings, copies a captured model name into the dictionary, or calls child tests.
 * Children are combined in two ways: chains written as 'if (false == a) b' stop at the first child
 * that returns true, while plain call lists run every child and let later writes replace earlier
 * ones for the same key.
 */
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies a fixed profile when the stored model is exactly "6300". The ^ and $ anchors
        /// make this a whole-value comparison, so "16300" or "6300b" fail. It reads
        /// _support_mobileDeviceModel, so a model-extraction step must have written that key before
        /// this test can match.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_nokia_device_6300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            // Each method builds its own worker from browserCaps. Captures from a parent's match
            // are therefore not read here; every method matches what it needs itself.
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^6300$");
            // On no match the method returns before any assignment, so the dictionary is left
            // exactly as the caller passed it.
            if ((flag1 == false)) {
                return false;
            }
            // Values are stored as strings, not booleans or numbers. Each key written below
            // replaces any value an earlier step left under it. Keys this profile does not list
            // keep their earlier values.
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "false";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["Browser"] = "Symbian";
            // Lengths and pixel sizes here are kept as decimal text, like every other value in
            // this dictionary.
            dictionary1["MaxUrlLength"] = "2048";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "1";
            dictionary1["SupportedFlashVersion"] = "Lite 2.0";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "1";
            dictionary1["SupportsAccesskeyAttribute"] = "false";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "true";
            dictionary1["SupportsCssBackgroundImage"] = "false";
            dictionary1["SupportsCssBorder"] = "true";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1["SupportsCssMargin"] = "true";
            dictionary1["SupportsCssPadding"] = "true";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary1["SupportsHtmlRendering"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "true";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "300";
            dictionary1["UsableScreenPixelsWidth"] = "224";
            // A true result tells a first-match caller that this model applied, which stops later
            // siblings in that chain.
            return true;
        }
        /// <summary>
        /// Manufacturer gate. The unanchored, case-insensitive pattern matches the token anywhere
        /// in _support_deviceIdentity, and only then is the name extraction in seq_2 tried.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_sagem_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "(?i)SAGEM");
            if ((flag1 == false)) {
                return false;
            }
            // The extraction's result is ignored. This method returns true even when no name was
            // captured, in which case both model keys are left as they were.
            this.Deviceshim_browser_up_major_5_minor_0_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_sagem_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // The pattern is anchored at the start and excludes the manufacturer prefix from the
            // name. For "<token>-AB-12/2.0", the greedy class of letters, digits and hyphens takes
            // "AB-12" and then needs the slash. An identity with no slash after the name fails.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((flag1 == false)) {
                return false;
            }
            // This call repeats the test above with identical arguments. The named group is then
            // read through the worker's indexer with a ${DeviceName} template.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // The name goes under two keys: mobileDeviceModel, and the _support_ copy that exact
            // model checks, such as the "6300" test, read.
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            return true;
        }
        /// <summary>
        /// Gate with nine alternatives, all unanchored except the final ^sam- form, all
        /// case-insensitive. Any one of them lets the model extraction run.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_samsung_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((flag1 == false)) {
                return false;
            }
            // First-match chain. The anchored SEC- form in seq_3 is tried only when seq_2 finds no
            // SGH- name. So "SEC-SGH-E250/1.0" is stored as "SGH-E250", not as a SEC- name.
            if ((false 
                        == this.Deviceshim_browser_up_major_5_minor_0_manufacturer_samsung_seq_2Process(headers, browserCaps))) {
                this.Deviceshim_browser_up_major_5_minor_0_manufacturer_samsung_seq_3Process(headers, browserCaps);
            }
            // Returns true once the gate matched, whether or not either extraction found a name.
            return true;
        }
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_samsung_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Unanchored, so the SGH- name may sit anywhere, and the prefix is kept in the
            // capture: "Foo SGH-E250/1.0" yields "SGH-E250". The trailing group also accepts any
            // single character or end of input, so the greedy alphanumeric run alone decides where
            // the name ends. Under (?i) a lowercase "sgh-e250" is captured in lowercase.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((flag1 == false)) {
                return false;
            }
            // Same test again on this worker before the capture is read.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            // Both keys get the SGH- name, so later exact model checks see it.
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            return true;
        }
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_samsung_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Anchored at the start. The name allows only letters and digits after "SEC-", so it
            // ends at the first separator: "SEC-X820-AB/1.0" yields "SEC-X820". A name running to
            // the end of the identity also matches, through the $ alternative.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if ((flag1 == false)) {
                return false;
            }
            // Repeats the anchored match before the capture is read through the worker.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            return true;
        }
        /// <summary>
        /// Version-6 entry. It requires the whole of _support_majorVersion to be "6", so "16" or
        /// "6.0" fail and no minor branch runs.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_majorVersion"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^6$");
            if ((flag1 == false)) {
                return false;
            }
            // Short-circuit chain over the minor branches in the order 2, 0, 1, 3. Evaluation
            // stops at the first branch that returns true. The branch named 23 runs only when all
            // four returned false, so changing this order can change which branch handles a value.
            if (((((false 
                        == this.Deviceshim_browser_up_major_6_minor_2_seq_1Process(headers, browserCaps)) 
                        && (false 
                        == this.Deviceshim_browser_up_major_6_minor_0_seq_1Process(headers, browserCaps))) 
                        && (false 
                        == this.Deviceshim_browser_up_major_6_minor_1_seq_1Process(headers, browserCaps))) 
                        && (false 
                        == this.Deviceshim_browser_up_major_6_minor_3_seq_1Process(headers, browserCaps)))) {
                this.Deviceshim_browser_up_major_6_minor_23_seq_1Process(headers, browserCaps);
            }
            // Returns true once the major version matched. A true result here says nothing about
            // which minor branch, if any, applied.
            return true;
        }
        /// <summary>
        /// Exact test on _support_minorVersion; only the whole value "2" passes.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_minorVersion"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^2$");
            if ((flag1 == false)) {
                return false;
            }
            // Unlike the chains elsewhere, this list runs all fifteen manufacturer checks in order
            // and ignores their results. Each check is guarded by its own identity test. If an
            // identity satisfies several, every matching branch writes, and the later branch's
            // values win for shared keys, including both model-name keys.
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_amoi_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_benq_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kyocera_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_sagem_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_casio_seq_1Process(headers, browserCaps);
            // Returns true after the whole list, so the major-6 chain never tries minors 0, 1, 3
            // or 23 when the minor version is "2".
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_alcatel_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Case-insensitive token anywhere in the identity; seq_2 then tries to pull out the
            // name.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)Alcatel");
            if ((flag1 == false)) {
                return false;
            }
            // The extraction result is discarded, so the gate reports a match even when no model
            // name was stored.
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_alcatel_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Unanchored. The name is the run of letters, digits and hyphens after "<token>-", up
            // to a slash: "<token>-AB-12/1.0" gives "AB-12". Without a slash after the name, the
            // model keys stay unchanged.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((flag1 == false)) {
                return false;
            }
            // Repeats the match on this worker before the named capture is read.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_amoi_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Token test only; a match hands over to the name extraction in seq_2.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)Amoi");
            if ((flag1 == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_amoi_seq_2Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_amoi_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // An optional one-character separator from the first bracket class may sit between the
            // token and the name. The name must then be followed by whitespace or a slash, so a
            // name that ends the identity with nothing after it does not match.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)Amoi[\\s-/]?(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag1 == false)) {
                return false;
            }
            // Same call as the test above; the capture is read right after it.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)Amoi[\\s-/]?(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Two alternatives: the manufacturer token, or "CDM-" anywhere. seq_2 handles the
            // token form, and seq_3 the anchored CDM- form.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)(AUDIOVOX|CDM-)");
            if ((flag1 == false)) {
                return false;
            }
            // First-match chain: seq_3 runs only when seq_2 captured nothing.
            if ((false 
                        == this.Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_seq_2Process(headers, browserCaps))) {
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_seq_3Process(headers, browserCaps);
            }
            // Returns true once the gate matched, even if neither extraction found a name.
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // An optional hyphen or underscore follows the token, then the name, then whitespace,
            // slash or underscore. With "<token>-CDM180/1.0" the name is "CDM180", which the
            // device check compares exactly. Because (?i) applies here but not there, a lowercase
            // "cdm180" is captured as is and then fails that exact test.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)AUDIOVOX[-_]?(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/_]");
            if ((flag1 == false)) {
                return false;
            }
            // Repeats the match so the worker holds this pattern's capture when it is read.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)AUDIOVOX[-_]?(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/_]");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            // Must follow both assignments, because the CDM180 check reads
            // _support_mobileDeviceModel. Its result is ignored, so true is returned either way.
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_device_cdm180_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Exact, case-sensitive test for "CDM180". It sets only twelve keys; every other
        /// capability keeps whatever value it already had.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_device_cdm180_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^CDM180$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsImageBmp"] = "false";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "false";
            dictionary1["cookies"] = "true";
            dictionary1["MaxUrlLength"] = "512";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "96";
            dictionary1["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        /// <summary>
        /// Reached only when seq_2 failed. The pattern is anchored, and the name excludes the
        /// prefix: "CDM-8950/1.0" yields "8950". That is why the device checks below compare bare
        /// digits.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "(?i)^CDM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag1 == false)) {
                return false;
            }
            // Repeats the anchored match before the capture is read.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)^CDM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            // Must follow the assignments above, since both device checks read the model key just
            // written. The two exact patterns cannot both match one name, and a name other than
            // "8950" or "8960" leaves the profile keys untouched.
            if ((false 
                        == this.Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_device_8950_seq_1Process(headers, browserCaps))) {
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_device_8960_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_device_8950_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            // Reads the model name written by seq_3 just before this call.
            string text1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^8950$");
            if ((flag1 == false)) {
                return false;
            }
            // Writes the media and markup set for an exact "8950" name only. Script, URL-length
            // and CSS-detail keys are not written here and keep their previous values.
            dictionary1["AcceptsAudio3gpp"] = "false";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "false";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "false";
            dictionary1["AcceptsAudioWav"] = "false";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "false";
            dictionary1["AcceptsVideoMpeg"] = "false";
            dictionary1["AcceptsVideoMpeg4"] = "false";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "false";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "96";
            dictionary1["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        /// <summary>
        /// Tried only when the "8950" check failed. This profile is wider than that one and
        /// includes script, CSS-detail and URL-length keys. Keys it omits, such as
        /// AcceptsVideoMpeg, keep their previous values.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_audiovox_device_8960_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^8960$");
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "false";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "false";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "false";
            dictionary1["AcceptsAudioWav"] = "false";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "false";
            dictionary1["AcceptsVideoMpeg4"] = "false";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["MaxUrlLength"] = "128";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "none";
            dictionary1["SupportedFlashVersion"] = "none";
            // The GIF version is stored as "gif87a" here, while the "6300" profile stores
            // "gif89a".
            dictionary1["SupportedImageGifVersion"] = "gif87a";
            dictionary1["SupportedVideo3gppVersion"] = "none";
            dictionary1["SupportsChtmlRendering"] = "true";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "false";
            dictionary1["SupportsCssBackgroundImage"] = "true";
            dictionary1["SupportsCssBorder"] = "true";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1["SupportsCssMargin"] = "true";
            dictionary1["SupportsCssPadding"] = "true";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1["SupportsHtmlRendering"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "false";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "180";
            dictionary1["UsableScreenPixelsWidth"] = "168";
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_benq_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Case-insensitive token anywhere in the identity; seq_2 then tries to extract the
            // name.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)BenQ");
            if ((flag1 == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_benq_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Exactly one whitespace or hyphen must follow the token, and whitespace or a slash
            // must follow the name. "<token>-AB12/1.0" yields "AB12", but "<token>AB12/1.0" fails.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag1 == false)) {
                return false;
            }
            // Same match again before the capture is read.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Six alternatives, four anchored to the start. An identity that begins with "CDM" and
            // digits also passes, so "CDM8935/1.0" enters this branch even without the
            // manufacturer token.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)(UTSTARCOM-)|(^UTS-[0-9]+M\\/)|(^CDM[0-9]+)|(^utstar[0-9]+)|(^TXT[0-9]+)|(UTStar\\-SMT[0-9]+;)");
            if ((flag1 == false)) {
                return false;
            }
            // Chain over seq_2 to seq_5. Each later form is tried only when every earlier one
            // returned false, and seq_5 runs only when seq_2, seq_3 and seq_4 all fail.
            if ((((false 
                        == this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_2Process(headers, browserCaps)) 
                        && (false 
                        == this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_3Process(headers, browserCaps))) 
                        && (false 
                        == this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_4Process(headers, browserCaps)))) {
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_5Process(headers, browserCaps);
            }
            // Returns true once the gate matched, whichever extraction succeeded, if any.
            return true;
        }
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_deviceIdentity"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // The ^ sits inside the named group, so the name must start the identity and keeps the
            // CDM prefix: "CDM8935/1.0" yields "CDM8935". The name must be followed by a slash or
            // whitespace, so "CDM8935" at the very end fails.
            bool flag1 = worker1.ProcessRegex(text1, "(?i)(?\'DeviceName\'^CDM[0-9]+)[/\\s]");
            if ((flag1 == false)) {
                return false;
            }
            // Repeats the anchored match before the capture is read.
            worker1.ProcessRegex(((string)(dictionary1["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'^CDM[0-9]+)[/\\s]");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            // Exact-name profiles, first match wins; the CDM8950 check runs only if the name is
            // not exactly "CDM8935". Both checks read the model key set just above, so the
            // assignments must come first.
            if ((false 
                        == this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_device_cdm8935_seq_1Process(headers, browserCaps))) {
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_device_cdm8950_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Case-sensitive whole-value test; only a name captured as "CDM8935" passes, not
        /// "cdm8935".
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_utstarcom_device_cdm8935_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(text1, "^CDM8935$");
            if ((flag1 == false)) {
                return false;
            }
            // Sets the media, markup and URL-length keys for this model; keys not listed, such as
            // the script capabilities, keep their earlier values.
            dictionary1["AcceptsAudio3gpp"] = "false";
            dictionary1["AcceptsAudioAac"] = "false";
            dictionary1["AcceptsAudioAmr"] = "false";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "false";
            dictionary1["AcceptsAudioWav"] = "false";
            dictionary1["AcceptsImageBmp"] = "false";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "false";
            dictionary1["AcceptsVideoMpeg"] = "false";
            dictionary1["AcceptsVideoMpeg4"] = "false";
            dictionary1["cookies"] = "true";
            dictionary1["MaxUrlLength"] = "512";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            // True ends the chain in seq_2, so the CDM8950 profile is not also applied.
            return true;
        }
    }
}
