/*
 * Assigns fixed capability values to an ASP.NET browser-capabilities object for particular handset
 * model strings, with one private method per pattern. Each method reads a key string from
 * browserCaps.Capabilities and tests it with RegexWorker.ProcessRegex. On no match it returns
 * false and writes nothing. On a match it writes string values such as "true", "false", MIME types
 * or pixel counts and returns true. The two manufacturer-level chains first test the raw
 * _support_deviceIdentity value, then copy an extracted model name into mobileDeviceModel and
 * _support_mobileDeviceModel, and only then call a device-level method that matches against that
 * copied value. All state is shared through the one Capabilities dictionary, so any key a method
 * does not write keeps whatever value it already had.
 */
namespace ASP {
    using System.Collections.Specialized;
    using System.Collections;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Profile;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the full capability profile for one exact model string. The profile covers
        /// audio, image and video formats, Ajax and CSS flags, Flash, URL length and usable screen
        /// size. The result is true only when the stored model value matches the pattern, and the
        /// dictionary is changed only in that case. The headers parameter is not read here; all
        /// input comes from the dictionary.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_ku990_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The method reports a match only through its return value, and every other effect
            // goes through writes into this dictionary.
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            // The model key is read instead of the raw identity, so this method can only match
            // once a manufacturer-level step has stored an extracted model name under
            // _support_mobileDeviceModel.
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // The pattern is anchored at both ends and case-sensitive, so only the exact string
            // matches. A value with a trailing letter or a hyphenated suffix fails here and is
            // handled by its own method further down.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KU990$");
            // Returning before any write means a false result guarantees the dictionary was left
            // untouched.
            if (__success == false) {
                return false;
            }
            // Every value is stored as a string literal, including flags and numbers, so "true"
            // here is text and not a bool.
            @__browserCapsValues["AcceptsAudio3gpp"] = @"true";
            @__browserCapsValues["AcceptsAudioAac"] = @"true";
            @__browserCapsValues["AcceptsAudioAmr"] = @"true";
            @__browserCapsValues["AcceptsAudioIMelody"] = @"true";
            @__browserCapsValues["AcceptsAudioMidi"] = @"true";
            @__browserCapsValues["AcceptsAudioMp3"] = @"true";
            @__browserCapsValues["AcceptsAudioWav"] = @"true";
            @__browserCapsValues["AcceptsImageBmp"] = @"true";
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["AcceptsImageJpeg"] = @"true";
            @__browserCapsValues["AcceptsImagePng"] = @"true";
            @__browserCapsValues["AcceptsImageSVG"] = @"false";
            @__browserCapsValues["AcceptsVideo3gpp"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg4"] = @"true";
            @__browserCapsValues["AjaxCanManipulateCss"] = @"true";
            @__browserCapsValues["AjaxSupportsGetElementByID"] = @"true";
            @__browserCapsValues["AjaxSupportsInnerHtml"] = @"true";
            // "standard" goes with the three Ajax flags above all being "true"; the profiles that
            // turn those flags off use "none" instead.
            @__browserCapsValues["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            // This profile allows 2048 characters, while the hyphenated-suffix variant of the same
            // model string below allows only 256.
            @__browserCapsValues["MaxUrlLength"] = @"2048";
            @__browserCapsValues["preferredImageMime"] = @"image/gif";
            @__browserCapsValues["preferredRenderingMime"] = @"application/xhtml+xml";
            @__browserCapsValues["preferredRenderingType"] = @"xhtml-basic";
            @__browserCapsValues["SupportedAudio3gppVersion"] = @"1";
            @__browserCapsValues["SupportedFlashVersion"] = @"Lite 2.1";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif89a";
            @__browserCapsValues["SupportedVideo3gppVersion"] = @"1";
            // This key is written only by this method; none of the other methods shown sets it.
            @__browserCapsValues["SupportsAccesskeyAttribute"] = @"false";
            @__browserCapsValues["SupportsChtmlRendering"] = @"false";
            @__browserCapsValues["supportsCSS"] = @"true";
            @__browserCapsValues["SupportsCssBackgroundColor"] = @"true";
            @__browserCapsValues["SupportsCssBackgroundImage"] = @"true";
            @__browserCapsValues["SupportsCssBorder"] = @"true";
            @__browserCapsValues["SupportsCssHyperLinkColorAttribute"] = @"true";
            @__browserCapsValues["SupportsCssMargin"] = @"true";
            @__browserCapsValues["SupportsCssPadding"] = @"true";
            @__browserCapsValues["SupportsEmbeddedFlashInWebPages"] = @"true";
            @__browserCapsValues["SupportsHtmlRendering"] = @"true";
            // The hyphenated-suffix variant sets stand-alone Flash to "false" even though it keeps
            // embedded Flash and the same Flash version.
            @__browserCapsValues["SupportsStandAloneFlash"] = @"true";
            @__browserCapsValues["SupportsSymbolAccessKeys"] = @"false";
            @__browserCapsValues["SupportsWapPush"] = @"true";
            @__browserCapsValues["SupportsXhtmlRendering"] = @"true";
            // The usable area here is 230 wide by 338 high. The suffixed variant keeps the width
            // at 230 and uses 380 for the height.
            @__browserCapsValues["UsableScreenPixelsHeight"] = @"338";
            @__browserCapsValues["UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        /// <summary>
        /// Applies a reduced profile for one exact model string. Ajax, CSS box properties, Flash,
        /// 3gpp audio and video, and HTML rendering are all turned off, and URLs are limited to 256
        /// characters. XHTML Basic remains the preferred rendering.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_kf750_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // The match is exact and case-sensitive, so the same model string with a suffix is
            // left to its own method.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KF750$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsAudio3gpp"] = @"false";
            @__browserCapsValues["AcceptsAudioAac"] = @"false";
            @__browserCapsValues["AcceptsAudioAmr"] = @"true";
            @__browserCapsValues["AcceptsAudioIMelody"] = @"true";
            @__browserCapsValues["AcceptsAudioMidi"] = @"true";
            @__browserCapsValues["AcceptsAudioMp3"] = @"true";
            @__browserCapsValues["AcceptsAudioWav"] = @"true";
            @__browserCapsValues["AcceptsImageBmp"] = @"true";
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["AcceptsImageJpeg"] = @"true";
            @__browserCapsValues["AcceptsImagePng"] = @"true";
            @__browserCapsValues["AcceptsImageSVG"] = @"false";
            @__browserCapsValues["AcceptsVideo3gpp"] = @"false";
            @__browserCapsValues["AcceptsVideoMpeg"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg4"] = @"false";
            @__browserCapsValues["AjaxCanManipulateCss"] = @"false";
            @__browserCapsValues["AjaxSupportsGetElementByID"] = @"false";
            @__browserCapsValues["AjaxSupportsInnerHtml"] = @"false";
            // "none" goes with the three Ajax flags above all being "false".
            @__browserCapsValues["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            @__browserCapsValues["MaxUrlLength"] = @"256";
            @__browserCapsValues["preferredImageMime"] = @"image/gif";
            @__browserCapsValues["preferredRenderingMime"] = @"application/xhtml+xml";
            @__browserCapsValues["preferredRenderingType"] = @"xhtml-basic";
            // The version keys use "none" wherever the matching format or Flash support is turned
            // off.
            @__browserCapsValues["SupportedAudio3gppVersion"] = @"none";
            @__browserCapsValues["SupportedFlashVersion"] = @"none";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif89a";
            @__browserCapsValues["SupportedVideo3gppVersion"] = @"none";
            @__browserCapsValues["SupportsChtmlRendering"] = @"false";
            @__browserCapsValues["supportsCSS"] = @"true";
            @__browserCapsValues["SupportsCssBackgroundColor"] = @"false";
            @__browserCapsValues["SupportsCssBackgroundImage"] = @"false";
            @__browserCapsValues["SupportsCssBorder"] = @"false";
            @__browserCapsValues["SupportsCssHyperLinkColorAttribute"] = @"false";
            @__browserCapsValues["SupportsCssMargin"] = @"false";
            @__browserCapsValues["SupportsCssPadding"] = @"false";
            @__browserCapsValues["SupportsEmbeddedFlashInWebPages"] = @"false";
            @__browserCapsValues["SupportsHtmlRendering"] = @"false";
            @__browserCapsValues["SupportsStandAloneFlash"] = @"false";
            @__browserCapsValues["SupportsSymbolAccessKeys"] = @"false";
            @__browserCapsValues["SupportsWapPush"] = @"true";
            @__browserCapsValues["SupportsXhtmlRendering"] = @"true";
            @__browserCapsValues["UsableScreenPixelsHeight"] = @"300";
            // The usable width is 220. The suffixed variant of this model uses 230 and is
            // otherwise written with the same values.
            @__browserCapsValues["UsableScreenPixelsWidth"] = @"220";
            return true;
        }
        
        /// <summary>
        /// Writes a shorter profile of 20 keys for a model string that differs from the first
        /// method's only by a trailing lowercase i. Ajax, Flash, version, URL-length and
        /// screen-size keys are not written, so any values already in the dictionary for them stay
        /// in place.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_ku990i_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // The anchors stop this pattern from matching the shorter string, and stop the first
            // method's pattern from matching this one.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KU990i$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsAudio3gpp"] = @"true";
            @__browserCapsValues["AcceptsAudioAac"] = @"true";
            @__browserCapsValues["AcceptsAudioAmr"] = @"true";
            @__browserCapsValues["AcceptsAudioIMelody"] = @"true";
            @__browserCapsValues["AcceptsAudioMidi"] = @"true";
            @__browserCapsValues["AcceptsAudioMp3"] = @"true";
            @__browserCapsValues["AcceptsAudioWav"] = @"true";
            @__browserCapsValues["AcceptsImageBmp"] = @"true";
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["AcceptsImageJpeg"] = @"true";
            @__browserCapsValues["AcceptsImagePng"] = @"true";
            @__browserCapsValues["AcceptsVideo3gpp"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg4"] = @"true";
            @__browserCapsValues["preferredImageMime"] = @"image/gif";
            @__browserCapsValues["preferredRenderingMime"] = @"application/xhtml+xml";
            @__browserCapsValues["preferredRenderingType"] = @"xhtml-basic";
            @__browserCapsValues["SupportsChtmlRendering"] = @"false";
            // CSS is marked unsupported here, even though the model string without the trailing i
            // gets "true".
            @__browserCapsValues["supportsCSS"] = @"false";
            @__browserCapsValues["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the full profile for the model string with a capitalised hyphenated suffix.
        /// Compared with the first method, URLs are limited to 256 characters, the usable height is
        /// 380 instead of 338, stand-alone Flash is "false", and the access-key attribute key is
        /// not written.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_ku990_orange_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // Case matters, so this pattern and the lowercase-suffix pattern of the next method
            // never match the same string.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KU990-Orange$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsAudio3gpp"] = @"true";
            @__browserCapsValues["AcceptsAudioAac"] = @"true";
            @__browserCapsValues["AcceptsAudioAmr"] = @"true";
            @__browserCapsValues["AcceptsAudioIMelody"] = @"true";
            @__browserCapsValues["AcceptsAudioMidi"] = @"true";
            @__browserCapsValues["AcceptsAudioMp3"] = @"true";
            @__browserCapsValues["AcceptsAudioWav"] = @"true";
            @__browserCapsValues["AcceptsImageBmp"] = @"true";
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["AcceptsImageJpeg"] = @"true";
            @__browserCapsValues["AcceptsImagePng"] = @"true";
            @__browserCapsValues["AcceptsImageSVG"] = @"false";
            @__browserCapsValues["AcceptsVideo3gpp"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg4"] = @"true";
            @__browserCapsValues["AjaxCanManipulateCss"] = @"true";
            @__browserCapsValues["AjaxSupportsGetElementByID"] = @"true";
            @__browserCapsValues["AjaxSupportsInnerHtml"] = @"true";
            @__browserCapsValues["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            @__browserCapsValues["MaxUrlLength"] = @"256";
            @__browserCapsValues["preferredImageMime"] = @"image/gif";
            @__browserCapsValues["preferredRenderingMime"] = @"application/xhtml+xml";
            @__browserCapsValues["preferredRenderingType"] = @"xhtml-basic";
            @__browserCapsValues["SupportedAudio3gppVersion"] = @"1";
            @__browserCapsValues["SupportedFlashVersion"] = @"Lite 2.1";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif89a";
            @__browserCapsValues["SupportedVideo3gppVersion"] = @"1";
            @__browserCapsValues["SupportsChtmlRendering"] = @"false";
            @__browserCapsValues["supportsCSS"] = @"true";
            @__browserCapsValues["SupportsCssBackgroundColor"] = @"true";
            @__browserCapsValues["SupportsCssBackgroundImage"] = @"true";
            @__browserCapsValues["SupportsCssBorder"] = @"true";
            @__browserCapsValues["SupportsCssHyperLinkColorAttribute"] = @"true";
            @__browserCapsValues["SupportsCssMargin"] = @"true";
            @__browserCapsValues["SupportsCssPadding"] = @"true";
            @__browserCapsValues["SupportsEmbeddedFlashInWebPages"] = @"true";
            @__browserCapsValues["SupportsHtmlRendering"] = @"true";
            @__browserCapsValues["SupportsStandAloneFlash"] = @"false";
            @__browserCapsValues["SupportsSymbolAccessKeys"] = @"false";
            @__browserCapsValues["SupportsWapPush"] = @"true";
            @__browserCapsValues["SupportsXhtmlRendering"] = @"true";
            @__browserCapsValues["UsableScreenPixelsHeight"] = @"380";
            @__browserCapsValues["UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        /// <summary>
        /// Handles the same model string with the suffix in lowercase. On a match it writes only
        /// the two GIF keys and leaves every other capability as it was.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_ku990_orange_seq_2Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // This is a case-sensitive exact match, so the capitalised form falls through to false
            // here and is matched only by the method above.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KU990-orange$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Sets only GIF acceptance and the gif89a version for one exact model string; every other
        /// key is left as it was.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_cu500_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^CU500$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Sets only the two GIF keys, but with the older gif87a version rather than gif89a.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_ke500_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KE500$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        
        /// <summary>
        /// Has the same shape and values as the method above, gif87a included, for a different
        /// exact model string.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_kf600_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KF600$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        
        /// <summary>
        /// Writes the reduced profile for the capitalised-suffix variant of the model handled by
        /// the second method. It repeats that method's values with two differences:
        /// AcceptsVideoMpeg is not written, so it keeps any earlier value, and the usable width is
        /// 230 instead of 220.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_kf750_orange_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KF750-Orange$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsAudio3gpp"] = @"false";
            @__browserCapsValues["AcceptsAudioAac"] = @"false";
            @__browserCapsValues["AcceptsAudioAmr"] = @"true";
            @__browserCapsValues["AcceptsAudioIMelody"] = @"true";
            @__browserCapsValues["AcceptsAudioMidi"] = @"true";
            @__browserCapsValues["AcceptsAudioMp3"] = @"true";
            @__browserCapsValues["AcceptsAudioWav"] = @"true";
            @__browserCapsValues["AcceptsImageBmp"] = @"true";
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["AcceptsImageJpeg"] = @"true";
            @__browserCapsValues["AcceptsImagePng"] = @"true";
            @__browserCapsValues["AcceptsImageSVG"] = @"false";
            @__browserCapsValues["AcceptsVideo3gpp"] = @"false";
            @__browserCapsValues["AcceptsVideoMpeg4"] = @"false";
            @__browserCapsValues["AjaxCanManipulateCss"] = @"false";
            @__browserCapsValues["AjaxSupportsGetElementByID"] = @"false";
            @__browserCapsValues["AjaxSupportsInnerHtml"] = @"false";
            @__browserCapsValues["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            @__browserCapsValues["MaxUrlLength"] = @"256";
            @__browserCapsValues["preferredImageMime"] = @"image/gif";
            @__browserCapsValues["preferredRenderingMime"] = @"application/xhtml+xml";
            @__browserCapsValues["preferredRenderingType"] = @"xhtml-basic";
            @__browserCapsValues["SupportedAudio3gppVersion"] = @"none";
            @__browserCapsValues["SupportedFlashVersion"] = @"none";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif89a";
            @__browserCapsValues["SupportedVideo3gppVersion"] = @"none";
            @__browserCapsValues["SupportsChtmlRendering"] = @"false";
            @__browserCapsValues["supportsCSS"] = @"true";
            @__browserCapsValues["SupportsCssBackgroundColor"] = @"false";
            @__browserCapsValues["SupportsCssBackgroundImage"] = @"false";
            @__browserCapsValues["SupportsCssBorder"] = @"false";
            @__browserCapsValues["SupportsCssHyperLinkColorAttribute"] = @"false";
            @__browserCapsValues["SupportsCssMargin"] = @"false";
            @__browserCapsValues["SupportsCssPadding"] = @"false";
            @__browserCapsValues["SupportsEmbeddedFlashInWebPages"] = @"false";
            @__browserCapsValues["SupportsHtmlRendering"] = @"false";
            @__browserCapsValues["SupportsStandAloneFlash"] = @"false";
            @__browserCapsValues["SupportsSymbolAccessKeys"] = @"false";
            @__browserCapsValues["SupportsWapPush"] = @"true";
            @__browserCapsValues["SupportsXhtmlRendering"] = @"true";
            @__browserCapsValues["UsableScreenPixelsHeight"] = @"300";
            // This is the one value that differs from the unsuffixed variant's profile, which uses
            // a width of 220.
            @__browserCapsValues["UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        /// <summary>
        /// Writes a short profile like the one for the trailing-i model. It adds cookies set to
        /// "true" and a URL limit of 512, and leaves Ajax, Flash, version and screen-size keys as
        /// they were.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_kf755_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KF755$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsAudio3gpp"] = @"true";
            @__browserCapsValues["AcceptsAudioAac"] = @"true";
            @__browserCapsValues["AcceptsAudioAmr"] = @"true";
            @__browserCapsValues["AcceptsAudioIMelody"] = @"true";
            @__browserCapsValues["AcceptsAudioMidi"] = @"true";
            @__browserCapsValues["AcceptsAudioMp3"] = @"true";
            @__browserCapsValues["AcceptsAudioWav"] = @"true";
            @__browserCapsValues["AcceptsImageBmp"] = @"true";
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["AcceptsImageJpeg"] = @"true";
            @__browserCapsValues["AcceptsImagePng"] = @"true";
            @__browserCapsValues["AcceptsVideo3gpp"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg4"] = @"true";
            // This method is the only one shown that writes the cookies key.
            @__browserCapsValues["cookies"] = @"true";
            @__browserCapsValues["MaxUrlLength"] = @"512";
            @__browserCapsValues["preferredImageMime"] = @"image/gif";
            @__browserCapsValues["preferredRenderingMime"] = @"application/xhtml+xml";
            @__browserCapsValues["preferredRenderingType"] = @"xhtml-basic";
            @__browserCapsValues["SupportsChtmlRendering"] = @"false";
            // CSS is marked unsupported even though XHTML Basic is the preferred rendering type.
            @__browserCapsValues["supportsCSS"] = @"false";
            @__browserCapsValues["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies a reduced profile in which every audio format flag is "false" while still-image
        /// formats stay "true". Ajax, CSS box properties, Flash and HTML rendering are all turned
        /// off.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_device_ku380_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^KU380$");
            if (__success == false) {
                return false;
            }
            // All seven audio keys are written, so any earlier "true" values from another profile
            // are overwritten.
            @__browserCapsValues["AcceptsAudio3gpp"] = @"false";
            @__browserCapsValues["AcceptsAudioAac"] = @"false";
            @__browserCapsValues["AcceptsAudioAmr"] = @"false";
            @__browserCapsValues["AcceptsAudioIMelody"] = @"false";
            @__browserCapsValues["AcceptsAudioMidi"] = @"false";
            @__browserCapsValues["AcceptsAudioMp3"] = @"false";
            @__browserCapsValues["AcceptsAudioWav"] = @"false";
            @__browserCapsValues["AcceptsImageBmp"] = @"true";
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["AcceptsImageJpeg"] = @"true";
            @__browserCapsValues["AcceptsImagePng"] = @"true";
            @__browserCapsValues["AcceptsImageSVG"] = @"false";
            @__browserCapsValues["AcceptsVideo3gpp"] = @"false";
            @__browserCapsValues["AcceptsVideoMpeg"] = @"true";
            @__browserCapsValues["AcceptsVideoMpeg4"] = @"false";
            @__browserCapsValues["AjaxCanManipulateCss"] = @"false";
            @__browserCapsValues["AjaxSupportsGetElementByID"] = @"false";
            @__browserCapsValues["AjaxSupportsInnerHtml"] = @"false";
            @__browserCapsValues["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            @__browserCapsValues["MaxUrlLength"] = @"256";
            @__browserCapsValues["preferredImageMime"] = @"image/gif";
            @__browserCapsValues["preferredRenderingMime"] = @"application/xhtml+xml";
            @__browserCapsValues["preferredRenderingType"] = @"xhtml-basic";
            @__browserCapsValues["SupportedAudio3gppVersion"] = @"none";
            @__browserCapsValues["SupportedFlashVersion"] = @"none";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif89a";
            @__browserCapsValues["SupportedVideo3gppVersion"] = @"none";
            @__browserCapsValues["SupportsChtmlRendering"] = @"false";
            @__browserCapsValues["supportsCSS"] = @"true";
            @__browserCapsValues["SupportsCssBackgroundColor"] = @"false";
            @__browserCapsValues["SupportsCssBackgroundImage"] = @"false";
            @__browserCapsValues["SupportsCssBorder"] = @"false";
            @__browserCapsValues["SupportsCssHyperLinkColorAttribute"] = @"false";
            @__browserCapsValues["SupportsCssMargin"] = @"false";
            @__browserCapsValues["SupportsCssPadding"] = @"false";
            @__browserCapsValues["SupportsEmbeddedFlashInWebPages"] = @"false";
            @__browserCapsValues["SupportsHtmlRendering"] = @"false";
            @__browserCapsValues["SupportsStandAloneFlash"] = @"false";
            @__browserCapsValues["SupportsSymbolAccessKeys"] = @"false";
            @__browserCapsValues["SupportsWapPush"] = @"true";
            @__browserCapsValues["SupportsXhtmlRendering"] = @"true";
            // The usable area is 160 wide by 144 high, the only profile here whose width is
            // greater than its height.
            @__browserCapsValues["UsableScreenPixelsHeight"] = @"144";
            @__browserCapsValues["UsableScreenPixelsWidth"] = @"160";
            return true;
        }
        
        /// <summary>
        /// Entry test for one manufacturer chain. It matches against the raw
        /// _support_deviceIdentity string rather than an extracted model, and returns true as soon
        /// as that test passes.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_motorola_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_deviceIdentity"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // The pattern is case-insensitive and unanchored, so a match can fall anywhere in the
            // identity. (O)? makes the fourth letter optional, so the three-letter and four-letter
            // prefixes followed by a hyphen both match, and so does the full manufacturer name
            // with no hyphen.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "(?i)(MOT(O)?-|Motorola)");
            if (__success == false) {
                return false;
            }
            // The result of the extraction step is discarded. This method still reports true when
            // no model name can be pulled out, and in that case the model keys are left unset by
            // this chain.
            Deviceshim_browser_obigo_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts a model name from the raw identity and stores it before the device-level check
        /// runs. A true result means the name was found and written.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_motorola_seq_2Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_deviceIdentity"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // Anchored at the start, the pattern expects the full manufacturer name, then an
            // underscore or hyphen, then letters, digits or hyphens captured as DeviceName, then
            // one whitespace character. For example, the name followed by _AB-12 and a space
            // captures AB-12. The hyphenated short prefix accepted by the entry test fails here,
            // and so does a name at the very end of the string with no whitespace after it.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            if (__success == false) {
                return false;
            }
            @__keyDeviceName = ((string)(@__browserCapsValues["_support_deviceIdentity"]));
            @__worker.ProcessRegex(@__keyDeviceName, "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            // The indexer expands the ${DeviceName} substitution against the match just made,
            // which gives the captured text in the identity's original casing.
            @__browserCapsValues["mobileDeviceModel"] = @__worker["${DeviceName}"];
            // The device-level methods key off this _support_ copy, so it must be written before
            // the call below or they would test a stale or missing model value.
            @__browserCapsValues["_support_mobileDeviceModel"] = @__worker["${DeviceName}"];
            // The device check's return value is ignored, so an unrecognised model still leaves
            // this method returning true with the extracted name stored.
            Deviceshim_browser_obigo_manufacturer_motorola_device_v3m_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Sets only the two GIF keys for one model name written by the extraction step above.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_motorola_device_v3m_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_mobileDeviceModel"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // The capture was made case-insensitively but keeps its original casing, while this
            // test is case-sensitive. A model name that differs from the pattern only in letter
            // case therefore returns false here.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "^V3m$");
            if (__success == false) {
                return false;
            }
            @__browserCapsValues["AcceptsImageGif"] = @"true";
            @__browserCapsValues["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Entry test for a second manufacturer chain, again run against the raw identity string.
        /// It returns true whenever any alternative matches, whatever the extraction step below
        /// finds.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_nokia_seq_1Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_deviceIdentity"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // The pattern is case-insensitive and unanchored, and any single alternative found
            // anywhere is enough. That includes the platform tokens, which do not contain the
            // manufacturer name. Such identities pass this test but fail the start-anchored
            // extraction that follows.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if (__success == false) {
                return false;
            }
            // As in the first chain, the extraction result is dropped and this method still
            // returns true.
            Deviceshim_browser_obigo_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Pulls a model name from the raw identity and stores it in both model keys before the
        /// device-level check runs.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_nokia_seq_2Process(
        NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary @__browserCapsValues = browserCaps.Capabilities;
            string @__keyDeviceName = ((string)(@__browserCapsValues["_support_deviceIdentity"]));
            RegexWorker @__worker = new RegexWorker(browserCaps);
            // Unlike the other chain, no separator is allowed between the name and the model, and
            // the model may contain only letters and digits, ending at the first slash. For
            // example, the name followed by AB12/2.0 captures AB12. An underscore, a space or a
            // hyphen before the slash makes the match fail.
            bool __success = @__worker.ProcessRegex(@__keyDeviceName, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if (__success == false) {
                return false;
            }
            @__keyDeviceName = ((string)(@__browserCapsValues["_support_deviceIdentity"]));
            @__worker.ProcessRegex(@__keyDeviceName, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            @__browserCapsValues["mobileDeviceModel"] = @__worker["${DeviceName}"];
            // This key is the one the device-level methods read, so it is written before the call
            // that follows.
            @__browserCapsValues["_support_mobileDeviceModel"] = @__worker["${DeviceName}"];
            // The device method's result is ignored, so this method returns true whether or not a
            // profile for the extracted model exists.
            Deviceshim_browser_obigo_manufacturer_nokia_device_6230_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
