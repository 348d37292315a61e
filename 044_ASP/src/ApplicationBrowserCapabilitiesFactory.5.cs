/*
 * Refines a request's browser capabilities once a device has been identified. Each method tests
 * one value already in browserCaps.Capabilities against a regular expression. On a miss it returns
 * false and changes nothing; on a match it writes fixed string values into that same dictionary
 * and returns true. The manufacturer chains run in two stages: the seq_1 method matches
 * "_support_deviceIdentity", and seq_2 captures a DeviceName from it and stores it in
 * "_support_mobileDeviceModel". The per-device methods then test that key, so a device method only
 * finds a model after its seq_2 method has written it.
 */
namespace ASP
{
    
    
    /// <summary>
    /// Provides an application-specific BrowserCapabilitiesFactory for a Web application.
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Matches when "_support_mobileDeviceModel" is exactly the 8320 model literal; the ^ and $
        /// anchors reject any longer model value, such as one with an extra suffix letter. On a
        /// match it overwrites the media, rendering-type and CSS capabilities with fixed values,
        /// and on a miss it leaves the dictionary untouched.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8320_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // All reads and writes go through this one dictionary, so any value written here
            // replaces a value that an earlier step stored under the same key.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The model value is read from the dictionary, not from the raw headers, so it must
            // already have been written by an earlier capability step.
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            // The worker is bound to browserCaps and is used here only for a single match test.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // ProcessRegex reports whether the pattern matched the value; the returned bool is the
            // only result this method uses from it.
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry8320$");
            // A miss returns before any assignment, so a caller can try a sibling device method
            // next without undoing anything.
            if ((result == false))
            {
                return false;
            }
            // Every value is stored as the string "true" or "false", not as a boolean, so anything
            // that reads these keys gets string values.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // GIF is named as the preferred image type even though the method also marks BMP, JPEG
            // and PNG as accepted.
            capabilities["preferredImageMime"] = "image/gif";
            // The rendering MIME type and rendering type are set together, and the XHTML support
            // flag further down is set to "true" to match them.
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // This key is written only by some device methods; any method that does not assign it
            // leaves in place whatever value an earlier step stored.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // True tells the caller that this model matched and its capability values have been
            // written.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact 8330 model value and writes the same audio, image and video flags
        /// as the 8320 method.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8330_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry8330$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // Unlike the 8320 method, no "SupportedImageGifVersion" is written here, so that key
            // keeps any value set before this method ran.
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact 8700 model value. It sets a narrower media profile than the 8320
        /// method, with several audio and all video formats marked "false", and it also writes
        /// call, access-key, HTML and same-page-anchor flags.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry8700$");
            if ((result == false))
            {
                return false;
            }
            // 3GPP, AAC and MP3 audio are marked "false" here, while AMR, MIDI and WAV stay
            // "true".
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            // This key is written only by the 8700 and 8800 methods in this class.
            capabilities["canInitiateVoiceCall"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            // The key is spelled here with a capital S; the 8800 method writes a lower-case
            // spelling of the same name, and the two are written as given.
            capabilities["SupportsAccesskeyAttribute"] = "false";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsSamePageAnchorLinks"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact 8703e model value and writes the largest set in this class,
        /// adding Ajax, Flash, CSS detail, URL-length and screen-size keys to the media flags.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8703e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry8703e$");
            if ((result == false))
            {
                return false;
            }
            // In this profile AAC audio and MPEG video are "false", but 3GPP audio and video,
            // MPEG-4 video and SVG images are "true".
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // The four Ajax keys together describe limited script support: getElementById is
            // "true", while CSS manipulation and innerHTML are "false" and the XMLHttpRequest
            // syntax is "none".
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Numeric limits are stored as strings, here "256", in the same way as the boolean
            // flags.
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            // This profile records GIF version "gif87a", while most other models in this class
            // that set the key use "gif89a".
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            // This is the only device method in this class that marks cHTML rendering "true".
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Height 220 and width 315 are the usable screen pixels stored for this model, both as
            // strings.
            capabilities["UsableScreenPixelsHeight"] = "220";
            capabilities["UsableScreenPixelsWidth"] = "315";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact 8707 model value; its media set marks WAV audio, 3GPP audio and
        /// all video formats "false" while MP3 and BMP stay "true".
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8707_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry8707$");
            if ((result == false))
            {
                return false;
            }
            // AAC and 3GPP audio are "false" here, while AMR, MIDI and MP3 are "true".
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // Like the 8703e profile, this model records "gif87a" rather than "gif89a".
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact 8800 model value and writes the full media set, plus call,
        /// access-key, HTML and same-page-anchor flags like the 8700 method.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry8800$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // Voice-call initiation is set for this model alongside the rendering keys.
            capabilities["canInitiateVoiceCall"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            // This key uses a lower-case first letter, whereas the 8700 method writes it with a
            // capital S.
            capabilities["supportsAccesskeyAttribute"] = "false";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsSamePageAnchorLinks"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact 8820 model value; the values it writes are the same as those in
        /// the 8320 method.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8820_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry8820$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact 8830 model value and writes the same values as the 8820 method.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8830_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry8830$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact 9000 model value and writes the full media set without any GIF
        /// version key.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry9000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^BlackBerry9000$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // cHTML is marked "false" while XHTML is "true", consistent with the xhtml-basic
            // rendering type set just above.
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Entry point of the manufacturer chain for the "MOT-", "MOTO-" and "Motorola" identities.
        /// The (?i) flag makes the test case-insensitive, and the pattern is unanchored, so a match
        /// anywhere in "_support_deviceIdentity" counts.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The alternation (O)? accepts both "MOT-" and "MOTO-", and "Motorola" is a third
            // alternative; with no anchor, "Mozilla (MOT-V3...)" matches as well.
            bool result = worker.ProcessRegex(_support_deviceIdentityValue, "(?i)(MOT(O)?-|Motorola)");
            if ((result == false))
            {
                return false;
            }
            // The seq_2 result is ignored: once the manufacturer matches, this method returns true
            // even if no model could be captured.
            this.Deviceshim_browser_up_major_5_minor_0_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures the model name from identities of the form "MOT-&lt;name&gt;" followed by "/",
        /// whitespace, "@" or "(". For example, "MOT-E8/..." yields DeviceName "E8".
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ anchor requires the identity to start with "MOT-". The lookahead (?!Moto)
            // rejects names starting with "Moto" in any case, so "MOT-MotoRAZR/..." captures
            // nothing and the method returns false.
            bool result = worker.ProcessRegex(_support_deviceIdentityValue, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((result == false))
            {
                return false;
            }
            // The match is run again on the same value, so the worker holds this pattern's groups
            // when the DeviceName capture is read below.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            // The captured name is stored twice: "mobileDeviceModel" receives it, and
            // "_support_mobileDeviceModel" receives it for the device methods to test.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Runs only after the model keys are written, because the e8 method reads
            // "_support_mobileDeviceModel"; with "MOT-E8/" that value is "E8" and the e8 step
            // matches.
            this.Deviceshim_browser_up_major_5_minor_0_manufacturer_motorola_device_e8_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies a single-model adjustment that turns GIF support off for the E8 model.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_motorola_device_e8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This pattern has no (?i) flag, unlike the manufacturer patterns, and the anchors
            // require the stored model to be exactly "E8".
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^E8$");
            if ((result == false))
            {
                return false;
            }
            // Both keys are changed together, so GIF is marked not accepted and the supported GIF
            // version becomes "none".
            capabilities["AcceptsImageGif"] = "false";
            capabilities["SupportedImageGifVersion"] = "none";
            return true;
        }
        
        /// <summary>
        /// Entry point of the second manufacturer chain. The case-insensitive, unanchored
        /// alternation matches "NOK-", "Nokia", "Series60", "Series 60" or "Maemo" anywhere in
        /// "_support_deviceIdentity".
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because the pattern is unanchored, an identity such as "Mozilla/5.0 (Series60...)"
            // passes this test even though seq_2 will capture no model from it.
            bool result = worker.ProcessRegex(_support_deviceIdentityValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((result == false))
            {
                return false;
            }
            // As in the other chain, true is returned once the manufacturer matches, whatever
            // seq_2 finds.
            this.Deviceshim_browser_up_major_5_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model from identities that start with "Nokia" followed directly by letters
        /// or digits and a "/". For example, "Nokia6085/2.0 ..." yields "6085".
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The character class admits no space, so "Nokia 6085/..." captures nothing and the
            // method returns false without writing a model.
            bool result = worker.ProcessRegex(_support_deviceIdentityValue, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((result == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // The capture is written to the public model key and to the internal key that the 6085
            // and 6300 methods test.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The model tests are exclusive: the 6300 method runs only when the 6085 method
            // reports no match, so at most one of the two writes its values.
            if ((this.Deviceshim_browser_up_major_5_minor_0_manufacturer_nokia_device_6085_seq_1Process(headers, browserCaps) == false))
            {
                // The result of this call is not checked, and the method returns true in either
                // case once a model has been captured.
                this.Deviceshim_browser_up_major_5_minor_0_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model "6085" and writes a full profile covering media, Ajax,
        /// Flash, CSS, URL-length and screen-size keys.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_nokia_device_6085_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(_support_mobileDeviceModelValue, "^6085$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The maximum URL length for this model is stored as the string "538".
            capabilities["MaxUrlLength"] = "538";
            // Unlike the other models in this class, which prefer GIF, JPEG is the preferred image
            // type here.
            capabilities["preferredImageMime"] = "image/jpeg";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            // Flash capability is recorded as the string "Lite 2.0", and the embedded and
            // stand-alone Flash flags below are both "true".
            capabilities["SupportedFlashVersion"] = "Lite 2.0";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            // Every CSS detail flag is "false" here even though "supportsCSS" above is "true".
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The usable screen size is stored as height 140 and width 121, both as strings.
            capabilities["UsableScreenPixelsHeight"] = "140";
            capabilities["UsableScreenPixelsWidth"] = "121";
            return true;
        }
    }
}
