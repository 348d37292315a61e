/*
 * Each private method here checks whether the device model string in a request's capability
 * dictionary exactly equals one fixed phone model, and on a match writes a fixed profile of string
 * capability values for that model. Every method follows one path: read browserCaps.Capabilities,
 * pull the "_support_mobileDeviceModel" entry, match it with a RegexWorker against an anchored
 * pattern, and either return false with nothing written or overwrite its keys and return true. The
 * methods share only the capabilities dictionary of the HttpBrowserCapabilities object passed in.
 * That entry must already hold the model before any of them runs. Some methods write a long
 * profile and others a shorter one; keys a method does not write keep their earlier values.
 */
namespace ASP
{
    using System.Collections;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Applies the W300i profile when the model entry is exactly "W300i". The method returns
        /// true only after every key below has been written. A false result means the dictionary
        /// was not touched, so the caller can try the next candidate model without undoing
        /// anything.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w300i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // The dictionary is read and written in place, so every assignment below changes the
            // capabilities object the caller passed in, not a copy.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The model string is read from the capability set itself rather than from the headers
            // argument, so it must have been placed there before this call for any match to
            // succeed.
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            // A RegexWorker is built over the same capabilities object for each call; nothing is
            // kept between calls.
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors make this a whole-string match: "W300i" matches, but "W300ia" or
            // "xW300i" do not.
            bool r = __wkr.ProcessRegex(s, "^W300i$");
            // On a mismatch the method leaves before any write, so a non-matching model never gets
            // part of this profile.
            if ((r == false)) {
                return false;
            }
            // Every value is stored as a string ("true", "false", a number or a name), not as a
            // bool or int, so readers of these keys must parse them.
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
            // PNG is marked unsupported for this model while GIF and JPEG are supported. That
            // agrees with the preferred image type set further down.
            caps[@"AcceptsImagePng"] = @"false";
            caps[@"AcceptsImageSVG"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The URL length limit is the string "128"; W380i and K530i set "256" and K310a sets
            // "1024".
            caps[@"MaxUrlLength"] = @"128";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            // The Flash version is a free-form label ("Lite 1.1") rather than a number. Other
            // models here write "none" instead.
            caps[@"SupportedFlashVersion"] = @"Lite 1.1";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"true";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"true";
            caps[@"SupportsWapPush"] = @"false";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The height and width are written as a pair here; in this model the usable area is
            // 124 wide by 140 high.
            caps[@"UsableScreenPixelsHeight"] = @"140";
            caps[@"UsableScreenPixelsWidth"] = @"124";
            return true;
        }
        
        /// <summary>
        /// Applies the W380i profile on an exact match of the model string. It writes the same long
        /// key set as the W300i method but with different values. Examples are no 3GPP audio or
        /// video, SVG off, and chtml rendering on.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w380i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored pattern accepts only the exact text "W380i"; a model string with any
            // prefix or suffix fails and the method returns false.
            bool r = __wkr.ProcessRegex(s, "^W380i$");
            if ((r == false)) {
                return false;
            }
            // The 3GPP audio flag is "false" here, and the 3GPP version keys further down are
            // "none" to match.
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
            // The version keys use "none" rather than an empty string or "0" to record that the
            // format is absent.
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"Lite 1.1";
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
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"true";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            // Unlike the W300i profile, WAP push is marked supported for this model.
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"200";
            caps[@"UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        /// <summary>
        /// Applies the K310a profile on an exact match of "K310a". It writes the long key set: it
        /// sets the highest URL limit in this group and gives no Flash support at all.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k310a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // The case of the pattern matters as written: "K310a" is the model text this method is
            // built to recognize.
            bool r = __wkr.ProcessRegex(s, "^K310a$");
            if ((r == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // With "1024", this model gets the largest URL length limit among the profiles here.
            caps[@"MaxUrlLength"] = @"1024";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            // Flash is turned off in both the version key and the embedded and stand-alone keys
            // below, so the three stay consistent.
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
            // A usable area of 123 by 160 pixels is recorded for this model.
            caps[@"UsableScreenPixelsHeight"] = @"160";
            caps[@"UsableScreenPixelsWidth"] = @"123";
            return true;
        }
        
        /// <summary>
        /// Applies a short K310c profile on an exact match. Only the media, rendering and CSS keys
        /// below are written. Keys such as MaxUrlLength, the Ajax flags, the CSS detail flags and
        /// the usable screen size are left as they were before the call.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k310c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string "K310c" matches; "K310a" and "K310iv" have their own methods
            // and patterns.
            bool r = __wkr.ProcessRegex(s, "^K310c$");
            if ((r == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            // The SVG key is not written in this short profile, so its earlier value stays in
            // place.
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // Chtml is turned off and XHTML on, which matches the preferred rendering type of
            // "xhtml-basic" set above.
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies a short K310iv profile when the model is exactly "K310iv". It writes the same
        /// keys as the K310c method plus SupportedImageGifVersion; every other key keeps its prior
        /// value.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k310iv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of the $ anchor, "K310iv" does not also match a longer model string that
            // begins with it.
            bool r = __wkr.ProcessRegex(s, "^K310iv$");
            if ((r == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // This profile records "gif87a" as the supported GIF version, whereas most others here
            // that write the key use "gif89a".
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies a short K510a profile on an exact match. It writes the same keys as the K310iv
        /// method, including a GIF version of "gif89a", and leaves the screen size, URL limit and
        /// Ajax keys unchanged.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k510a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern matches only "K510a"; the sibling model "K510c" is handled by the next
            // method.
            bool r = __wkr.ProcessRegex(s, "^K510a$");
            if ((r == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // The GIF version is written here, while the K510c profile leaves that key alone.
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies a short K510c profile on an exact match. The values equal those of the K310c
        /// method. The GIF version key is not written, so it keeps whatever value was set before.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k510c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // A model of "K510a" fails this anchored pattern and returns false with no writes,
            // even though that model's profile is almost the same.
            bool r = __wkr.ProcessRegex(s, "^K510c$");
            if ((r == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // Chtml is marked unsupported in this profile, the same as in the other short
            // profiles.
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies a short K530c profile on an exact match. The key set and values equal those of
        /// the K510c method, so only the match pattern tells them apart.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k530c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only "K530c" matches; "K530i" goes to its own method, which writes a much longer
            // profile.
            bool r = __wkr.ProcessRegex(s, "^K530c$");
            if ((r == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // As with the other short profiles, the CSS detail flags such as margin and padding
            // are not written here. Only the general supportsCSS flag is set.
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the long K530i profile on an exact match. Most audio formats and BMP are marked
        /// unsupported. It sets a GIF version of "gif87a" and a usable area of 170 by 188 pixels.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k530i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string match against "K530i"; a return of false means the dictionary is
            // unchanged.
            bool r = __wkr.ProcessRegex(s, "^K530i$");
            if ((r == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            // In this profile only 3GPP audio is accepted; AMR, iMelody, MIDI, MP3 and WAV are all
            // set to "false".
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
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            // The supported GIF version is "gif87a" here, while GIF stays the preferred image type
            // set above.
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
            // A height of 188 and a width of 170 are written as the usable screen size.
            caps[@"UsableScreenPixelsHeight"] = @"188";
            caps[@"UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        /// <summary>
        /// Applies a short K550c profile on an exact match, with the same keys and values as the
        /// K530c method. Any key not listed, including the GIF version, keeps its earlier value.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k550c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern matches "K550c" only, not "K550i" or "K550im".
            bool r = __wkr.ProcessRegex(s, "^K550c$");
            if ((r == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // Chtml is marked unsupported, which differs from the long K550i profile where it is
            // "true".
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the long K550i profile on an exact match. In this group it is the only profile
        /// that marks the three Ajax DOM and CSS flags as supported. JPEG is marked unsupported and
        /// the usable area is set to 170 by 220.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k550i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of the $ anchor, a model string of "K550im" fails here and goes instead to
            // the method that follows, with its own profile.
            bool r = __wkr.ProcessRegex(s, "^K550i$");
            if ((r == false)) {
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
            // JPEG is "false" for this model while GIF and PNG are "true".
            caps[@"AcceptsImageJpeg"] = @"false";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            // The Ajax flags are "true", but the XmlHttpRequest constructor syntax is still "none"
            // two lines below.
            caps[@"AjaxCanManipulateCss"] = @"true";
            caps[@"AjaxSupportsGetElementByID"] = @"true";
            caps[@"AjaxSupportsInnerHtml"] = @"true";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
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
            // The height of 220 is the tallest usable screen area written by any profile here.
            caps[@"UsableScreenPixelsHeight"] = @"220";
            caps[@"UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        /// <summary>
        /// Applies a short K550im profile on an exact match. It writes a reduced media set with
        /// MP3, WAV, BMP, MPEG and MPEG-4 off, plus the GIF version. The screen size, URL limit and
        /// Ajax keys are not written.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k550im_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wkr = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string "K550im" matches, so this profile never applies to a device
            // reported as "K550i".
            bool r = __wkr.ProcessRegex(s, "^K550im$");
            if ((r == false)) {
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
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            // Of the video formats, only 3GPP is accepted for this model.
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // Returning true tells the caller that this model's profile has been applied to the
            // shared dictionary.
            return true;
        }
    }
}
