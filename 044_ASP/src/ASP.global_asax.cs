/*
 * Holds device-specific steps of a browser-capabilities factory. Each private method reads the
 * device model string already stored in the capabilities dictionary and tests it against one
 * anchored pattern for a single model. On a match it writes a fixed set of capability values, all
 * as strings, and returns true. On no match it returns false before any write, so a caller can try
 * the steps in turn and tell which one applied. The methods keep no state of their own and share
 * only the dictionary behind the HttpBrowserCapabilities passed in, so the model entry must be
 * filled before any of them can match.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        // Methods
        private bool Deviceshim_manufacturer_nokia_device_5220xpressmusic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write in this method goes through the dictionary returned by
            // Capabilities. Beyond the bool result, the values written below are the method's
            // whole output, left for whatever reads browserCaps afterwards.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The match uses only this stored model value, not the request headers. The cast turns
            // a missing entry into null and throws InvalidCastException if the stored value is not
            // a string.
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            // A fresh RegexWorker is built around browserCaps on each call. Its ProcessRegex
            // result alone decides whether this step applies.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole model string to match. 5220XpressMusic
            // matches, while 5220 or 5220XpressMusic2 does not, so the pattern selects exactly one
            // model.
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^5220XpressMusic$");
            // On no match the method returns before touching the dictionary, so every capability
            // keeps the value earlier steps gave it and the caller can go on to another device
            // step.
            if ((rslt0 == false)) {
                return false;
            }
            // From here on, every value is written as a string, including booleans and numbers.
            // The IDictionary indexer adds a missing key or replaces an existing one, so these
            // values override anything earlier steps stored under the same keys.
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            // iMelody is set to false in every step here that writes the audio keys.
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            // This key takes the text none rather than true or false.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["cookies"] = @"true";
            // MaxUrlLength is stored as the text 512, so anything that needs it as a number must
            // parse it first.
            capabilities["MaxUrlLength"] = @"512";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"1";
            // The Flash version is free text such as Lite 2.1, not a number, and cannot be
            // compared numerically without parsing.
            capabilities["SupportedFlashVersion"] = @"Lite 2.1";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"true";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // The usable screen for this model is 170 pixels wide by 280 high. Height is written
            // before width, as in the other steps here.
            capabilities["UsableScreenPixelsHeight"] = @"280";
            capabilities["UsableScreenPixelsWidth"] = @"170";
            // True tells the caller that this model matched and its values are now in the
            // dictionary.
            return true;
        }
        
        /// <summary>
        /// Same shape as the 5220XpressMusic step, but it matches exactly 5300. Its values differ:
        /// MP3 is accepted and WAV is not, MaxUrlLength is 538, 3gpp versions are 2, Flash is Lite
        /// 2.0, cookies is not written, and the usable screen is 224 by 300.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of the anchors, a longer model string that merely starts with 5300 does not
            // match here.
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^5300$");
            // A failed match returns false with no writes, the same contract the other steps keep.
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"538";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 2.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"true";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            capabilities["UsableScreenPixelsHeight"] = @"300";
            capabilities["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 5310 and writes a shorter list than its neighbours. It sets no Ajax,
        /// cookie, URL length, version, Flash, CSS detail, HTML or screen size keys, so those keep
        /// whatever values were stored before this step ran.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5310_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // With both patterns anchored, a model string of 5310XpressMusic fails here and can
            // only match the 5310XpressMusic step. For any given model string, at most one of the
            // two steps writes.
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^5310$");
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 5310XpressMusic. Unlike the 5300 and 5610 steps, it marks all six CSS
        /// detail keys as supported, along with HTML rendering, and sets MaxUrlLength to 2048.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5310xpressmusic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^5310XpressMusic$");
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["cookies"] = @"true";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 2.1";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            // Among the steps here, SupportsAccesskeyAttribute is written only by this one and the
            // 6061 step. Every other step leaves it as it was.
            capabilities["SupportsAccesskeyAttribute"] = @"false";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"true";
            // Symbol access keys are false here, whereas the 5220XpressMusic, 5300 and 5610 steps
            // set them to true.
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // The usable screen is 224 wide by 270 high.
            capabilities["UsableScreenPixelsHeight"] = @"270";
            capabilities["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 5610. Its values follow the 5310XpressMusic step, except that the CSS
        /// detail keys are false, symbol access keys are true, SupportsAccesskeyAttribute is not
        /// written, and the usable height is 300 instead of 270.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchors keep a model string such as 5610XpressMusic from matching this step.
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^5610$");
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["cookies"] = @"true";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 2.1";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            // Although supportsCSS is true just above, each individual CSS detail key is false for
            // this model.
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            // HTML rendering is marked true alongside XHTML here, whereas the 5220XpressMusic and
            // 5300 steps set it to false.
            capabilities["SupportsHtmlRendering"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"true";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            capabilities["UsableScreenPixelsHeight"] = @"300";
            capabilities["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 5700 and writes only the two GIF keys. Every other capability keeps the
        /// value it had before this step, so for this model the outcome depends on earlier
        /// processing.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^5700$");
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            // Even with only two writes, true still signals a match to the caller.
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6020. This profile rejects JPEG, BMP, AAC, MP3, WAV and MPEG video,
        /// records Flash as none, marks both embedded and stand-alone Flash as false, and uses a
        /// 122 by 96 usable screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6020_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^6020$");
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"false";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"538";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"1";
            // The text none is written when no Flash version applies, the same form the 6061 and
            // 6070 steps use.
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"true";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Here the usable height of 96 is smaller than the width of 122. Every other screen
            // size written in this class is taller than it is wide.
            capabilities["UsableScreenPixelsHeight"] = @"96";
            capabilities["UsableScreenPixelsWidth"] = @"122";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6061. It rejects 3gpp audio and video, along with AAC, WAV and MPEG
        /// video, while accepting MP3, BMP and JPEG. It also sets MaxUrlLength to 2048 and writes
        /// cookies as true.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6061_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^6061$");
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["cookies"] = @"true";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            // The 3gpp version keys take the text none because both 3gpp acceptance keys above are
            // false for this model.
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            capabilities["SupportsAccesskeyAttribute"] = @"false";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCss"] = @"true";
            // Unlike most steps here, this one marks CSS background colour, border, link colour,
            // margin and padding as supported, but not background images.
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // The usable screen is 121 wide by 128 high, the same size the 6070 step writes.
            capabilities["UsableScreenPixelsHeight"] = @"128";
            capabilities["UsableScreenPixelsWidth"] = @"121";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6070. Its audio, BMP and Flash values match the 6020 step, but it
        /// accepts JPEG, MP3 and MPEG video, sets WapPush to false, and uses a 121 by 128 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6070_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^6070$");
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"538";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"1";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"true";
            // Among the steps that write SupportsWapPush, this is the only one that sets it to
            // false.
            capabilities["SupportsWapPush"] = @"false";
            capabilities["SupportsXhtmlRendering"] = @"true";
            capabilities["UsableScreenPixelsHeight"] = @"128";
            capabilities["UsableScreenPixelsWidth"] = @"121";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 6085. It accepts every listed audio, image and video format except
        /// iMelody and SVG, with Flash Lite 2.0, 3gpp versions of 2 and a 121 by 140 usable screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6085_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string stringA = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool rslt0 = regexWorker.ProcessRegex(stringA, @"^6085$");
            if ((rslt0 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"538";
            // image/jpeg is preferred here. Every other step that writes preferredImageMime sets
            // image/gif.
            capabilities["preferredImageMime"] = @"image/jpeg";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 2.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            // HTML rendering is false here, so only XHTML rendering is marked as supported for
            // this model.
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"true";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            capabilities["UsableScreenPixelsHeight"] = @"140";
            capabilities["UsableScreenPixelsWidth"] = @"121";
            // True marks the 6085 match. The dictionary now holds these values for anything that
            // reads browserCaps afterwards.
            return true;
        }
    }
}
