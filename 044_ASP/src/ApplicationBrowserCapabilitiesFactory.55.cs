/*
 * Extends the framework's browser capabilities factory with chained private matchers for one
 * mobile browser family, all sharing state only through the browserCaps.Capabilities dictionary.
 * Deviceshim_browser_obigo_seq_7Process captures a major version from _support_browserIdentity
 * into _support_majorVersion. Version steps compare that value exactly and hand off to
 * manufacturer steps, which capture a model into _support_mobileDeviceModel. Device steps compare
 * the model exactly and overwrite fixed capability strings. Every step returns false and writes
 * nothing when its first regex fails, so each level relies on the level above having written its
 * key first.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.Configuration;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Device step: writes its profile only when _support_mobileDeviceModel is exactly SPHM620.
        /// The pattern has no (?i), so the match is case-sensitive, while the upstream capture
        /// keeps the input's casing: a model captured as "sphm620" fails here. On failure it
        /// returns false with the dictionary untouched. The model key must already hold the value a
        /// manufacturer step captured; this method never derives it.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_sphm620_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            // A new RegexWorker is built for each step and bound to browserCaps; this step uses it
            // only for the yes/no match.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SPHM620$");
            if ((flag == false)) {
                return false;
            }
            // All values are stored as strings, "true"/"false" included. Each assignment replaces
            // whatever an earlier step left under the same key, so the last matching device step
            // decides the final profile.
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("true"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("true"));
            capabilities["AcceptsAudioWav"] = ((object)("true"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Numbers are strings too: "256" here, and the screen size as "176" wide by "200" high
            // below.
            capabilities["MaxUrlLength"] = ((object)("256"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("1"));
            capabilities["SupportedFlashVersion"] = ((object)("none"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("1"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities["SupportsCssBorder"] = ((object)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities["SupportsCssMargin"] = ((object)("false"));
            capabilities["SupportsCssPadding"] = ((object)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            capabilities["UsableScreenPixelsHeight"] = ((object)("200"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("176"));
            return true;
        }
        /// <summary>
        /// Version gate: passes only when _support_majorVersion is exactly Q05A1, as written by the
        /// version capture in Deviceshim_browser_obigo_seq_7Process. Longer values such as Q05A11
        /// fail because the pattern is anchored at both ends.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_majorVersion = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_majorVersion, "^Q05A1$");
            if ((flag == false)) {
                return false;
            }
            // Both manufacturer steps run regardless of each other's result. Their model captures
            // are anchored at the identity's start on different literal prefixes, so at most one
            // of them writes the model.
            this.Deviceshim_browser_obigo_major_q05a1_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_obigo_major_q05a1_manufacturer_motorola_seq_1Process(headers, browserCaps);
            // Returns true whenever the version gate matched, even if neither manufacturer step
            // recognised the device.
            return true;
        }
        /// <summary>
        /// Broad manufacturer test: an unanchored, case-insensitive match on any of five
        /// alternatives anywhere in _support_deviceIdentity. Passing it does not guarantee a model:
        /// the capture step needs the identity to start with the LGE prefix, so an identity with
        /// the token only mid-string passes here but sets no model.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a1_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q05a1_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Captures the model from an identity that starts with LGE, then - or /, and ends the name
        /// at / or whitespace. For example, "LGE-AB12/1.0" yields DeviceName "AB12". Underscores
        /// may appear in the name, hyphens may not.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a1_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            if ((flag == false)) {
                return false;
            }
            // The same pattern is run again on the same key before the indexer expands
            // ${DeviceName} from the worker's match.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            // Written to both keys: mobileDeviceModel is the exposed value, and
            // _support_mobileDeviceModel is the copy that device steps read for their exact
            // comparisons.
            capabilities["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            return true;
        }
        /// <summary>
        /// Unanchored, case-insensitive test that accepts MOT-, MOTO- or the full manufacturer word
        /// anywhere in the identity. As with the other branch, a pass here does not ensure the
        /// anchored capture in the next step succeeds.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a1_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)(MOT(O)?-|Motorola)");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q05a1_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Needs the identity to begin with the manufacturer word followed by _ or -. The name may
        /// contain letters, digits and hyphens and must be followed by whitespace. For example,
        /// "Motorola-AB-12 x" yields "AB-12". An identity that ends right after the name has no
        /// trailing whitespace and sets nothing.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a1_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            return true;
        }
        /// <summary>
        /// Version gate for exactly Q0. Because of the ^ and $ anchors, values such as Q04A or
        /// Q05A1 do not pass here.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_majorVersion = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_majorVersion, "^Q0$");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q0_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_browser_obigo_major_q0_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)(MOT(O)?-|Motorola)");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q0_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Same capture as the Q05A1 branch's equivalent. On success it also tries the single
        /// device profile known for this version.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q0_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // Runs only after both model keys are written above, because the device check reads
            // _support_mobileDeviceModel.
            this.Deviceshim_browser_obigo_major_q0_manufacturer_motorola_device_v3m_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Narrow override: on an exact, case-sensitive match of V3m it sets just two GIF keys.
        /// Every other capability keeps whatever earlier processing stored. A capture of "V3M"
        /// would not match.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q0_manufacturer_motorola_device_v3m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^V3m$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            return true;
        }
        /// <summary>
        /// Version gate for exactly Q7; it delegates to the single manufacturer step on this path.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q7_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_majorVersion = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_majorVersion, "^Q7$");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q7_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Broad case-insensitive test with nine alternatives, mostly model-prefix tokens found
        /// anywhere in the identity. One alternative matches a fixed browser marker instead, and
        /// one requires a leading "sam-". An identity that passes on a prefix token alone, such as
        /// "SGH-A1" without the manufacturer word, reaches the capture step but gets no model,
        /// because that capture requires the SAMSUNG token.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q7_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q7_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_browser_obigo_major_q7_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Trace for "SAMSUNG-SGH-A1 x": the optional -SAMSUNG/-PLS group is skipped, [-\s]?
            // takes "-", and the name takes the optional "SGH-" plus "A1". The following space
            // ends the match, giving "SGH-A1". An identity "SAMSUNG-SPHM800 x" gives "SPHM800",
            // the value the device step below expects. The name may also end at -, /, ; or end of
            // string.
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // Device lookup after the model keys are set; its return value is ignored and this
            // step still returns true.
            this.Deviceshim_browser_obigo_major_q7_manufacturer_samsung_device_sphm800_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Exact, case-sensitive SPHM800 match, then twenty capability writes. Unlike the SPHM620
        /// profile it sets no screen size, Ajax, CSS-detail or Flash keys, so those keep any
        /// earlier values.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q7_manufacturer_samsung_device_sphm800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SPHM800$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("true"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("true"));
            capabilities["AcceptsAudioWav"] = ((object)("true"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        /// <summary>
        /// Entry of the chain for this browser family: captures the major version first, because
        /// every version gate compares _support_majorVersion.
        /// </summary>
        private bool Deviceshim_browser_obigo_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_browserIdentity = ((string)(capabilities["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The version is Q plus the letters and digits that follow "Obigo-Browser/", matched
            // anywhere and case-insensitively. For example, "Obigo-Browser/Q04A (x)" captures
            // "Q04A", stopping at the space. "obigo-browser/q7" captures "q7", which later fails
            // the case-sensitive ^Q7$ gate.
            bool flag = regexWorker.ProcessRegex(_support_browserIdentity, "(?i)Obigo-Browser/(?\'BrowserMajorVersion\'Q[a-zA-Z0-9]+)");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_browserIdentity"])), "(?i)Obigo-Browser/(?\'BrowserMajorVersion\'Q[a-zA-Z0-9]+)");
            // majorVersion is the exposed value; _support_majorVersion is the copy read by the
            // version gates. The capture overwrites both even if neither downstream gate matches.
            capabilities["majorVersion"] = ((object)(regexWorker["${BrowserMajorVersion}"]));
            capabilities["_support_majorVersion"] = ((object)(regexWorker["${BrowserMajorVersion}"]));
            // Q05A is tried only when the Q04A gate returned false. For a capture such as "Q04A1"
            // both gates fail, no manufacturer step runs, and this step still returns true because
            // the browser identity matched.
            if ((this.Deviceshim_browser_obigo_major_q04a_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_obigo_major_q05a_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Version gate for exactly Q04A. Both manufacturer steps are then tried in turn.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04a_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_majorVersion = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_majorVersion, "^Q04A$");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q04a_manufacturer_huawei_seq_1Process(headers, browserCaps);
            // Runs even when the previous step set a model. The first step's pattern is unanchored
            // and this one's is anchored at the start, so both can match one identity. In that
            // case this step writes last and its model wins in both keys.
            this.Deviceshim_browser_obigo_major_q04a_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Captures the model from a "&lt;token&gt;/d.d/" segment anywhere in the identity. An
        /// optional single digit and an optional repeat of the token are skipped before the name,
        /// and the name must end at "/". For example, ".../1.0/H12HW/" yields "H12HW", and
        /// ".../1.0/0&lt;token&gt;U1205/" yields "U1205".
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04a_manufacturer_huawei_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)Huawei\\/\\d\\.\\d\\/\\d?(Huawei)?(?\'DeviceName\'[A-Z0-9]+)\\/");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Huawei\\/\\d\\.\\d\\/\\d?(Huawei)?(?\'DeviceName\'[A-Z0-9]+)\\/");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // The two device checks compare against different exact strings, so at most one can
            // match. The second is attempted only after the first returns false.
            if ((this.Deviceshim_browser_obigo_major_q04a_manufacturer_huawei_device_h12hw_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_obigo_major_q04a_manufacturer_huawei_device_u1205_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Profile for model H12HW. Besides the media and markup keys it also overwrites browser
        /// and sets IsSslSupported, which the U1205 profile leaves as they were. AAC and MP3 audio
        /// are marked unsupported.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04a_manufacturer_huawei_device_h12hw_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^H12HW$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("false"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("true"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("true"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities["browser"] = ((object)("Huawei"));
            capabilities["IsSslSupported"] = ((object)("true"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        /// <summary>
        /// Same media and markup values as the H12HW profile. It does not touch browser or
        /// IsSslSupported.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04a_manufacturer_huawei_device_u1205_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^U1205$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("false"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("true"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("true"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        /// <summary>
        /// Two-phase test. First the identity must start with "&lt;token&gt;/1.0/" plus an optional
        /// 0 and a V. Then it is rejected when a second pattern matches anywhere in it; that
        /// pattern has no (?i), so only that exact casing rejects. A rejected identity returns
        /// false before any model is written, which the caller treats like a non-match.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04a_manufacturer_vodafone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^Vodafone/1\\.0/[0]?V");
            if ((flag == false)) {
                return false;
            }
            // Re-reads the same key. Nothing between the two reads writes to it, so both patterns
            // test the same string.
            _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            flag = regexWorker.ProcessRegex(_support_deviceIdentity, "Nokia");
            if (flag == true) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q04a_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_browser_obigo_major_q04a_manufacturer_vodafone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The optional 0 is consumed but not captured, so the name must start with V and end
            // at "/". For example, "<token>/1.0/0V12/x" yields "V12". Without a "/" after the name
            // nothing is written, even though the previous step passed.
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            return true;
        }
        /// <summary>
        /// Version gate for exactly Q05A. It is reached only when the Q04A gate failed and runs the
        /// single manufacturer step on this path.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_majorVersion = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_majorVersion, "^Q05A$");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q05a_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Same prefix-then-exclusion test as the Q04A path: an identity passing the prefix but
        /// containing the exact-case excluded word returns false, and no model is captured.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_vodafone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^Vodafone/1\\.0/[0]?V");
            if ((flag == false)) {
                return false;
            }
            _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            flag = regexWorker.ProcessRegex(_support_deviceIdentity, "Nokia");
            if (flag == true) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q05a_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Same capture as on the Q04A path. It additionally tries the device profile for this
        /// version once the model keys are written.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_vodafone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            this.Deviceshim_browser_obigo_major_q05a_manufacturer_vodafone_device_vodafone810_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Exact, case-sensitive match of the stored model against one literal. Since the capture
        /// must start with V, an identity "&lt;token&gt;/1.0/Vodafone810/" is one that reaches the
        /// writes below. The profile marks 3GPP audio and video and MPEG-4 video unsupported while
        /// keeping MPEG video. It sets the 3GPP version keys to "none" and the usable screen to
        /// "220" wide by "300" high.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_vodafone_device_vodafone810_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^Vodafone810$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((object)("false"));
            capabilities["AcceptsAudioAac"] = ((object)("false"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("true"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("true"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities["MaxUrlLength"] = ((object)("256"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities["SupportedFlashVersion"] = ((object)("none"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities["SupportsCssBorder"] = ((object)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities["SupportsCssMargin"] = ((object)("false"));
            capabilities["SupportsCssPadding"] = ((object)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            capabilities["UsableScreenPixelsHeight"] = ((object)("300"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("220"));
            return true;
        }
    }
}
