/*
 * Fills in device capabilities for Nokia phones during browser detection. Each handler writes into
 * the shared `Capabilities` dictionary of the `HttpBrowserCapabilities` it is given. The
 * manufacturer step matches the raw device identity and pulls out a model name. It stores that
 * name under `_support_mobileDeviceModel` and then walks a fixed list of per-model handlers,
 * stopping at the first one that returns true. Each per-model handler compares that stored name
 * with one anchored, case-sensitive pattern. On a match it overwrites a set of capability keys
 * with string constants. On a miss it returns false and changes nothing. The model name must be
 * written before the per-model handlers run, because it is the only key they read.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model name is exactly `N70`. The `^` and `$` anchors make
        /// `N70-1` or `N70i` fail. There is no `(?i)`, so `n70` also fails. On a match it writes 21
        /// capability keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n70_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The key is read from the capabilities dictionary, not from the request headers. It
            // therefore sees whatever value an earlier step stored under
            // `_support_mobileDeviceModel`.
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^N70$");
            // Returning false before any write leaves `caps` exactly as it was, so the caller can
            // try the next candidate handler on unchanged data.
            if ((@__matched == false)) {
                return false;
            }
            // Every value is stored as a string such as `"true"` or `"false"`, not as a bool. Each
            // assignment replaces any earlier value for that key, so this handler's values win
            // over anything set before it.
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            // These preference keys pick image/gif and XHTML Basic as this device's defaults. The
            // MIME type and the rendering type are set together so they agree.
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `N72` and sets only the two GIF keys. Every other
        /// capability keeps whatever value it had before this handler ran, so a match here is a
        /// small adjustment rather than a full profile.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n72_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^N72$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `N73` and writes the fullest profile among the N-series
        /// handlers here. Besides media types it covers Ajax support, CSS detail, Flash, WAP push,
        /// URL length and usable screen size.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n73_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^N73$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            // The four Ajax keys all say the browser cannot script the page. The constructor
            // syntax is the literal string `"none"`, not an empty or missing value.
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The maximum URL length is stored as the string `"538"`. Anything reading it must
            // parse the text to get a number.
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            // The Flash version is free text (`"Lite 1.1"`), not a number. Version comparisons
            // need to handle it as a string.
            caps["SupportedFlashVersion"] = "Lite 1.1";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "true";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // The usable screen area is 234 pixels wide by 260 pixels high. It is stored as two
            // separate string values, height first.
            caps["UsableScreenPixelsHeight"] = "260";
            caps["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `N81` and sets only the GIF acceptance flag and the GIF
        /// version. All other keys are left as earlier steps set them.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n81_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^N81$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `N82` and sets only the same two GIF keys as the N72 and
        /// N81 handlers.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n82_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^N82$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `N95`. It writes the same 21 keys, with the same values, as
        /// the N70 handler above.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^N95$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Runs the manufacturer-level step for Nokia. It matches the device identity, records the
        /// model name it extracts, then hands off to the per-model handlers in order. It returns
        /// false only when the identity does not fit the Nokia pattern.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The input here is `_support_deviceIdentity`, a different key from the model name
            // that the per-model handlers read.
            string @__keyString = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive. It needs the text `Nokia`, then letters and digits
            // captured as `DeviceName`, then an optional `-digits` captured as `DeviceVersion`,
            // then an optional space and word, then a slash. For example, `Nokia6230/2.0` gives
            // `DeviceName` = `6230`, and `NokiaN73-1/3.0` gives `N73` with version `1`. The hyphen
            // is outside the `DeviceName` character class, so the version never ends up in the
            // model name.
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            if ((@__matched == false)) {
                return false;
            }
            // Runs the same pattern on the same key again so the worker holds this match's named
            // groups before the indexer reads them. The result is not checked, because the first
            // call already succeeded on identical input.
            @__regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            // The indexer fills `${DeviceName}` with the captured group. For `Nokia6230/2.0` both
            // model keys become `6230`. The public key and the `_support_` copy get the same
            // value.
            caps["mobileDeviceModel"] = @__regexWorker["${DeviceName}"];
            // This write must happen before the chain below. Every per-model handler reads
            // `_support_mobileDeviceModel` as its only input, so with a stale value none of them
            // would see the right model.
            caps["_support_mobileDeviceModel"] = @__regexWorker["${DeviceName}"];
            // Each handler is tried in turn, and the first to return true ends this method.
            // Handlers after it never run, so their capability writes cannot overwrite the
            // winner's. Order matters only when more than one handler accepts the same model name.
            if ((Deviceshim_manufacturer_nokia_device_1680c_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_2330c_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_2610_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_2680s_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_3110c_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_3120_seq_3Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_3250_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_5000d_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_5130c_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_5200_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_5610_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_5610d_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_5700_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_6120c_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            // The per-model matches are case-sensitive, so the model name must keep exactly the
            // case captured from the identity. For example, `6230` matches its handler, but a
            // captured `6230I` would match neither the `6230` nor any lowercase-suffix pattern.
            if ((Deviceshim_manufacturer_nokia_device_6230_seq_3Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_6233_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_6288_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_6300_seq_3Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_6500s_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_6630_seq_3Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_6680_seq_4Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_6681_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_e51_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_e61_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_e61i_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_e65_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_e90_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_n70_seq_3Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_n72_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_n73_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            // Two N73 handlers are listed one after the other. The second runs only when the first
            // returns false for the current model name.
            if ((Deviceshim_manufacturer_nokia_device_n73_seq_3Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_n76_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_n80_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_n81_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_n82_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_nokia_device_n95_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            // Returns true even when no per-model handler matched. The Nokia identity match alone
            // counts as success. In that case the only changes to `caps` are the two model-name
            // keys written above.
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `1680c`. The suffix is lowercase, so `1680C` fails. This
        /// handler writes a complete profile: media types, Ajax, CSS, Flash, cookies, URL length
        /// and screen size.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_1680c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^1680c$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            // MP3, WAV and MPEG video are set to false while 3GPP, AAC, AMR, MIDI and MPEG-4 stay
            // true. The flags are independent, so each format has to be set on its own.
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Among the handlers here, only this one writes the `cookies` key. For every other
            // model, that key keeps whatever value it had before.
            caps["cookies"] = "true";
            // The URL limit for this model is the string `"512"`, lower than the `"538"` written
            // by the N73, 2610 and 3110c handlers.
            caps["MaxUrlLength"] = "512";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "Lite 2.1";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            // `supportsCSS` is true, but each specific CSS feature below is false. A consumer
            // checking only the general flag would assume more than the detailed keys allow.
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            // Symbol access keys are true here, while the N73 handler sets them false. Any key
            // written by a matching handler replaces the earlier value.
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // The usable screen area is 120 pixels wide by 130 pixels high, stored as strings with
            // height first.
            caps["UsableScreenPixelsHeight"] = "130";
            caps["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `2330c` and writes a shorter profile: media types,
        /// preferred formats, and the basic rendering flags. Keys such as screen size, URL length
        /// and Ajax support are not touched, so they keep earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2330c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^2330c$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            // Both MPEG video flags are false while 3GPP video stays true. The MP3 flag is true,
            // unlike the 1680c handler, even though the rest of the audio set is the same.
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `2610` and writes a full profile. Bitmap images and every
        /// video format are marked as not accepted.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2610_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^2610$");
            if ((@__matched == false)) {
                return false;
            }
            // 3GPP and AAC audio are false here while AMR, MIDI and MP3 are true. This is the only
            // handler in this group that turns off 3GPP audio.
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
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
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // Missing support is stored as the string `"none"`, not by leaving the key out.
            // Consumers have to compare against that literal rather than test for absence.
            caps["SupportedAudio3gppVersion"] = "none";
            // The Flash version uses the same `"none"` convention. It agrees with the two Flash
            // support flags below, which are both false.
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "none";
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
            // The usable screen area is 121 pixels wide by 128 pixels high.
            caps["UsableScreenPixelsHeight"] = "128";
            caps["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `2680s`. It writes the same keys, with the same values, as
        /// the 2330c handler. No screen, URL-length or Ajax keys are set.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2680s_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^2680s$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model name `3110c` and writes a full profile. It accepts MPEG and
        /// MPEG-4 video, and embedded and standalone Flash are both true.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3110c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string @__keyString = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker @__regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__matched = @__regexWorker.ProcessRegex(@__keyString, "^3110c$");
            if ((@__matched == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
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
            // The 3GPP audio and video versions are the string `"2"`, while the N73 and 1680c
            // handlers write `"1"`. Both are text, so a numeric comparison needs parsing first.
            caps["SupportedAudio3gppVersion"] = "2";
            // Flash support is `"Lite 2.0"`, and embedded and standalone Flash are enabled below.
            // The 1680c handler also writes a Lite version but leaves both Flash flags false.
            caps["SupportedFlashVersion"] = "Lite 2.0";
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
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // The usable screen area is 121 pixels wide by 140 pixels high. The width matches the
            // 2610 handler but the height is larger.
            caps["UsableScreenPixelsHeight"] = "140";
            caps["UsableScreenPixelsWidth"] = "121";
            return true;
        }
    }
}
