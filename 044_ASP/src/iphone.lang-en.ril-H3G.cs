/*
 * Extends the application's browser-capabilities factory with one private step per handset model
 * string. Each step reads the model that must already be stored under "_support_mobileDeviceModel"
 * in the Capabilities dictionary of the passed HttpBrowserCapabilities. It tests that model with a
 * RegexWorker against a pattern anchored at both ends. On a miss it returns false and writes
 * nothing. On a match it writes a fixed set of string-valued capabilities into the same dictionary
 * by key and returns true, so it replaces earlier values under those keys and leaves every key it
 * does not write as it was.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Configuration;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Routing;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Matches a model of exactly 8500 and writes the full profile: media accept flags, Ajax
        /// and CSS flags, rendering preferences, URL limit and a usable screen of 224 wide by 280
        /// high. For any other model it returns false and leaves the dictionary unchanged.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // All reads and writes in this step go through this one dictionary, keyed by
            // capability name.
            System.Collections.IDictionary values = browserCaps.Capabilities;
            // The model is only read here, never set, so it must have been stored under this key
            // before the step runs; the cast expects the stored entry to be a string.
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            // A fresh RegexWorker is built over browserCaps for this single match test.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole model to equal 8500, so for example 85001 or
            // x8500 do not match.
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^8500$");
            // An early return on a miss means a false result always comes with no capability
            // written, which lets the caller try other model steps on the same dictionary.
            if ((isMatch == false)) {
                return false;
            }
            // Every value is stored as text, including flags such as "true" and numbers such as
            // "256", not as bool or int.
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            values[@"AcceptsAudioMidi"] = @"true";
            values[@"AcceptsAudioMp3"] = @"false";
            values[@"AcceptsAudioWav"] = @"true";
            values[@"AcceptsImageBmp"] = @"true";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsImageSVG"] = @"false";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            values[@"AjaxCanManipulateCss"] = @"false";
            values[@"AjaxSupportsGetElementByID"] = @"false";
            values[@"AjaxSupportsInnerHtml"] = @"false";
            // The word "none" is the stored value for the request constructor syntax, alongside
            // the three Ajax flags above that are all false for this model.
            values[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The URL limit is the text "256"; every full profile in this group writes the same
            // value.
            values[@"MaxUrlLength"] = @"256";
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            values[@"SupportedAudio3gppVersion"] = @"2";
            values[@"SupportedFlashVersion"] = @"none";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            values[@"SupportedVideo3gppVersion"] = @"2";
            values[@"SupportsChtmlRendering"] = @"true";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsCssBackgroundColor"] = @"true";
            values[@"SupportsCssBackgroundImage"] = @"true";
            values[@"SupportsCssBorder"] = @"true";
            values[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            values[@"SupportsCssMargin"] = @"true";
            values[@"SupportsCssPadding"] = @"true";
            values[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            values[@"SupportsStandAloneFlash"] = @"false";
            values[@"SupportsSymbolAccessKeys"] = @"false";
            values[@"SupportsWapPush"] = @"false";
            values[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is 280 high by 224 wide; v1415 writes the same pair, while the other
            // full profiles use a height of 300.
            values[@"UsableScreenPixelsHeight"] = @"280";
            values[@"UsableScreenPixelsWidth"] = @"224";
            // True is returned only after every key above is written, so a true result means the
            // whole profile is in place.
            return true;
        }
        
        /// <summary>
        /// Same shape as the 8500 step but for a model of exactly 8900. Compared with 8500, MIDI,
        /// WAV and BMP are false, AjaxCanManipulateCss and AjaxSupportsInnerHtml are true, and the
        /// usable height is 300 instead of 280.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_8900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of the $ anchor, a model of 8900a fails this pattern and can only be matched
            // by the separate 8900a step.
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^8900$");
            if ((isMatch == false)) {
                return false;
            }
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            // MIDI, WAV and, a few lines below, BMP are false for this model, while the 8500
            // profile sets all three to true.
            values[@"AcceptsAudioMidi"] = @"false";
            values[@"AcceptsAudioMp3"] = @"false";
            values[@"AcceptsAudioWav"] = @"false";
            values[@"AcceptsImageBmp"] = @"false";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsImageSVG"] = @"false";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            // Two Ajax flags are true here while AjaxSupportsGetElementByID stays false and the
            // constructor syntax is still none. This is a mixed set that no other profile in this
            // group writes.
            values[@"AjaxCanManipulateCss"] = @"true";
            values[@"AjaxSupportsGetElementByID"] = @"false";
            values[@"AjaxSupportsInnerHtml"] = @"true";
            values[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            values[@"MaxUrlLength"] = @"256";
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            values[@"SupportedAudio3gppVersion"] = @"2";
            values[@"SupportedFlashVersion"] = @"none";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            values[@"SupportedVideo3gppVersion"] = @"2";
            values[@"SupportsChtmlRendering"] = @"true";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsCssBackgroundColor"] = @"true";
            values[@"SupportsCssBackgroundImage"] = @"true";
            values[@"SupportsCssBorder"] = @"true";
            values[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            values[@"SupportsCssMargin"] = @"true";
            values[@"SupportsCssPadding"] = @"true";
            values[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            values[@"SupportsStandAloneFlash"] = @"false";
            values[@"SupportsSymbolAccessKeys"] = @"false";
            values[@"SupportsWapPush"] = @"false";
            values[@"SupportsXhtmlRendering"] = @"true";
            // The usable height is 300 with width 224, the same pair that the Elf step writes.
            values[@"UsableScreenPixelsHeight"] = @"300";
            values[@"UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Writes a partial profile of 21 keys: media accept flags, preferred image and rendering
        /// types, GIF version and three rendering flags. It does not write the Ajax, URL length,
        /// Flash, 3GPP version, detailed CSS, access-key, WAP push, SVG or screen-size keys, so
        /// those keep whatever the dictionary held before this step.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_8900a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches exactly 8900a; the trailing letter keeps this pattern and ^8900$ from ever
            // matching the same model.
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^8900a$");
            if ((isMatch == false)) {
                return false;
            }
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            values[@"AcceptsAudioMidi"] = @"true";
            values[@"AcceptsAudioMp3"] = @"true";
            values[@"AcceptsAudioWav"] = @"true";
            values[@"AcceptsImageBmp"] = @"true";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            // Preferred image and rendering values match those of the full profiles, so a page
            // chooses the same image type and markup for this model.
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            // SupportsChtmlRendering is false here, whereas every full profile in this group sets
            // it to true; a true value left by earlier processing is overwritten.
            values[@"SupportsChtmlRendering"] = @"false";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsXhtmlRendering"] = @"true";
            // The step reports success even though it writes only part of the capability set;
            // absent keys are not reset to any default.
            return true;
        }
        
        /// <summary>
        /// For a model of exactly p3450, writes the same 21 keys with the same values as the 8900a
        /// step, so a change to one of these partial profiles is not carried over to the other.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3450_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^p3450$");
            if ((isMatch == false)) {
                return false;
            }
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            values[@"AcceptsAudioMidi"] = @"true";
            values[@"AcceptsAudioMp3"] = @"true";
            values[@"AcceptsAudioWav"] = @"true";
            values[@"AcceptsImageBmp"] = @"true";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            values[@"SupportsChtmlRendering"] = @"false";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// The smallest profile. For a model of exactly p3650 it writes only AcceptsImageGif and
        /// SupportedImageGifVersion, and every other capability stays as earlier processing left
        /// it.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3650_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^p3650$");
            if ((isMatch == false)) {
                return false;
            }
            // Only GIF acceptance and the gif89a version are declared. Other image and media flags
            // are not written, so, for example, AcceptsImageJpeg keeps its earlier value or stays
            // absent.
            values[@"AcceptsImageGif"] = @"true";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Writes the same two GIF keys as the p3650 step, for a model of exactly p4550.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4550_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^p4550$");
            if ((isMatch == false)) {
                return false;
            }
            // These two writes mirror the p3650 step exactly. If the GIF support for one model
            // changes, it has to be changed in each step separately.
            values[@"AcceptsImageGif"] = @"true";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Full profile for a model of exactly v1510. It matches the 8500 values except that MP3 is
        /// accepted and the usable screen is 228 wide by 300 high.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_v1510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^v1510$");
            if ((isMatch == false)) {
                return false;
            }
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            values[@"AcceptsAudioMidi"] = @"true";
            // MP3 is accepted for this model, while the 8500 and v1415 profiles set it to false.
            values[@"AcceptsAudioMp3"] = @"true";
            values[@"AcceptsAudioWav"] = @"true";
            values[@"AcceptsImageBmp"] = @"true";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsImageSVG"] = @"false";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            values[@"AjaxCanManipulateCss"] = @"false";
            values[@"AjaxSupportsGetElementByID"] = @"false";
            values[@"AjaxSupportsInnerHtml"] = @"false";
            values[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            values[@"MaxUrlLength"] = @"256";
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            values[@"SupportedAudio3gppVersion"] = @"2";
            values[@"SupportedFlashVersion"] = @"none";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            values[@"SupportedVideo3gppVersion"] = @"2";
            values[@"SupportsChtmlRendering"] = @"true";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsCssBackgroundColor"] = @"true";
            values[@"SupportsCssBackgroundImage"] = @"true";
            values[@"SupportsCssBorder"] = @"true";
            values[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            values[@"SupportsCssMargin"] = @"true";
            values[@"SupportsCssPadding"] = @"true";
            values[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            values[@"SupportsStandAloneFlash"] = @"false";
            values[@"SupportsSymbolAccessKeys"] = @"false";
            values[@"SupportsWapPush"] = @"false";
            values[@"SupportsXhtmlRendering"] = @"true";
            values[@"UsableScreenPixelsHeight"] = @"300";
            // Width 228 with height 300. For comparison, 8900 and Elf write 224 by 300, s710
            // writes 240 by 300, and 8500 and v1415 write 224 by 280.
            values[@"UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        
        /// <summary>
        /// Writes the same two GIF keys as the p3650 and p4550 steps, for a model of exactly TYTN
        /// as spelled in the pattern.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_tytn_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^TYTN$");
            if ((isMatch == false)) {
                return false;
            }
            // With only GIF keys written, a TYTN match leaves rendering type, screen size and
            // media flags at whatever earlier steps stored.
            values[@"AcceptsImageGif"] = @"true";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Full profile for a model of exactly Elf. It matches the v1510 values except that both
        /// 3GPP versions are 1 instead of 2 and the usable width is 224 instead of 228.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_elf_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^Elf$");
            if ((isMatch == false)) {
                return false;
            }
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            values[@"AcceptsAudioMidi"] = @"true";
            values[@"AcceptsAudioMp3"] = @"true";
            values[@"AcceptsAudioWav"] = @"true";
            values[@"AcceptsImageBmp"] = @"true";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsImageSVG"] = @"false";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            values[@"AjaxCanManipulateCss"] = @"false";
            values[@"AjaxSupportsGetElementByID"] = @"false";
            values[@"AjaxSupportsInnerHtml"] = @"false";
            values[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            values[@"MaxUrlLength"] = @"256";
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            // Audio and video 3GPP versions are both 1 here, the only profile in this group below
            // 2. Media accept flags are still true, so 3GPP content is accepted but declared at
            // version 1.
            values[@"SupportedAudio3gppVersion"] = @"1";
            values[@"SupportedFlashVersion"] = @"none";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            values[@"SupportedVideo3gppVersion"] = @"1";
            values[@"SupportsChtmlRendering"] = @"true";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsCssBackgroundColor"] = @"true";
            values[@"SupportsCssBackgroundImage"] = @"true";
            values[@"SupportsCssBorder"] = @"true";
            values[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            values[@"SupportsCssMargin"] = @"true";
            values[@"SupportsCssPadding"] = @"true";
            values[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            values[@"SupportsStandAloneFlash"] = @"false";
            values[@"SupportsSymbolAccessKeys"] = @"false";
            values[@"SupportsWapPush"] = @"false";
            values[@"SupportsXhtmlRendering"] = @"true";
            values[@"UsableScreenPixelsHeight"] = @"300";
            values[@"UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Full profile for a model of exactly s710. It is the only profile here with every Ajax
        /// flag true and a request constructor syntax other than none. It is also the only one that
        /// declares GIF 87a, and its usable screen is 240 by 300.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_s710_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^s710$");
            if ((isMatch == false)) {
                return false;
            }
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            values[@"AcceptsAudioMidi"] = @"true";
            values[@"AcceptsAudioMp3"] = @"true";
            values[@"AcceptsAudioWav"] = @"true";
            values[@"AcceptsImageBmp"] = @"true";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsImageSVG"] = @"false";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            // All three Ajax flags are true together only in this profile; the other full profiles
            // set all three false or, for 8900, only two true.
            values[@"AjaxCanManipulateCss"] = @"true";
            values[@"AjaxSupportsGetElementByID"] = @"true";
            values[@"AjaxSupportsInnerHtml"] = @"true";
            // msxml2 is stored as the constructor syntax; every other profile that writes this key
            // stores none.
            values[@"AjaxXmlHttpRequestConstructorSyntax"] = @"msxml2";
            values[@"MaxUrlLength"] = @"256";
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            values[@"SupportedAudio3gppVersion"] = @"2";
            values[@"SupportedFlashVersion"] = @"none";
            // gif87a here, while every other profile that writes SupportedImageGifVersion stores
            // gif89a, even though AcceptsImageGif is true in both cases.
            values[@"SupportedImageGifVersion"] = @"gif87a";
            values[@"SupportedVideo3gppVersion"] = @"2";
            values[@"SupportsChtmlRendering"] = @"true";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsCssBackgroundColor"] = @"true";
            values[@"SupportsCssBackgroundImage"] = @"true";
            values[@"SupportsCssBorder"] = @"true";
            values[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            values[@"SupportsCssMargin"] = @"true";
            values[@"SupportsCssPadding"] = @"true";
            values[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            values[@"SupportsStandAloneFlash"] = @"false";
            values[@"SupportsSymbolAccessKeys"] = @"false";
            values[@"SupportsWapPush"] = @"false";
            values[@"SupportsXhtmlRendering"] = @"true";
            values[@"UsableScreenPixelsHeight"] = @"300";
            // 240 is the widest usable width written in this group; height 300 matches 8900, v1510
            // and Elf.
            values[@"UsableScreenPixelsWidth"] = @"240";
            return true;
        }
        
        /// <summary>
        /// For a model of exactly v1415, writes the same keys with the same values as the 8500
        /// step, including MP3 false and the 224 by 280 screen. The two lists are separate, so
        /// editing one does not change the other.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_v1415_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^v1415$");
            if ((isMatch == false)) {
                return false;
            }
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            values[@"AcceptsAudioMidi"] = @"true";
            values[@"AcceptsAudioMp3"] = @"false";
            values[@"AcceptsAudioWav"] = @"true";
            values[@"AcceptsImageBmp"] = @"true";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsImageSVG"] = @"false";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            values[@"AjaxCanManipulateCss"] = @"false";
            values[@"AjaxSupportsGetElementByID"] = @"false";
            values[@"AjaxSupportsInnerHtml"] = @"false";
            values[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            values[@"MaxUrlLength"] = @"256";
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            values[@"SupportedAudio3gppVersion"] = @"2";
            values[@"SupportedFlashVersion"] = @"none";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            values[@"SupportedVideo3gppVersion"] = @"2";
            values[@"SupportsChtmlRendering"] = @"true";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsCssBackgroundColor"] = @"true";
            values[@"SupportsCssBackgroundImage"] = @"true";
            values[@"SupportsCssBorder"] = @"true";
            values[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            values[@"SupportsCssMargin"] = @"true";
            values[@"SupportsCssPadding"] = @"true";
            values[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            values[@"SupportsStandAloneFlash"] = @"false";
            values[@"SupportsSymbolAccessKeys"] = @"false";
            values[@"SupportsWapPush"] = @"false";
            values[@"SupportsXhtmlRendering"] = @"true";
            values[@"UsableScreenPixelsHeight"] = @"280";
            values[@"UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// For a model of exactly kaiser, writes the same 21-key partial profile with the same
        /// values as the 8900a and p3450 steps. Keys it omits keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_kaiser_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary values = browserCaps.Capabilities;
            string deviceModel = ((string)(values[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is lower-case kaiser with both anchors, so the stored model must match
            // it in full for the profile below to be applied.
            bool isMatch = regexWorker.ProcessRegex(deviceModel, "^kaiser$");
            if ((isMatch == false)) {
                return false;
            }
            values[@"AcceptsAudio3gpp"] = @"true";
            values[@"AcceptsAudioAac"] = @"false";
            values[@"AcceptsAudioAmr"] = @"false";
            values[@"AcceptsAudioIMelody"] = @"false";
            values[@"AcceptsAudioMidi"] = @"true";
            values[@"AcceptsAudioMp3"] = @"true";
            values[@"AcceptsAudioWav"] = @"true";
            values[@"AcceptsImageBmp"] = @"true";
            values[@"AcceptsImageGif"] = @"true";
            values[@"AcceptsImageJpeg"] = @"true";
            values[@"AcceptsImagePng"] = @"true";
            values[@"AcceptsVideo3gpp"] = @"true";
            values[@"AcceptsVideoMpeg"] = @"true";
            values[@"AcceptsVideoMpeg4"] = @"true";
            values[@"preferredImageMime"] = @"image/gif";
            values[@"preferredRenderingMime"] = @"application/xhtml+xml";
            values[@"preferredRenderingType"] = @"xhtml-basic";
            values[@"SupportedImageGifVersion"] = @"gif89a";
            // SupportsChtmlRendering false replaces any true value left by an earlier step, while
            // absent keys such as UsableScreenPixelsWidth are not reset.
            values[@"SupportsChtmlRendering"] = @"false";
            values[@"supportsCSS"] = @"true";
            values[@"SupportsXhtmlRendering"] = @"true";
            // As in every step here, a true result means only that the listed keys were written,
            // not that the capability set is complete.
            return true;
        }
    }
}
