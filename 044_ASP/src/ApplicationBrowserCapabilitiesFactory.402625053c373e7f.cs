/*
 * Fills the capability dictionary of an HttpBrowserCapabilities object with fixed media, image and
 * markup settings for individual SGH model strings. Every method has the same shape. It reads the
 * model string stored under "_support_mobileDeviceModel" and tests it against one anchored regular
 * expression through a fresh RegexWorker. On a miss it returns false before touching the
 * dictionary. On a hit it overwrites a set of keys with string literals ("true", "false", MIME
 * types or format names) and returns true. The methods share no state besides the Capabilities
 * dictionary of the browserCaps they receive, so that key must already hold the model string when
 * any of them runs.
 */
namespace ASP {
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Matches only the exact model "SGH-F250L" and then writes a full profile of 21 keys. The
        /// profile covers audio, image and video acceptance flags, preferred MIME and rendering
        /// type, GIF version, and CSS/XHTML/cHTML support. Because ^ and $ anchor both ends, a
        /// value of "SGH-F250" fails here and is handled by its own two-key method further down. A
        /// single model string can therefore match only one of the two.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f250l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The cast throws InvalidCastException if something other than a string is stored
            // under this key. The model string is only read and compared, never written back.
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            // A new RegexWorker is built per call and bound to browserCaps. ProcessRegex reports
            // whether the value matched the pattern.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // For the value "SGH-F250L" the result is true. For "XSGH-F250L" or "SGH-F250L2" it is
            // false, because nothing may precede ^ and nothing but an optional final newline may
            // follow $.
            bool result = worker.ProcessRegex(value, "^SGH-F250L$");
            // On a miss nothing is written, so the dictionary keeps whatever it held before this
            // call, and the false result reports that this profile did not apply.
            if ((result == false)) {
                return false;
            }
            // Values are stored as strings, not booleans, so readers of these keys get
            // "true"/"false" text. Each indexer assignment replaces any existing entry with the
            // same key rather than adding a second one.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            // WAV is the one audio format this profile turns off; the other six audio flags are
            // on.
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // The preferred image type is GIF, which agrees with AcceptsImageGif being "true"
            // above. The rendering MIME and type both point at XHTML Basic, consistent with
            // SupportsXhtmlRendering "true" and SupportsChtmlRendering "false" below.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // true reports that the profile was applied and that the 21 keys above now carry these
            // values.
            return true;
        }
        
        /// <summary>
        /// The short form used by many models here: only AcceptsImageGif and
        /// SupportedImageGifVersion are set, so every other capability keeps the value it had
        /// before the call. For the input "SGH-D500E" this method writes two keys. The method
        /// anchored on "SGH-D500" does not match that same input and writes nothing.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d500e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-D500E$");
            if ((result == false)) {
                return false;
            }
            // Only these two keys change; AcceptsImageJpeg, preferredRenderingType and the rest
            // are left untouched.
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key GIF profile for exactly "SGH-A707", declaring gif89a, with the same
        /// read-match-write order as the methods around it.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a707_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-A707$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Same two-key shape for "SGH-A737". A model string such as "SGH-A737 " with a trailing
        /// space fails the $ anchor and leaves the dictionary unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_a737_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-A737$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key profile for "SGH-C166", but with SupportedImageGifVersion "gif87a" instead of
        /// "gif89a". Readers of that key therefore see a different value for this model than for
        /// most of its neighbours.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_c166_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-C166$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            // gif87a here, where most two-key profiles in this class write gif89a.
            dictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Same gif87a two-key profile as C166, for the exact string "SGH-C425".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_c425_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-C425$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Full profile for "SGH-C426" with a narrower media set. Of the audio flags, only AMR,
        /// iMelody and MIDI are "true". BMP and all three video flags are "false". supportsCSS is
        /// "false" while XHTML Basic rendering stays on.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_c426_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-C426$");
            if ((result == false)) {
                return false;
            }
            // Every flag is written out, including the "false" ones, so no earlier value for these
            // keys survives a match.
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportsChtmlRendering"] = "false";
            // Unlike the full profiles for F250L, E250 and F480, CSS is off here: supportsCSS
            // reads "false" for this model even though SupportsXhtmlRendering is "true".
            dictionary["supportsCSS"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Full profile for "SGH-CC03" that does not write SupportedImageGifVersion. That key keeps
        /// any earlier value even though AcceptsImageGif becomes "true". Audio is limited to AMR
        /// and MIDI; iMelody is "false" here, unlike C426.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_cc03_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-CC03$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            // iMelody "false" is the one audio difference from the C426 profile above.
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // No SupportedImageGifVersion line follows, whereas C426 writes gif87a at this point.
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Full profile for exactly "SGH-D500"; "SGH-D500E" goes to its own two-key method. Audio
        /// accepts 3GPP, iMelody and MIDI but not AAC, AMR, MP3 or WAV.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-D500$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            // 3GPP video is on while MPEG and MPEG-4 stay off. No other full profile in this class
            // splits the video flags this way.
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // Like C426, this full profile declares gif87a rather than gif89a.
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for "SGH-D600".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-D600$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Same two keys for "SGH-D600E". The D600 pattern does not match this string, because its
        /// $ must come right after "600".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d600e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-D600E$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for the exact string "SGH-D880".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d880_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-D880$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for "SGH-D900". "SGH-D900i" fails this pattern and is matched by
        /// the next method.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-D900$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for "SGH-D900i", with the lower-case i written as it appears in
        /// the pattern.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_d900i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-D900i$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Full profile for "SGH-E250" whose values equal the F250L profile's, except
        /// AcceptsImageBmp is "false".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-E250$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            // BMP "false" is the only difference from the F250L profile.
            dictionary["AcceptsImageBmp"] = "false";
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
        /// Full profile for "SGH-E251L". Its flag values match F250L's, but
        /// SupportedImageGifVersion is not written and keeps whatever it held before.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e251l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-E251L$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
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
            // The list goes straight from preferredRenderingType to SupportsChtmlRendering, with
            // no GIF version entry in between.
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for "SGH-E370".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e370_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-E370$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for "SGH-E740".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-E740$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// The exact string "SGH-F250" gets only these two keys, while "SGH-F250L" gets the 21-key
        /// profile at the top of the class. A one-letter suffix in the model string therefore
        /// changes how much of the dictionary is overwritten.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-F250$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Full 20-key profile for "SGH-F480" without SupportedImageGifVersion. Its values are the
        /// same as the E251L profile's.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f480_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-F480$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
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
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Differs from the seq_1 method only in the letter case of its pattern. The keys and
        /// values written are identical, so whichever of the two matches, the dictionary ends up
        /// the same.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f480_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Lower-case spelling of the model, the counterpart of "^SGH-F480$" in the method
            // above.
            bool result = worker.ProcessRegex(value, "^sgh-f480$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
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
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for "SGH-F490".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f490_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-F490$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Full profile for "SGH-F700". Its flags equal F250L's, but it declares "gif87a" as the
        /// GIF version.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-F700$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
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
            // gif87a, where F250L, E250 and i600V write gif89a with otherwise similar flags.
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for "SGH-G600".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_g600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-G600$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key gif89a profile for exactly "SGH-i600". The suffixed variants fail this anchored
        /// pattern and are matched by the two methods below.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-i600$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Two-key profile for the longer-suffixed i600 model string, writing the same values as
        /// the plain i600 method.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The $ anchor sits after the full suffix, so "SGH-i600" alone does not match here.
            bool result = worker.ProcessRegex(value, "^SGH-i600ORANGE$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Full profile for "SGH-i600V". It is the only profile in this class with AcceptsAudioWav
        /// "true", and it sets iMelody to "false".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i600v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(value, "^SGH-i600V$");
            if ((result == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            // WAV "true" here, where every other full profile in this class writes "false".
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
            // true reports that all 21 keys above were written for this model.
            return true;
        }
    }
}
