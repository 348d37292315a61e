/*
 * Fills in ASP.NET browser capabilities for Nokia handsets. Each method reads a model string from
 * the capabilities dictionary of an HttpBrowserCapabilities and tests it with an anchored regular
 * expression through RegexWorker. On a match it overwrites a fixed set of capability entries with
 * string values and returns true; on a miss it returns false before writing anything. The
 * manufacturer method matches a "Nokia<name>-<digit><letter>" identity, stores the captured name
 * under the model key the device methods read, then tries device methods in a fixed order and
 * stops at the first match. All state lives in the shared Capabilities dictionary, so later writes
 * replace earlier ones and keys a method leaves out keep their earlier values.
 */
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches the model string "6288" exactly and writes a full profile: media formats, Ajax
        /// and CSS flags, rendering MIME types, a URL length limit and the usable screen size. The
        /// return value tells the caller whether this model applied.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6288_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // All reads and writes below go through this one dictionary reference, so the method's
            // output is the set of entries it leaves there.
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            // The model string is expected to be set earlier, for example by the manufacturer
            // method at the end of this file, which copies the captured device name into this key.
            // A missing key gives null, which the cast lets through; a value of another type would
            // throw InvalidCastException.
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            // With ^ and $ the whole string must be "6288"; values such as "6288b" or "N6288" do
            // not match.
            bool __match = __rw.ProcessRegex(refID0, "^6288$");
            // On a miss the method returns before any assignment, so this method writes no
            // capability keys and the caller can try the next candidate.
            if (__match == false) {
                return false;
            }
            // Capability values are stored as the strings "true" and "false", not as booleans;
            // code that reads them back has to parse them.
            __capabilities["AcceptsAudio3gpp"] = "true";
            __capabilities["AcceptsAudioAac"] = "true";
            __capabilities["AcceptsAudioAmr"] = "true";
            __capabilities["AcceptsAudioIMelody"] = "false";
            __capabilities["AcceptsAudioMidi"] = "true";
            __capabilities["AcceptsAudioMp3"] = "true";
            __capabilities["AcceptsAudioWav"] = "true";
            __capabilities["AcceptsImageBmp"] = "true";
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["AcceptsImageJpeg"] = "true";
            __capabilities["AcceptsImagePng"] = "true";
            __capabilities["AcceptsImageSVG"] = "false";
            __capabilities["AcceptsVideo3gpp"] = "true";
            __capabilities["AcceptsVideoMpeg"] = "true";
            __capabilities["AcceptsVideoMpeg4"] = "true";
            __capabilities["AjaxCanManipulateCss"] = "false";
            __capabilities["AjaxSupportsGetElementByID"] = "false";
            __capabilities["AjaxSupportsInnerHtml"] = "false";
            // "none" is a literal string value, not null, so the key is present even though no
            // request constructor syntax is offered.
            __capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The limit is stored as text, "538"; the 6300 and 6500s profiles use "2048" and
            // "538", so the value differs between models.
            __capabilities["MaxUrlLength"] = "538";
            __capabilities["preferredImageMime"] = "image/gif";
            __capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            __capabilities["preferredRenderingType"] = "xhtml-basic";
            __capabilities["SupportedAudio3gppVersion"] = "2";
            // As with the Ajax key above, "none" is a real string entry rather than an absent key.
            __capabilities["SupportedFlashVersion"] = "none";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            __capabilities["SupportedVideo3gppVersion"] = "2";
            __capabilities["SupportsChtmlRendering"] = "false";
            __capabilities["supportsCSS"] = "true";
            __capabilities["SupportsCssBackgroundColor"] = "false";
            __capabilities["SupportsCssBackgroundImage"] = "false";
            __capabilities["SupportsCssBorder"] = "false";
            __capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            __capabilities["SupportsCssMargin"] = "false";
            __capabilities["SupportsCssPadding"] = "false";
            __capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            __capabilities["SupportsHtmlRendering"] = "false";
            __capabilities["SupportsStandAloneFlash"] = "false";
            __capabilities["SupportsSymbolAccessKeys"] = "true";
            __capabilities["SupportsWapPush"] = "true";
            __capabilities["SupportsXhtmlRendering"] = "true";
            // Usable area is 224 pixels wide by 300 pixels high, again stored as strings.
            __capabilities["UsableScreenPixelsHeight"] = "300";
            __capabilities["UsableScreenPixelsWidth"] = "224";
            // Returning true reports that this model matched and its profile was applied.
            return true;
        }
        
        /// <summary>
        /// Matches the model string "6300" exactly. Unlike the 6288 profile it also sets Browser,
        /// SupportsAccesskeyAttribute, a longer URL limit, Flash Lite 2.0 and most CSS flags as
        /// supported.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^6300$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsAudio3gpp"] = "true";
            __capabilities["AcceptsAudioAac"] = "true";
            __capabilities["AcceptsAudioAmr"] = "true";
            __capabilities["AcceptsAudioIMelody"] = "false";
            __capabilities["AcceptsAudioMidi"] = "true";
            __capabilities["AcceptsAudioMp3"] = "true";
            __capabilities["AcceptsAudioWav"] = "true";
            __capabilities["AcceptsImageBmp"] = "true";
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["AcceptsImageJpeg"] = "true";
            __capabilities["AcceptsImagePng"] = "true";
            __capabilities["AcceptsImageSVG"] = "false";
            __capabilities["AcceptsVideo3gpp"] = "true";
            // MPEG video is set to "false" here, while the 6288, 6500s, N70, N73 and N95 profiles
            // set it to "true".
            __capabilities["AcceptsVideoMpeg"] = "false";
            __capabilities["AcceptsVideoMpeg4"] = "true";
            __capabilities["AjaxCanManipulateCss"] = "false";
            __capabilities["AjaxSupportsGetElementByID"] = "false";
            __capabilities["AjaxSupportsInnerHtml"] = "false";
            __capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This is the only method in this file that overwrites the Browser entry; after a 6300
            // match the browser name read from the capabilities is "Symbian".
            __capabilities["Browser"] = "Symbian";
            // 2048, compared with 538 for the 6288, 6500s and N73 profiles.
            __capabilities["MaxUrlLength"] = "2048";
            __capabilities["preferredImageMime"] = "image/gif";
            __capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            __capabilities["preferredRenderingType"] = "xhtml-basic";
            // Audio and video 3GPP versions are "1" here but "2" in the 6288 and 6500s profiles.
            __capabilities["SupportedAudio3gppVersion"] = "1";
            __capabilities["SupportedFlashVersion"] = "Lite 2.0";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            __capabilities["SupportedVideo3gppVersion"] = "1";
            // This key is written only by this method in this file; after other model matches it
            // keeps whatever value it had before.
            __capabilities["SupportsAccesskeyAttribute"] = "false";
            __capabilities["SupportsChtmlRendering"] = "false";
            __capabilities["supportsCSS"] = "true";
            __capabilities["SupportsCssBackgroundColor"] = "true";
            __capabilities["SupportsCssBackgroundImage"] = "false";
            __capabilities["SupportsCssBorder"] = "true";
            __capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            __capabilities["SupportsCssMargin"] = "true";
            __capabilities["SupportsCssPadding"] = "true";
            __capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            __capabilities["SupportsHtmlRendering"] = "false";
            __capabilities["SupportsStandAloneFlash"] = "true";
            // Symbol access keys are "false" here, while the 6288 and 6500s profiles set "true".
            __capabilities["SupportsSymbolAccessKeys"] = "false";
            __capabilities["SupportsWapPush"] = "true";
            __capabilities["SupportsXhtmlRendering"] = "true";
            __capabilities["UsableScreenPixelsHeight"] = "300";
            __capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches "6500s" exactly, so a plain "6500" or "6500c" model string returns false here.
        /// Its profile matches the 6288 one in most keys but differs in the Ajax, Flash and HTML
        /// rendering flags.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6500s_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^6500s$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsAudio3gpp"] = "true";
            __capabilities["AcceptsAudioAac"] = "true";
            __capabilities["AcceptsAudioAmr"] = "true";
            __capabilities["AcceptsAudioIMelody"] = "false";
            __capabilities["AcceptsAudioMidi"] = "true";
            __capabilities["AcceptsAudioMp3"] = "true";
            __capabilities["AcceptsAudioWav"] = "true";
            __capabilities["AcceptsImageBmp"] = "true";
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["AcceptsImageJpeg"] = "true";
            __capabilities["AcceptsImagePng"] = "true";
            __capabilities["AcceptsImageSVG"] = "false";
            __capabilities["AcceptsVideo3gpp"] = "true";
            __capabilities["AcceptsVideoMpeg"] = "true";
            __capabilities["AcceptsVideoMpeg4"] = "true";
            __capabilities["AjaxCanManipulateCss"] = "false";
            // Among the profiles in this file that set this key, only this one sets it to "true".
            __capabilities["AjaxSupportsGetElementByID"] = "true";
            __capabilities["AjaxSupportsInnerHtml"] = "false";
            __capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            __capabilities["MaxUrlLength"] = "538";
            __capabilities["preferredImageMime"] = "image/gif";
            __capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            __capabilities["preferredRenderingType"] = "xhtml-basic";
            __capabilities["SupportedAudio3gppVersion"] = "2";
            // Flash Lite 2.1, compared with 2.0 for the 6300 and 1.1 for the N73.
            __capabilities["SupportedFlashVersion"] = "Lite 2.1";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            __capabilities["SupportedVideo3gppVersion"] = "2";
            __capabilities["SupportsChtmlRendering"] = "false";
            __capabilities["supportsCSS"] = "true";
            __capabilities["SupportsCssBackgroundColor"] = "false";
            __capabilities["SupportsCssBackgroundImage"] = "false";
            __capabilities["SupportsCssBorder"] = "false";
            __capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            __capabilities["SupportsCssMargin"] = "false";
            __capabilities["SupportsCssPadding"] = "false";
            __capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            // HTML rendering is "true" here alongside XHTML, while every other profile in this
            // file that sets this key sets "false".
            __capabilities["SupportsHtmlRendering"] = "true";
            __capabilities["SupportsStandAloneFlash"] = "true";
            __capabilities["SupportsSymbolAccessKeys"] = "true";
            __capabilities["SupportsWapPush"] = "true";
            __capabilities["SupportsXhtmlRendering"] = "true";
            __capabilities["UsableScreenPixelsHeight"] = "300";
            __capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Matches "6630" exactly and writes only the two GIF keys. All other capability entries
        /// keep the values set before this call.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6630_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^6630$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "6680" exactly. Besides the GIF keys it sets the preferred rendering to XHTML
        /// Basic served as application/xhtml+xml.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^6680$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            __capabilities["preferredRenderingType"] = "xhtml-basic";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "6681" exactly and writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6681_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^6681$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            // This is the only profile in this file that reports "gif87a"; every other profile
            // that sets this key uses "gif89a".
            __capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Matches "E51" exactly and writes only the two GIF keys, as the other short profiles in
        /// this file do.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e51_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^E51$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// The anchors stop this pattern from matching "E61i", which the next method handles.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e61_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^E61$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "E61i" exactly. Its profile is the same as the E61 one, but a separate anchored
        /// pattern is needed because neither pattern matches the other model string.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e61i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^E61i$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "E65" exactly and writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e65_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^E65$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "E90" exactly and writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e90_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^E90$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "N70" exactly and writes 21 keys covering media formats, preferred MIME types
        /// and rendering flags. It sets no Ajax, Flash, screen size or URL length keys, so those
        /// keep their earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n70_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^N70$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsAudio3gpp"] = "true";
            __capabilities["AcceptsAudioAac"] = "true";
            __capabilities["AcceptsAudioAmr"] = "true";
            __capabilities["AcceptsAudioIMelody"] = "false";
            __capabilities["AcceptsAudioMidi"] = "true";
            __capabilities["AcceptsAudioMp3"] = "true";
            __capabilities["AcceptsAudioWav"] = "true";
            __capabilities["AcceptsImageBmp"] = "true";
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["AcceptsImageJpeg"] = "true";
            __capabilities["AcceptsImagePng"] = "true";
            __capabilities["AcceptsVideo3gpp"] = "true";
            __capabilities["AcceptsVideoMpeg"] = "true";
            __capabilities["AcceptsVideoMpeg4"] = "true";
            __capabilities["preferredImageMime"] = "image/gif";
            __capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            __capabilities["preferredRenderingType"] = "xhtml-basic";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            __capabilities["SupportsChtmlRendering"] = "false";
            __capabilities["supportsCSS"] = "true";
            __capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches "N72" exactly and writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n72_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^N72$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "N73" in upper case and writes a full profile. The next method carries a
        /// lower-case "n73" pattern, and neither pattern has a (?i) flag like the one in the
        /// manufacturer method.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n73_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^N73$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsAudio3gpp"] = "true";
            __capabilities["AcceptsAudioAac"] = "true";
            __capabilities["AcceptsAudioAmr"] = "true";
            __capabilities["AcceptsAudioIMelody"] = "false";
            __capabilities["AcceptsAudioMidi"] = "true";
            __capabilities["AcceptsAudioMp3"] = "true";
            __capabilities["AcceptsAudioWav"] = "true";
            __capabilities["AcceptsImageBmp"] = "true";
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["AcceptsImageJpeg"] = "true";
            __capabilities["AcceptsImagePng"] = "true";
            __capabilities["AcceptsImageSVG"] = "false";
            __capabilities["AcceptsVideo3gpp"] = "true";
            __capabilities["AcceptsVideoMpeg"] = "true";
            __capabilities["AcceptsVideoMpeg4"] = "true";
            __capabilities["AjaxCanManipulateCss"] = "false";
            __capabilities["AjaxSupportsGetElementByID"] = "false";
            __capabilities["AjaxSupportsInnerHtml"] = "false";
            __capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            __capabilities["MaxUrlLength"] = "538";
            __capabilities["preferredImageMime"] = "image/gif";
            __capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            __capabilities["preferredRenderingType"] = "xhtml-basic";
            __capabilities["SupportedAudio3gppVersion"] = "1";
            // Flash Lite 1.1 is the lowest Flash version among the profiles in this file.
            __capabilities["SupportedFlashVersion"] = "Lite 1.1";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            __capabilities["SupportedVideo3gppVersion"] = "1";
            __capabilities["SupportsChtmlRendering"] = "false";
            __capabilities["supportsCSS"] = "true";
            __capabilities["SupportsCssBackgroundColor"] = "true";
            // Unlike the 6288, 6300 and 6500s profiles, this one reports CSS background images as
            // supported.
            __capabilities["SupportsCssBackgroundImage"] = "true";
            __capabilities["SupportsCssBorder"] = "true";
            __capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            __capabilities["SupportsCssMargin"] = "true";
            __capabilities["SupportsCssPadding"] = "true";
            __capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            __capabilities["SupportsHtmlRendering"] = "false";
            __capabilities["SupportsStandAloneFlash"] = "true";
            __capabilities["SupportsSymbolAccessKeys"] = "false";
            __capabilities["SupportsWapPush"] = "true";
            __capabilities["SupportsXhtmlRendering"] = "true";
            // Usable area is 234 pixels wide by 260 high, wider but shorter than the 224 by 300 of
            // the 6288, 6300 and 6500s profiles.
            __capabilities["UsableScreenPixelsHeight"] = "260";
            __capabilities["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Its pattern is the lower-case "^n73$", so a model string of "n73" reaches only this
        /// method's GIF-only profile, while "N73" matches the full profile above.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n73_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^n73$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "N76" exactly and writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n76_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^N76$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "N80" exactly and writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n80_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^N80$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "N81" exactly and writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n81_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^N81$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "N82" exactly and writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n82_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^N82$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches "N95" exactly and writes the same 21 keys with the same values as the N70
        /// profile. Ajax, Flash, screen size and URL length entries are left as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n95_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            string refID0 = ((string)(__capabilities["_support_mobileDeviceModel"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            bool __match = __rw.ProcessRegex(refID0, "^N95$");
            if (__match == false) {
                return false;
            }
            __capabilities["AcceptsAudio3gpp"] = "true";
            __capabilities["AcceptsAudioAac"] = "true";
            __capabilities["AcceptsAudioAmr"] = "true";
            __capabilities["AcceptsAudioIMelody"] = "false";
            __capabilities["AcceptsAudioMidi"] = "true";
            __capabilities["AcceptsAudioMp3"] = "true";
            __capabilities["AcceptsAudioWav"] = "true";
            __capabilities["AcceptsImageBmp"] = "true";
            __capabilities["AcceptsImageGif"] = "true";
            __capabilities["AcceptsImageJpeg"] = "true";
            __capabilities["AcceptsImagePng"] = "true";
            __capabilities["AcceptsVideo3gpp"] = "true";
            __capabilities["AcceptsVideoMpeg"] = "true";
            __capabilities["AcceptsVideoMpeg4"] = "true";
            __capabilities["preferredImageMime"] = "image/gif";
            __capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            __capabilities["preferredRenderingType"] = "xhtml-basic";
            __capabilities["SupportedImageGifVersion"] = "gif89a";
            __capabilities["SupportsChtmlRendering"] = "false";
            __capabilities["supportsCSS"] = "true";
            __capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Works at manufacturer level: it recognises a Nokia device identity, derives the model
        /// name from it, and then hands off to the device methods. It returns false only when the
        /// identity does not match.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __capabilities = (browserCaps.Capabilities);
            // This reads the device identity, not the model key; the model key is written further
            // down from this value.
            string refID0 = ((string)(__capabilities["_support_deviceIdentity"]));
            RegexWorker __rw = new RegexWorker(browserCaps);
            // Case-insensitive match on "Nokia", then one or more letters or digits captured as
            // DeviceName, then a hyphen, a digit and a letter. For "Nokia5000d-2b" DeviceName is
            // "5000d". "Nokia N73-1" fails because of the space, and "NokiaN73-1/3.0" fails
            // because a slash follows the digit.
            bool __match = __rw.ProcessRegex(refID0, "(?i)^Nokia(?\'DeviceName\'[0-9a-z]+)-\\d[a-z]");
            if (__match == false) {
                return false;
            }
            // The identity is read again and the same pattern is run once more; the DeviceName
            // substitution below uses the result of this second run.
            string refID1 = ((string)(__capabilities["_support_deviceIdentity"]));
            __match = __rw.ProcessRegex(refID1, "(?i)^Nokia(?\'DeviceName\'[0-9a-z]+)-\\d[a-z]");
            // "${DeviceName}" is replaced by the captured text. It keeps the case of the input, so
            // "nokiaN95-3a" stores "N95", and the device patterns are written in a fixed case.
            __capabilities["mobileDeviceModel"] = (__rw["${DeviceName}"]);
            // This write must come before the device calls below, because each of them reads this
            // key to decide whether its model applies.
            __capabilities["_support_mobileDeviceModel"] = (__rw["${DeviceName}"]);
            // The do/while(false) runs once and lets break end the search at the first device
            // method that returns true. Later candidates then never overwrite that match's
            // entries.
            do {
                if (Deviceshim_manufacturer_nokia_device_1680c_seq_3Process(headers, browserCaps)) {
                    break;
                }
                if (Deviceshim_manufacturer_nokia_device_2330c_seq_2Process(headers, browserCaps)) {
                    break;
                }
                if (Deviceshim_manufacturer_nokia_device_2680s_seq_3Process(headers, browserCaps)) {
                    break;
                }
                // This is the last candidate, so its result is not checked; the loop ends whether
                // it matched or not.
                Deviceshim_manufacturer_nokia_device_5000d_seq_2Process(headers, browserCaps);
            } while (false);
            // True even when no device method matched, because the Nokia identity itself matched
            // and the model keys have already been written.
            return true;
        }
    }
}
