/*
 * Each private method checks one handset model and, on a match, loads a fixed capability profile
 * for it. The model comes from the string already stored under "_support_mobileDeviceModel" in the
 * capabilities dictionary, and it is tested against a pattern anchored at both ends. On a mismatch
 * the method returns false before writing anything. On a match it writes its own set of capability
 * strings into that same dictionary and returns true. The methods share no fields: the only shared
 * state is the dictionary reached through the HttpBrowserCapabilities argument, so the model entry
 * has to be in place before any of them runs.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Selects the model "SGH-J700i" and writes 20 keys. These cover media acceptance, the
        /// preferred image and rendering types, and the CHTML, CSS and XHTML flags. It does not
        /// touch cookies, MaxUrlLength, the Ajax keys or the screen sizes, so those keep whatever
        /// values the dictionary already held.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write below goes through this one dictionary reference, so the match
            // test and the profile writes act on the same capability set.
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            // A missing key yields null from the non-generic dictionary indexer. A stored value
            // that is not a string would make this cast throw InvalidCastException before any
            // pattern is tried.
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors demand a whole-string match. "SGH-J700i" passes, while
            // "SGH-J700i2" and "xSGH-J700i" both fail, which keeps this method from firing for
            // longer model names that merely contain it.
            bool b1 = w1.ProcessRegex(s0, "^SGH-J700i$");
            // Returning before the first write means a false result always leaves the dictionary
            // exactly as it was, with no partial profile.
            if ((b1 == false)) {
                return false;
            }
            // Values are stored as the strings "true" and "false", not as bools, so anything
            // reading these keys has to parse them. The IDictionary indexer adds a missing key or
            // replaces an existing one.
            dictionary1[@"AcceptsAudio3gpp"] = "true";
            dictionary1[@"AcceptsAudioAac"] = "true";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "true";
            // WAV is the one audio format marked false in this profile, even though every other
            // listed audio type is true.
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "true";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "true";
            dictionary1[@"AcceptsVideo3gpp"] = "true";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "true";
            // The preferred image type and the rendering type/MIME pair are set together:
            // "xhtml-basic" goes with "application/xhtml+xml", and GIF is the preferred image.
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            dictionary1[@"SupportsChtmlRendering"] = "false";
            dictionary1[@"supportsCSS"] = "true";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-J700L" and writes 44 keys. Its pattern differs from the J700i method only
        /// in the last letter, so a model string can match at most one of the two. This profile is
        /// much fuller than the J700i one, adding cookies, URL length, Ajax, Flash, CSS detail, WAP
        /// push and screen-size keys.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored pattern requires the exact text "SGH-J700L", so "SGH-J700" alone or
            // "SGH-J700L1" does not match.
            bool b1 = w1.ProcessRegex(s0, "^SGH-J700L$");
            // A mismatch exits with the dictionary untouched, as in every method here.
            if ((b1 == false)) {
                return false;
            }
            // Unlike the J700i profile, 3GPP and AAC audio, BMP and PNG images, and 3GPP and
            // MPEG-4 video are all set to "false" here.
            dictionary1[@"AcceptsAudio3gpp"] = "false";
            dictionary1[@"AcceptsAudioAac"] = "false";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "true";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "false";
            // SVG acceptance appears only in the fuller profiles; the shorter ones leave this key
            // as it was.
            dictionary1[@"AcceptsImageSVG"] = "false";
            dictionary1[@"AcceptsVideo3gpp"] = "false";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "false";
            dictionary1[@"AjaxCanManipulateCss"] = "false";
            dictionary1[@"AjaxSupportsGetElementByID"] = "false";
            dictionary1[@"AjaxSupportsInnerHtml"] = "false";
            // The constructor-syntax key takes the word "none" rather than "false", so readers
            // must treat it as text, not as a flag.
            dictionary1[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1[@"cookies"] = "true";
            // The URL limit is stored as the digit string "2048". Across these profiles it is
            // "2048", "512" or "128", and any caller comparing lengths has to convert it first.
            dictionary1[@"MaxUrlLength"] = "2048";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            // The 3GPP audio/video versions and the Flash version use "none", whereas the GIF
            // version names a format ("gif89a" here, "gif87a" in some later profiles).
            dictionary1[@"SupportedAudio3gppVersion"] = "none";
            dictionary1[@"SupportedFlashVersion"] = "none";
            dictionary1[@"SupportedImageGifVersion"] = "gif89a";
            dictionary1[@"SupportedVideo3gppVersion"] = "none";
            // CHTML and XHTML rendering are both "true" here, so a profile can mark more than one
            // markup family as supported at once.
            dictionary1[@"SupportsChtmlRendering"] = "true";
            dictionary1[@"supportsCSS"] = "true";
            // Each CSS sub-feature is set on its own: background colour is "false" while image,
            // border, link colour, margin and padding are "true", even though supportsCSS is
            // "true".
            dictionary1[@"SupportsCssBackgroundColor"] = "false";
            dictionary1[@"SupportsCssBackgroundImage"] = "true";
            dictionary1[@"SupportsCssBorder"] = "true";
            dictionary1[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1[@"SupportsCssMargin"] = "true";
            dictionary1[@"SupportsCssPadding"] = "true";
            dictionary1[@"SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1[@"SupportsHtmlRendering"] = "false";
            dictionary1[@"SupportsStandAloneFlash"] = "false";
            dictionary1[@"SupportsSymbolAccessKeys"] = "false";
            // WAP push is "true" while stand-alone and embedded Flash stay "false".
            dictionary1[@"SupportsWapPush"] = "true";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            // The screen sizes are pixel counts stored as strings, here 130 high by 120 wide.
            dictionary1[@"UsableScreenPixelsHeight"] = "130";
            dictionary1[@"UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-J708" and writes the same 20 keys as the J700i method. The values match
        /// that profile except for AcceptsImageBmp, which is "false" here.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j708_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, anchored match on "SGH-J708"; a model such as "SGH-J7080" fails because of
            // the trailing $.
            bool b1 = w1.ProcessRegex(s0, "^SGH-J708$");
            // No write happens unless the pattern matched.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "true";
            dictionary1[@"AcceptsAudioAac"] = "true";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "true";
            dictionary1[@"AcceptsAudioWav"] = "false";
            // This BMP value is the only difference from the J700i profile.
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "true";
            dictionary1[@"AcceptsVideo3gpp"] = "true";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "true";
            // The same GIF, XHTML-Basic and application/xhtml+xml trio as the other XHTML profiles
            // in this class.
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            dictionary1[@"SupportsChtmlRendering"] = "false";
            dictionary1[@"supportsCSS"] = "true";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-M130L" and writes 22 keys: the short media set plus cookies and
        /// MaxUrlLength. It leaves the Ajax, Flash and screen-size keys unchanged.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m130l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-M130L".
            bool b1 = w1.ProcessRegex(s0, "^SGH-M130L$");
            // A false result means the dictionary was not modified.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "false";
            dictionary1[@"AcceptsAudioAac"] = "false";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            // MP3 is "false" here, unlike most profiles in this class, and PNG and all three video
            // types are "false" too.
            dictionary1[@"AcceptsAudioMp3"] = "false";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "false";
            dictionary1[@"AcceptsVideo3gpp"] = "false";
            dictionary1[@"AcceptsVideoMpeg"] = "false";
            dictionary1[@"AcceptsVideoMpeg4"] = "false";
            // Cookies and the 2048 URL limit are written only by some profiles; where a method
            // skips them, earlier values stay in force.
            dictionary1[@"cookies"] = "true";
            dictionary1[@"MaxUrlLength"] = "2048";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            dictionary1[@"SupportsChtmlRendering"] = "false";
            // CSS is "false" while XHTML rendering is "true", so the two flags are independent.
            dictionary1[@"supportsCSS"] = "false";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-M200" and writes 22 keys, the same key set as the M130L method, with wider
        /// media support and a shorter URL limit.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-M200"; "SGH-M2000" fails.
            bool b1 = w1.ProcessRegex(s0, "^SGH-M200$");
            // Early exit keeps a failed match free of side effects.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "true";
            dictionary1[@"AcceptsAudioAac"] = "true";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "true";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            // PNG is "false" while BMP is also "false", so GIF and JPEG are the only image types
            // marked accepted.
            dictionary1[@"AcceptsImagePng"] = "false";
            dictionary1[@"AcceptsVideo3gpp"] = "true";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "true";
            dictionary1[@"cookies"] = "true";
            // A 512-character URL limit, against 2048 for the M130L profile.
            dictionary1[@"MaxUrlLength"] = "512";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            dictionary1[@"SupportsChtmlRendering"] = "false";
            dictionary1[@"supportsCSS"] = "true";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-M610" and writes 38 keys. It is the only profile in this class that prefers
        /// WML ("wml12" with "text/vnd.wap.wml"), and the only one with every audio type "false".
        /// It does not write cookies.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-M610".
            bool b1 = w1.ProcessRegex(s0, "^SGH-M610$");
            // Nothing is written on a mismatch.
            if ((b1 == false)) {
                return false;
            }
            // All seven audio keys are "false" here, while MPEG and MPEG-4 video are still "true".
            dictionary1[@"AcceptsAudio3gpp"] = "false";
            dictionary1[@"AcceptsAudioAac"] = "false";
            dictionary1[@"AcceptsAudioAmr"] = "false";
            dictionary1[@"AcceptsAudioIMelody"] = "false";
            dictionary1[@"AcceptsAudioMidi"] = "false";
            dictionary1[@"AcceptsAudioMp3"] = "false";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "true";
            dictionary1[@"AcceptsImageSVG"] = "false";
            dictionary1[@"AcceptsVideo3gpp"] = "false";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "true";
            dictionary1[@"AjaxCanManipulateCss"] = "false";
            dictionary1[@"AjaxSupportsGetElementByID"] = "false";
            dictionary1[@"AjaxSupportsInnerHtml"] = "false";
            dictionary1[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The shortest URL limit among these profiles, "128".
            dictionary1[@"MaxUrlLength"] = "128";
            dictionary1[@"preferredImageMime"] = "image/gif";
            // The preferred rendering is WML even though SupportsXhtmlRendering is also set to
            // "true" below. Preferred type and support flags are separate keys, so code choosing
            // markup has to read the right one.
            dictionary1[@"preferredRenderingMime"] = "text/vnd.wap.wml";
            dictionary1[@"preferredRenderingType"] = "wml12";
            dictionary1[@"SupportedAudio3gppVersion"] = "none";
            dictionary1[@"SupportedFlashVersion"] = "none";
            dictionary1[@"SupportedImageGifVersion"] = "gif89a";
            dictionary1[@"SupportedVideo3gppVersion"] = "none";
            dictionary1[@"SupportsChtmlRendering"] = "true";
            dictionary1[@"supportsCSS"] = "false";
            // The only CSS detail key here is background colour; the other CSS sub-feature keys
            // are left as they were.
            dictionary1[@"SupportsCssBackgroundColor"] = "false";
            dictionary1[@"SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1[@"SupportsHtmlRendering"] = "false";
            dictionary1[@"SupportsStandAloneFlash"] = "false";
            dictionary1[@"SupportsSymbolAccessKeys"] = "false";
            dictionary1[@"SupportsWapPush"] = "true";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            dictionary1[@"UsableScreenPixelsHeight"] = "130";
            // The width is 121 rather than the 120 used with a height of 130 in the J700L and T429
            // profiles.
            dictionary1[@"UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-P250" and writes 23 keys: full media support, the GIF version, WAP push and
        /// a width. It leaves URL length and cookies as they were.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-P250".
            bool b1 = w1.ProcessRegex(s0, "^SGH-P250$");
            // Returns before any write on a mismatch.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "true";
            dictionary1[@"AcceptsAudioAac"] = "true";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "true";
            dictionary1[@"AcceptsAudioWav"] = "false";
            // BMP is "true" here, as in the J700i profile, with every other image and video type
            // also "true".
            dictionary1[@"AcceptsImageBmp"] = "true";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "true";
            dictionary1[@"AcceptsVideo3gpp"] = "true";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "true";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            // The GIF version is written here even though the fuller Ajax and CSS keys are not.
            dictionary1[@"SupportedImageGifVersion"] = "gif89a";
            dictionary1[@"SupportsChtmlRendering"] = "false";
            dictionary1[@"supportsCSS"] = "true";
            dictionary1[@"SupportsWapPush"] = "true";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            // Only the width is set. UsableScreenPixelsHeight is not written, so it keeps any
            // value already in the dictionary.
            dictionary1[@"UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-T429" and writes 43 keys. This profile has the same key set as the T729
        /// method, and the two differ only in screen size.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t429_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-T429".
            bool b1 = w1.ProcessRegex(s0, "^SGH-T429$");
            // A mismatch leaves the dictionary unchanged.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "false";
            dictionary1[@"AcceptsAudioAac"] = "false";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "true";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "true";
            dictionary1[@"AcceptsImageSVG"] = "false";
            dictionary1[@"AcceptsVideo3gpp"] = "false";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "false";
            dictionary1[@"AjaxCanManipulateCss"] = "false";
            dictionary1[@"AjaxSupportsGetElementByID"] = "false";
            dictionary1[@"AjaxSupportsInnerHtml"] = "false";
            dictionary1[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // URL limit "128", as in the M610 and T729 profiles.
            dictionary1[@"MaxUrlLength"] = "128";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            dictionary1[@"SupportedAudio3gppVersion"] = "none";
            dictionary1[@"SupportedFlashVersion"] = "none";
            // GIF version "gif87a" instead of the "gif89a" used by the J700L, M610 and P250
            // profiles.
            dictionary1[@"SupportedImageGifVersion"] = "gif87a";
            dictionary1[@"SupportedVideo3gppVersion"] = "none";
            dictionary1[@"SupportsChtmlRendering"] = "true";
            dictionary1[@"supportsCSS"] = "true";
            dictionary1[@"SupportsCssBackgroundColor"] = "false";
            dictionary1[@"SupportsCssBackgroundImage"] = "true";
            dictionary1[@"SupportsCssBorder"] = "true";
            dictionary1[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1[@"SupportsCssMargin"] = "true";
            dictionary1[@"SupportsCssPadding"] = "true";
            dictionary1[@"SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1[@"SupportsHtmlRendering"] = "false";
            dictionary1[@"SupportsStandAloneFlash"] = "false";
            dictionary1[@"SupportsSymbolAccessKeys"] = "false";
            dictionary1[@"SupportsWapPush"] = "true";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            // 130 by 120 pixels, against 180 by 168 in the T729 profile.
            dictionary1[@"UsableScreenPixelsHeight"] = "130";
            dictionary1[@"UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-T459" and writes the same 20 keys as the J708 method, with supportsCSS
        /// "false" as the only differing value.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t459_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-T459".
            bool b1 = w1.ProcessRegex(s0, "^SGH-T459$");
            // Early exit means no partial write.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "true";
            dictionary1[@"AcceptsAudioAac"] = "true";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "true";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "true";
            dictionary1[@"AcceptsVideo3gpp"] = "true";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "true";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            dictionary1[@"SupportsChtmlRendering"] = "false";
            // This CSS value is the only one that differs from the J708 profile.
            dictionary1[@"supportsCSS"] = "false";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-T729" and writes the same 43 keys and values as the T429 method, apart from
        /// the two screen-size entries.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t729_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-T729".
            bool b1 = w1.ProcessRegex(s0, "^SGH-T729$");
            // Nothing is written unless the model matched.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "false";
            dictionary1[@"AcceptsAudioAac"] = "false";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "true";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "true";
            dictionary1[@"AcceptsImageSVG"] = "false";
            dictionary1[@"AcceptsVideo3gpp"] = "false";
            dictionary1[@"AcceptsVideoMpeg"] = "true";
            dictionary1[@"AcceptsVideoMpeg4"] = "false";
            dictionary1[@"AjaxCanManipulateCss"] = "false";
            dictionary1[@"AjaxSupportsGetElementByID"] = "false";
            dictionary1[@"AjaxSupportsInnerHtml"] = "false";
            dictionary1[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1[@"MaxUrlLength"] = "128";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            dictionary1[@"SupportedAudio3gppVersion"] = "none";
            dictionary1[@"SupportedFlashVersion"] = "none";
            // "gif87a", matching the T429 profile.
            dictionary1[@"SupportedImageGifVersion"] = "gif87a";
            dictionary1[@"SupportedVideo3gppVersion"] = "none";
            dictionary1[@"SupportsChtmlRendering"] = "true";
            dictionary1[@"supportsCSS"] = "true";
            dictionary1[@"SupportsCssBackgroundColor"] = "false";
            dictionary1[@"SupportsCssBackgroundImage"] = "true";
            dictionary1[@"SupportsCssBorder"] = "true";
            dictionary1[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1[@"SupportsCssMargin"] = "true";
            dictionary1[@"SupportsCssPadding"] = "true";
            dictionary1[@"SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1[@"SupportsHtmlRendering"] = "false";
            dictionary1[@"SupportsStandAloneFlash"] = "false";
            dictionary1[@"SupportsSymbolAccessKeys"] = "false";
            dictionary1[@"SupportsWapPush"] = "true";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            // The largest usable screen here, 180 high by 168 wide.
            dictionary1[@"UsableScreenPixelsHeight"] = "180";
            dictionary1[@"UsableScreenPixelsWidth"] = "168";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-X566" and writes 22 keys whose names and values are the same as in the
        /// M130L method, so both models end up with identical capability entries.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x566_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-X566".
            bool b1 = w1.ProcessRegex(s0, "^SGH-X566$");
            // Returns without side effects on a mismatch.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "false";
            dictionary1[@"AcceptsAudioAac"] = "false";
            dictionary1[@"AcceptsAudioAmr"] = "true";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "false";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "false";
            dictionary1[@"AcceptsVideo3gpp"] = "false";
            dictionary1[@"AcceptsVideoMpeg"] = "false";
            dictionary1[@"AcceptsVideoMpeg4"] = "false";
            dictionary1[@"cookies"] = "true";
            // URL limit "2048" and cookies "true", matching the M130L profile.
            dictionary1[@"MaxUrlLength"] = "2048";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            dictionary1[@"SupportsChtmlRendering"] = "false";
            dictionary1[@"supportsCSS"] = "false";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Selects "SGH-X656" and writes 23 keys: the X566 key set plus SupportedImageGifVersion.
        /// AMR audio is turned off and the URL limit is 512.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x656_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string s0 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on "SGH-X656".
            bool b1 = w1.ProcessRegex(s0, "^SGH-X656$");
            // A false result leaves the dictionary as it was.
            if ((b1 == false)) {
                return false;
            }
            dictionary1[@"AcceptsAudio3gpp"] = "false";
            dictionary1[@"AcceptsAudioAac"] = "false";
            // AMR is "false" here, so iMelody and MIDI are the only audio types marked accepted.
            dictionary1[@"AcceptsAudioAmr"] = "false";
            dictionary1[@"AcceptsAudioIMelody"] = "true";
            dictionary1[@"AcceptsAudioMidi"] = "true";
            dictionary1[@"AcceptsAudioMp3"] = "false";
            dictionary1[@"AcceptsAudioWav"] = "false";
            dictionary1[@"AcceptsImageBmp"] = "false";
            dictionary1[@"AcceptsImageGif"] = "true";
            dictionary1[@"AcceptsImageJpeg"] = "true";
            dictionary1[@"AcceptsImagePng"] = "false";
            dictionary1[@"AcceptsVideo3gpp"] = "false";
            dictionary1[@"AcceptsVideoMpeg"] = "false";
            dictionary1[@"AcceptsVideoMpeg4"] = "false";
            dictionary1[@"cookies"] = "true";
            // "512", matching the M200 profile rather than the 2048 used by the X566 profile.
            dictionary1[@"MaxUrlLength"] = "512";
            dictionary1[@"preferredImageMime"] = "image/gif";
            dictionary1[@"preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1[@"preferredRenderingType"] = "xhtml-basic";
            // This GIF version key is the one addition over the X566 key set.
            dictionary1[@"SupportedImageGifVersion"] = "gif87a";
            dictionary1[@"SupportsChtmlRendering"] = "false";
            dictionary1[@"supportsCSS"] = "false";
            dictionary1[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
