/*
 * Classifies a request's device by matching regular expressions against string entries already
 * held in the capabilities dictionary, then writing capability values back into that same
 * dictionary. The methods form a tree of guards. Each method tests one key, returns false with
 * nothing written when the test fails, and otherwise writes values and calls its child methods.
 * Manufacturer methods test the raw "_support_deviceIdentity" string, extract a model name into
 * "mobileDeviceModel" and "_support_mobileDeviceModel", and hand off to device methods that
 * require that exact model name. Sibling methods are combined in one of two ways: a short-circuit
 * "or" chain, where the first match wins, or unconditional calls, where each match can add or
 * overwrite keys in turn.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Configuration;


    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device profile for a stored model name of exactly "hiptop". On a match it overwrites a
        /// full set of audio, image, video, Ajax, CSS, Flash and screen keys with fixed string
        /// values, replacing whatever earlier processing left there. On no match it writes nothing
        /// and returns false, so a caller's "or" chain can go on to the next device.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_danger_device_hiptop_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Every result in this file is recorded only by writing into this dictionary, and
            // every decision is made by reading from it.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The stored model name is tested here, not the raw identity string, so this method
            // can only match after a manufacturer method has extracted and written that name.
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            // Each method builds its own worker bound to browserCaps, so any groups it reads come
            // from its own match.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchors require the whole string to match: "hiptop" passes, while "hiptop2" or
            // "my hiptop" does not.
            bool result = worker.ProcessRegex(input, @"^hiptop$");
            if ((result == false)) {
                return false;
            }
            // Values are stored as strings such as "true", "false" and "256", the same form the
            // string casts above expect when keys are read back.
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"AjaxCanManipulateCss"] = @"false";
            dictionary[@"AjaxSupportsGetElementByID"] = @"false";
            dictionary[@"AjaxSupportsInnerHtml"] = @"false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            // Rendering is set to XHTML Basic served as application/xhtml+xml, while the CHTML,
            // HTML and XHTML support flags further down are all "true".
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedAudio3gppVersion"] = @"none";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"none";
            dictionary[@"SupportsChtmlRendering"] = @"true";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"false";
            dictionary[@"SupportsCssBackgroundImage"] = @"false";
            dictionary[@"SupportsCssBorder"] = @"false";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            dictionary[@"SupportsCssMargin"] = @"false";
            dictionary[@"SupportsCssPadding"] = @"false";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"true";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // Usable screen area in pixels, 136 high by 236 wide, stored as strings.
            dictionary[@"UsableScreenPixelsHeight"] = @"136";
            dictionary[@"UsableScreenPixelsWidth"] = @"236";
            return true;
        }
        
        /// <summary>
        /// Apple manufacturer step. It matches "(" followed by a name that begins with "i" in
        /// either case, then letters or whitespace, then ";". For "Mozilla/5.0 (iPhone; U; CPU" the
        /// capture is "iPhone", and for "(iPod; U;" it is "iPod". Both model keys are written, and
        /// then the iPhone device method is tried.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)\((?'DeviceName'i[a-zA-Z\s]+);.*");
            if ((result == false)) {
                return false;
            }
            // The same pattern runs again on the same worker so that the indexer below reads the
            // DeviceName group from this match; the first call is used only for the match test.
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)\((?'DeviceName'i[a-zA-Z\s]+);.*");
            // The indexer expands "${DeviceName}" to the captured text. Both keys are set, but
            // device methods test only the "_support_" key, so it must be written before the call
            // below.
            dictionary[@"mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The result is ignored: an Apple identity with a model other than "iPhone" still
            // makes this method return true, with only the two model keys written.
            Deviceshim_browser_gecko_major_5_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// iPhone profile, applied only when the stored model is exactly "iPhone". Compared with
        /// the hiptop profile, it prefers html32 as text/html and enables Ajax with the standard
        /// XmlHttpRequest constructor syntax. It also turns on the CSS properties and sets the 3gpp
        /// versions to "2". It additionally writes canInitiateVoiceCall and AcceptsVideoMpeg, which
        /// the hiptop profile does not set.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^iPhone$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsImageSVG"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"AjaxCanManipulateCss"] = @"true";
            dictionary[@"AjaxSupportsGetElementByID"] = @"true";
            dictionary[@"AjaxSupportsInnerHtml"] = @"true";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"MaxUrlLength"] = @"256";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"text/html";
            dictionary[@"preferredRenderingType"] = @"html32";
            dictionary[@"SupportedAudio3gppVersion"] = @"2";
            dictionary[@"SupportedFlashVersion"] = @"none";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = @"2";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsCssBackgroundColor"] = @"true";
            dictionary[@"SupportsCssBackgroundImage"] = @"true";
            dictionary[@"SupportsCssBorder"] = @"true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            dictionary[@"SupportsCssMargin"] = @"true";
            dictionary[@"SupportsCssPadding"] = @"true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            dictionary[@"SupportsHtmlRendering"] = @"true";
            dictionary[@"SupportsStandAloneFlash"] = @"false";
            dictionary[@"SupportsSymbolAccessKeys"] = @"false";
            dictionary[@"SupportsWapPush"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            // Usable screen area is 480 high by 300 wide.
            dictionary[@"UsableScreenPixelsHeight"] = @"480";
            dictionary[@"UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        
        /// <summary>
        /// Matches "Ericsson" anywhere in the identity, in any letter case, which also covers
        /// "SonyEricsson". An identity containing "Ericsson" but not "SonyEricsson" passes this
        /// guard, gets no keys written by the nested step, and still returns true.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)Ericsson");
            if ((result == false)) {
                return false;
            }
            // The result is discarded; this method's true only means "Ericsson" was found.
            Deviceshim_browser_gecko_major_5_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Second guard, requiring the full "SonyEricsson" token. On a match it delegates to the
        /// model-extracting step and returns true whatever that step returns.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)SonyEricsson");
            if ((result == false)) {
                return false;
            }
            Deviceshim_browser_gecko_major_5_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model name that follows "SonyEricsson" and at most one whitespace
        /// character. The name must be ended by ";", "/" or whitespace. For
        /// "SonyEricssonK800i/R1KG" the alphanumeric run stops at "/" and captures "K800i". A name
        /// that runs to the end of the string with no terminator does not match.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // Written before the device calls below, because those calls test
            // "_support_mobileDeviceModel".
            dictionary[@"mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // K800i is tried first, and K810i only when K800i returns false. Both set the same two
            // GIF keys, so this order only decides which method runs.
            if ((Deviceshim_browser_gecko_major_5_minor_0_manufacturer_sonyericsson_device_k800i_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_gecko_major_5_minor_0_manufacturer_sonyericsson_device_k810i_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Sets just the two GIF keys. Every other capability keeps the value earlier processing
        /// left in the dictionary.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_sonyericsson_device_k800i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^K800i$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Same two-key GIF profile as K800i, reached only when the model is exactly "K810i".
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_sonyericsson_device_k810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^K810i$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Samsung guard. Any one of nine alternatives marks the identity, for example "SGH-" or
        /// "SEC-" anywhere, "SAMSUNG", or "sam-" at the very start; the "^" applies only inside its
        /// own alternative. Identities such as "SCH-" ones pass here but cannot satisfy the "SGH-"
        /// extraction below, so no keys are written for them.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)");
            if ((result == false)) {
                return false;
            }
            // Returns true even when the model step finds no "SGH-" name.
            Deviceshim_browser_gecko_major_5_minor_0_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Captures "SGH-" plus the alphanumerics after it as the model, so the stored name
            // keeps its prefix. For "SAMSUNG-SGH-F490/1.0" the stored model is "SGH-F490".
            bool result = worker.ProcessRegex(input, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            dictionary[@"mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The result is ignored: any other SGH- model leaves only the two model keys written.
            Deviceshim_browser_gecko_major_5_minor_0_manufacturer_samsung_device_sgh_f490_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The model must be exactly "SGH-F490", including the prefix, because the extraction above
        /// keeps it.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_samsung_device_sgh_f490_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^SGH-F490$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// HTC guard with three alternatives: "HTC" anywhere, an identity starting with
        /// "8900a/1.2", or a "Mozilla/4.0 (...)" string whose later tokens include "UTStar-XV6",
        /// digits and ";". The last two can pass without containing "HTC" in any letter case. In
        /// that case the model step below cannot match, and no keys are written.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((result == false)) {
                return false;
            }
            Deviceshim_browser_gecko_major_5_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name follows "HTC" and at most one "-", "_", "/" or whitespace character. It
            // must be followed by "/", "-", whitespace, ";" or ")". The negative lookahead refuses
            // a name starting with "PPC" or "SP", so "HTC-PPC6800" gives no match at that spot.
            // Because of (?i), names beginning with "sp" in any case, such as "Sprint", are
            // refused too. For "HTC_P3450 Opera" the stored model is "P3450".
            bool result = worker.ProcessRegex(input, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            dictionary[@"mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // v1510 is tried first, and Mercury only when v1510 fails. This method returns true
            // whichever of them, if any, matched.
            if ((Deviceshim_browser_gecko_major_5_minor_0_manufacturer_htc_device_v1510_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_gecko_major_5_minor_0_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Applied only when the model is exactly "v1510". It sets media, rendering and GIF keys
        /// but leaves the Ajax, CSS detail, Flash, URL length and screen keys as they were.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_htc_device_v1510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^v1510$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Mercury sets only the two GIF keys, like the K800i and SGH-F490 profiles.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_htc_device_mercury_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^Mercury$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Nokia guard, matching "NOK-", "Nokia", "Series60", "Series 60" or "Maemo" anywhere, in
        /// any letter case. An identity such as a "Series60" string without "; Nokia" passes here
        /// but fails the model step, leaving the dictionary unchanged.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((result == false)) {
                return false;
            }
            Deviceshim_browser_gecko_major_5_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name must come right after ";", one whitespace character and "Nokia" with an
            // optional space. It may be followed by "-" and digits, and must then be followed by
            // ";" or "/". For "(Symbian; NokiaN95-3/11.0)" the capture is "N95", with "3" in
            // DeviceVersion. Only DeviceName is written to the dictionary.
            bool result = worker.ProcessRegex(input, @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            dictionary[@"mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The result is ignored: models other than "N95" keep only the two model keys.
            Deviceshim_browser_gecko_major_5_minor_0_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applied only when the model is exactly "N95". It writes the same keys and values as the
        /// v1510 profile, except that AcceptsAudioAac and AcceptsAudioAmr are "true" here.
        /// </summary>
        private bool Deviceshim_browser_gecko_major_5_minor_0_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^N95$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"true";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Requires "_support_majorVersion" to be exactly "4". The minor-version methods run in the
        /// order 0, 08, 1, 76, and the first to return true ends the chain. If none does, the 78
        /// method runs and its result is ignored. Because the minor-0 test is anchored, a minor of
        /// "08" does not satisfy "^0$" and the chain moves on. The method returns true once the
        /// major version matches, whether or not any minor branch did.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^4$");
            if ((result == false)) {
                return false;
            }
            if (((Deviceshim_browser_mozilla_major_4_minor_0_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_08_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_1_seq_1Process(headers, browserCaps) 
                        || Deviceshim_browser_mozilla_major_4_minor_76_seq_1Process(headers, browserCaps)))) 
                        == false)) {
                Deviceshim_browser_mozilla_major_4_minor_78_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Minor "0" branch. Unlike the chained branches, it calls all fifteen manufacturer methods
        /// unconditionally, in this order. An identity matched by several of them receives each
        /// one's writes, and later calls overwrite keys set by earlier ones. It returns true as
        /// soon as the minor version is "0".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"^0$");
            if ((result == false)) {
                return false;
            }
            // These results are ignored, so the order of the calls alone decides which write to a
            // shared key survives.
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_dopod_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_hp_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_motorola_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_handspring_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sony_device_psp_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sprint_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_palm_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_tmobile_seq_1Process(headers, browserCaps);
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same HTC guard pattern as the gecko_major_5 HTC method above, but it hands off to this
        /// branch's model step, which tries a longer device list.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((result == false)) {
                return false;
            }
            Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same extraction pattern as the gecko_major_5 HTC model step. For "HTC-8500/1.2 Mozilla"
        /// the stored model is "8500", since the name stops at "/".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(input, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            dictionary[@"mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Eleven device methods are tried in this order, and the first to return true stops
            // the rest. v1510 runs only when all eleven fail, and its result is discarded. This
            // method therefore returns true even when no device profile applied.
            if (((Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3450_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3300_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3700_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_3100_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_8100_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_8500_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_p3600_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_s621_seq_1Process(headers, browserCaps) 
                        || Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_prophet_seq_1Process(headers, browserCaps))))))))))) 
                        == false)) {
                Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_htc_device_v1510_seq_1Process(headers, browserCaps);
            }
            return true;
        }
    }
}
