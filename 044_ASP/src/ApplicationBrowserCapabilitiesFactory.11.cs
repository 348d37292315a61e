/*
 * Maps a detected mobile device model to a fixed set of browser capability values, one private
 * method per model, inside a partial ASP.NET browser capabilities factory. Every method follows
 * the same path: it reads the model text stored under "_support_mobileDeviceModel" in the
 * capabilities dictionary and tests it against an anchored regular expression naming exactly one
 * model. If that test fails, it returns false at once. On a match it writes a series of capability
 * entries as string literals and returns true. The methods share no state except the
 * HttpBrowserCapabilities object passed in, and each one reads the model entry without writing it,
 * so its values can only be applied when that entry already holds the model text.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web.Configuration;
    using System.Web.Compilation;
    
    
   
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the SGH-C425 profile when the stored model is exactly "SGH-C425". The bool
        /// result reports whether the values below were written: false means the dictionary was not
        /// touched, true means every listed key now holds this model's value. The same shape
        /// repeats in every method below, so a change to the matching steps here should be mirrored
        /// in the others.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c425_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the dictionary held by browserCaps itself, so every assignment below
            // changes the object the caller passed in; nothing is built on the side and copied
            // back.
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // The cast is a reference cast, so a missing entry gives null, and a non-string value
            // stored under this key would throw InvalidCastException before any matching happens.
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            // A fresh RegexWorker is created on each call and bound to this browserCaps instance;
            // no worker is kept between calls or shared across the methods.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the whole model text can match:
            // "SGH-C425" matches, while "SGH-C4250" or "XSGH-C425" do not. The bool cast unboxes
            // the worker's result.
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-C425$")));
            // The test comes before any write, so a request for another model leaves every
            // capability entry exactly as it was; moving a write above this check would leak this
            // model's values onto other devices.
            if ((match == false)) {
                return false;
            }
            // Values are stored as strings, "true" and "false" for flags and decimal text for
            // numbers, never as bool or int. IDictionary assignment adds a missing key or replaces
            // an existing value, so these entries overwrite whatever an earlier step stored under
            // the same keys.
            results["AcceptsAudio3gpp"] = ((object)("false"));
            results["AcceptsAudioAac"] = ((object)("false"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("true"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("false"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("false"));
            results["AcceptsVideoMpeg"] = ((object)("false"));
            results["AcceptsVideoMpeg4"] = ((object)("false"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // The URL limit is the decimal text "128"; the C426 and D880 methods use "2048" for
            // the same key.
            results["MaxUrlLength"] = ((object)("128"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("none"));
            results["SupportedFlashVersion"] = ((object)("none"));
            // This model is recorded as handling the older "gif87a" GIF variant, while the D500E,
            // D600, D600E, D880 and D900 methods record "gif89a".
            results["SupportedImageGifVersion"] = ((object)("gif87a"));
            results["SupportedVideo3gppVersion"] = ((object)("none"));
            results["SupportsChtmlRendering"] = ((object)("true"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("true"));
            results["SupportsCssBorder"] = ((object)("true"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("true"));
            results["SupportsCssPadding"] = ((object)("true"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            results["SupportsSymbolAccessKeys"] = ((object)("false"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // Usable screen area is 120 pixels wide by 96 high, stored as text, which gives 11,520
            // pixels; C426 uses the same size.
            results["UsableScreenPixelsHeight"] = ((object)("96"));
            results["UsableScreenPixelsWidth"] = ((object)("120"));
            // Reached only after every write above has run, so a true result always comes with the
            // full C425 profile in place.
            return true;
        }
        
        /// <summary>
        /// Applies the SGH-C426 profile on an exact "SGH-C426" match. It writes the same keys as
        /// the C425 method plus "cookies"; beyond that it differs in three values: PNG images are
        /// not accepted, cookies is set to "true", and MaxUrlLength is "2048" instead of "128".
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c426_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-C426$")));
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("false"));
            results["AcceptsAudioAac"] = ((object)("false"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("true"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("false"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            // PNG is "false" here, while the otherwise matching C425 profile sets it to "true".
            results["AcceptsImagePng"] = ((object)("false"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("false"));
            results["AcceptsVideoMpeg"] = ((object)("false"));
            results["AcceptsVideoMpeg4"] = ((object)("false"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Among the methods in this file, only this one writes the "cookies" key; for every
            // other model that entry keeps whatever value it had before.
            results["cookies"] = ((object)("true"));
            // The URL limit "2048" is sixteen times the "128" given to C425, so pages may emit
            // much longer links for this model.
            results["MaxUrlLength"] = ((object)("2048"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("none"));
            results["SupportedFlashVersion"] = ((object)("none"));
            results["SupportedImageGifVersion"] = ((object)("gif87a"));
            results["SupportedVideo3gppVersion"] = ((object)("none"));
            results["SupportsChtmlRendering"] = ((object)("true"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("true"));
            results["SupportsCssBorder"] = ((object)("true"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("true"));
            results["SupportsCssPadding"] = ((object)("true"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            results["SupportsSymbolAccessKeys"] = ((object)("false"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            results["UsableScreenPixelsHeight"] = ((object)("96"));
            results["UsableScreenPixelsWidth"] = ((object)("120"));
            return true;
        }
        
        /// <summary>
        /// Applies a reduced SGH-CC03 profile on an exact "SGH-CC03" match. It writes only media
        /// acceptance, preferred MIME and rendering keys, and the three rendering flags. Ajax,
        /// MaxUrlLength, screen size, Flash and the CSS detail keys are not written, so those
        /// entries keep whatever value they held before this call.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_cc03_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-CC03$")));
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("false"));
            results["AcceptsAudioAac"] = ((object)("false"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            // Unlike C425 and C426, iMelody audio is "false" for this model, while AMR and MIDI
            // stay "true".
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("false"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            // No AcceptsImageSVG entry is written in this method, so the SVG flag is left at its
            // earlier value rather than forced to "false".
            results["AcceptsVideo3gpp"] = ((object)("false"));
            results["AcceptsVideoMpeg"] = ((object)("false"));
            results["AcceptsVideoMpeg4"] = ((object)("false"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            // cHTML rendering is turned off here, while the C425 and C426 profiles set it to
            // "true"; XHTML rendering stays on as the only supported markup of the three flags
            // written.
            results["SupportsChtmlRendering"] = ((object)("false"));
            // CSS support is reported as "false" and none of the SupportsCss* detail keys are
            // written, so those detail entries also keep their earlier values.
            results["supportsCSS"] = ((object)("false"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Applies the SGH-D500C profile on an exact "SGH-D500C" match. It writes the same reduced
        /// set of keys as the CC03 method plus SupportedImageGifVersion. Ajax, URL length, screen
        /// size and CSS detail keys are left untouched.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-D500C$")));
            if ((match == false)) {
                return false;
            }
            // 3GPP audio is accepted while AAC and AMR are not, so the audio flags for this model
            // are 3GPP, iMelody and MIDI only.
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("false"));
            results["AcceptsAudioAmr"] = ((object)("false"));
            results["AcceptsAudioIMelody"] = ((object)("true"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("false"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            // 3GPP video is "true" but MPEG and MPEG-4 are "false", making 3GPP the only video
            // format flagged for this model.
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("false"));
            results["AcceptsVideoMpeg4"] = ((object)("false"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            // The GIF variant is recorded as "gif87a", yet neither SupportedAudio3gppVersion nor
            // SupportedVideo3gppVersion is written even though both 3GPP acceptance flags are
            // true, so any earlier values for those version keys survive.
            results["SupportedImageGifVersion"] = ((object)("gif87a"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            results["supportsCSS"] = ((object)("false"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Applies the full SGH-D500E profile on an exact "SGH-D500E" match. It writes the same
        /// keys as the C425 method, but with a broader media set: 3GPP, AAC, AMR, iMelody, MIDI and
        /// MP3 audio, plus 3GPP and MPEG-4 video; WAV, BMP, SVG and plain MPEG stay off.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-D500E$")));
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("true"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("false"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            results["MaxUrlLength"] = ((object)("128"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            // The 3GPP version keys hold the text "1" here, while the C425 and C426 profiles store
            // "none" for both, matching their 3GPP acceptance flags of "false".
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            results["SupportedFlashVersion"] = ((object)("none"));
            // GIF support is recorded as "gif89a", the newer variant, in contrast to the "gif87a"
            // stored by C425, C426 and D500C.
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            results["SupportsChtmlRendering"] = ((object)("true"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("true"));
            results["SupportsCssBorder"] = ((object)("true"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("true"));
            results["SupportsCssPadding"] = ((object)("true"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            results["SupportsSymbolAccessKeys"] = ((object)("false"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // Usable screen area is 163 pixels wide by 144 high, stored as text, which gives
            // 23,472 pixels.
            results["UsableScreenPixelsHeight"] = ((object)("144"));
            results["UsableScreenPixelsWidth"] = ((object)("163"));
            return true;
        }
        
        /// <summary>
        /// Applies the SGH-D600 profile on an exact "SGH-D600" match. It writes the same key set as
        /// the D500E method, with all three video formats accepted but no audio format other than
        /// 3GPP, and a taller screen.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-D600$")));
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            // AAC, AMR, iMelody, MIDI and MP3 are all "false" for this model; the D600E method
            // below flips exactly these five to "true".
            results["AcceptsAudioAac"] = ((object)("false"));
            results["AcceptsAudioAmr"] = ((object)("false"));
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("false"));
            results["AcceptsAudioMp3"] = ((object)("false"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            // Plain MPEG video is "true" here, while the D500E profile sets it to "false", so this
            // model is flagged for 3GPP, MPEG and MPEG-4.
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            results["MaxUrlLength"] = ((object)("128"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            results["SupportedFlashVersion"] = ((object)("none"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            results["SupportsChtmlRendering"] = ((object)("true"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("true"));
            results["SupportsCssBorder"] = ((object)("true"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("true"));
            results["SupportsCssPadding"] = ((object)("true"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            results["SupportsSymbolAccessKeys"] = ((object)("false"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // Usable height is 320 and width is 227, so the area is taller than it is wide: 227 ×
            // 320 = 72,640 pixels, more than six times the 11,520 recorded for C425.
            results["UsableScreenPixelsHeight"] = ((object)("320"));
            results["UsableScreenPixelsWidth"] = ((object)("227"));
            return true;
        }
        
        /// <summary>
        /// Applies the SGH-D600E profile on an exact "SGH-D600E" match. Its values equal those of
        /// the D600 method except that AAC, AMR, iMelody, MIDI and MP3 audio are accepted. Because
        /// of the "$" anchor, a model of "SGH-D600E" never matches the D600 pattern, and "SGH-D600"
        /// never matches this one.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d600e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-D600E$")));
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            // These five audio flags are the only entries that differ from the D600 profile; keep
            // both methods in step if any other value changes.
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("true"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            results["MaxUrlLength"] = ((object)("128"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            results["SupportedFlashVersion"] = ((object)("none"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            results["SupportsChtmlRendering"] = ((object)("true"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("true"));
            results["SupportsCssBorder"] = ((object)("true"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("true"));
            results["SupportsCssPadding"] = ((object)("true"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            results["SupportsSymbolAccessKeys"] = ((object)("false"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // Same 227 by 320 usable area as the D600 profile.
            results["UsableScreenPixelsHeight"] = ((object)("320"));
            results["UsableScreenPixelsWidth"] = ((object)("227"));
            return true;
        }
        
        /// <summary>
        /// Applies the SGH-D880 profile on an exact "SGH-D880" match. It overwrites the "Browser"
        /// entry, uses a 2048-character URL limit, turns cHTML rendering off, and reports a
        /// different CSS profile than the nearby models. It writes no SupportsSymbolAccessKeys
        /// entry.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d880_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-D880$")));
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("true"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("false"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Among the methods in this file, only this one replaces the "Browser" entry, setting
            // it to "Openwave" on top of whatever value was stored earlier.
            results["Browser"] = ((object)("Openwave"));
            results["MaxUrlLength"] = ((object)("2048"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            results["SupportedFlashVersion"] = ((object)("none"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            // cHTML rendering is "false" here, whereas the D500E, D600, D600E and D900 profiles
            // set it to "true".
            results["SupportsChtmlRendering"] = ((object)("false"));
            // The key is written as "SupportsCss", while the other methods write "supportsCSS";
            // whether the two spellings name one entry depends on the comparer of the Capabilities
            // dictionary.
            results["SupportsCss"] = ((object)("true"));
            // The CSS details are the reverse of the D900-style profiles: background colour is
            // "true", while background image, border, margin and padding are "false"; only the
            // hyperlink colour attribute agrees.
            results["SupportsCssBackgroundColor"] = ((object)("true"));
            results["SupportsCssBackgroundImage"] = ((object)("false"));
            results["SupportsCssBorder"] = ((object)("false"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("false"));
            results["SupportsCssPadding"] = ((object)("false"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            // No SupportsSymbolAccessKeys entry is written here, so that flag keeps its earlier
            // value for this model.
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // Usable screen is 234 wide by 263 high, stored as text, which gives 61,542 pixels.
            results["UsableScreenPixelsHeight"] = ((object)("263"));
            results["UsableScreenPixelsWidth"] = ((object)("234"));
            return true;
        }
        
        /// <summary>
        /// Applies the SGH-D888 profile on an exact "SGH-D888" match. It writes the same reduced
        /// key set as the CC03 and D500C methods, and sets every media acceptance flag it writes to
        /// "true", including WAV and BMP. SVG is not among them, so AcceptsImageSVG keeps its
        /// earlier value.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d888_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-D888$")));
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("true"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            // WAV audio is "true" only here among the methods in this file; every other model
            // either writes "false" or leaves the key alone.
            results["AcceptsAudioWav"] = ((object)("true"));
            results["AcceptsImageBmp"] = ((object)("true"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            // As with CC03 and D500C, CSS support is "false" and no CSS detail, Ajax, URL length
            // or screen size keys are written.
            results["supportsCSS"] = ((object)("false"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Applies the SGH-D900 profile on an exact "SGH-D900" match. It writes the same key set as
        /// the D600E method with the same values, except that BMP images are accepted and the
        /// usable height is 310 rather than 320.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string deviceModel = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = ((bool)(worker.ProcessRegex(deviceModel, "^SGH-D900$")));
            if ((match == false)) {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("true"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("false"));
            // BMP is "true" here, unlike the D600E profile it otherwise mirrors.
            results["AcceptsImageBmp"] = ((object)("true"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            results["MaxUrlLength"] = ((object)("128"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            results["SupportedFlashVersion"] = ((object)("none"));
            // Like the other full profiles from D500E onward, GIF support is "gif89a" and both
            // 3GPP version keys are "1".
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            results["SupportsChtmlRendering"] = ((object)("true"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("true"));
            results["SupportsCssBorder"] = ((object)("true"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("true"));
            results["SupportsCssPadding"] = ((object)("true"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            results["SupportsSymbolAccessKeys"] = ((object)("false"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // Usable screen is 227 wide by 310 high, which gives 70,370 pixels, ten rows fewer
            // than the D600 and D600E profiles.
            results["UsableScreenPixelsHeight"] = ((object)("310"));
            results["UsableScreenPixelsWidth"] = ((object)("227"));
            // Reached only after the full D900 profile has been written, so the true result means
            // every key above now holds this model's value.
            return true;
        }
    }
}
