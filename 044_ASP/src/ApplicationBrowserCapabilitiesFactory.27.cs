/*
 * Adds eight device steps to the partial browser-capabilities factory, one for each of the Nokia
 * models 3120classic, 3500c, 5200, 5300, 6230, 6233, 6280 and 6288. Each step reads the device
 * model already stored under _support_mobileDeviceModel in browserCaps.Capabilities and tests it
 * against one pattern anchored at both ends. On a match it overwrites a fixed set of string-valued
 * capability entries for that handset and returns true. On a miss it returns false before any
 * write. All eight steps read and write the same dictionary, so the model entry must be in place
 * before they run, and their writes replace whatever was stored earlier under the same keys.
 */
namespace ASP {
    
    
    /// <summary>
    /// ApplicationBrowserCapabilitiesFactory class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_3120classic_seq_1Process method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_3120classic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The dictionary is both input and output: the model is read from it and, on a match,
            // the handset values are written back through this same reference.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The indexer result is cast to string, so any non-string object stored under this key
            // would make the cast throw InvalidCastException before matching starts.
            string value = ((string)(capabilities["_support_mobileDeviceModel"]));
            // A new RegexWorker is built around browserCaps on every call, so no matcher instance
            // is shared between this step and the other device steps.
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the whole model text 3120classic
            // matches. For example, 3120 or 3120classic2 both fail, and the method stops before
            // any write.
            bool match = matcher.ProcessRegex(value, "^3120classic$");
            // Returning here, before the first assignment, means a non-matching device leaves the
            // dictionary exactly as it was, with no partial set of values.
            if ((match == false)) {
                return false;
            }
            // Every value from here on is stored as a string: flags as "true" or "false", numbers
            // such as "512" as text. Each assignment replaces any value already held under that
            // key rather than adding a second entry.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            // The three Ajax flags just above are "false" and the constructor-syntax entry is the
            // literal "none". These are four separate keys, and the code does not link them.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // At 512, this model's URL limit is lower than the "538" written by each of the other
            // seven steps in this class.
            capabilities["MaxUrlLength"] = "512";
            capabilities["preferredImageMime"] = "image/gif";
            // Every step in this class writes this same XHTML Basic rendering pair. Each also sets
            // HTML and cHTML rendering to "false" and XHTML rendering to "true" further down.
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP version entries read "none", in line with the "false" written above for
            // AcceptsAudio3gpp and AcceptsVideo3gpp. This step is the only one in the class that
            // rejects 3GPP.
            capabilities["SupportedAudio3gppVersion"] = "none";
            // "Lite 2.1" is the highest Flash string set in this class. It comes with "true" for
            // both embedded and stand-alone Flash below.
            capabilities["SupportedFlashVersion"] = "Lite 2.1";
            // gif87a is written by this step and the 3500c step only; the other six steps write
            // gif89a.
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "false";
            // supportsCSS is "true" while each individual CSS property flag below is "false". They
            // are independent keys, and the same combination appears in every step here.
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            // Symbol access keys are "false" here and in the 3500c step; the other six steps set
            // them to "true".
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // A usable height of 310 is the largest in this class. Width and height are written as
            // separate string keys.
            capabilities["UsableScreenPixelsHeight"] = "310";
            capabilities["UsableScreenPixelsWidth"] = "170";
            // True is returned only after every entry above has been written, so a true result
            // means the full set for this model is in the dictionary.
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_3500c_seq_1Process method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_3500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same match-then-overwrite shape as the 3120classic step; only the anchored model
            // text and the written values differ.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string value = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text 3500c matches. A value of 3500, or 3500c followed by more
            // characters, fails the anchors.
            bool match = matcher.ProcessRegex(value, "^3500c$");
            if ((match == false)) {
                // Nothing has been written yet at this point, so the dictionary is left unchanged
                // for the next step.
                return false;
            }
            // Unlike the 3120classic step, 3GPP audio and video are accepted here, and the 3GPP
            // version entries further down are set to "2" to match.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            // WAV is "false" for this model, while the 3120classic, 5200, 6280 and 6288 steps
            // write "true".
            capabilities["AcceptsAudioWav"] = "false";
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
            // 538 is the URL limit shared by every step in this class except 3120classic.
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            // "Lite 2.0" is the same Flash string the 5200 and 5300 steps write. Embedded and
            // stand-alone Flash are both "true" here.
            capabilities["SupportedFlashVersion"] = "Lite 2.0";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // 140 by 121 is shared with the 5200 step. It is the second-smallest usable area in
            // the class, after the 6230 step's 128 by 122.
            capabilities["UsableScreenPixelsHeight"] = "140";
            capabilities["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_5200_seq_1Process method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_5200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string value = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchors make 5200 an exact match, so a 5300 model value cannot reach this step's
            // writes even though the two texts differ in a single digit.
            bool match = matcher.ProcessRegex(value, "^5200$");
            if ((match == false)) {
                return false;
            }
            // Compared with the 3500c step, only four entries differ: WAV is "true", the preferred
            // image is PNG, the GIF version is gif89a, and symbol access keys are "true".
            // Everything else, screen size included, is identical.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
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
            capabilities["MaxUrlLength"] = "538";
            // This is the only step in this class that writes image/png; the other seven write
            // image/gif.
            capabilities["preferredImageMime"] = "image/png";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "Lite 2.0";
            // From this step onward, every model in the class writes gif89a.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            // From this step on, every remaining step in this class writes "true" for symbol
            // access keys.
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Same usable area as the 3500c step: 140 high and 121 wide.
            capabilities["UsableScreenPixelsHeight"] = "140";
            capabilities["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_5300_seq_1Process method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_5300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string value = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text 5300 matches, so this step and the 5200 step never both write
            // for the same model value.
            bool match = matcher.ProcessRegex(value, "^5300$");
            if ((match == false)) {
                return false;
            }
            // Against the 5200 step, only three things change: WAV is "false", the preferred image
            // is GIF rather than PNG, and the usable screen becomes 300 by 224.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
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
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            // Flash stays at "Lite 2.0", with both embedded and stand-alone Flash "true" below, as
            // in the 3500c and 5200 steps.
            capabilities["SupportedFlashVersion"] = "Lite 2.0";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // 300 by 224 is also written by the 6233 and 6288 steps.
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6230_seq_1Process method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6230_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string value = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text 6230 matches. The anchors also keep this pattern from matching
            // 6233, 6280 or 6288.
            bool match = matcher.ProcessRegex(value, "^6230$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            // This is the only step in this class that writes "false" for both AAC and MP3 audio.
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            // BMP is "false" here and in the 6233 and 6280 steps, and "true" in the other five.
            capabilities["AcceptsImageBmp"] = "false";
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
            // This is the only step in this class that writes the browser entry. Setting it to
            // "Symbian" overwrites any browser name stored before this step, for this model only.
            capabilities["browser"] = "Symbian";
            // canInitiateVoiceCall is written only by this step in this class; the other seven
            // steps leave that key as it was.
            capabilities["canInitiateVoiceCall"] = "true";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP version entries are "1" here, as in the 6233 and 6280 steps, while 3GPP
            // audio and video are still accepted.
            capabilities["SupportedAudio3gppVersion"] = "1";
            // Flash is "none", and both embedded and stand-alone Flash are "false" below. The 6280
            // and 6288 steps write the same combination.
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            // SupportsSamePageAnchorLinks is written only by this step; the other steps do not
            // touch that key.
            capabilities["SupportsSamePageAnchorLinks"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            // WAP push is "false" here and in the 6233 step; the other six steps write "true".
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            // At 128 high and 122 wide, this is the smallest usable area set in this class.
            capabilities["UsableScreenPixelsHeight"] = "128";
            capabilities["UsableScreenPixelsWidth"] = "122";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6233_seq_1Process method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6233_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string value = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text 6233 matches. It differs from the 6230 pattern in one digit, and
            // the anchors keep the two from overlapping.
            bool match = matcher.ProcessRegex(value, "^6233$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            // Unlike the 6230 step, AAC and MP3 are accepted here, while WAV and BMP stay "false".
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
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
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            // "Lite 1.1" is the lowest Flash string other than "none" in this class. Embedded and
            // stand-alone Flash are still "true" below.
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            // WAP push is "false", the same as in the 6230 step.
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Same 300 by 224 usable area as the 5300 and 6288 steps.
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6280_seq_1Process method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6280_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string value = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text 6280 matches, so the similar 6288 step cannot claim this model,
            // nor this step that one.
            bool match = matcher.ProcessRegex(value, "^6280$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // This is the only step in this class that writes "true" for these three Ajax flags.
            // The constructor-syntax entry just below still reads "none", and the keys are stored
            // independently.
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            // Flash is "none", with embedded and stand-alone Flash "false" below, as in the 6230
            // and 6288 steps.
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // With a height of 211 against a width of 224, this is the only step in the class
            // whose usable width exceeds its height.
            capabilities["UsableScreenPixelsHeight"] = "211";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6288_seq_1Process method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_nokia_device_6288_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string value = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text 6288 matches the anchored pattern.
            bool match = matcher.ProcessRegex(value, "^6288$");
            if ((match == false)) {
                return false;
            }
            // Against the 6280 step, four things differ: BMP is "true", the three Ajax flags are
            // "false", the 3GPP versions are "2" rather than "1", and the usable height is 300
            // rather than 211.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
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
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // "2" here is the same 3GPP version that the 3500c, 5200 and 5300 steps write.
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Same 300 by 224 usable area as the 5300 and 6233 steps.
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "224";
            // As in every step here, true is returned only after all of this model's entries are
            // written.
            return true;
        }
    }
}
