/*
 * Fills in an HttpBrowserCapabilities record with a low-capability mobile baseline, then adjusts
 * some values based on request headers and identity strings. ConfigureCustomCapabilities passes
 * the headers and record to DeviceshimProcess, which tags the record with the "deviceShim" browser
 * name and runs a fixed sequence of steps. Every step reads and writes the same Capabilities
 * dictionary. The order is: unconditional assignments, then fill-ins that replace only blank
 * values, then identity strings that the later pattern tests read. Each regex step returns false
 * when its pattern does not match and true otherwise, and parent steps use that result to build
 * first-match-wins chains.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Configuration;
using System.Collections.Specialized;

namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Entry point the base factory calls to add custom capabilities. The bool result of
        /// DeviceshimProcess is discarded, so nothing here depends on whether any rule matched.
        /// </summary>
        public override void ConfigureCustomCapabilities(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            DeviceshimProcess(headers, browserCaps);
        }
        /// <summary>
        /// Adds "deviceShim" to the browser list before touching any capability, then runs the main
        /// sequence and three further steps in this fixed order. Later steps can overwrite what
        /// earlier ones set, so reordering them changes the final values. It returns true whatever
        /// the steps report.
        /// </summary>
        private bool DeviceshimProcess(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            browserCaps.AddBrowser("deviceShim");
            Deviceshim_seq_1Process(headers, browserCaps);
            Deviceshim_seq_108Process(headers, browserCaps);
            Deviceshim_seq_109Process(headers, browserCaps);
            Deviceshim_seq_110Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Resets a large set of capabilities to a low baseline without testing anything, so
        /// whatever the incoming record held for these keys is replaced. It then runs the fill-in,
        /// identity and detection steps in order. Each call's result is ignored here, so every
        /// listed step runs on every request.
        /// </summary>
        private bool Deviceshim_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            // Every media, Ajax and CSS flag starts out false. Only later matching steps may turn
            // one back on, as seq_29 does for SupportsHtmlRendering.
            _caps["AcceptsAudio3gpp"] = "false";
            _caps["AcceptsAudioAac"] = "false";
            _caps["AcceptsAudioAmr"] = "false";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "false";
            _caps["AcceptsAudioMp3"] = "false";
            _caps["AcceptsAudioWav"] = "false";
            _caps["AcceptsImageBmp"] = "false";
            _caps["AcceptsImageGif"] = "false";
            _caps["AcceptsImageJpeg"] = "false";
            _caps["AcceptsImagePng"] = "false";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "false";
            _caps["AcceptsVideoMpeg"] = "false";
            _caps["AcceptsVideoMpeg4"] = "false";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsFullDom"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            // Uses "none" rather than "false", like the version-style keys further down.
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _caps["cookies"] = "true";
            _caps["IsSslSupported"] = "true";
            _caps["MaxUrlLength"] = "2048";
            _caps["SupportedAudio3gppVersion"] = "none";
            _caps["SupportedFlashVersion"] = "none";
            _caps["SupportedImageGifVersion"] = "none";
            _caps["SupportedVideo3gppVersion"] = "none";
            _caps["SupportsAccesskeyAttribute"] = "true";
            _caps["SupportsCHtmlRendering"] = "false";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "false";
            _caps["SupportsCssBorder"] = "false";
            _caps["SupportsCssHyperLinkColorAttribute"] = "false";
            _caps["SupportsCssMargin"] = "false";
            _caps["SupportsCssPadding"] = "false";
            _caps["SupportsEmbeddedFlashInWebPages"] = "false";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsSamePageAnchorLinks"] = "true";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "true";
            _caps["SupportsTouchScreen"] = "false";
            _caps["SupportsWapPush"] = "false";
            _caps["SupportsXHtmlRendering"] = "false";
            // The usable area is 72 wide by 96 high, the same numbers seq_12 and seq_13 put into
            // screenPixelsWidth and screenPixelsHeight when those are blank.
            _caps["UsableScreenPixelsHeight"] = "96";
            _caps["UsableScreenPixelsWidth"] = "72";
            // Steps 2 through 19 each touch only their own key and only when it is blank, so their
            // relative order does not matter.
            Deviceshim_seq_2Process(headers, browserCaps);
            Deviceshim_seq_3Process(headers, browserCaps);
            Deviceshim_seq_4Process(headers, browserCaps);
            Deviceshim_seq_5Process(headers, browserCaps);
            Deviceshim_seq_6Process(headers, browserCaps);
            Deviceshim_seq_7Process(headers, browserCaps);
            Deviceshim_seq_8Process(headers, browserCaps);
            Deviceshim_seq_9Process(headers, browserCaps);
            Deviceshim_seq_10Process(headers, browserCaps);
            Deviceshim_seq_11Process(headers, browserCaps);
            Deviceshim_seq_12Process(headers, browserCaps);
            Deviceshim_seq_13Process(headers, browserCaps);
            Deviceshim_seq_14Process(headers, browserCaps);
            Deviceshim_seq_15Process(headers, browserCaps);
            Deviceshim_seq_16Process(headers, browserCaps);
            Deviceshim_seq_17Process(headers, browserCaps);
            Deviceshim_seq_18Process(headers, browserCaps);
            Deviceshim_seq_19Process(headers, browserCaps);
            // Step 20 must run before step 26, because the detection chain reads
            // _support_browserIdentity and _support_deviceIdentity, which only step 20's children
            // write.
            Deviceshim_seq_20Process(headers, browserCaps);
            // Runs after seq_17, so a blank javascript value is first defaulted to false and can
            // then be raised to true from the ua-language header. seq_17 never undoes a true,
            // because it only replaces blank values.
            Deviceshim_seq_24Process(headers, browserCaps);
            Deviceshim_seq_26Process(headers, browserCaps);
            Deviceshim_seq_56Process(headers, browserCaps);
            Deviceshim_seq_60Process(headers, browserCaps);
            Deviceshim_seq_71Process(headers, browserCaps);
            Deviceshim_seq_75Process(headers, browserCaps);
            Deviceshim_seq_77Process(headers, browserCaps);
            Deviceshim_seq_82Process(headers, browserCaps);
            Deviceshim_seq_89Process(headers, browserCaps);
            Deviceshim_seq_92Process(headers, browserCaps);
            Deviceshim_seq_99Process(headers, browserCaps);
            Deviceshim_seq_103Process(headers, browserCaps);
            Deviceshim_seq_106Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Fill-in pattern shared by seq_2 to seq_19. The ^\s*$ test matches only an empty or
        /// whitespace-only value. A value like "Nokia" is left alone and the step returns false,
        /// while "" or "   " becomes Unknown and the step returns true.
        /// </summary>
        private bool Deviceshim_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["mobileDeviceModel"] = @"Unknown";
        return true;
        }
        private bool Deviceshim_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["mobileDeviceManufacturer"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["mobileDeviceManufacturer"] = @"Unknown";
        return true;
        }
        private bool Deviceshim_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["browser"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["browser"] = @"Unknown";
        return true;
        }
        /// <summary>
        /// A blank majorVersion becomes "0", so later code reads 0 rather than an empty string. A
        /// present value such as "6" fails the test and stays.
        /// </summary>
        private bool Deviceshim_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["majorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["majorVersion"] = @"0";
        return true;
        }
        private bool Deviceshim_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["minorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["minorVersion"] = @"0";
        return true;
        }
        private bool Deviceshim_seq_7Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["platform"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["platform"] = @"Unknown";
        return true;
        }
        private bool Deviceshim_seq_8Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["preferredRenderingMime"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            // When both keys are blank, text/html pairs with html32 from seq_9. Detection steps
            // under seq_26 may later rewrite the pair for a recognised browser.
            _caps["preferredRenderingMime"] = @"text/html";
        return true;
        }
        private bool Deviceshim_seq_9Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["preferredRenderingType"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["preferredRenderingType"] = @"html32";
        return true;
        }
        private bool Deviceshim_seq_10Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["supportsCss"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["supportsCss"] = @"false";
        return true;
        }
        private bool Deviceshim_seq_11Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["preferredImageMime"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["preferredImageMime"] = @"image/gif";
        return true;
        }
        private bool Deviceshim_seq_12Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["screenPixelsWidth"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            // Width defaults to 72 and height (seq_13) to 96, matching the usable-area defaults
            // set in seq_1.
            _caps["screenPixelsWidth"] = @"72";
        return true;
        }
        private bool Deviceshim_seq_13Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["screenPixelsHeight"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["screenPixelsHeight"] = @"96";
        return true;
        }
        private bool Deviceshim_seq_14Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["maximumRenderedPageSize"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            // The 2000 is written only when no page-size value is present.
            _caps["maximumRenderedPageSize"] = @"2000";
        return true;
        }
        private bool Deviceshim_seq_15Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["inputType"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["inputType"] = @"telephoneKeypad";
        return true;
        }
        private bool Deviceshim_seq_16Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["screenBitDepth"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["screenBitDepth"] = @"1";
        return true;
        }
        private bool Deviceshim_seq_17Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["javascript"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["javascript"] = @"false";
        return true;
        }
        private bool Deviceshim_seq_18Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["javaapplets"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["javaApplets"] = @"false";
        return true;
        }
        private bool Deviceshim_seq_19Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["isColor"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"^\s*$"))
                return false;
            _caps["isColor"] = @"false";
        return true;
        }
        /// <summary>
        /// Builds the two identity strings. seq_21 always runs first and sets both from the base
        /// value, then at most one header override applies. seq_23 is tried only when seq_22
        /// returned false, so an x-operamini-phone-ua header takes priority over
        /// x-device-user-agent.
        /// </summary>
        private bool Deviceshim_seq_20Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            Deviceshim_seq_21Process(headers, browserCaps);
            if (!Deviceshim_seq_22Process(headers, browserCaps)) {
            Deviceshim_seq_23Process(headers, browserCaps);
            }
            return true;
        }
        private bool Deviceshim_seq_21Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            // Reads the capability stored under the empty key through the record's indexer rather
            // than through _caps.
            string imatch = browserCaps[String.Empty];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern captures from the first non-whitespace character to the end of the line,
            // so "  Foo Bar" yields "Foo Bar". A value with no non-whitespace character fails,
            // leaving both identity keys untouched.
            if (!worker.ProcessRegex(imatch,@"(?'deviceIdentity'\S+.*)"))
                return false;
            worker.ProcessRegex(browserCaps[String.Empty],@"(?'deviceIdentity'\S+.*)");
            // Both identities start out equal, and the header steps below may later make them
            // differ.
            _caps["_support_browserIdentity"] = worker["${deviceIdentity}"];
            _caps["_support_deviceIdentity"] = worker["${deviceIdentity}"];
        return true;
        }
        /// <summary>
        /// An Opera Mini phone header replaces only the device identity. The browser identity keeps
        /// the base value, while device-identity tests such as seq_29 and seq_39 see the phone's
        /// string.
        /// </summary>
        private bool Deviceshim_seq_22Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = headers["x-operamini-phone-ua"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"(?'deviceIdentity'\S+.*)"))
                return false;
            // Called only once the header has matched, because from here on the computed
            // capabilities depend on this header's value.
            browserCaps.DisableOptimizedCacheKey();
            worker.ProcessRegex(headers["x-operamini-phone-ua"],@"(?'deviceIdentity'\S+.*)");
            _caps["_support_deviceIdentity"] = worker["${deviceIdentity}"];
        return true;
        }
        /// <summary>
        /// Used only when no Opera Mini header matched. Unlike seq_22, it replaces both identities,
        /// so this header's value drives browser and device tests alike.
        /// </summary>
        private bool Deviceshim_seq_23Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = headers["x-device-user-agent"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"(?'deviceIdentity'\S+.*)"))
                return false;
            browserCaps.DisableOptimizedCacheKey();
            worker.ProcessRegex(headers["x-device-user-agent"],@"(?'deviceIdentity'\S+.*)");
            _caps["_support_browserIdentity"] = worker["${deviceIdentity}"];
            _caps["_support_deviceIdentity"] = worker["${deviceIdentity}"];
        return true;
        }
        /// <summary>
        /// Single-child step whose result is ignored; it runs the javascript override as one step
        /// of seq_1.
        /// </summary>
        private bool Deviceshim_seq_24Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            Deviceshim_seq_25Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_seq_25Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            // (?i:Javascript) is case-insensitive and unanchored, so a ua-language value like
            // "JavaScript, WMLScript" sets javascript to true. A header without that word leaves
            // the seq_17 value in place.
            string imatch = headers["ua-language"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"(?i:Javascript)"))
                return false;
            browserCaps.DisableOptimizedCacheKey();
            _caps["javascript"] = @"true";
        return true;
        }
        /// <summary>
        /// First-match-wins chain over the detection steps: each step is tried only if every
        /// earlier one returned false, and seq_44 runs only when none of seq_27 or seq_36 to seq_43
        /// matched. Moving a step earlier gives its pattern priority. For example, an
        /// MSIE-compatible browser identity with PPC in the device identity is handled by seq_27
        /// and never reaches seq_39.
        /// </summary>
        private bool Deviceshim_seq_26Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            if (!Deviceshim_seq_27Process(headers, browserCaps)) {
            if (!Deviceshim_seq_36Process(headers, browserCaps)) {
            if (!Deviceshim_seq_37Process(headers, browserCaps)) {
            if (!Deviceshim_seq_38Process(headers, browserCaps)) {
            if (!Deviceshim_seq_39Process(headers, browserCaps)) {
            if (!Deviceshim_seq_40Process(headers, browserCaps)) {
            if (!Deviceshim_seq_41Process(headers, browserCaps)) {
            if (!Deviceshim_seq_42Process(headers, browserCaps)) {
            if (!Deviceshim_seq_43Process(headers, browserCaps)) {
            Deviceshim_seq_44Process(headers, browserCaps);
            }}}}}}}}}
            return true;
        }
        private bool Deviceshim_seq_27Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_browserIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Matches the compatible-MSIE form anywhere in the browser identity. For "Mozilla/4.0
            // (compatible; MSIE 6.0; Windows CE; PPC)" the groups are version "6.0", major "6",
            // minor ".0", letters empty, and extra "; Windows CE; PPC)".
            if (!worker.ProcessRegex(imatch,@"(Mozilla[^(]*\(compatible; MSIE (?'version'(?'major'\d+)(?'minor'\.\d+)(?'letters'\w*))(?'extra'.*))"))
                return false;
            worker.ProcessRegex((string)_caps["_support_browserIdentity"],@"(Mozilla[^(]*\(compatible; MSIE (?'version'(?'major'\d+)(?'minor'\.\d+)(?'letters'\w*))(?'extra'.*))");
            // Sets the html32 pair before the child chain, which can replace it with xhtml-basic
            // for one device string.
            _caps["preferredRenderingMime"] = @"text/html";
            _caps["preferredRenderingType"] = @"html32";
            Deviceshim_seq_28Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// The device-identity test runs first. seq_34's IEMobile check on the browser identity
        /// runs only when the device identity contains neither Smartphone nor PPC.
        /// </summary>
        private bool Deviceshim_seq_28Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            if (!Deviceshim_seq_29Process(headers, browserCaps)) {
            Deviceshim_seq_34Process(headers, browserCaps);
            }
            return true;
        }
        private bool Deviceshim_seq_29Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // An unanchored alternation, so either word anywhere in the device identity qualifies.
            if (!worker.ProcessRegex(imatch,@"(Smartphone)|(PPC)"))
                return false;
            // cookies is already true from seq_1 and is set again here along with the other Pocket
            // IE flags.
            _caps["browser"] = @"Pocket IE";
            _caps["cookies"] = @"true";
            _caps["isMobileDevice"] = @"true";
            _caps["SupportsHtmlRendering"] = @"true";
            // Both children run whatever seq_30 returns.
            Deviceshim_seq_30Process(headers, browserCaps);
            Deviceshim_seq_31Process(headers, browserCaps);
        return true;
        }
        private bool Deviceshim_seq_30Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"AUDIOVOX-SMT5600"))
                return false;
            // For this one device string, overrides the html32 pair that seq_27 set.
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
        return true;
        }
        /// <summary>
        /// Smartphone is tested before PPC. A device identity containing both keeps symbol access
        /// keys on and the access-key attribute at its seq_1 value of true.
        /// </summary>
        private bool Deviceshim_seq_31Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            if (!Deviceshim_seq_32Process(headers, browserCaps)) {
            Deviceshim_seq_33Process(headers, browserCaps);
            }
            return true;
        }
        private bool Deviceshim_seq_32Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"Smartphone"))
                return false;
            _caps["SupportsSymbolAccessKeys"] = @"true";
        return true;
        }
        private bool Deviceshim_seq_33Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"PPC"))
                return false;
            // Only this step turns SupportsAccesskeyAttribute off; on every other path here it
            // stays true from seq_1.
            _caps["SupportsAccesskeyAttribute"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
        return true;
        }
        /// <summary>
        /// Reached only for an MSIE-compatible browser identity whose device identity contains
        /// neither Smartphone nor PPC. It applies the same Pocket IE flags as seq_29, but keys on
        /// IEMobile in the browser identity.
        /// </summary>
        private bool Deviceshim_seq_34Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_browserIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"IEMobile"))
                return false;
            _caps["browser"] = @"Pocket IE";
            _caps["cookies"] = @"true";
            _caps["isMobileDevice"] = @"true";
            _caps["SupportsHtmlRendering"] = @"true";
            Deviceshim_seq_35Process(headers, browserCaps);
        return true;
        }
        /// <summary>
        /// Applies the same AUDIOVOX-SMT5600 override as seq_30, so the IEMobile path gets it too.
        /// </summary>
        private bool Deviceshim_seq_35Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"AUDIOVOX-SMT5600"))
                return false;
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
        return true;
        }
        private bool Deviceshim_seq_36Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_browserIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored at the start and needs a parenthesised platform, an optional Gecko build
            // token, then Netscape and a slash-version. For "Mozilla/5.0 (X11) Netscape/8.1",
            // major is "8" and minor is ".1".
            if (!worker.ProcessRegex(imatch,@"^Mozilla/5\.0 \([^)]*\) (Gecko/[-\d]+ )?Netscape.*/(?'ver'(?'major'\d+)(?'minor'\.\d+)(?'letters'\w*)).*"))
                return false;
            worker.ProcessRegex((string)_caps["_support_browserIdentity"],@"^Mozilla/5\.0 \([^)]*\) (Gecko/[-\d]+ )?Netscape.*/(?'ver'(?'major'\d+)(?'minor'\.\d+)(?'letters'\w*)).*");
            _caps["preferredRenderingMime"] = @"text/html";
            _caps["preferredRenderingType"] = @"html32";
        return true;
        }
        private bool Deviceshim_seq_37Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_browserIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Same prefix as seq_36 but requires Firefox after it. A string that matched seq_36
            // never reaches here, because that step already returned true.
            if (!worker.ProcessRegex(imatch,@"^Mozilla/5\.0 \([^)]*\) (Gecko/[-\d]+ )?Firefox.*"))
                return false;
            _caps["preferredRenderingMime"] = @"text/html";
            _caps["preferredRenderingType"] = @"html32";
        return true;
        }
        private bool Deviceshim_seq_38Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_browserIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Any of the three browser names anywhere in the browser identity marks the request as
            // mobile and sets the html32 pair.
            if (!worker.ProcessRegex(imatch,@"(EudoraWeb)|(UPG1 UP/4\.0)|(Blazer)"))
                return false;
            _caps["isMobileDevice"] = @"true";
            _caps["preferredRenderingMime"] = @"text/html";
            _caps["preferredRenderingType"] = @"html32";
        return true;
        }
        private bool Deviceshim_seq_39Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            // Reached only when no browser-identity test above matched. Here a PPC device identity
            // alone is enough to mark the device as mobile.
            string imatch = (string)_caps["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"PPC"))
                return false;
            _caps["isMobileDevice"] = @"true";
            _caps["preferredRenderingMime"] = @"text/html";
            _caps["preferredRenderingType"] = @"html32";
        return true;
        }
        private bool Deviceshim_seq_40Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            // Tests platform, which seq_7 set to Unknown if it was blank, so only a platform
            // containing WinCE matches.
            string imatch = (string)_caps["platform"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(imatch,@"WinCE"))
                return false;
            _caps["isMobileDevice"] = @"true";
            _caps["preferredRenderingMime"] = @"text/html";
            _caps["preferredRenderingType"] = @"html32";
        return true;
        }
        private bool Deviceshim_seq_41Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _caps = browserCaps.Capabilities;
            string imatch = (string)_caps["_support_browserIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // UP.Browser version 4 strings get the WML 1.1 pair instead of html32. If this test
            // also fails, seq_26 moves on to seq_42.
            if (!worker.ProcessRegex(imatch,@"(UP\.Browser/4.*)"))
                return false;
            _caps["preferredRenderingMime"] = @"text/vnd.wap.wml";
            _caps["preferredRenderingType"] = @"wml11";
        return true;
        }
    }
}
