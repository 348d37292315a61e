/*
 * Reads a device identity string, picks out a Nokia model number and fills the browser
 * capabilities dictionary with capability values for that model. The Nokia entry method matches
 * "Nokia" followed by digits in `_support_deviceIdentity`, then stores the digits under both
 * `mobileDeviceModel` and `_support_mobileDeviceModel`. It then calls the per-model methods in a
 * fixed order until one reports a match. Each per-model method reads `_support_mobileDeviceModel`
 * and compares it with one exact model number. On a match it overwrites a block of capability keys
 * with string literals and returns true. On a miss it returns false and writes nothing, so the
 * model key must be set before any of them runs.
 */
namespace ASP {
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Handles model "7373" and writes 44 capability keys. The values match the 5300 handler's
        /// entry for entry: Flash Lite 2.0, version-2 3GPP audio and video, BMP accepted, WAV
        /// refused. The method returns false, with the dictionary untouched, unless the stored
        /// model string is exactly "7373".
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_7373_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            // Each handler builds its own worker over the same capabilities object. A match made
            // here leaves no captures in another handler's worker.
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The `^` and `$` anchors require the whole model string to be "7373". "73730" or
            // "7373a" fail the test, so no keys are written for them.
            if ((flexWorker.ProcessRegex(s, "^7373$") == false)) {
                return false;
            }
            // Every assignment replaces whatever value the key already held. Keys this method does
            // not name keep their earlier values. All values are stored as strings, so "true" and
            // "false" here are text, not booleans.
            dictionary["AcceptsAudio3gpp"] = @"true";
            dictionary["AcceptsAudioAac"] = @"true";
            dictionary["AcceptsAudioAmr"] = @"true";
            dictionary["AcceptsAudioIMelody"] = @"false";
            dictionary["AcceptsAudioMidi"] = @"true";
            dictionary["AcceptsAudioMp3"] = @"true";
            dictionary["AcceptsAudioWav"] = @"false";
            dictionary["AcceptsImageBmp"] = @"true";
            dictionary["AcceptsImageGif"] = @"true";
            dictionary["AcceptsImageJpeg"] = @"true";
            dictionary["AcceptsImagePng"] = @"true";
            dictionary["AcceptsImageSVG"] = @"false";
            dictionary["AcceptsVideo3gpp"] = @"true";
            dictionary["AcceptsVideoMpeg"] = @"true";
            dictionary["AcceptsVideoMpeg4"] = @"true";
            // Unlike the 6280 handler, all three Ajax capability flags are set to "false" for this
            // model. The constructor syntax is "none".
            dictionary["AjaxCanManipulateCss"] = @"false";
            dictionary["AjaxSupportsGetElementByID"] = @"false";
            dictionary["AjaxSupportsInnerHtml"] = @"false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary["MaxUrlLength"] = @"538";
            dictionary["preferredImageMime"] = @"image/gif";
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            // The 3GPP audio and video versions are both "2" here. The 6280, 6020, 6233 and 6131
            // handlers use "1".
            dictionary["SupportedAudio3gppVersion"] = @"2";
            // The Flash entries hang together for this model: a "Lite 2.0" version string, with
            // embedded and stand-alone Flash support both "true".
            dictionary["SupportedFlashVersion"] = @"Lite 2.0";
            dictionary["SupportedImageGifVersion"] = @"gif89a";
            dictionary["SupportedVideo3gppVersion"] = @"2";
            dictionary["SupportsChtmlRendering"] = @"false";
            dictionary["supportsCSS"] = @"true";
            dictionary["SupportsCssBackgroundColor"] = @"false";
            dictionary["SupportsCssBackgroundImage"] = @"false";
            dictionary["SupportsCssBorder"] = @"false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary["SupportsCssMargin"] = @"false";
            dictionary["SupportsCssPadding"] = @"false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = @"true";
            dictionary["SupportsHtmlRendering"] = @"false";
            dictionary["SupportsStandAloneFlash"] = @"true";
            dictionary["SupportsSymbolAccessKeys"] = @"true";
            dictionary["SupportsWapPush"] = @"true";
            dictionary["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 224 wide by 300 high. The same size is written by the 6288,
            // 6233, 6131 and 5300 handlers.
            dictionary["UsableScreenPixelsHeight"] = @"300";
            dictionary["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Entry point for Nokia devices. It derives the model number from the device identity,
        /// stores it, and hands off to the per-model handlers. It returns false only when the
        /// identity has no "Nokia" plus digits match. Once that match succeeds it returns true,
        /// whether or not any model handler accepts the number.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The identity string is the only input tested here. The headers collection is passed
            // on to the model handlers unchanged.
            string s = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // `(?i)` makes the match case-insensitive. The pattern needs "Nokia", one whitespace
            // character, then one or more digits captured as DeviceName. It is not anchored, so it
            // may sit anywhere in the identity. For example, "NOKIA 6300" captures "6300", and
            // "Nokia 6131c" captures "6131" because the digit run stops at "c". "Nokia6300", with
            // no space, fails.
            if ((flexWorker.ProcessRegex(s, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)") == false)) {
                return false;
            }
            // Runs the same pattern on the same identity again. The `${DeviceName}` lookups on the
            // next two lines are then expanded from this match.
            flexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            // The model number is written under two keys. The underscore-prefixed copy is the one
            // every per-model handler reads, so this write must come before the handler chain
            // below. With identity "Nokia 6020", both keys become "6020".
            dictionary["mobileDeviceModel"] = flexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = flexWorker["${DeviceName}"];
            // The `&&` operators short-circuit, so evaluation stops at the first handler that
            // returns true. Later handlers are then never called. For the exact patterns shown, at
            // most one handler can match a given model string. With model "5300", the 6280, 6020,
            // 6288, 6680, 6233 and 6131 handlers each return false, the 5300 handler writes its
            // values and returns true, and the rest are skipped.
            if (((((((((((((Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6280_seq_2Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6020_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6288_seq_2Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6233_seq_2Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6131_seq_2Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_5300_seq_2Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_5310_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6070_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6230_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6300_seq_2Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_7373_seq_2Process(headers, browserCaps) == false))) {
                // Reached only when all twelve handlers above return false. The 6085 handler is
                // the last one tried, and its result is ignored because the entry method returns
                // true in either case.
                Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6085_seq_2Process(headers, browserCaps);
            }
            // True means the Nokia pattern matched, not that some model's values were written.
            return true;
        }
        
        /// <summary>
        /// Handles model "6280" with the same 44 keys as the 7373 handler, but with different
        /// values. It is the only model in this set whose Ajax flags (CSS manipulation,
        /// getElementById, innerHTML) are set to "true".
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6280_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((flexWorker.ProcessRegex(s, "^6280$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = @"true";
            dictionary["AcceptsAudioAac"] = @"true";
            dictionary["AcceptsAudioAmr"] = @"true";
            dictionary["AcceptsAudioIMelody"] = @"false";
            dictionary["AcceptsAudioMidi"] = @"true";
            dictionary["AcceptsAudioMp3"] = @"true";
            // WAV audio is accepted but BMP images are not, the reverse of the 7373 and 5300
            // handlers.
            dictionary["AcceptsAudioWav"] = @"true";
            dictionary["AcceptsImageBmp"] = @"false";
            dictionary["AcceptsImageGif"] = @"true";
            dictionary["AcceptsImageJpeg"] = @"true";
            dictionary["AcceptsImagePng"] = @"true";
            dictionary["AcceptsImageSVG"] = @"false";
            dictionary["AcceptsVideo3gpp"] = @"true";
            dictionary["AcceptsVideoMpeg"] = @"true";
            dictionary["AcceptsVideoMpeg4"] = @"true";
            dictionary["AjaxCanManipulateCss"] = @"true";
            dictionary["AjaxSupportsGetElementByID"] = @"true";
            dictionary["AjaxSupportsInnerHtml"] = @"true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary["MaxUrlLength"] = @"538";
            dictionary["preferredImageMime"] = @"image/gif";
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            // Version-1 3GPP audio and video, with Flash set to "none" and both Flash support
            // flags "false".
            dictionary["SupportedAudio3gppVersion"] = @"1";
            dictionary["SupportedFlashVersion"] = @"none";
            dictionary["SupportedImageGifVersion"] = @"gif89a";
            dictionary["SupportedVideo3gppVersion"] = @"1";
            dictionary["SupportsChtmlRendering"] = @"false";
            dictionary["supportsCSS"] = @"true";
            dictionary["SupportsCssBackgroundColor"] = @"false";
            dictionary["SupportsCssBackgroundImage"] = @"false";
            dictionary["SupportsCssBorder"] = @"false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary["SupportsCssMargin"] = @"false";
            dictionary["SupportsCssPadding"] = @"false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary["SupportsHtmlRendering"] = @"false";
            dictionary["SupportsStandAloneFlash"] = @"false";
            dictionary["SupportsSymbolAccessKeys"] = @"true";
            dictionary["SupportsWapPush"] = @"true";
            dictionary["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 224 wide by 211 high, shorter than the 300-pixel height most
            // other handlers here write.
            dictionary["UsableScreenPixelsHeight"] = @"211";
            dictionary["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Handles model "6020", the most restricted profile in this set. AAC, MP3, WAV, BMP, JPEG,
        /// MPEG and MPEG-4 are all refused. GIF, PNG, AMR, MIDI and 3GPP remain accepted.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6020_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((flexWorker.ProcessRegex(s, "^6020$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = @"true";
            dictionary["AcceptsAudioAac"] = @"false";
            dictionary["AcceptsAudioAmr"] = @"true";
            dictionary["AcceptsAudioIMelody"] = @"false";
            dictionary["AcceptsAudioMidi"] = @"true";
            dictionary["AcceptsAudioMp3"] = @"false";
            dictionary["AcceptsAudioWav"] = @"false";
            dictionary["AcceptsImageBmp"] = @"false";
            dictionary["AcceptsImageGif"] = @"true";
            // JPEG is refused for this model, while `preferredImageMime` is still "image/gif". The
            // preferred type stays within the accepted formats.
            dictionary["AcceptsImageJpeg"] = @"false";
            dictionary["AcceptsImagePng"] = @"true";
            dictionary["AcceptsImageSVG"] = @"false";
            dictionary["AcceptsVideo3gpp"] = @"true";
            dictionary["AcceptsVideoMpeg"] = @"false";
            dictionary["AcceptsVideoMpeg4"] = @"false";
            dictionary["AjaxCanManipulateCss"] = @"false";
            dictionary["AjaxSupportsGetElementByID"] = @"false";
            dictionary["AjaxSupportsInnerHtml"] = @"false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary["MaxUrlLength"] = @"538";
            dictionary["preferredImageMime"] = @"image/gif";
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = @"1";
            // No Flash support of either kind, and the 3GPP versions are "1".
            dictionary["SupportedFlashVersion"] = @"none";
            dictionary["SupportedImageGifVersion"] = @"gif89a";
            dictionary["SupportedVideo3gppVersion"] = @"1";
            dictionary["SupportsChtmlRendering"] = @"false";
            dictionary["supportsCSS"] = @"true";
            dictionary["SupportsCssBackgroundColor"] = @"false";
            dictionary["SupportsCssBackgroundImage"] = @"false";
            dictionary["SupportsCssBorder"] = @"false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary["SupportsCssMargin"] = @"false";
            dictionary["SupportsCssPadding"] = @"false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary["SupportsHtmlRendering"] = @"false";
            dictionary["SupportsStandAloneFlash"] = @"false";
            dictionary["SupportsSymbolAccessKeys"] = @"true";
            dictionary["SupportsWapPush"] = @"true";
            dictionary["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 122 wide by 96 high, the smallest written by any handler
            // shown.
            dictionary["UsableScreenPixelsHeight"] = @"96";
            dictionary["UsableScreenPixelsWidth"] = @"122";
            return true;
        }
        
        /// <summary>
        /// Handles model "6288". Its values match the 7373 handler except in four places: WAV is
        /// accepted, the Flash version is "none", and both embedded and stand-alone Flash support
        /// are "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6288_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((flexWorker.ProcessRegex(s, "^6288$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = @"true";
            dictionary["AcceptsAudioAac"] = @"true";
            dictionary["AcceptsAudioAmr"] = @"true";
            dictionary["AcceptsAudioIMelody"] = @"false";
            dictionary["AcceptsAudioMidi"] = @"true";
            dictionary["AcceptsAudioMp3"] = @"true";
            // WAV and BMP are both accepted here. Among the handlers that set both, only 6288 and
            // 5310 accept them together.
            dictionary["AcceptsAudioWav"] = @"true";
            dictionary["AcceptsImageBmp"] = @"true";
            dictionary["AcceptsImageGif"] = @"true";
            dictionary["AcceptsImageJpeg"] = @"true";
            dictionary["AcceptsImagePng"] = @"true";
            dictionary["AcceptsImageSVG"] = @"false";
            dictionary["AcceptsVideo3gpp"] = @"true";
            dictionary["AcceptsVideoMpeg"] = @"true";
            dictionary["AcceptsVideoMpeg4"] = @"true";
            dictionary["AjaxCanManipulateCss"] = @"false";
            dictionary["AjaxSupportsGetElementByID"] = @"false";
            dictionary["AjaxSupportsInnerHtml"] = @"false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary["MaxUrlLength"] = @"538";
            dictionary["preferredImageMime"] = @"image/gif";
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = @"2";
            // Flash support is turned off even though this profile otherwise carries the version-2
            // 3GPP settings.
            dictionary["SupportedFlashVersion"] = @"none";
            dictionary["SupportedImageGifVersion"] = @"gif89a";
            dictionary["SupportedVideo3gppVersion"] = @"2";
            dictionary["SupportsChtmlRendering"] = @"false";
            dictionary["supportsCSS"] = @"true";
            dictionary["SupportsCssBackgroundColor"] = @"false";
            dictionary["SupportsCssBackgroundImage"] = @"false";
            dictionary["SupportsCssBorder"] = @"false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary["SupportsCssMargin"] = @"false";
            dictionary["SupportsCssPadding"] = @"false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary["SupportsHtmlRendering"] = @"false";
            dictionary["SupportsStandAloneFlash"] = @"false";
            dictionary["SupportsSymbolAccessKeys"] = @"true";
            dictionary["SupportsWapPush"] = @"true";
            dictionary["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 224 by 300.
            dictionary["UsableScreenPixelsHeight"] = @"300";
            dictionary["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Handles model "6680" with only four keys: GIF acceptance, the XHTML Basic rendering
        /// preference and the GIF version. Every other capability, including screen size, media
        /// types and Ajax flags, keeps whatever value the dictionary held before this call.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A match here still ends the entry method's chain, even though only four keys are
            // written. Later handlers cannot fill in the remaining keys for this model.
            if ((flexWorker.ProcessRegex(s, "^6680$") == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = @"true";
            // The rendering pair written here, "application/xhtml+xml" with "xhtml-basic", is the
            // same pair every handler in this set writes.
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            dictionary["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Handles model "6233": Flash Lite 1.1, version-1 3GPP, BMP and WAV refused, MP3 and
        /// MPEG-4 accepted.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6233_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((flexWorker.ProcessRegex(s, "^6233$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = @"true";
            dictionary["AcceptsAudioAac"] = @"true";
            dictionary["AcceptsAudioAmr"] = @"true";
            dictionary["AcceptsAudioIMelody"] = @"false";
            dictionary["AcceptsAudioMidi"] = @"true";
            dictionary["AcceptsAudioMp3"] = @"true";
            dictionary["AcceptsAudioWav"] = @"false";
            dictionary["AcceptsImageBmp"] = @"false";
            dictionary["AcceptsImageGif"] = @"true";
            dictionary["AcceptsImageJpeg"] = @"true";
            dictionary["AcceptsImagePng"] = @"true";
            dictionary["AcceptsImageSVG"] = @"false";
            dictionary["AcceptsVideo3gpp"] = @"true";
            dictionary["AcceptsVideoMpeg"] = @"true";
            dictionary["AcceptsVideoMpeg4"] = @"true";
            dictionary["AjaxCanManipulateCss"] = @"false";
            dictionary["AjaxSupportsGetElementByID"] = @"false";
            dictionary["AjaxSupportsInnerHtml"] = @"false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary["MaxUrlLength"] = @"538";
            dictionary["preferredImageMime"] = @"image/gif";
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = @"1";
            // The version string is "Lite 1.1", and the embedded and stand-alone Flash flags below
            // are both "true".
            dictionary["SupportedFlashVersion"] = @"Lite 1.1";
            dictionary["SupportedImageGifVersion"] = @"gif89a";
            dictionary["SupportedVideo3gppVersion"] = @"1";
            dictionary["SupportsChtmlRendering"] = @"false";
            dictionary["supportsCSS"] = @"true";
            dictionary["SupportsCssBackgroundColor"] = @"false";
            dictionary["SupportsCssBackgroundImage"] = @"false";
            dictionary["SupportsCssBorder"] = @"false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary["SupportsCssMargin"] = @"false";
            dictionary["SupportsCssPadding"] = @"false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = @"true";
            dictionary["SupportsHtmlRendering"] = @"false";
            dictionary["SupportsStandAloneFlash"] = @"true";
            dictionary["SupportsSymbolAccessKeys"] = @"true";
            // WAP push is "false" for this model. It is the only handler here that writes "false"
            // for that key; the others either write "true" or leave it unset.
            dictionary["SupportsWapPush"] = @"false";
            dictionary["SupportsXhtmlRendering"] = @"true";
            dictionary["UsableScreenPixelsHeight"] = @"300";
            dictionary["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Handles model "6131". Every value matches the 6233 handler except WAP push, which is
        /// "true" here.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6131_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((flexWorker.ProcessRegex(s, "^6131$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = @"true";
            dictionary["AcceptsAudioAac"] = @"true";
            dictionary["AcceptsAudioAmr"] = @"true";
            dictionary["AcceptsAudioIMelody"] = @"false";
            dictionary["AcceptsAudioMidi"] = @"true";
            dictionary["AcceptsAudioMp3"] = @"true";
            dictionary["AcceptsAudioWav"] = @"false";
            dictionary["AcceptsImageBmp"] = @"false";
            dictionary["AcceptsImageGif"] = @"true";
            dictionary["AcceptsImageJpeg"] = @"true";
            dictionary["AcceptsImagePng"] = @"true";
            dictionary["AcceptsImageSVG"] = @"false";
            dictionary["AcceptsVideo3gpp"] = @"true";
            dictionary["AcceptsVideoMpeg"] = @"true";
            dictionary["AcceptsVideoMpeg4"] = @"true";
            dictionary["AjaxCanManipulateCss"] = @"false";
            dictionary["AjaxSupportsGetElementByID"] = @"false";
            dictionary["AjaxSupportsInnerHtml"] = @"false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary["MaxUrlLength"] = @"538";
            dictionary["preferredImageMime"] = @"image/gif";
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = @"1";
            // Same Flash Lite 1.1 settings as the 6233 handler, with embedded and stand-alone
            // Flash both enabled.
            dictionary["SupportedFlashVersion"] = @"Lite 1.1";
            dictionary["SupportedImageGifVersion"] = @"gif89a";
            dictionary["SupportedVideo3gppVersion"] = @"1";
            dictionary["SupportsChtmlRendering"] = @"false";
            dictionary["supportsCSS"] = @"true";
            dictionary["SupportsCssBackgroundColor"] = @"false";
            dictionary["SupportsCssBackgroundImage"] = @"false";
            dictionary["SupportsCssBorder"] = @"false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary["SupportsCssMargin"] = @"false";
            dictionary["SupportsCssPadding"] = @"false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = @"true";
            dictionary["SupportsHtmlRendering"] = @"false";
            dictionary["SupportsStandAloneFlash"] = @"true";
            dictionary["SupportsSymbolAccessKeys"] = @"true";
            // This is the one key that differs from the 6233 profile.
            dictionary["SupportsWapPush"] = @"true";
            dictionary["SupportsXhtmlRendering"] = @"true";
            dictionary["UsableScreenPixelsHeight"] = @"300";
            dictionary["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Handles model "5300". The 44 keys and their values are identical to the 7373 handler's.
        /// A change to one of these two profiles has to be copied to the other by hand if they are
        /// meant to stay equal.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_5300_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((flexWorker.ProcessRegex(s, "^5300$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = @"true";
            dictionary["AcceptsAudioAac"] = @"true";
            dictionary["AcceptsAudioAmr"] = @"true";
            dictionary["AcceptsAudioIMelody"] = @"false";
            dictionary["AcceptsAudioMidi"] = @"true";
            dictionary["AcceptsAudioMp3"] = @"true";
            dictionary["AcceptsAudioWav"] = @"false";
            // BMP is accepted and WAV is not, as in the 7373 profile.
            dictionary["AcceptsImageBmp"] = @"true";
            dictionary["AcceptsImageGif"] = @"true";
            dictionary["AcceptsImageJpeg"] = @"true";
            dictionary["AcceptsImagePng"] = @"true";
            dictionary["AcceptsImageSVG"] = @"false";
            dictionary["AcceptsVideo3gpp"] = @"true";
            dictionary["AcceptsVideoMpeg"] = @"true";
            dictionary["AcceptsVideoMpeg4"] = @"true";
            dictionary["AjaxCanManipulateCss"] = @"false";
            dictionary["AjaxSupportsGetElementByID"] = @"false";
            dictionary["AjaxSupportsInnerHtml"] = @"false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary["MaxUrlLength"] = @"538";
            dictionary["preferredImageMime"] = @"image/gif";
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = @"2";
            // Flash Lite 2.0 with version-2 3GPP, matching the 7373 settings above.
            dictionary["SupportedFlashVersion"] = @"Lite 2.0";
            dictionary["SupportedImageGifVersion"] = @"gif89a";
            dictionary["SupportedVideo3gppVersion"] = @"2";
            dictionary["SupportsChtmlRendering"] = @"false";
            dictionary["supportsCSS"] = @"true";
            dictionary["SupportsCssBackgroundColor"] = @"false";
            dictionary["SupportsCssBackgroundImage"] = @"false";
            dictionary["SupportsCssBorder"] = @"false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary["SupportsCssMargin"] = @"false";
            dictionary["SupportsCssPadding"] = @"false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = @"true";
            dictionary["SupportsHtmlRendering"] = @"false";
            dictionary["SupportsStandAloneFlash"] = @"true";
            dictionary["SupportsSymbolAccessKeys"] = @"true";
            dictionary["SupportsWapPush"] = @"true";
            dictionary["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 224 by 300.
            dictionary["UsableScreenPixelsHeight"] = @"300";
            dictionary["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Handles model "5310" with a partial set of 20 keys: media acceptance, preferred MIME and
        /// rendering type, and a few rendering flags. SVG acceptance, Ajax flags, `MaxUrlLength`,
        /// 3GPP and Flash versions, the CSS detail flags, WAP push and screen size are not written.
        /// Those keys keep their prior values.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_5310_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string s = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker flexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((flexWorker.ProcessRegex(s, "^5310$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = @"true";
            dictionary["AcceptsAudioAac"] = @"true";
            dictionary["AcceptsAudioAmr"] = @"true";
            dictionary["AcceptsAudioIMelody"] = @"false";
            dictionary["AcceptsAudioMidi"] = @"true";
            dictionary["AcceptsAudioMp3"] = @"true";
            // WAV, BMP and every other media type listed here is accepted. SVG does not appear in
            // this handler at all, so it stays at its earlier value.
            dictionary["AcceptsAudioWav"] = @"true";
            dictionary["AcceptsImageBmp"] = @"true";
            dictionary["AcceptsImageGif"] = @"true";
            dictionary["AcceptsImageJpeg"] = @"true";
            dictionary["AcceptsImagePng"] = @"true";
            dictionary["AcceptsVideo3gpp"] = @"true";
            dictionary["AcceptsVideoMpeg"] = @"true";
            dictionary["AcceptsVideoMpeg4"] = @"true";
            // Only the preferred image type and the rendering settings are written besides media
            // acceptance. `SupportedImageGifVersion` is left unset for this model.
            dictionary["preferredImageMime"] = @"image/gif";
            dictionary["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary["preferredRenderingType"] = @"xhtml-basic";
            dictionary["SupportsChtmlRendering"] = @"false";
            dictionary["supportsCSS"] = @"true";
            // XHTML rendering is "true" and CHTML is "false", consistent with the "xhtml-basic"
            // rendering type written above.
            dictionary["SupportsXhtmlRendering"] = @"true";
            return true;
        }
    }
}
