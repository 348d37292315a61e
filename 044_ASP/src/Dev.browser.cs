/*
 * Fills a request's capability dictionary for certain mobile phones, matching in two stages.
 * Manufacturer-level methods match the device identity string with a regular expression, pull a
 * model name out of it, and store it in mobileDeviceModel and _support_mobileDeviceModel. They
 * then call model-level methods that test that stored name against an anchored pattern and, on a
 * match, overwrite a fixed set of capability strings. Every method returns false when its first
 * pattern does not match and true otherwise, and callers chain these results with short-circuit ||
 * and && so candidates are tried in order. Methods share state only through
 * browserCaps.Capabilities, so a model handler works only after an extractor has written
 * _support_mobileDeviceModel.
 */
namespace ASP { 
    /// <summary><para>application-level implementation of capabilities 
    /// construction class ASP.ApplicationBrowserCapabilitiesFactory</para></summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Model handler for the name SEC-SGHM620: it reads the model name an earlier step stored,
        /// and either leaves the dictionary untouched and returns false, or writes its full
        /// capability set and returns true.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghm620_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            // All reads and writes go through this dictionary, so values set here stay visible to
            // later handlers and to the rest of the request; assigning an existing key replaces
            // its value.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The model name is read from the support key rather than from mobileDeviceModel; an
            // extractor must have written it before this handler runs.
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            // The worker is bound to browserCaps; it runs each pattern and keeps the last match's
            // named groups for indexer lookups.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole stored name to equal SEC-SGHM620 with no
            // prefix or suffix; there is no (?i), so the case must match too.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SEC-SGHM620$");
            // On no match the method returns before any write, so a failed candidate leaves no
            // trace and the caller can try the next one.
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // All values are stored as strings, even booleans and numbers such as "true" or "128",
            // so readers of the dictionary must parse them.
            capabilities["AcceptsAudio3gpp"] = "false";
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
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Longest URL this device is recorded to accept, in characters, as a string: 128 here,
            // against 538 for the Nokia models.
            capabilities["MaxUrlLength"] = "128";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            // GIF is accepted but only in the gif87a variant, while the SGHU600 handler records
            // gif89a.
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            // The Samsung handlers set SupportsSymbolAccessKeys; the Nokia model handlers below do
            // not, so for Nokia devices any earlier value of that key is kept.
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The usable screen area is 120 wide by 96 high; the SPH-A720 handler keeps the width
            // but records a height of 160.
            capabilities["UsableScreenPixelsHeight"] = "96";
            capabilities["UsableScreenPixelsWidth"] = "120";
            // True tells a calling || chain that this model was recognised, so it can stop trying
            // further candidates.
            return true;
        }

        /// <summary>
        /// Model handler for SEC-SGHU600 that, unlike the other handlers, writes only two keys;
        /// every other capability keeps whatever value it had before this call.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghu600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored and case-sensitive, so only the exact stored name SEC-SGHU600 passes.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SEC-SGHU600$");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // Only GIF acceptance and the gif89a variant are set; nothing else for this model is
            // changed.
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Samsung extractor: it finds an SPH- model code in the device identity, stores it as the
        /// model name, and then applies the SPH-A720 handler.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_6Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The raw device identity string is searched here, not the stored model name, because
            // the model name is what this method produces.
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive search with no anchor, so the code may appear anywhere; the group
            // takes SPH- plus letters and digits and must be followed by whitespace, a slash or a
            // semicolon. For example "... SPH-A720/1.0 ..." gives DeviceName = SPH-A720, while an
            // identity ending directly after "SPH-A720" has no delimiter and does not match.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_deviceIdentity, 
                        "(?i)(?\'DeviceName\'SPH-[a-zA-Z0-9]+)[\\s/;]");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // The same pattern is applied again to the identity before the named group is read, so
            // the worker's captured groups come from this match.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SPH-[a-zA-Z0-9]+)[\\s/;]");
            // The indexer substitutes the captured DeviceName group into the template, giving the
            // bare code such as SPH-A720.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // This support key is what the model handlers read, so it must be written before the
            // call below. Because of the (?i) above, a lowercase "sph-a720" would be stored as is
            // and would then fail the case-sensitive ^SPH-A720$ test.
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The A720 handler's result is ignored: a different SPH- code leaves the stored name
            // set but writes no other capabilities, and this method still returns true.
            Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sph_a720_seq_1Process(headers, browserCaps);
            // Returns true whenever an SPH- code was found, whether or not the model handler
            // matched.
            return true;
        }

        /// <summary>
        /// Model handler for SPH-A720, reached through the Samsung extractor, which stores the name
        /// it tests.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sph_a720_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive comparison against the stored name, so SPH-A720X or sph-a720
            // do not match.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SPH-A720$");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // For audio, only MIDI is accepted; the SGHM620 handler also accepts AMR, iMelody, MP3
            // and WAV.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "128";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The recorded screen is 120 wide by 160 high, taller than the 96 recorded for
            // SEC-SGHM620.
            capabilities["UsableScreenPixelsHeight"] = "160";
            capabilities["UsableScreenPixelsWidth"] = "120";
            return true;
        }

        /// <summary>
        /// Nokia entry point: it checks that the identity looks like a Nokia device, then tries the
        /// model-name extractors in a fixed order.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive, unanchored alternatives, so any one of NOK-, Nokia, Series60,
            // Series 60 or Maemo anywhere in the identity is enough; nothing is captured, since
            // this only decides whether to go on.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_deviceIdentity, 
                        "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // seq_2 is tried first; because && short-circuits, seq_3 runs only when seq_2 returns
            // false. Both extractors write the model name when they match, so the first successful
            // one decides it.
            if (((Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_seq_2Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_seq_3Process(headers, browserCaps) == false))) {
                // seq_4 is the last resort, reached only when neither extractor matched; its
                // result is ignored.
                Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_seq_4Process(headers, browserCaps);
            }
            // Returns true once the Nokia test passed, even if no extractor or model handler
            // matched, so a caller stops looking for other manufacturers.
            return true;
        }

        /// <summary>
        /// Extractor for identities with "Nokia", whitespace and a run of digits; it stores the
        /// digits as the model name.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The group takes digits only and needs at least one whitespace character after Nokia.
            // "Nokia 6230i/1.0" gives DeviceName = 6230, dropping the letter, and "Nokia6235/..."
            // does not match at all, so it falls through to seq_3.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_deviceIdentity, 
                        "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // The identity is matched again so the worker's groups come from this pattern before
            // DeviceName is read.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Both keys receive the digits, but this extractor calls no model handler, so nothing
            // beyond the model name is written here.
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Extractor for identities that start with "Nokia" directly followed by the model and a
        /// slash; it stores the model and then picks a model handler.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // ^ requires Nokia at the very start, and the letters-and-digits group must be
            // followed by a slash. For "Nokia6265i/1.0 ..." the greedy group takes 6265i and stops
            // at the slash, so DeviceName = 6265i; an identity with a space after Nokia fails
            // here.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // Repeats the match so the named group is read from this pattern's result.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The || chain calls the model handlers in order and stops at the first one that
            // returns true. Because each handler is anchored at both ends, "6265i" fails ^6265$
            // and reaches the 6265i handler, so the order of the 6265/6265i and 6275/6275i pairs
            // does not change the result.
            if ((Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6235_seq_1Process(headers, 
                        browserCaps) 
                        || (Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6265_seq_1Process(headers, 
                        browserCaps) 
                        || (Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6265i_seq_1Process(headers, 
                        browserCaps) 
                        || (Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6275_seq_1Process(headers, 
                        browserCaps) 
                        || (Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6275i_seq_1Process(headers, 
                        browserCaps) 
                        || (Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6276_seq_1Process(headers, 
                        browserCaps) 
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6280_seq_1Process(headers, browserCaps))))))) == false) {
                // The N95 handler runs only when none of the seven listed handlers matched; its
                // result is not used.
                Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            }
            // True once the model name was extracted, whether or not any model handler recognised
            // it.
            return true;
        }

        /// <summary>
        /// Model handler for the stored name 6235, set by the seq_3 extractor from an identity such
        /// as "Nokia6235/...".
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6235_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchors stop a name such as 62350 or 6235i from matching this handler.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^6235$");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The Nokia models record a maximum URL length of 538 characters, stored as a string.
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            // This model records gif89a, while 6265 and 6265i record gif87a.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            // SupportsSymbolAccessKeys is not in this set, so for this model that key keeps any
            // earlier value.
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "96";
            capabilities["UsableScreenPixelsWidth"] = "120";
            return true;
        }

        /// <summary>
        /// Model handler for exactly 6265; it writes the same values as the 6265i handler below.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6265_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^6265$");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // Unlike 6235, this model accepts 3GPP and AAC audio and 3GPP, MPEG and MPEG-4 video.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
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
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP audio and video versions are "1" here, where models without 3GPP support
            // store "none".
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The recorded screen is 240 wide by 300 high, the largest area among these handlers.
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "240";
            return true;
        }

        /// <summary>
        /// Model handler for 6265i, tried only after 6265 has failed in the seq_3 chain; its values
        /// match the 6265 handler.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6265i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing i is required and case-sensitive, so "6265I" matches neither this
            // handler nor 6265.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^6265i$");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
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
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "240";
            return true;
        }

        /// <summary>
        /// Model handler for exactly 6275; it writes the same values as the 6275i handler.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6275_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored on both ends, so "6275i" fails here and goes on to the next handler in the
            // chain.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^6275$");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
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
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            // The 6275 models record gif89a and, unlike 6265, also accept WAV audio.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            // The 6275 models support CSS background images, borders, hyperlink colours, margins
            // and padding, all of which the 6235 and 6265 handlers set to "false".
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The recorded screen is 217 wide by 211 high, as it is for 6275i.
            capabilities["UsableScreenPixelsHeight"] = "211";
            capabilities["UsableScreenPixelsWidth"] = "217";
            return true;
        }

        /// <summary>
        /// Model handler for 6275i, reached in the seq_3 chain only after 6235, 6265, 6265i and
        /// 6275 have each returned false.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_nokia_device_6275i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires the exact stored name 6275i, in lowercase, with nothing before or after it.
            bool swStatementLocalVariable = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^6275i$");
            if ((swStatementLocalVariable == false)) {
                return false;
            }
            // Writes the same capability values as the 6275 handler, so a change to one model's
            // data must be made in both methods to keep them equal.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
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
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // These are the same screen dimensions as 6275. No key is written after this, so any
            // capability not listed keeps its previous value.
            capabilities["UsableScreenPixelsHeight"] = "211";
            capabilities["UsableScreenPixelsWidth"] = "217";
            return true;
        }
    }
}
