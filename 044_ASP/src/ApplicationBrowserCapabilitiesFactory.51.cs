/*
 * Matches a phone's model string, already stored in the capabilities dictionary under
 * _support_mobileDeviceModel, against one fixed model name per method. On a match, the method
 * writes a fixed set of capability values into that same dictionary. Each method reads the model
 * and asks a RegexWorker, built over the same capabilities object, whether it matches an anchored
 * pattern. If it does not match, the method returns false and writes nothing; if it does, it
 * overwrites its listed keys with string values and returns true, so the bool tells the caller
 * whether this device entry applied. The dictionary is the only shared state: the model key must
 * be filled before any of these methods runs, and any key a method does not set keeps whatever
 * value it already had.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the capability profile for a model string that is exactly M520. It returns true
        /// after writing 43 keys, and returns false with the dictionary untouched otherwise.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_m520_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            // The model comes from the capabilities dictionary, not from the headers, so an
            // earlier step must have stored it under this key. This is a direct cast: a null entry
            // gives a null text, while a non-string value would throw InvalidCastException here,
            // before any match is tried.
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors make this a whole-string match. M520 matches, but M520A or XM520
            // do not, so each model variant needs its own method.
            bool flag = worker.ProcessRegex(text, @"^M520$");
            // Nothing has been written yet on this path, so returning here leaves the capabilities
            // exactly as they were for whichever check runs next.
            if ((flag == false)) {
                return false;
            }
            // Every value is a string, even flags and numbers ("true", "256", "none"), so code
            // reading them has to parse them. Each assignment replaces any earlier value for its
            // key, and because every key in this method is distinct, the order of these lines has
            // no effect.
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            // Here "none" is literal text, not null, so readers see the string none rather than a
            // missing key.
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The URL limit is stored as the text 256, not an int. This model gets 256, while
            // SPHA920, SPHM300 and SPHM500 get 128.
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"false";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen area is 168 pixels wide by 92 high, both stored as strings.
            dictionary[@"UsableScreenPixelsHeight"] = @"92";
            dictionary[@"UsableScreenPixelsWidth"] = @"168";
            // Returning true tells the caller this entry matched and its values are now in the
            // dictionary.
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHA580, writing a shorter list of 21 keys. Keys such as MaxUrlLength,
        /// the Ajax flags and the usable screen size are not touched, so they keep whatever earlier
        /// steps left, or stay absent.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha580_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(text, @"^SPHA580$");
            if ((flag == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"false";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"false";
            // Of the image types, only JPEG and PNG are accepted, and preferredImageMime below
            // names JPEG, in line with that.
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/jpeg";
            // SupportsXhtmlRendering is set true further down, yet the preferred markup for this
            // model is WML 1.1 with its MIME type. These keys are written independently, so
            // changing one here does not change the other.
            dictionary[@"preferredRenderingMime"] = @"text/vnd.wap.wml";
            dictionary[@"preferredRenderingType"] = @"wml11";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHA680, writing 21 keys. Its values are the same as those of the SPHA740
        /// method below, which writes one extra key, canInitiateVoiceCall.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha680_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(text, @"^SPHA680$");
            if ((flag == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"preferredImageMime"] = @"image/jpeg";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            // The GIF variant label is gif87a here, against gif89a for M520 and the SPHM models.
            // GIF itself is still marked as accepted above.
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            // This key starts with a lowercase s, unlike the Supports keys around it. Keep the
            // spelling exactly as written, since readers look it up by this text.
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHA740, writing 22 keys. These are the SPHA680 keys and values plus
        /// canInitiateVoiceCall.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha740_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(text, @"^SPHA740$");
            if ((flag == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            // This is the one key this method writes that SPHA680 does not. For SPHA680, whatever
            // value was stored earlier is left in place.
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/jpeg";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHA900, writing 44 keys. Because the pattern ends in $, it does not
        /// match SPHA900P, which has its own method with an almost identical list.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(text, @"^SPHA900$");
            if ((flag == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"false";
            // GIF is marked as not accepted, and SupportedImageGifVersion below is none. Those two
            // keys are the only ones whose values differ between SPHA900 and SPHA900P.
            dictionary[@"AcceptsImageGif"] = @"false";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // SPHA580, SPHA740, SPHA900, SPHA900P and SPHM500 write this key. The M520, SPHA680,
            // SPHA920, SPHM300 and SPHM510 methods leave it alone.
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            // The 3GPP versions are the text 2 here. SPHM510 gets 1, and models that do not accept
            // 3GPP get none.
            dictionary[@"SupportedAudio3gppVersion"] = @"2";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"none";
            dictionary[@"SupportedVideo3gppVersion"] = @"2";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"false";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"false";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // This is the largest usable area among these models: 230 wide by 300 high.
            dictionary[@"UsableScreenPixelsHeight"] = @"300";
            dictionary[@"UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHA900P, writing the same 44 keys as SPHA900. Only AcceptsImageGif (true
        /// here) and SupportedImageGifVersion (gif89a here) differ.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha900p_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A model string of SPHA900P reaches these values only through this pattern. Neither
            // of the two SPHA900 patterns matches the other's model.
            bool flag = worker.ProcessRegex(text, @"^SPHA900P$");
            if ((flag == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"2";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"2";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"false";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"false";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            dictionary[@"UsableScreenPixelsHeight"] = @"300";
            dictionary[@"UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHA920, writing 43 keys. Unlike SPHA900 it does not set
        /// canInitiateVoiceCall, so that key keeps any earlier value.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha920_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(text, @"^SPHA920$");
            if ((flag == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            // This model accepts every listed audio type except iMelody.
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"false";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The URL limit is 128 here, against 256 for SPHA900 and SPHA900P.
            dictionary[@"MaxUrlLength"] = @"128";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"2";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"none";
            dictionary[@"SupportedVideo3gppVersion"] = @"2";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"false";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // A usable area of 168 by 200, the same as SPHM500 and SPHM510.
            dictionary[@"UsableScreenPixelsHeight"] = @"200";
            dictionary[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHM300, writing 43 keys. This is one of the two models here that report
        /// cHTML support and mostly true CSS layout flags.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(text, @"^SPHM300$");
            if ((flag == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"MaxUrlLength"] = @"128";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            // cHTML is reported true alongside XHTML, while XHTML Basic is still the preferred
            // rendering type.
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            // Background color stays false above, while background image, border, link color,
            // margin and padding are true. SPHM500 sets background color true as well.
            dictionary[@"SupportsCssBackgroundImage"] = @"true";
            dictionary[@"SupportsCssBorder"] = @"true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            dictionary[@"SupportsCssMargin"] = @"true";
            dictionary[@"SupportsCssPadding"] = @"true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // This is the smallest usable area among these models: 116 wide by 140 high.
            dictionary[@"UsableScreenPixelsHeight"] = @"140";
            dictionary[@"UsableScreenPixelsWidth"] = @"116";
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHM500, writing 44 keys, including canInitiateVoiceCall, which SPHM300
        /// and SPHM510 do not set.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(text, @"^SPHM500$");
            if ((flag == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            // AAC, AMR, MIDI, MP3 and WAV are accepted but 3GPP audio is not, and
            // SupportedAudio3gppVersion below is none to match.
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"MaxUrlLength"] = @"128";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            // This is the only model here that sets all six CSS layout flags true.
            dictionary[@"SupportsCssBackgroundColor"] = @"true";
            dictionary[@"SupportsCssBackgroundImage"] = @"true";
            dictionary[@"SupportsCssBorder"] = @"true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            dictionary[@"SupportsCssMargin"] = @"true";
            dictionary[@"SupportsCssPadding"] = @"true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            dictionary[@"UsableScreenPixelsHeight"] = @"200";
            dictionary[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        /// Exact match on SPHM510, writing 43 keys. Its layout flags are all false, unlike SPHM300
        /// and SPHM500.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm510_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string text = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(text, @"^SPHM510$");
            if ((flag == false)) {
                return false;
            }
            // This model accepts every listed audio, image and video type except iMelody and SVG.
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            // The 3GPP versions are 1 here, the only model with that value; the others say 2 or
            // none.
            dictionary[@"SupportedAudio3gppVersion"] = @"1";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"1";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"false";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            dictionary[@"UsableScreenPixelsHeight"] = @"200";
            dictionary[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
    }
}
