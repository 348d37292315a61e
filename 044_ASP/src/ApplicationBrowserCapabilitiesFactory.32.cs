/*
 * Sorts one browser branch by device model, using only values already stored in
 * browserCaps.Capabilities. The seq_1 method checks the stored device identity against a set of
 * manufacturer tokens. On a match it tries seq_2 through seq_5 in order and stops at the first
 * that returns true. seq_2 pulls a model name out of the identity and stores it, then tries each
 * device method in turn. Each device method compares that stored model to one exact pattern and,
 * on a match, overwrites a fixed set of capability strings. The identity must already be stored
 * before seq_1 runs, and seq_2 must store the model before any device method reads it.
 */
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
    
        /// <summary>
        /// Entry step of this branch. It returns false only when the stored identity contains none
        /// of the pattern's alternatives. Once the identity matches, it returns true whether or not
        /// any later step recognises a model.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // Matching reads a capability stored by an earlier step, not a raw request header,
            // despite the variable's name.
            string headerValue = ((string)(results["_support_deviceIdentity"]));
            // Each method creates its own RegexWorker on the same browserCaps, so any named group
            // it reads comes from its own match and not from a match made in another method.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The leading (?i) makes every alternative case-insensitive. The pattern is not
            // anchored, so a token anywhere in the identity is enough; for example, an identity
            // containing "Series 60" in the middle matches through the Series\s60 alternative.
            bool isMatch =  worker.ProcessRegex(headerValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            // On a miss, nothing is written to the capabilities, so whatever called this method
            // can go on to its next candidate.
            if (!isMatch) {
                return false;
            }
            // The && operators short-circuit, so the steps run strictly in order and stop at the
            // first one that returns true. If seq_2 succeeds, seq_3 and seq_4 are never called.
            // This order decides which step's writes win when more than one could apply.
            if (((!this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_2Process(headers, browserCaps) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_3Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_4Process(headers, browserCaps))) {
                // seq_5 is the last resort, called only when seq_2, seq_3 and seq_4 all return
                // false. Its return value is ignored.
                this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_5Process(headers, browserCaps);
            }
            // Returns true even if no child step matched, because the identity test above already
            // passed.
            return true;
        }
        
        /// <summary>
        /// Extracts a model name from the identity and hands it to the device methods through the
        /// capability dictionary.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at the start: the prefix, then one or more ASCII letters or
            // digits captured as DeviceName, then a slash. If a space or other character comes
            // before the slash, the pattern fails. Because of (?i) the prefix may be in any case,
            // but the capture keeps the characters exactly as they appear in the identity.
            bool isMatch =  worker.ProcessRegex(headerValue, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            if (!isMatch) {
                return false;
            }
            worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            // worker["${DeviceName}"] expands the named group from the last match made on this
            // worker. For an identity that starts with the prefix followed by "5300/", the stored
            // model is "5300".
            results["mobileDeviceModel"] = worker["${DeviceName}"];
            // This copy is the value that each device method below reads back and matches against.
            results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Tries the device methods in the listed order, and the first true result stops the
            // chain. For a model of "5310", the checks for 1680c, 3110c, 5200 and 5300 fail, the
            // 5310 check matches, and 6086 onwards are skipped. Every device pattern is an
            // anchored exact string, so at most one of them can match any given value.
            if ((((((((!this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_1680c_seq_1Process(headers, browserCaps) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_3110c_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_5200_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_5300_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_5310_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_6086_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_6230i_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_6288_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps)) {
                // The e65 step runs only when none of the nine models above matched. Its result is
                // ignored.
                this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_e65_seq_1Process(headers, browserCaps);
            }
            // Returns true whenever the identity pattern matched, even for an unrecognised model.
            // So seq_1 never goes on to seq_3 once a model name has been extracted.
            return true;
        }
        
        /// <summary>
        /// Device step for model 1680c. It matches only that exact string and then overwrites a
        /// fixed list of capabilities.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_1680c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // Reads the model stored by seq_2. If seq_2 has not run, this key holds whatever an
            // earlier step stored under it.
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // There is no (?i) here, so matching is case-sensitive and anchored at both ends:
            // "1680c" matches, but "1680C" or "1680c2" do not.
            bool isMatch =  worker.ProcessRegex(headerValue, @"^1680c$");
            if (!isMatch) {
                return false;
            }
            // Values are stored as strings: booleans as "true" or "false", numbers as decimal
            // text. Each assignment replaces any earlier value for that key, and keys not listed
            // here keep what earlier steps set.
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "false";
            results["AcceptsAudioWav"] = "false";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "false";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Maximum URL length in characters, as text. For this model it is 512, below the 538
            // used by several sibling models.
            results["MaxUrlLength"] = "512";
            // The preferred formats are given as MIME type strings, and the rendering type as
            // "xhtml-basic".
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedAudio3gppVersion"] = "1";
            results["SupportedFlashVersion"] = "Lite 2.1";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "1";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "false";
            results["SupportsCssBorder"] = "false";
            results["SupportsCssHyperLinkColorAttribute"] = "false";
            results["SupportsCssMargin"] = "false";
            results["SupportsCssPadding"] = "false";
            results["SupportsEmbeddedFlashInWebPages"] = "false";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "false";
            results["SupportsSymbolAccessKeys"] = "true";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            // Height is written before width. This model gets a 120-wide by 130-high usable area.
            results["UsableScreenPixelsHeight"] = "130";
            results["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Device step for model 3110c, with the same shape and key list as the 1680c step.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_3110c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An exact, case-sensitive match on "3110c".
            bool isMatch =  worker.ProcessRegex(headerValue, @"^3110c$");
            if (!isMatch) {
                return false;
            }
            // Compared with 1680c, this model also accepts MP3 audio and MPEG video.
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "false";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // A 538-character URL limit, also used by the 5200, 5300, 6086 and 6288 steps.
            results["MaxUrlLength"] = "538";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            // Compared with 1680c, the 3gpp audio and video versions are "2" instead of "1", and
            // the Flash version is "Lite 2.0" instead of "Lite 2.1".
            results["SupportedAudio3gppVersion"] = "2";
            results["SupportedFlashVersion"] = "Lite 2.0";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "2";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "false";
            results["SupportsCssBorder"] = "false";
            results["SupportsCssHyperLinkColorAttribute"] = "false";
            results["SupportsCssMargin"] = "false";
            results["SupportsCssPadding"] = "false";
            // Unlike 1680c, both embedded and standalone Flash are marked as supported.
            results["SupportsEmbeddedFlashInWebPages"] = "true";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "true";
            results["SupportsSymbolAccessKeys"] = "true";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            // A usable area of 121 wide by 140 high, also shared by the 5200 and 6086 steps.
            results["UsableScreenPixelsHeight"] = "140";
            results["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Device step for model 5200. Its values match the 3110c step except for the WAV audio
        /// flag and the preferred image type.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_5200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch =  worker.ProcessRegex(headerValue, @"^5200$");
            if (!isMatch) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            // WAV audio is accepted here, unlike 3110c and 5300.
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            results["MaxUrlLength"] = "538";
            // The only step in this group whose preferred image type is PNG instead of GIF.
            results["preferredImageMime"] = "image/png";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedAudio3gppVersion"] = "2";
            results["SupportedFlashVersion"] = "Lite 2.0";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "2";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "false";
            results["SupportsCssBorder"] = "false";
            results["SupportsCssHyperLinkColorAttribute"] = "false";
            results["SupportsCssMargin"] = "false";
            results["SupportsCssPadding"] = "false";
            results["SupportsEmbeddedFlashInWebPages"] = "true";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "true";
            results["SupportsSymbolAccessKeys"] = "true";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            results["UsableScreenPixelsHeight"] = "140";
            results["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Device step for model 5300. Its values match the 3110c step except for the screen size.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_5300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch =  worker.ProcessRegex(headerValue, @"^5300$");
            if (!isMatch) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "false";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            results["MaxUrlLength"] = "538";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedAudio3gppVersion"] = "2";
            results["SupportedFlashVersion"] = "Lite 2.0";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "2";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "false";
            results["SupportsCssBorder"] = "false";
            results["SupportsCssHyperLinkColorAttribute"] = "false";
            results["SupportsCssMargin"] = "false";
            results["SupportsCssPadding"] = "false";
            results["SupportsEmbeddedFlashInWebPages"] = "true";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "true";
            results["SupportsSymbolAccessKeys"] = "true";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            // A larger usable area of 224 wide by 300 high, which the 6288 step shares.
            results["UsableScreenPixelsHeight"] = "300";
            results["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Device step for model 5310, which writes a shorter list than its siblings.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_5310_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch =  worker.ProcessRegex(headerValue, @"^5310$");
            if (!isMatch) {
                return false;
            }
            // No SVG, Ajax, URL-length, version, CSS-detail, Flash or screen-size keys are written
            // for this model, so those keys keep any value stored earlier in the chain.
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            // AcceptsImageSVG is one of the keys left untouched here.
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            // Returns true after writing, which stops seq_2 from trying 6086 and the later models.
            return true;
        }
        
        /// <summary>
        /// Device step for model 6086, with the same key list as 1680c but its own values.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_6086_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch =  worker.ProcessRegex(headerValue, @"^6086$");
            if (!isMatch) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "false";
            results["AcceptsAudioWav"] = "false";
            // The only full-list step that marks BMP images as not accepted.
            results["AcceptsImageBmp"] = "false";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            results["MaxUrlLength"] = "538";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            // 3gpp audio and video are at version "1", as for 1680c and 6230i, while Flash is
            // "Lite 2.0".
            results["SupportedAudio3gppVersion"] = "1";
            results["SupportedFlashVersion"] = "Lite 2.0";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "1";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "false";
            results["SupportsCssBorder"] = "false";
            results["SupportsCssHyperLinkColorAttribute"] = "false";
            results["SupportsCssMargin"] = "false";
            results["SupportsCssPadding"] = "false";
            // Embedded and standalone Flash are both marked as supported, as for 3110c, 5200 and
            // 5300.
            results["SupportsEmbeddedFlashInWebPages"] = "true";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "true";
            results["SupportsSymbolAccessKeys"] = "true";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            results["UsableScreenPixelsHeight"] = "140";
            results["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6230i. It writes three keys no sibling sets: canInitiateVoiceCall,
        /// supportsAccesskeyAttribute and SupportsSamePageAnchorLinks.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_6230i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch =  worker.ProcessRegex(headerValue, @"^6230i$");
            if (!isMatch) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            results["AcceptsAudioWav"] = "false";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "false";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Written only by this step. Other models leave this key as earlier steps set it.
            results["canInitiateVoiceCall"] = "true";
            // A far higher URL limit than the 512 or 538 used by the other full-list steps.
            results["MaxUrlLength"] = "16384";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedAudio3gppVersion"] = "1";
            // The text "none" marks Flash as absent, alongside both Flash support flags set to
            // false below.
            results["SupportedFlashVersion"] = "none";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "1";
            // supportsAccesskeyAttribute is set to "false", and SupportsSymbolAccessKeys below is
            // also "false", which differs from every other full-list step.
            results["supportsAccesskeyAttribute"] = "false";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            // This step marks CSS background color, border, link color, margin and padding as
            // supported, while background images stay unsupported.
            results["SupportsCssBackgroundColor"] = "true";
            results["SupportsCssBackgroundImage"] = "false";
            results["SupportsCssBorder"] = "true";
            results["SupportsCssHyperLinkColorAttribute"] = "true";
            results["SupportsCssMargin"] = "true";
            results["SupportsCssPadding"] = "true";
            results["SupportsEmbeddedFlashInWebPages"] = "false";
            results["SupportsHtmlRendering"] = "false";
            // SupportsSamePageAnchorLinks is written only by this step.
            results["SupportsSamePageAnchorLinks"] = "true";
            results["SupportsStandAloneFlash"] = "false";
            results["SupportsSymbolAccessKeys"] = "false";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            // 190 wide by 140 high is the only usable area in this group that is wider than it is
            // tall.
            results["UsableScreenPixelsHeight"] = "140";
            results["UsableScreenPixelsWidth"] = "190";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6288. It pairs the larger 224 by 300 area with no Flash support.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_6288_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch =  worker.ProcessRegex(headerValue, @"^6288$");
            if (!isMatch) {
                return false;
            }
            results["AcceptsAudio3gpp"] = "true";
            results["AcceptsAudioAac"] = "true";
            results["AcceptsAudioAmr"] = "true";
            results["AcceptsAudioIMelody"] = "false";
            results["AcceptsAudioMidi"] = "true";
            results["AcceptsAudioMp3"] = "true";
            // WAV audio is accepted here, as for 5200 and 5310.
            results["AcceptsAudioWav"] = "true";
            results["AcceptsImageBmp"] = "true";
            results["AcceptsImageGif"] = "true";
            results["AcceptsImageJpeg"] = "true";
            results["AcceptsImagePng"] = "true";
            results["AcceptsImageSVG"] = "false";
            results["AcceptsVideo3gpp"] = "true";
            results["AcceptsVideoMpeg"] = "true";
            results["AcceptsVideoMpeg4"] = "true";
            results["AjaxCanManipulateCss"] = "false";
            results["AjaxSupportsGetElementByID"] = "false";
            results["AjaxSupportsInnerHtml"] = "false";
            results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            results["MaxUrlLength"] = "538";
            results["preferredImageMime"] = "image/gif";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedAudio3gppVersion"] = "2";
            // The text "none" here, with both Flash flags "false" below, separates this step from
            // 5300, which has the same screen size but supports Flash Lite 2.0.
            results["SupportedFlashVersion"] = "none";
            results["SupportedImageGifVersion"] = "gif89a";
            results["SupportedVideo3gppVersion"] = "2";
            results["SupportsChtmlRendering"] = "false";
            results["supportsCSS"] = "true";
            results["SupportsCssBackgroundColor"] = "false";
            results["SupportsCssBackgroundImage"] = "false";
            results["SupportsCssBorder"] = "false";
            results["SupportsCssHyperLinkColorAttribute"] = "false";
            results["SupportsCssMargin"] = "false";
            results["SupportsCssPadding"] = "false";
            results["SupportsEmbeddedFlashInWebPages"] = "false";
            results["SupportsHtmlRendering"] = "false";
            results["SupportsStandAloneFlash"] = "false";
            results["SupportsSymbolAccessKeys"] = "true";
            results["SupportsWapPush"] = "true";
            results["SupportsXhtmlRendering"] = "true";
            // The same 300-high by 224-wide area as the 5300 step.
            results["UsableScreenPixelsHeight"] = "300";
            results["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Device step for model 6680, the sparsest device step in this group.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string headerValue = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch =  worker.ProcessRegex(headerValue, @"^6680$");
            if (!isMatch) {
                return false;
            }
            // Only GIF acceptance, the GIF version and the XHTML rendering preference are written.
            // All other keys keep the values stored earlier in the chain.
            results["AcceptsImageGif"] = "true";
            results["preferredRenderingMime"] = "application/xhtml+xml";
            results["preferredRenderingType"] = "xhtml-basic";
            results["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
    }
}
