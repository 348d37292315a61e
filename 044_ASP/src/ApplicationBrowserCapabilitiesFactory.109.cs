/*
 * Maps mobile device identification strings to fixed capability values by reading and writing the
 * string-keyed dictionary exposed as browserCaps.Capabilities, which every method here shares.
 * Each per-device method takes the model string already stored under _support_mobileDeviceModel
 * and tests it against a pattern anchored at both ends. On a match it writes a set of
 * "true"/"false" or MIME strings and returns true; on no match it writes nothing and returns
 * false. The Samsung identity method comes first in the flow: it extracts a device name from
 * _support_deviceIdentity and stores it under the model keys. It then tries device methods in a
 * short-circuit chain, so the first one that returns true stops the rest.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Security.Cryptography;


    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory 
    {

        /// <summary>
        /// Matches only when the stored model equals SGH-I607 exactly, with an uppercase I. The
        /// pattern has no (?i), so "SGH-i607" fails, and the method returns false with the
        /// dictionary unchanged. On a match it marks GIF as accepted at gif89a and overwrites
        /// whatever those two keys held before.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i607_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            // This is the dictionary shared by every step, so a value written here replaces one
            // written earlier and is seen by every later step and through browserCaps.
            IDictionary local = browserCaps.Capabilities;
            // The cast yields null when the key is absent. The Samsung identity method below is
            // the step that fills this key from the captured DeviceName.
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            // A fresh worker is bound to browserCaps on each call, so its captures belong to this
            // method alone.
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors force a whole-string match: "SGH-I6070" and "XSGH-I607" both
            // fail.
            if (!w0.ProcessRegex(s0, @"^SGH-I607$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            // A true result is what makes a && chain of device methods, like the one in the
            // Samsung identity method, stop trying further models.
            return true;
        }
        /// <summary>
        /// The pattern uses a lowercase i, unlike the SGH-I607 method above. "SGH-I718" therefore
        /// returns false here, and the only effect is that the worker was created.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i718_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            // Same shared capabilities dictionary as in every method here.
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of the trailing $, "SGH-i718plus" does not match here; that model is handled
            // by the next method with a different profile.
            if (!w0.ProcessRegex(s0, @"^SGH-i718$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            // Only the two GIF keys change on this model; every other capability keeps its earlier
            // value.
            return true;
        }
        /// <summary>
        /// Full profile for SGH-i718plus that writes 20 keys. 3GPP audio, iMelody and MIDI are
        /// accepted; AAC, AMR, MP3 and WAV are not. Of the video formats only 3GPP is accepted.
        /// Rendering is XHTML Basic with CSS and no cHTML. SupportedImageGifVersion is not written,
        /// so any earlier value under that key remains.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i718plus_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The exact anchored match keeps this profile from applying to a plain "SGH-i718".
            if (!w0.ProcessRegex(s0, @"^SGH-i718plus$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"false";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"true";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"false";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"false";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"true";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            // Reached only after all 20 keys have been written; there is no early exit partway
            // through.
            return true;
        }
        /// <summary>
        /// The suffix must be uppercase ORANGE. "SGH-i780" alone, or "SGH-i780orange", returns
        /// false.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i780orange_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored, case-sensitive equality test against the model string.
            if (!w0.ProcessRegex(s0, @"^SGH-i780ORANGE$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        /// <summary>
        /// SGH-i780TIM gets the fully enabled profile: every listed audio, image and video key is
        /// "true", with GIF as the preferred image type and XHTML Basic plus CSS for rendering.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i780tim_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case matters in TIM as well; "SGH-i780tim" fails and leaves the dictionary
            // untouched.
            if (!w0.ProcessRegex(s0, @"^SGH-i780TIM$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"true";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"true";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"true";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"true";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            // Returns true after writing 20 keys, which ends any caller's chain.
            return true;
        }
        /// <summary>
        /// Writes the same 20 values as the SGH-i780TIM method. "SGH-i900V" does not reach this
        /// body, because $ requires the string to end right after 900.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string SGH-i900 passes; a trailing V or space makes ProcessRegex
            // return false.
            if (!w0.ProcessRegex(s0, @"^SGH-i900$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"true";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"true";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"true";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"true";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// A separate method for SGH-i900V whose values match SGH-i900 key for key. Changing one
        /// profile does not change the other.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i900v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The uppercase V is required here; "SGH-i900v" returns false.
            if (!w0.ProcessRegex(s0, @"^SGH-i900V$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"true";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"true";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"true";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"true";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// SGH-i908 receives the same fully enabled 20-key profile as SGH-i900.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_i908_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match on the stored model.
            if (!w0.ProcessRegex(s0, @"^SGH-i908$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"true";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"true";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"true";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"true";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Matches only SGH-J700. "SGH-J700V" fails the $ anchor and is handled by its own method
        /// further down with the same two GIF values.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_j700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The J is uppercase; a lowercase model string returns false.
            if (!w0.ProcessRegex(s0, @"^SGH-J700$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        /// <summary>
        /// SGH-L760 sets only GIF acceptance and the gif89a version.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_l760_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends, so a suffixed model such as "SGH-L760V" is not matched.
            if (!w0.ProcessRegex(s0, @"^SGH-L760$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        /// <summary>
        /// SGH-M130L profile. Audio is limited to AMR, iMelody and MIDI. BMP and every video key
        /// are "false". supportsCSS is "false", so rendering is XHTML Basic without stylesheets.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_m130l_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing L is part of the required model string; "SGH-M130" returns false.
            if (!w0.ProcessRegex(s0, @"^SGH-M130L$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"false";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"false";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"false";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"false";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"false";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"false";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            // True only after the complete profile has been stored.
            return true;
        }
        /// <summary>
        /// SGH-M610 gets only GIF acceptance at gif89a.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_m610_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!w0.ProcessRegex(s0, @"^SGH-M610$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        /// <summary>
        /// Marks GIF as rejected and its version as "none". Writing both keys together means
        /// neither keeps a value left by an earlier step.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_r210_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // "SGH-R210S" does not match here because of the $ anchor; the next method handles it
            // with the same values.
            if (!w0.ProcessRegex(s0, @"^SGH-R210$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"false";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"none";
            return true;
        }
        /// <summary>
        /// Same GIF rejection as SGH-R210, for the S variant.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_r210s_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on SGH-R210S, uppercase S required.
            if (!w0.ProcessRegex(s0, @"^SGH-R210S$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"false";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"none";
            return true;
        }
        /// <summary>
        /// SGH-U700 writes 21 keys. It is the only full profile in this group that also sets
        /// SupportedImageGifVersion to gif89a. WAV is the one audio format marked "false", while
        /// all three video keys are "true".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_u700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-sensitive, whole-string match on SGH-U700.
            if (!w0.ProcessRegex(s0, @"^SGH-U700$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"false";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"true";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"true";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"true";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Accepts GIF but records the version as gif87a instead of gif89a.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_x656_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on SGH-X656.
            if (!w0.ProcessRegex(s0, @"^SGH-X656$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        /// <summary>
        /// SGH-T459 profile. WAV and BMP are "false", video is fully accepted, and supportsCSS is
        /// "false" even though XHTML rendering is "true".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_t459_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match on SGH-T459.
            if (!w0.ProcessRegex(s0, @"^SGH-T459$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"false";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"false";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"true";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"false";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// SGH-F480L writes the same values as SGH-U700 except for SupportedImageGifVersion, which
        /// is left as it was.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_f480l_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on SGH-F480L.
            if (!w0.ProcessRegex(s0, @"^SGH-F480L$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"false";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"true";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"true";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/gif";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"true";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// SGH-E250V sets only the GIF pair at gif89a.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e250v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Uppercase V required; "SGH-E250" returns false.
            if (!w0.ProcessRegex(s0, @"^SGH-E250V$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        /// <summary>
        /// Twin of the SGH-J700 method for the V variant, with identical GIF values.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_j700v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on SGH-J700V.
            if (!w0.ProcessRegex(s0, @"^SGH-J700V$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        /// <summary>
        /// Entry step for Samsung identities. It reads _support_deviceIdentity, not the model key.
        /// If that string holds no SAMSUNG token followed by an alphanumeric name, it returns false
        /// and writes nothing. Otherwise it records the captured name as the model and then applies
        /// at most one device profile from the chain. It returns true whenever the identity
        /// matched, even when no device profile did.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            // Model keys written below land in the same dictionary that the device methods read
            // from.
            IDictionary local = browserCaps.Capabilities;
            // The identity string is what gets matched here; the model key does not exist yet for
            // these device methods until this method writes it.
            string s0 = (string) (((IDictionary) local)[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive. SAMSUNG may be followed by -SAMSUNG or -PLS, then an optional dash
            // or whitespace. DeviceName takes an optional SGH- or SPH- prefix plus alphanumerics,
            // and must end at whitespace, dash, slash, semicolon or string end. For example,
            // "SAMSUNG-SPHA920/1.0" gives DeviceName "SPHA920": SPH is followed by A, not a dash,
            // so the prefix group is skipped. "Samsung SGH-X656" gives "SGH-X656".
            if (!w0.ProcessRegex(s0, @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)"))
            {
                // Without a Samsung token no model is recorded, so a caller can try other
                // manufacturer steps.
                return false;
            }
            // Repeats the same match on the same key. The indexer on the next lines expands
            // ${DeviceName} from the captures of the latest ProcessRegex on w0.
            w0.ProcessRegex((string) (((IDictionary) local)[@"_support_deviceIdentity"]), @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            ((IDictionary) local)[@"mobileDeviceModel"] = w0[@"${DeviceName}"];
            ((IDictionary) local)[@"_support_mobileDeviceModel"] = w0[@"${DeviceName}"];
            // Each device method returns false on no match, so && moves on to the next one, and
            // the first true stops the chain. Order decides which profile applies if two patterns
            // could both match the extracted name. Since case is preserved from the identity, a
            // name captured as "spha920" matches no uppercase pattern.
            if (!this.Deviceshim_manufacturer_samsung_device_spha920_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sphm300_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sphm320_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sphm500_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sphm510_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sphm520_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sphm540_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sphm610_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sphm620_seq_1Process(headers, browserCaps) && !this.Deviceshim_manufacturer_samsung_device_sghj600v_seq_1Process(headers, browserCaps))
            {
                // Runs only when all ten earlier methods returned false. Its boolean result is
                // discarded.
                this.Deviceshim_manufacturer_samsung_device_sghm300v_seq_1Process(headers, browserCaps);
            }
            // True even when no device profile was applied; the identity match alone decides the
            // result.
            return true;
        }
        /// <summary>
        /// The pattern is SPHA920 with no hyphen, which is the form DeviceName takes when the
        /// identity reads "SAMSUNG-SPHA920". It rejects GIF and sets the version to "none".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha920_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored and case-sensitive, so "SPH-A920" does not match, and neither does the
            // lowercase "spha920".
            if (!w0.ProcessRegex(s0, @"^SPHA920$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsImageGif"] = @"false";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"none";
            // Returning true here keeps the Samsung chain from calling SPHM300 or any later device
            // method.
            return true;
        }
        /// <summary>
        /// SPHM300 profile. MIDI is the only audio format accepted, and all video keys are "false".
        /// It is the one full profile here whose preferredImageMime is image/jpeg rather than
        /// image/gif. CSS is off, and GIF is set to gif89a.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) 
        {
            IDictionary local = browserCaps.Capabilities;
            string s0 = (string) (((IDictionary) local)[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker w0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches the hyphen-free name that the identity pattern yields for "SAMSUNG-SPHM300"
            // style strings.
            if (!w0.ProcessRegex(s0, @"^SPHM300$"))
            {
                return false;
            }
            ((IDictionary) local)[@"AcceptsAudio3gpp"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioAac"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioAmr"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioIMelody"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioMidi"] = @"true";
            ((IDictionary) local)[@"AcceptsAudioMp3"] = @"false";
            ((IDictionary) local)[@"AcceptsAudioWav"] = @"false";
            ((IDictionary) local)[@"AcceptsImageBmp"] = @"false";
            ((IDictionary) local)[@"AcceptsImageGif"] = @"true";
            ((IDictionary) local)[@"AcceptsImageJpeg"] = @"true";
            ((IDictionary) local)[@"AcceptsImagePng"] = @"true";
            ((IDictionary) local)[@"AcceptsVideo3gpp"] = @"false";
            ((IDictionary) local)[@"AcceptsVideoMpeg"] = @"false";
            ((IDictionary) local)[@"AcceptsVideoMpeg4"] = @"false";
            ((IDictionary) local)[@"preferredImageMime"] = @"image/jpeg";
            ((IDictionary) local)[@"preferredRenderingMime"] = @"application/xhtml+xml";
            ((IDictionary) local)[@"preferredRenderingType"] = @"xhtml-basic";
            ((IDictionary) local)[@"SupportedImageGifVersion"] = @"gif89a";
            ((IDictionary) local)[@"SupportsChtmlRendering"] = @"false";
            ((IDictionary) local)[@"supportsCSS"] = @"false";
            ((IDictionary) local)[@"SupportsXhtmlRendering"] = @"true";
            // As the second link in the Samsung chain, a true result here means SPHM320 and every
            // later device method are skipped for this request.
            return true;
        }
    }
}
