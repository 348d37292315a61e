/*
 * Fills in browser capability values for particular handset models, which are identified by a
 * model string already stored among the capabilities. Every method here follows the same steps. It
 * reads the "_support_mobileDeviceModel" entry, tests it against one anchored model pattern
 * through a RegexWorker, and returns false at once on a mismatch without writing anything. On a
 * match it writes a fixed list of string values into the same capability dictionary and returns
 * true. These values cover accepted media types, rendering preferences, URL length limits, CSS and
 * script support, and screen size. The methods hold no state of their own; their only effect is on
 * the capabilities object passed in, so the result depends on which pattern matches and what that
 * object already held.
 */
namespace ASP {
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies the profile for model "SGH-E236". It sets a short list of keys: media types,
        /// cookies, URL length and rendering preferences, but no screen size, script or detailed
        /// CSS entries.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e236_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Works on the live Capabilities dictionary of browserCaps rather than a copy, so
            // every assignment below changes the object the caller passed in.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The cast to string throws InvalidCastException if something other than a string was
            // stored under this key.
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            // The worker is bound to browserCaps, so the regex match is evaluated in the context
            // of this capabilities object.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors force a whole-value match. "SGH-E236" matches, but "SGH-E2360"
            // and "XSGH-E236" do not, so a longer model name cannot pick up this profile by
            // accident.
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-E236$");
            // On a mismatch the method leaves before any write, so a false result guarantees that
            // the dictionary is unchanged.
            if ((returnValue == false)) {
                return false;
            }
            // Values are stored as the strings "true" and "false", not as bool. Each assignment
            // replaces any value already held under that key.
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            // WAV is marked as not accepted even though every other audio format listed here is
            // accepted.
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"cookies"] = @"true";
            // Allows URLs up to 2048 characters, which is much longer than the 128 used by several
            // other profiles in this class.
            caps[@"MaxUrlLength"] = @"2048";
            // Prefers GIF even though JPEG is also accepted, and PNG is marked as not accepted for
            // this model.
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            // The rendering type "xhtml-basic" goes with the MIME type set just above and with
            // SupportsXhtmlRendering being true.
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // True tells the caller that this model matched and its values are now in place.
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-E250V". This is a long profile: besides media types it sets
        /// script entries, detailed CSS flags, media version strings and usable screen size.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e250v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The model string is read the same way as in the other methods. The anchored pattern
            // below compares it against "SGH-E250V" exactly, suffix letter included.
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-E250V$");
            // A non-matching model returns false here, so none of the roughly forty writes below
            // take place.
            if ((returnValue == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            // This profile writes AcceptsImageSVG explicitly, whereas the short profiles in this
            // class do not set that key at all.
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            // This entry holds the word "none" instead of true or false, so code that reads it
            // must compare strings and not parse it as a bool.
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Caps URLs at 128 characters.
            caps[@"MaxUrlLength"] = @"128";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // Version entries hold short text tokens such as "1", "none" or "gif89a", not numbers.
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            // Both the compact-HTML and XHTML rendering flags are true, while full HTML rendering
            // is false.
            caps[@"SupportsChtmlRendering"] = @"true";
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
            // The usable area is 115 pixels wide and 140 tall, a portrait shape; the width is
            // written on the next line.
            caps[@"UsableScreenPixelsHeight"] = @"140";
            caps[@"UsableScreenPixelsWidth"] = @"115";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-E251L". It writes the same set of keys as the E250V
        /// profile, but with different values in a few places.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e251l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored pattern accepts only the exact value "SGH-E251L".
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-E251L$");
            if ((returnValue == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            // Unlike the E250V profile, AAC audio is marked as not accepted here, while BMP images
            // are marked as accepted below.
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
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
            caps[@"MaxUrlLength"] = @"128";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            // Records the older "gif87a" GIF variant, where the E250V profile records "gif89a".
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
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
            // The usable area is 120 pixels wide and 96 tall, wider than it is high, unlike the
            // 115 by 140 portrait area of the E250V profile.
            caps[@"UsableScreenPixelsHeight"] = @"96";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-E370". It uses the long key set and the same 115 by 140
        /// usable area as the E250V profile.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e370_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the value "SGH-E370" passes.
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-E370$");
            if ((returnValue == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            // AAC, AMR and MP3 audio are all false for this model, leaving 3GPP, iMelody and MIDI
            // as the accepted audio formats.
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            // MPEG video is false while MPEG-4 and 3GPP video are true.
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Uses the same 128-character URL limit as the other long profiles.
            caps[@"MaxUrlLength"] = @"128";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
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
            // Usable height 140 and width 115, the same values as in the E250V profile.
            caps[@"UsableScreenPixelsHeight"] = @"140";
            caps[@"UsableScreenPixelsWidth"] = @"115";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-E376". It is a short profile, but it does write a GIF
        /// version and a cookies flag.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e376_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact value "SGH-E376" matches this pattern.
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-E376$");
            if ((returnValue == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"false";
            // All video formats except 3GPP are false for this model.
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"cookies"] = @"true";
            // Sets a 512-character URL limit, which lies between the 128 and 2048 used elsewhere
            // in this class.
            caps[@"MaxUrlLength"] = @"512";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportsChtmlRendering"] = @"false";
            // supportsCSS is false here even though XHTML rendering is true. This sets it apart
            // from the E236 and E838 short profiles, which mark CSS as supported.
            caps[@"supportsCSS"] = @"false";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-E740". It is a long profile that marks every listed audio
        /// format except WAV, and every listed image format except SVG, as accepted.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored pattern accepts only "SGH-E740".
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-E740$");
            if ((returnValue == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"false";
            // BMP images are accepted here, whereas the E250V and E370 profiles reject them.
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
            // Keeps the 128-character URL limit even though the screen is larger.
            caps[@"MaxUrlLength"] = @"128";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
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
            // The usable area is 169 pixels wide by 200 tall, the largest screen among the
            // profiles in this class.
            caps[@"UsableScreenPixelsHeight"] = @"200";
            caps[@"UsableScreenPixelsWidth"] = @"169";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-E746". It is a short profile that marks most media formats,
        /// cookies and CSS as unsupported.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e746_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact model value "SGH-E746" passes this check.
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-E746$");
            if ((returnValue == false)) {
                return false;
            }
            // 3GPP and AAC audio are false; only AMR, iMelody and MIDI audio are accepted.
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            // Cookies are explicitly set to "false", so any earlier "true" stored under this key
            // is overwritten.
            caps[@"cookies"] = @"false";
            // A 2048-character URL limit, the same as in the E236 profile.
            caps[@"MaxUrlLength"] = @"2048";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"false";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-E838". It writes media flags and rendering preferences
        /// only.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e838_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored pattern requires the model value to be exactly "SGH-E838".
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-E838$");
            if ((returnValue == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            // No MaxUrlLength, cookies or GIF version entry is written for this model, so those
            // keys keep whatever values they held before this method ran.
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            // CSS is marked as supported, unlike in the E376 and E746 short profiles.
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-F250". It uses the long key set, but every audio format is
        /// marked as not accepted.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact value "SGH-F250" matches.
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-F250$");
            if ((returnValue == false)) {
                return false;
            }
            // All seven audio flags are false, which is consistent with the audio version entry
            // set to "none" below.
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"false";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            // MPEG is the only video format marked as accepted; 3GPP and MPEG-4 are false.
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"128";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // The 3GPP audio and video version entries are the text "none" rather than "1", which
            // agrees with both 3GPP flags being false.
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"true";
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
            // The usable area is 120 pixels wide by 130 tall.
            caps[@"UsableScreenPixelsHeight"] = @"130";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-G600". It is a short profile that accepts every listed
        /// audio format except WAV, and every listed image and video format.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_g600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored, so only "SGH-G600" passes.
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-G600$");
            if ((returnValue == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            // No MaxUrlLength or cookies entry is written here, so those keys keep any earlier
            // values. A GIF version is recorded, however.
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SGH-J700". It is the only profile in this class that also
        /// overwrites the Browser entry.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored pattern accepts only the exact model value "SGH-J700".
            bool returnValue = worker.ProcessRegex(mobileDeviceModel, @"^SGH-J700$");
            if ((returnValue == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // This replaces whatever browser name was stored before. Other code that reads the
            // browser name will see this value once the model matches.
            caps[@"Browser"] = @"Openwave";
            // Allows 4096-character URLs, the largest limit among the profiles in this class.
            caps[@"MaxUrlLength"] = @"4096";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            // Records the "gif87a" GIF variant; both 3GPP version entries are written as "none"
            // just after it.
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            // The CSS flags differ from the other long profiles here: background colour is true,
            // while border, margin and padding are false.
            caps[@"SupportsCssBackgroundColor"] = @"true";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            // Unlike the other long profiles, SupportsSymbolAccessKeys is not written here, so any
            // earlier value under that key stays in place.
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is 115 pixels wide by 126 tall.
            caps[@"UsableScreenPixelsHeight"] = @"126";
            caps[@"UsableScreenPixelsWidth"] = @"115";
            return true;
        }
    }
}
