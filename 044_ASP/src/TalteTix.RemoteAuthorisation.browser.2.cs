/*
 * Refines the browser capability values for mobile devices whose identity string starts with one
 * of a few related prefixes, working directly on the capability dictionary of an
 * HttpBrowserCapabilities instance. Dispatcher methods match the device-identity entry against
 * case-insensitive patterns and copy the captured model name into two model keys. They then call
 * model-specific methods in a fixed order. Each model method tests the stored model name against
 * one exact, case-sensitive pattern. On a match it overwrites a set of capability entries with
 * string values and returns true; otherwise it returns false and changes nothing. A dispatcher
 * must store the model name before calling any model method, because the model methods read that
 * key.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Returns false without touching the dictionary unless the stored model name equals this
        /// method's exact model string. Otherwise it writes the full media, Ajax, CSS and screen
        /// profile for that model and returns true.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_lg260_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Writes go straight into the shared Capabilities dictionary, so later readers of
            // browserCaps see the new values. The "true"/"false" and numeric values are stored as
            // strings.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i) flag, so only the whole model
            // name in this exact case matches. A name with extra characters or different case
            // fails the test.
            bool b0 = w0.ProcessRegex(s0, "^LG260$");
            // The early return keeps a non-matching model from picking up any of the values below.
            // This lets a dispatcher try several model methods in turn on the same dictionary.
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength is stored as the text "256", not as a number, like every value in this
            // profile.
            caps["MaxUrlLength"] = "256";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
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
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable screen height and width are stored as pixel counts in string form. Here that
            // is 180 high by 168 wide.
            caps["UsableScreenPixelsHeight"] = "180";
            caps["UsableScreenPixelsWidth"] = "168";
            // Returning true tells a dispatcher that this model was recognised, so it stops trying
            // the alternatives.
            return true;
        }
        
        /// <summary>
        /// Follows the same match-then-overwrite steps as the method above for a different exact
        /// model string. This profile turns on 3gpp, AAC, MP3 and MPEG-4 media and most CSS box
        /// features.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_lx260_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^LX260$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "false";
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
            caps["MaxUrlLength"] = "256";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // Both 3gpp version entries are set to "2" here. Profiles that reject 3gpp media store
            // "none" in these entries instead.
            caps["SupportedAudio3gppVersion"] = "2";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "2";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "142";
            caps["UsableScreenPixelsWidth"] = "215";
            return true;
        }
        
        /// <summary>
        /// On a match this method writes only two entries, the GIF acceptance flag and the GIF
        /// version. Every other capability keeps the value it held before the call.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_lx550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^LX550$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            // The version string chosen here is "gif87a", while the fuller profiles in this class
            // store "gif89a".
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Works like the previous two-entry method but tests a different exact model string.
        /// Because it writes the same two keys, the two models end up with identical GIF settings.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_lx570_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^LX570$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Uses the full profile layout. It differs from the first profile mainly in accepting AMR
        /// audio and in its 300 by 200 usable screen size.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_lx600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^LX600$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "256";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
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
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "200";
            caps["UsableScreenPixelsWidth"] = "300";
            return true;
        }
        
        /// <summary>
        /// This shorter profile accepts every listed audio, image and video type. It leaves the
        /// Ajax, CSS-detail and screen-size entries as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_me970c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^ME970c$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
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
            // Besides the media flags, this profile sets cookies to "true" and raises MaxUrlLength
            // to "2048".
            caps["cookies"] = "true";
            caps["MaxUrlLength"] = "2048";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// A full profile that differs from the other full profiles in its Ajax flags. It turns on
        /// CSS manipulation, getElementById and innerHTML, and sets the 3gpp versions to "1".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_me970d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^ME970d$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "false";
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
            caps["AjaxCanManipulateCss"] = "true";
            caps["AjaxSupportsGetElementByID"] = "true";
            caps["AjaxSupportsInnerHtml"] = "true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["cookies"] = "true";
            // At "8192", this is the largest URL length set in this class. The usable screen size
            // set below is the smallest, at 120 by 92.
            caps["MaxUrlLength"] = "8192";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "true";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "92";
            caps["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// On a match only the GIF acceptance flag and the "gif89a" version are written. All other
        /// entries are left unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_mg220_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^MG220$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Writes the same two GIF entries as the method above, for another exact model string.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_mg800d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^MG800d$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Accepts every listed media type but records GIF support as "gif87a". It does not set
        /// screen size, URL length or Ajax entries.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^U8500$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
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
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// The exact pattern includes a hyphenated suffix, so only a model name with that suffix
        /// matches. The name without the suffix does not match here. On a match only the two GIF
        /// entries change.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u8500_v10_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^U8500-V10$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Dispatches identities of the form prefix, one whitespace character, then "VX" and
        /// digits. It returns false when the identity does not have that form. Once the identity
        /// matches, it returns true whether or not a model check succeeds.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the device-identity entry, not the model entry, because this dispatcher is the
            // step that produces the model name.
            string s0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the prefix and "VX" case-insensitive, and the named group DeviceName
            // captures "VX" plus its digits. Example: the prefix, a space, then "vx123" matches,
            // capturing "vx123" exactly as written.
            bool b0 = w0.ProcessRegex(s0, "(?i)^LG\\s(?\'DeviceName\'VX\\d+)$");
            if ((b0 == false)) {
                return false;
            }
            // Matching again leaves w0 holding the captures of this pattern on the identity
            // string. The indexer below expands ${DeviceName} from those captures.
            w0.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^LG\\s(?\'DeviceName\'VX\\d+)$");
            // The captured name goes into both the public model key and the underscore-prefixed
            // key. The model methods read only the underscore-prefixed key.
            caps["mobileDeviceModel"] = w0["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = w0["${DeviceName}"];
            // The second model check runs only when the first returns false, so at most one of the
            // two profiles is applied. A name captured in lower case fails both checks, because
            // their patterns are case-sensitive and upper-case.
            if ((this.Deviceshim_manufacturer_lg_device_vx5200_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_manufacturer_lg_device_vx9800_seq_1Process(headers, browserCaps);
            }
            // True is returned even when neither model matched, so callers learn only that the
            // identity form was recognised.
            return true;
        }
        
        /// <summary>
        /// This profile has no entries for Ajax, URL length or CSS details. It sets supportsCSS to
        /// "false", unlike the other full profiles.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx5200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^VX5200$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            // These two keys begin with a lower-case "u", unlike the "UsableScreenPixels" keys the
            // other profiles write. The values are 130 high by 120 wide.
            caps["usableScreenPixelsHeight"] = "130";
            caps["usableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// On a match only the two screen-size entries are written, as 311 wide by 220 high. Media
        /// and CSS entries keep their earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx9800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^VX9800$");
            if ((b0 == false)) {
                return false;
            }
            caps["usableScreenPixelsHeight"] = "220";
            caps["usableScreenPixelsWidth"] = "311";
            return true;
        }
        
        /// <summary>
        /// Dispatches identities made of the prefix immediately followed by digits and then a slash
        /// or whitespace. It returns true once that form matches, whatever the model checks find.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the digits are captured. The following slash or whitespace is required but not
            // included, and nothing after it is checked. Example: the prefix followed by "123/2.0"
            // captures "123".
            bool b0 = w0.ProcessRegex(s0, "(?i)^LG(?\'DeviceName\'\\d+)[/\\s]");
            if ((b0 == false)) {
                return false;
            }
            // The repeated match leaves w0's captures pointing at this identity. The captured
            // digits are then stored in both model keys before any model method reads them.
            w0.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^LG(?\'DeviceName\'\\d+)[/\\s]");
            caps["mobileDeviceModel"] = w0["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = w0["${DeviceName}"];
            // The second numeric model check is tried only if the first fails. A digit string
            // matching neither leaves every capability except the two model keys unchanged.
            if ((this.Deviceshim_manufacturer_lg_device_500_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_manufacturer_lg_device_8500_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// On an exact match of the numeric model name, this method marks GIF as not accepted and
        /// stores the version as "none".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^500$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "false";
            caps["SupportedImageGifVersion"] = "none";
            return true;
        }
        
        /// <summary>
        /// On its exact numeric match, this method accepts GIF with version "gif87a". This is the
        /// opposite of the method above.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^8500$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Dispatches identities with an "E" after the prefix, then a hyphen or slash, then a name,
        /// then a slash or whitespace. Once that form matches, every path returns true.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name class [a-zA-Z0-9_]+ stops at the first character outside it, and that
            // character must be a slash or whitespace. Example: "-AB12 x" after the prefix
            // captures "AB12", but "-AB-12/" fails, because the second hyphen is neither.
            bool b0 = w0.ProcessRegex(s0, "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            if ((b0 == false)) {
                return false;
            }
            // The match is redone so that w0's captures come from the identity string before
            // ${DeviceName} is expanded into the model keys.
            w0.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            caps["mobileDeviceModel"] = w0["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = w0["${DeviceName}"];
            // || short-circuits, so the checks run left to right and the first one returning true
            // ends the chain. Each check changes the dictionary only when it matches, so at most
            // one profile from this group is applied.
            if (((this.Deviceshim_manufacturer_lg_device_lg260_seq_2Process(headers, browserCaps) || this.Deviceshim_manufacturer_lg_device_lg260_seq_3Process(headers, browserCaps)) 
                || (this.Deviceshim_manufacturer_lg_device_260_seq_1Process(headers, browserCaps) || this.Deviceshim_manufacturer_lg_device_lg260v_seq_1Process(headers, browserCaps)))) {
                return true;
            }
            // The second group is tried only when no check in the first group matched. It also
            // stops at its first match.
            if ((((((this.Deviceshim_manufacturer_lg_device_mx380_seq_1Process(headers, browserCaps) || this.Deviceshim_manufacturer_lg_device_mx500_vez_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_lg_device_mx510_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_lg_device_mx8500_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_lg_device_mx8700_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_lg_device_vx8500_seq_1Process(headers, browserCaps))) {
                return true;
            }
            // This return is reached when no model matched, and it returns true like the two
            // returns above it. The caller cannot tell from the result whether any profile was
            // applied.
            return true;
        }
        
        /// <summary>
        /// The pattern is all lower case and has no (?i). It therefore matches a model name
        /// captured in lower case, which the upper-case pattern in the first method of this class
        /// would reject.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_lg260_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool b0 = w0.ProcessRegex(s0, "^lg260$");
            if ((b0 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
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
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Returning true here stops the first check group in the dispatcher. The checks after
            // it in that group do not run.
            return true;
        }
    }
}
