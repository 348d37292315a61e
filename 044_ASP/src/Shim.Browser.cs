/*
 * Recognizes individual handset models from a model string already stored in the request's browser
 * capabilities, and for a match writes a fixed set of capability values into that same dictionary.
 * Each method has one shape: read the stored model value, test it with RegexWorker against a
 * pattern anchored at both ends, return false with nothing written on a miss, or assign its listed
 * keys and return true. The methods keep no fields of their own, so the capabilities dictionary of
 * the HttpBrowserCapabilities passed in is their only shared state. Because every write is an
 * indexer assignment, a method that runs later replaces any value an earlier one stored under the
 * same key.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Compilation;
    using System.Web.Configuration;


    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Handles one model and sets the widest group of keys among the methods, covering media
        /// types, script support, URL length, rendering modes and usable screen size. It relies on
        /// "_support_mobileDeviceModel" having been placed in the capabilities before it runs,
        /// since that value alone decides the match.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a737_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // All reads and writes below go through this dictionary, so the model value and the
            // capability results share one store.
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // The explicit cast means a stored value that is not a string throws
            // InvalidCastException instead of being matched.
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            // A new worker is built for each call and bound to the same browserCaps whose
            // dictionary is being filled.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors demand that the whole value equal the model, so "SGH-A737"
            // matches while "SGH-A7370" or "XSGH-A737" fail. On failure the method returns before
            // any assignment, which leaves the dictionary exactly as it was.
            if (!worker.ProcessRegex(arg0, "^SGH-A737$")) {
                return false;
            }
            // Every capability is stored as the string "true" or "false" rather than a bool, so
            // readers of these keys get text.
            results[@"AcceptsAudio3gpp"] = "true";
            results[@"AcceptsAudioAac"] = "true";
            results[@"AcceptsAudioAmr"] = "true";
            results[@"AcceptsAudioIMelody"] = "true";
            results[@"AcceptsAudioMidi"] = "true";
            results[@"AcceptsAudioMp3"] = "true";
            // WAV is the one audio type marked "false" here, while every other audio key in this
            // group is "true".
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "true";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsImageSVG"] = "false";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            results[@"AjaxCanManipulateCss"] = "false";
            results[@"AjaxSupportsGetElementByID"] = "false";
            results[@"AjaxSupportsInnerHtml"] = "false";
            // "none" stands in place of a constructor syntax name, which fits with the three Ajax
            // flags above all being "false".
            results[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The length is stored as the string "256"; any reader has to parse it before
            // comparing with a number.
            results[@"MaxUrlLength"] = "256";
            // The preferred image type is GIF, which lines up with AcceptsImageGif "true" and the
            // gif89a version set below.
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            // The XHTML MIME type and rendering type go together, and SupportsXhtmlRendering below
            // is "true" to match.
            results[@"preferredRenderingType"] = "xhtml-basic";
            results[@"SupportedAudio3gppVersion"] = "1";
            results[@"SupportedFlashVersion"] = "none";
            results[@"SupportedImageGifVersion"] = "gif89a";
            results[@"SupportedVideo3gppVersion"] = "1";
            // CHTML is turned off while both HTML and XHTML rendering below are turned on.
            results[@"SupportsChtmlRendering"] = "false";
            results[@"supportsCSS"] = "true";
            results[@"SupportsCssBackgroundColor"] = "false";
            results[@"SupportsCssBackgroundImage"] = "true";
            results[@"SupportsCssBorder"] = "true";
            results[@"SupportsCssHyperLinkColorAttribute"] = "true";
            results[@"SupportsCssMargin"] = "true";
            results[@"SupportsCssPadding"] = "true";
            results[@"SupportsEmbeddedFlashInWebPages"] = "false";
            results[@"SupportsHtmlRendering"] = "true";
            results[@"SupportsStandAloneFlash"] = "false";
            // Only the symbol form of access keys is marked unsupported; this method does not set
            // the general access key flag.
            results[@"SupportsSymbolAccessKeys"] = "false";
            results[@"SupportsWapPush"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            // Height "200" against width "176" describes a screen taller than it is wide.
            results[@"UsableScreenPixelsHeight"] = "200";
            results[@"UsableScreenPixelsWidth"] = "176";
            // True tells the caller that the model matched and the assignments above were made.
            return true;
        }

        /// <summary>
        /// Same matching steps as the method above for a different model, but with a shorter key
        /// list. Keys it leaves out, such as MaxUrlLength, the Ajax flags and the screen size, keep
        /// whatever value the dictionary already had.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a767_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is exact and anchored, so only the full value "SGH-A767" passes and a
            // longer or prefixed model string returns false.
            if (!worker.ProcessRegex(arg0, "^SGH-A767$")) {
                return false;
            }
            // Audio flags copy the first method's pattern, with WAV as the only one set to
            // "false".
            results[@"AcceptsAudio3gpp"] = "true";
            results[@"AcceptsAudioAac"] = "true";
            results[@"AcceptsAudioAmr"] = "true";
            results[@"AcceptsAudioIMelody"] = "true";
            results[@"AcceptsAudioMidi"] = "true";
            results[@"AcceptsAudioMp3"] = "true";
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "true";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            // The preferred image and rendering values here are the same as in the first method.
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            results[@"SupportsChtmlRendering"] = "false";
            results[@"supportsCSS"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            // Returning true here does not mean screen size or URL length were set, because this
            // method never writes those keys.
            return true;
        }

        /// <summary>
        /// Writes the same twenty keys with the same values as the previous method; the two differ
        /// only in the model pattern checked.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a777_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A miss leaves the dictionary unchanged, so the caller can try the next model method
            // without undoing anything.
            if (!worker.ProcessRegex(arg0, "^SGH-A777$")) {
                return false;
            }
            results[@"AcceptsAudio3gpp"] = "true";
            results[@"AcceptsAudioAac"] = "true";
            results[@"AcceptsAudioAmr"] = "true";
            results[@"AcceptsAudioIMelody"] = "true";
            results[@"AcceptsAudioMidi"] = "true";
            results[@"AcceptsAudioMp3"] = "true";
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "true";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            // GIF is preferred even though PNG and JPEG are also accepted above.
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            results[@"SupportsChtmlRendering"] = "false";
            results[@"supportsCSS"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Another model that gets the shorter twenty-key group, with values identical to the two
        /// methods before it.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a867_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchoring means a model string like "SGH-A8670" is rejected instead of being treated
            // as this model.
            if (!worker.ProcessRegex(arg0, "^SGH-A867$")) {
                return false;
            }
            results[@"AcceptsAudio3gpp"] = "true";
            results[@"AcceptsAudioAac"] = "true";
            results[@"AcceptsAudioAmr"] = "true";
            results[@"AcceptsAudioIMelody"] = "true";
            results[@"AcceptsAudioMidi"] = "true";
            results[@"AcceptsAudioMp3"] = "true";
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "true";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            // CHTML is "false" while XHTML is "true", so the rendering preference below points
            // only at XHTML.
            results[@"SupportsChtmlRendering"] = "false";
            results[@"supportsCSS"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// The smallest kind of handler: a match sets only GIF acceptance and its version, and
        /// every other capability keeps its earlier value.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_d500e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact value "SGH-D500E" matches; the trailing letter is part of the
            // pattern, so "SGH-D500" returns false.
            if (!worker.ProcessRegex(arg0, "^SGH-D500E$")) {
                return false;
            }
            // Accepting GIF and naming gif89a are written together so the two keys agree with each
            // other.
            results[@"AcceptsImageGif"] = "true";
            results[@"SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Same two-key result as the previous method for another model; nothing besides the model
        /// pattern differs.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_d600e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A miss returns false with the dictionary untouched.
            if (!worker.ProcessRegex(arg0, "^SGH-D600E$")) {
                return false;
            }
            results[@"AcceptsImageGif"] = "true";
            results[@"SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Again sets only the GIF flag and version after an anchored model match.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_d900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "SGH-D900" must be the whole value, so a model string with any suffix returns false.
            if (!worker.ProcessRegex(arg0, "^SGH-D900$")) {
                return false;
            }
            results[@"AcceptsImageGif"] = "true";
            results[@"SupportedImageGifVersion"] = "gif89a";
            // True is returned after only the two GIF keys have been written; the others are left
            // as they were.
            return true;
        }

        /// <summary>
        /// Uses the twenty-key group plus a GIF version, and differs from the earlier short-group
        /// methods by refusing BMP images.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_e256_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The model test decides everything: false here means no keys are written.
            if (!worker.ProcessRegex(arg0, "^SGH-E256$")) {
                return false;
            }
            results[@"AcceptsAudio3gpp"] = "true";
            results[@"AcceptsAudioAac"] = "true";
            results[@"AcceptsAudioAmr"] = "true";
            results[@"AcceptsAudioIMelody"] = "true";
            results[@"AcceptsAudioMidi"] = "true";
            results[@"AcceptsAudioMp3"] = "true";
            results[@"AcceptsAudioWav"] = "false";
            // BMP is "false" for this model, where the A-series methods above set it to "true".
            results[@"AcceptsImageBmp"] = "false";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            // This adds gif89a to the short key group, so the GIF version agrees with GIF being
            // the preferred image type.
            results[@"SupportedImageGifVersion"] = "gif89a";
            results[@"SupportsChtmlRendering"] = "false";
            results[@"supportsCSS"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Sets the full key group like the first method, but with a different profile: script
        /// features on, URL limit 512, CHTML on and HTML off, and a small screen.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f480l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing letter is part of the exact match, so this pattern and the next
            // method's never accept the same model value.
            if (!worker.ProcessRegex(arg0, "^SGH-F480L$")) {
                return false;
            }
            results[@"AcceptsAudio3gpp"] = "true";
            // AAC is "false" here, the only audio type besides WAV that this model refuses.
            results[@"AcceptsAudioAac"] = "false";
            results[@"AcceptsAudioAmr"] = "true";
            results[@"AcceptsAudioIMelody"] = "true";
            results[@"AcceptsAudioMidi"] = "true";
            results[@"AcceptsAudioMp3"] = "true";
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "true";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsImageSVG"] = "false";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            results[@"AjaxCanManipulateCss"] = "true";
            results[@"AjaxSupportsGetElementByID"] = "true";
            results[@"AjaxSupportsInnerHtml"] = "true";
            // "standard" goes with all three Ajax flags above being "true", unlike the first
            // method's "none".
            results[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // The URL limit is "512", twice the "256" set by the first method.
            results[@"MaxUrlLength"] = "512";
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            results[@"SupportedAudio3gppVersion"] = "1";
            results[@"SupportedFlashVersion"] = "none";
            results[@"SupportedImageGifVersion"] = "gif89a";
            results[@"SupportedVideo3gppVersion"] = "1";
            // CHTML and XHTML are both on while HTML below is off, the reverse of the first
            // method's HTML choice.
            results[@"SupportsChtmlRendering"] = "true";
            results[@"supportsCSS"] = "true";
            results[@"SupportsCssBackgroundColor"] = "true";
            results[@"SupportsCssBackgroundImage"] = "true";
            results[@"SupportsCssBorder"] = "true";
            results[@"SupportsCssHyperLinkColorAttribute"] = "true";
            results[@"SupportsCssMargin"] = "true";
            results[@"SupportsCssPadding"] = "true";
            results[@"SupportsEmbeddedFlashInWebPages"] = "false";
            results[@"SupportsHtmlRendering"] = "false";
            results[@"SupportsStandAloneFlash"] = "false";
            results[@"SupportsSymbolAccessKeys"] = "false";
            results[@"SupportsWapPush"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            // Height "92" and width "120" give a screen wider than it is tall, the reverse of the
            // first method's layout.
            results[@"UsableScreenPixelsHeight"] = "92";
            results[@"UsableScreenPixelsWidth"] = "120";
            return true;
        }

        /// <summary>
        /// Returns to the twenty-key group with the same values as the A-series methods, for the
        /// model that differs from the previous one only in its final letter.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f480t_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact anchored match; a value ending in "L" reaches the previous method's pattern
            // instead, never this one.
            if (!worker.ProcessRegex(arg0, "^SGH-F480T$")) {
                return false;
            }
            results[@"AcceptsAudio3gpp"] = "true";
            results[@"AcceptsAudioAac"] = "true";
            results[@"AcceptsAudioAmr"] = "true";
            results[@"AcceptsAudioIMelody"] = "true";
            results[@"AcceptsAudioMidi"] = "true";
            results[@"AcceptsAudioMp3"] = "true";
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "true";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            // Preferences match the twenty-key methods above: GIF images and XHTML Basic pages.
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            results[@"SupportsChtmlRendering"] = "false";
            results[@"supportsCSS"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Sets the full key group plus two keys no other method here writes: the browser name and
        /// the access key attribute flag. Since these are plain assignments, a Browser value stored
        /// earlier in the dictionary is replaced.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f490_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // As in every method, a failed match returns before any write, so the extra Browser
            // key is changed only for this model.
            if (!worker.ProcessRegex(arg0, "^SGH-F490$")) {
                return false;
            }
            results[@"AcceptsAudio3gpp"] = "true";
            // This model accepts only 3GP among the audio types; all the others, MP3 included, are
            // "false".
            results[@"AcceptsAudioAac"] = "false";
            results[@"AcceptsAudioAmr"] = "false";
            results[@"AcceptsAudioIMelody"] = "false";
            results[@"AcceptsAudioMidi"] = "false";
            results[@"AcceptsAudioMp3"] = "false";
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "true";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            // PNG is refused here while BMP, GIF and JPEG are accepted, so GIF stays a workable
            // preferred type.
            results[@"AcceptsImagePng"] = "false";
            results[@"AcceptsImageSVG"] = "false";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            // MPEG-4 video is "false" even though 3GP and MPEG video are "true".
            results[@"AcceptsVideoMpeg4"] = "false";
            results[@"AjaxCanManipulateCss"] = "true";
            results[@"AjaxSupportsGetElementByID"] = "true";
            results[@"AjaxSupportsInnerHtml"] = "true";
            results[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // The Browser capability is overwritten outright rather than merged with what was
            // there.
            results[@"Browser"] = "NetFront";
            results[@"MaxUrlLength"] = "256";
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            results[@"SupportedAudio3gppVersion"] = "1";
            results[@"SupportedFlashVersion"] = "none";
            results[@"SupportedImageGifVersion"] = "gif89a";
            results[@"SupportedVideo3gppVersion"] = "1";
            // The general access key flag is "false", and the symbol access key flag below is
            // "false" as well.
            results[@"SupportsAccesskeyAttribute"] = "false";
            results[@"SupportsChtmlRendering"] = "true";
            results[@"supportsCSS"] = "true";
            results[@"SupportsCssBackgroundColor"] = "true";
            results[@"SupportsCssBackgroundImage"] = "true";
            results[@"SupportsCssBorder"] = "true";
            results[@"SupportsCssHyperLinkColorAttribute"] = "true";
            results[@"SupportsCssMargin"] = "true";
            results[@"SupportsCssPadding"] = "true";
            results[@"SupportsEmbeddedFlashInWebPages"] = "false";
            results[@"SupportsHtmlRendering"] = "false";
            results[@"SupportsStandAloneFlash"] = "false";
            results[@"SupportsSymbolAccessKeys"] = "false";
            results[@"SupportsWapPush"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            // Height "380" and width "231" make this the tallest usable screen set by any method
            // here.
            results[@"UsableScreenPixelsHeight"] = "380";
            results[@"UsableScreenPixelsWidth"] = "231";
            return true;
        }

        /// <summary>
        /// Full key group with its own versions: 3GP audio and video at "2" and GIF at gif87a,
        /// where other full-group methods use "1" and gif89a.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact value "SGH-F700" passes; anything else returns false with no writes.
            if (!worker.ProcessRegex(arg0, "^SGH-F700$")) {
                return false;
            }
            results[@"AcceptsAudio3gpp"] = "true";
            results[@"AcceptsAudioAac"] = "false";
            results[@"AcceptsAudioAmr"] = "false";
            results[@"AcceptsAudioIMelody"] = "false";
            results[@"AcceptsAudioMidi"] = "false";
            // MP3 and 3GP are the only audio types accepted; AAC, AMR, iMelody, MIDI and WAV are
            // "false".
            results[@"AcceptsAudioMp3"] = "true";
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "false";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsImageSVG"] = "false";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            results[@"AjaxCanManipulateCss"] = "true";
            results[@"AjaxSupportsGetElementByID"] = "true";
            results[@"AjaxSupportsInnerHtml"] = "true";
            results[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            results[@"MaxUrlLength"] = "256";
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            // Version "2" is written for 3GP audio and below for 3GP video, the only place in
            // these methods where either is not "1".
            results[@"SupportedAudio3gppVersion"] = "2";
            results[@"SupportedFlashVersion"] = "none";
            // gif87a is stored here even though GIF stays the preferred image type; both facts sit
            // side by side in the dictionary.
            results[@"SupportedImageGifVersion"] = "gif87a";
            results[@"SupportedVideo3gppVersion"] = "2";
            results[@"SupportsChtmlRendering"] = "true";
            results[@"supportsCSS"] = "true";
            results[@"SupportsCssBackgroundColor"] = "true";
            results[@"SupportsCssBackgroundImage"] = "true";
            results[@"SupportsCssBorder"] = "true";
            results[@"SupportsCssHyperLinkColorAttribute"] = "true";
            results[@"SupportsCssMargin"] = "true";
            results[@"SupportsCssPadding"] = "true";
            results[@"SupportsEmbeddedFlashInWebPages"] = "false";
            results[@"SupportsHtmlRendering"] = "false";
            results[@"SupportsStandAloneFlash"] = "false";
            results[@"SupportsSymbolAccessKeys"] = "false";
            results[@"SupportsWapPush"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            // Height "320" and width "224", again a screen taller than it is wide.
            results[@"UsableScreenPixelsHeight"] = "320";
            results[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }

        /// <summary>
        /// Full key group, and the only method here that writes IsSSLSupported; HTML, CHTML and
        /// XHTML rendering are all marked "true".
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_g800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact anchored model test; a miss leaves every key, IsSSLSupported included, as it
            // was.
            if (!worker.ProcessRegex(arg0, "^SGH-G800$")) {
                return false;
            }
            results[@"AcceptsAudio3gpp"] = "true";
            results[@"AcceptsAudioAac"] = "true";
            results[@"AcceptsAudioAmr"] = "true";
            results[@"AcceptsAudioIMelody"] = "true";
            results[@"AcceptsAudioMidi"] = "true";
            results[@"AcceptsAudioMp3"] = "true";
            results[@"AcceptsAudioWav"] = "false";
            results[@"AcceptsImageBmp"] = "true";
            results[@"AcceptsImageGif"] = "true";
            results[@"AcceptsImageJpeg"] = "true";
            results[@"AcceptsImagePng"] = "true";
            results[@"AcceptsImageSVG"] = "false";
            results[@"AcceptsVideo3gpp"] = "true";
            results[@"AcceptsVideoMpeg"] = "true";
            results[@"AcceptsVideoMpeg4"] = "true";
            results[@"AjaxCanManipulateCss"] = "true";
            results[@"AjaxSupportsGetElementByID"] = "true";
            results[@"AjaxSupportsInnerHtml"] = "true";
            results[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // Stored as the string "true", in the same way as every other flag set by these
            // methods.
            results[@"IsSSLSupported"] = "true";
            // This model gets the larger "512" URL limit, the same as the F480L method.
            results[@"MaxUrlLength"] = "512";
            results[@"preferredImageMime"] = "image/gif";
            results[@"preferredRenderingMime"] = "application/xhtml+xml";
            results[@"preferredRenderingType"] = "xhtml-basic";
            results[@"SupportedAudio3gppVersion"] = "1";
            results[@"SupportedFlashVersion"] = "none";
            results[@"SupportedImageGifVersion"] = "gif89a";
            results[@"SupportedVideo3gppVersion"] = "1";
            results[@"SupportsChtmlRendering"] = "true";
            results[@"supportsCSS"] = "true";
            results[@"SupportsCssBackgroundColor"] = "true";
            results[@"SupportsCssBackgroundImage"] = "true";
            results[@"SupportsCssBorder"] = "true";
            results[@"SupportsCssHyperLinkColorAttribute"] = "true";
            results[@"SupportsCssMargin"] = "true";
            results[@"SupportsCssPadding"] = "true";
            results[@"SupportsEmbeddedFlashInWebPages"] = "false";
            // HTML rendering is "true" here together with CHTML and XHTML, where the two other
            // full-group F-series methods set it to "false".
            results[@"SupportsHtmlRendering"] = "true";
            results[@"SupportsStandAloneFlash"] = "false";
            results[@"SupportsSymbolAccessKeys"] = "false";
            results[@"SupportsWapPush"] = "true";
            results[@"SupportsXhtmlRendering"] = "true";
            // Height "300" and width "234" give the widest usable screen among these methods.
            results[@"UsableScreenPixelsHeight"] = "300";
            results[@"UsableScreenPixelsWidth"] = "234";
            return true;
        }

        /// <summary>
        /// Two-key handler like the D-series methods: a match adds only GIF acceptance and the
        /// gif89a version.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_j700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string arg0 = ((string)(results[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "SGH-J700" must be the whole model value, so prefixed or suffixed strings return
            // false.
            if (!worker.ProcessRegex(arg0, "^SGH-J700$")) {
                return false;
            }
            results[@"AcceptsImageGif"] = "true";
            results[@"SupportedImageGifVersion"] = "gif89a";
            // True signals the match even though only the two GIF keys changed.
            return true;
        }
    }
}
