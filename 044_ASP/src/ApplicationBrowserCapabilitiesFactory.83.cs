/*
 * Refines an HttpBrowserCapabilities object for msie 6.0 and 7.0 requests. It tests capability
 * strings against regular expressions and writes device-specific values into the object's
 * Capabilities dictionary. Every method follows one shape: it reads one capability, tests it with
 * a RegexWorker, and returns false without changing anything on a miss. On a hit it writes values
 * and calls narrower methods. Manufacturer gates test "_support_deviceIdentity", model-extracting
 * rules copy a DeviceName capture into "mobileDeviceModel" and "_support_mobileDeviceModel", and
 * device rules compare that stored model with one exact name. The dictionary is the only state the
 * rules share, so the model must be stored before any device rule runs, and a later rule can
 * overwrite keys an earlier one wrote.
 */
#pragma warning disable 1591

namespace ASP
{
    
    /// <summary>
    ///                         This class contains the rules for evaluating Http request against
    ///                         &lt;browserCaps&gt; rules.
    ///                     </summary>
    /// <remarks>
    /// This class is generated dynamically based on the &lt;browserCaps&gt; element.
    /// </remarks>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Device rule that reads "_support_mobileDeviceModel", so it can match only after a
        /// model-extracting rule has stored that key. The anchors make it an exact comparison:
        /// "D052" passes, while "D0520" or "XD052" fail. On a hit it marks all four still-image
        /// formats as not accepted and sets a usable screen of 96 pixels high by 72 wide.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_device_d052_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            // A fresh worker is built over browserCaps in each rule, and rules hand the extracted
            // model to one another only through the dictionary keys.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^D052$");
            // A false return leaves the dictionary untouched, which is what lets callers use the
            // result to choose between sibling rules.
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "false";
            dictionary["AcceptsImageJpeg"] = "false";
            dictionary["AcceptsImagePng"] = "false";
            dictionary["UsableScreenPixelsHeight"] = "96";
            dictionary["UsableScreenPixelsWidth"] = "72";
            return true;
        }
        
        /// <summary>
        /// Model-extracting rule for this manufacturer. The case-insensitive pattern needs the
        /// identity to start with the token, then one or more letters or digits, then a slash. For
        /// "Palm750/1.0" DeviceName captures "750". An identity without the slash, such as "Palm750
        /// x", does not match, and false is returned with nothing written.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((matches == false)) {
                return false;
            }
            // The same pattern is run again on the same capability just before the group is read,
            // so the worker's DeviceName comes from this identity string.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // The model is written to both keys. The device rules read only the "_support_" copy,
            // so it must be stored before the call below for them to see the new model.
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The device rule's result is ignored, so this method returns true once the identity
            // has matched, even when the model is not 750.
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_device_750_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact match on model "750". It turns on 3GPP, MIDI, MP3 and WAV audio, all four image
        /// formats and three video formats, and turns off AAC, AMR and iMelody audio. It also
        /// chooses XHTML Basic with application/xhtml+xml as the preferred rendering, GIF 89a as
        /// the preferred image, CSS support, and no cHTML rendering.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_device_750_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^750$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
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
        /// Combines the manufacturer test and model extraction in one rule. The identity must
        /// contain the token, then a whitespace or underscore, then word characters. Because \w
        /// includes the underscore, "Xda_Orbit;" yields "Orbit", but "Xda_Orbit_2" yields
        /// "Orbit_2", which the exact Orbit rule then rejects.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_xda_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            if ((matches == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // As with the other extraction rules, the device result is discarded and true is
            // returned once the identity matched.
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Only the GIF acceptance and GIF version keys change on a match; every other capability
        /// keeps whatever earlier rules or defaults put there.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_xda_device_orbit_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^Orbit$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate with five case-insensitive alternatives. It accepts "LG-" or "LG/"
        /// anywhere, "LG" plus digits followed by a slash or space, "LGE" followed by a dash, slash
        /// or space, or an identity that starts with "LG ". It returns true once the gate passes,
        /// whether or not a model is found afterwards.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((matches == false)) {
                return false;
            }
            // The dash/slash form is tried first, and the "LGE " form runs only if the first found
            // no model. This way at most one of the two extraction rules writes the model keys for
            // a request.
            if ((this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts a name of letters, digits or dashes after "LG-" or "LG/", ending at a slash,
        /// whitespace, semicolon or end of string. "LG-KS20/V10" gives "KS20" and "LG/U8120 x"
        /// gives "U8120". In an identity such as "LGE VX10000", the "LG" is followed by "E", so
        /// nothing matches and the caller falls back to the "LGE " rule.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((matches == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_device_ks20_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact match on "KS20". This sets GIF version "gif87a", where the other single-format
        /// device rules here set "gif89a".
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_device_ks20_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^KS20$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Requires "LGE", one whitespace character, then a letters-and-digits name running to the
        /// end of the string. "LGE VX10000" gives "VX10000". "LGE VX10000 Browser" fails because of
        /// the end anchor, so no model is stored.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)LGE\\s(?\'DeviceName\'[a-zA-Z0-9]+)$");
            if ((matches == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)LGE\\s(?\'DeviceName\'[a-zA-Z0-9]+)$");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_device_vx10000_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact match on "VX10000". It enables all four raster image formats but not SVG, and
        /// enables cookies and XHTML Basic rendering with GIF preferred. It caps MaxUrlLength at
        /// 2048 and sets a usable screen of 240 pixels high by 400 wide.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_device_vx10000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^VX10000$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["cookies"] = "true";
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["usableScreenPixelsHeight"] = "240";
            dictionary["usableScreenPixelsWidth"] = "400";
            return true;
        }
        
        /// <summary>
        /// The captured name must follow an opening parenthesis, begin with "i" (case-insensitive),
        /// contain only letters and whitespace, and end at a semicolon. "(iPhone; U; CPU ...)"
        /// gives "iPhone". "(iPod; U; ...)" gives "iPod", which the iPhone rule rejects, so only
        /// the two model keys are written.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            if ((matches == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive pattern on the stored model, so only "iPhone" gets this profile.
        /// It sets the largest group of keys here: audio and video formats, Ajax and CSS support
        /// flags, no Flash, voice-call and WAP-push support, MaxUrlLength 256, and a usable screen
        /// of 480 pixels high by 300 wide.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^iPhone$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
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
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary["canInitiateVoiceCall"] = "true";
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "480";
            dictionary["UsableScreenPixelsWidth"] = "300";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate with nine alternatives. These include the word in capitals anywhere, a
        /// space followed by "SGH" and letters or digits, and an identity that starts with "sam-".
        /// Only the "SGH-" extraction follows, so identities that pass through other alternatives
        /// return true but get no model from this branch.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((matches == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unlike the other extraction rules, DeviceName keeps the "SGH-" prefix, so
            // "SGH-I607/1.0" stores "SGH-I607"; that is why the device rule compares against the
            // prefixed name. The trailing group accepts any character or the end of the string, so
            // the capture simply runs over every letter and digit. "SGH-I607a" therefore stores
            // "SGH-I607a", which fails the exact check.
            bool matches = regexWorker.ProcessRegex(value, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((matches == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_samsung_device_sgh_i607_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact match on "SGH-I607", including the prefix; only the two GIF keys are written.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_samsung_device_sgh_i607_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^SGH-I607$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Broad gate on "Ericsson" anywhere in the identity. The nested rule then needs the longer
        /// "SonyEricsson" token, so an identity containing only "Ericsson" returns true here with
        /// nothing written.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)Ericsson");
            if ((matches == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Second gate that passes control to the extraction rule; its own true result does not
        /// depend on whether a model is later found.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)SonyEricsson");
            if ((matches == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Allows one optional whitespace character after the token, then a letters-and-digits name
        /// that must be followed by a semicolon, slash or whitespace. "SonyEricssonW850i/R1" gives
        /// "W850i" and "SonyEricsson W880i x" gives "W880i". A name at the very end of the string
        /// with no terminator does not match.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((matches == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The && chain short-circuits, so each device rule runs only if every rule before it
            // returned false, and the W880i rule runs last. The four anchored names are distinct,
            // so at most one can match, and each sets the same two GIF keys.
            if (((this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_device_w200a_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_device_w850i_seq_1Process(headers, browserCaps) == false)))) {
                this.Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^P990i$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_device_w200a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^W200a$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_device_w850i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^W850i$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_sonyericsson_device_w880i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^W880i$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Version gate on "_support_majorVersion". The anchors require exactly "7", so "17", "7.0"
        /// or " 7" fail. It returns true once the major version matches, even if the minor-version
        /// rule below does not.
        /// </summary>
        private bool Deviceshim_browser_msie_major_7_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^7$");
            if ((matches == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_7_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The minor version must be exactly "0". isMobileDevice is set to "false" before any
        /// manufacturer rule runs.
        /// </summary>
        private bool Deviceshim_browser_msie_major_7_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^0$");
            if ((matches == false)) {
                return false;
            }
            dictionary["isMobileDevice"] = "false";
            // These three rules are called in sequence with their results ignored, unlike the
            // either-or chains used above, so every one of them runs. If more than one matches,
            // the last writer's model keys remain in the dictionary.
            this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate with three alternatives: the token anywhere, an identity that starts with
        /// "8900a/1.2", or a Mozilla/4.0 string whose parenthesised part is followed by words and
        /// then "UTStar-XV6", digits and a semicolon. The last two need not contain the token, so
        /// the extraction rule then finds nothing while this rule still returns true.
        /// </summary>
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((matches == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The separator after the token is optional. The negative lookahead rejects names
            // starting with PPC or SP, and the name must be followed by a slash, dash, whitespace,
            // semicolon or closing parenthesis. "HTC_P3650 x" gives "P3650". In "HTC-PPC6700",
            // consuming the dash leaves "PPC" for the lookahead to reject, and skipping the dash
            // leaves a non-alphanumeric start, so that position yields no model.
            bool matches = regexWorker.ProcessRegex(value, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((matches == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The Mercury rule is tried only when the stored model is not "P3650".
            if ((this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_htc_device_p3650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^P3650$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_htc_device_mercury_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "^Mercury$");
            if ((matches == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Gate with six case-insensitive alternatives: "NOK-", the manufacturer token anywhere,
        /// "Series60" with or without a space, or "Maemo". On a match it hands off to the
        /// extraction rule and returns true whatever that rule finds.
        /// </summary>
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matches = regexWorker.ProcessRegex(value, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((matches == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
