namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        // _NetFront/3.4 SonyEricssonC702 Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c702_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            // The model is read from the capabilities, not from the headers parameter. This method
            // can only match if an earlier step has already stored "_support_mobileDeviceModel". A
            // missing entry gives null, and an entry holding a non-string object makes the cast
            // throw InvalidCastException.
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            // A new worker is created on each call and bound to this browserCaps, so no matching
            // state is carried over between calls or between methods.
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the model text "C702" passes. "C702a"
            // and "C702c" fail here and are picked up by their own methods below. Dropping either
            // anchor would let this method claim those models too and write the C702 values over
            // them. In .NET, $ also matches just before a final newline, so "C702" followed by a
            // newline still passes.
            bool result = worker.ProcessRegex(rawValue, @"^C702$");
            // On a mismatch the method returns before it writes anything, so a device that is not
            // a C702 keeps every capability exactly as earlier steps left it. Any write moved
            // above this check would reach every device passed in.
            if (result == false) {
                return false;
            }
            // Every capability is stored as the text "true" or "false", not as a bool. The
            // trailing comment keeps the source value, where 1 became "true" and 0 became "false".
            // Each assignment replaces any value already held under that key. Keys this method
            // does not write keep whatever was set before.
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // This entry spells the key AcceptsImageSvg and stores "true". The C902, C905 and
            // K660i entries spell it AcceptsImageSVG and store "false". A reader has to use the
            // spelling it expects, unless the dictionary compares keys without regard to case.
            dictionary[@"AcceptsImageSvg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // This model records "false" for 3GPP and MPEG video but "true" for MPEG-4 below. The
            // C702a, C702c and most short entries record "true" for all three.
            dictionary[@"AcceptsVideo3gpp"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsVideoMpeg"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxCanManipulateCss"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxSupportsGetElementByID"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxSupportsInnerHtml"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // The XmlHttpRequest construction style is stored as the word "standard", not a flag.
            // A reader compares it as text.
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"standard"; // Reference to the device that set this: device_custom_capabilities.browser; standard
            // Of the methods here, only this one writes "Browser". For every other model the
            // browser name stays whatever an earlier step recorded.
            dictionary[@"Browser"] = @"NetFront"; // Reference to the device that set this: device_custom_capabilities.browser; NetFront
            // The length is stored as text, so a reader has to parse it before comparing. At 1024
            // a generated link of 600 characters fits on this model. The same link is too long for
            // the C902, C905 and K660i, which record 256.
            dictionary[@"MaxUrlLength"] = @"1024"; // Reference to the device that set this: device_custom_capabilities.browser; 1024
            // GIF is the preferred image type, which matches the gif89a version recorded for this
            // model below.
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            // The rendering MIME type and rendering type are written as a pair in every entry that
            // sets either. Here that means "xhtml-basic" content served as application/xhtml+xml.
            // Changing one alone gives a pair that no other model here uses.
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportedAudio3gppVersion"] = @"1"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // The Flash version is a label such as "Lite 2.0", not a number. The C905 entry stores
            // "none", so a numeric parse fails on both.
            dictionary[@"SupportedFlashVersion"] = @"Lite 2.0"; // Reference to the device that set this: device_custom_capabilities.browser; Lite 2.0
            dictionary[@"SupportedImageGifVersion"] = @"gif89a"; // Reference to the device that set this: device_custom_capabilities.browser; gif89a
            dictionary[@"SupportedVideo3gppVersion"] = @"1"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // This model records cHTML rendering as "true" but full HTML as "false", with XHTML as
            // the preferred type. The C702a, C702c, C902c, C903, C905a, C905c, G705 and T700
            // entries record cHTML as "false".
            dictionary[@"SupportsChtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssBackgroundColor"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssBackgroundImage"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssBorder"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssMargin"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssPadding"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsHtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsStandAloneFlash"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsSymbolAccessKeys"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsWapPush"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // The usable area is 225 pixels wide by 263 high, a portrait shape. An image 240
            // pixels wide would need 15 pixels trimmed or scaled to fit the width.
            dictionary[@"UsableScreenPixelsHeight"] = @"263"; // Reference to the device that set this: device_custom_capabilities.browser; 263
            dictionary[@"UsableScreenPixelsWidth"] = @"225"; // Reference to the device that set this: device_custom_capabilities.browser; 225
            // True is returned only after every write above has run. A reported match therefore
            // always comes with the dictionary already updated.
            return true;
        }
        
        // _NetFront/3.4 SonyEricssonC702a Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c702a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The C702a entry is a shorter record than the C702 one. It writes no Ajax, CSS
            // detail, Flash, URL length or screen size keys, so those keep the values set before
            // this method ran.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "C702a" passes. "C702" and "C702c" do not, so each of the three
            // C702 variants gets only its own entry.
            bool result = worker.ProcessRegex(rawValue, @"^C702a$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // Unlike the C702, this model records "true" for 3GPP and MPEG video.
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            // cHTML is recorded as "false" here, the opposite of the C702 entry, while XHTML stays
            // the preferred rendering.
            dictionary[@"SupportsChtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            return true;
        }
        
        // Netfront/3.4 SonyEricssonC702c Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c702c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The C702c entry writes the same keys and values as the C702a. A change to one does
            // not carry over to the other.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "C702c" passes. Case and every character matter, so a suffix in
            // another case is handled by none of these methods.
            bool result = worker.ProcessRegex(rawValue, @"^C702c$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportsChtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            return true;
        }
        
        // _NetFront/3.4 SonyEricssonC902 Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c902_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The C902 entry writes the same set of keys as the C702 except Browser. It differs in
            // URL length, CSS background colour, standalone Flash, symbol access keys and screen
            // height.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "C902" passes. "C902c" is left to its own method.
            bool result = worker.ProcessRegex(rawValue, @"^C902$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // This key is spelled AcceptsImageSVG, which differs from the AcceptsImageSvg written
            // by the C702 entry.
            dictionary[@"AcceptsImageSVG"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxCanManipulateCss"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxSupportsGetElementByID"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxSupportsInnerHtml"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"standard"; // Reference to the device that set this: device_custom_capabilities.browser; standard
            // At 256 characters, a link built for the C702's limit of 1024 can be four times too
            // long here.
            dictionary[@"MaxUrlLength"] = @"256"; // Reference to the device that set this: device_custom_capabilities.browser; 256
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportedAudio3gppVersion"] = @"1"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportedFlashVersion"] = @"Lite 2.0"; // Reference to the device that set this: device_custom_capabilities.browser; Lite 2.0
            dictionary[@"SupportedImageGifVersion"] = @"gif89a"; // Reference to the device that set this: device_custom_capabilities.browser; gif89a
            dictionary[@"SupportedVideo3gppVersion"] = @"1"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsChtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // Background colour is recorded as "false" while background image is "true". A page
            // for this model can rely on a background image but not on a background colour.
            dictionary[@"SupportsCssBackgroundColor"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsCssBackgroundImage"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssBorder"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssMargin"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssPadding"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsHtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            // Standalone Flash is recorded as "false" while embedded Flash in pages is "true".
            // This is the reverse of neither the C702, which records both as "true", nor the C905,
            // which records both as "false".
            dictionary[@"SupportsStandAloneFlash"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            // Symbol access keys are recorded as "false" here, where the C702 records "true".
            dictionary[@"SupportsSymbolAccessKeys"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsWapPush"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // The usable area is 225 by 300, which is 37 pixels taller than the C702's 263 at the
            // same width.
            dictionary[@"UsableScreenPixelsHeight"] = @"300"; // Reference to the device that set this: device_custom_capabilities.browser; 300
            dictionary[@"UsableScreenPixelsWidth"] = @"225"; // Reference to the device that set this: device_custom_capabilities.browser; 225
            return true;
        }
        
        // Netfront/3.4 SonyEricssonC902c Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c902c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The C902c entry is the short form. It leaves URL length, screen size, Ajax and CSS
            // detail keys as earlier steps set them.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "C902c" passes. "C902" does not reach this entry.
            bool result = worker.ProcessRegex(rawValue, @"^C902c$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportsChtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            return true;
        }
        
        // Netfront/3.4 SonyEricssonC903 Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c903_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The C903 entry is the short form and sets no URL length. Any MaxUrlLength seen for
            // this model comes from an earlier step.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "C903" passes.
            bool result = worker.ProcessRegex(rawValue, @"^C903$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportsChtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            return true;
        }
        
        // Netfront/3.4 SonyEricssonC905 Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c905_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The C905 entry is a full one and differs from the C905a and C905c. It records
            // "false" for MPEG-4 video, "none" for Flash, and the smallest screen of these models.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "C905" passes. "C905a" and "C905c" go to their own entries,
            // which record different values.
            bool result = worker.ProcessRegex(rawValue, @"^C905$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageSVG"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // MPEG-4 video is recorded as "false" here, while the C905a and C905c entries record
            // "true".
            dictionary[@"AcceptsVideoMpeg4"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AjaxCanManipulateCss"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxSupportsGetElementByID"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxSupportsInnerHtml"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"standard"; // Reference to the device that set this: device_custom_capabilities.browser; standard
            dictionary[@"MaxUrlLength"] = @"256"; // Reference to the device that set this: device_custom_capabilities.browser; 256
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportedAudio3gppVersion"] = @"1"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // The text "none" is stored rather than an empty value. A reader checking for Flash
            // has to treat this word as "no Flash".
            dictionary[@"SupportedFlashVersion"] = @"none"; // Reference to the device that set this: device_custom_capabilities.browser; none
            dictionary[@"SupportedImageGifVersion"] = @"gif89a"; // Reference to the device that set this: device_custom_capabilities.browser; gif89a
            dictionary[@"SupportedVideo3gppVersion"] = @"1"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsChtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssBackgroundColor"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssBackgroundImage"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssBorder"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssMargin"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssPadding"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // With no Flash version, both embedded and standalone Flash are recorded as "false"
            // for this model.
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsHtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsStandAloneFlash"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsSymbolAccessKeys"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsWapPush"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // The usable area is 170 by 230. A layout 225 pixels wide, which fits the C702 and
            // C902, is 55 pixels too wide here.
            dictionary[@"UsableScreenPixelsHeight"] = @"230"; // Reference to the device that set this: device_custom_capabilities.browser; 230
            dictionary[@"UsableScreenPixelsWidth"] = @"170"; // Reference to the device that set this: device_custom_capabilities.browser; 170
            return true;
        }
        
        // Netfront/3.4 SonyEricssonC905a Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c905a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The C905a entry is the short form plus a URL length, and it writes no screen size.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "C905a" passes.
            bool result = worker.ProcessRegex(rawValue, @"^C905a$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // 512 sits between the C905's 256 and the G705's 1024. A 400-character link fits here
            // but not on the C905.
            dictionary[@"MaxUrlLength"] = @"512"; // Reference to the device that set this: device_custom_capabilities.browser; 512
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportsChtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            return true;
        }
        
        // Netfront/3.4 SonyEricssonC905c Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c905c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The C905c entry is the short form without a URL length, unlike the C905a.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "C905c" passes.
            bool result = worker.ProcessRegex(rawValue, @"^C905c$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportsChtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            return true;
        }
        
        // _NetFront/3.4 SonyEricssonG705 Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_g705_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The G705 entry is the short form plus a URL length of 1024, and it writes no screen
            // size.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "G705" passes.
            bool result = worker.ProcessRegex(rawValue, @"^G705$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"MaxUrlLength"] = @"1024"; // Reference to the device that set this: device_custom_capabilities.browser; 1024
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportsChtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            return true;
        }
        
        // Netfront/3.4 SonyEricssonK530i Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k530i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Only two keys follow. A match here changes nothing else for this model.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "K530i" passes. A model string without the trailing "i" does not
            // match.
            bool result = worker.ProcessRegex(rawValue, @"^K530i$");
            if (result == false) {
                return false;
            }
            // The K530i entry writes only these two keys. Every other capability for this model,
            // including rendering type, URL length and screen size, stays as earlier steps set it.
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // "gif87a" names the older GIF format, without the transparency and animation
            // extensions of gif89a. The K810i and the full entries record gif89a instead.
            dictionary[@"SupportedImageGifVersion"] = @"gif87a"; // Reference to the device that set this: device_custom_capabilities.browser; gif87a
            return true;
        }
        
        // Netfront/3.4 SonyEricssonK660i Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k660i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The K660i entry is a full one close to the C902. It differs in MPEG-4 video, which
            // is "false", embedded Flash, which is "true", and screen size.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "K660i" passes.
            bool result = worker.ProcessRegex(rawValue, @"^K660i$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // The key is spelled AcceptsImageSVG, as in the C902 and C905 entries.
            dictionary[@"AcceptsImageSVG"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AjaxCanManipulateCss"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxSupportsGetElementByID"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxSupportsInnerHtml"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"standard"; // Reference to the device that set this: device_custom_capabilities.browser; standard
            // At 256 characters this model shares the shortest URL limit here with the C902 and
            // C905.
            dictionary[@"MaxUrlLength"] = @"256"; // Reference to the device that set this: device_custom_capabilities.browser; 256
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportedAudio3gppVersion"] = @"1"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportedFlashVersion"] = @"Lite 2.0"; // Reference to the device that set this: device_custom_capabilities.browser; Lite 2.0
            dictionary[@"SupportedImageGifVersion"] = @"gif89a"; // Reference to the device that set this: device_custom_capabilities.browser; gif89a
            dictionary[@"SupportedVideo3gppVersion"] = @"1"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsChtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // As on the C902, background colour is recorded as "false" while background image is
            // "true".
            dictionary[@"SupportsCssBackgroundColor"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsCssBackgroundImage"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssBorder"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssMargin"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsCssPadding"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsHtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsStandAloneFlash"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsSymbolAccessKeys"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"SupportsWapPush"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // The usable area is 224 by 280. That is one pixel narrower than the C702 and C902 and
            // 20 pixels shorter than the C902.
            dictionary[@"UsableScreenPixelsHeight"] = @"280"; // Reference to the device that set this: device_custom_capabilities.browser; 280
            dictionary[@"UsableScreenPixelsWidth"] = @"224"; // Reference to the device that set this: device_custom_capabilities.browser; 224
            return true;
        }
        
        // Netfront/3.4 SonyEricssonK810i Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k810i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Only GIF support and version are written for this model. All other keys keep their
            // earlier values.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "K810i" passes.
            bool result = worker.ProcessRegex(rawValue, @"^K810i$");
            if (result == false) {
                return false;
            }
            // Like the K530i, this entry sets only GIF support and version, and leaves every other
            // key as it was.
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportedImageGifVersion"] = @"gif89a"; // Reference to the device that set this: device_custom_capabilities.browser; gif89a
            return true;
        }
        
        // Netfront/3.4 SonyEricssonT700 Profile/MIDP-2.0 Configuration/CLDC-1.1
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_t700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The T700 entry is the short form plus a URL length of 1024, and it writes no screen
            // size.
            IDictionary dictionary = browserCaps.Capabilities;
            string rawValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text "T700" passes.
            bool result = worker.ProcessRegex(rawValue, @"^T700$");
            if (result == false) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioAac"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"AcceptsAudioAmr"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioIMelody"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMidi"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioMp3"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsAudioWav"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageBmp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageGif"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImageJpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsImagePng"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideo3gpp"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"AcceptsVideoMpeg4"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            // 1024 matches the C702 and G705. A link of up to 1024 characters is within the
            // recorded limit here.
            dictionary[@"MaxUrlLength"] = @"1024"; // Reference to the device that set this: device_custom_capabilities.browser; 1024
            dictionary[@"preferredImageMime"] = @"image/gif"; // Reference to the device that set this: device_custom_capabilities.browser; image/gif
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml"; // Reference to the device that set this: device_custom_capabilities.browser; application/xhtml+xml
            dictionary[@"preferredRenderingType"] = @"xhtml-basic"; // Reference to the device that set this: device_custom_capabilities.browser; xhtml-basic
            dictionary[@"SupportsChtmlRendering"] = @"false"; // Reference to the device that set this: device_custom_capabilities.browser; 0
            dictionary[@"supportsCSS"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            dictionary[@"SupportsXhtmlRendering"] = @"true"; // Reference to the device that set this: device_custom_capabilities.browser; 1
            return true;
        }
    }
}
