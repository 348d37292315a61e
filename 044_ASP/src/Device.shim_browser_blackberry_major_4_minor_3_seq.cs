/*
 * Matches one request's mobile device model against fixed model strings and, on a match, writes a
 * fixed table of capability values into the browser capabilities dictionary. It also checks for a
 * minor version of 5 together with a device identity containing BlackBerry. Each method reads an
 * earlier-populated entry from browserCaps.Capabilities and tests it with a RegexWorker bound to
 * the same browserCaps. It returns false without assigning anything if the test fails. Otherwise
 * it overwrites or adds entries and returns true, so the boolean tells the caller whether this
 * branch applied.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Handles the model value BlackBerry8110 and writes the widest table in this group,
        /// including an SSL flag that no other method here sets. Returns false and leaves the
        /// dictionary unchanged unless _support_mobileDeviceModel is exactly that string.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8110_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // caps is the live Capabilities dictionary of browserCaps, not a copy, so every
            // assignment below changes what later readers of browserCaps see.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The value must already have been placed under _support_mobileDeviceModel by an
            // earlier step; an absent key yields null, and a stored non-string value would make
            // this cast throw InvalidCastException.
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            // The worker is tied to browserCaps so the regex test runs against the same capability
            // set that this method fills in.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i), so BlackBerry8110 matches,
            // while blackberry8110 and BlackBerry81100 do not; in .NET a $ also accepts one
            // trailing newline before the end.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8110$");
            // Returning before any assignment means a non-matching model leaves caps exactly as it
            // was, so the caller can go on to try the next model check.
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            // Every value is stored as a string literal such as "true" or "2048", not as bool or
            // int, so any code that reads these entries must convert them itself.
            caps["AcceptsAudioAac"] = @"false";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"false";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Only this model's method sets IsSSLSupported; for the other models handled here, the
            // entry keeps whatever value it held before, or stays absent.
            caps["IsSSLSupported"] = @"true";
            // Stored as the text "2048"; the other full-table methods here use "256" for 8120 and
            // 8130 and "4096" for 8330.
            caps["MaxUrlLength"] = @"2048";
            // Every method in this group writes the same three preferences: GIF for images, with
            // application/xhtml+xml as the rendering MIME and xhtml-basic as the rendering type.
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsHtmlRendering"] = @"true";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // Screen size is stored as height then width, here 160 by 160; of the four full
            // tables, this is the only square one.
            caps["UsableScreenPixelsHeight"] = @"160";
            caps["UsableScreenPixelsWidth"] = @"160";
            // True is reached only after all assignments above have run, so a true result means
            // the whole table for this model is in place.
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8120 with the same key list as 8110 minus IsSSLSupported. AAC, MP3 and
        /// MPEG-4 video are true here, and the URL length and screen size differ.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8120_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Same exact, case-sensitive match as the other model checks, so only the string
            // BlackBerry8120 passes.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8120$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            // Differs from 8110, where MP3 and AAC are written as false.
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Stored as "256", one eighth of the 2048 written for 8110.
            caps["MaxUrlLength"] = @"256";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsHtmlRendering"] = @"true";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // The usable area here is 240 high by 236 wide, so it is taller than it is wide,
            // unlike the 8330 table.
            caps["UsableScreenPixelsHeight"] = @"240";
            caps["UsableScreenPixelsWidth"] = @"236";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8130 with the full key list. Compared with 8120, it turns off AAC,
        /// AMR, MP3, WAV, BMP and MPEG-4, and it turns on CSS background colour.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8130_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8130$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"false";
            // AMR and WAV audio are false only in this method of the group; every other model here
            // writes them as true.
            caps["AcceptsAudioAmr"] = @"false";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"false";
            caps["AcceptsAudioWav"] = @"false";
            // BMP is written as false only for this model; the other ten model methods in this
            // group set it to true.
            caps["AcceptsImageBmp"] = @"false";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["MaxUrlLength"] = @"256";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            // Background colour is true here and for 8330, but false for 8110 and 8120.
            caps["SupportsCssBackgroundColor"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsHtmlRendering"] = @"true";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // The usable area here is 260 high by 220 wide, the tallest value written by this
            // group.
            caps["UsableScreenPixelsHeight"] = @"260";
            caps["UsableScreenPixelsWidth"] = @"220";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8300 with a short table covering only media acceptance, preferred MIME
        /// and rendering, GIF version, CHTML, CSS and XHTML. Ajax, Flash, URL length, screen size
        /// and CSS detail keys are not touched, so they keep any earlier values.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8300$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedImageGifVersion"] = @"gif89a";
            // CHTML rendering is false in every short-table method (8300, 8310, 8320, 8700, 8800,
            // 8820, 8830), and true in every full-table method.
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8310 with the same short table as 8300. The only difference is the GIF
        /// version it writes.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8310_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match on BlackBerry8310; any prefix or suffix fails and
            // nothing is written.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8310$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            // This is the only method in the group that writes gif87a; every other model gets
            // gif89a.
            caps["SupportedImageGifVersion"] = @"gif87a";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8320 with a short table that is identical, value for value, to the one
        /// written for 8300.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8320_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored, case-sensitive test of the model string BlackBerry8320.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8320$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8330 with the full key list. It differs from the other full tables in
        /// its URL length and screen size, and it turns off several CSS box features.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8330_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text BlackBerry8330 passes; on failure the method returns before the
            // table below is written.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8330$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            // MPEG-4 video is false here, unlike the short tables, which all write true for it.
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The largest URL length written in this group: "4096", compared with 2048 for 8110
            // and 256 for 8120 and 8130.
            caps["MaxUrlLength"] = @"4096";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["SupportsCss"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"true";
            // Background image, border, margin and padding are all false only for this model; the
            // other full tables write true for all four.
            caps["SupportsCssBackgroundImage"] = @"false";
            caps["SupportsCssBorder"] = @"false";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"false";
            caps["SupportsCssPadding"] = @"false";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsHtmlRendering"] = @"true";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // Here the usable area is 220 high by 300 wide, the only landscape-shaped size in the
            // group.
            caps["UsableScreenPixelsHeight"] = @"220";
            caps["UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8700 with the short table, with the same values as 8300 and 8320.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive test on BlackBerry8700; if it fails, the method returns false
            // and writes nothing.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8700$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8800 with the same short table and values as 8300.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored match, so only the whole string BlackBerry8800 passes.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8800$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8820 with the same short table and values as 8300.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8820_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match on BlackBerry8820.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8820$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Handles BlackBerry8830 with the same short table and values as 8300.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8830_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string BlackBerry8830 passes this anchored, case-sensitive test.
            bool result = worker.ProcessRegex(controlValue, @"^BlackBerry8830$");
            if ((result == false)) {
                return false;
            }
            // Set capabilities values
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"false";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        /// <summary>
        /// Gate for minor version 5. It reads _support_minorVersion instead of the model entry and
        /// writes no capabilities itself. On a match, it passes the same headers and browserCaps on
        /// to the manufacturer check below.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored, so the value 5 matches, but 50, 05 or 4.5 do not; a null
            // value from an absent key is handed to ProcessRegex as is.
            bool result = worker.ProcessRegex(controlValue, @"^5$");
            if ((result == false)) {
                return false;
            }
            // The nested call's boolean is discarded, so this method returns true whenever the
            // minor version is 5, even if the identity check below fails.
            Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Checks that _support_deviceIdentity contains BlackBerry before handing off to the next
        /// step; it assigns no capability values itself.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string controlValue = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is unanchored and carries (?i), so it matches BlackBerry anywhere in the
            // value and in any letter case; for example, a value containing BLACKBERRY passes.
            bool result = worker.ProcessRegex(controlValue, @"(?i)BlackBerry");
            if ((result == false)) {
                return false;
            }
            // The result of the next step is ignored; reaching this line always leads to true,
            // however that step turns out.
            Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
