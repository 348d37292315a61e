/*
 * Recognises individual device models by the model string already stored under
 * "_support_mobileDeviceModel" in a request's browser capabilities dictionary. On a match it fills
 * that dictionary with a fixed profile of media formats, markup and CSS support, Ajax support, URL
 * length and usable screen size. Each method tests one exact model name with a RegexWorker bound
 * to the same HttpBrowserCapabilities. When the name does not match, the method returns false and
 * writes nothing; when it matches, it writes its keys and returns true. The methods share no
 * fields, only that dictionary, so the model key has to be filled before any of them runs.
 */
namespace ASP
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
#pragma warning disable 1591
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : global::System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Applies the profile for the model string "Mercury". The result is true only when the
        /// stored model equals that name exactly; in that case every key listed below has been
        /// written. The result is false when nothing was changed, so a caller can try several of
        /// these methods in turn on the same browserCaps.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_mercury_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The model is read from this dictionary and the profile is written back into it, so
            // reading and writing both go through this one reference.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // A missing key or a null entry gives null here. An entry holding a non-string object
            // makes this cast throw InvalidCastException before any matching is attempted.
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            // A new RegexWorker is built on each call over the same browserCaps being updated, and
            // it is dropped when the method returns.
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors force a whole-value match. "Mercury" passes; "Mercury2" or
            // "XMercury" fails because characters lie outside the anchors. Per .NET regex rules, $
            // also accepts a single trailing newline.
            bool boolResult = matcher.ProcessRegex(s, @"^Mercury$");
            // Returning here, before the first assignment, means a failed test leaves the
            // dictionary exactly as it was. Nothing is half-written.
            if ((boolResult == false)) {
                return false;
            }
            // Every value is stored as a string such as "true", "false", "none" or a number in
            // text, so any reader needing a bool or int must parse it. The indexer replaces an
            // existing entry with the same key. Keys this method does not list keep whatever value
            // they already had.
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            // The Ajax flags above are all "false", and the constructor syntax is the text "none"
            // rather than an empty or missing entry.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The maximum URL length is the text "256", not a number. The same value appears in
            // every profile here except "Touch", which uses "2048".
            capabilities["MaxUrlLength"] = @"256";
            // The preferred image MIME type is "image/gif" in every profile in this class, even
            // for models whose PNG or JPEG flags are also "true".
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"false";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // The usable screen area for this model is 228 pixels wide by 280 high, written as two
            // separate string entries.
            capabilities["UsableScreenPixelsHeight"] = @"280";
            capabilities["UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model string of exactly "P5500" and returns true. Any other
        /// value returns false and leaves the dictionary unchanged. Apart from the media flags, the
        /// 3gpp versions of "2" and the WAP push flag, its entries match the "Mercury" profile.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p5500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored full-value test. "P5500" matches, while "P5500a" or " P5500" with a leading
            // space does not.
            bool boolResult = matcher.ProcessRegex(s, @"^P5500$");
            if ((boolResult == false)) {
                return false;
            }
            // Unlike "Mercury", this profile accepts 3gpp audio and video and records 3gpp version
            // "2" below.
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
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
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            // WAP push is "true" here, whereas the "Mercury" profile sets it to "false".
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area is 228 wide by 300 high, which is 20 pixels taller than the "Mercury"
            // profile.
            capabilities["UsableScreenPixelsHeight"] = @"300";
            capabilities["UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model string of exactly "P3700". Of the audio formats listed,
        /// this profile accepts every one except iMelody, including AAC, AMR and MP3. It also has
        /// the largest usable screen area of the profiles here.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored, so only the exact text "P3700" is accepted. A value such as "P3700x"
            // returns false before anything is written.
            bool boolResult = matcher.ProcessRegex(s, @"^P3700$");
            if ((boolResult == false)) {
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
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            // This is the only profile in this class that records "gif87a" rather than "gif89a" as
            // the supported GIF version.
            capabilities["SupportedImageGifVersion"] = @"gif87a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area is 239 wide by 520 high, against 228 by 280 or 300 in most other
            // profiles here.
            capabilities["UsableScreenPixelsHeight"] = @"520";
            capabilities["UsableScreenPixelsWidth"] = @"239";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model string of exactly "P4550". Every audio format flag in it
        /// is "false", and so are the 3gpp video and MPEG-4 video flags.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored full-value test. Only the exact text "P4550" gets past the early return
            // below.
            bool boolResult = matcher.ProcessRegex(s, @"^P4550$");
            if ((boolResult == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"false";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            // This key, AcceptsVideoMpeg, is written only by this profile and the "6900" and
            // "Touch" profiles. For the other models, whatever value it already held stays
            // unchanged.
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            // The 3gpp versions are "none", which matches the "false" 3gpp accept flags above.
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area is 228 wide by 300 high, the same as "P5500" and "P3450".
            capabilities["UsableScreenPixelsHeight"] = @"300";
            capabilities["UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model string of exactly "P3600i". Its values are identical to
        /// those written for "P3600", but the two methods hold separate copies, so editing one
        /// profile does not change the other.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3600i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing "i" is part of the anchored pattern. "P3600i" matches here but fails
            // the "^P3600$" test, because there $ must follow the final "0". A plain "P3600"
            // matches only the other method.
            bool boolResult = matcher.ProcessRegex(s, @"^P3600i$");
            if ((boolResult == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"false";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"false";
            // BMP is "false" in this profile and in "P3600" but "true" in the other profiles here.
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"false";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area is 228 wide by 280 high.
            capabilities["UsableScreenPixelsHeight"] = @"280";
            capabilities["UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model string of exactly "P3450". It is the only profile here
        /// whose 3gpp audio and video versions are "1" rather than "2" or "none".
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3450_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored, so "P3450" must be the entire stored model for anything below to be
            // written.
            bool boolResult = matcher.ProcessRegex(s, @"^P3450$");
            if ((boolResult == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            // PNG is "false" for this model, while GIF and JPEG stay "true" and GIF stays the
            // preferred image type.
            capabilities["AcceptsImagePng"] = @"false";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            // The version is the text "1", set alongside the video version below. Both pair with
            // the "true" 3gpp accept flags above.
            capabilities["SupportedAudio3gppVersion"] = @"1";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area is 228 wide by 300 high.
            capabilities["UsableScreenPixelsHeight"] = @"300";
            capabilities["UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model string of exactly "P3600". Its written values are the
        /// same as those of the "P3600i" method, so for these two models the anchoring decides
        /// which method returns true, not which data is written.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-value match. "P3600" passes, but "P3600i" fails because the $ anchor does not
            // allow the extra "i".
            bool boolResult = matcher.ProcessRegex(s, @"^P3600$");
            if ((boolResult == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"false";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"false";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area is 228 wide by 280 high, the same as "P3600i" and "Mercury".
            capabilities["UsableScreenPixelsHeight"] = @"280";
            capabilities["UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model string of exactly "6900". It sets both AcceptsVideoMpeg
        /// and AcceptsVideoMpeg4 to "true", which only this profile does.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_6900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is digits only, anchored. "6900" matches; "P6900" or "6900a" does not.
            bool boolResult = matcher.ProcessRegex(s, @"^6900$");
            if ((boolResult == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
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
            // This is one of three profiles here that write AcceptsVideoMpeg; the others leave
            // that key untouched.
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"false";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area is 224 wide by 280 high, 4 pixels narrower than most profiles here.
            capabilities["UsableScreenPixelsHeight"] = @"280";
            capabilities["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model string of exactly "Touch". It is the only profile here
        /// with the three Ajax capability flags set to "true". It is also the only one with a
        /// longer URL limit, a square usable area and a SupportsAccesskeyAttribute entry.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_touch_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker matcher = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored full-value test. "Touch" matches, while "Touch2" or "HTouch" fails and
            // leaves the dictionary untouched.
            bool boolResult = matcher.ProcessRegex(s, @"^Touch$");
            if ((boolResult == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"false";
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
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            // These three Ajax flags are "true", yet the XmlHttpRequest constructor syntax below
            // is still "none". Readers therefore see DOM and CSS manipulation support without a
            // request constructor syntax.
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // "2048" here, against "256" in every other profile in this class.
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            // SupportsAccesskeyAttribute is written only by this profile. For the other models,
            // any existing value for this key stays as it was.
            capabilities["SupportsAccesskeyAttribute"] = @"false";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"false";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area is square, 240 by 240, unlike the taller-than-wide areas in the other
            // profiles.
            capabilities["UsableScreenPixelsHeight"] = @"240";
            capabilities["UsableScreenPixelsWidth"] = @"240";
            return true;
        }
    }
#pragma warning restore 1591
}
