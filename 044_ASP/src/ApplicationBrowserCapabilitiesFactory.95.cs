/*
 * Recognises individual handset models by the model string already stored under the
 * _support_mobileDeviceModel capability and, on a match, writes a fixed set of media and markup
 * capabilities for that model. Every method follows the same path: read the model from
 * browserCaps.Capabilities, hand it with an anchored pattern to a RegexWorker built on the same
 * browserCaps, return false with nothing written on a mismatch, and otherwise assign its values
 * into the dictionary and return true. The capabilities dictionary is the only state involved, so
 * the model key must be filled before any of these methods runs, and anything that runs afterwards
 * can overwrite what they write. Every value is written as a string, either "true"/"false" or a
 * MIME or type name, never as a typed boolean.
 */
namespace ASP
{
    using System.Web;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Tests for the exact model W660i and, on a match, applies its capability profile. Result:
        /// false with the dictionary untouched when the model differs, true after all 21
        /// assignments below. The sixteen patterns in this file are distinct whole-string patterns,
        /// so a given model string can pass at most one of these methods.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w660i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Every read and write in this method goes through this one dictionary reference, so
            // the values written below are stored on browserCaps itself.
            IDictionary capabilities = browserCaps.Capabilities;
            // The direct cast means that a non-string value stored under this key throws
            // InvalidCastException before any matching is attempted.
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            // A new worker is created on each call and bound to the same browserCaps, so no worker
            // state carries over from one device method to the next.
            RegexWorker w = new RegexWorker(browserCaps);
            // With ^ and $ the pattern, read as a regular expression, must cover the whole string:
            // "W660i" passes, while "W660iv", "xW660i" or "W660i " fail, so related models are not
            // absorbed by this profile.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W660i$") == false))
            {
                // On this path no capability has been written yet, so the caller gets the
                // dictionary back exactly as it arrived.
                return false;
            }
            // Each assignment below uses a different key, so their order has no effect; each
            // replaces any value already stored under its key.
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            // AAC audio is the one audio format set to "false" in this profile, while 3GPP, AMR,
            // iMelody, MIDI, MP3 and WAV are "true".
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            // The three preferred-* entries form a matched set: XHTML Basic markup served as
            // application/xhtml+xml, with GIF as the preferred image type.
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            // gif89a is the GIF version recorded here; some other profiles in this file record
            // gif87a, and several record none.
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            // CHTML is "false" and XHTML is "true" below, which agrees with the XHTML rendering
            // type chosen above.
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True tells the caller that the model matched and that the whole profile above is in
            // place.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact string W710i. The 21 values it writes are key-for-key and
        /// value-for-value the same as the W660i profile; the anchored pattern is the only
        /// difference, so editing one of these profiles does not change the other.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w710i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // "W710" without the trailing i, or any longer string starting with W710i, fails here.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W710i$") == false))
            {
                // Mismatch: nothing has been written, so the dictionary is unchanged.
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // Reached only after all 21 assignments, so a true result always means the complete
            // profile was written.
            return true;
        }
        
        /// <summary>
        /// Matches only W760i and writes 20 values. They equal the W660i profile except that
        /// SupportedImageGifVersion is not written, so that key keeps whatever value it held before
        /// this call, or stays absent if it was never set.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w760i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Anchored whole-string match on the model read from the capabilities dictionary.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W760i$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            // No GIF version is assigned between the rendering type and the CHTML flag here,
            // unlike the W660i and W810i profiles.
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True once the 20 assignments above are done.
            return true;
        }
        
        /// <summary>
        /// Matches only W810i. It writes the same 21 key-value pairs as the W660i profile,
        /// including gif89a as the GIF version.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Exact match only; "W810" or "W810i2" fail and leave the dictionary untouched.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W810i$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True means the model matched and every value above has been stored.
            return true;
        }
        
        /// <summary>
        /// Matches only W850i and writes the same 21 values as the W660i profile.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w850i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // The $ anchor keeps this pattern from accepting "W850iv", which the next method
            // handles, so the two methods never both return true for one model string.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W850i$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True after all 21 assignments.
            return true;
        }
        
        /// <summary>
        /// Matches only W850iv. Its 21 values are identical to the W850i profile, so both model
        /// strings end up with the same capabilities even though they are matched separately.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w850iv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // The trailing v is required: "W850i" fails here and is matched only by the method
            // above.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W850iv$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True once the profile is fully written.
            return true;
        }
        
        /// <summary>
        /// Matches only W880iv and writes the same 21 values as the W660i profile.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w880iv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // "W880i" without the v does not pass this anchored pattern.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W880iv$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True after every assignment above has run.
            return true;
        }
        
        /// <summary>
        /// Matches only W890i and writes the same 21 values as the W660i profile, gif89a included.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w890i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Whole-string match; the model must be exactly W890i.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W890i$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True signals a match and a complete profile.
            return true;
        }
        
        /// <summary>
        /// Matches only W910i and writes 20 values. Like the W760i profile, it leaves
        /// SupportedImageGifVersion untouched, so any earlier value for that key stays in place.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w910i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Anchored whole-string match; nothing else in the model string is allowed.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W910i$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            // The rendering type is followed directly by the CHTML flag here; no GIF version is
            // set.
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True after the 20 assignments.
            return true;
        }
        
        /// <summary>
        /// Matches only W980, the one W pattern here without a trailing letter. It writes 20 values
        /// equal to the W760i profile, with no SupportedImageGifVersion.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w980_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // "W980i" fails because $ must follow the 0 directly.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^W980$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            // XHTML Basic is still the preferred rendering type; no GIF version follows it in this
            // profile.
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True once the profile is written.
            return true;
        }
        
        /// <summary>
        /// Matches only Z250a and writes the most different profile in this file: WML 1.1 served as
        /// text/vnd.wap.wml instead of XHTML Basic, XHTML rendering "false", and no
        /// SupportedImageGifVersion. It is also the only profile here with AAC "true" and WAV
        /// "false".
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z250a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Exact match on Z250a; other Z-series strings go to their own methods.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^Z250a$") == false))
            {
                return false;
            }
            // 3GPP audio is "false" here, while it is "true" in most other profiles in this file.
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            // AAC is "true" only in this profile; every other method in this file sets it to
            // "false".
            capabilities[@"AcceptsAudioAac"] = @"true";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            // WAV is "false" only in this profile.
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            // Of the three video keys only MPEG stays "true"; 3GPP and MPEG-4 video are "false".
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"preferredImageMime"] = @"image/gif";
            // A WML MIME type and the wml11 rendering type go together; they replace the XHTML
            // pair used everywhere else in this file.
            capabilities[@"preferredRenderingMime"] = @"text/vnd.wap.wml";
            capabilities[@"preferredRenderingType"] = @"wml11";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            // supportsCSS is still written as "true" even though the preferred rendering is WML.
            capabilities[@"supportsCSS"] = @"true";
            // XHTML rendering is "false", so with CHTML also "false" neither of those two markup
            // flags is set for this model.
            capabilities[@"SupportsXhtmlRendering"] = @"false";
            // True after the 20 assignments above.
            return true;
        }
        
        /// <summary>
        /// Matches only Z310a. It keeps XHTML Basic rendering and gif89a but turns off 3GPP audio,
        /// 3GPP video and MPEG-4 video, and also AAC, leaving MPEG as the only accepted video
        /// format.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z310a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Exact whole-string match on Z310a.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^Z310a$") == false))
            {
                return false;
            }
            // 3GPP audio "false" together with 3GPP video "false" below: this profile accepts no
            // 3GPP media at all.
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            // Only MPEG video is "true" among the three video keys.
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            // This profile sets gif89a, unlike the Z250a profile above, which sets no GIF version.
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True once all 21 values are stored.
            return true;
        }
        
        /// <summary>
        /// Matches only Z520a. Its profile matches W660i except that MP3 is "false" and the GIF
        /// version is gif87a rather than gif89a.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z520a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Exact match; "Z520" or "Z520ax" fail.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^Z520a$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            // MP3 is "false" only in this profile; all other methods in this file set it to
            // "true".
            capabilities[@"AcceptsAudioMp3"] = @"false";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            // gif87a here, while most XHTML profiles in this file record gif89a.
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True after all 21 assignments.
            return true;
        }
        
        /// <summary>
        /// Matches only Z550a. It writes the W660i values except that the GIF version is gif87a,
        /// and unlike Z520a it keeps MP3 "true".
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z550a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Anchored whole-string match on Z550a.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^Z550a$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            // gif87a, as in the Z520a profile.
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True once the profile is in place.
            return true;
        }
        
        /// <summary>
        /// Matches only Z610i and writes the same 21 values as the W660i profile, gif89a included.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z610i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Exact match; the trailing i is required.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^Z610i$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True after all 21 assignments.
            return true;
        }
        
        /// <summary>
        /// Matches only Z750i. It writes 20 values equal to the W760i profile and sets no
        /// SupportedImageGifVersion, so any value already stored for that key is left as it was.
        /// </summary>
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z750i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker w = new RegexWorker(browserCaps);
            // Anchored whole-string match on Z750i.
            if ((w.ProcessRegex(_support_mobileDeviceModel, @"^Z750i$") == false))
            {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            // No GIF version is written after the rendering type in this profile.
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // True means the model matched and all 20 values above were stored.
            return true;
        }
    }
}
