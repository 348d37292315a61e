/*
 * Each method here checks one device model name against an anchored pattern and, on a match,
 * writes a fixed set of capability values for that model into browserCaps.Capabilities. The model
 * name is read from that same dictionary under "_support_mobileDeviceModel", so it must be stored
 * there before any method runs. When the name does not match, a method returns false and leaves
 * the dictionary untouched. When it matches, the method writes its values and returns true, so a
 * caller can try such methods in turn and learn which one applied. Each write replaces whatever
 * value that key held before, and every value is stored as a string, even flags and pixel counts.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        #region lg_kc550
        /// <summary>
        /// Applies the KC550 profile, one of the fullest key sets here: media types, Ajax flags,
        /// CSS details, rendering preference and screen size. Its keys and values are identical to
        /// those in the KP500 method below, so a change meant for both models must be made in both
        /// places.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kc550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The dictionary is both the input (the model name) and the output; writes go straight
            // into browserCaps and are visible to anything that reads it afterwards.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The model comes from the dictionary, not from the raw headers, so an earlier step
            // must have stored a model name under this key; if that value is absent or different,
            // the pattern below cannot match.
            string model = (string)caps[@"_support_mobileDeviceModel"];
            // A fresh RegexWorker is built on each call around the same browserCaps; here it only
            // tests the model against one pattern.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole model string to equal the text between them:
            // "KC550" matches, but "KC550b" or "XKC550" do not, so this method never claims a
            // neighbouring model.
            if (!worker.ProcessRegex(model, @"^KC550$")) {
                // Returning before any assignment means a failed test leaves no side effects; the
                // next method sees the dictionary exactly as it was.
                return false;
            }
            // From here on, each line overwrites one key. Keys not named in the list keep their
            // earlier values, which is how the shorter methods further down change only a few
            // entries.
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            // "none" is a text value here, not "false", so code reading this key must compare
            // strings rather than parse a boolean.
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // This is stored as the text "256", so a reader that needs a number has to parse it.
            // The KM710 and KP260 methods store "512" for the same key.
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            // Every method in this file that sets preferredRenderingMime also sets
            // preferredRenderingType to "xhtml-basic" and SupportsXhtmlRendering to "true", so the
            // three stay consistent only if they are edited together.
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            // Only the general supportsCSS flag is "true"; each detailed CSS key below is "false".
            // A reader must therefore check the specific key rather than infer it from
            // supportsCSS.
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // Height and width are pixel counts kept as strings: 92 high by 120 wide for this
            // model.
            caps[@"UsableScreenPixelsHeight"] = @"92";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            // True tells the caller that this model matched and its values are now in the
            // dictionary.
            return true;
        }
        #endregion

        #region lg_ke260
        /// <summary>
        /// This is the smallest kind of profile. After the model test it sets only the GIF
        /// acceptance flag and the GIF version, leaving every other capability as it was before the
        /// call.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ke260_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KE260$")) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        #endregion

        #region lg_ke500
        private bool Deviceshim_manufacturer_lg_device_ke500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KE500$")) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            // KE500, KF600 and KS20 record "gif87a", while KE260, KE970s and KG800 record
            // "gif89a". Apart from KG800's voice-call flag, the version string is the only
            // difference among these short profiles.
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        #endregion

        #region lg_ke800
        /// <summary>
        /// KE800 sets full media acceptance and XHTML rendering but only a width of "228".
        /// UsableScreenPixelsHeight is not written, so whatever height was already in the
        /// dictionary stays for this model.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ke800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KE800$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // Here "gif87a" is paired with AcceptsImageGif "true", the same pairing as in the
            // KE500 method.
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        #endregion

        #region lg_ke970
        /// <summary>
        /// KE970 is the full profile whose values differ most from the others: among audio types
        /// only 3GPP is accepted, Flash Lite is reported, and most CSS flags are "true", with
        /// background colour the exception.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ke970_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KE970$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"false";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // Version keys carry their own text. This method stores "1" for 3GPP audio and video,
            // while the KC550, KP500 and KS360 methods store "none" to mark no support.
            caps[@"SupportedAudio3gppVersion"] = @"1";
            // SupportedFlashVersion reports "Lite 1.1" while SupportsStandAloneFlash and
            // SupportsEmbeddedFlashInWebPages are set to "false". Each key is written
            // independently, and nothing here ties them together.
            caps[@"SupportedFlashVersion"] = @"Lite 1.1";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // This gives a usable screen of 228 wide by 300 high, compared with 120 by 92 for
            // KC550.
            caps[@"UsableScreenPixelsHeight"] = @"300";
            caps[@"UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        #endregion

        #region lg_ke970s
        private bool Deviceshim_manufacturer_lg_device_ke970s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because both patterns are anchored, "KE970s" reaches only this method and "KE970"
            // only the one above. The trailing lowercase s is part of the match, so the two
            // profiles never overlap.
            if (!worker.ProcessRegex(model, @"^KE970s$")) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        #endregion

        #region lg_kf600
        private bool Deviceshim_manufacturer_lg_device_kf600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KF600$")) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            // Same two values as the KE500 method; only the model pattern separates them.
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        #endregion

        #region lg_kg800
        private bool Deviceshim_manufacturer_lg_device_kg800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KG800$")) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            // canInitiateVoiceCall appears nowhere else in this file and is set only for KG800.
            caps[@"canInitiateVoiceCall"] = @"true";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        #endregion

        #region lg_km710
        /// <summary>
        /// KM710 and KP260 share a layout: full media flags, cookies and a 512-character URL limit,
        /// with no screen-size or Ajax keys. The KP260 method differs only in reporting WAV audio
        /// as "false".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_km710_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KM710$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            // The cookies key is written only by the KM710 and KP260 methods in this file.
            caps[@"cookies"] = @"true";
            caps[@"MaxUrlLength"] = @"512";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        #endregion

        #region lg_kp260
        private bool Deviceshim_manufacturer_lg_device_kp260_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KP260$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            // This single value is what separates the KP260 profile from KM710.
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"cookies"] = @"true";
            caps[@"MaxUrlLength"] = @"512";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        #endregion

        #region lg_kp270
        /// <summary>
        /// KP270 and KP570 carry identical values: full media flags and the XHTML rendering
        /// preference, but supportsCSS set to "false", unlike every other XHTML profile here.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp270_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KP270$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            // Writing "false" explicitly overrides any "true" an earlier step stored; leaving this
            // line out would keep that earlier value instead.
            caps[@"supportsCSS"] = @"false";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        #endregion

        #region lg_kp500
        /// <summary>
        /// KP500 writes the same keys and values as KC550, so editing this pattern changes only
        /// which model name reaches them.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KP500$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"92";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        #endregion

        #region lg_kp570
        /// <summary>
        /// This is the same profile as KP270; only the anchored pattern decides which of the two
        /// methods applies.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kp570_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KP570$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"false";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        #endregion

        #region lg_ks20
        private bool Deviceshim_manufacturer_lg_device_ks20_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KS20$")) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            // KS20 joins KE500 and KF600 in reporting "gif87a".
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        #endregion

        #region lg_ks360
        /// <summary>
        /// KS360 uses the full KC550 key list with a larger screen, 224 wide by 280 high.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ks360_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(model, @"^KS360$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // Both dimensions are larger than the 120 by 92 of KC550 and KP500, while every other
            // value matches theirs.
            caps[@"UsableScreenPixelsHeight"] = @"280";
            caps[@"UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        #endregion

        #region lg_ks360_orange
        private bool Deviceshim_manufacturer_lg_device_ks360_orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string model = (string)caps[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern includes the literal "-Orange", so "KS360-Orange" reaches this method
            // while "KS360" reaches the one above. Neither pattern accepts the other's name,
            // because of the anchors.
            if (!worker.ProcessRegex(model, @"^KS360-Orange$")) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            // Unlike the KS360 method, this profile does not write AcceptsVideoMpeg. For this
            // model that key keeps whatever value it held before, while KS360 sets it to "true".
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"280";
            // The width is 170, compared with 224 for KS360, with the same 280 height. The width
            // and the unwritten AcceptsVideoMpeg are the only differences from the KS360 method.
            caps[@"UsableScreenPixelsWidth"] = @"170";
            // On a true return, the dictionary holds this profile laid over whatever earlier steps
            // had set.
            return true;
        }
        #endregion
    }
}
