/*
 * Sets capability values for single handset models: each private method checks one model string
 * and, on a match, overwrites entries in the browser capability dictionary. Every method reads the
 * value stored under "_support_mobileDeviceModel" in browserCaps.Capabilities and tests it with
 * RegexWorker against a pattern anchored at both ends. When the test fails it returns false and
 * writes nothing. When it succeeds it stores a fixed set of string values and returns true, so the
 * bool tells a caller whether that model's values were applied. The methods keep no fields; the
 * only state they share is the capability dictionary of the browserCaps passed in, and they read
 * the model from that dictionary rather than from the headers collection.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the capability set for the model string "3120". The pattern "^3120$" is anchored
        /// at both ends, so "3120" matches while "3120c" or "13120" do not. Unlike several sibling
        /// sets, this one writes no "AcceptsVideoMpeg" entry, so that key keeps whatever value it
        /// held before the call.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_3120_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // All writes below go into this dictionary taken from browserCaps, so the capability
            // values are the method's real output and the bool only reports whether they were
            // written.
            IDictionary results = browserCaps.Capabilities;
            // The non-generic IDictionary indexer returns null for a missing key, so the cast then
            // yields null. A stored value that is not a string would make the cast throw
            // InvalidCastException.
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^3120$");
            // Returning here skips every assignment below, so a model that does not match leaves
            // all capability entries as they were.
            if ((match == false)) {
                return false;
            }
            // Every value is stored as text, including booleans such as "false" and numbers such
            // as "538", so readers must parse them. Each assignment replaces any earlier value
            // under the same key.
            results["AcceptsAudio3gpp"] = @"false";
            results["AcceptsAudioAac"] = @"false";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            results["AcceptsAudioMp3"] = @"false";
            results["AcceptsAudioWav"] = @"false";
            results["AcceptsImageBmp"] = @"true";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsImageSVG"] = @"false";
            results["AcceptsVideo3gpp"] = @"false";
            results["AcceptsVideoMpeg4"] = @"false";
            results["AjaxCanManipulateCss"] = @"false";
            results["AjaxSupportsGetElementByID"] = @"false";
            results["AjaxSupportsInnerHtml"] = @"false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // MaxUrlLength is the string "538", not an integer; it differs by model, for example
            // "512" for 5000d and "2048" for 5610.
            results["MaxUrlLength"] = @"538";
            results["preferredImageMime"] = @"image/gif";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportedAudio3gppVersion"] = @"none";
            results["SupportedFlashVersion"] = @"Lite 2.1";
            results["SupportedImageGifVersion"] = @"gif87a";
            results["SupportedVideo3gppVersion"] = @"none";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsCssBackgroundColor"] = @"false";
            results["SupportsCssBackgroundImage"] = @"false";
            results["SupportsCssBorder"] = @"false";
            results["SupportsCssHyperLinkColorAttribute"] = @"false";
            results["SupportsCssMargin"] = @"false";
            results["SupportsCssPadding"] = @"false";
            results["SupportsEmbeddedFlashInWebPages"] = @"true";
            results["SupportsHtmlRendering"] = @"false";
            results["SupportsStandAloneFlash"] = @"true";
            results["SupportsSymbolAccessKeys"] = @"false";
            results["SupportsWapPush"] = @"true";
            results["SupportsXhtmlRendering"] = @"true";
            // Height "108" and width "122" give a usable area of 122 x 108 = 13,176 pixels. Both
            // values stay strings like every other entry.
            results["UsableScreenPixelsHeight"] = @"108";
            results["UsableScreenPixelsWidth"] = @"122";
            // True tells the caller that the model matched and the entries above are now in the
            // dictionary.
            return true;
        }
        
        /// <summary>
        /// For the model "3250" only two entries are written: GIF acceptance and the GIF version
        /// "gif87a". Every other capability keeps its earlier value, so this method refines an
        /// existing profile instead of replacing it.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_3250_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^3250$");
            if ((match == false)) {
                return false;
            }
            // Only these two keys change. Setting AcceptsImageGif together with a GIF version
            // keeps the pair consistent for this model.
            results["AcceptsImageGif"] = @"true";
            results["SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        
        /// <summary>
        /// Applies the set for the exact model string "5000d"; "^5000d$" rejects plain "5000" as
        /// well as longer strings. This set gives 3gpp audio and video version "1", sets cookies to
        /// "true", and gives a usable screen of 224 wide by 280 high.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_5000d_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^5000d$");
            if ((match == false)) {
                return false;
            }
            // Audio entries follow: 3gpp, AAC, AMR and MIDI are "true" here, while iMelody, MP3
            // and WAV are "false".
            results["AcceptsAudio3gpp"] = @"true";
            results["AcceptsAudioAac"] = @"true";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            results["AcceptsAudioMp3"] = @"false";
            results["AcceptsAudioWav"] = @"false";
            results["AcceptsImageBmp"] = @"true";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsImageSVG"] = @"false";
            results["AcceptsVideo3gpp"] = @"true";
            // Unlike the 3120 set, this one writes AcceptsVideoMpeg, here as "false" while MPEG-4
            // is "true".
            results["AcceptsVideoMpeg"] = @"false";
            results["AcceptsVideoMpeg4"] = @"true";
            results["AjaxCanManipulateCss"] = @"false";
            results["AjaxSupportsGetElementByID"] = @"false";
            results["AjaxSupportsInnerHtml"] = @"false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // cookies is written only by some sets (5000d, 5610, 6230). For other models the key
            // keeps whatever value it had before.
            results["cookies"] = @"true";
            results["MaxUrlLength"] = @"512";
            results["preferredImageMime"] = @"image/gif";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportedAudio3gppVersion"] = @"1";
            results["SupportedFlashVersion"] = @"none";
            // "gif89a" replaces any earlier GIF version for this model; compare "gif87a" in the
            // 3120 and 3250 sets.
            results["SupportedImageGifVersion"] = @"gif89a";
            results["SupportedVideo3gppVersion"] = @"1";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsCssBackgroundColor"] = @"false";
            results["SupportsCssBackgroundImage"] = @"false";
            results["SupportsCssBorder"] = @"false";
            results["SupportsCssHyperLinkColorAttribute"] = @"false";
            results["SupportsCssMargin"] = @"false";
            results["SupportsCssPadding"] = @"false";
            results["SupportsEmbeddedFlashInWebPages"] = @"false";
            results["SupportsHtmlRendering"] = @"false";
            results["SupportsStandAloneFlash"] = @"false";
            results["SupportsSymbolAccessKeys"] = @"true";
            results["SupportsWapPush"] = @"true";
            results["SupportsXhtmlRendering"] = @"true";
            // Height "280" and width "224" give 224 x 280 = 62,720 usable pixels.
            results["UsableScreenPixelsHeight"] = @"280";
            results["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Applies a partial set for the model string "5130c": media acceptance, preferred MIME and
        /// rendering type, and the CHTML, CSS and XHTML flags. It writes no Ajax, URL length,
        /// screen size, CSS detail or AcceptsImageSVG keys, so those keep the values they had
        /// before this call.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_5130c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^5130c$");
            if ((match == false)) {
                return false;
            }
            // All seven audio formats except iMelody are accepted, which is broader than the 3120
            // and 6230 sets.
            results["AcceptsAudio3gpp"] = @"true";
            results["AcceptsAudioAac"] = @"true";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            results["AcceptsAudioMp3"] = @"true";
            results["AcceptsAudioWav"] = @"true";
            results["AcceptsImageBmp"] = @"true";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsVideo3gpp"] = @"true";
            results["AcceptsVideoMpeg"] = @"true";
            results["AcceptsVideoMpeg4"] = @"true";
            // The preferred image type is GIF and the preferred rendering is XHTML Basic served as
            // application/xhtml+xml, matching the XHTML flag written below.
            results["preferredImageMime"] = @"image/gif";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the full set for the exact model string "5200". It is the only set in this class
        /// that prefers "image/png" over "image/gif" for images. It declares 3gpp audio and video
        /// version "2" and a usable screen of 121 wide by 140 high.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_5200_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^5200$");
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = @"true";
            results["AcceptsAudioAac"] = @"true";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            results["AcceptsAudioMp3"] = @"true";
            results["AcceptsAudioWav"] = @"true";
            results["AcceptsImageBmp"] = @"true";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsImageSVG"] = @"false";
            results["AcceptsVideo3gpp"] = @"true";
            results["AcceptsVideoMpeg"] = @"true";
            results["AcceptsVideoMpeg4"] = @"true";
            results["AjaxCanManipulateCss"] = @"false";
            results["AjaxSupportsGetElementByID"] = @"false";
            results["AjaxSupportsInnerHtml"] = @"false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            results["MaxUrlLength"] = @"538";
            // PNG is preferred here even though GIF is also accepted; every other model in this
            // class prefers "image/gif".
            results["preferredImageMime"] = @"image/png";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportedAudio3gppVersion"] = @"2";
            results["SupportedFlashVersion"] = @"Lite 2.0";
            results["SupportedImageGifVersion"] = @"gif89a";
            results["SupportedVideo3gppVersion"] = @"2";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsCssBackgroundColor"] = @"false";
            results["SupportsCssBackgroundImage"] = @"false";
            results["SupportsCssBorder"] = @"false";
            results["SupportsCssHyperLinkColorAttribute"] = @"false";
            results["SupportsCssMargin"] = @"false";
            results["SupportsCssPadding"] = @"false";
            results["SupportsEmbeddedFlashInWebPages"] = @"true";
            results["SupportsHtmlRendering"] = @"false";
            results["SupportsStandAloneFlash"] = @"true";
            // SupportsSymbolAccessKeys is "true" here but "false" in the 3120 set, so access-key
            // rendering differs between these models.
            results["SupportsSymbolAccessKeys"] = @"true";
            results["SupportsWapPush"] = @"true";
            results["SupportsXhtmlRendering"] = @"true";
            // 121 x 140 = 16,940 usable pixels, with height written before width as in the other
            // sets.
            results["UsableScreenPixelsHeight"] = @"140";
            results["UsableScreenPixelsWidth"] = @"121";
            return true;
        }
        
        /// <summary>
        /// Applies the set for the exact model string "5610". Because "^5610$" cannot match
        /// "5610d", this method and the 5610d method never both apply to the same model string.
        /// Compared with 5610d, this set adds cookies "true", uses MaxUrlLength "2048" instead of
        /// "538", and uses width 224 instead of 226.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_5610_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^5610$");
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = @"true";
            results["AcceptsAudioAac"] = @"true";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            results["AcceptsAudioMp3"] = @"true";
            results["AcceptsAudioWav"] = @"true";
            results["AcceptsImageBmp"] = @"true";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsImageSVG"] = @"false";
            results["AcceptsVideo3gpp"] = @"true";
            results["AcceptsVideoMpeg"] = @"true";
            results["AcceptsVideoMpeg4"] = @"true";
            results["AjaxCanManipulateCss"] = @"false";
            results["AjaxSupportsGetElementByID"] = @"false";
            results["AjaxSupportsInnerHtml"] = @"false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            results["cookies"] = @"true";
            // "2048" is the largest MaxUrlLength written in this class; the other full sets use
            // "512" or "538".
            results["MaxUrlLength"] = @"2048";
            results["preferredImageMime"] = @"image/gif";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportedAudio3gppVersion"] = @"2";
            results["SupportedFlashVersion"] = @"Lite 2.1";
            results["SupportedImageGifVersion"] = @"gif89a";
            results["SupportedVideo3gppVersion"] = @"2";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsCssBackgroundColor"] = @"false";
            results["SupportsCssBackgroundImage"] = @"false";
            results["SupportsCssBorder"] = @"false";
            results["SupportsCssHyperLinkColorAttribute"] = @"false";
            results["SupportsCssMargin"] = @"false";
            results["SupportsCssPadding"] = @"false";
            results["SupportsEmbeddedFlashInWebPages"] = @"true";
            // SupportsHtmlRendering is "true" for 5610 and 5610d but "false" in the other full
            // sets, while XHTML stays the preferred rendering type.
            results["SupportsHtmlRendering"] = @"true";
            results["SupportsStandAloneFlash"] = @"true";
            results["SupportsSymbolAccessKeys"] = @"true";
            results["SupportsWapPush"] = @"true";
            results["SupportsXhtmlRendering"] = @"true";
            // 224 x 300 = 67,200 usable pixels. The same height is used by 5610d and 6233.
            results["UsableScreenPixelsHeight"] = @"300";
            results["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Applies the set for the exact model string "5610d". Its values match the 5610 set except
        /// that it writes no cookies entry, uses MaxUrlLength "538" and uses width "226" instead of
        /// "224".
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_5610d_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^5610d$");
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = @"true";
            results["AcceptsAudioAac"] = @"true";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            results["AcceptsAudioMp3"] = @"true";
            results["AcceptsAudioWav"] = @"true";
            results["AcceptsImageBmp"] = @"true";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsImageSVG"] = @"false";
            results["AcceptsVideo3gpp"] = @"true";
            results["AcceptsVideoMpeg"] = @"true";
            results["AcceptsVideoMpeg4"] = @"true";
            results["AjaxCanManipulateCss"] = @"false";
            results["AjaxSupportsGetElementByID"] = @"false";
            results["AjaxSupportsInnerHtml"] = @"false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // "538" here against "2048" for 5610 is one of the few values that separate these two
            // otherwise similar sets.
            results["MaxUrlLength"] = @"538";
            results["preferredImageMime"] = @"image/gif";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportedAudio3gppVersion"] = @"2";
            results["SupportedFlashVersion"] = @"Lite 2.1";
            results["SupportedImageGifVersion"] = @"gif89a";
            results["SupportedVideo3gppVersion"] = @"2";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsCssBackgroundColor"] = @"false";
            results["SupportsCssBackgroundImage"] = @"false";
            results["SupportsCssBorder"] = @"false";
            results["SupportsCssHyperLinkColorAttribute"] = @"false";
            results["SupportsCssMargin"] = @"false";
            results["SupportsCssPadding"] = @"false";
            results["SupportsEmbeddedFlashInWebPages"] = @"true";
            results["SupportsHtmlRendering"] = @"true";
            results["SupportsStandAloneFlash"] = @"true";
            results["SupportsSymbolAccessKeys"] = @"true";
            results["SupportsWapPush"] = @"true";
            results["SupportsXhtmlRendering"] = @"true";
            // 226 x 300 = 67,800 usable pixels, two columns wider than the 5610 set.
            results["UsableScreenPixelsHeight"] = @"300";
            results["UsableScreenPixelsWidth"] = @"226";
            return true;
        }
        
        /// <summary>
        /// For the model string "5700", this method, like the 3250 one, writes only GIF acceptance,
        /// but with the version "gif89a" instead of "gif87a". All other entries keep their prior
        /// values.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_5700_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^5700$");
            if ((match == false)) {
                return false;
            }
            results["AcceptsImageGif"] = @"true";
            results["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Applies the set for the model string "6120c". It writes the same keys with the same
        /// values as the 5130c set; only the pattern differs. It also leaves Ajax, URL length and
        /// screen entries unchanged.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_6120c_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^6120c$");
            if ((match == false)) {
                return false;
            }
            // As in the 5130c set, all audio formats except iMelody are "true".
            results["AcceptsAudio3gpp"] = @"true";
            results["AcceptsAudioAac"] = @"true";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            results["AcceptsAudioMp3"] = @"true";
            results["AcceptsAudioWav"] = @"true";
            results["AcceptsImageBmp"] = @"true";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsVideo3gpp"] = @"true";
            results["AcceptsVideoMpeg"] = @"true";
            results["AcceptsVideoMpeg4"] = @"true";
            results["preferredImageMime"] = @"image/gif";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the set for the exact model string "6230". It is the only set here that also
        /// writes browser, canInitiateVoiceCall and SupportsSamePageAnchorLinks, so those entries
        /// are overridden for this model alone. It rejects BMP images, accepts neither AAC, MP3 nor
        /// WAV audio, and sets SupportsWapPush to "false".
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_6230_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^6230$");
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = @"true";
            results["AcceptsAudioAac"] = @"false";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            results["AcceptsAudioMp3"] = @"false";
            results["AcceptsAudioWav"] = @"false";
            // BMP is "false" here and in 6233, while the other full sets accept it.
            results["AcceptsImageBmp"] = @"false";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsImageSVG"] = @"false";
            results["AcceptsVideo3gpp"] = @"true";
            results["AcceptsVideoMpeg"] = @"true";
            results["AcceptsVideoMpeg4"] = @"true";
            results["AjaxCanManipulateCss"] = @"false";
            results["AjaxSupportsGetElementByID"] = @"false";
            results["AjaxSupportsInnerHtml"] = @"false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Overwrites the browser entry itself, so the browser name that browserCaps reports
            // changes for this model as well as its feature flags.
            results["browser"] = @"Symbian";
            results["canInitiateVoiceCall"] = @"true";
            results["cookies"] = @"true";
            results["MaxUrlLength"] = @"538";
            results["preferredImageMime"] = @"image/gif";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportedAudio3gppVersion"] = @"1";
            results["SupportedFlashVersion"] = @"none";
            results["SupportedImageGifVersion"] = @"gif89a";
            results["SupportedVideo3gppVersion"] = @"1";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsCssBackgroundColor"] = @"false";
            results["SupportsCssBackgroundImage"] = @"false";
            results["SupportsCssBorder"] = @"false";
            results["SupportsCssHyperLinkColorAttribute"] = @"false";
            results["SupportsCssMargin"] = @"false";
            results["SupportsCssPadding"] = @"false";
            results["SupportsEmbeddedFlashInWebPages"] = @"false";
            results["SupportsHtmlRendering"] = @"false";
            // "false" blocks links to anchors on the same page for this model. No other set in
            // this class writes this key.
            results["SupportsSamePageAnchorLinks"] = @"false";
            results["SupportsStandAloneFlash"] = @"false";
            results["SupportsSymbolAccessKeys"] = @"true";
            results["SupportsWapPush"] = @"false";
            results["SupportsXhtmlRendering"] = @"true";
            // 122 x 128 = 15,616 usable pixels, close to the 3120 screen of 122 x 108.
            results["UsableScreenPixelsHeight"] = @"128";
            results["UsableScreenPixelsWidth"] = @"122";
            return true;
        }
        
        /// <summary>
        /// Applies the set for the exact model string "6233". Its media entries are close to the
        /// 6230 set but accept AAC and MP3 audio. It writes no browser, voice call, cookies or
        /// anchor-link entries, and it declares a usable screen of 224 wide by 300 high instead of
        /// 122 by 128.
        /// </summary>
        private bool @Deviceshim_manufacturer_nokia_device_6233_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;
            string header = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(header, "^6233$");
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = @"true";
            results["AcceptsAudioAac"] = @"true";
            results["AcceptsAudioAmr"] = @"true";
            results["AcceptsAudioIMelody"] = @"false";
            results["AcceptsAudioMidi"] = @"true";
            // MP3 is "true" but WAV stays "false"; this mix appears only in this set.
            results["AcceptsAudioMp3"] = @"true";
            results["AcceptsAudioWav"] = @"false";
            results["AcceptsImageBmp"] = @"false";
            results["AcceptsImageGif"] = @"true";
            results["AcceptsImageJpeg"] = @"true";
            results["AcceptsImagePng"] = @"true";
            results["AcceptsImageSVG"] = @"false";
            results["AcceptsVideo3gpp"] = @"true";
            results["AcceptsVideoMpeg"] = @"true";
            results["AcceptsVideoMpeg4"] = @"true";
            results["AjaxCanManipulateCss"] = @"false";
            results["AjaxSupportsGetElementByID"] = @"false";
            results["AjaxSupportsInnerHtml"] = @"false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            results["MaxUrlLength"] = @"538";
            results["preferredImageMime"] = @"image/gif";
            results["preferredRenderingMime"] = @"application/xhtml+xml";
            results["preferredRenderingType"] = @"xhtml-basic";
            results["SupportedAudio3gppVersion"] = @"1";
            results["SupportedFlashVersion"] = @"Lite 1.1";
            results["SupportedImageGifVersion"] = @"gif89a";
            results["SupportedVideo3gppVersion"] = @"1";
            results["SupportsChtmlRendering"] = @"false";
            results["supportsCSS"] = @"true";
            results["SupportsCssBackgroundColor"] = @"false";
            results["SupportsCssBackgroundImage"] = @"false";
            results["SupportsCssBorder"] = @"false";
            results["SupportsCssHyperLinkColorAttribute"] = @"false";
            results["SupportsCssMargin"] = @"false";
            results["SupportsCssPadding"] = @"false";
            results["SupportsEmbeddedFlashInWebPages"] = @"true";
            results["SupportsHtmlRendering"] = @"false";
            results["SupportsStandAloneFlash"] = @"true";
            results["SupportsSymbolAccessKeys"] = @"true";
            // WAP push is "false" here, as in 6230, while the other full sets write "true".
            results["SupportsWapPush"] = @"false";
            results["SupportsXhtmlRendering"] = @"true";
            // 224 x 300 = 67,200 usable pixels, the same area as the 5610 set.
            results["UsableScreenPixelsHeight"] = @"300";
            results["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
    }
}
