/*
 * Holds per-model capability routines that each take the request headers and a capabilities object
 * being filled in, and return whether they applied. Each model routine reads one capability string
 * already stored in browserCaps.Capabilities and tests it against a fixed pattern through a new
 * RegexWorker built on the same capabilities object. On a match it overwrites a block of entries
 * in that dictionary with constant string values and returns true; on no match it returns false
 * and writes nothing. The last routine tests a device identity instead of a model and then runs
 * two further steps in order. All routines write into one shared dictionary, so when two of them
 * set the same key, the one that runs later decides the final value.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies only when the stored model string is exactly VX8560. The ^ and $ anchors reject
        /// longer values such as VX8560A or LG-VX8560, and unlike the Motorola pattern below there
        /// is no (?i) flag, so a lowercase vx8560 also fails to match.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8560_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write in this routine goes through this one dictionary reference, so
            // the assignments below change the capabilities of the browserCaps object the caller
            // passed in.
            IDictionary dictionary = browserCaps.Capabilities;
            // The explicit string cast throws InvalidCastException if a non-string object was
            // stored under this key. A missing key gives null through the non-generic IDictionary
            // indexer, and that null is what ProcessRegex receives.
            string markup = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            // A new worker is created on each call, so no match state carries over from one model
            // routine to the next.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(markup, @"^VX8560$");
            // Returning before any assignment means a false result always leaves the dictionary
            // exactly as it was, with no partial set of values written.
            if ((isMatched == false)) {
                return false;
            }
            // Values are stored as the text "true" or "false" rather than as booleans, so code
            // that reads these keys must parse them. Each assignment adds the key or replaces an
            // earlier value, and keys this routine does not name keep whatever they already held.
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"true";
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
            // Here "none" is a literal marker string for the constructor syntax, not a null entry,
            // so a reader checking for null would not see it.
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The limit is stored as the string "128". A reader has to convert it before comparing
            // it with a URL's length.
            dictionary[@"MaxUrlLength"] = @"128";
            dictionary[@"preferredImageMime"] = @"image/gif";
            // The rendering MIME type and rendering type are set together, so both describe the
            // same XHTML Basic target. Changing one without the other would leave the two entries
            // out of step.
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            // This routine records the older GIF variant. The VX8700, VX9100, VX9800 and VX9900
            // routines write gif89a under the same key instead.
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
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
            // The usable area is stored as text: 231 wide by 274 high, so this model is taller
            // than it is wide.
            dictionary[@"usableScreenPixelsHeight"] = @"274";
            dictionary[@"usableScreenPixelsWidth"] = @"231";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact string VX8600 and writes the same keys and values as the VX8560
        /// routine, except for a smaller usable area of 169 wide by 184 high instead of 231 by 274.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string markup = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(markup, @"^VX8600$");
            // As in every model routine here, a mismatch returns before any write, so the
            // dictionary is unchanged.
            if ((isMatched == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"true";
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
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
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
            // 184 high by 169 wide is the smallest area written in this group of routines.
            dictionary[@"usableScreenPixelsHeight"] = @"184";
            dictionary[@"usableScreenPixelsWidth"] = @"169";
            return true;
        }
        
        /// <summary>
        /// Matches only VX8610. It writes the VX8560 block with two differences: MIDI audio and BMP
        /// images are set to "false". The GIF version (gif87a) and the 231 by 274 area are the same
        /// as for VX8560.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string markup = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(markup, @"^VX8610$");
            if ((isMatched == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            // Set to "false" here, unlike the VX8560, VX8600 and VX8700 routines, which set it to
            // "true".
            dictionary[@"AcceptsAudioMidi"] = @"false";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            // BMP is set to "false" for this model. GIF, JPEG and PNG stay "true".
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
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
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
            dictionary[@"usableScreenPixelsHeight"] = @"274";
            dictionary[@"usableScreenPixelsWidth"] = @"231";
            return true;
        }
        
        /// <summary>
        /// Matches only VX8700. Compared with the VX8560 block, it also sets MP3 audio to "true"
        /// and records gif89a instead of gif87a. The usable area stays 231 by 274.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string markup = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(markup, @"^VX8700$");
            if ((isMatched == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            // This is the only routine in this group that sets MP3 to "true". All the others write
            // "false".
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"true";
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
            // Records the newer GIF variant, where the VX8560, VX8600, VX8610 and VX9400 routines
            // record gif87a.
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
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
            dictionary[@"usableScreenPixelsHeight"] = @"274";
            dictionary[@"usableScreenPixelsWidth"] = @"231";
            return true;
        }
        
        /// <summary>
        /// Matches only VX9100. Its key set differs from the VX8560 block: it adds Browser and
        /// Cookies and does not write MaxUrlLength, so any MaxUrlLength value stored earlier is
        /// kept. For CSS it sets background color to "true" and border, margin and padding to
        /// "false", and it records a landscape area of 310 wide by 190 high.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx9100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string markup = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(markup, @"^VX9100$");
            if ((isMatched == false)) {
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
            // Overwrites any Browser name stored earlier with "Openwave". Only this routine and
            // the VX9900 routine in this group touch this key.
            dictionary[@"Browser"] = @"Openwave";
            // Cookies is set to "false" only for this model. No other routine here writes the
            // Cookies key.
            dictionary[@"Cookies"] = @"false";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            // The CSS support flags here are close to the reverse of most models in this group:
            // background color "true", and border, margin and padding "false" below.
            dictionary[@"SupportsCssBackgroundColor"] = @"true";
            dictionary[@"SupportsCssBackgroundImage"] = @"true";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // The width (310) is larger than the height (190), the opposite of the 231 by 274
            // portrait area set by the VX8560 routine.
            dictionary[@"usableScreenPixelsHeight"] = @"190";
            dictionary[@"usableScreenPixelsWidth"] = @"310";
            return true;
        }
        
        /// <summary>
        /// Matches only VX9400 and writes the same values as the VX8560 routine, MIDI, BMP and
        /// gif87a included, except for a usable area of 311 wide by 220 high.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx9400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string markup = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(markup, @"^VX9400$");
            if ((isMatched == false)) {
                // Nothing is written on a mismatch, so several model routines can test the same
                // stored model string one after another without clearing anything in between.
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"true";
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
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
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
            // 311 wide by 220 high is also written by the VX9800 and VX9900 routines.
            dictionary[@"usableScreenPixelsHeight"] = @"220";
            dictionary[@"usableScreenPixelsWidth"] = @"311";
            return true;
        }
        
        /// <summary>
        /// Matches only VX9800. It sets MIDI and BMP to "false", records gif89a, and adds
        /// SupportsSamePageAnchorLinks. Apart from that, its keys and values follow the VX8560
        /// block, with an area of 311 by 220.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx9800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string markup = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(markup, @"^VX9800$");
            if ((isMatched == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            // MIDI is "false" for this model, while VX9400, which shares its screen size, sets it
            // to "true".
            dictionary[@"AcceptsAudioMidi"] = @"false";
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
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"true";
            dictionary[@"SupportsCssBorder"] = @"true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            dictionary[@"SupportsCssMargin"] = @"true";
            dictionary[@"SupportsCssPadding"] = @"true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            // Only this routine in the group writes this key, setting same-page anchor links to
            // "false". Every other routine leaves any earlier value in place.
            dictionary[@"SupportsSamePageAnchorLinks"] = @"false";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            dictionary[@"usableScreenPixelsHeight"] = @"220";
            dictionary[@"usableScreenPixelsWidth"] = @"311";
            return true;
        }
        
        /// <summary>
        /// Matches only VX9900. Like VX9100, it sets Browser to "Openwave", does not write
        /// MaxUrlLength, and sets CSS margin and padding to "false" with background color "true".
        /// Unlike VX9100, it keeps border "true", sets MIDI to "true", and leaves out both Cookies
        /// and SupportsSymbolAccessKeys, so any earlier values for those keys are kept.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx9900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string markup = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = worker.ProcessRegex(markup, @"^VX9900$");
            if ((isMatched == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            // MIDI is "true" while BMP below is "false". No other routine in this group writes
            // this pair of values.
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
            // As in the VX9100 routine, this replaces any Browser value set earlier with
            // "Openwave".
            dictionary[@"Browser"] = @"Openwave";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"true";
            dictionary[@"SupportsCssBackgroundImage"] = @"true";
            dictionary[@"SupportsCssBorder"] = @"true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            // Margin and padding are "false", but border stays "true", which is how this block
            // differs from VX9100's.
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"false";
            // The SupportsSymbolAccessKeys write that every other model routine has before
            // SupportsWapPush is not present in this routine's block.
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // The 311 by 220 area matches the VX9400 and VX9800 routines.
            dictionary[@"usableScreenPixelsHeight"] = @"220";
            dictionary[@"usableScreenPixelsWidth"] = @"311";
            return true;
        }
        
        /// <summary>
        /// Tests the device identity rather than the model string, with a pattern that is neither
        /// anchored nor case-sensitive. Once it matches, it always returns true, whatever the two
        /// follow-up steps report.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            // Reads a different key from the model routines above, so the string-cast and null
            // rules apply to _support_deviceIdentity here.
            string markup = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the test case-insensitive, and with no anchors the text can appear
            // anywhere. For example, "SonyMOT-V3x" and "motorola v3" match through the MOT- and
            // Motorola branches, and "MOTO-Q" matches through the optional O. A bare "MOTV3"
            // fails, because it has no dash after MOT and does not spell Motorola.
            bool isMatched = worker.ProcessRegex(markup, @"(?i)(MOT(O)?-|Motorola)");
            if ((isMatched == false)) {
                // On a mismatch, neither follow-up step runs and the dictionary is left unchanged.
                return false;
            }
            // The seq_2 step always runs first. The seq_3 step runs only when seq_2 returns false,
            // so at most one of the two reports success, and seq_3's own result is not checked.
            if ((Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_seq_2Process(headers, browserCaps) == false)) {
                Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            // A true result here means only that the identity pattern matched, not that either
            // follow-up step found a match.
            return true;
        }
    }
}
