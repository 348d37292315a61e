/*
 * Resolves per-request ASP.NET browser capabilities by walking a tree of guard methods over the
 * shared browserCaps.Capabilities dictionary. Each method reads one capability value (major
 * version, minor version, raw device identity or extracted model) and tests it with its own
 * RegexWorker. When the pattern misses, the method returns false without touching the dictionary.
 * Identity-level methods extract a DeviceName group and store it under both mobileDeviceModel and
 * _support_mobileDeviceModel, and the model-level checks they call then read that value, so
 * extraction has to happen first. Parents use a false return to try the next sibling in order, and
 * report true once their own guard matched, whatever their children returned.
 */
namespace ASP
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {
        // Methods
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n78_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Every write below goes straight into the dictionary held by browserCaps, so a value
            // set here replaces any value an earlier step stored under the same key and is what
            // later steps see.
            IDictionary capabilities = browserCaps.Capabilities;
            // The model text was stored by an identity-matching step that captured DeviceName;
            // this method only compares it, so it has to run after such a step.
            string input = (string) capabilities["_support_mobileDeviceModel"];
            // Each method builds its own worker from browserCaps, so captures from another
            // method's match are not reused here.
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored at both ends and without (?i), so only the exact model text in the same
            // case matches; a longer name or one carrying a version suffix fails, and the method
            // returns false with nothing written.
            if (!worker.ProcessRegex(input, @"^N78$"))
            {
                return false;
            }
            // Values are stored as strings: "true"/"false" for flags, decimal text for sizes and
            // lengths, and short labels for versions and MIME types.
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
            capabilities["AcceptsImageSVG"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 3.0";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The usable screen size is written as height then width, here 310 by 170, as text.
            capabilities["UsableScreenPixelsHeight"] = "310";
            capabilities["UsableScreenPixelsWidth"] = "170";
            // Returning true tells a caller chaining model checks that this profile was applied.
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n79_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Same exact, case-sensitive comparison as the previous method, only against a
            // different model string.
            if (!worker.ProcessRegex(input, @"^N79$"))
            {
                return false;
            }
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
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // Unlike the preceding profile, the script-related flags are all "false" and the
            // request constructor syntax is "none". SVG and AAC are also off, MaxUrlLength is 2048
            // and both 3gpp versions are "2".
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "Lite 3.0";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n96_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The keys and values written below are the same as those of the other method anchored
            // on this model further down, so which of the two runs makes no difference to the
            // result.
            if (!worker.ProcessRegex(input, @"^N96$"))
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
            capabilities["AcceptsImageSVG"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "Lite 3.0";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "170";
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            // The raw identity text is matched directly here, before any model has been extracted.
            string input = (string) capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive and anchored at the start. DeviceName takes letters and digits up
            // to a hyphen, which must be followed by one digit and then one letter. An identity of
            // the prefix plus X100-1b gives DeviceName X100, while the prefix plus X100-1/ fails
            // because no letter follows the digit.
            if (!worker.ProcessRegex(input, @"(?i)^Nokia(?'DeviceName'[0-9a-z]+)-\d[a-z]"))
            {
                return false;
            }
            // The match is run again on the same identity text, so the worker holds this pattern's
            // groups when the indexer below expands ${DeviceName}.
            worker.ProcessRegex((string) capabilities["_support_deviceIdentity"], @"(?i)^Nokia(?'DeviceName'[0-9a-z]+)-\d[a-z]");
            // Both keys receive the extracted name; the model-level checks read the _support_
            // copy.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The model check's result is ignored. If the extracted name is not the one it anchors
            // on, the two model keys stay set but no profile values are written, and this method
            // still returns true.
            this.Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6650d_seq_2Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6650d_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, case-sensitive model match, including the lowercase trailing letter.
            if (!worker.ProcessRegex(input, @"^6650d$"))
            {
                return false;
            }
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
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            // This profile reports lower versions than the others in this group: gif87a images,
            // Flash Lite 1.1, no embedded or stand-alone Flash, and a usable screen of 168 wide by
            // 144 high.
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "144";
            capabilities["UsableScreenPixelsWidth"] = "168";
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Also case-insensitive and start-anchored, but looser than the other identity
            // pattern. An optional hyphen plus digits and an optional space plus word may follow
            // the name, and a slash must close it. Prefix plus X100-12/ and prefix plus X100 abc/
            // both give DeviceName X100, while prefix plus X100-1b/ fails because -1b is neither a
            // numeric version nor a space-led word.
            if (!worker.ProcessRegex(input, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/"))
            {
                return false;
            }
            // Repeats the match so the indexer expands DeviceName from this pattern's groups.
            worker.ProcessRegex((string) capabilities["_support_deviceIdentity"], @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Result ignored: a name other than the one this check anchors on leaves only the two
            // model keys set, and true is still returned.
            this.Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n96_seq_3Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n96_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, case-sensitive comparison against the extracted model; on a miss nothing
            // below is written.
            if (!worker.ProcessRegex(input, @"^N96$"))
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
            capabilities["AcceptsImageSVG"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "Lite 3.0";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "170";
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_samsung_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            // The identity is tested only for manufacturer markers here; name extraction is left
            // to the two methods called below.
            string input = (string) capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Unanchored and case-insensitive alternation, so any single marker anywhere in the
            // identity qualifies, such as SCH- in the middle of the string or a space followed by
            // SGH and letters or digits. Only (^sam-) is tied to the start.
            if (!worker.ProcessRegex(input, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)"))
            {
                return false;
            }
            // Tries the hyphen/space name form first and falls back to the slash form only when
            // that misses. Either way this method returns true, because the markers already
            // matched.
            if (!this.Deviceshim_browser_series60_major_3_minor_2_manufacturer_samsung_seq_2Process(headers, browserCaps))
            {
                this.Deviceshim_browser_series60_major_3_minor_2_manufacturer_samsung_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_samsung_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Unanchored and case-insensitive. After the token come an optional -SAMSUNG or -PLS,
            // then an optional hyphen or space, then a name that keeps a leading SGH- or SPH-,
            // ended by whitespace, hyphen, slash, semicolon or the end of the string. The token
            // followed by -SGH-X100/ gives DeviceName SGH-X100. A slash directly after the token
            // does not fit, which leaves that form to the fallback.
            if (!worker.ProcessRegex(input, @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)"))
            {
                return false;
            }
            // Repeats the match so the indexer expands DeviceName from this pattern's groups.
            worker.ProcessRegex((string) capabilities["_support_deviceIdentity"], @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Only the name is stored; no model profile is applied on this path.
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_samsung_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Start-anchored and case-insensitive: the token, a slash, then one letter followed by
            // digits. Token/X123abc yields X123, because the name stops at the first non-digit and
            // nothing needs to follow it.
            if (!worker.ProcessRegex(input, @"(?i)^SAMSUNG/(?'DeviceName'[A-Z][0-9]+)"))
            {
                return false;
            }
            // Repeats the match so the indexer expands DeviceName from this pattern's groups.
            worker.ProcessRegex((string) capabilities["_support_deviceIdentity"], @"(?i)^SAMSUNG/(?'DeviceName'[A-Z][0-9]+)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Result ignored: an unmatched name still leaves the model keys set and this method
            // returning true.
            this.Deviceshim_browser_series60_major_3_minor_2_manufacturer_samsung_device_i8510_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_samsung_device_i8510_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, case-sensitive match; an uppercase leading letter is required.
            if (!worker.ProcessRegex(input, @"^I8510$"))
            {
                return false;
            }
            // Only a subset of the keys the fuller profiles set is written here. Keys such as
            // MaxUrlLength, SupportedImageGifVersion, AcceptsImageSVG and the usable screen sizes
            // keep whatever earlier steps stored.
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
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        private bool Deviceshim_browser_series60_major_5_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            // The major version is compared as text, not as a number.
            string input = (string) capabilities["_support_majorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Must be exactly the text 5; values such as 5.0 or 15 fail.
            if (!worker.ProcessRegex(input, @"^5$"))
            {
                return false;
            }
            // The minor-version check's result is ignored; a matched major version alone makes
            // this method return true.
            this.Deviceshim_browser_series60_major_5_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_3250_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on a purely numeric model name stored as text.
            if (!worker.ProcessRegex(input, @"^3250$"))
            {
                return false;
            }
            // A partial profile like the preceding one, plus gif87a as the GIF version. Screen
            // sizes, MaxUrlLength and the Flash and script keys are left as earlier steps set
            // them.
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
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        private bool Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_6220c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if (!worker.ProcessRegex(input, @"^6220c$"))
            {
                return false;
            }
            // Only these two keys change; every other capability keeps the value it had before
            // this method ran.
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }

        private bool Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Unanchored and case-insensitive, so any listed marker anywhere qualifies. A series
            // marker alone passes this check, but the name extraction that follows needs both a
            // series/version prefix and the name token.
            if (!worker.ProcessRegex(input, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)"))
            {
                return false;
            }
            // Same fallback shape as the other manufacturer checks: the second extraction runs
            // only if the first returns false, and this method returns true regardless.
            if (!this.Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps))
            {
                this.Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Unanchored and case-insensitive. It needs Series, digits, a slash, a dotted version,
            // one whitespace character, the token, then the name. With Series60/5.0, a space, the
            // token and X100-1/, DeviceName is X100 and DeviceVersion is 1. The same input with
            // X100/ still matches with an empty version. The separator class also accepts a
            // literal pipe.
            if (!worker.ProcessRegex(input, @"(?i)Series\d+/\d+\.\d+\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion'[\d\w]+)?/"))
            {
                return false;
            }
            // Repeats the match so the indexer expands DeviceName from this pattern's groups.
            worker.ProcessRegex((string) capabilities["_support_deviceIdentity"], @"(?i)Series\d+/\d+\.\d+\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion'[\d\w]+)?/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Short-circuit chain: each model check runs only when the ones before it returned
            // false, and the first that returns true ends it. The final check runs only if all
            // three miss, and its result is ignored.
            if (!this.Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_3250_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_6220c_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_n97_seq_1Process(headers, browserCaps))
            {
                this.Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_device_5800d_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_series60_major_5_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            // The minor version is compared as text.
            string input = (string) capabilities["_support_minorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Must be exactly the text 0. Along the path from the major-version check above, the
            // pair selects major 5, minor 0.
            if (!worker.ProcessRegex(input, @"^0$"))
            {
                return false;
            }
            // The manufacturer check's result is ignored; a matched minor version alone makes this
            // method return true.
            this.Deviceshim_browser_series60_major_5_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
