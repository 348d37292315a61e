/*
 * Fills an ASP.NET browser-capabilities dictionary with fixed feature values for specific handset
 * models from one vendor line. A manufacturer-level check parses the request's device identity
 * string and pulls out the model name. It stores that name in the shared capabilities dictionary
 * under a public key and an underscore-prefixed key, then tries a series of per-model checks in a
 * fixed order. Each per-model check compares the underscore-prefixed model value with one exact
 * model string; on a match it overwrites a set of capability strings and returns true, and on a
 * miss it writes nothing and returns false. The Capabilities dictionary of browserCaps is the only
 * state the checks share, so the model must be stored there before any per-model check runs.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Matches only when the model stored under _support_mobileDeviceModel equals the pattern
        /// string exactly. The headers argument is not read; all input comes from the capabilities
        /// dictionary filled earlier. On a miss it returns false with no writes, so a caller can
        /// try the next model; on a match it writes 40 values and returns true.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n76_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            // The cast does not copy the dictionary, so every assignment below lands in
            // browserCaps' own capability set for this request.
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            // This key holds the DeviceName text that the manufacturer-level check wrote before
            // calling any model check.
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i) flag, so only an exact,
            // case-sensitive match counts. A model value with a suffix or with different letter
            // case fails and leaves the dictionary untouched.
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "^N76$");
            if ((isMatchStateMutatorVariable0 == false))
            {
                return false;
            }
            // Every value is stored as a string, including booleans and numbers. A key this method
            // does not assign, such as IsSSLSupported, keeps whatever value earlier processing
            // left in the dictionary.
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
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            // A URL limit of 538 characters, stored as text; every model check here uses either
            // this value or 2048.
            capabilities["MaxUrlLength"] = @"538";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 2.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area of 234 pixels wide (next line) by 300 high.
            capabilities["UsableScreenPixelsHeight"] = @"300";
            capabilities["UsableScreenPixelsWidth"] = @"234";
            // A true result lets a caller that chains these checks with && stop at the first model
            // that matched.
            return true;
        }
        /// <summary>
        /// Same shape as the previous check but for a different exact model. It also sets
        /// IsSSLSupported to true, raises the URL limit to 2048 and reports HTML rendering as
        /// supported.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n81_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive comparison; the dictionary is modified only after this
            // succeeds.
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "^N81$");
            if ((isMatchStateMutatorVariable0 == false))
            {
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
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            // Only some model checks assign IsSSLSupported. When a check that omits it matches
            // instead, this key is not reset.
            capabilities["IsSSLSupported"] = @"true";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 2.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            // Only two of these checks set both HTML and XHTML rendering to true; the rest report
            // HTML as false.
            capabilities["SupportsHtmlRendering"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area 233 wide by 300 high.
            capabilities["UsableScreenPixelsHeight"] = @"300";
            capabilities["UsableScreenPixelsWidth"] = @"233";
            return true;
        }
        /// <summary>
        /// Exact-model check that reports AAC audio as not accepted, the only check here that does
        /// so. It also gets version 1 for 3GPP audio and video.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n82_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "^N82$");
            if ((isMatchStateMutatorVariable0 == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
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
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            capabilities["MaxUrlLength"] = @"538";
            capabilities["preferredImageMime"] = @"image/gif";
            // 3GPP audio and video support levels are stored as the strings "1" or "2"; this model
            // gets "1" for both.
            capabilities["SupportedAudio3gppVersion"] = @"1";
            capabilities["SupportedFlashVersion"] = @"Lite 2.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // At 320 pixels, the tallest usable height among these model checks, with a width of
            // 234.
            capabilities["UsableScreenPixelsHeight"] = @"320";
            capabilities["UsableScreenPixelsWidth"] = @"234";
            return true;
        }
        /// <summary>
        /// Exact-model check. Besides the common set, it writes SupportsSamePageAnchorLinks and
        /// stores "true" under AcceptsImageSVG.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "^N95$");
            if ((isMatchStateMutatorVariable0 == false))
            {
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
            // Accepts SVG under the AcceptsImageSVG spelling of the key, where several other
            // checks store "false".
            capabilities["AcceptsImageSVG"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 2.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"false";
            // Only some checks write this key. When a check that omits it matches, any earlier
            // value stays.
            capabilities["SupportsSamePageAnchorLinks"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area 234 wide by 280 high.
            capabilities["UsableScreenPixelsHeight"] = @"280";
            capabilities["UsableScreenPixelsWidth"] = @"234";
            return true;
        }
        /// <summary>
        /// Manufacturer-level entry point: it succeeds whenever the device identity starts with the
        /// vendor prefix, a model token and a slash, whatever the model is. After storing the model
        /// it runs the model checks through a short-circuiting &amp;&amp; chain, and it calls a
        /// last check only when all six earlier ones return false. It returns true even when no
        /// model check matched, so a caller learns only that the manufacturer was recognised.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            // The identity value comes from the capabilities dictionary, filled by earlier
            // processing. The headers collection is only passed on to the model checks.
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and anchored only at the start. The pattern takes the vendor
            // prefix, then DeviceName (letters or digits, so it stops at a hyphen), an optional
            // hyphen plus digits captured as DeviceVersion, an optional space and word, then a
            // required slash. Example: the prefix followed by "X7-2/5.0" gives DeviceName "X7" and
            // DeviceVersion "2"; the prefix followed by "X7" with no slash does not match.
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            if ((isMatchStateMutatorVariable0 == false))
            {
                // On a miss nothing is written, so mobileDeviceModel and the support key keep
                // their earlier values and no model check runs.
                return false;
            }
            // Runs the same pattern again on the same key, leaving the worker holding this match
            // for the ${DeviceName} lookups below.
            isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            // The worker's indexer expands ${DeviceName} from the match it holds. The captured
            // text keeps its original case even though the pattern ignored case, so a lower-case
            // model sets this key but fails the case-sensitive exact patterns the model checks
            // use.
            capabilities["mobileDeviceModel"] = ((string)(regexWorker["${DeviceName}"]));
            // This write must come before the chain below, because each model check reads the
            // model from this underscore key, not from mobileDeviceModel.
            capabilities["_support_mobileDeviceModel"] = ((string)(regexWorker["${DeviceName}"]));
            // && short-circuits, so the checks run in this order and stop at the first that
            // returns true. The order is therefore a priority order: once one check matches, the
            // later ones never run for this request.
            if (((((((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e51_seq_2Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e66_seq_3Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e71_seq_3Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e90_seq_2Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n76_seq_3Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n81_seq_3Process(headers, browserCaps) == false)))
            {
                // Reached only when all six checks above returned false. Its result is ignored, so
                // this method still returns true.
                Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_seq_4Process(headers, browserCaps);
            }
            // true means the manufacturer pattern matched, not that any model profile was applied.
            return true;
        }
        /// <summary>
        /// First check in the manufacturer chain. It stores SVG acceptance under the key
        /// AcceptsImageSvg, spelled differently from the AcceptsImageSVG key some other checks
        /// write, and also sets IsSSLSupported and SupportsSamePageAnchorLinks.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e51_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A false result here sends the manufacturer chain on to the next model check.
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "^E51$");
            if ((isMatchStateMutatorVariable0 == false))
            {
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
            // Whether this key and AcceptsImageSVG name the same entry depends on the dictionary's
            // key comparer.
            capabilities["AcceptsImageSvg"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            capabilities["IsSSLSupported"] = @"true";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"1";
            capabilities["SupportedFlashVersion"] = @"Lite 2.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsSamePageAnchorLinks"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area 234 wide by 280 high.
            capabilities["UsableScreenPixelsHeight"] = @"280";
            capabilities["UsableScreenPixelsWidth"] = @"234";
            return true;
        }
        /// <summary>
        /// Second in the manufacturer chain. It reports Flash Lite 3.0 instead of 2.0 and leaves
        /// IsSSLSupported and SupportsSamePageAnchorLinks unassigned.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e66_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "^E66$");
            if ((isMatchStateMutatorVariable0 == false))
            {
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
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"1";
            // Stored as free text with a "Lite" prefix, so the value is not a plain number.
            capabilities["SupportedFlashVersion"] = @"Lite 3.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            capabilities["UsableScreenPixelsHeight"] = @"300";
            // Usable area 229 wide by 300 high.
            capabilities["UsableScreenPixelsWidth"] = @"229";
            return true;
        }
        /// <summary>
        /// Third in the manufacturer chain. It is the only check here that sets
        /// AjaxXmlHttpRequestConstructorSyntax to "none" and AcceptsVideoMpeg to "false".
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e71_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "^E71$");
            if ((isMatchStateMutatorVariable0 == false))
            {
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
            capabilities["AcceptsImageSvg"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            // "none" here, against "standard" in every other model check.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"1";
            capabilities["SupportedFlashVersion"] = @"Lite 3.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsSamePageAnchorLinks"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // 309 wide by 200 high, the only profile among these checks that is wider than it is
            // tall.
            capabilities["UsableScreenPixelsHeight"] = @"200";
            capabilities["UsableScreenPixelsWidth"] = @"309";
            return true;
        }
        /// <summary>
        /// Fourth in the manufacturer chain. It reports HTML rendering as supported, Flash Lite 3.0
        /// and version 2 for 3GPP audio and video, and sets IsSSLSupported.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e90_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        { 
            System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string capabilityStateMutatorVariable0 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A false result here lets the chain move on to the checks that follow it.
            bool isMatchStateMutatorVariable0 = regexWorker.ProcessRegex(capabilityStateMutatorVariable0, "^E90$");
            if ((isMatchStateMutatorVariable0 == false))
            {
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
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            capabilities["IsSSLSupported"] = @"true";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 3.0";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Usable area 234 wide by 300 high, as for several other models.
            capabilities["UsableScreenPixelsHeight"] = @"300";
            capabilities["UsableScreenPixelsWidth"] = @"234";
            // Returning true stops the manufacturer chain, so the checks after this one in that
            // chain are skipped.
            return true;
        }
    }
}
