/*
 * Checks a device model string already stored in a request's browser capability dictionary. Each
 * method tests it against one exact model and, on a match, writes a fixed set of string capability
 * values for that model: media formats, markup type, scripting, CSS and screen limits. Every
 * method reads the same key, _support_mobileDeviceModel, so that entry must be filled before any
 * of them runs. A method returns false without touching the dictionary when its anchored pattern
 * fails, and returns true after its writes. All of them write into the shared Capabilities
 * dictionary of the HttpBrowserCapabilities passed in, so when several run on one request, the
 * last write to a key wins.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.SessionState;
    
    
    // Type ApplicationBrowserCapabilitiesFactory
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Profile for model 6086. The pattern is anchored at both ends, so only the whole string
        /// 6086 matches. A value such as 6086b or one with a leading space fails, and the method
        /// returns false with nothing written.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6086_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // All reads and writes below go through this one dictionary reference from
            // browserCaps. The assignments change capability entries that other code holding the
            // same browserCaps will see.
            IDictionary dictionary = browserCaps.Capabilities;
            // The cast throws InvalidCastException if the entry holds an object that is not a
            // string. The method has no guard of its own for that case.
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            // A new RegexWorker is built on each call from the same capabilities object. No worker
            // state is kept between this method and the other profiles.
            RegexWorker worker = new RegexWorker(browserCaps);
            // The match test comes before any assignment. A non-matching model therefore leaves
            // every capability entry exactly as it was, and the false result is the only trace of
            // the call.
            if ((worker.ProcessRegex(value, @"^6086$") == false)) {
                return false;
            }
            // Every value below is a string, including flags and numbers. Code reading them back
            // must parse text such as "true", "538" or "140" itself.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL length limit is stored as the text 538. Every profile in this class that
            // sets MaxUrlLength uses that same figure.
            dictionary["MaxUrlLength"] = "538";
            // The three preferred* entries agree with SupportsXhtmlRendering true and with
            // SupportsHtmlRendering and SupportsChtmlRendering false below. When editing one, keep
            // the others in step so the profile does not contradict itself.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // SupportedFlashVersion is a free-text label: "Lite 2.0" here, "Lite 1.1" or "none" in
            // other profiles. Compare it as a string, not as a number.
            dictionary["SupportedFlashVersion"] = "Lite 2.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            // supportsCSS is true while each CSS detail key below is false. The general flag
            // allows CSS, and the finer keys rule out background colour and image, border, link
            // colour, margin and padding. The lowercase s is the key as stored, so keep the
            // spelling exact.
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable screen is recorded as 140 pixels high by 121 wide. That is much smaller
            // than the 300x224 given to the 6131 profile further down.
            dictionary["UsableScreenPixelsHeight"] = "140";
            dictionary["UsableScreenPixelsWidth"] = "121";
            // This point is reached only after every assignment above, so true means the whole
            // profile has been written.
            return true;
        }
        
        /// <summary>
        /// Profile for exactly 6101, with the same key set as the 6086 profile. It differs in a few
        /// values: AAC audio is off, iMelody and MP3 are on, the Flash keys are none or false, and
        /// the usable screen is 160x118.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6101_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // A value of 61010 or 6101a fails this anchored pattern, and the method returns false
            // without any assignment.
            if ((worker.ProcessRegex(value, @"^6101$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // The text none marks the absence of a version. The key is still written, not left
            // missing or null, so readers should test for that string.
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // 160 pixels high and 118 wide: taller than the 6086's 140, but three pixels narrower
            // than its 121.
            dictionary["UsableScreenPixelsHeight"] = "160";
            dictionary["UsableScreenPixelsWidth"] = "118";
            return true;
        }
        
        /// <summary>
        /// Profile for exactly 6111. It follows the 6086 values except that the 3GPP audio and
        /// video versions are 2, no Flash support is recorded, and the usable screen is 128x121.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6111_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the exact text 6111 passes. A failed test returns before the first write, as in
            // the other profiles.
            if ((worker.ProcessRegex(value, @"^6111$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // Version keys hold text. Here they are "2", against "1" in the neighbouring profiles,
            // so numeric comparisons need parsing first.
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "128";
            dictionary["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// A shorter profile for the exact value 6120c that writes only 20 keys. MaxUrlLength, the
        /// Ajax keys, the CSS detail keys, the screen size, AcceptsImageSVG and
        /// SupportedImageGifVersion are left untouched. Those keep whatever the dictionary held
        /// before this call.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6120c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The trailing c is part of the anchored pattern, so a bare 6120 does not match this
            // method.
            if ((worker.ProcessRegex(value, @"^6120c$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            // BMP here, and WAV just above, are accepted. The full profiles above set both to
            // false.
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
        /// Full profile for exactly 6131. Because of the $ anchor, a model value of 6131NFC fails
        /// here and is matched only by the 6131NFC method that follows.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6131_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, @"^6131$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // The Lite 1.1 label is shared with the 6133 and 6151 profiles. Each of the three also
            // sets embedded and stand-alone Flash to true.
            dictionary["SupportedFlashVersion"] = "Lite 1.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // 300 pixels high by 224 wide. The 6133 profile records the same height with a width
            // of 234.
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Partial profile for the exact value 6131NFC, writing 21 keys. Unlike the 6131 profile,
        /// it leaves the screen size, URL length, Flash, SVG and the Ajax and CSS detail keys as
        /// they were.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6131nfc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The letters NFC are part of the anchored pattern, so the plain 6131 value is not
            // handled by this method.
            if ((worker.ProcessRegex(value, @"^6131NFC$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            // BMP is accepted here, although the 6131 profile sets it false. The two methods are
            // separate profiles with their own values, not one built on the other.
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
            return true;
        }
        
        /// <summary>
        /// Profile for exactly 6133. It matches the 6131 profile key for key, except that MP3 is
        /// not accepted and the usable width is 234 instead of 224.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6133_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, @"^6133$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            // MP3 is false here but true in the 6131 and 6151 profiles.
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 1.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Same 300-pixel height as the 6131 profile, with the width raised to 234 below.
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Profile for exactly 6151. It matches the 6131 profile key for key, except for a usable
        /// screen of 128x121 instead of 300x224.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6151_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, @"^6151$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 1.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // 128x121 is also the usable size given to the 6111 profile.
            dictionary["UsableScreenPixelsHeight"] = "128";
            dictionary["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// The smallest profile: an exact 6210 match writes only two keys and leaves every other
        /// entry as found. Any media, markup or screen values set earlier for this request survive.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6210_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, @"^6210$") == false)) {
                return false;
            }
            // The two writes keep the GIF entries consistent: acceptance false paired with version
            // none. If only one were changed, the profile would list a GIF version for a model
            // marked as not accepting GIF.
            dictionary["AcceptsImageGif"] = "false";
            dictionary["SupportedImageGifVersion"] = "none";
            return true;
        }
        
        /// <summary>
        /// Profile for exactly 6220. It turns off every audio format except MIDI and all three
        /// video formats, and records gif87a instead of gif89a. Screen size, URL length, SVG, Flash
        /// and the CSS detail keys are left untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6220_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, @"^6220$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            // preferredImageMime stays image/gif even though the GIF version below is the older
            // gif87a label.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // gif87a is a text label like gif89a, so code choosing a GIF variant has to compare
            // strings.
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Profile for exactly 6230. Along with the usual media, Ajax and CSS keys, it is the only
        /// method here that also writes browser, canInitiateVoiceCall, cookies and
        /// SupportsSamePageAnchorLinks. It is also the only one that sets SupportsWapPush to false.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6230_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string value = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, @"^6230$") == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This overwrites the browser name entry in the shared dictionary. Later reads of that
            // key on this request see this string, not any earlier value.
            dictionary["browser"] = "Symbian";
            dictionary["canInitiateVoiceCall"] = "true";
            // The cookies flag is stored as the string "true", in the same form as every other
            // flag here.
            dictionary["cookies"] = "true";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            // Only this profile writes SupportsSamePageAnchorLinks. The other models leave the key
            // as it was found.
            dictionary["SupportsSamePageAnchorLinks"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            // SupportsWapPush is false here, while every other profile that sets the key writes
            // true.
            dictionary["SupportsWapPush"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // 128 pixels high by 122 wide, one pixel wider than the 128x121 of the 6111 and 6151
            // profiles.
            dictionary["UsableScreenPixelsHeight"] = "128";
            dictionary["UsableScreenPixelsWidth"] = "122";
            // True is returned only after all 47 assignments above have been applied.
            return true;
        }
    }
}
