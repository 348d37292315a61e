/*
 * Fills in capability entries for a family of mobile devices as part of the application's
 * browser-capabilities factory, a partial class built on ASP.NET's BrowserCapabilitiesFactory.
 * Each of the eight methods follows the same path. It reads the device-model entry from the
 * capability dictionary of the browserCaps object it is given and tests it against one anchored
 * pattern with a RegexWorker. On a match it writes the same list of keys with fixed string values
 * and returns true; otherwise it returns false without writing anything. The only state the
 * methods share is the dictionary passed in, so the model entry must already be in it when any of
 * them is called.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Security.Permissions;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Xml.Xsl;
using System.Web.Compilation;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        // Method processes the browser file for the deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w350a_seq_1 browser.
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w350a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The dictionary taken from browserCaps is both where the model string is read and
            // where every assignment below is written, so the method's whole effect shows up as
            // entries in it.
            IDictionary _caps = browserCaps.Capabilities;
            String _id;
            // The model is read from an underscore-prefixed key that this method never sets
            // itself; it relies on earlier processing having stored it, and the cast expects the
            // stored value to be a string.
            _id = ((String)(_caps["_support_mobileDeviceModel"]));
            // A new worker is created on each call and bound to the same browserCaps, so no
            // matching state carries over from one device method to the next.
            RegexWorker _worker = new RegexWorker(browserCaps);
            bool _result;
            // The pattern is anchored with ^ and $, so only a model string equal to the whole
            // literal matches. A value with one extra leading or trailing character does not
            // match, and a substring match is not enough.
            _result = _worker.ProcessRegex(_id, "^W350a$");
            // On a miss the method returns before any write, so the dictionary is left exactly as
            // it came in and the caller can go on to try another device method.
            if ((_result == false)) {
                return false;
            }
            // Every assignment from here on adds or replaces one key with a string literal. Flags
            // are stored as the text "true" or "false" and numbers as decimal text, so any reader
            // must parse them rather than expect bool or int values.
            _caps["AcceptsAudio3gpp"] = "false";
            _caps["AcceptsAudioAac"] = "false";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "true";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "false";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "false";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL length limit is written as the text 256; the other device methods here use
            // 256, 512, 1024 or 2048.
            _caps["MaxUrlLength"] = "256";
            // The preferred image type, rendering MIME type and rendering type go together as one
            // choice: GIF images and XHTML Basic markup sent as application/xhtml+xml. The same
            // three values are repeated in every method in this class.
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "none";
            _caps["SupportedFlashVersion"] = "Lite 1.1";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "none";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "true";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // The usable screen is recorded height first: 92 pixels high and 120 wide, so a layout
            // reading both keys gets a 120 by 92 area.
            _caps["UsableScreenPixelsHeight"] = "92";
            _caps["UsableScreenPixelsWidth"] = "120";
            // Returning true tells the caller the model matched and all the entries above are now
            // set.
            return true;
        }

        // Method processes the browser file for the deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w350i_seq_1 browser.
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w350i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same capability dictionary as in the other methods; reads and writes both go through
            // it.
            IDictionary _caps = browserCaps.Capabilities;
            String _id;
            _id = ((String)(_caps["_support_mobileDeviceModel"]));
            RegexWorker _worker = new RegexWorker(browserCaps);
            bool _result;
            // This pattern differs from the previous method's only in its last character. Every
            // value written below is the same as in that method, so the two models end up with
            // identical capabilities, and changing one method alone makes them differ.
            _result = _worker.ProcessRegex(_id, "^W350i$");
            // A non-matching model returns here with nothing written.
            if ((_result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "false";
            _caps["AcceptsAudioAac"] = "false";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "true";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "false";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "false";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _caps["MaxUrlLength"] = "256";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "none";
            _caps["SupportedFlashVersion"] = "Lite 1.1";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "none";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "true";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            _caps["UsableScreenPixelsHeight"] = "92";
            // Same 120 by 92 usable area as the previous method.
            _caps["UsableScreenPixelsWidth"] = "120";
            return true;
        }

        // Method processes the browser file for the deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w380a_seq_1 browser.
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w380a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // As in the methods above, the capabilities are read from and written to the
            // dictionary of browserCaps.
            IDictionary _caps = browserCaps.Capabilities;
            String _id;
            _id = ((String)(_caps["_support_mobileDeviceModel"]));
            RegexWorker _worker = new RegexWorker(browserCaps);
            bool _result;
            // Anchored pattern: the whole model string must equal the literal.
            _result = _worker.ProcessRegex(_id, "^W380a$");
            // Nothing is written when the match fails.
            if ((_result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "false";
            _caps["AcceptsAudioAac"] = "false";
            // Unlike its neighbours, this model is marked as accepting none of the listed audio
            // formats; all of these audio flags are "false".
            _caps["AcceptsAudioAmr"] = "false";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "false";
            _caps["AcceptsAudioMp3"] = "false";
            _caps["AcceptsAudioWav"] = "false";
            // BMP is also off here, while GIF, JPEG and PNG stay on.
            _caps["AcceptsImageBmp"] = "false";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "false";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "false";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _caps["MaxUrlLength"] = "256";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "none";
            // The Flash version is the text "none" here, not a version string, and embedded Flash
            // is turned off further down to match.
            _caps["SupportedFlashVersion"] = "none";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "none";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            // Embedded Flash is "false" for this model only, in line with the Flash version of
            // "none" above.
            _caps["SupportsEmbeddedFlashInWebPages"] = "false";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // Usable area is 168 wide by 180 high, larger than the first two models' 120 by 92.
            _caps["UsableScreenPixelsHeight"] = "180";
            _caps["UsableScreenPixelsWidth"] = "168";
            return true;
        }

        // Method processes the browser file for the deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w580i_seq_1 browser.
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w580i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities dictionary shared by the match and the writes that follow.
            IDictionary _caps = browserCaps.Capabilities;
            String _id;
            _id = ((String)(_caps["_support_mobileDeviceModel"]));
            RegexWorker _worker = new RegexWorker(browserCaps);
            bool _result;
            // The whole model string must equal the anchored literal; a partial match fails.
            _result = _worker.ProcessRegex(_id, "^W580i$");
            // A miss returns before any write.
            if ((_result == false)) {
                return false;
            }
            // From this method on, 3GPP audio and video are accepted, and their version entries
            // further down change from "none" to "1".
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "false";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "true";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // At 2048 this is the largest URL length limit set anywhere in this class.
            _caps["MaxUrlLength"] = "2048";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            // Both 3GPP version entries are the text "1" when the matching accept flags are true;
            // the earlier models pair false flags with "none".
            _caps["SupportedAudio3gppVersion"] = "1";
            _caps["SupportedFlashVersion"] = "Lite 1.1";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "1";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "true";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // At 300 high by 234 wide, this is the largest usable area set in this class.
            _caps["UsableScreenPixelsHeight"] = "300";
            _caps["UsableScreenPixelsWidth"] = "234";
            return true;
        }

        // Method processes the browser file for the deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w600i_seq_1 browser.
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w600i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The dictionary read for the model is the same one that receives the writes below.
            IDictionary _caps = browserCaps.Capabilities;
            String _id;
            _id = ((String)(_caps["_support_mobileDeviceModel"]));
            RegexWorker _worker = new RegexWorker(browserCaps);
            bool _result;
            // Anchored pattern; only an exact whole-string model match passes.
            _result = _worker.ProcessRegex(_id, "^W600i$");
            // Non-matching input leaves the dictionary untouched.
            if ((_result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            // AAC audio is accepted for this model, unlike the first four methods.
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "true";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // URL length limit of 1024, between the values of the neighbouring methods.
            _caps["MaxUrlLength"] = "1024";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "1";
            _caps["SupportedFlashVersion"] = "Lite 1.1";
            // This is the only method that sets the GIF version to gif87a; all the others use
            // gif89a even though every method prefers GIF images.
            _caps["SupportedImageGifVersion"] = "gif87a";
            _caps["SupportedVideo3gppVersion"] = "1";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "true";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // Usable area of 170 wide by 200 high, also used by the next method and the last one.
            _caps["UsableScreenPixelsHeight"] = "200";
            _caps["UsableScreenPixelsWidth"] = "170";
            return true;
        }

        // Method processes the browser file for the deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w610i_seq_1 browser.
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w610i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capability dictionary used for both the model lookup and the writes.
            IDictionary _caps = browserCaps.Capabilities;
            String _id;
            _id = ((String)(_caps["_support_mobileDeviceModel"]));
            RegexWorker _worker = new RegexWorker(browserCaps);
            bool _result;
            // Whole-string anchored match on the model entry.
            _result = _worker.ProcessRegex(_id, "^W610i$");
            // Return without writing when the model does not match.
            if ((_result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "true";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Compared with the previous method, only this URL limit (512 instead of 1024) and the
            // GIF version below differ; every other value written is the same.
            _caps["MaxUrlLength"] = "512";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "1";
            _caps["SupportedFlashVersion"] = "Lite 1.1";
            // Back to gif89a, unlike the previous method.
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "1";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "true";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // Same 170 by 200 usable area as the previous method.
            _caps["UsableScreenPixelsHeight"] = "200";
            _caps["UsableScreenPixelsWidth"] = "170";
            return true;
        }

        // Method processes the browser file for the deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w660i_seq_1 browser.
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w660i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Reads and writes share this capabilities dictionary.
            IDictionary _caps = browserCaps.Capabilities;
            String _id;
            _id = ((String)(_caps["_support_mobileDeviceModel"]));
            RegexWorker _worker = new RegexWorker(browserCaps);
            bool _result;
            // Anchored pattern, so a match needs the full model string.
            _result = _worker.ProcessRegex(_id, "^W660i$");
            // A failed match returns before any write.
            if ((_result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "true";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            // BMP is off for this model while the other image formats stay on.
            _caps["AcceptsImageBmp"] = "false";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            // This is one of only two methods that accept SVG; the other is the last method in the
            // class.
            _caps["AcceptsImageSVG"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // URL limit back down to 256 despite the wider format support.
            _caps["MaxUrlLength"] = "256";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "1";
            _caps["SupportedFlashVersion"] = "Lite 1.1";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "1";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "true";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // Usable area of 170 wide by 210 high, slightly taller than the 170 by 200 models.
            _caps["UsableScreenPixelsHeight"] = "210";
            _caps["UsableScreenPixelsWidth"] = "170";
            return true;
        }

        // Method processes the browser file for the deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w710i_seq_1 browser.
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w710i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same capability dictionary used for the lookup and the writes.
            IDictionary _caps = browserCaps.Capabilities;
            String _id;
            _id = ((String)(_caps["_support_mobileDeviceModel"]));
            RegexWorker _worker = new RegexWorker(browserCaps);
            bool _result;
            // Anchored pattern; only the exact model string matches.
            _result = _worker.ProcessRegex(_id, "^W710i$");
            // When the match fails the dictionary is not changed.
            if ((_result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            // AAC is off here even though the other audio formats are accepted and SVG is on.
            _caps["AcceptsAudioAac"] = "false";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "true";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _caps["MaxUrlLength"] = "512";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "1";
            _caps["SupportedFlashVersion"] = "Lite 1.1";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "1";
            // The only method that marks CHTML rendering as "false"; every other method sets it to
            // "true".
            _caps["SupportsChtmlRendering"] = "false";
            // General CSS support stays "true", but the individual CSS flags that follow are the
            // reverse of every other method in this class.
            _caps["supportsCSS"] = "true";
            // Background colour is "true" while background image, border, link colour, margin and
            // padding are all "false"; every other method sets exactly the opposite.
            _caps["SupportsCssBackgroundColor"] = "true";
            _caps["SupportsCssBackgroundImage"] = "false";
            _caps["SupportsCssBorder"] = "false";
            _caps["SupportsCssHyperLinkColorAttribute"] = "false";
            _caps["SupportsCssMargin"] = "false";
            _caps["SupportsCssPadding"] = "false";
            _caps["SupportsEmbeddedFlashInWebPages"] = "true";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // Usable area of 170 wide by 200 high, the same as the two methods with the 512 and
            // 1024 URL limits.
            _caps["UsableScreenPixelsHeight"] = "200";
            _caps["UsableScreenPixelsWidth"] = "170";
            // True is returned only after every key above has been written for the matched model.
            return true;
        }
    }
}
