/*
 * Refines the capability table of a detected mobile browser by manufacturer and then by model,
 * working on the string dictionary held in browserCaps.Capabilities. Manufacturer methods test the
 * raw _support_deviceIdentity value with a case-insensitive pattern. Extracting methods copy a
 * captured DeviceName into mobileDeviceModel and _support_mobileDeviceModel. Device methods then
 * test that stored model with an exact, case-sensitive pattern and overwrite a fixed set of
 * capability strings. Each device method must run after the extraction that fills the model key,
 * and sibling handlers are tried in order until one returns true.
 */
namespace ASP { 
    using System.Web;
    using System.Collections.Specialized;

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies the profile for model "6276" only when _support_mobileDeviceModel is exactly
        /// that text. The anchors make "62760" fail, and with no (?i) case matters. On no match it
        /// returns false before any write, so the caller can fall through to another handler. On a
        /// match each listed key is overwritten, and keys not listed keep whatever earlier
        /// processing left there.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6276_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the table every handler here reads and writes, so a value written by
            // one handler is what later handlers on the same browserCaps see.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The model key is written by extraction methods such as the Nokia one below, so this
            // check depends on one of them having stored a model first.
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            // Each call builds its own RegexWorker bound to browserCaps, so captures from one
            // method are not visible in another.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^6276$");
            if ((result != true)) {
                return false;
            }
            // Values are strings even for flags and sizes, for example "false" here and "128" for
            // MaxUrlLength below.
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "false";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Profiles differ here: 6280 sets "538", while the Pantech 315 and Sagem myX-8
            // profiles set "512".
            dictionary["MaxUrlLength"] = "128";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "none";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "none";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        /// <summary>
        /// Same shape as the 6276 handler, but for exact model "6280". This profile also writes
        /// AcceptsVideoMpeg, a key the 6276 profile leaves unwritten, so there that key keeps its
        /// earlier value.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6280_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^6280$");
            if ((result != true)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // Versions are strings too: "1" here against "none" in the 6276 profile.
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "211";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        /// <summary>
        /// Writes media, MIME and rendering keys only; MaxUrlLength, screen size, Ajax and
        /// CSS-detail keys keep their earlier values. The match is case-sensitive, so a model
        /// stored as "n95" fails here. That case can occur because the Nokia extractor is
        /// case-insensitive.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^N95$");
            if ((result != true)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Nokia extraction: the identity must start with "NOKIA-" in any case, then letters,
        /// digits or hyphens, then a "/" or whitespace. For example, "Nokia-ABC1/2.0" gives
        /// DeviceName "ABC1". "Nokia6280/2.0" has no hyphen, so it fails and nothing is written. No
        /// device handler is called from here, so the result only reports whether a name was found.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This first match only decides whether to go on; the captured name is read after the
            // second match below.
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)^NOKIA-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            if ((result != true)) {
                return false;
            }
                // target and source both refer to the same Capabilities dictionary, so the name is
                // written back into the table it was read from.
                System.Collections.IDictionary target = browserCaps.Capabilities; 
            System.Collections.IDictionary source = browserCaps.Capabilities;
            // Runs the same pattern on the same input with this worker; the indexer below then
            // reads the DeviceName group captured by that match.
            regexWorker.ProcessRegex(((string)(source["_support_deviceIdentity"])), @"(?i)^NOKIA-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
        // Both the public key and the _support_ copy get the name; the device handlers match on
        // the _support_ copy.
        target["mobileDeviceModel"] = regexWorker["${DeviceName}"];
    target["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
    return true;
        }
        /// <summary>
        /// Broad Pantech gate: it accepts PN-, PG-, IM- or PANTECH anywhere, or PT- or WP89 at the
        /// start, ignoring case. Passing only commits to trying the three extractors. It returns
        /// true even if none captures a name: an identity starting "PG-" passes here but matches
        /// none of seq_2, seq_3 or seq_4.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)(PN-)|(PG-)|(^PT-)|(PANTECH)|(IM-)|(^WP89)");
            if ((result != true)) {
                return false;
            }
            // The && short-circuits: seq_3 runs only if seq_2 returned false, and seq_4 only if
            // both did. A false result writes nothing, so at most one extractor stores a model,
            // and seq_4's own result is ignored.
            if (((Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_seq_2Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_seq_3Process(headers, browserCaps) == false))) {
                Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_seq_4Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Extracts the model from identities starting with PANTECH, optionally followed by BRAZIL
        /// or &amp;Curitel, then "-" or "_". Both "PANTECH-ABC1/1.0" and "PANTECH&amp;Curitel_ABC1
        /// x" give "ABC1". A dot or other character inside the name fails the whole match, because
        /// the name must end directly at "/" or whitespace. No device handler is called here.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            if ((result != true)) {
                return false;
            }
                System.Collections.IDictionary target = browserCaps.Capabilities; 
            System.Collections.IDictionary source = browserCaps.Capabilities;
            regexWorker.ProcessRegex(((string)(source["_support_deviceIdentity"])), @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
        target["mobileDeviceModel"] = regexWorker["${DeviceName}"];
    target["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
    return true;
        }
        /// <summary>
        /// PN- extraction. After storing the name it calls the 315 handler and ignores the result,
        /// so this method returns true whether or not the model is 315. For example, "PN-315/1.0"
        /// stores "315", and the 315 profile is then applied.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)^PN-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            if ((result != true)) {
                return false;
            }
                System.Collections.IDictionary target = browserCaps.Capabilities; 
            System.Collections.IDictionary source = browserCaps.Capabilities;
            regexWorker.ProcessRegex(((string)(source["_support_deviceIdentity"])), @"(?i)^PN-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
        target["mobileDeviceModel"] = regexWorker["${DeviceName}"];
    target["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Must come after the two writes above, because the 315 handler reads
            // _support_mobileDeviceModel.
            Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_device_315_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Applies the profile for an exact "315" model. Unlike the Nokia profiles it also sets
        /// cookies, and it sets supportsCSS to "false".
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_device_315_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^315$");
            if ((result != true)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "false";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["cookies"] = "true";
            dictionary["MaxUrlLength"] = "512";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "96";
            dictionary["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        /// <summary>
        /// The name is "WP" plus digits at the very start of the identity, and it must be followed
        /// by "/T" and one or more of 0, 5 or _. For example, "WP8990/T05" stores "WP8990". Because
        /// of (?i), "wp8990/t05" stores "wp8990", which the case-sensitive WP8990 handler then
        /// rejects.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)(?'DeviceName'^WP[0-9]+)/T[05_]+");
            if ((result != true)) {
                return false;
            }
                System.Collections.IDictionary target = browserCaps.Capabilities; 
            System.Collections.IDictionary source = browserCaps.Capabilities;
            regexWorker.ProcessRegex(((string)(source["_support_deviceIdentity"])), @"(?i)(?'DeviceName'^WP[0-9]+)/T[05_]+");
        target["mobileDeviceModel"] = regexWorker["${DeviceName}"];
    target["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Runs after the model is stored; its result is ignored and this method still returns
            // true.
            Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_device_wp8990_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Exact "WP8990" profile. Besides the screen size it sets the browser key to "UP",
        /// overwriting any browser value set earlier.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_pantech_device_wp8990_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^WP8990$");
            if ((result != true)) {
                return false;
            }
            dictionary["browser"] = "UP";
            dictionary["UsableScreenPixelsHeight"] = "186";
            dictionary["UsableScreenPixelsWidth"] = "169";
            return true;
        }
        /// <summary>
        /// Sagem gate: "SAGEM" anywhere in the identity, in any case. It returns true even when
        /// seq_2 finds no "SAGEM-name/" prefix, so a Sagem identity in another form ends here with
        /// no model stored.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_sagem_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)SAGEM");
            if ((result != true)) {
                return false;
            }
            Deviceshim_browser_up_major_6_minor_2_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Requires "SAGEM-" at the start and a name ended by "/"; unlike the Nokia and Pantech
        /// patterns, whitespace does not end the name. For example, "SAGEM-my301X/1.0" stores
        /// "my301X", and "SAGEM-my301X 1.0" fails.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_sagem_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)^SAGEM-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if ((result != true)) {
                return false;
            }
                System.Collections.IDictionary target = browserCaps.Capabilities; 
            System.Collections.IDictionary source = browserCaps.Capabilities;
            regexWorker.ProcessRegex(((string)(source["_support_deviceIdentity"])), @"(?i)^SAGEM-(?'DeviceName'[a-zA-Z0-9\-]+)/");
        target["mobileDeviceModel"] = regexWorker["${DeviceName}"];
    target["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // my301X is tried first, and myX-8 only if my301X declines. Both are exact matches, so
            // at most one profile applies.
            if ((Deviceshim_browser_up_major_6_minor_2_manufacturer_sagem_device_my301x_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_up_major_6_minor_2_manufacturer_sagem_device_myx_8_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Exact, case-sensitive "my301X". A stored "MY301X", which the case-insensitive extractor
        /// can produce, fails here.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_sagem_device_my301x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^my301X$");
            if ((result != true)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["cookies"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "none";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "none";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            // Unlike the 6276 and 6280 profiles, SupportsWapPush is "false" for this model.
            dictionary["SupportsWapPush"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "128";
            dictionary["UsableScreenPixelsWidth"] = "126";
            return true;
        }
        /// <summary>
        /// The hyphen in "myX-8" can reach this check because the Sagem extractor's class includes
        /// "-". This profile sets SupportedImageGifVersion to "gif87a", where the other profiles
        /// here set "gif89a".
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_sagem_device_myx_8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^myX-8$");
            if ((result != true)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["cookies"] = "true";
            dictionary["MaxUrlLength"] = "512";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// Ericsson gate: "Ericsson" anywhere, in any case. It then tries the SonyEricsson path and
        /// returns true regardless, so an identity naming only Ericsson leaves the model unset.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)Ericsson");
            if ((result != true)) {
                return false;
            }
            Deviceshim_browser_up_major_6_minor_2_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Narrows to identities containing "SonyEricsson"; the outcome of seq_2 is ignored.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)SonyEricsson");
            if ((result != true)) {
                return false;
            }
            Deviceshim_browser_up_major_6_minor_2_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// The name follows "SonyEricsson" after at most one whitespace character, holds letters
        /// and digits only, and ends at ";", "/" or whitespace. "SonyEricssonK510i/R4" and
        /// "SonyEricsson K510i;" both store "K510i". A hyphenated name such as "A-1/" fails, since
        /// "-" is neither allowed in the name nor a terminator. There is no start anchor, so the
        /// brand may appear anywhere.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((result != true)) {
                return false;
            }
                System.Collections.IDictionary target = browserCaps.Capabilities; 
            System.Collections.IDictionary source = browserCaps.Capabilities;
            regexWorker.ProcessRegex(((string)(source["_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
        target["mobileDeviceModel"] = regexWorker["${DeviceName}"];
    target["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // K510i is tried first, and W810i only if K510i declines.
            if ((Deviceshim_browser_up_major_6_minor_2_manufacturer_sonyericsson_device_k510i_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_up_major_6_minor_2_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Writes only GIF acceptance and GIF version; every other key keeps its earlier value.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_sonyericsson_device_k510i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^K510i$");
            if ((result != true)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Writes the same two keys as the K510i handler, for an exact "W810i".
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_sonyericsson_device_w810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"^W810i$");
            if ((result != true)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Casio gate with three alternatives, any of which is enough: an UP.Browser version token
        /// followed by "-CA" and optional digits; a leading "utstar" name with a "d.d" version and
        /// a space; or "PCD C" plus digits at the end of the identity. It returns true on any of
        /// them, though only the utstar form yields a model in seq_2.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_casio_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)(UP\.Browser/[\d\.]+\-CA\d*)|(^utstar[a-z0-9]+/\d\.\d\s)|(PCD C[0-9]+$)");
            if ((result != true)) {
                return false;
            }
            Deviceshim_browser_up_major_6_minor_2_manufacturer_casio_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Takes the text between a leading "utstar" and the first "/". With (?i) the class
        /// [a-z0-9] also admits capitals, so "UTSTARABC1/1.0 " stores "ABC1".
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_casio_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string resultValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(resultValue, @"(?i)^utstar(?'DeviceName'[a-z0-9]+)/");
            if ((result != true)) {
                return false;
            }
                System.Collections.IDictionary target = browserCaps.Capabilities; 
            System.Collections.IDictionary source = browserCaps.Capabilities;
            regexWorker.ProcessRegex(((string)(source["_support_deviceIdentity"])), @"(?i)^utstar(?'DeviceName'[a-z0-9]+)/");
        target["mobileDeviceModel"] = regexWorker["${DeviceName}"];
    target["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The c711 and gz1s handlers run in that order after the model is stored; gz1s runs
            // only when c711 returns false.
            if ((Deviceshim_browser_up_major_6_minor_2_manufacturer_casio_device_c711_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_up_major_6_minor_2_manufacturer_casio_device_gz1s_seq_1Process(headers, browserCaps);
            }
            return true;
        }
    }
}
