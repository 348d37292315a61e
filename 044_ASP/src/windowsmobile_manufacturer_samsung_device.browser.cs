/*
 * Fills in a browser capabilities dictionary in two stages. Identity methods search the
 * _support_deviceIdentity entry for a model token. They store the named capture in both
 * mobileDeviceModel and _support_mobileDeviceModel. Device methods test _support_mobileDeviceModel
 * against one anchored model string and, on a match, write a fixed list of string-valued
 * capability entries. The identity and device methods pass data only through that shared
 * dictionary, so a device check can only match after an identity step has filled the model key;
 * seq_6Process shows that order by calling its device check right after the write. Each method
 * here returns false before touching anything when its first pattern fails, and true otherwise.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Device check for one exact model string. The ^ and $ anchors mean any extra character
        /// before or after the stored value, such as a trailing space or a suffix, stops the match.
        /// The pattern has no (?i) flag, unlike every identity pattern further down, so the casing
        /// written here must agree with the casing the identity step captured. This is the long
        /// form of the device lists: besides media accept flags it sets Ajax, URL length, format
        /// versions, CSS detail, Flash, WAP push and usable screen size.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i718_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Every read and write below goes through this one dictionary taken from browserCaps.
            // The method's only output besides its bool is what it stores here.
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            // The key read here is the one the identity methods fill with their DeviceName
            // capture. A stored value that is not a string would make this cast throw
            // InvalidCastException; a missing entry yields null.
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            // Example: a stored model of SGH-i718 matches. SGH-i718plus does not, because $
            // requires the text to end right after 718, so this method and the i718plus method
            // below never both match the same value.
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-i718$");
            // Returning before any write leaves the dictionary exactly as it was. A caller can
            // therefore try several device methods in turn, and only the one whose pattern matches
            // changes anything.
            if ( _second_1 == false ) {
                return false;
            }
            // Capabilities are stored as the strings true and false, not as bools, so code reading
            // them compares or parses text.
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"false";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"false";
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"false";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"false";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"false";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"false";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"false";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsImageSVG"] = @"false";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"false";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"true";
            _dictionaryCapabilities["AjaxCanManipulateCss"] = @"false";
            _dictionaryCapabilities["AjaxSupportsGetElementByID"] = @"false";
            _dictionaryCapabilities["AjaxSupportsInnerHtml"] = @"false";
            // These four entries move together. Here all three Ajax flags are false and the
            // constructor syntax is none, while the i780 method that sets the flags true pairs
            // them with msxml2.
            _dictionaryCapabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Numeric capabilities such as this limit are also stored as text, here 256.
            _dictionaryCapabilities["MaxUrlLength"] = @"256";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            _dictionaryCapabilities["SupportedAudio3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportedFlashVersion"] = @"none";
            _dictionaryCapabilities["SupportedImageGifVersion"] = @"gif89a";
            _dictionaryCapabilities["SupportedVideo3gppVersion"] = @"2";
            // Both CHTML and XHTML rendering are reported true for this model, and
            // preferredRenderingType picks xhtml-basic between them.
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"true";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundColor"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundImage"] = @"true";
            _dictionaryCapabilities["SupportsCssBorder"] = @"true";
            _dictionaryCapabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            _dictionaryCapabilities["SupportsCssMargin"] = @"true";
            _dictionaryCapabilities["SupportsCssPadding"] = @"true";
            _dictionaryCapabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            _dictionaryCapabilities["SupportsStandAloneFlash"] = @"false";
            _dictionaryCapabilities["SupportsSymbolAccessKeys"] = @"false";
            _dictionaryCapabilities["SupportsWapPush"] = @"false";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 280 high by 228 wide, both written as numeric strings.
            _dictionaryCapabilities["UsableScreenPixelsHeight"] = @"280";
            _dictionaryCapabilities["UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Same structure as the check above, but only an exact SGH-i718plus value passes. It is a
        /// short-form list: no SVG, Ajax, URL-length, format-version, CSS-detail, Flash, WAP push
        /// or screen-size keys are written. Any of those keys keep whatever value was already in
        /// the dictionary when this runs.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i718plus_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-i718plus$");
            if ( _second_1 == false ) {
                return false;
            }
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"false";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"false";
            // Compared with the plain i718 method, this model turns on iMelody, MIDI and BMP and
            // turns off MPEG-4 video.
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"false";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"false";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"true";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"false";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"false";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            // CHTML rendering is reported false here, the opposite of the plain i718 method, while
            // XHTML stays true.
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"false";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Long-form device check. Its model string is upper case after the model number, while the
        /// i900 pattern further down is mixed case after its number. Neither pattern has a (?i)
        /// flag, so each only meets values captured in that exact casing.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780orange_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-i780ORANGE$");
            if ( _second_1 == false ) {
                return false;
            }
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"false";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"false";
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"false";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"false";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"false";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"false";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"false";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsImageSVG"] = @"false";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            // MPEG video is accepted here, where the i718 method turns it off.
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"true";
            // This is the one device method in the file that sets all three Ajax flags true and
            // names msxml2 as the request constructor syntax. Every other long-form method pairs
            // false flags with none.
            _dictionaryCapabilities["AjaxCanManipulateCss"] = @"true";
            _dictionaryCapabilities["AjaxSupportsGetElementByID"] = @"true";
            _dictionaryCapabilities["AjaxSupportsInnerHtml"] = @"true";
            _dictionaryCapabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"msxml2";
            _dictionaryCapabilities["MaxUrlLength"] = @"256";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            _dictionaryCapabilities["SupportedAudio3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportedFlashVersion"] = @"none";
            _dictionaryCapabilities["SupportedImageGifVersion"] = @"gif89a";
            _dictionaryCapabilities["SupportedVideo3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"true";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundColor"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundImage"] = @"true";
            _dictionaryCapabilities["SupportsCssBorder"] = @"true";
            _dictionaryCapabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            _dictionaryCapabilities["SupportsCssMargin"] = @"true";
            _dictionaryCapabilities["SupportsCssPadding"] = @"true";
            _dictionaryCapabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            _dictionaryCapabilities["SupportsStandAloneFlash"] = @"false";
            _dictionaryCapabilities["SupportsSymbolAccessKeys"] = @"false";
            // WAP push is reported true here, where the i718 method sets it false.
            _dictionaryCapabilities["SupportsWapPush"] = @"true";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 300 high by 313 wide, wider than it is tall, unlike the other
            // long-form entries here.
            _dictionaryCapabilities["UsableScreenPixelsHeight"] = @"300";
            _dictionaryCapabilities["UsableScreenPixelsWidth"] = @"313";
            return true;
        }
        
        /// <summary>
        /// Short-form device check that sets every audio, image and video accept flag true and
        /// fixes the rendering preferences. It writes no SVG, Ajax, URL-length, version,
        /// CSS-detail, Flash or screen keys, so those keep any earlier values.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780sfr_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-i780SFR$");
            if ( _second_1 == false ) {
                return false;
            }
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"true";
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"true";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"true";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"true";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"true";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            // CHTML is false and XHTML true, the same pairing as every other short-form method in
            // the file.
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"false";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Long-form device check. AAC is the only audio format turned off, and the screen entries
        /// are 280 by 300. Its values match the i900 method below entry for entry except for screen
        /// size.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780tim_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-i780TIM$");
            if ( _second_1 == false ) {
                return false;
            }
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"false";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"true";
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"true";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"true";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"true";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsImageSVG"] = @"false";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"true";
            // Ajax is off with constructor syntax none, the same as most long-form methods here.
            _dictionaryCapabilities["AjaxCanManipulateCss"] = @"false";
            _dictionaryCapabilities["AjaxSupportsGetElementByID"] = @"false";
            _dictionaryCapabilities["AjaxSupportsInnerHtml"] = @"false";
            _dictionaryCapabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            _dictionaryCapabilities["MaxUrlLength"] = @"256";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            _dictionaryCapabilities["SupportedAudio3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportedFlashVersion"] = @"none";
            _dictionaryCapabilities["SupportedImageGifVersion"] = @"gif89a";
            _dictionaryCapabilities["SupportedVideo3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"true";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundColor"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundImage"] = @"true";
            _dictionaryCapabilities["SupportsCssBorder"] = @"true";
            _dictionaryCapabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            _dictionaryCapabilities["SupportsCssMargin"] = @"true";
            _dictionaryCapabilities["SupportsCssPadding"] = @"true";
            _dictionaryCapabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            _dictionaryCapabilities["SupportsStandAloneFlash"] = @"false";
            _dictionaryCapabilities["SupportsSymbolAccessKeys"] = @"false";
            _dictionaryCapabilities["SupportsWapPush"] = @"true";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 280 high by 300 wide.
            _dictionaryCapabilities["UsableScreenPixelsHeight"] = @"280";
            _dictionaryCapabilities["UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        
        /// <summary>
        /// Short-form device check that writes the same keys with the same values as the short-form
        /// i780 method above; only the tested model string differs. Editing one list does not
        /// change the other, because each method holds its own copy of the values.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-i780V$");
            if ( _second_1 == false ) {
                return false;
            }
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"true";
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"true";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"true";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"true";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"true";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"false";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Long-form device check whose values match the long-form i780 method that reports 280 by
        /// 300, except for the screen entries.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i900orange_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            // The suffix in this pattern is mixed case and the pattern carries no (?i) flag. An
            // identity capture in any other casing therefore reaches the early return instead of
            // the writes.
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-i900Orange$");
            if ( _second_1 == false ) {
                return false;
            }
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"false";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"true";
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"true";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"true";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"true";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsImageSVG"] = @"false";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"true";
            _dictionaryCapabilities["AjaxCanManipulateCss"] = @"false";
            _dictionaryCapabilities["AjaxSupportsGetElementByID"] = @"false";
            _dictionaryCapabilities["AjaxSupportsInnerHtml"] = @"false";
            _dictionaryCapabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            _dictionaryCapabilities["MaxUrlLength"] = @"256";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            _dictionaryCapabilities["SupportedAudio3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportedFlashVersion"] = @"none";
            _dictionaryCapabilities["SupportedImageGifVersion"] = @"gif89a";
            _dictionaryCapabilities["SupportedVideo3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"true";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundColor"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundImage"] = @"true";
            _dictionaryCapabilities["SupportsCssBorder"] = @"true";
            _dictionaryCapabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            _dictionaryCapabilities["SupportsCssMargin"] = @"true";
            _dictionaryCapabilities["SupportsCssPadding"] = @"true";
            _dictionaryCapabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            _dictionaryCapabilities["SupportsStandAloneFlash"] = @"false";
            _dictionaryCapabilities["SupportsSymbolAccessKeys"] = @"false";
            _dictionaryCapabilities["SupportsWapPush"] = @"true";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 340 high by 224 wide.
            _dictionaryCapabilities["UsableScreenPixelsHeight"] = @"340";
            _dictionaryCapabilities["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Long-form device check with the same values as the i900 method above except a usable
        /// height of 360 instead of 340.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i908_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-i908$");
            if ( _second_1 == false ) {
                return false;
            }
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"false";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"true";
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"true";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"true";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"true";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsImageSVG"] = @"false";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"true";
            _dictionaryCapabilities["AjaxCanManipulateCss"] = @"false";
            _dictionaryCapabilities["AjaxSupportsGetElementByID"] = @"false";
            _dictionaryCapabilities["AjaxSupportsInnerHtml"] = @"false";
            _dictionaryCapabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            _dictionaryCapabilities["MaxUrlLength"] = @"256";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            _dictionaryCapabilities["SupportedAudio3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportedFlashVersion"] = @"none";
            _dictionaryCapabilities["SupportedImageGifVersion"] = @"gif89a";
            _dictionaryCapabilities["SupportedVideo3gppVersion"] = @"2";
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"true";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundColor"] = @"true";
            _dictionaryCapabilities["SupportsCssBackgroundImage"] = @"true";
            _dictionaryCapabilities["SupportsCssBorder"] = @"true";
            _dictionaryCapabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            _dictionaryCapabilities["SupportsCssMargin"] = @"true";
            _dictionaryCapabilities["SupportsCssPadding"] = @"true";
            _dictionaryCapabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            _dictionaryCapabilities["SupportsStandAloneFlash"] = @"false";
            _dictionaryCapabilities["SupportsSymbolAccessKeys"] = @"false";
            _dictionaryCapabilities["SupportsWapPush"] = @"true";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            // This height is the only entry that differs from the i900 list; the width is 224 in
            // both.
            _dictionaryCapabilities["UsableScreenPixelsHeight"] = @"360";
            _dictionaryCapabilities["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Narrow override. On an exact match it only sets GIF acceptance to false and the GIF
        /// version to none. Every other capability, including preferredImageMime, is left as
        /// earlier steps set it.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_r210s_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SGH-R210S$");
            if ( _second_1 == false ) {
                return false;
            }
            // Only these two keys are changed. If this runs after a long-form list, the rest of
            // that list stays in place.
            _dictionaryCapabilities["AcceptsImageGif"] = @"false";
            _dictionaryCapabilities["SupportedImageGifVersion"] = @"none";
            return true;
        }
        
        /// <summary>
        /// Identity step for SPH- tokens. The pattern is unanchored and case-insensitive. It
        /// requires a space, slash or semicolon right after the token. Example: an identity
        /// containing (compatible; SPH-A123; ...) gives DeviceName SPH-A123, with the semicolon as
        /// the terminator. An identity that ends with SPH-A123 and nothing after it fails, since
        /// there is no end-of-string alternative here.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            // Identity steps read the raw _support_deviceIdentity entry, not the model key that
            // device methods test.
            String _container = ((String)(_dictionaryCapabilities["_support_deviceIdentity"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"(?i)(?'DeviceName'SPH-[a-zA-Z0-9]+)[\s/;]");
            if ( _second_1 == false ) {
                return false;
            }
            // The same pattern is applied again to a fresh read of the same entry just before the
            // capture is read. The DeviceName text taken below comes from the worker after this
            // call.
            worker_1.ProcessRegex(((String)(_dictionaryCapabilities["_support_deviceIdentity"])), @"(?i)(?'DeviceName'SPH-[a-zA-Z0-9]+)[\s/;]");
            // Both keys receive the same captured text: mobileDeviceModel, and the
            // underscore-prefixed key that every device method in the file matches against.
            _dictionaryCapabilities["mobileDeviceModel"] = worker_1["${DeviceName}"];
            _dictionaryCapabilities["_support_mobileDeviceModel"] = worker_1["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Identity step for tokens after the manufacturer prefix. Example: SAMSUNG-SGH-A123/1.0.
        /// The optional (-SAMSUNG|-PLS) group is skipped because the next text is -SGH. [-\s]?
        /// takes the hyphen. DeviceName captures SGH-A123, and the slash satisfies the terminator.
        /// A token without SGH- or SPH-, as in SAMSUNG A123 followed by a space, is captured bare
        /// as A123. No anchored SGH- device pattern can then match it.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_deviceIdentity"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            // The ([\s\-/;]|$) tail also accepts the end of the string, so a token that ends the
            // identity still matches, unlike the SPH- step above.
            bool _second_1 = worker_1.ProcessRegex(_container, @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            if ( _second_1 == false ) {
                return false;
            }
            // Repeats the match on a fresh read of the identity just before the named capture is
            // taken.
            worker_1.ProcessRegex(((String)(_dictionaryCapabilities["_support_deviceIdentity"])), @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            // The capture keeps the casing found in the identity, since (?i) only affects
            // matching. The device patterns, which lack (?i), see that casing unchanged.
            _dictionaryCapabilities["mobileDeviceModel"] = worker_1["${DeviceName}"];
            _dictionaryCapabilities["_support_mobileDeviceModel"] = worker_1["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Identity step for SCH- tokens. The prefix group is optional and outside the capture, so
        /// it never changes what DeviceName holds. No terminator is required: the capture is the
        /// longest alphanumeric run after SCH-. Example: xx SCH-A12b_3 gives SCH-A12b, stopping at
        /// the underscore. Matching is case-insensitive, so sch-a1 also matches and is stored in
        /// lower case.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_deviceIdentity"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            if ( _second_1 == false ) {
                return false;
            }
            // Runs the same pattern again on a fresh read of the identity, and the DeviceName
            // capture below is read from the worker after this call.
            worker_1.ProcessRegex(((String)(_dictionaryCapabilities["_support_deviceIdentity"])), @"(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            _dictionaryCapabilities["mobileDeviceModel"] = worker_1["${DeviceName}"];
            _dictionaryCapabilities["_support_mobileDeviceModel"] = worker_1["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Identity step anchored at the start of the identity string. The captured name keeps its
        /// SEC- prefix, and the terminator set also allows a comma, asterisk or underscore.
        /// Example: SEC-SGHU600/1.0 gives DeviceName SEC-SGHU600, which the device check called
        /// below then matches exactly. A SEC- token that appears anywhere but the very start does
        /// not match.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_deviceIdentity"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            bool _second_1 = worker_1.ProcessRegex(_container, @"(?i)^(?'DeviceName'SEC-[a-zA-Z0-9]+)([\s\-/,\*_]|$)");
            if ( _second_1 == false ) {
                return false;
            }
            // Re-applies the anchored pattern to a fresh read of the identity before the capture
            // is taken.
            worker_1.ProcessRegex(((String)(_dictionaryCapabilities["_support_deviceIdentity"])), @"(?i)^(?'DeviceName'SEC-[a-zA-Z0-9]+)([\s\-/,\*_]|$)");
            _dictionaryCapabilities["mobileDeviceModel"] = worker_1["${DeviceName}"];
            _dictionaryCapabilities["_support_mobileDeviceModel"] = worker_1["${DeviceName}"];
            // This call must come after the two writes above, because the device check reads
            // _support_mobileDeviceModel and would otherwise test whatever value was there before.
            // Its bool is discarded, so this method returns true whether or not the device list
            // was applied.
            Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sec_sghu600_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Short-form device check that seq_6Process calls right after storing a SEC- model name.
        /// It accepts every listed format except WAV. It also sets the GIF version to gif89a, which
        /// the other short-form lists do not write.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sec_sghu600_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_mobileDeviceModel"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            // The expected value includes the SEC- prefix, because the seq_6 capture keeps it. The
            // check also runs on a model name stored by another identity step, but only an exact
            // SEC-SGHU600 passes.
            bool _second_1 = worker_1.ProcessRegex(_container, @"^SEC-SGHU600$");
            if ( _second_1 == false ) {
                return false;
            }
            _dictionaryCapabilities["AcceptsAudio3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAac"] = @"true";
            _dictionaryCapabilities["AcceptsAudioAmr"] = @"true";
            _dictionaryCapabilities["AcceptsAudioIMelody"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMidi"] = @"true";
            _dictionaryCapabilities["AcceptsAudioMp3"] = @"true";
            _dictionaryCapabilities["AcceptsAudioWav"] = @"false";
            _dictionaryCapabilities["AcceptsImageBmp"] = @"true";
            _dictionaryCapabilities["AcceptsImageGif"] = @"true";
            _dictionaryCapabilities["AcceptsImageJpeg"] = @"true";
            _dictionaryCapabilities["AcceptsImagePng"] = @"true";
            _dictionaryCapabilities["AcceptsVideo3gpp"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg"] = @"true";
            _dictionaryCapabilities["AcceptsVideoMpeg4"] = @"true";
            _dictionaryCapabilities["preferredImageMime"] = @"image/gif";
            _dictionaryCapabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            _dictionaryCapabilities["preferredRenderingType"] = @"xhtml-basic";
            _dictionaryCapabilities["SupportedImageGifVersion"] = @"gif89a";
            _dictionaryCapabilities["SupportsChtmlRendering"] = @"false";
            _dictionaryCapabilities["supportsCSS"] = @"true";
            _dictionaryCapabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Gate for LG devices. It writes nothing itself and only decides whether lg_seq_2Process
        /// runs. The alternatives accept LG- or LG/ anywhere, LG plus digits followed by a slash or
        /// space (LG123/1.0), LGE followed by a hyphen, slash or space (LGE-X), or LG and a space
        /// at the very start. Because the first two are unanchored, LG- inside a longer token also
        /// passes.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_lg_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _dictionaryCapabilities = browserCaps.Capabilities;
            String _container = ((String)(_dictionaryCapabilities["_support_deviceIdentity"]));
            RegexWorker worker_1 = new RegexWorker(browserCaps);
            // Unlike the other identity steps, this pattern has no named group, so no model name
            // is stored here.
            bool _second_1 = worker_1.ProcessRegex(_container, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if ( _second_1 == false ) {
                return false;
            }
            // Runs only after the gate matched and receives the same headers and capabilities. Its
            // bool is ignored, so this method reports true even if the next step matches nothing.
            Deviceshim_browser_windowsmobile_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
