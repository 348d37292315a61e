/*
 * Maps a device model name to a fixed set of capability values. Each private method reads the
 * "_support_mobileDeviceModel" entry from the browserCaps.Capabilities dictionary and tests it
 * against an anchored pattern through a fresh RegexWorker. On a match it writes its capability
 * strings into that same dictionary and returns true; on a miss it returns false before any write.
 * The model entry is read here but never set, so it must already be in the dictionary when these
 * methods run. Every value is stored as a string, including booleans ("true"/"false") and numbers
 * ("512", "144").
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Handles the KF750 model. On a match it marks all seven audio, four image and three video
        /// formats as accepted, sets XHTML Basic as the rendering type with GIF as the preferred
        /// image, and turns CSS off. Keys it does not name keep whatever value the dictionary
        /// already had.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf750_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // This is the dictionary the Capabilities property returns, so writing through results
            // changes what browserCaps reports and no copy needs to be stored back.
            IDictionary results = browserCaps.Capabilities;
            // The model value is read from the capabilities dictionary, not from the headers
            // collection. The cast passes null through when the key is absent, but it throws
            // InvalidCastException if the stored value is not a string.
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            // A new worker is built on each call from the same browserCaps, so nothing is carried
            // over between model checks.
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole value to equal KF750. A value such as "KF7500"
            // or "XKF750" fails, so a longer model name cannot be picked up by a shorter pattern.
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KF750$");
            // Returning here leaves the dictionary untouched, so a caller can try the next model
            // method after a false result without undoing anything.
            if ((matchValue == false)) {
                return false;
            }
            // Each accept flag is written outright and replaces any earlier value under the same
            // key. As a result, the last matching method to write a key decides its final value.
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "true";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            // Three preference keys pair the GIF image MIME type with the XHTML MIME type and the
            // xhtml-basic rendering type. These appear in identical form in every method below
            // that sets them.
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            // CHTML is switched off while XHTML is switched on, so only the XHTML path reads as
            // supported for this model.
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            // True tells the caller the model matched and its capability values are now in place.
            return true;
        }
        
        /// <summary>
        /// Handles the KF755 model. It writes the same values as the KF750 method, plus a cookies
        /// flag and a maximum URL length.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf755_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KF755$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "true";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            // The URL limit is the text "512", not an integer. Any code that needs a number has to
            // parse it, and the same holds for every numeric value in this class.
            results["cookies"] = "true";
            results["MaxUrlLength"] = "512";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles the KS500 model, with the same media, rendering and CSS values as the KF750
        /// method.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ks500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // Because of the anchors, a model value of "KS500Q" fails here: after "KS500" the $
            // still has "Q" left to match. That value is handled only by the KS500Q method below.
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KS500$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "true";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles the KS500Q model. It writes exactly the same keys and values as the KS500
        /// method.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ks500q_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // The trailing Q is part of the required text, so a plain "KS500" value does not match
            // this pattern.
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KS500Q$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "true";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles the KU380 model. It writes a much larger key set than the methods above,
        /// covering Ajax, CSS detail, Flash, WAP push and screen size. Unlike those methods, it
        /// marks every audio format as not accepted.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku380_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KU380$");
            if ((matchValue == false)) {
                return false;
            }
            // All seven audio accept flags are "false" for this model, the reverse of the KF750 to
            // KU800 methods.
            results["AcceptsAudio3gpp"] = "false";
            results["AcceptsAudioAac"] = "false";
            results["AcceptsAudioAmr"] = "false";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "false";
            results["AcceptsAudioMp3"] = "false";
            results["AcceptsAudioWav"] = "false";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            // The SVG key is written here but not by the KF750, KF755, KS500, KS500Q, KU385 or
            // KU800 methods. For those models it keeps whatever value it had before.
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "false";
            // Of the three video flags, only MPEG is accepted here; 3GPP and MPEG-4 are set to
            // "false".
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "false";
            // Each Ajax capability is off, and the XMLHttpRequest constructor syntax is the text
            // "none", not an empty value.
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL limit is "256" here, half the "512" the KF755 method writes.
            results["MaxUrlLength"] = "256";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP audio, Flash and 3GPP video version keys hold the word "none". This matches
            // the audio flags above, which say 3GPP audio is not accepted at all.
            results["SupportedAudio3gppVersion"] = "none";
            results["SupportedFlashVersion"] = "none";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "none";
            results["SupportsChtmlRendering"] = "false";
            // The general CSS flag is "true", yet every individual CSS feature flag below is
            // "false". Code that checks only supportsCSS will read more support than the detailed
            // flags grant.
            results["supportsCSS"] = "true";
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "false";
            results["SupportsCssBorder"] = "false";
            results["SupportsCssHyperLinkColorAttribute"] = "false";
            results["SupportsCssMargin"] = "false";
            results["SupportsCssPadding"] = "false";
            results["SupportsEmbeddedFlashInWebPages"] = "false";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "false";
            results["SupportsSymbolAccessKeys"] = "false";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            // The usable screen is written as height "144" and width "160", both as strings.
            results["UsableScreenPixelsHeight"] = "144";
            results["UsableScreenPixelsWidth"] = "160";
            return true;
        }
        
        /// <summary>
        /// Handles the KU385 model. It writes the KF750 value set plus a GIF version of gif89a.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku385_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KU385$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "true";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            // The GIF version string is either gif89a or gif87a across this class. This method
            // writes gif89a.
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles the KU800 model. It writes the KU385 value set plus the voice-call flag.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku800_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KU800$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "true";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            // The canInitiateVoiceCall key is set only here and in the U8550 method.
            results["canInitiateVoiceCall"] = "true";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles the KU970 model. It writes the full extended key set with most features enabled:
        /// every audio and image format except SVG, Ajax DOM access, all CSS sub-features and
        /// symbol access keys.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku970_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KU970$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "true";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            // This model accepts 3GPP and MPEG-4 video but not MPEG, the reverse of the KU380
            // method's video flags.
            results["AcceptsVideoMpeg"] = "false";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "true";
            results["AjaxSupportsGetElementByID"] = "true";
            results["AjaxSupportsInnerHtml"] = "true";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL limit is "8192", the largest written in this class. The other models that
            // set it use "512" or "256".
            results["MaxUrlLength"] = "8192";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP audio and video versions are the text "1", not "none", consistent with both
            // 3GPP accept flags being "true".
            results["SupportedAudio3gppVersion"] = "1";
            results["SupportedFlashVersion"] = "none";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "1";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            // Each CSS sub-feature is "true" here, so the detailed flags agree with supportsCSS.
            results["SupportsCssBackgroundColor"] = "true";
            results["SupportsCssBackgroundImage"] = "true";
            results["SupportsCssBorder"] = "true";
            results["SupportsCssHyperLinkColorAttribute"] = "true";
            results["SupportsCssMargin"] = "true";
            results["SupportsCssPadding"] = "true";
            results["SupportsEmbeddedFlashInWebPages"] = "false";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "false";
            results["SupportsSymbolAccessKeys"] = "true";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            // The usable screen is height "300" and width "233". The U970 method writes the same
            // pair.
            results["UsableScreenPixelsHeight"] = "300";
            results["UsableScreenPixelsWidth"] = "233";
            return true;
        }
        
        /// <summary>
        /// Handles the model string with a hyphenated suffix. It writes only two keys, GIF
        /// acceptance and version, so every other capability keeps its prior value.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku990_orange_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // The hyphen lies outside any character class, so it matches a literal hyphen. The
            // whole suffixed string must be present for a match.
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^KU990-Orange$");
            if ((matchValue == false)) {
                return false;
            }
            // Only the GIF accept flag and the gif89a version are written, the same pair as in the
            // CU500 method.
            results["AcceptsImageGif"] = "true";
            results["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Handles the U8100 model. It is the KF750 value set with iMelody audio turned off and the
        /// GIF version set to gif87a.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u8100_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^U8100$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            // gif87a is written here, unlike the gif89a written for KU385, KU800 and KU970.
            results["SupportedImageGifVersion"] = "gif87a";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles the U8550 model. It writes the U8100 value set minus the GIF version, plus the
        /// voice-call flag.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u8550_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^U8550$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            // This is the second method that sets the voice-call flag, alongside the KU800 method.
            results["canInitiateVoiceCall"] = "true";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles the U970 model. It writes the extended key set with every audio, video and
        /// raster image format accepted, Ajax off, a 256 URL limit and gif87a.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u970_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^U970$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "true";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            results["MaxUrlLength"] = "256";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedAudio3gppVersion"] = "1";
            results["SupportedFlashVersion"] = "none";
            results["SupportedImageGifVersion"] = "gif87a";
            results["SupportedVideo3gppVersion"] = "1";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            // CSS background colour is "false" while background image, border, link colour, margin
            // and padding are "true". Code therefore has to check each CSS key on its own.
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "true";
            results["SupportsCssBorder"] = "true";
            results["SupportsCssHyperLinkColorAttribute"] = "true";
            results["SupportsCssMargin"] = "true";
            results["SupportsCssPadding"] = "true";
            results["SupportsEmbeddedFlashInWebPages"] = "false";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "false";
            results["SupportsSymbolAccessKeys"] = "false";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            results["UsableScreenPixelsHeight"] = "300";
            results["UsableScreenPixelsWidth"] = "233";
            return true;
        }
        
        /// <summary>
        /// Handles the U990 model. It writes the extended key set with a narrow media profile and
        /// the tallest screen in this class.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u990_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^U990$");
            if ((matchValue == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            // 3GPP is the only accepted audio format here; AAC, AMR, iMelody, MIDI, MP3 and WAV
            // are all "false".
            results["AcceptsAudioAac"] = "false";
            results["AcceptsAudioAmr"] = "false";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "false";
            results["AcceptsAudioMp3"] = "false";
            results["AcceptsAudioWav"] = "false";
            // BMP is refused while GIF, JPEG and PNG are accepted. This is the only method that
            // sets AcceptsImageBmp to "false".
            results["AcceptsImageBmp"] = "false";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            results["MaxUrlLength"] = "256";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedAudio3gppVersion"] = "1";
            results["SupportedFlashVersion"] = "none";
            results["SupportedImageGifVersion"] = "gif87a";
            results["SupportedVideo3gppVersion"] = "1";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "true";
            results["SupportsCssBorder"] = "true";
            results["SupportsCssHyperLinkColorAttribute"] = "true";
            results["SupportsCssMargin"] = "true";
            results["SupportsCssPadding"] = "true";
            results["SupportsEmbeddedFlashInWebPages"] = "false";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "false";
            results["SupportsSymbolAccessKeys"] = "false";
            // WAP push is "false" for this model, while KU380, KU970 and U970 set it to "true".
            results["SupportsWapPush"] = "false";
            results["SupportsXhtmlRendering"] = "true";
            // The usable screen is height "320" and width "230". It is taller and slightly
            // narrower than the 300 by 233 written for KU970 and U970.
            results["UsableScreenPixelsHeight"] = "320";
            results["UsableScreenPixelsWidth"] = "230";
            return true;
        }
        
        /// <summary>
        /// Handles the CU500 model. Like the suffixed KU990 method, it writes only GIF acceptance
        /// and the gif89a version.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_cu500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchValue = regexWorker.ProcessRegex(headerValue, "^CU500$");
            if ((matchValue == false)) {
                return false;
            }
            // Every other capability keeps whatever value was already present, since only these
            // two keys are written here.
            results["AcceptsImageGif"] = "true";
            results["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
    }
}
