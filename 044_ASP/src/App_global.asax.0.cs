/*
 * Fills in the Capabilities dictionary of an HttpBrowserCapabilities by testing stored strings
 * with RegexWorker and writing fixed string values when they match. Group methods read
 * "_support_deviceIdentity", take a DeviceName capture from it, store that text under both
 * "mobileDeviceModel" and "_support_mobileDeviceModel", and then call model methods. Each model
 * method reads "_support_mobileDeviceModel", requires a whole-string, case-sensitive match against
 * one model string, and only then writes its entries. The dictionary is the only shared state, so
 * a group method must store the model name before it calls the model methods that read it. Each
 * method returns false only when its first pattern fails, and in that case it writes nothing.
 */
using System.Collections;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.Util;
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Model method: it returns false and writes nothing unless "_support_mobileDeviceModel" is
        /// exactly the string in its pattern. On a match it assigns a fixed set of capability
        /// strings and returns true. Its input key is expected to have been filled earlier, for
        /// example by a group method such as the ones further down.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_l700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // All reads and writes below go through this one dictionary reference, so a later step
            // sees what an earlier step stored.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The cast of a missing entry gives null, because a missing key reads as null through
            // IDictionary.
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The "^" and "$" anchors and the lack of (?i) mean that extra characters, a prefix, a
            // suffix or a change of letter case all make the match fail.
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SGH-L700$");
            // Leaving before any assignment keeps the dictionary unchanged, so a caller can try
            // another model method on the same state.
            if ((isMatch == false)) {
                return false;
            }
            // Every value is stored as a string such as "true", "false" or a digit string, not as
            // a bool or int, so readers must parse it. Assigning through the indexer replaces any
            // value an earlier step stored under the same key.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSvg"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            // Among the model methods here, this is the only one that also sets "Browser".
            dictionary["Browser"] = "NetFront";
            // Sizes and limits are digit strings. This model gets a URL limit of 1024 and a usable
            // screen of 172 wide by 163 high.
            dictionary["MaxUrlLength"] = "1024";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCss"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "163";
            dictionary["UsableScreenPixelsWidth"] = "172";
            return true;
        }
        /// <summary>
        /// Model method with the same check-then-write shape as the one above, for its own model
        /// string. It writes no screen size and no Ajax entries, so those keys keep whatever an
        /// earlier step stored.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_l708_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SGH-L708$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // Same URL limit as the method above, 1024.
            dictionary["MaxUrlLength"] = "1024";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Model method with the same shape. Besides the media entries it sets "SupportsWapPush"
        /// and a screen width, but no URL limit.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_m8800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SGH-M8800$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            // WAP push support is written here and in only three other model methods in this part,
            // for the T919, the U940 and this model.
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Only the width, 170, is written. The height key keeps its earlier value.
            dictionary["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        /// <summary>
        /// Model method with the same shape. It is the only model method here that writes CSS
        /// support as "false", and it also marks BMP images as not accepted.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_t459_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SGH-T459$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            // "false" here, where the other model methods that write this key use "true".
            dictionary["supportsCSS"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Model method with the widest set of entries in this part. It adds Ajax, Flash, version
        /// and access-key entries to the media and rendering flags that its siblings set.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_t919_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SGH-T919$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            // SVG is written as "false" here. The L700 method above writes "true" for its SVG
            // entry.
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            // "standard" is a plain text value, not a flag. Only this method and the U940 method
            // write this key.
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // A URL limit of 256, a quarter of the 1024 used by two methods above.
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // Version entries are strings as well. This model records "1" for both 3GPP versions,
            // while the U940 method, which the SCH group method calls, records "2".
            dictionary["SupportedAudio3gppVersion"] = "1";
            // "none" matches the stand-alone and embedded Flash flags, both set to "false" below.
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            // Unlike most sibling model methods, this one marks cHTML rendering as supported while
            // plain HTML rendering is set to "false".
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable screen of 224 wide by 360 high. The U940 method uses the same width with a
            // height of 320.
            dictionary["UsableScreenPixelsHeight"] = "360";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Model method with the same shape. It writes the largest URL limit in this part and no
        /// screen size.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_u900l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SGH-U900L$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // 2048 is twice the 1024 used by the L700 and L708 methods.
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Model method with the same shape. It writes exactly the same keys and values as the
        /// V820L method below, and only the model string in the pattern differs.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_u900t_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SGH-U900T$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Model method with the same shape. Its keys and values match the U900T method above, with
        /// no URL limit and no screen size.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_v820l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SGH-V820L$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Group method: if "_support_deviceIdentity" contains a name made of "SCH-" plus letters
        /// and digits, it stores that name as the model and then tries the one model method it
        /// calls. It returns true whenever the identity matches, even when the model method does
        /// not, so the model name can be set while no capability entries are written.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is not anchored and is case-insensitive, and the manufacturer prefix is
            // optional. An identity such as "Foo SCH-A1 Bar" matches, with DeviceName "SCH-A1".
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "(?i)(SAMSUNG.)?(?\'DeviceName\'SCH-[a-zA-Z0-9]+)");
            if ((isMatch == false)) {
                return false;
            }
            // The same pattern runs again on the same key, and the indexer reads below take the
            // DeviceName text from this worker's match.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)(SAMSUNG.)?(?\'DeviceName\'SCH-[a-zA-Z0-9]+)");
            // Both keys receive the same captured text. Case is kept, so a lower-case identity
            // gives a lower-case name, which the case-sensitive pattern of the model method then
            // fails to match.
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The name has to be stored before this call, because the model method reads
            // "_support_mobileDeviceModel". Its boolean result is discarded.
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sch_u940_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Model method reached from the SCH group method above. Apart from the flags it writes,
        /// its shape is the same as the other model methods.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sch_u940_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^SCH-U940$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            // This model turns off several audio formats, AAC, AMR, iMelody, MIDI and WAV, that
            // most sibling methods accept, and keeps 3GPP and MP3.
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "false";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // The same URL limit of 256 as the T919 method.
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // "2" for both 3GPP versions, compared with "1" in the T919 method.
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable screen of 224 wide by 320 high.
            dictionary["UsableScreenPixelsHeight"] = "320";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Group method for identities where the manufacturer word is followed by a model name. It
        /// stores the captured name and tries two model methods in turn, and returns true whenever
        /// the identity matches, even if neither model method does.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After the case-insensitive manufacturer word come an optional "-PLS" or a repeat of
            // that word, an optional hyphen or space, and then DeviceName: an optional "SGH-" or
            // "SPH-" followed by letters and digits. The name must end at whitespace, a hyphen, a
            // slash, a semicolon or the end of the string. If the word is followed by "-SGH-X1
            // rest", DeviceName is "SGH-X1".
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            if ((isMatch == false)) {
                return false;
            }
            // The pattern runs again so that this worker holds the capture read by the indexer on
            // the next two lines.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The second model method runs only when the first returns false. Both patterns are
            // anchored to different exact strings, so at most one of them can match.
            if ((Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_s3500_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_u900_seq_1Process(headers, browserCaps);
            }
            // The result of the second model method is ignored here.
            return true;
        }
        /// <summary>
        /// Model method reached from the group method above. It accepts every audio, image and
        /// video format it lists, including WAV and MPEG, and sets no size or URL limit.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_s3500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^S3500$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Model method reached from the same group method when the first model method fails. It
        /// writes the same media and rendering flags as the U900T method, with WAV off, and adds a
        /// screen size.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_u900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "^U900$");
            if ((isMatch == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable screen of 232 wide by 270 high, the only screen size that either model method
            // of this group writes.
            dictionary["usableScreenPixelsHeight"] = "270";
            dictionary["usableScreenPixelsWidth"] = "232";
            return true;
        }
        /// <summary>
        /// Group method for identities that start with the manufacturer word and a model code,
        /// followed by a slash and a second name. It only stores that second name as the model and
        /// calls no model methods, so no capability entries are written here.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start. After the word come an optional "-GT", then "-S" and digits,
            // then an optional fixed suffix, then "/". DeviceName is one letter followed by
            // digits, and (?i) lets that letter be lower case too. For "<word>-S123/B45x",
            // DeviceName is "B45", because the digits stop at "x".
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "(?i)^SAMSUNG(-GT)?-S[0-9]+(-Vodafone)?/(?\'DeviceName\'[A-Z][0-9]+)");
            if ((isMatch == false)) {
                return false;
            }
            // The match runs again so that the indexer reads below take the DeviceName capture
            // from this worker.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^SAMSUNG(-GT)?-S[0-9]+(-Vodafone)?/(?\'DeviceName\'[A-Z][0-9]+)");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // True means only that a name was found and stored. Later steps must use
            // "_support_mobileDeviceModel" to choose model entries.
            return true;
        }
        /// <summary>
        /// Group method for identities that begin with "SEC-" and a model token. It stores that
        /// token as the model name and then tries three model methods in order.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string stringToCheck = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName is "SEC-" plus letters and digits, and it must be followed by whitespace,
            // a hyphen, slash, comma, asterisk, underscore or the end of the string.
            // "SEC-AB12/1.0" gives "SEC-AB12". "SEC-AB12.x" fails, because a dot is not in that
            // set and shortening the name only leaves another letter or digit next.
            bool isMatch = regexWorker.ProcessRegex(stringToCheck, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if ((isMatch == false)) {
                return false;
            }
            // The match runs again so that the worker holds the capture read on the next two
            // lines.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The || operators short-circuit, so the first model method that returns true stops
            // the chain and later ones are not called. The if body is empty, and the method
            // returns true whether or not any model method matched.
            if (((Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sec_sghe840_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sec_sghe900_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sec_sghu600_seq_1Process(headers, browserCaps))) {
            }
            return true;
        }
    }
}
#pragma warning restore 1591
