/*
 * Matches values already stored in a request's browser capability dictionary against regular
 * expressions and, on a match, either writes fixed per-device capability strings or derives a
 * device model name for later steps to test. Every method takes the request headers and an
 * HttpBrowserCapabilities object, reads one key from its Capabilities dictionary, tests one
 * pattern with a new RegexWorker, and returns false before writing anything when that pattern
 * fails. Version steps gate on _support_majorVersion and _support_minorVersion. Identity steps
 * pull a DeviceName group out of _support_deviceIdentity and copy it into mobileDeviceModel and
 * _support_mobileDeviceModel, and model steps compare that stored model exactly before overwriting
 * their capability keys. Because model steps read _support_mobileDeviceModel, the identity step
 * that writes it must run first, which is the order the dispatching methods here follow.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Model step for a stored model value of exactly SPHM520, with no hyphen. The ^ and $
        /// anchors make values such as SPHM5200 or XSPHM520 fail. On success it overwrites 43
        /// capability keys with fixed strings and returns true. On failure it returns false and
        /// leaves the dictionary as it was, which lets a caller try another model step next.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm520_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The dictionary is the state shared by every step in this class. Every step receives
            // the same browserCaps, so a write here is visible to any step that runs later for the
            // same request.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // This value is written by an identity step, such as the SPH- or SCH- extraction
            // below, before any model step runs. The cast means a non-string value stored under
            // this key would throw InvalidCastException instead of simply failing the match.
            string _support_mobileDeviceModelValue = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The result only reports whether the whole stored value equals SPHM520. This step
            // reads no named groups from the worker afterwards.
            bool isMatch = worker.ProcessRegex(_support_mobileDeviceModelValue, "^SPHM520$");
            if ((isMatch == false)) {
                return false;
            }
            // Every capability is stored as a string, booleans and numbers included, so readers
            // must parse them. Assigning through the indexer replaces whatever an earlier step
            // stored under the same key.
            capabilities[@"AcceptsAudio3gpp"] = ((object)("false"));
            capabilities[@"AcceptsAudioAac"] = ((object)("true"));
            capabilities[@"AcceptsAudioAmr"] = ((object)("true"));
            capabilities[@"AcceptsAudioIMelody"] = ((object)("false"));
            capabilities[@"AcceptsAudioMidi"] = ((object)("true"));
            capabilities[@"AcceptsAudioMp3"] = ((object)("true"));
            capabilities[@"AcceptsAudioWav"] = ((object)("true"));
            capabilities[@"AcceptsImageBmp"] = ((object)("true"));
            capabilities[@"AcceptsImageGif"] = ((object)("true"));
            capabilities[@"AcceptsImageJpeg"] = ((object)("true"));
            capabilities[@"AcceptsImagePng"] = ((object)("true"));
            capabilities[@"AcceptsImageSVG"] = ((object)("false"));
            capabilities[@"AcceptsVideo3gpp"] = ((object)("false"));
            capabilities[@"AcceptsVideoMpeg"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities[@"AjaxCanManipulateCss"] = ((object)("false"));
            capabilities[@"AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities[@"AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // The URL length limit is stored as the string 128. The SPHM620 and SPH- model steps
            // set 256 instead, so a change to one model does not carry over to the others.
            capabilities[@"MaxUrlLength"] = ((object)("128"));
            capabilities[@"preferredImageMime"] = ((object)("image/gif"));
            capabilities[@"preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities[@"preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities[@"SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities[@"SupportedFlashVersion"] = ((object)("none"));
            capabilities[@"SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities[@"SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities[@"SupportsChtmlRendering"] = ((object)("true"));
            capabilities[@"supportsCSS"] = ((object)("true"));
            capabilities[@"SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities[@"SupportsCssBackgroundImage"] = ((object)("true"));
            capabilities[@"SupportsCssBorder"] = ((object)("true"));
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            capabilities[@"SupportsCssMargin"] = ((object)("true"));
            capabilities[@"SupportsCssPadding"] = ((object)("true"));
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities[@"SupportsHtmlRendering"] = ((object)("false"));
            capabilities[@"SupportsStandAloneFlash"] = ((object)("false"));
            capabilities[@"SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities[@"SupportsWapPush"] = ((object)("true"));
            capabilities[@"SupportsXhtmlRendering"] = ((object)("true"));
            // Usable screen size is written as two separate strings, height 200 and width 168. Any
            // code that needs an area or aspect ratio must parse and combine them itself.
            capabilities[@"UsableScreenPixelsHeight"] = ((object)("200"));
            capabilities[@"UsableScreenPixelsWidth"] = ((object)("168"));
            return true;
        }
        
        /// <summary>
        /// Model step for a stored value of exactly SPHM610. Compared with SPHM520, it enables 3gpp
        /// audio and video with version 1 and MPEG-4 video. It also reports gif87a, turns off CHTML
        /// rendering and every CSS box property, and gives the largest screen in this class at 300
        /// by 224.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is exact and anchored, so SPHM610 followed by any suffix, such as a
            // letter, does not reach the writes below.
            bool isMatch = worker.ProcessRegex(_support_mobileDeviceModelValue, "^SPHM610$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = ((object)("true"));
            capabilities[@"AcceptsAudioAac"] = ((object)("true"));
            capabilities[@"AcceptsAudioAmr"] = ((object)("true"));
            capabilities[@"AcceptsAudioIMelody"] = ((object)("false"));
            capabilities[@"AcceptsAudioMidi"] = ((object)("true"));
            capabilities[@"AcceptsAudioMp3"] = ((object)("true"));
            capabilities[@"AcceptsAudioWav"] = ((object)("true"));
            capabilities[@"AcceptsImageBmp"] = ((object)("true"));
            capabilities[@"AcceptsImageGif"] = ((object)("true"));
            capabilities[@"AcceptsImageJpeg"] = ((object)("true"));
            capabilities[@"AcceptsImagePng"] = ((object)("true"));
            capabilities[@"AcceptsImageSVG"] = ((object)("false"));
            capabilities[@"AcceptsVideo3gpp"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities[@"AjaxCanManipulateCss"] = ((object)("false"));
            capabilities[@"AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities[@"AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities[@"MaxUrlLength"] = ((object)("128"));
            capabilities[@"preferredImageMime"] = ((object)("image/gif"));
            capabilities[@"preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities[@"preferredRenderingType"] = ((object)("xhtml-basic"));
            // The 3gpp audio and video versions are the string 1, not none. These two values agree
            // with AcceptsAudio3gpp and AcceptsVideo3gpp being true above.
            capabilities[@"SupportedAudio3gppVersion"] = ((object)("1"));
            capabilities[@"SupportedFlashVersion"] = ((object)("none"));
            capabilities[@"SupportedImageGifVersion"] = ((object)("gif87a"));
            capabilities[@"SupportedVideo3gppVersion"] = ((object)("1"));
            capabilities[@"SupportsChtmlRendering"] = ((object)("false"));
            capabilities[@"supportsCSS"] = ((object)("true"));
            capabilities[@"SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities[@"SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities[@"SupportsCssBorder"] = ((object)("false"));
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities[@"SupportsCssMargin"] = ((object)("false"));
            capabilities[@"SupportsCssPadding"] = ((object)("false"));
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities[@"SupportsHtmlRendering"] = ((object)("false"));
            capabilities[@"SupportsStandAloneFlash"] = ((object)("false"));
            capabilities[@"SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities[@"SupportsWapPush"] = ((object)("true"));
            capabilities[@"SupportsXhtmlRendering"] = ((object)("true"));
            // The height of 300 and width of 224 here differ from the 200-pixel height set by
            // every other full model step in this class.
            capabilities[@"UsableScreenPixelsHeight"] = ((object)("300"));
            capabilities[@"UsableScreenPixelsWidth"] = ((object)("224"));
            return true;
        }
        
        /// <summary>
        /// Model step for a stored value of exactly SPHM620. Its values equal those of the
        /// hyphenated SPH-M620 step further down, apart from one extra key. It writes 44 keys and
        /// returns true on a match.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm620_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_support_mobileDeviceModelValue, "^SPHM620$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = ((object)("true"));
            capabilities[@"AcceptsAudioAac"] = ((object)("true"));
            capabilities[@"AcceptsAudioAmr"] = ((object)("true"));
            capabilities[@"AcceptsAudioIMelody"] = ((object)("false"));
            capabilities[@"AcceptsAudioMidi"] = ((object)("true"));
            capabilities[@"AcceptsAudioMp3"] = ((object)("true"));
            capabilities[@"AcceptsAudioWav"] = ((object)("true"));
            capabilities[@"AcceptsImageBmp"] = ((object)("true"));
            capabilities[@"AcceptsImageGif"] = ((object)("true"));
            capabilities[@"AcceptsImageJpeg"] = ((object)("true"));
            capabilities[@"AcceptsImagePng"] = ((object)("true"));
            capabilities[@"AcceptsImageSVG"] = ((object)("false"));
            capabilities[@"AcceptsVideo3gpp"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities[@"AjaxCanManipulateCss"] = ((object)("false"));
            capabilities[@"AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities[@"AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // This model reports a URL limit of 256, double the SPHM520 and SPHM610 values.
            capabilities[@"MaxUrlLength"] = ((object)("256"));
            capabilities[@"preferredImageMime"] = ((object)("image/gif"));
            capabilities[@"preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities[@"preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities[@"SupportedAudio3gppVersion"] = ((object)("1"));
            capabilities[@"SupportedFlashVersion"] = ((object)("none"));
            capabilities[@"SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities[@"SupportedVideo3gppVersion"] = ((object)("1"));
            // This is the only model step here that writes SupportsAccesskeyAttribute. After the
            // other model steps, that key keeps whatever value it had before.
            capabilities[@"SupportsAccesskeyAttribute"] = ((object)("false"));
            capabilities[@"SupportsChtmlRendering"] = ((object)("false"));
            capabilities[@"supportsCSS"] = ((object)("true"));
            capabilities[@"SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities[@"SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities[@"SupportsCssBorder"] = ((object)("false"));
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities[@"SupportsCssMargin"] = ((object)("false"));
            capabilities[@"SupportsCssPadding"] = ((object)("false"));
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities[@"SupportsHtmlRendering"] = ((object)("false"));
            capabilities[@"SupportsStandAloneFlash"] = ((object)("false"));
            capabilities[@"SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities[@"SupportsWapPush"] = ((object)("true"));
            capabilities[@"SupportsXhtmlRendering"] = ((object)("true"));
            // The usable screen is 200 high by 176 wide.
            capabilities[@"UsableScreenPixelsHeight"] = ((object)("200"));
            capabilities[@"UsableScreenPixelsWidth"] = ((object)("176"));
            return true;
        }
        
        /// <summary>
        /// Model step for a stored value of exactly SPHM620W. It writes only 21 keys: media
        /// acceptance, preferred types, the GIF version and three rendering flags. The Ajax, CSS
        /// box, Flash, SVG, URL length and screen size keys are left untouched, so they keep
        /// whatever an earlier step stored.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm620w_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing W is required. SPHM620 alone fails here and is handled by the SPHM620
            // step above instead.
            bool isMatch = worker.ProcessRegex(_support_mobileDeviceModelValue, "^SPHM620W$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = ((object)("true"));
            capabilities[@"AcceptsAudioAac"] = ((object)("true"));
            capabilities[@"AcceptsAudioAmr"] = ((object)("true"));
            capabilities[@"AcceptsAudioIMelody"] = ((object)("false"));
            capabilities[@"AcceptsAudioMidi"] = ((object)("true"));
            capabilities[@"AcceptsAudioMp3"] = ((object)("true"));
            capabilities[@"AcceptsAudioWav"] = ((object)("true"));
            capabilities[@"AcceptsImageBmp"] = ((object)("true"));
            capabilities[@"AcceptsImageGif"] = ((object)("true"));
            capabilities[@"AcceptsImageJpeg"] = ((object)("true"));
            capabilities[@"AcceptsImagePng"] = ((object)("true"));
            capabilities[@"AcceptsVideo3gpp"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities[@"preferredImageMime"] = ((object)("image/gif"));
            capabilities[@"preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities[@"preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities[@"SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities[@"SupportsChtmlRendering"] = ((object)("false"));
            capabilities[@"supportsCSS"] = ((object)("true"));
            capabilities[@"SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Identity step for SPH- devices. It searches _support_deviceIdentity anywhere,
        /// case-insensitively, for SPH- plus letters and digits followed by whitespace, a slash or
        /// a semicolon. It stores the captured name as the model and then hands over to the
        /// SPH-M800 and SPH-M620 model steps. It returns true once a name is extracted, whether or
        /// not either model step matches.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The separator is required. In SPH-M800/1.0, the greedy class takes M800, the slash
            // follows, and DeviceName is SPH-M800. An identity ending in SPH-M800 with nothing
            // after it fails, because backtracking never finds a separator after a shorter name.
            bool isMatch = worker.ProcessRegex(_support_deviceIdentityValue, "(?i)(?\'DeviceName\'SPH-[a-zA-Z0-9]+)[\\s/;]");
            if ((isMatch == false)) {
                return false;
            }
            // The ${DeviceName} lookups on the next two lines substitute the named group from the
            // match made by this call.
            worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SPH-[a-zA-Z0-9]+)[\\s/;]");
            // The name is stored exactly as it appears in the identity, including the SPH- prefix
            // and the original letter case, because the (?i) flag does not change the captured
            // text.
            capabilities[@"mobileDeviceModel"] = ((object)(worker[@"${DeviceName}"]));
            // The same value goes under the _support_ key, because model steps read that key
            // rather than mobileDeviceModel.
            capabilities[@"_support_mobileDeviceModel"] = ((object)(worker[@"${DeviceName}"]));
            // SPH-M800 is tried first, and SPH-M620 only when that returns false. Both patterns
            // are exact, so at most one can match a given name. Neither result changes this
            // method's return value.
            if ((this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sph_m800_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sph_m620_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Model step for a stored value of exactly SPH-M800, written with the hyphen that the SPH-
        /// identity step captures. It turns off 3gpp and AAC audio and all 3gpp and MPEG-4 video,
        /// and reports a wide 420-pixel screen.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sph_m800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This pattern matches the name the SPH- identity step stores, such as SPH-M800 taken
            // from SPH-M800/1.0. A lowercase capture like sph-m800 must still pass this pattern.
            bool isMatch = worker.ProcessRegex(_support_mobileDeviceModelValue, "^SPH-M800$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = ((object)("false"));
            capabilities[@"AcceptsAudioAac"] = ((object)("false"));
            capabilities[@"AcceptsAudioAmr"] = ((object)("true"));
            capabilities[@"AcceptsAudioIMelody"] = ((object)("false"));
            capabilities[@"AcceptsAudioMidi"] = ((object)("true"));
            capabilities[@"AcceptsAudioMp3"] = ((object)("true"));
            capabilities[@"AcceptsAudioWav"] = ((object)("true"));
            capabilities[@"AcceptsImageBmp"] = ((object)("true"));
            capabilities[@"AcceptsImageGif"] = ((object)("true"));
            capabilities[@"AcceptsImageJpeg"] = ((object)("true"));
            capabilities[@"AcceptsImagePng"] = ((object)("true"));
            capabilities[@"AcceptsImageSVG"] = ((object)("false"));
            capabilities[@"AcceptsVideo3gpp"] = ((object)("false"));
            capabilities[@"AcceptsVideoMpeg"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities[@"AjaxCanManipulateCss"] = ((object)("false"));
            capabilities[@"AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities[@"AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities[@"MaxUrlLength"] = ((object)("256"));
            capabilities[@"preferredImageMime"] = ((object)("image/gif"));
            capabilities[@"preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities[@"preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities[@"SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities[@"SupportedFlashVersion"] = ((object)("none"));
            capabilities[@"SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities[@"SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities[@"SupportsChtmlRendering"] = ((object)("false"));
            capabilities[@"supportsCSS"] = ((object)("true"));
            capabilities[@"SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities[@"SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities[@"SupportsCssBorder"] = ((object)("false"));
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities[@"SupportsCssMargin"] = ((object)("false"));
            capabilities[@"SupportsCssPadding"] = ((object)("false"));
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities[@"SupportsHtmlRendering"] = ((object)("false"));
            capabilities[@"SupportsStandAloneFlash"] = ((object)("false"));
            capabilities[@"SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities[@"SupportsWapPush"] = ((object)("true"));
            capabilities[@"SupportsXhtmlRendering"] = ((object)("true"));
            capabilities[@"UsableScreenPixelsHeight"] = ((object)("200"));
            // The width of 420 is larger than the height of 200, unlike the other full model steps
            // here, where the width is smaller.
            capabilities[@"UsableScreenPixelsWidth"] = ((object)("420"));
            return true;
        }
        
        /// <summary>
        /// Model step for a stored value of exactly SPH-M620. It is reached only when the SPH-M800
        /// step returns false. It writes the same 43 values as the SPHM620 step, without
        /// SupportsAccesskeyAttribute.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sph_m620_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is the hyphenated counterpart of the SPHM620 pattern. Each pattern fails on the
            // other form of the name.
            bool isMatch = worker.ProcessRegex(_support_mobileDeviceModelValue, "^SPH-M620$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = ((object)("true"));
            capabilities[@"AcceptsAudioAac"] = ((object)("true"));
            capabilities[@"AcceptsAudioAmr"] = ((object)("true"));
            capabilities[@"AcceptsAudioIMelody"] = ((object)("false"));
            capabilities[@"AcceptsAudioMidi"] = ((object)("true"));
            capabilities[@"AcceptsAudioMp3"] = ((object)("true"));
            capabilities[@"AcceptsAudioWav"] = ((object)("true"));
            capabilities[@"AcceptsImageBmp"] = ((object)("true"));
            capabilities[@"AcceptsImageGif"] = ((object)("true"));
            capabilities[@"AcceptsImageJpeg"] = ((object)("true"));
            capabilities[@"AcceptsImagePng"] = ((object)("true"));
            capabilities[@"AcceptsImageSVG"] = ((object)("false"));
            capabilities[@"AcceptsVideo3gpp"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities[@"AjaxCanManipulateCss"] = ((object)("false"));
            capabilities[@"AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities[@"AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities[@"MaxUrlLength"] = ((object)("256"));
            capabilities[@"preferredImageMime"] = ((object)("image/gif"));
            capabilities[@"preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities[@"preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities[@"SupportedAudio3gppVersion"] = ((object)("1"));
            capabilities[@"SupportedFlashVersion"] = ((object)("none"));
            capabilities[@"SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities[@"SupportedVideo3gppVersion"] = ((object)("1"));
            capabilities[@"SupportsChtmlRendering"] = ((object)("false"));
            capabilities[@"supportsCSS"] = ((object)("true"));
            capabilities[@"SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities[@"SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities[@"SupportsCssBorder"] = ((object)("false"));
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities[@"SupportsCssMargin"] = ((object)("false"));
            capabilities[@"SupportsCssPadding"] = ((object)("false"));
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities[@"SupportsHtmlRendering"] = ((object)("false"));
            capabilities[@"SupportsStandAloneFlash"] = ((object)("false"));
            capabilities[@"SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities[@"SupportsWapPush"] = ((object)("true"));
            capabilities[@"SupportsXhtmlRendering"] = ((object)("true"));
            capabilities[@"UsableScreenPixelsHeight"] = ((object)("200"));
            capabilities[@"UsableScreenPixelsWidth"] = ((object)("176"));
            return true;
        }
        
        /// <summary>
        /// Identity step for SCH- devices. It searches _support_deviceIdentity case-insensitively
        /// for SCH- plus letters and digits, optionally preceded by SAMSUNG and any one character.
        /// It stores the captured name as the model and then tries the SCH-R500 and SCH-U540 model
        /// steps. It returns true once a name is extracted.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The SAMSUNG prefix group is unnamed and optional, so it only consumes text: in
            // SAMSUNG-SCH-U540/1.0, DeviceName is SCH-U540. Unlike the SPH- pattern, no separator
            // is needed afterwards, so an identity ending in SCH-R500 still matches.
            bool isMatch = worker.ProcessRegex(_support_deviceIdentityValue, "(?i)(SAMSUNG.)?(?\'DeviceName\'SCH-[a-zA-Z0-9]+)");
            if ((isMatch == false)) {
                return false;
            }
            // This repeats the match so that the ${DeviceName} lookups below read the group from
            // this call.
            worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), "(?i)(SAMSUNG.)?(?\'DeviceName\'SCH-[a-zA-Z0-9]+)");
            // The stored name keeps the SCH- prefix, which is the form both model steps below
            // compare against.
            capabilities[@"mobileDeviceModel"] = ((object)(worker[@"${DeviceName}"]));
            capabilities[@"_support_mobileDeviceModel"] = ((object)(worker[@"${DeviceName}"]));
            // SCH-R500 is tried first, and SCH-U540 only when that returns false. The exact
            // patterns allow at most one to apply, and this method's result does not depend on
            // either.
            if ((this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sch_r500_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sch_u540_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Model step for a stored value of exactly SCH-R500. Unlike the other full model steps, it
        /// turns off AMR and WAV audio and turns on HTML rendering. It also reports gif87a, a 128
        /// URL limit, CHTML rendering and most CSS box properties.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sch_r500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_support_mobileDeviceModelValue, "^SCH-R500$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = ((object)("true"));
            capabilities[@"AcceptsAudioAac"] = ((object)("true"));
            capabilities[@"AcceptsAudioAmr"] = ((object)("false"));
            capabilities[@"AcceptsAudioIMelody"] = ((object)("false"));
            capabilities[@"AcceptsAudioMidi"] = ((object)("true"));
            capabilities[@"AcceptsAudioMp3"] = ((object)("true"));
            capabilities[@"AcceptsAudioWav"] = ((object)("false"));
            capabilities[@"AcceptsImageBmp"] = ((object)("true"));
            capabilities[@"AcceptsImageGif"] = ((object)("true"));
            capabilities[@"AcceptsImageJpeg"] = ((object)("true"));
            capabilities[@"AcceptsImagePng"] = ((object)("true"));
            capabilities[@"AcceptsImageSVG"] = ((object)("false"));
            capabilities[@"AcceptsVideo3gpp"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities[@"AjaxCanManipulateCss"] = ((object)("false"));
            capabilities[@"AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities[@"AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities[@"MaxUrlLength"] = ((object)("128"));
            capabilities[@"preferredImageMime"] = ((object)("image/gif"));
            capabilities[@"preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities[@"preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities[@"SupportedAudio3gppVersion"] = ((object)("1"));
            capabilities[@"SupportedFlashVersion"] = ((object)("none"));
            capabilities[@"SupportedImageGifVersion"] = ((object)("gif87a"));
            capabilities[@"SupportedVideo3gppVersion"] = ((object)("1"));
            capabilities[@"SupportsChtmlRendering"] = ((object)("true"));
            capabilities[@"supportsCSS"] = ((object)("true"));
            capabilities[@"SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities[@"SupportsCssBackgroundImage"] = ((object)("true"));
            capabilities[@"SupportsCssBorder"] = ((object)("true"));
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            capabilities[@"SupportsCssMargin"] = ((object)("true"));
            capabilities[@"SupportsCssPadding"] = ((object)("true"));
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            // This is the only model step here that sets SupportsHtmlRendering to true.
            capabilities[@"SupportsHtmlRendering"] = ((object)("true"));
            capabilities[@"SupportsStandAloneFlash"] = ((object)("false"));
            capabilities[@"SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities[@"SupportsWapPush"] = ((object)("true"));
            capabilities[@"SupportsXhtmlRendering"] = ((object)("true"));
            capabilities[@"UsableScreenPixelsHeight"] = ((object)("200"));
            capabilities[@"UsableScreenPixelsWidth"] = ((object)("168"));
            return true;
        }
        
        /// <summary>
        /// Model step for a stored value of exactly SCH-U540. It writes only 20 keys, leaving out
        /// even SupportedImageGifVersion, which the similar SPHM620W step does set. Every key it
        /// does not write keeps its earlier value.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sch_u540_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_support_mobileDeviceModelValue, "^SCH-U540$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = ((object)("true"));
            capabilities[@"AcceptsAudioAac"] = ((object)("true"));
            capabilities[@"AcceptsAudioAmr"] = ((object)("true"));
            capabilities[@"AcceptsAudioIMelody"] = ((object)("false"));
            capabilities[@"AcceptsAudioMidi"] = ((object)("true"));
            capabilities[@"AcceptsAudioMp3"] = ((object)("true"));
            capabilities[@"AcceptsAudioWav"] = ((object)("true"));
            capabilities[@"AcceptsImageBmp"] = ((object)("true"));
            capabilities[@"AcceptsImageGif"] = ((object)("true"));
            capabilities[@"AcceptsImageJpeg"] = ((object)("true"));
            capabilities[@"AcceptsImagePng"] = ((object)("true"));
            capabilities[@"AcceptsVideo3gpp"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg"] = ((object)("true"));
            capabilities[@"AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities[@"preferredImageMime"] = ((object)("image/gif"));
            capabilities[@"preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities[@"preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities[@"SupportsChtmlRendering"] = ((object)("false"));
            capabilities[@"supportsCSS"] = ((object)("true"));
            capabilities[@"SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Gate for major version 1. The stored _support_majorVersion must be exactly 1, so 10 or
        /// 1.0 fail. On a match it runs the minor-version step and returns true whatever that step
        /// returns.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_majorVersionValue = ((string)(capabilities[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchors make this an equality test against the string 1, not a numeric
            // comparison.
            bool isMatch = worker.ProcessRegex(_support_majorVersionValue, "^1$");
            if ((isMatch == false)) {
                return false;
            }
            // The result is ignored, so a major version of 1 with a different minor version still
            // makes this method return true.
            this.Deviceshim_browser_au_mic_major_1_minor_1_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate for minor version exactly 1. It runs the LG step and then the Samsung step in that
        /// order, calling both whatever the first returns, and returns true after they finish.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_1_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_minorVersionValue = ((string)(capabilities[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_support_minorVersionValue, "^1$");
            if ((isMatch == false)) {
                return false;
            }
            // The LG step's return value is not checked, so the Samsung step on the next line runs
            // even when the LG pattern matched.
            this.Deviceshim_browser_au_mic_major_1_minor_1_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_au_mic_major_1_minor_1_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Detects LG devices in _support_deviceIdentity. Any one of five alternatives is enough,
        /// and the leading (?i) makes them all case-insensitive. Only the last alternative is
        /// anchored to the start, so LG- or LG/ anywhere in the string matches. For example, Foo
        /// LG8100/1.0 matches through LG followed by digits and a slash.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_1_minor_1_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // LGE must be followed by a hyphen, slash or whitespace, so an identity of LGE alone
            // with no following character does not match this branch.
            bool isMatch = worker.ProcessRegex(_support_deviceIdentityValue, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((isMatch == false)) {
                return false;
            }
            // The extraction step's result is ignored, so this method returns true for every LG
            // identity, even when no model name was derived.
            this.Deviceshim_browser_au_mic_major_1_minor_1_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts an LG model name only from identities that begin with LGE- or LGE/. The name
        /// may contain letters, digits and underscores and must be followed by a slash or
        /// whitespace. Identities matched above through forms such as LG- or LG/ fail here and
        /// leave the model keys unchanged.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_1_minor_1_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The (?i) flag lets lge- match as well. In LGE-VX8100/1.0, DeviceName is VX8100.
            // Unlike the SPH- and SCH- steps, the stored name does not include the LGE prefix.
            bool isMatch = worker.ProcessRegex(_support_deviceIdentityValue, "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            if ((isMatch == false)) {
                return false;
            }
            // This repeats the anchored match so that the ${DeviceName} lookups below read the
            // group from this call.
            worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            capabilities[@"mobileDeviceModel"] = ((object)(worker[@"${DeviceName}"]));
            // The name is stored under both keys, the same way the Samsung identity steps store
            // theirs.
            capabilities[@"_support_mobileDeviceModel"] = ((object)(worker[@"${DeviceName}"]));
            // No model step follows, so a successful extraction sets only the two model keys and
            // leaves all other capabilities as they were.
            return true;
        }
    }
}

#pragma warning restore 1591
