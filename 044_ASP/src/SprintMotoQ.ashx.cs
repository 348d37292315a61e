/*
 * Maps a request's device identity string to per-model capability values inside a partial subclass
 * of the platform's browser-capabilities factory. Parent methods test the
 * `_support_deviceIdentity` capability with a case-insensitive pattern that has a named
 * `DeviceName` group. On a match they copy the captured text into `mobileDeviceModel` and
 * `_support_mobileDeviceModel`, then call one or more child methods. Each child tests that copied
 * model with an anchored, case-sensitive pattern and, on a match, overwrites a fixed list of
 * string-valued keys in `browserCaps.Capabilities`, the one store all methods share. A parent must
 * run before its children, and the order the children are tried in decides which child's values
 * are written.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Leaf check on the model value, which must already be in `_support_mobileDeviceModel`
        /// before this runs. The pattern has no `(?i)` and is anchored at both ends, so only that
        /// exact token in that exact case matches. A lowercase or padded value returns false and
        /// leaves every key as it was. On a match it writes 41 keys and returns true.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3451_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write below goes through this one dictionary, so the only value
            // returned to the caller is the match flag.
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            // A plain cast, so a non-string value stored under this key throws
            // `InvalidCastException`, while a missing key gives null and is passed on to the regex
            // step as is.
            string input1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            // A new worker is built in each method, so captures held by a parent's worker are not
            // visible here.
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // `ProcessRegex` reports whether the pattern matched. The early return below is what
            // keeps a non-matching model from touching the dictionary.
            bool flag1 = worker1.ProcessRegex(input1, "^P3451$");
            if ((flag1 == false)) {
                return false;
            }
            // Each key is assigned once, so the order of these writes does not matter. Each write
            // replaces any value an earlier method stored under the same key.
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
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // All values are strings such as "256" or "true", not typed numbers or booleans, so
            // readers of the dictionary have to parse them.
            dictionary1["MaxUrlLength"] = "256";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "1";
            dictionary1["SupportedFlashVersion"] = "none";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "1";
            dictionary1["SupportsCHtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "true";
            dictionary1["SupportsCssBackgroundImage"] = "true";
            dictionary1["SupportsCssBorder"] = "true";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1["SupportsCssMargin"] = "true";
            dictionary1["SupportsCssPadding"] = "true";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "false";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            dictionary1["SupportsWapPush"] = "false";
            dictionary1["SupportsXhtmlRendering"] = "true";
            // The usable area written here is 224 wide by 300 high, kept as two separate string
            // values.
            dictionary1["UsableScreenPixelsHeight"] = "300";
            dictionary1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Its pattern differs from the next method's only in the case of the first letter. With no
        /// `(?i)`, a capitalized model value lands here and an all-lowercase one lands in the next
        /// method. This variant writes 20 keys. Keys it leaves out, such as `MaxUrlLength` or the
        /// usable screen size, keep whatever value they had before the call.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_prophet_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary2 = browserCaps.Capabilities;
            string input2 = ((string)(dictionary2["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = worker2.ProcessRegex(input2, "^Prophet$");
            if ((flag2 == false)) {
                return false;
            }
            dictionary2["AcceptsAudio3gpp"] = "true";
            dictionary2["AcceptsAudioAac"] = "false";
            dictionary2["AcceptsAudioAmr"] = "false";
            dictionary2["AcceptsAudioIMelody"] = "false";
            dictionary2["AcceptsAudioMidi"] = "true";
            dictionary2["AcceptsAudioMp3"] = "true";
            dictionary2["AcceptsAudioWav"] = "true";
            dictionary2["AcceptsImageBmp"] = "true";
            dictionary2["AcceptsImageGif"] = "true";
            dictionary2["AcceptsImageJpeg"] = "true";
            dictionary2["AcceptsImagePng"] = "true";
            dictionary2["AcceptsVideo3gpp"] = "true";
            dictionary2["AcceptsVideoMpeg"] = "true";
            dictionary2["AcceptsVideoMpeg4"] = "true";
            dictionary2["preferredImageMime"] = "image/gif";
            dictionary2["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary2["preferredRenderingType"] = "xhtml-basic";
            dictionary2["SupportsChtmlRendering"] = "false";
            dictionary2["supportsCSS"] = "true";
            dictionary2["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Lowercase counterpart of the previous check, with a larger set of 42 keys. Compared with
        /// the capitalized variant, it turns MIDI, MP3, WAV and BMP off and sets both 3gpp versions
        /// to "2". It also turns CHTML rendering on and gives a 228 by 280 usable area.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_prophet_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary3 = browserCaps.Capabilities;
            string input3 = ((string)(dictionary3["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker3 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker3.ProcessRegex(input3, "^prophet$");
            if ((flag3 == false)) {
                return false;
            }
            dictionary3["AcceptsAudio3gpp"] = "true";
            dictionary3["AcceptsAudioAac"] = "false";
            dictionary3["AcceptsAudioAmr"] = "false";
            dictionary3["AcceptsAudioIMelody"] = "false";
            dictionary3["AcceptsAudioMidi"] = "false";
            dictionary3["AcceptsAudioMp3"] = "false";
            dictionary3["AcceptsAudioWav"] = "false";
            dictionary3["AcceptsImageBmp"] = "false";
            dictionary3["AcceptsImageGif"] = "true";
            dictionary3["AcceptsImageJpeg"] = "true";
            dictionary3["AcceptsImagePng"] = "true";
            dictionary3["AcceptsImageSVG"] = "false";
            dictionary3["AcceptsVideo3gpp"] = "true";
            dictionary3["AcceptsVideoMpeg"] = "true";
            dictionary3["AcceptsVideoMpeg4"] = "true";
            dictionary3["AjaxCanManipulateCss"] = "false";
            dictionary3["AjaxSupportsGetElementByID"] = "false";
            dictionary3["AjaxSupportsInnerHtml"] = "false";
            dictionary3["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary3["MaxUrlLength"] = "256";
            dictionary3["preferredImageMime"] = "image/gif";
            dictionary3["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary3["preferredRenderingType"] = "xhtml-basic";
            dictionary3["SupportedAudio3gppVersion"] = "2";
            dictionary3["SupportedFlashVersion"] = "none";
            dictionary3["SupportedImageGifVersion"] = "gif89a";
            dictionary3["SupportedVideo3gppVersion"] = "2";
            dictionary3["SupportsChtmlRendering"] = "true";
            dictionary3["supportsCSS"] = "true";
            dictionary3["SupportsCssBackgroundColor"] = "true";
            dictionary3["SupportsCssBackgroundImage"] = "true";
            dictionary3["SupportsCssBorder"] = "true";
            dictionary3["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary3["SupportsCssMargin"] = "true";
            dictionary3["SupportsCssPadding"] = "true";
            dictionary3["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary3["SupportsStandAloneFlash"] = "false";
            dictionary3["SupportsSymbolAccessKeys"] = "false";
            dictionary3["SupportsWapPush"] = "false";
            dictionary3["SupportsXhtmlRendering"] = "true";
            dictionary3["UsableScreenPixelsHeight"] = "280";
            dictionary3["UsableScreenPixelsWidth"] = "228";
            return true;
        }
        
        /// <summary>
        /// Parent that derives the model from the identity string. The `^` sits inside the group,
        /// and without multiline mode it anchors to the start of the whole string. "/1.2" must
        /// follow the token, but nothing anchors the end. Example: "8900a/1.23 x" matches and
        /// captures "8900a", while "x8900a/1.2" fails. "8900A/1.2" also matches because of `(?i)`
        /// and captures "8900A", keeping the input's case.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary4 = browserCaps.Capabilities;
            string input4 = ((string)(dictionary4["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker4 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag4 = worker4.ProcessRegex(input4, "(?i)(?\'DeviceName\'^8900a)\\/1\\.2");
            if ((flag4 == false)) {
                return false;
            }
            worker4.ProcessRegex(((string)(dictionary4["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'^8900a)\\/1\\.2");
            // The indexer expands `${DeviceName}` from the worker's last match into plain text.
            // Storing it under both keys gives the public model name and the key the child reads
            // the same value.
            dictionary4["mobileDeviceModel"] = worker4["${DeviceName}"];
            dictionary4["_support_mobileDeviceModel"] = worker4["${DeviceName}"];
            // The child's result is ignored, so this method returns true whenever the identity
            // matched. Example: a captured "8900A" fails the child's case-sensitive check, no
            // capabilities are written, yet the caller still sees true and treats the device as
            // handled.
            Deviceshim_browser_windowsmobile_manufacturer_htc_device_8900a_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Child of the previous parent. It needs the exact lowercase token, with no prefix or
        /// suffix, and writes 21 keys on a match.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_8900a_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary5 = browserCaps.Capabilities;
            string input5 = ((string)(dictionary5["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker5 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag5 = worker5.ProcessRegex(input5, "^8900a$");
            if ((flag5 == false)) {
                return false;
            }
            dictionary5["AcceptsAudio3gpp"] = "true";
            dictionary5["AcceptsAudioAac"] = "false";
            dictionary5["AcceptsAudioAmr"] = "false";
            dictionary5["AcceptsAudioIMelody"] = "false";
            dictionary5["AcceptsAudioMidi"] = "true";
            dictionary5["AcceptsAudioMp3"] = "true";
            dictionary5["AcceptsAudioWav"] = "true";
            dictionary5["AcceptsImageBmp"] = "true";
            dictionary5["AcceptsImageGif"] = "true";
            dictionary5["AcceptsImageJpeg"] = "true";
            dictionary5["AcceptsImagePng"] = "true";
            dictionary5["AcceptsVideo3gpp"] = "true";
            dictionary5["AcceptsVideoMpeg"] = "true";
            dictionary5["AcceptsVideoMpeg4"] = "true";
            dictionary5["preferredImageMime"] = "image/gif";
            dictionary5["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary5["preferredRenderingType"] = "xhtml-basic";
            dictionary5["SupportedImageGifVersion"] = "gif89a";
            dictionary5["SupportsChtmlRendering"] = "false";
            dictionary5["supportsCSS"] = "true";
            dictionary5["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Parent with an optional separator after the fixed manufacturer prefix, then two
        /// alphanumeric runs joined by an underscore. A terminator from `_ / - whitespace ; )` must
        /// follow. The first run cannot contain `_`, so for a name such as "Ab_Cd_Ef;" the capture
        /// stops at "Ab_Cd" and the second underscore serves as the terminator. A name with no
        /// underscore, or with no terminator after it, does not match.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary6 = browserCaps.Capabilities;
            string input6 = ((string)(dictionary6["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker6 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag6 = worker6.ProcessRegex(input6, "(?i)HTC[\\-_/\\s]?(?\'DeviceName\'[a-zA-Z0-9]+_[a-zA-Z0-9]+)[_/\\-\\s;" +
                    "\\)]");
            if ((flag6 == false)) {
                return false;
            }
            worker6.ProcessRegex(((string)(dictionary6["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?\'DeviceName\'[a-zA-Z0-9]+_[a-zA-Z0-9]+)[_/\\-\\s;" +
                    "\\)]");
            // The capture keeps the input's case even though the match ignored it. The child's
            // case-sensitive check depends on that case.
            dictionary6["mobileDeviceModel"] = worker6["${DeviceName}"];
            dictionary6["_support_mobileDeviceModel"] = worker6["${DeviceName}"];
            // Only one child is tried, and its result does not change this method's return value.
            Deviceshim_browser_windowsmobile_manufacturer_htc_device_touch_pro_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on a two-part underscore name, the shape the previous parent
        /// captures. It writes 24 keys but not `AcceptsAudio3gpp`, the preferred MIME or rendering
        /// keys, or the screen size, so those keep earlier values. Its three Ajax flags are "true",
        /// unlike several of the other sets here.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_touch_pro_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary7 = browserCaps.Capabilities;
            string input7 = ((string)(dictionary7["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker7 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag7 = worker7.ProcessRegex(input7, "^Touch_Pro$");
            if ((flag7 == false)) {
                return false;
            }
            dictionary7["AcceptsAudioAac"] = "true";
            dictionary7["AcceptsAudioAmr"] = "true";
            dictionary7["AcceptsAudioMidi"] = "true";
            dictionary7["AcceptsAudioMp3"] = "true";
            dictionary7["AcceptsAudioWav"] = "true";
            dictionary7["AcceptsImageBmp"] = "true";
            dictionary7["AcceptsImageGif"] = "true";
            dictionary7["AcceptsImageJpeg"] = "true";
            dictionary7["AcceptsImagePng"] = "true";
            dictionary7["AcceptsVideo3gpp"] = "true";
            dictionary7["AcceptsVideoMpeg"] = "false";
            dictionary7["AcceptsVideoMpeg4"] = "true";
            dictionary7["AjaxCanManipulateCss"] = "true";
            dictionary7["AjaxSupportsGetElementByID"] = "true";
            dictionary7["AjaxSupportsInnerHtml"] = "true";
            dictionary7["SupportedImageGifVersion"] = "GIF89a";
            dictionary7["SupportsAccesskeyAttribute"] = "false";
            dictionary7["SupportsCssBackgroundColor"] = "true";
            dictionary7["SupportsCssBackgroundImage"] = "true";
            dictionary7["SupportsCssBorder"] = "true";
            dictionary7["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary7["SupportsCssMargin"] = "true";
            dictionary7["SupportsCssPadding"] = "true";
            dictionary7["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Parent whose pattern needs the fixed letters followed by "6", one or more digits, and
        /// then a semicolon. Example: "xv6123; x" matches and captures "xv6123", while "XV6123 x",
        /// with no semicolon, fails. The digit run is greedy and must end right at the semicolon.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary8 = browserCaps.Capabilities;
            string input8 = ((string)(dictionary8["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker8 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag8 = worker8.ProcessRegex(input8, "(?i)(?\'DeviceName\'XV6[0-9]+);");
            if ((flag8 == false)) {
                return false;
            }
            worker8.ProcessRegex(((string)(dictionary8["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'XV6[0-9]+);");
            dictionary8["mobileDeviceModel"] = worker8["${DeviceName}"];
            dictionary8["_support_mobileDeviceModel"] = worker8["${DeviceName}"];
            // The second child runs only when the first returns false. Both children match
            // uppercase exact models, so a lowercase capture such as "xv6123" satisfies neither,
            // and the method still returns true with no capability keys written.
            if ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_xv6800_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_windowsmobile_manufacturer_htc_device_xv6175_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// First child of the previous parent. It writes 24 keys, including `MaxUrlLength`, which
        /// its sibling leaves untouched.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_xv6800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary9 = browserCaps.Capabilities;
            string input9 = ((string)(dictionary9["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker9 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag9 = worker9.ProcessRegex(input9, "^XV6800$");
            if ((flag9 == false)) {
                return false;
            }
            dictionary9["AcceptsAudio3gpp"] = "true";
            dictionary9["AcceptsAudioAac"] = "false";
            dictionary9["AcceptsAudioAmr"] = "false";
            dictionary9["AcceptsAudioIMelody"] = "false";
            dictionary9["AcceptsAudioMidi"] = "true";
            dictionary9["AcceptsAudioMp3"] = "true";
            dictionary9["AcceptsAudioWav"] = "true";
            dictionary9["AcceptsImageBmp"] = "true";
            dictionary9["AcceptsImageGif"] = "true";
            dictionary9["AcceptsImageJpeg"] = "true";
            // PNG is "false" here but "true" in the sibling method. Apart from `MaxUrlLength`,
            // that is the only difference between the two key sets.
            dictionary9["AcceptsImagePng"] = "false";
            dictionary9["AcceptsImageSVG"] = "false";
            dictionary9["AcceptsVideo3gpp"] = "true";
            dictionary9["AcceptsVideoMpeg"] = "true";
            dictionary9["AcceptsVideoMpeg4"] = "true";
            dictionary9["MaxUrlLength"] = "2048";
            dictionary9["preferredImageMime"] = "image/gif";
            dictionary9["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary9["preferredRenderingType"] = "xhtml-basic";
            dictionary9["SupportsChtmlRendering"] = "false";
            dictionary9["supportsCSS"] = "true";
            dictionary9["SupportsXhtmlRendering"] = "true";
            // A usable area of 72 wide by 96 high, the same values the sibling writes.
            dictionary9["UsableScreenPixelsHeight"] = "96";
            dictionary9["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        
        /// <summary>
        /// Fallback reached only after the previous check failed. It writes 23 keys and leaves
        /// `MaxUrlLength` as it was.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_xv6175_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary10 = browserCaps.Capabilities;
            string input10 = ((string)(dictionary10["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker10 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag10 = worker10.ProcessRegex(input10, "^XV6175$");
            if ((flag10 == false)) {
                return false;
            }
            dictionary10["AcceptsAudio3gpp"] = "true";
            dictionary10["AcceptsAudioAac"] = "false";
            dictionary10["AcceptsAudioAmr"] = "false";
            dictionary10["AcceptsAudioIMelody"] = "false";
            dictionary10["AcceptsAudioMidi"] = "true";
            dictionary10["AcceptsAudioMp3"] = "true";
            dictionary10["AcceptsAudioWav"] = "true";
            dictionary10["AcceptsImageBmp"] = "true";
            dictionary10["AcceptsImageGif"] = "true";
            dictionary10["AcceptsImageJpeg"] = "true";
            dictionary10["AcceptsImagePng"] = "true";
            dictionary10["AcceptsImageSVG"] = "false";
            dictionary10["AcceptsVideo3gpp"] = "true";
            dictionary10["AcceptsVideoMpeg"] = "true";
            dictionary10["AcceptsVideoMpeg4"] = "true";
            dictionary10["preferredImageMime"] = "image/gif";
            dictionary10["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary10["preferredRenderingType"] = "xhtml-basic";
            dictionary10["SupportsChtmlRendering"] = "false";
            dictionary10["supportsCSS"] = "true";
            dictionary10["SupportsXhtmlRendering"] = "true";
            dictionary10["UsableScreenPixelsHeight"] = "96";
            dictionary10["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        
        /// <summary>
        /// Parent with a fixed two-word prefix and one whitespace character, then a run of letters
        /// only. The negative lookahead rejects names starting with "PPC" or "SP" in any case,
        /// because `(?i)` covers the lookahead too. Example: a trailing "Abc2" captures "Abc",
        /// since digits end the run, and "Spx" fails at that position.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary11 = browserCaps.Capabilities;
            string input11 = ((string)(dictionary11["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker11 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag11 = worker11.ProcessRegex(input11, "(?i)Alltel HTC\\s(?!PPC|SP)(?\'DeviceName\'[a-zA-Z]+)");
            if ((flag11 == false)) {
                return false;
            }
            worker11.ProcessRegex(((string)(dictionary11["_support_deviceIdentity"])), "(?i)Alltel HTC\\s(?!PPC|SP)(?\'DeviceName\'[a-zA-Z]+)");
            dictionary11["mobileDeviceModel"] = worker11["${DeviceName}"];
            dictionary11["_support_mobileDeviceModel"] = worker11["${DeviceName}"];
            // Single child, whose result is ignored as in the other parents.
            Deviceshim_browser_windowsmobile_manufacturer_htc_device_touch_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match. The parent's `(?i)` lets "touch" through with its original
        /// case, but that lowercase value fails here. On a match it writes 43 keys, the largest set
        /// in this group, including a 240 by 240 usable area.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_touch_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary12 = browserCaps.Capabilities;
            string input12 = ((string)(dictionary12["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag12 = worker12.ProcessRegex(input12, "^Touch$");
            if ((flag12 == false)) {
                return false;
            }
            dictionary12["AcceptsAudio3gpp"] = "true";
            dictionary12["AcceptsAudioAac"] = "true";
            dictionary12["AcceptsAudioAmr"] = "false";
            dictionary12["AcceptsAudioIMelody"] = "false";
            dictionary12["AcceptsAudioMidi"] = "true";
            dictionary12["AcceptsAudioMp3"] = "true";
            dictionary12["AcceptsAudioWav"] = "true";
            dictionary12["AcceptsImageBmp"] = "true";
            dictionary12["AcceptsImageGif"] = "true";
            dictionary12["AcceptsImageJpeg"] = "true";
            dictionary12["AcceptsImagePng"] = "true";
            dictionary12["AcceptsImageSVG"] = "false";
            dictionary12["AcceptsVideo3gpp"] = "true";
            dictionary12["AcceptsVideoMpeg"] = "false";
            dictionary12["AcceptsVideoMpeg4"] = "true";
            dictionary12["AjaxCanManipulateCss"] = "true";
            dictionary12["AjaxSupportsGetElementByID"] = "true";
            dictionary12["AjaxSupportsInnerHtml"] = "true";
            dictionary12["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary12["MaxUrlLength"] = "2048";
            dictionary12["preferredImageMime"] = "image/gif";
            dictionary12["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary12["preferredRenderingType"] = "xhtml-basic";
            dictionary12["SupportedAudio3gppVersion"] = "2";
            dictionary12["SupportedFlashVersion"] = "none";
            dictionary12["SupportedImageGifVersion"] = "gif89a";
            dictionary12["SupportedVideo3gppVersion"] = "2";
            dictionary12["SupportsAccesskeyAttribute"] = "false";
            dictionary12["SupportsChtmlRendering"] = "true";
            dictionary12["supportsCSS"] = "true";
            dictionary12["SupportsCssBackgroundColor"] = "true";
            dictionary12["SupportsCssBackgroundImage"] = "true";
            dictionary12["SupportsCssBorder"] = "true";
            dictionary12["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary12["SupportsCssMargin"] = "true";
            dictionary12["SupportsCssPadding"] = "true";
            dictionary12["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary12["SupportsStandAloneFlash"] = "false";
            dictionary12["SupportsSymbolAccessKeys"] = "false";
            dictionary12["SupportsWapPush"] = "false";
            dictionary12["SupportsXhtmlRendering"] = "true";
            dictionary12["UsableScreenPixelsHeight"] = "240";
            dictionary12["UsableScreenPixelsWidth"] = "240";
            return true;
        }
        
        /// <summary>
        /// Parent where the fixed carrier word must be followed by exactly one colon or whitespace
        /// character. The name is then a run of word characters and hyphens. Example: a prefix of
        /// ":Ab-12/3" captures "Ab-12", because "/" ends the run. A space after the colon leaves
        /// nothing for the name to match, so that position fails.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary13 = browserCaps.Capabilities;
            string input13 = ((string)(dictionary13["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker13 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag13 = worker13.ProcessRegex(input13, "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
            if ((flag13 == false)) {
                return false;
            }
            worker13.ProcessRegex(((string)(dictionary13["_support_deviceIdentity"])), "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
            dictionary13["mobileDeviceModel"] = worker13["${DeviceName}"];
            dictionary13["_support_mobileDeviceModel"] = worker13["${DeviceName}"];
            // The `&&` chain short-circuits, so children are tried in this order and the first to
            // return true stops the rest. If a model could satisfy two of these checks, its
            // position in the chain decides which key set is written. When all eight return false,
            // the final method below runs unconditionally and its result is ignored. The parent
            // returns true in every case once the identity matched.
            if (((((((((Deviceshim_browser_windowsmobile_manufacturer_sprint_device_ppc6850sp_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_sprint_device_mp6900sp_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_sprint_device_ppc6800_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_sprint_device_mp6950sp_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_sprint_device_ppc_6700_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_sprint_device_ppc6900_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_sprint_device_treo850e_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_sprint_device_motoq9c_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_windowsmobile_manufacturer_sprint_device_motoq_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// First child in the chain above, so a model it accepts is never passed to the later
        /// checks. The match is exact and case-sensitive, and on success it writes 41 keys.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_ppc6850sp_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary14 = browserCaps.Capabilities;
            string input14 = ((string)(dictionary14["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker14 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag14 = worker14.ProcessRegex(input14, "^PPC6850SP$");
            if ((flag14 == false)) {
                return false;
            }
            dictionary14["AcceptsAudio3gpp"] = "true";
            dictionary14["AcceptsAudioAac"] = "false";
            dictionary14["AcceptsAudioAmr"] = "false";
            dictionary14["AcceptsAudioIMelody"] = "false";
            dictionary14["AcceptsAudioMidi"] = "false";
            dictionary14["AcceptsAudioMp3"] = "false";
            dictionary14["AcceptsAudioWav"] = "false";
            dictionary14["AcceptsImageBmp"] = "false";
            dictionary14["AcceptsImageGif"] = "true";
            dictionary14["AcceptsImageJpeg"] = "true";
            dictionary14["AcceptsImagePng"] = "true";
            dictionary14["AcceptsImageSVG"] = "false";
            dictionary14["AcceptsVideo3gpp"] = "true";
            dictionary14["AcceptsVideoMpeg4"] = "true";
            dictionary14["AjaxCanManipulateCss"] = "false";
            dictionary14["AjaxSupportsGetElementByID"] = "false";
            dictionary14["AjaxSupportsInnerHtml"] = "false";
            dictionary14["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary14["MaxUrlLength"] = "256";
            dictionary14["preferredImageMime"] = "image/gif";
            dictionary14["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary14["preferredRenderingType"] = "xhtml-basic";
            dictionary14["SupportedAudio3gppVersion"] = "2";
            dictionary14["SupportedFlashVersion"] = "none";
            dictionary14["SupportedImageGifVersion"] = "gif89a";
            dictionary14["SupportedVideo3gppVersion"] = "2";
            dictionary14["SupportsChtmlRendering"] = "true";
            dictionary14["supportsCSS"] = "true";
            dictionary14["SupportsCssBackgroundColor"] = "true";
            dictionary14["SupportsCssBackgroundImage"] = "true";
            dictionary14["SupportsCssBorder"] = "true";
            dictionary14["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary14["SupportsCssMargin"] = "true";
            dictionary14["SupportsCssPadding"] = "true";
            dictionary14["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary14["SupportsStandAloneFlash"] = "false";
            dictionary14["SupportsSymbolAccessKeys"] = "false";
            dictionary14["SupportsWapPush"] = "false";
            dictionary14["SupportsXhtmlRendering"] = "true";
            // A usable area of 470 wide by 600 high, the largest written in this group.
            dictionary14["UsableScreenPixelsHeight"] = "600";
            dictionary14["UsableScreenPixelsWidth"] = "470";
            return true;
        }
    }
}
