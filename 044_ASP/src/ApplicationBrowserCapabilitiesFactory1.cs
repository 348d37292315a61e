/*
 * Refines entries in a browser capability dictionary by matching strings already stored in it
 * against regular expressions and writing fixed values when they match. Manufacturer methods test
 * `_support_deviceIdentity`, extract a model name into `mobileDeviceModel` and
 * `_support_mobileDeviceModel`, and then call device methods. The device methods test that stored
 * model with anchored, case-sensitive patterns and write per-device image, audio, video, rendering
 * and layout values. Every method returns false and writes nothing when its first pattern fails.
 * Where callers chain several candidates with `&&`, evaluation stops at the first one that returns
 * true.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;


namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Compares the model already stored under `_support_mobileDeviceModel` to exactly `P4550`,
        /// with case mattering. This method does not extract or write the model itself, so it only
        /// matches if an earlier step stored that key. On a match it marks GIF support as GIF89a
        /// and overwrites any earlier values for those two keys.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p4550_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_mobileDeviceModel"]));
            // A new worker is built on each call, so no match state from another method carries
            // into this one.
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^P4550$");
            // Returning before any write is what lets a caller that chains checks move on to the
            // next candidate with the dictionary unchanged.
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Same test and writes as the P4550 check, but keyed on the exact model `P3600`.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p3600_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^P3600$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Exact match on `P3650`. This check writes a fuller profile than its neighbours: all four
        /// image formats, cookies, SSL, a URL limit and XHTML Basic as the preferred markup.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p3650_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^P3650$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["cookies"] = "true";
            capabilities["IsSSLSupported"] = "true";
            // Like every value in this dictionary, the limit is stored as text, so a reader gets
            // `"2048"` and must parse it.
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// The `^TyTN$` pattern has no case-insensitive flag, so a stored model of `TYTN` or `tytn`
        /// fails here and nothing is written.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_tytn_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^TyTN$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Exact match on `P3300`. Unlike the other devices in this group, this one records the
        /// older `gif87a` variant rather than `gif89a`.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_p3300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^P3300$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        /// <summary>
        /// Exact, case-sensitive match on `Mercury`, followed by the same two GIF writes as the
        /// other short device checks.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_htc_device_mercury_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^Mercury$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// The pattern is case-insensitive and unanchored, so any identity that contains "ericsson"
        /// anywhere passes, and that includes "SonyEricsson…". The method writes nothing itself and
        /// always delegates to the SonyEricsson check.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "(?i)Ericsson");
            if ((success == false)) {
                return false;
            }
            // The result of this call is ignored, so this method returns true even when nothing is
            // written. For example, an identity containing "Ericsson T68" but not "SonyEricsson"
            // passes the pattern above and then fails the next one.
            Deviceshim_browser_opera_major_9_minor_5_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Narrows the match to identities containing "SonyEricsson" in any case, then hands off to
        /// the step that extracts the model name.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "(?i)SonyEricsson");
            if ((success == false)) {
                return false;
            }
            // The return value is dropped here too. A true result from this method only means the
            // "SonyEricsson" text was present, not that a model was found.
            Deviceshim_browser_opera_major_9_minor_5_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Worked example: "SonyEricssonX1i/R1" has no space after the brand, the name group
            // takes "X1i", and "/" satisfies the required trailing `;`, `/` or whitespace. If the
            // name is the last thing in the string, that trailing character is missing, the match
            // fails, and no model is stored.
            bool success = worker.ProcessRegex(str, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((success == false)) {
                return false;
            }
            // The indexer below expands `${DeviceName}` from this worker's most recent match,
            // which this call provides.
            worker.ProcessRegex(((string) (capabilities["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // The `_support_` copy is the key the device check reads. It must therefore be written
            // before the call on the next line, or that check would test a stale or absent value.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            Deviceshim_browser_opera_major_9_minor_5_manufacturer_sonyericsson_device_x1i_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Exact, case-sensitive match on the model `X1i` extracted above. It writes a full media
        /// and rendering profile in which iMelody audio and MPEG video are set to `"false"` and
        /// everything else to `"true"` or a preferred type.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_sonyericsson_device_x1i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^X1i$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Acts as a Samsung gate over the identity string. It accepts any of several
        /// case-insensitive markers: `SEC-`, `SCH-`, `SGH-`, a space followed by `SGH` and letters
        /// or digits, `SPH-`, `PLS-`, `SAMSUNG`, a literal `Teleca/Q05A/INT)` with an escaped
        /// parenthesis, or `sam-` at the very start.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((success == false)) {
                return false;
            }
            // This chain tries three model extractions in order. `SGH-` names come first; the
            // `SAMSUNG`-prefixed form runs only if that fails, because `&&` short-circuits; and
            // `SCH-` names run only when both earlier forms fail. The method returns true once the
            // gate has passed, even if none of the extractions matched.
            if (((Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_seq_2Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_seq_3Process(headers, browserCaps) == false))) {
                Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_seq_4Process(headers, browserCaps);
            }
            return true;
        }
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Worked example: "SAMSUNG-SGH-i900/1.0" yields "SGH-i900", because the
            // letters-and-digits run stops at "/". The match is case-insensitive, but the captured
            // text keeps the identity's own casing. The trailing group accepts any character or
            // the end of the string, so it adds no limit beyond needing one letter or digit after
            // `SGH-`.
            bool success = worker.ProcessRegex(str, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((success == false)) {
                return false;
            }
            // The model is stored under both keys before the device checks run, because each of
            // them reads `_support_mobileDeviceModel`.
            worker.ProcessRegex(((string) (capabilities[@"_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Candidates are tried in order and the first one that matches wins; U700 is tried
            // only after all five earlier checks fail. The device patterns are case-sensitive
            // while the capture keeps its original case. So "SGH-I900" matches none of them, and
            // in that case only the model name is written.
            if ((((((Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i900_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i900v_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i780orange_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i900orange_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i908_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_u700_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Exact match on `SGH-i900` with a lowercase "i". It writes the most detailed profile in
        /// this file, including disabled Ajax features, no Flash, a 256-character URL limit, and a
        /// usable screen of 224 by 340 pixels.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^SGH-i900$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "340";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Exact match on `SGH-i900V`. It writes the same set of keys and values as the SGH-i900
        /// check; only the model being tested differs.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i900v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^SGH-i900V$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "340";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// The pattern requires uppercase `ORANGE`, while the i900 Orange check that follows
        /// requires `Orange`. A stored model matches only the one whose casing it shares.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i780orange_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^SGH-i780ORANGE$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Exact match on `SGH-i900Orange`. Unlike the plain i900 check, it enables AAC audio,
        /// turns off cHTML rendering, and sets only a usable width of 170, with no height.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i900orange_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^SGH-i900Orange$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        /// <summary>
        /// Exact match on `SGH-i908`. This profile marks PNG as not accepted, enables cookies and
        /// sets a 1024-character URL limit. It writes no `SupportedImageGifVersion`, so any earlier
        /// value for that key is left as it was.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_i908_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^SGH-i908$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["cookies"] = "true";
            capabilities["MaxUrlLength"] = "1024";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// This is the last fallback in the SGH chain and is reached only when the five earlier
        /// device checks have all returned false. It matches exactly `SGH-U700` and marks WAV audio
        /// as not accepted.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_device_sgh_u700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^SGH-U700$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Extracts a model that follows the word `SAMSUNG`. The caller reaches it only when no
        /// `SGH-` name was found. It stores the model but calls no device check, so no per-device
        /// values are written on this path.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Worked example: in "SAMSUNG-SPH-M800 Opera", the optional `-SAMSUNG`/`-PLS` group is
            // skipped and "-" is taken as the separator. The name group then takes "SPH-" plus
            // "M800", and the space ends it, giving "SPH-M800". A name directly followed by a
            // character other than whitespace, `-`, `/`, `;` or the end of the string fails to
            // match.
            bool success = worker.ProcessRegex(str, "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            if ((success == false)) {
                return false;
            }
            // The following lines read `${DeviceName}` from this match, which is the worker's
            // latest.
            worker.ProcessRegex(((string) (capabilities[@"_support_deviceIdentity"])), "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        /// <summary>
        /// Final Samsung fallback, reached only when both the `SGH-` and the `SAMSUNG`-prefixed
        /// extractions fail. Like the `SAMSUNG` form, it stores a model and goes no further.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_samsung_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Worked example: "SCH-i760 Opera" yields "SCH-i760", with the optional `SAMSUNG` plus
            // any one character skipped. No trailing delimiter is required; the greedy
            // letters-and-digits run simply stops at the first other character.
            bool success = worker.ProcessRegex(str, "(?i)(SAMSUNG.)?(?\'DeviceName\'SCH-[a-zA-Z0-9]+)");
            if ((success == false)) {
                return false;
            }
            // The model values below are taken from this match's `DeviceName` group.
            worker.ProcessRegex(((string) (capabilities[@"_support_deviceIdentity"])), "(?i)(SAMSUNG.)?(?\'DeviceName\'SCH-[a-zA-Z0-9]+)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        /// <summary>
        /// Takes the name after "Xda" followed by a space or underscore, case-insensitively. Then,
        /// with the model stored, it tries the two Orbit checks.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_xda_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // `\w` already covers digits and underscore, so in "Xda orbit_2" the whole of
            // "orbit_2" is captured. That value then fails both anchored Orbit patterns, and only
            // the model is written.
            bool success = worker.ProcessRegex(str, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            if ((success == false)) {
                return false;
            }
            worker.ProcessRegex(((string) (capabilities[@"_support_deviceIdentity"])), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The capitalised form is tried first and the lowercase form only if it fails. A
            // stored model with any other casing, such as "ORBIT", matches neither and gets no GIF
            // values.
            if ((Deviceshim_browser_opera_major_9_minor_5_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_opera_major_9_minor_5_manufacturer_xda_device_orbit_seq_2Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Exact, case-sensitive match on `Orbit`; on success it writes the usual two GIF89a
        /// values.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_xda_device_orbit_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^Orbit$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Lowercase counterpart of the previous check, with the same writes. It runs only when the
        /// capitalised form did not match.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_xda_device_orbit_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string str = ((string) (capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool success = worker.ProcessRegex(str, "^orbit$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
    }
}
