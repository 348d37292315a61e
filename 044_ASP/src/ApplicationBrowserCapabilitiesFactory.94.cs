#pragma warning disable 1591

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Handles the model "W300i" and sets 21 entries. AAC audio is "false", and every other
        /// audio, image and video entry is "true". XHTML is preferred over cHTML and the GIF
        /// version is "gif89a". The method is private, so only code in this class can call it, and
        /// the bool result is the only sign of whether a write happened.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w300i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                // Every read and write in the method goes through this one dictionary reference,
                // the same one the worker below is given through browserCaps.
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                // By the IDictionary contract an absent key reads as null. A stored value that is
                // not a string makes this cast throw InvalidCastException before any pattern test.
                string input3 = ((string)(rules["_support_mobileDeviceModel"]));
                // A new worker is built for each call over the same browserCaps. No worker is kept
                // between methods.
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // With the ^ and $ anchors the whole value must match. "W300i" matches, but "W300"
                // and "W300i2" do not.
                bool isMatch6 = worker1.ProcessRegex(input3, @"^W300i$");
                if ((isMatch6 == false)) {
                    // Returning here, before the first write, leaves the dictionary unchanged for
                    // any model this method does not recognise.
                    return false;
                }
                // Values are stored as the strings "true" and "false", not as bool, so any reader
                // has to parse them.
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                // "image/gif" is the preferred image type in every method here except the K300a
                // one, which does not set this key.
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                // The key is written exactly as spelled, with a lowercase first letter, unlike
                // most keys here. Whether it names the same entry as a differently cased key
                // depends on the dictionary's comparer, so keep the spelling unchanged.
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                // Returning true tells the caller that this model's values are now in the
                // dictionary.
                return true;
            }
        
        /// <summary>
        /// Handles "P990i" with 23 entries. It uses the same values as the W300i method except that
        /// AAC is "true". It also adds SupportsWapPush "true" and a usable screen width.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input7 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // "P990" without the trailing i fails this anchored pattern, and the method then
                // returns false.
                bool isMatch8 = worker1.ProcessRegex(input7, @"^P990i$");
                if ((isMatch8 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "true";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                // Only this method and the F305 one set SupportsWapPush. The other methods leave
                // any existing value in place.
                rules["SupportsWapPush"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                // The width is the string "224", not a number, so a reader comparing it must
                // convert it first. The F305 method stores "120" under the same key.
                rules["UsableScreenPixelsWidth"] = "224";
                return true;
            }
        
        /// <summary>
        /// Handles "P1i" with 21 entries. These match the W300i values except that AAC audio is
        /// "true".
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input9 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // The anchors make the test exact, so "P1" or "P1ia" does not match.
                bool isMatch10 = worker1.ProcessRegex(input9, @"^P1i$");
                if ((isMatch10 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                // This "true" is the one value where P1i differs from W300i, K610i and W880i.
                rules["AcceptsAudioAac"] = "true";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "K610i" with the same 21 entries and values as the W300i method, including AAC
        /// "false" and GIF version "gif89a".
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k610i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input11 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // Only the exact string "K610i" passes. Any other model returns false with no
                // writes.
                bool isMatch12 = worker1.ProcessRegex(input11, @"^K610i$");
                if ((isMatch12 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "W880i" with the same 21 entries and values as the W300i and K610i methods.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w880i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input15 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                bool isMatch16 = worker1.ProcessRegex(input15, @"^W880i$");
                if ((isMatch16 == false)) {
                    // Returns false with nothing written, as in the other methods, so calling it
                    // for a non-matching model has no effect.
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "K300a" with only four entries: GIF acceptance, the XHTML-Basic rendering type
        /// and MIME, and GIF version "gif87a". Audio, video, other image formats, CSS and
        /// preferredImageMime are neither set nor cleared, so they keep whatever values they held
        /// before this call.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k300a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input17 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // "K300a" passes, but "K300i" does not, because the last letter is fixed by the
                // pattern.
                bool isMatch18 = worker1.ProcessRegex(input17, @"^K300a$");
                if ((isMatch18 == false)) {
                    return false;
                }
                rules["AcceptsImageGif"] = "true";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                // Here the GIF version is "gif87a", as in the K310iv method, while most other
                // methods store "gif89a".
                rules["SupportedImageGifVersion"] = "gif87a";
                return true;
            }
        
        /// <summary>
        /// Handles "W960i" with 21 entries. Its values are the same as the P1i method's, with AAC
        /// "true" and GIF version "gif89a".
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w960i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input19 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // The pattern requires the full string "W960i". A value with extra leading or
                // trailing characters does not match.
                bool isMatch20 = worker1.ProcessRegex(input19, @"^W960i$");
                if ((isMatch20 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "true";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "C702" with 20 entries. These are the W300i values without
        /// SupportedImageGifVersion, so any GIF version already in the dictionary stays as it was.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_c702_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input21 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // The pattern has no letter suffix, so "C702" matches but "C702i" does not.
                bool isMatch22 = worker1.ProcessRegex(input21, @"^C702$");
                if ((isMatch22 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                // No SupportedImageGifVersion write comes before this line, unlike the W300i-style
                // methods, which set it between the rendering type and this entry.
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "C901" with the same 20 entries as the C702 method, with AAC "false" and no GIF
        /// version written.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_c901_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input23 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // Only an exact "C901" passes, so "C9010" fails because of the $ anchor.
                bool isMatch24 = worker1.ProcessRegex(input23, @"^C901$");
                if ((isMatch24 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "C902" with the same 20 entries and values as the C702 and C901 methods.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_c902_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input25 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                bool isMatch26 = worker1.ProcessRegex(input25, @"^C902$");
                if ((isMatch26 == false)) {
                    // A mismatch returns false before any write, the same contract as every other
                    // method in the class.
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "C905" with the same 20 entries as C702, C901 and C902, and it also leaves
        /// SupportedImageGifVersion untouched.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_c905_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input27 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // "C905" matches, but "C90" and "C9055" do not.
                bool isMatch28 = worker1.ProcessRegex(input27, @"^C905$");
                if ((isMatch28 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "F305" with 25 entries, the most in this set. AAC is "true". Beyond the common
        /// media and rendering entries it sets cookies "true", MaxUrlLength "1024", SupportsWapPush
        /// "true" and a usable width of "120".
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_f305_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input29 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                bool isMatch30 = worker1.ProcessRegex(input29, @"^F305$");
                if ((isMatch30 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "true";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                // The "cookies" key is lowercase. Only this method and the K330a one write it.
                rules["cookies"] = "true";
                // The length is stored as the string "1024". The K330a method stores "2048" under
                // the same key.
                rules["MaxUrlLength"] = "1024";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsWapPush"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                // "120" is the smaller of the two widths set here. The other is "224", set by the
                // P990i method.
                rules["UsableScreenPixelsWidth"] = "120";
                return true;
            }
        
        /// <summary>
        /// Handles "K310a" with the same 21 entries and values as the W300i method.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k310a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input31 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // "K310a" and "K310i" differ only in the last letter, and each anchored pattern
                // accepts just its own.
                bool isMatch32 = worker1.ProcessRegex(input31, @"^K310a$");
                if ((isMatch32 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "K310i" with the same 21 entries and values as the W300i and K310a methods.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k310i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input33 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // Because of the $ anchor, "K310iv" does not match here. It is matched only by the
                // K310iv method below, so only one of these two methods can return true for a
                // given model string.
                bool isMatch34 = worker1.ProcessRegex(input33, @"^K310i$");
                if ((isMatch34 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportedImageGifVersion"] = "gif89a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "K310iv" with 21 entries. These match the K310i method except that the GIF
        /// version is "gif87a".
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k310iv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input35 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // The pattern needs the trailing "v", so plain "K310i" fails here.
                bool isMatch36 = worker1.ProcessRegex(input35, @"^K310iv$");
                if ((isMatch36 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                rules["AcceptsAudioWav"] = "true";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                rules["AcceptsVideoMpeg"] = "true";
                rules["AcceptsVideoMpeg4"] = "true";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                // This "gif87a" is the one value where this method differs from the K310i method.
                rules["SupportedImageGifVersion"] = "gif87a";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                return true;
            }
        
        /// <summary>
        /// Handles "K330a" with 22 entries. AAC, WAV, MPEG video and MPEG-4 video are "false",
        /// while 3GPP video stays "true". It also sets cookies "true" and MaxUrlLength "2048", and
        /// it writes no SupportedImageGifVersion.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k330a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
                System.Collections.IDictionary rules = browserCaps.Capabilities;
                string input37 = ((string)(rules["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
                // Only the exact string "K330a" passes. "K330i" or "K330" returns false.
                bool isMatch38 = worker1.ProcessRegex(input37, @"^K330a$");
                if ((isMatch38 == false)) {
                    return false;
                }
                rules["AcceptsAudio3gpp"] = "true";
                rules["AcceptsAudioAac"] = "false";
                rules["AcceptsAudioAmr"] = "true";
                rules["AcceptsAudioIMelody"] = "true";
                rules["AcceptsAudioMidi"] = "true";
                rules["AcceptsAudioMp3"] = "true";
                // This is the only method here that sets WAV audio to "false". Every other method
                // that writes the key stores "true".
                rules["AcceptsAudioWav"] = "false";
                rules["AcceptsImageBmp"] = "true";
                rules["AcceptsImageGif"] = "true";
                rules["AcceptsImageJpeg"] = "true";
                rules["AcceptsImagePng"] = "true";
                rules["AcceptsVideo3gpp"] = "true";
                // MPEG and MPEG-4 video are turned off here while 3GPP video above stays "true".
                rules["AcceptsVideoMpeg"] = "false";
                rules["AcceptsVideoMpeg4"] = "false";
                rules["cookies"] = "true";
                // "2048" is double the "1024" set by the F305 method, and it is stored as a
                // string.
                rules["MaxUrlLength"] = "2048";
                rules["preferredImageMime"] = "image/gif";
                rules["preferredRenderingMime"] = "application/xhtml+xml";
                rules["preferredRenderingType"] = "xhtml-basic";
                rules["SupportsChtmlRendering"] = "false";
                rules["supportsCSS"] = "true";
                rules["SupportsXhtmlRendering"] = "true";
                // Reached only after all 22 writes, so true here means the whole K330a set is in
                // place.
                return true;
            }
    }
}

#pragma warning restore 1591
