/*
 * Refines the browser capability table for one family of mobile handsets by matching the device
 * model and overwriting capability entries with fixed values. Each private method reads the model
 * string stored under _support_mobileDeviceModel and tests it against a pattern anchored at both
 * ends. On a miss it returns false before touching anything. On a match it writes string values
 * straight into browserCaps.Capabilities, the dictionary all the methods share. A later write to a
 * key replaces an earlier one, and keys a method does not write keep whatever was already there.
 * The methods differ only in their pattern and in which keys and values they set; being private,
 * they are reached only through the class's own code.
 */
using System.Collections;
using System.Configuration;
using System.Web;
using System.Web.SessionState;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.Caching;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Security.Policy;
using System.Security.Permissions;
using System.Xml.XPath;
using System.Web.Util;

namespace ASP {
    #pragma warning disable 1591

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies the full capability profile for one model. The ^ and $ anchors make the match
        /// exact: the model string must be these five characters, underscore included, with nothing
        /// before or after, so a longer name sharing the prefix does not match. On a match about
        /// forty keys are overwritten and the method returns true so the caller knows the device
        /// was recognised. On a miss it returns false and the dictionary is unchanged, because the
        /// early return comes before any write.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_gatw__seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // All writes below go through this dictionary reference; the method keeps no state of
            // its own between calls.
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            // The non-generic IDictionary indexer yields null for an absent key, so key may be
            // null when nothing stored a model earlier. A stored value that is not a string would
            // make this cast throw instead.
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            // A fresh RegexWorker bound to browserCaps is made on every call and used only for the
            // single pattern test that follows.
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only a full match of the anchored pattern lets control reach the writes. Every value
            // written afterwards is a fixed literal, taken neither from the headers nor from regex
            // groups.
            if ((w.ProcessRegex(key, "^GATW_$") == false)) {
                return false;
            }
            // All values are stored as strings, even flags and numbers, so readers of the table
            // must parse them; MaxUrlLength below, for example, is the text "128", not an integer.
            parameters["AcceptsAudio3gpp"] = "true";
            parameters["AcceptsAudioAac"] = "false";
            parameters["AcceptsAudioAmr"] = "true";
            parameters["AcceptsAudioIMelody"] = "true";
            parameters["AcceptsAudioMidi"] = "true";
            parameters["AcceptsAudioMp3"] = "true";
            parameters["AcceptsAudioWav"] = "true";
            parameters["AcceptsImageBmp"] = "true";
            parameters["AcceptsImageGif"] = "false";
            parameters["AcceptsImageJpeg"] = "true";
            parameters["AcceptsImagePng"] = "true";
            parameters["AcceptsImageSVG"] = "false";
            parameters["AcceptsVideo3gpp"] = "true";
            parameters["AcceptsVideoMpeg4"] = "true";
            parameters["AjaxCanManipulateCss"] = "false";
            parameters["AjaxSupportsGetElementByID"] = "false";
            parameters["AjaxSupportsInnerHtml"] = "false";
            parameters["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This is the only method in the class that writes the browser key, replacing any name
            // set earlier with a fixed one.
            parameters["browser"] = "OpenWave";
            parameters["MaxUrlLength"] = "128";
            parameters["preferredImageMime"] = "image/gif";
            // The preferred MIME type and rendering type both name XHTML, consistent with
            // SupportsXhtmlRendering true and SupportsHtmlRendering false further down.
            parameters["preferredRenderingMime"] = "application/xhtml+xml";
            parameters["preferredRenderingType"] = "xhtml-basic";
            // Version entries use "none" for an unsupported format rather than "false"; here 3GPP
            // audio and video are both at version "1".
            parameters["SupportedAudio3gppVersion"] = "1";
            parameters["SupportedFlashVersion"] = "none";
            parameters["SupportedImageGifVersion"] = "none";
            parameters["SupportedVideo3gppVersion"] = "1";
            parameters["SupportsAccesskeyAttribute"] = "true";
            parameters["SupportsChtmlRendering"] = "false";
            parameters["supportsCSS"] = "true";
            parameters["SupportsCssBackgroundColor"] = "false";
            parameters["SupportsCssBackgroundImage"] = "true";
            parameters["SupportsCssBorder"] = "true";
            parameters["SupportsCssHyperLinkColorAttribute"] = "true";
            parameters["SupportsCssMargin"] = "true";
            parameters["SupportsCssPadding"] = "true";
            parameters["SupportsEmbeddedFlashInWebPages"] = "false";
            parameters["SupportsHtmlRendering"] = "false";
            parameters["SupportsStandAloneFlash"] = "false";
            parameters["SupportsSymbolAccessKeys"] = "false";
            parameters["SupportsWapPush"] = "true";
            parameters["SupportsXhtmlRendering"] = "true";
            // Usable screen size in pixels, stored as text: 168 wide by 200 high for this model.
            parameters["UsableScreenPixelsHeight"] = "200";
            parameters["UsableScreenPixelsWidth"] = "168";
            return true;
        }

        /// <summary>
        /// Handles a second model whose pattern differs from the previous one only in its last
        /// character, a digit instead of an underscore, so no model string matches both. Unlike the
        /// full profiles, it writes just two GIF-related keys. Every other capability keeps the
        /// value it held when the method was called, so the final table for this model depends on
        /// what earlier processing already set.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_gatw2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((w.ProcessRegex(key, "^GATW2$") == false)) {
                return false;
            }
            // The two writes agree with each other: GIF is not accepted, and no GIF version is
            // reported as supported.
            parameters["AcceptsImageGif"] = "false";
            parameters["SupportedImageGifVersion"] = "none";
            // True still signals a recognised device even though only two keys changed.
            return true;
        }

        /// <summary>
        /// Full profile for a model with a 117 by 140 pixel usable screen. Compared with the first
        /// full profile, it turns off every audio format and BMP, accepts GIF at the older gif87a
        /// version, and reports cHTML rendering as supported alongside XHTML. It also writes
        /// AcceptsVideoMpeg, a key the first profile leaves alone, so after this method that key
        /// reads true whatever it held before.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_jfjk0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((w.ProcessRegex(key, "^JFJK0$") == false)) {
                return false;
            }
            // Every audio flag is false here, and SupportedAudio3gppVersion below is set to "none"
            // to match.
            parameters["AcceptsAudio3gpp"] = "false";
            parameters["AcceptsAudioAac"] = "false";
            parameters["AcceptsAudioAmr"] = "false";
            parameters["AcceptsAudioIMelody"] = "false";
            parameters["AcceptsAudioMidi"] = "false";
            parameters["AcceptsAudioMp3"] = "false";
            parameters["AcceptsAudioWav"] = "false";
            parameters["AcceptsImageBmp"] = "false";
            parameters["AcceptsImageGif"] = "true";
            parameters["AcceptsImageJpeg"] = "true";
            parameters["AcceptsImagePng"] = "true";
            parameters["AcceptsImageSVG"] = "false";
            parameters["AcceptsVideo3gpp"] = "false";
            parameters["AcceptsVideoMpeg"] = "true";
            parameters["AcceptsVideoMpeg4"] = "false";
            parameters["AjaxCanManipulateCss"] = "false";
            parameters["AjaxSupportsGetElementByID"] = "false";
            parameters["AjaxSupportsInnerHtml"] = "false";
            parameters["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            parameters["MaxUrlLength"] = "128";
            parameters["preferredImageMime"] = "image/gif";
            parameters["preferredRenderingMime"] = "application/xhtml+xml";
            parameters["preferredRenderingType"] = "xhtml-basic";
            parameters["SupportedAudio3gppVersion"] = "none";
            parameters["SupportedFlashVersion"] = "none";
            // gif87a is the older of the two GIF version strings these profiles use; the others
            // write gif89a or none.
            parameters["SupportedImageGifVersion"] = "gif87a";
            parameters["SupportedVideo3gppVersion"] = "none";
            // Both cHTML and XHTML are marked as supported for this model, while
            // SupportsHtmlRendering stays false.
            parameters["SupportsChtmlRendering"] = "true";
            parameters["supportsCSS"] = "true";
            parameters["SupportsCssBackgroundColor"] = "false";
            parameters["SupportsCssBackgroundImage"] = "true";
            parameters["SupportsCssBorder"] = "true";
            parameters["SupportsCssHyperLinkColorAttribute"] = "true";
            parameters["SupportsCssMargin"] = "true";
            parameters["SupportsCssPadding"] = "true";
            parameters["SupportsEmbeddedFlashInWebPages"] = "false";
            parameters["SupportsHtmlRendering"] = "false";
            parameters["SupportsStandAloneFlash"] = "false";
            parameters["SupportsSymbolAccessKeys"] = "false";
            parameters["SupportsWapPush"] = "true";
            parameters["SupportsXhtmlRendering"] = "true";
            parameters["UsableScreenPixelsHeight"] = "140";
            parameters["UsableScreenPixelsWidth"] = "117";
            return true;
        }

        /// <summary>
        /// Matches a model whose name shares its first four characters with the previous pattern
        /// but ends in a letter, so the two never match the same string. Its values equal the
        /// previous profile's except that AMR, iMelody and MIDI audio and BMP images are accepted.
        /// It does not write AcceptsVideoMpeg, so that key keeps its prior value.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_jfjkn_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((w.ProcessRegex(key, "^JFJKN$") == false)) {
                return false;
            }
            parameters["AcceptsAudio3gpp"] = "false";
            parameters["AcceptsAudioAac"] = "false";
            // Audio support is partial: AMR, iMelody and MIDI are on, while 3GPP, AAC, MP3 and WAV
            // are off, and the 3GPP version below reads "none" in line with AcceptsAudio3gpp
            // false.
            parameters["AcceptsAudioAmr"] = "true";
            parameters["AcceptsAudioIMelody"] = "true";
            parameters["AcceptsAudioMidi"] = "true";
            parameters["AcceptsAudioMp3"] = "false";
            parameters["AcceptsAudioWav"] = "false";
            parameters["AcceptsImageBmp"] = "true";
            parameters["AcceptsImageGif"] = "true";
            parameters["AcceptsImageJpeg"] = "true";
            parameters["AcceptsImagePng"] = "true";
            parameters["AcceptsImageSVG"] = "false";
            parameters["AcceptsVideo3gpp"] = "false";
            parameters["AcceptsVideoMpeg4"] = "false";
            parameters["AjaxCanManipulateCss"] = "false";
            parameters["AjaxSupportsGetElementByID"] = "false";
            parameters["AjaxSupportsInnerHtml"] = "false";
            parameters["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            parameters["MaxUrlLength"] = "128";
            parameters["preferredImageMime"] = "image/gif";
            parameters["preferredRenderingMime"] = "application/xhtml+xml";
            parameters["preferredRenderingType"] = "xhtml-basic";
            parameters["SupportedAudio3gppVersion"] = "none";
            parameters["SupportedFlashVersion"] = "none";
            parameters["SupportedImageGifVersion"] = "gif87a";
            parameters["SupportedVideo3gppVersion"] = "none";
            parameters["SupportsChtmlRendering"] = "true";
            parameters["supportsCSS"] = "true";
            parameters["SupportsCssBackgroundColor"] = "false";
            parameters["SupportsCssBackgroundImage"] = "true";
            parameters["SupportsCssBorder"] = "true";
            parameters["SupportsCssHyperLinkColorAttribute"] = "true";
            parameters["SupportsCssMargin"] = "true";
            parameters["SupportsCssPadding"] = "true";
            parameters["SupportsEmbeddedFlashInWebPages"] = "false";
            parameters["SupportsHtmlRendering"] = "false";
            parameters["SupportsStandAloneFlash"] = "false";
            parameters["SupportsSymbolAccessKeys"] = "false";
            parameters["SupportsWapPush"] = "true";
            parameters["SupportsXhtmlRendering"] = "true";
            parameters["UsableScreenPixelsHeight"] = "140";
            parameters["UsableScreenPixelsWidth"] = "117";
            return true;
        }

        /// <summary>
        /// The trailing $ keeps this pattern from matching the hyphenated variant handled by the
        /// next method. This is the only method here that writes cookies and canInitiateVoiceCall,
        /// both as true. It writes no MaxUrlLength, so that key keeps whatever value it already
        /// had.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_k1m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((w.ProcessRegex(key, "^K1m$") == false)) {
                return false;
            }
            parameters["AcceptsAudio3gpp"] = "true";
            parameters["AcceptsAudioAac"] = "true";
            parameters["AcceptsAudioAmr"] = "true";
            parameters["AcceptsAudioIMelody"] = "true";
            parameters["AcceptsAudioMidi"] = "true";
            parameters["AcceptsAudioMp3"] = "true";
            parameters["AcceptsAudioWav"] = "true";
            parameters["AcceptsImageBmp"] = "false";
            parameters["AcceptsImageGif"] = "true";
            parameters["AcceptsImageJpeg"] = "true";
            // PNG and BMP are refused for this model while GIF and JPEG are accepted; the variant
            // in the next method accepts all four.
            parameters["AcceptsImagePng"] = "false";
            parameters["AcceptsImageSVG"] = "false";
            parameters["AcceptsVideo3gpp"] = "true";
            parameters["AcceptsVideoMpeg"] = "true";
            parameters["AcceptsVideoMpeg4"] = "true";
            parameters["AjaxCanManipulateCss"] = "false";
            parameters["AjaxSupportsGetElementByID"] = "false";
            parameters["AjaxSupportsInnerHtml"] = "false";
            parameters["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // No other method in this class writes these two keys, so for every other matched
            // model they keep their earlier values.
            parameters["canInitiateVoiceCall"] = "true";
            parameters["cookies"] = "true";
            parameters["preferredImageMime"] = "image/gif";
            parameters["preferredRenderingMime"] = "application/xhtml+xml";
            parameters["preferredRenderingType"] = "xhtml-basic";
            // 3GPP audio and video are reported at version "2" here, against "1" in some other
            // profiles and "none" where 3GPP is refused.
            parameters["SupportedAudio3gppVersion"] = "2";
            parameters["SupportedFlashVersion"] = "none";
            parameters["SupportedImageGifVersion"] = "gif89a";
            parameters["SupportedVideo3gppVersion"] = "2";
            parameters["SupportsChtmlRendering"] = "false";
            parameters["supportsCSS"] = "true";
            parameters["SupportsCssBackgroundColor"] = "false";
            parameters["SupportsCssBackgroundImage"] = "true";
            parameters["SupportsCssBorder"] = "true";
            parameters["SupportsCssHyperLinkColorAttribute"] = "true";
            parameters["SupportsCssMargin"] = "true";
            parameters["SupportsCssPadding"] = "true";
            parameters["SupportsEmbeddedFlashInWebPages"] = "false";
            parameters["SupportsHtmlRendering"] = "false";
            parameters["SupportsStandAloneFlash"] = "false";
            parameters["SupportsSymbolAccessKeys"] = "false";
            parameters["SupportsWapPush"] = "true";
            parameters["SupportsXhtmlRendering"] = "true";
            parameters["UsableScreenPixelsHeight"] = "200";
            parameters["UsableScreenPixelsWidth"] = "166";
            return true;
        }

        /// <summary>
        /// Matches the hyphenated form of the previous model's name exactly; because both patterns
        /// are anchored, a model string reaches at most one of the two. The profile mirrors the
        /// previous one except that BMP and PNG are accepted, MaxUrlLength is set, and cookies and
        /// canInitiateVoiceCall are left untouched.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_k1m_parrot_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((w.ProcessRegex(key, "^K1m-parrot$") == false)) {
                return false;
            }
            parameters["AcceptsAudio3gpp"] = "true";
            parameters["AcceptsAudioAac"] = "true";
            parameters["AcceptsAudioAmr"] = "true";
            parameters["AcceptsAudioIMelody"] = "true";
            parameters["AcceptsAudioMidi"] = "true";
            parameters["AcceptsAudioMp3"] = "true";
            parameters["AcceptsAudioWav"] = "true";
            parameters["AcceptsImageBmp"] = "true";
            parameters["AcceptsImageGif"] = "true";
            parameters["AcceptsImageJpeg"] = "true";
            parameters["AcceptsImagePng"] = "true";
            parameters["AcceptsImageSVG"] = "false";
            parameters["AcceptsVideo3gpp"] = "true";
            parameters["AcceptsVideoMpeg"] = "true";
            parameters["AcceptsVideoMpeg4"] = "true";
            parameters["AjaxCanManipulateCss"] = "false";
            parameters["AjaxSupportsGetElementByID"] = "false";
            parameters["AjaxSupportsInnerHtml"] = "false";
            parameters["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The plain variant does not write this key, so the two models can end with different
            // URL limits if an earlier step stored another value.
            parameters["MaxUrlLength"] = "128";
            parameters["preferredImageMime"] = "image/gif";
            parameters["preferredRenderingMime"] = "application/xhtml+xml";
            parameters["preferredRenderingType"] = "xhtml-basic";
            parameters["SupportedAudio3gppVersion"] = "2";
            parameters["SupportedFlashVersion"] = "none";
            parameters["SupportedImageGifVersion"] = "gif89a";
            parameters["SupportedVideo3gppVersion"] = "2";
            parameters["SupportsChtmlRendering"] = "false";
            parameters["supportsCSS"] = "true";
            parameters["SupportsCssBackgroundColor"] = "false";
            parameters["SupportsCssBackgroundImage"] = "true";
            parameters["SupportsCssBorder"] = "true";
            parameters["SupportsCssHyperLinkColorAttribute"] = "true";
            parameters["SupportsCssMargin"] = "true";
            parameters["SupportsCssPadding"] = "true";
            parameters["SupportsEmbeddedFlashInWebPages"] = "false";
            parameters["SupportsHtmlRendering"] = "false";
            parameters["SupportsStandAloneFlash"] = "false";
            parameters["SupportsSymbolAccessKeys"] = "false";
            parameters["SupportsWapPush"] = "true";
            parameters["SupportsXhtmlRendering"] = "true";
            parameters["UsableScreenPixelsHeight"] = "200";
            parameters["UsableScreenPixelsWidth"] = "166";
            return true;
        }

        /// <summary>
        /// Profile whose media support matches the first full profile: every listed audio format
        /// except AAC, plus 3GPP and MPEG-4 video at 3GPP version 1. It differs in accepting GIF at
        /// gif89a and in reducing CSS support to the supportsCSS flag alone, with background,
        /// border, link colour, margin and padding all false.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_ncr_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((w.ProcessRegex(key, "^NCR_0$") == false)) {
                return false;
            }
            parameters["AcceptsAudio3gpp"] = "true";
            parameters["AcceptsAudioAac"] = "false";
            parameters["AcceptsAudioAmr"] = "true";
            parameters["AcceptsAudioIMelody"] = "true";
            parameters["AcceptsAudioMidi"] = "true";
            parameters["AcceptsAudioMp3"] = "true";
            parameters["AcceptsAudioWav"] = "true";
            parameters["AcceptsImageBmp"] = "true";
            parameters["AcceptsImageGif"] = "true";
            parameters["AcceptsImageJpeg"] = "true";
            parameters["AcceptsImagePng"] = "true";
            parameters["AcceptsImageSVG"] = "false";
            parameters["AcceptsVideo3gpp"] = "true";
            parameters["AcceptsVideoMpeg4"] = "true";
            parameters["AjaxCanManipulateCss"] = "false";
            parameters["AjaxSupportsGetElementByID"] = "false";
            parameters["AjaxSupportsInnerHtml"] = "false";
            parameters["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            parameters["MaxUrlLength"] = "128";
            parameters["preferredImageMime"] = "image/gif";
            parameters["preferredRenderingMime"] = "application/xhtml+xml";
            parameters["preferredRenderingType"] = "xhtml-basic";
            parameters["SupportedAudio3gppVersion"] = "1";
            parameters["SupportedFlashVersion"] = "none";
            parameters["SupportedImageGifVersion"] = "gif89a";
            parameters["SupportedVideo3gppVersion"] = "1";
            parameters["SupportsChtmlRendering"] = "false";
            parameters["supportsCSS"] = "true";
            // Each specific CSS feature key is false here while supportsCSS stays true, so the
            // general flag alone does not tell a reader which properties apply.
            parameters["SupportsCssBackgroundColor"] = "false";
            parameters["SupportsCssBackgroundImage"] = "false";
            parameters["SupportsCssBorder"] = "false";
            parameters["SupportsCssHyperLinkColorAttribute"] = "false";
            parameters["SupportsCssMargin"] = "false";
            parameters["SupportsCssPadding"] = "false";
            parameters["SupportsEmbeddedFlashInWebPages"] = "false";
            parameters["SupportsHtmlRendering"] = "false";
            parameters["SupportsStandAloneFlash"] = "false";
            parameters["SupportsSymbolAccessKeys"] = "false";
            parameters["SupportsWapPush"] = "true";
            parameters["SupportsXhtmlRendering"] = "true";
            // The screen size is the same as in the first profile, 168 wide by 200 high.
            parameters["UsableScreenPixelsHeight"] = "200";
            parameters["UsableScreenPixelsWidth"] = "168";
            return true;
        }

        /// <summary>
        /// Profile with the largest screen in this class, 220 by 300 pixels. It accepts every
        /// listed audio, image and video format except SVG, and reports 3GPP at version 2 and GIF
        /// at gif89a. Like the previous profile, it turns off every specific CSS feature while
        /// keeping supportsCSS true.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_pars__seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((w.ProcessRegex(key, "^PARS_$") == false)) {
                return false;
            }
            parameters["AcceptsAudio3gpp"] = "true";
            parameters["AcceptsAudioAac"] = "true";
            parameters["AcceptsAudioAmr"] = "true";
            parameters["AcceptsAudioIMelody"] = "true";
            parameters["AcceptsAudioMidi"] = "true";
            parameters["AcceptsAudioMp3"] = "true";
            parameters["AcceptsAudioWav"] = "true";
            parameters["AcceptsImageBmp"] = "true";
            parameters["AcceptsImageGif"] = "true";
            parameters["AcceptsImageJpeg"] = "true";
            parameters["AcceptsImagePng"] = "true";
            parameters["AcceptsImageSVG"] = "false";
            parameters["AcceptsVideo3gpp"] = "true";
            parameters["AcceptsVideoMpeg"] = "true";
            parameters["AcceptsVideoMpeg4"] = "true";
            parameters["AjaxCanManipulateCss"] = "false";
            parameters["AjaxSupportsGetElementByID"] = "false";
            parameters["AjaxSupportsInnerHtml"] = "false";
            parameters["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            parameters["MaxUrlLength"] = "128";
            parameters["preferredImageMime"] = "image/gif";
            parameters["preferredRenderingMime"] = "application/xhtml+xml";
            parameters["preferredRenderingType"] = "xhtml-basic";
            parameters["SupportedAudio3gppVersion"] = "2";
            parameters["SupportedFlashVersion"] = "none";
            parameters["SupportedImageGifVersion"] = "gif89a";
            parameters["SupportedVideo3gppVersion"] = "2";
            parameters["SupportsChtmlRendering"] = "false";
            parameters["supportsCSS"] = "true";
            parameters["SupportsCssBackgroundColor"] = "false";
            parameters["SupportsCssBackgroundImage"] = "false";
            parameters["SupportsCssBorder"] = "false";
            parameters["SupportsCssHyperLinkColorAttribute"] = "false";
            parameters["SupportsCssMargin"] = "false";
            parameters["SupportsCssPadding"] = "false";
            parameters["SupportsEmbeddedFlashInWebPages"] = "false";
            parameters["SupportsHtmlRendering"] = "false";
            parameters["SupportsStandAloneFlash"] = "false";
            parameters["SupportsSymbolAccessKeys"] = "false";
            parameters["SupportsWapPush"] = "true";
            parameters["SupportsXhtmlRendering"] = "true";
            // These are the largest height and width that any method here writes.
            parameters["UsableScreenPixelsHeight"] = "300";
            parameters["UsableScreenPixelsWidth"] = "220";
            return true;
        }

        /// <summary>
        /// The pattern escapes the dot, so only a literal period between the digits matches; an
        /// unescaped dot would accept any character there. The profile refuses all audio, BMP, and
        /// 3GPP and MPEG-4 video, and accepts GIF at gif89a plus JPEG and PNG. It supports both
        /// cHTML and XHTML and sets every CSS feature flag to true except background colour.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_r38_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary parameters = browserCaps.Capabilities;
            string key = ((string)(parameters["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // The backslash is doubled in the C# string literal, so the regex engine receives a
            // single backslash before the period.
            if ((w.ProcessRegex(key, "^R38\\.0$") == false)) {
                return false;
            }
            parameters["AcceptsAudio3gpp"] = "false";
            parameters["AcceptsAudioAac"] = "false";
            parameters["AcceptsAudioAmr"] = "false";
            parameters["AcceptsAudioIMelody"] = "false";
            parameters["AcceptsAudioMidi"] = "false";
            parameters["AcceptsAudioMp3"] = "false";
            parameters["AcceptsAudioWav"] = "false";
            parameters["AcceptsImageBmp"] = "false";
            parameters["AcceptsImageGif"] = "true";
            parameters["AcceptsImageJpeg"] = "true";
            parameters["AcceptsImagePng"] = "true";
            parameters["AcceptsImageSVG"] = "false";
            parameters["AcceptsVideo3gpp"] = "false";
            parameters["AcceptsVideoMpeg4"] = "false";
            parameters["AjaxCanManipulateCss"] = "false";
            parameters["AjaxSupportsGetElementByID"] = "false";
            parameters["AjaxSupportsInnerHtml"] = "false";
            parameters["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            parameters["MaxUrlLength"] = "128";
            parameters["preferredImageMime"] = "image/gif";
            parameters["preferredRenderingMime"] = "application/xhtml+xml";
            parameters["preferredRenderingType"] = "xhtml-basic";
            parameters["SupportedAudio3gppVersion"] = "none";
            parameters["SupportedFlashVersion"] = "none";
            parameters["SupportedImageGifVersion"] = "gif89a";
            parameters["SupportedVideo3gppVersion"] = "none";
            parameters["SupportsChtmlRendering"] = "true";
            parameters["supportsCSS"] = "true";
            parameters["SupportsCssBackgroundColor"] = "false";
            parameters["SupportsCssBackgroundImage"] = "true";
            parameters["SupportsCssBorder"] = "true";
            parameters["SupportsCssHyperLinkColorAttribute"] = "true";
            parameters["SupportsCssMargin"] = "true";
            parameters["SupportsCssPadding"] = "true";
            parameters["SupportsEmbeddedFlashInWebPages"] = "false";
            parameters["SupportsHtmlRendering"] = "false";
            parameters["SupportsStandAloneFlash"] = "false";
            parameters["SupportsSymbolAccessKeys"] = "false";
            parameters["SupportsWapPush"] = "true";
            parameters["SupportsXhtmlRendering"] = "true";
            // This is the only profile whose usable height, 96, is smaller than its width, 120;
            // every other size written here is taller than it is wide.
            parameters["UsableScreenPixelsHeight"] = "96";
            parameters["UsableScreenPixelsWidth"] = "120";
            return true;
        }
    }
    #pragma warning restore 1591
}
