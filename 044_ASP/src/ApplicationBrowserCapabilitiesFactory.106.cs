/*
 * Fills a request's browser capability dictionary for single handset models, with one private
 * method per model. Each method reads the model string already stored under
 * "_support_mobileDeviceModel" and tests it against an anchored pattern through a new RegexWorker.
 * On a mismatch it returns false and writes nothing. On a match it writes a fixed batch of
 * capability entries, all as string literals, and returns true. The methods share no state besides
 * the capabilities dictionary they read and write, so the model entry must be in place before any
 * of them runs.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.UI;
    using System.Collections;
    using System.Web.Configuration;
    using System.Collections.Specialized;
    
    
    // Define the browser capability component class
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6086_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Writes below go into the dictionary returned by browserCaps.Capabilities, which is
            // also where the model string is read from, so reading and writing use one store.
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // The value is cast to string, so an entry of any other type would throw
            // InvalidCastException here, before any pattern test or write.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            // A fresh RegexWorker is built over the same browserCaps on every call, so no matcher
            // object is kept between methods or requests.
            w = new RegexWorker(browserCaps);
            // The ^ and $ anchors make this an exact match on the whole model string: "6086"
            // passes, while "60861" or " 6086" fail. Returning here, before the first write, means
            // a non-matching model leaves the dictionary exactly as it was.
            if ((w.ProcessRegex(s, "^6086$") == false)) {
                return false;
            }
            // From here on each line is an indexer set, which adds the key if absent or replaces
            // an earlier value, so these literals win over anything stored before this method ran.
            // Booleans are stored as the strings "true" and "false", not as bool values, so
            // readers of these keys get text.
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            // The syntax entry gets the word "none" rather than "false", matching the three Ajax
            // flags above that are all "false".
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Stored as the string "538"; any code needing a number must parse it.
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            // The preferred MIME string and the rendering type on the next line are set together
            // with SupportsXhtmlRendering "true" below, so the entries agree with each other for
            // this model.
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            // This is one of the few entries where this model differs from its neighbours: it
            // holds a version label, and the embedded and stand-alone flags further down are both
            // "true" to go with it.
            caps["SupportedFlashVersion"] = "Lite 2.0";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // The usable area is written as two strings, height "140" and width "121"; they are
            // set as a pair, and each later model method writes its own pair where it sets one.
            caps["UsableScreenPixelsHeight"] = "140";
            caps["UsableScreenPixelsWidth"] = "121";
            // True tells the caller this model's section matched and its values were applied.
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6101_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // Same model key as the 6086 method, so at most one of these exact-match methods can
            // succeed for a given model string.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Only a model string of exactly "6101" gets past this test; "6086" or "6111" return
            // false here with no writes.
            if ((w.ProcessRegex(s, "^6101$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            // Unlike the 6086 section, AAC is off here, while IMelody and Mp3 just below are on.
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            // The version is "none", and both embedded and stand-alone support further down are
            // "false", so the three entries agree.
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable area for this model: "160" high by "118" wide.
            caps["UsableScreenPixelsHeight"] = "160";
            caps["UsableScreenPixelsWidth"] = "118";
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6111_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // Read fresh on each call; nothing from an earlier method's read is reused.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Exact match on "6111" only.
            if ((w.ProcessRegex(s, "^6111$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // This section stores "2" for both the audio and video 3gpp versions, where the 6086,
            // 6101 and other sections store "1".
            caps["SupportedAudio3gppVersion"] = "2";
            // No version here, and the two support flags below are "false" to match.
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "2";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable area "128" by "121", smaller than the 6086 entry.
            caps["UsableScreenPixelsHeight"] = "128";
            caps["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6131_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // Same model lookup as the other methods; the pattern below decides whether this
            // section writes anything.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Exact match on "6131" only.
            if ((w.ProcessRegex(s, "^6131$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            // Mp3 is "true" here, unlike the 6086 and 6111 sections.
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            // A version label is set here, and embedded and stand-alone support below are "true",
            // consistent with a non-"none" version.
            caps["SupportedFlashVersion"] = "Lite 1.1";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable area "300" by "224", the largest pair in this group along with the 6233 and
            // 6234 sections.
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6151_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // Model key read once per call and passed straight to the pattern test.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Exact match on "6151" only.
            if ((w.ProcessRegex(s, "^6151$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            // Same version label and flags as the 6131 section; the two sections differ only in
            // the screen pair at the end.
            caps["SupportedFlashVersion"] = "Lite 1.1";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable area "128" by "121", the same pair as the 6111 section.
            caps["UsableScreenPixelsHeight"] = "128";
            caps["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6210_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // The model string is read the same way here, although this section writes far fewer
            // keys.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Exact match on "6210"; a mismatch returns before either write.
            if ((w.ProcessRegex(s, "^6210$") == false)) {
                return false;
            }
            // Only two keys are written. GIF acceptance is turned off and its version set to
            // "none", so the pair stays consistent. Every other capability keeps whatever value it
            // already had.
            caps["AcceptsImageGif"] = "false";
            caps["SupportedImageGifVersion"] = "none";
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6220_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // Model lookup as in the other sections.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Exact match on "6220" only.
            if ((w.ProcessRegex(s, "^6220$") == false)) {
                return false;
            }
            // This section writes a shorter list. It has no SVG, Ajax, URL-length, 3gpp-version,
            // flash, CSS-detail or screen-size keys, so those keep any earlier values. All three
            // video formats and most audio formats are "false" here.
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            // BMP is "true" for this model, unlike most sections in this group.
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // GIF is accepted but the version is "gif87a", not the "gif89a" most other sections
            // store.
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6230_seq_4Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // Model lookup as in the other sections.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Exact match on "6230"; for example "6233" fails here and is handled only by the next
            // method.
            if ((w.ProcessRegex(s, "^6230$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Only this section sets "browser", "canInitiateVoiceCall" and "cookies", so after a
            // match those three keys hold these values. For other models they hold whatever was
            // set elsewhere.
            caps["browser"] = "Symbian";
            caps["canInitiateVoiceCall"] = "true";
            caps["cookies"] = "true";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            // SupportsSamePageAnchorLinks is also written here, and in the 6234 section. Both set
            // it to "false".
            caps["SupportsSamePageAnchorLinks"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "true";
            // WapPush is "false" here, where the 6086 through 6151 sections set "true".
            caps["SupportsWapPush"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable area "128" by "122".
            caps["UsableScreenPixelsHeight"] = "128";
            caps["UsableScreenPixelsWidth"] = "122";
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6233_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // Model lookup as in the other sections.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Exact match on "6233" only.
            if ((w.ProcessRegex(s, "^6233$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "Lite 1.1";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            // Apart from this WapPush value of "false", the entries in this section match the 6131
            // section, including the "300" by "224" screen pair.
            caps["SupportsWapPush"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable area "300" high by "224" wide.
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        // Methods for processing browserCaps capability sections 
        private bool Deviceshim_manufacturer_nokia_device_6234_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string s;
            // Model lookup as in the other sections.
            s = ((string)(caps["_support_mobileDeviceModel"]));
            RegexWorker w;
            w = new RegexWorker(browserCaps);
            // Exact match on "6234" only.
            if ((w.ProcessRegex(s, "^6234$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            // This is the only section here that sets WAV to "true", and BMP just below is also
            // "true".
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "Lite 1.1";
            // GIF is accepted, but the version stored is "gif87a", as in the 6220 section.
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            // Set to "false" here, as in the 6230 section. Sections that do not write this key
            // leave any earlier value in place.
            caps["SupportsSamePageAnchorLinks"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable area "300" by "224", the same pair as the 6131 and 6233 sections.
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "224";
            // Reached only after the exact "6234" match, once every key above has been written.
            return true;
        }
    }
}
