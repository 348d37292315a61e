/*
 * Fills an ASP.NET browser-capabilities dictionary in steps driven by a device identity string.
 * Manufacturer steps match the _support_deviceIdentity capability against a regular expression.
 * Those that capture a model store its DeviceName group under both mobileDeviceModel and
 * _support_mobileDeviceModel, and some pass control straight on to a following step. Device steps
 * compare _support_mobileDeviceModel with one exact model and, on a match, overwrite a fixed set
 * of capability strings. Every step shares the dictionary from browserCaps.Capabilities, returns
 * false with nothing written when its first pattern fails, and returns true otherwise, so a device
 * step can only match after some step has written the model key.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device step for model 6280. The pattern is anchored at both ends, so the stored model
        /// must be exactly 6280: a model of 6280 matches, while 62801 or a captured 6280-1 does
        /// not, and the step then returns false with nothing changed. The other device steps below
        /// share this shape and differ only in the model they test and the keys and values they
        /// write.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6280_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // All writes go through this IDictionary indexer, which replaces a value already
            // stored under a key and adds the key when it is missing. Whichever step writes a key
            // last decides its value.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // The cast gives null when the key was never written, and throws InvalidCastException
            // if something other than a string was stored there. The value compared here is the
            // model that a manufacturer step wrote earlier.
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            // Each step builds its own RegexWorker over browserCaps, so any groups it later reads
            // come from this step's own ProcessRegex calls.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^6280$");
            // A false return here happens before any write, so a step that does not match leaves
            // the dictionary exactly as it found it.
            if ((match == false)) {
                return false;
            }
            // Values are stored as the text "true" and "false", not as booleans, so whatever reads
            // these keys gets a string back and must parse it.
            resultDictionary[@"AcceptsAudio3gpp"] = "true";
            resultDictionary[@"AcceptsAudioAac"] = "true";
            resultDictionary[@"AcceptsAudioAmr"] = "true";
            resultDictionary[@"AcceptsAudioIMelody"] = "false";
            resultDictionary[@"AcceptsAudioMidi"] = "true";
            resultDictionary[@"AcceptsAudioMp3"] = "true";
            resultDictionary[@"AcceptsAudioWav"] = "true";
            resultDictionary[@"AcceptsImageBmp"] = "false";
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"AcceptsImageJpeg"] = "true";
            resultDictionary[@"AcceptsImagePng"] = "true";
            resultDictionary[@"AcceptsImageSVG"] = "false";
            resultDictionary[@"AcceptsVideo3gpp"] = "true";
            resultDictionary[@"AcceptsVideoMpeg"] = "true";
            resultDictionary[@"AcceptsVideoMpeg4"] = "true";
            resultDictionary[@"AjaxCanManipulateCss"] = "true";
            resultDictionary[@"AjaxSupportsGetElementByID"] = "true";
            resultDictionary[@"AjaxSupportsInnerHtml"] = "true";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength is also stored as text: the dictionary holds the string "538", and any
            // numeric use needs a conversion first.
            resultDictionary[@"MaxUrlLength"] = "538";
            // The preferred image and rendering entries are MIME and type strings that are written
            // as they stand; this step does not check them against the Accepts flags above.
            resultDictionary[@"preferredImageMime"] = "image/gif";
            resultDictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = "xhtml-basic";
            resultDictionary[@"SupportedAudio3gppVersion"] = "1";
            resultDictionary[@"SupportedFlashVersion"] = "none";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = "1";
            resultDictionary[@"SupportsChtmlRendering"] = "false";
            resultDictionary[@"supportsCSS"] = "true";
            resultDictionary[@"SupportsCssBackgroundColor"] = "false";
            resultDictionary[@"SupportsCssBackgroundImage"] = "false";
            resultDictionary[@"SupportsCssBorder"] = "false";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary[@"SupportsCssMargin"] = "false";
            resultDictionary[@"SupportsCssPadding"] = "false";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary[@"SupportsHtmlRendering"] = "false";
            resultDictionary[@"SupportsStandAloneFlash"] = "false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = "true";
            resultDictionary[@"SupportsWapPush"] = "true";
            resultDictionary[@"SupportsXhtmlRendering"] = "true";
            // The usable screen size is model specific: 6280 writes 211 by 224 here, while 6288,
            // 6300, 7373 and 7390 write 300 by 224.
            resultDictionary[@"UsableScreenPixelsHeight"] = "211";
            resultDictionary[@"UsableScreenPixelsWidth"] = "224";
            // true tells the caller that this step matched and that every value above has been
            // applied.
            return true;
        }
        
        /// <summary>
        /// Device step for model 6288. It writes the same keys as the 6280 step, but with BMP
        /// accepted, the three Ajax flags false, 3gpp audio and video versions of "2", and a usable
        /// height of 300.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6288_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^6288$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = "true";
            resultDictionary[@"AcceptsAudioAac"] = "true";
            resultDictionary[@"AcceptsAudioAmr"] = "true";
            resultDictionary[@"AcceptsAudioIMelody"] = "false";
            resultDictionary[@"AcceptsAudioMidi"] = "true";
            resultDictionary[@"AcceptsAudioMp3"] = "true";
            resultDictionary[@"AcceptsAudioWav"] = "true";
            // This value differs from the 6280 step, which writes "false" for the same key. Each
            // model carries its own literal, so a change to one model does not affect the others.
            resultDictionary[@"AcceptsImageBmp"] = "true";
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"AcceptsImageJpeg"] = "true";
            resultDictionary[@"AcceptsImagePng"] = "true";
            resultDictionary[@"AcceptsImageSVG"] = "false";
            resultDictionary[@"AcceptsVideo3gpp"] = "true";
            resultDictionary[@"AcceptsVideoMpeg"] = "true";
            resultDictionary[@"AcceptsVideoMpeg4"] = "true";
            // The Ajax capability flags are "false" for this model, where the 6280 step writes
            // "true" for the same three keys.
            resultDictionary[@"AjaxCanManipulateCss"] = "false";
            resultDictionary[@"AjaxSupportsGetElementByID"] = "false";
            resultDictionary[@"AjaxSupportsInnerHtml"] = "false";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary[@"MaxUrlLength"] = "538";
            resultDictionary[@"preferredImageMime"] = "image/gif";
            resultDictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = "xhtml-basic";
            // The 3gpp version keys hold version text ("2" here, "1" for 6280), not a flag.
            resultDictionary[@"SupportedAudio3gppVersion"] = "2";
            resultDictionary[@"SupportedFlashVersion"] = "none";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = "2";
            resultDictionary[@"SupportsChtmlRendering"] = "false";
            resultDictionary[@"supportsCSS"] = "true";
            resultDictionary[@"SupportsCssBackgroundColor"] = "false";
            resultDictionary[@"SupportsCssBackgroundImage"] = "false";
            resultDictionary[@"SupportsCssBorder"] = "false";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary[@"SupportsCssMargin"] = "false";
            resultDictionary[@"SupportsCssPadding"] = "false";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary[@"SupportsHtmlRendering"] = "false";
            resultDictionary[@"SupportsStandAloneFlash"] = "false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = "true";
            resultDictionary[@"SupportsWapPush"] = "true";
            resultDictionary[@"SupportsXhtmlRendering"] = "true";
            resultDictionary[@"UsableScreenPixelsHeight"] = "300";
            resultDictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6300. Besides the common keys, it also writes Browser and
        /// SupportsAccesskeyAttribute, sets a longer MaxUrlLength of 2048, and sets most of the CSS
        /// support flags to true.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^6300$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = "true";
            resultDictionary[@"AcceptsAudioAac"] = "true";
            resultDictionary[@"AcceptsAudioAmr"] = "true";
            resultDictionary[@"AcceptsAudioIMelody"] = "false";
            resultDictionary[@"AcceptsAudioMidi"] = "true";
            resultDictionary[@"AcceptsAudioMp3"] = "true";
            resultDictionary[@"AcceptsAudioWav"] = "true";
            resultDictionary[@"AcceptsImageBmp"] = "true";
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"AcceptsImageJpeg"] = "true";
            resultDictionary[@"AcceptsImagePng"] = "true";
            resultDictionary[@"AcceptsImageSVG"] = "false";
            resultDictionary[@"AcceptsVideo3gpp"] = "true";
            resultDictionary[@"AcceptsVideoMpeg"] = "false";
            resultDictionary[@"AcceptsVideoMpeg4"] = "true";
            resultDictionary[@"AjaxCanManipulateCss"] = "false";
            resultDictionary[@"AjaxSupportsGetElementByID"] = "false";
            resultDictionary[@"AjaxSupportsInnerHtml"] = "false";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Only this step in the file writes the Browser key, so for this model it replaces
            // whatever browser name an earlier step had stored.
            resultDictionary[@"Browser"] = "Symbian";
            resultDictionary[@"MaxUrlLength"] = "2048";
            resultDictionary[@"preferredImageMime"] = "image/gif";
            resultDictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = "xhtml-basic";
            resultDictionary[@"SupportedAudio3gppVersion"] = "1";
            // The Flash version is free text ("Lite 2.0"); other models write "none", and 6500,
            // 6555, 6630, 6680, 6681 and 7610 leave the key as it was.
            resultDictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = "1";
            // SupportsAccesskeyAttribute is written only by this step in this file. For the other
            // models it keeps its earlier value.
            resultDictionary[@"SupportsAccesskeyAttribute"] = "false";
            resultDictionary[@"SupportsChtmlRendering"] = "false";
            resultDictionary[@"supportsCSS"] = "true";
            // This step differs from its neighbours in the CSS flags: background colour, border,
            // link colour, margin and padding are "true" here and "false" in the 6280, 6288, 7373
            // and 7390 steps. Background images stay "false".
            resultDictionary[@"SupportsCssBackgroundColor"] = "true";
            resultDictionary[@"SupportsCssBackgroundImage"] = "false";
            resultDictionary[@"SupportsCssBorder"] = "true";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary[@"SupportsCssMargin"] = "true";
            resultDictionary[@"SupportsCssPadding"] = "true";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary[@"SupportsHtmlRendering"] = "false";
            resultDictionary[@"SupportsStandAloneFlash"] = "true";
            resultDictionary[@"SupportsSymbolAccessKeys"] = "false";
            resultDictionary[@"SupportsWapPush"] = "true";
            resultDictionary[@"SupportsXhtmlRendering"] = "true";
            resultDictionary[@"UsableScreenPixelsHeight"] = "300";
            resultDictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6500. It writes only the two GIF keys, so every other capability
        /// keeps the value that earlier steps or defaults left in the dictionary.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^6500$");
            if ((match == false)) {
                return false;
            }
            // These two keys are written together so that acceptance of GIF images and the GIF
            // version text stay in step for this model.
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6555. It writes a partial set of keys: media acceptance, rendering
        /// preferences, CSS and WAP push. It leaves the screen height, SVG, Ajax, Flash and
        /// MaxUrlLength keys as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6555_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^6555$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = "true";
            resultDictionary[@"AcceptsAudioAac"] = "true";
            resultDictionary[@"AcceptsAudioAmr"] = "true";
            resultDictionary[@"AcceptsAudioIMelody"] = "false";
            resultDictionary[@"AcceptsAudioMidi"] = "true";
            resultDictionary[@"AcceptsAudioMp3"] = "true";
            resultDictionary[@"AcceptsAudioWav"] = "true";
            resultDictionary[@"AcceptsImageBmp"] = "true";
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"AcceptsImageJpeg"] = "true";
            resultDictionary[@"AcceptsImagePng"] = "true";
            resultDictionary[@"AcceptsVideo3gpp"] = "true";
            resultDictionary[@"AcceptsVideoMpeg"] = "true";
            resultDictionary[@"AcceptsVideoMpeg4"] = "true";
            resultDictionary[@"preferredImageMime"] = "image/gif";
            resultDictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = "xhtml-basic";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            resultDictionary[@"SupportsChtmlRendering"] = "false";
            resultDictionary[@"supportsCSS"] = "true";
            resultDictionary[@"SupportsWapPush"] = "true";
            resultDictionary[@"SupportsXhtmlRendering"] = "true";
            // Only the width is set for this model. UsableScreenPixelsHeight keeps whatever value
            // an earlier step wrote.
            resultDictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6630. Like the 6500 step, it writes only the GIF acceptance and
        /// version keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6630_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^6630$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6680. It writes the GIF keys plus the preferred rendering MIME and
        /// type, and leaves everything else untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^6680$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsImageGif"] = "true";
            // These two rendering entries are written as a pair, with the MIME type matching the
            // rendering type string beside it, as in the other device steps.
            resultDictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = "xhtml-basic";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6681. It differs from 6500 and 6630 only in the version text,
        /// writing gif87a instead of gif89a.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6681_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^6681$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Device step for model 7373. It writes the full key set, with WAV audio refused, 3gpp
        /// version "2", "Lite 2.0" in the Flash version, and the Flash support flags true.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7373_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^7373$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = "true";
            resultDictionary[@"AcceptsAudioAac"] = "true";
            resultDictionary[@"AcceptsAudioAmr"] = "true";
            resultDictionary[@"AcceptsAudioIMelody"] = "false";
            resultDictionary[@"AcceptsAudioMidi"] = "true";
            resultDictionary[@"AcceptsAudioMp3"] = "true";
            // AcceptsAudioWav is "false" only for this model among the full-set steps. The others
            // write "true".
            resultDictionary[@"AcceptsAudioWav"] = "false";
            resultDictionary[@"AcceptsImageBmp"] = "true";
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"AcceptsImageJpeg"] = "true";
            resultDictionary[@"AcceptsImagePng"] = "true";
            resultDictionary[@"AcceptsImageSVG"] = "false";
            resultDictionary[@"AcceptsVideo3gpp"] = "true";
            resultDictionary[@"AcceptsVideoMpeg"] = "true";
            resultDictionary[@"AcceptsVideoMpeg4"] = "true";
            resultDictionary[@"AjaxCanManipulateCss"] = "false";
            resultDictionary[@"AjaxSupportsGetElementByID"] = "false";
            resultDictionary[@"AjaxSupportsInnerHtml"] = "false";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary[@"MaxUrlLength"] = "538";
            resultDictionary[@"preferredImageMime"] = "image/gif";
            resultDictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = "xhtml-basic";
            resultDictionary[@"SupportedAudio3gppVersion"] = "2";
            resultDictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = "2";
            resultDictionary[@"SupportsChtmlRendering"] = "false";
            resultDictionary[@"supportsCSS"] = "true";
            resultDictionary[@"SupportsCssBackgroundColor"] = "false";
            resultDictionary[@"SupportsCssBackgroundImage"] = "false";
            resultDictionary[@"SupportsCssBorder"] = "false";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary[@"SupportsCssMargin"] = "false";
            resultDictionary[@"SupportsCssPadding"] = "false";
            // Embedded and stand-alone Flash are both "true" here, in line with the non-"none"
            // SupportedFlashVersion written above.
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary[@"SupportsHtmlRendering"] = "false";
            resultDictionary[@"SupportsStandAloneFlash"] = "true";
            resultDictionary[@"SupportsSymbolAccessKeys"] = "true";
            resultDictionary[@"SupportsWapPush"] = "true";
            resultDictionary[@"SupportsXhtmlRendering"] = "true";
            resultDictionary[@"UsableScreenPixelsHeight"] = "300";
            resultDictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Device step for model 7390. It writes the full key set, with GIF acceptance "false", a
        /// GIF version of "none" and HTML rendering "true".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7390_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^7390$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = "true";
            resultDictionary[@"AcceptsAudioAac"] = "true";
            resultDictionary[@"AcceptsAudioAmr"] = "true";
            resultDictionary[@"AcceptsAudioIMelody"] = "false";
            resultDictionary[@"AcceptsAudioMidi"] = "true";
            resultDictionary[@"AcceptsAudioMp3"] = "true";
            resultDictionary[@"AcceptsAudioWav"] = "true";
            resultDictionary[@"AcceptsImageBmp"] = "true";
            // GIF acceptance is "false" for this model alone. The version key below is set to
            // "none" alongside it.
            resultDictionary[@"AcceptsImageGif"] = "false";
            resultDictionary[@"AcceptsImageJpeg"] = "true";
            resultDictionary[@"AcceptsImagePng"] = "true";
            resultDictionary[@"AcceptsImageSVG"] = "false";
            resultDictionary[@"AcceptsVideo3gpp"] = "true";
            resultDictionary[@"AcceptsVideoMpeg"] = "true";
            resultDictionary[@"AcceptsVideoMpeg4"] = "true";
            resultDictionary[@"AjaxCanManipulateCss"] = "false";
            resultDictionary[@"AjaxSupportsGetElementByID"] = "false";
            resultDictionary[@"AjaxSupportsInnerHtml"] = "false";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary[@"MaxUrlLength"] = "538";
            resultDictionary[@"preferredImageMime"] = "image/gif";
            resultDictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = "xhtml-basic";
            resultDictionary[@"SupportedAudio3gppVersion"] = "2";
            resultDictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary[@"SupportedImageGifVersion"] = "none";
            resultDictionary[@"SupportedVideo3gppVersion"] = "2";
            resultDictionary[@"SupportsChtmlRendering"] = "false";
            resultDictionary[@"supportsCSS"] = "true";
            resultDictionary[@"SupportsCssBackgroundColor"] = "false";
            resultDictionary[@"SupportsCssBackgroundImage"] = "false";
            resultDictionary[@"SupportsCssBorder"] = "false";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary[@"SupportsCssMargin"] = "false";
            resultDictionary[@"SupportsCssPadding"] = "false";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            // SupportsHtmlRendering is "true" for this model and "false" in every other device
            // step here that writes the key.
            resultDictionary[@"SupportsHtmlRendering"] = "true";
            resultDictionary[@"SupportsStandAloneFlash"] = "true";
            resultDictionary[@"SupportsSymbolAccessKeys"] = "true";
            resultDictionary[@"SupportsWapPush"] = "true";
            resultDictionary[@"SupportsXhtmlRendering"] = "true";
            resultDictionary[@"UsableScreenPixelsHeight"] = "300";
            resultDictionary[@"UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Device step for model 7610. It writes media acceptance, rendering preferences and CSS,
        /// with no screen size, MaxUrlLength, Ajax or WAP push keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^7610$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = "true";
            resultDictionary[@"AcceptsAudioAac"] = "true";
            resultDictionary[@"AcceptsAudioAmr"] = "true";
            resultDictionary[@"AcceptsAudioIMelody"] = "false";
            resultDictionary[@"AcceptsAudioMidi"] = "true";
            resultDictionary[@"AcceptsAudioMp3"] = "true";
            resultDictionary[@"AcceptsAudioWav"] = "true";
            resultDictionary[@"AcceptsImageBmp"] = "true";
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"AcceptsImageJpeg"] = "true";
            resultDictionary[@"AcceptsImagePng"] = "true";
            // This step has no AcceptsImageSVG entry, so that key keeps any earlier value for this
            // model.
            resultDictionary[@"AcceptsVideo3gpp"] = "true";
            resultDictionary[@"AcceptsVideoMpeg"] = "true";
            resultDictionary[@"AcceptsVideoMpeg4"] = "true";
            resultDictionary[@"preferredImageMime"] = "image/gif";
            resultDictionary[@"preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = "xhtml-basic";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            resultDictionary[@"SupportsChtmlRendering"] = "false";
            resultDictionary[@"supportsCSS"] = "true";
            resultDictionary[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Manufacturer step that derives the model from the device identity rather than from a
        /// stored model. The pattern is case-insensitive and anchored at the start. It needs the
        /// fixed prefix, a hyphen, one or more letters, digits or hyphens captured as DeviceName,
        /// and then a slash or a whitespace character. For example, the prefix followed by
        /// -6300/07.21 captures 6300, and the prefix followed by -6280-1 Profile captures 6280-1.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // The identity is read from _support_deviceIdentity, which some earlier step must have
            // written. If it is absent, the cast yields null.
            string regexMatchResult = ((string)(resultDictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The model group is greedy and stops at the first character outside letters, digits
            // and hyphen. That character must be a slash or whitespace, so an identity such as
            // prefix-6300_x/ fails to match and nothing is written.
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"(?i)^NOKIA-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            if ((match == false)) {
                return false;
            }
            // The same pattern is applied again to the same value. The indexer reads below then
            // expand ${DeviceName} from the groups of this latest match.
            regexWorker.ProcessRegex(((string)(resultDictionary[@"_support_deviceIdentity"])), @"(?i)^NOKIA-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            // The model is written under two keys. The _support_ copy is the one the device steps
            // compare against, so it must be set before any of them runs. The 6300 example above
            // then matches the ^6300$ step.
            resultDictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            resultDictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Second manufacturer pattern for the same prefix. Here no hyphen follows the prefix.
        /// DeviceName begins with the fixed word in the pattern, which contains its own hyphen, and
        /// the word may be followed by zero or more letters, digits or hyphens.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_9Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unlike the previous step, only a slash can end the model. With * rather than +, the
            // fixed word followed directly by a slash is captured on its own.
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"(?i)^NOKIA(?'DeviceName'N-Gage[a-zA-Z0-9\-]*)/");
            if ((match == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(resultDictionary[@"_support_deviceIdentity"])), @"(?i)^NOKIA(?'DeviceName'N-Gage[a-zA-Z0-9\-]*)/");
            // As in the previous step, both model keys receive the captured text with the casing
            // used in the identity. This is because (?i) lets any casing match.
            resultDictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            resultDictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Manufacturer step that only tests whether the identity contains the fixed word in the
        /// pattern, anywhere and in any case. It returns true on that test alone, whatever the
        /// following step finds.
        /// </summary>
        private bool Deviceshim_manufacturer_hp_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern has no anchors, so the word may appear at any position in the identity
            // string.
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"(?i)IPAQ");
            if ((match == false)) {
                return false;
            }
            // The return value of the next step is not checked. When the identity contains the
            // word but has no capturable model, this step still reports success and no model key
            // is written.
            Deviceshim_manufacturer_hp_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures the model when the two-letter prefix sits directly before the fixed word. The
        /// pattern takes one or more letters, digits or hyphens after the word, followed by a
        /// slash. With no anchors, this can occur anywhere in the identity.
        /// </summary>
        private bool Deviceshim_manufacturer_hp_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of (?i), the captured DeviceName keeps the casing found in the identity. For
            // example, a lowercase identity yields a lowercase model, which the case-sensitive
            // device pattern below does not match.
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"(?i)HP(?'DeviceName'iPAQ[a-zA-Z0-9\-]+)/");
            if ((match == false)) {
                return false;
            }
            // The pattern is run a second time on the same identity. The DeviceName expansion
            // below reads the groups from this call.
            regexWorker.ProcessRegex(((string)(resultDictionary[@"_support_deviceIdentity"])), @"(?i)HP(?'DeviceName'iPAQ[a-zA-Z0-9\-]+)/");
            resultDictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            resultDictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // The device step is called only after both model keys are written, because it reads
            // _support_mobileDeviceModel. Running it earlier would compare against a stale or
            // missing model. Its return value is ignored.
            Deviceshim_manufacturer_hp_device_ipaqrw6815_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Device step for one exact model, compared case-sensitively with ^ and $. A stored model
        /// of iPAQrw6815 matches, while iPAQrw6815b or ipaqrw6815 does not.
        /// </summary>
        private bool Deviceshim_manufacturer_hp_device_ipaqrw6815_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This pattern has no (?i), unlike the manufacturer patterns that feed it, so the
            // casing of the captured model decides whether it matches.
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"^iPAQrw6815$");
            if ((match == false)) {
                return false;
            }
            resultDictionary[@"AcceptsImageGif"] = "true";
            resultDictionary[@"SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Manufacturer step that recognises the identity by any one of three alternatives and then
        /// passes control to the next step. It writes no capability itself.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string regexMatchResult = ((string)(resultDictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) covers all three alternatives, while each ^ anchors only its own one. The first
            // accepts the three-letter token anywhere in the identity. The second needs the
            // identity to start with 8900a/1.2, with the dot escaped and so taken literally. The
            // third needs a string beginning Mozilla/4.0 with a parenthesised part, followed by
            // the fixed token ending in 6, one or more digits and a semicolon.
            bool match = regexWorker.ProcessRegex(regexMatchResult, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((match == false)) {
                return false;
            }
            // The next step runs only when one alternative matched. Its result is ignored, so this
            // step returns true either way.
            Deviceshim_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
