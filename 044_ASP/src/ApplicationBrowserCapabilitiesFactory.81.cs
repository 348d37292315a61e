/*
 * Refines a browser-capabilities dictionary for mobile devices by testing regular expressions
 * against identity strings already stored in it and writing capability values when they match.
 * Each method reads one key from browserCaps.Capabilities, returns false without writing anything
 * when its pattern fails, and otherwise writes values and returns true. Manufacturer steps capture
 * a model name into mobileDeviceModel and _support_mobileDeviceModel, and device steps then
 * compare that name against exact model strings; browser steps capture version numbers that nested
 * version steps read the same way. Calls joined with && stop at the first step that returns true,
 * so their order sets precedence, while calls written one after another all run. The headers
 * argument is passed down but not read by any method here.
 */
namespace ASP
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Palm step keyed on the device identity string: the pattern must start with "Palm" and
        /// captures the letters and digits up to the first slash, so "Palm750/1.0" yields model
        /// "750". The model is written to both the public and the _support_ key because the device
        /// steps below read only the _support_ copy.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_palm_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)^Palm(?'DeviceName'[a-zA-Z0-9]+)/");
            if ( ! flag1)
                return false;
                // The match is repeated on the same worker, and the indexer on the next lines
                // expands ${DeviceName} from the groups this worker captured.
                worker1.ProcessRegex((string) capabilities[@"_support_deviceIdentity"], @"(?i)^Palm(?'DeviceName'[a-zA-Z0-9]+)/");
                capabilities[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
                capabilities[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
                // The 750 profile is tried first and the 850 profile only if it fails; both anchor
                // their pattern, so a model such as "7500" matches neither and leaves only the
                // model keys written. The method returns true either way.
                if ( ! Deviceshim_browser_windowsmobile_manufacturer_palm_device_750_seq_1Process(headers, browserCaps)) {
                    Deviceshim_browser_windowsmobile_manufacturer_palm_device_850_seq_1Process(headers, browserCaps);
                }
            return true;
        }
        /// <summary>
        /// Writes a fixed capability profile when the captured model is exactly "750"; the ^...$
        /// anchors and the lack of (?i) mean "750" must match character for character. Every value
        /// is stored as a string, including numbers such as "256" and the pixel sizes.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_palm_device_750_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"^750$");
            if ( ! flag1)
                return false;
                capabilities[@"AcceptsAudio3gpp"] = @"true";
                capabilities[@"AcceptsAudioAac"] = @"false";
                capabilities[@"AcceptsAudioAmr"] = @"false";
                capabilities[@"AcceptsAudioIMelody"] = @"false";
                capabilities[@"AcceptsAudioMidi"] = @"true";
                capabilities[@"AcceptsAudioMp3"] = @"true";
                capabilities[@"AcceptsAudioWav"] = @"true";
                capabilities[@"AcceptsImageBmp"] = @"true";
                capabilities[@"AcceptsImageGif"] = @"true";
                capabilities[@"AcceptsImageJpeg"] = @"true";
                capabilities[@"AcceptsImagePng"] = @"true";
                capabilities[@"AcceptsImageSVG"] = @"false";
                capabilities[@"AcceptsVideo3gpp"] = @"true";
                capabilities[@"AcceptsVideoMpeg"] = @"true";
                capabilities[@"AcceptsVideoMpeg4"] = @"true";
                capabilities[@"AjaxCanManipulateCss"] = @"false";
                capabilities[@"AjaxSupportsGetElementByID"] = @"false";
                capabilities[@"AjaxSupportsInnerHtml"] = @"false";
                capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
                // These values differ from the 850 profile: URLs up to 256 characters here versus
                // 128, CSS background, border, margin and padding flags true instead of false, WAP
                // push false, AMR audio false, and a 228 by 280 usable screen instead of 300 by
                // 300.
                capabilities[@"MaxUrlLength"] = @"256";
                capabilities[@"preferredImageMime"] = @"image/gif";
                capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
                capabilities[@"preferredRenderingType"] = @"xhtml-basic";
                capabilities[@"SupportedAudio3gppVersion"] = @"2";
                capabilities[@"SupportedFlashVersion"] = @"none";
                capabilities[@"SupportedImageGifVersion"] = @"gif89a";
                capabilities[@"SupportedVideo3gppVersion"] = @"2";
                capabilities[@"SupportsChtmlRendering"] = @"true";
                capabilities[@"supportsCSS"] = @"true";
                capabilities[@"SupportsCssBackgroundColor"] = @"true";
                capabilities[@"SupportsCssBackgroundImage"] = @"true";
                capabilities[@"SupportsCssBorder"] = @"true";
                capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"true";
                capabilities[@"SupportsCssMargin"] = @"true";
                capabilities[@"SupportsCssPadding"] = @"true";
                capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"false";
                capabilities[@"SupportsStandAloneFlash"] = @"false";
                capabilities[@"SupportsSymbolAccessKeys"] = @"false";
                capabilities[@"SupportsWapPush"] = @"false";
                capabilities[@"SupportsXhtmlRendering"] = @"true";
                capabilities[@"UsableScreenPixelsHeight"] = @"280";
                capabilities[@"UsableScreenPixelsWidth"] = @"228";
            return true;
        }
        /// <summary>
        /// Profile for a Palm model captured as exactly "850" by the first Palm pattern. It writes
        /// the same keys and values as the second 850 method further down; the two lists are
        /// separate, so an edit to one does not reach the other.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_palm_device_850_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"^850$");
            if ( ! flag1)
                return false;
                capabilities[@"AcceptsAudio3gpp"] = @"true";
                capabilities[@"AcceptsAudioAac"] = @"false";
                capabilities[@"AcceptsAudioAmr"] = @"true";
                capabilities[@"AcceptsAudioIMelody"] = @"false";
                capabilities[@"AcceptsAudioMidi"] = @"true";
                capabilities[@"AcceptsAudioMp3"] = @"true";
                capabilities[@"AcceptsAudioWav"] = @"true";
                capabilities[@"AcceptsImageBmp"] = @"true";
                capabilities[@"AcceptsImageGif"] = @"true";
                capabilities[@"AcceptsImageJpeg"] = @"true";
                capabilities[@"AcceptsImagePng"] = @"true";
                capabilities[@"AcceptsImageSVG"] = @"false";
                capabilities[@"AcceptsVideo3gpp"] = @"true";
                capabilities[@"AcceptsVideoMpeg"] = @"true";
                capabilities[@"AcceptsVideoMpeg4"] = @"true";
                capabilities[@"AjaxCanManipulateCss"] = @"false";
                capabilities[@"AjaxSupportsGetElementByID"] = @"true";
                capabilities[@"AjaxSupportsInnerHtml"] = @"false";
                capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
                // Shorter URL limit than the 750 profile, and the CSS layout flags below are all
                // false even though supportsCSS is true.
                capabilities[@"MaxUrlLength"] = @"128";
                capabilities[@"preferredImageMime"] = @"image/gif";
                capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
                capabilities[@"preferredRenderingType"] = @"xhtml-basic";
                capabilities[@"SupportedAudio3gppVersion"] = @"2";
                capabilities[@"SupportedFlashVersion"] = @"none";
                capabilities[@"SupportedImageGifVersion"] = @"gif89a";
                capabilities[@"SupportedVideo3gppVersion"] = @"2";
                capabilities[@"SupportsChtmlRendering"] = @"true";
                capabilities[@"supportsCSS"] = @"true";
                capabilities[@"SupportsCssBackgroundColor"] = @"false";
                capabilities[@"SupportsCssBackgroundImage"] = @"false";
                capabilities[@"SupportsCssBorder"] = @"false";
                capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"false";
                capabilities[@"SupportsCssMargin"] = @"false";
                capabilities[@"SupportsCssPadding"] = @"false";
                capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"false";
                capabilities[@"SupportsStandAloneFlash"] = @"false";
                capabilities[@"SupportsSymbolAccessKeys"] = @"false";
                capabilities[@"SupportsWapPush"] = @"true";
                capabilities[@"SupportsXhtmlRendering"] = @"true";
                capabilities[@"UsableScreenPixelsHeight"] = @"300";
                capabilities[@"UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        /// <summary>
        /// Second Palm pattern, for identities that begin with a word of letters or hyphens, then
        /// whitespace, then "Palm" and digits: "Xyz Palm850/2.0" yields model "850". Only digits
        /// are captured here, unlike the first Palm pattern, which also accepts letters.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_palm_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)^[a-zA-Z\-]+\sPalm(?'DeviceName'[0-9]+)/");
            if ( ! flag1)
                return false;
                worker1.ProcessRegex((string) capabilities[@"_support_deviceIdentity"], @"(?i)^[a-zA-Z\-]+\sPalm(?'DeviceName'[0-9]+)/");
                capabilities[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
                capabilities[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
                // Only the 850 profile is tried for this pattern, and its result is ignored, so a
                // match on the outer pattern returns true whether or not any profile was applied.
                Deviceshim_browser_windowsmobile_manufacturer_palm_device_850_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Applies the 850 profile for models found by the leading-word Palm pattern; same exact,
        /// case-sensitive test on _support_mobileDeviceModel as the other 850 method.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_palm_device_850_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"^850$");
            if ( ! flag1)
                return false;
                capabilities[@"AcceptsAudio3gpp"] = @"true";
                capabilities[@"AcceptsAudioAac"] = @"false";
                capabilities[@"AcceptsAudioAmr"] = @"true";
                capabilities[@"AcceptsAudioIMelody"] = @"false";
                capabilities[@"AcceptsAudioMidi"] = @"true";
                capabilities[@"AcceptsAudioMp3"] = @"true";
                capabilities[@"AcceptsAudioWav"] = @"true";
                capabilities[@"AcceptsImageBmp"] = @"true";
                capabilities[@"AcceptsImageGif"] = @"true";
                capabilities[@"AcceptsImageJpeg"] = @"true";
                capabilities[@"AcceptsImagePng"] = @"true";
                capabilities[@"AcceptsImageSVG"] = @"false";
                capabilities[@"AcceptsVideo3gpp"] = @"true";
                capabilities[@"AcceptsVideoMpeg"] = @"true";
                capabilities[@"AcceptsVideoMpeg4"] = @"true";
                capabilities[@"AjaxCanManipulateCss"] = @"false";
                capabilities[@"AjaxSupportsGetElementByID"] = @"true";
                capabilities[@"AjaxSupportsInnerHtml"] = @"false";
                capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
                capabilities[@"MaxUrlLength"] = @"128";
                capabilities[@"preferredImageMime"] = @"image/gif";
                capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
                capabilities[@"preferredRenderingType"] = @"xhtml-basic";
                capabilities[@"SupportedAudio3gppVersion"] = @"2";
                capabilities[@"SupportedFlashVersion"] = @"none";
                capabilities[@"SupportedImageGifVersion"] = @"gif89a";
                capabilities[@"SupportedVideo3gppVersion"] = @"2";
                capabilities[@"SupportsChtmlRendering"] = @"true";
                capabilities[@"supportsCSS"] = @"true";
                capabilities[@"SupportsCssBackgroundColor"] = @"false";
                capabilities[@"SupportsCssBackgroundImage"] = @"false";
                capabilities[@"SupportsCssBorder"] = @"false";
                capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"false";
                capabilities[@"SupportsCssMargin"] = @"false";
                capabilities[@"SupportsCssPadding"] = @"false";
                capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"false";
                capabilities[@"SupportsStandAloneFlash"] = @"false";
                capabilities[@"SupportsSymbolAccessKeys"] = @"false";
                capabilities[@"SupportsWapPush"] = @"true";
                capabilities[@"SupportsXhtmlRendering"] = @"true";
                capabilities[@"UsableScreenPixelsHeight"] = @"300";
                capabilities[@"UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        /// <summary>
        /// Pantech detection on the device identity, case-insensitive: "PN-", "PG-", "PANTECH" and
        /// "IM-" may appear anywhere, while "PT-" and "WP89" must be at the start. A match commits
        /// to this manufacturer by returning true even when the model extraction below finds
        /// nothing.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_pantech_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)(PN-)|(PG-)|(^PT-)|(PANTECH)|(IM-)|(^WP89)");
            if ( ! flag1)
                return false;
                // The extraction result is not checked, so identities recognized only by a prefix
                // such as "PN-" keep whatever model values were already present.
                Deviceshim_browser_windowsmobile_manufacturer_pantech_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Extracts the model from identities that start with "PANTECH", optionally followed by
        /// "BRAZIL" or "&amp;Curitel", then a hyphen or underscore. The name may contain hyphens
        /// and ends at a slash or whitespace, so "PANTECH-C3-B/1.0" gives "C3-B" and "PANTECH_X1
        /// ..." gives "X1".
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_pantech_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            if ( ! flag1)
                return false;
                worker1.ProcessRegex((string) capabilities[@"_support_deviceIdentity"], @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
                capabilities[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
                capabilities[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
            return true;
        }
        /// <summary>
        /// Sagem detection: "SAGEM" anywhere in the device identity, in any case, commits to this
        /// manufacturer and returns true even if the model cannot be parsed.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sagem_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)SAGEM");
            if ( ! flag1)
                return false;
                Deviceshim_browser_windowsmobile_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Model extraction needs the identity to start with "SAGEM-"; the name runs to the first
        /// slash and may include hyphens, so "SAGEM-my-X5/1.0" yields "my-X5". An identity
        /// containing "SAGEM" elsewhere passes the detection step but fails here and gets no model.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sagem_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)^SAGEM-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if ( ! flag1)
                return false;
                worker1.ProcessRegex((string) capabilities[@"_support_deviceIdentity"], @"(?i)^SAGEM-(?'DeviceName'[a-zA-Z0-9\-]+)/");
                capabilities[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
                capabilities[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
            return true;
        }
        /// <summary>
        /// Vodafone detection: the identity must start with "Vodafone/1.0/" followed by an optional
        /// "0" and then "V", compared case-insensitively.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_vodafone_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)^Vodafone/1\.0/[0]?V");
            if ( ! flag1)
                return false;
                // Identities that also contain "Nokia" are rejected with false even though the
                // Vodafone prefix matched; nothing has been written yet, so the dictionary is
                // unchanged. This second test has no (?i), so only that exact capitalization
                // causes the rejection.
                input = (string) capabilities[@"_support_deviceIdentity"];
                flag1 = worker1.ProcessRegex(input, @"Nokia");
                if (flag1)
                    return false;
                Deviceshim_browser_windowsmobile_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Extracts a Vodafone model that begins with "V" and runs to the next slash; the optional
        /// leading "0" is outside the group, so "Vodafone/1.0/0V123/..." gives "V123", keeping the
        /// V.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_vodafone_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)^Vodafone/1\.0/[0]?(?'DeviceName'V[a-zA-Z0-9]+)/");
            if ( ! flag1)
                return false;
                worker1.ProcessRegex((string) capabilities[@"_support_deviceIdentity"], @"(?i)^Vodafone/1\.0/[0]?(?'DeviceName'V[a-zA-Z0-9]+)/");
                capabilities[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
                capabilities[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
            return true;
        }
        /// <summary>
        /// Mozilla-family entry point keyed on the browser identity string. The pattern is not
        /// anchored, so "Mozilla/5.0 (compatible; ...)" matches anywhere and yields major "5" and
        /// minor "0".
        /// </summary>
        private bool Deviceshim_browser_mozilla_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_browserIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)Mozilla/(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            if ( ! flag1)
                return false;
                worker1.ProcessRegex((string) capabilities[@"_support_browserIdentity"], @"(?i)Mozilla/(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
                // These versions are defaults that later steps may replace; the ReqwirelessWeb
                // step below overwrites all four keys with its own numbers.
                capabilities[@"majorVersion"] = worker1[@"${BrowserMajorVersion}"];
                capabilities[@"minorVersion"] = worker1[@"${BrowserMinorVersion}"];
                capabilities[@"_support_majorVersion"] = worker1[@"${BrowserMajorVersion}"];
                capabilities[@"_support_minorVersion"] = worker1[@"${BrowserMinorVersion}"];
                // First match wins: specific browsers are tested before the generic Mozilla
                // major-version steps, and the major-2 step runs only when every earlier one
                // returns false. Reordering this chain changes which profile a browser gets.
                if ( ! Deviceshim_browser_reqwireless_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_msie_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_safari_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_firefox_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_netscape_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_gecko_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_mozilla_major_4_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_mozilla_major_5_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_mozilla_major_9_seq_1Process(headers, browserCaps)) {
                    Deviceshim_browser_mozilla_major_2_seq_1Process(headers, browserCaps);
                }
            return true;
        }
        /// <summary>
        /// ReqwirelessWeb detection on the browser identity; "ReqwirelessWeb/4.0" replaces the
        /// Mozilla version values with major "4" and minor "0", which the version steps below then
        /// read.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_browserIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)ReqwirelessWeb/(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            if ( ! flag1)
                return false;
                worker1.ProcessRegex((string) capabilities[@"_support_browserIdentity"], @"(?i)ReqwirelessWeb/(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
                capabilities[@"majorVersion"] = worker1[@"${BrowserMajorVersion}"];
                capabilities[@"minorVersion"] = worker1[@"${BrowserMinorVersion}"];
                capabilities[@"_support_majorVersion"] = worker1[@"${BrowserMajorVersion}"];
                capabilities[@"_support_minorVersion"] = worker1[@"${BrowserMinorVersion}"];
                // Major version 4 is tried before 3; both read _support_majorVersion, so the
                // writes just above must happen first.
                if ( ! Deviceshim_browser_reqwireless_major_4_seq_1Process(headers, browserCaps)) {
                    Deviceshim_browser_reqwireless_major_3_seq_1Process(headers, browserCaps);
                }
            return true;
        }
        /// <summary>
        /// Matches only when _support_majorVersion is exactly "4", so "40" or "4.1" fail. It
        /// returns true even when the minor-version step does not match, which stops the major-3
        /// fallback in the caller.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_majorVersion"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"^4$");
            if ( ! flag1)
                return false;
                Deviceshim_browser_reqwireless_major_4_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// For minor version exactly "0", marks the device as mobile before any
        /// manufacturer-specific values are written.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_minorVersion"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"^0$");
            if ( ! flag1)
                return false;
                capabilities[@"isMobileDevice"] = @"true";
                // Both manufacturer steps run regardless of each other's result, unlike the &&
                // chains elsewhere, so an identity matching both patterns receives writes from
                // both.
                Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
                Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Nokia detection on the device identity, case-insensitive, by any of the listed markers
        /// such as "NOK-", "Series 60" or "Maemo". A match returns true even when the model cannot
        /// be parsed.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ( ! flag1)
                return false;
                Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Captures the model after "; Nokia" with an optional space and an optional "-digits"
        /// suffix, ending at ";" or "/": "; Nokia N73-1/" gives DeviceName "N73" and DeviceVersion
        /// "1", and "; Nokia3120b;" gives "3120b". DeviceVersion is captured but not stored.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_deviceIdentity"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            if ( ! flag1)
                return false;
                worker1.ProcessRegex((string) capabilities[@"_support_deviceIdentity"], @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
                capabilities[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
                capabilities[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
                // Device profiles are tried in order 3120b, N73, then N95, stopping at the first
                // match. The device tests have no (?i), so a model captured as "n73" or "3120B" by
                // the case-insensitive pattern above matches none of the first two.
                if ( ! Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_device_3120b_seq_1Process(headers, browserCaps)
                 && ! Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_device_n73_seq_1Process(headers, browserCaps)) {
                    Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
                }
            return true;
        }
        /// <summary>
        /// Exact, case-sensitive match on "3120b". Only four keys are written, so every other
        /// capability keeps the value set by earlier steps.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_device_3120b_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"^3120b$");
            if ( ! flag1)
                return false;
                capabilities[@"AcceptsImageGif"] = @"true";
                capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
                capabilities[@"preferredRenderingType"] = @"xhtml-basic";
                // This profile records GIF87a support, where the Palm and N73 profiles record
                // gif89a.
                capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        /// <summary>
        /// Full profile for a model captured as exactly "N73", with a longer URL limit than the
        /// Palm profiles and Flash Lite support.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_device_n73_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities[@"_support_mobileDeviceModel"];
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = worker1.ProcessRegex(input, @"^N73$");
            if ( ! flag1)
                return false;
                capabilities[@"AcceptsAudio3gpp"] = @"true";
                capabilities[@"AcceptsAudioAac"] = @"true";
                capabilities[@"AcceptsAudioAmr"] = @"true";
                capabilities[@"AcceptsAudioIMelody"] = @"false";
                capabilities[@"AcceptsAudioMidi"] = @"true";
                capabilities[@"AcceptsAudioMp3"] = @"true";
                capabilities[@"AcceptsAudioWav"] = @"true";
                capabilities[@"AcceptsImageBmp"] = @"true";
                capabilities[@"AcceptsImageGif"] = @"true";
                capabilities[@"AcceptsImageJpeg"] = @"true";
                capabilities[@"AcceptsImagePng"] = @"true";
                capabilities[@"AcceptsImageSVG"] = @"false";
                capabilities[@"AcceptsVideo3gpp"] = @"true";
                capabilities[@"AcceptsVideoMpeg"] = @"true";
                capabilities[@"AcceptsVideoMpeg4"] = @"true";
                capabilities[@"AjaxCanManipulateCss"] = @"false";
                capabilities[@"AjaxSupportsGetElementByID"] = @"false";
                capabilities[@"AjaxSupportsInnerHtml"] = @"false";
                capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
                capabilities[@"MaxUrlLength"] = @"538";
                capabilities[@"preferredImageMime"] = @"image/gif";
                capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
                capabilities[@"preferredRenderingType"] = @"xhtml-basic";
                capabilities[@"SupportedAudio3gppVersion"] = @"1";
                capabilities[@"SupportedFlashVersion"] = @"Lite 1.1";
                capabilities[@"SupportedImageGifVersion"] = @"gif89a";
                capabilities[@"SupportedVideo3gppVersion"] = @"1";
                capabilities[@"SupportsChtmlRendering"] = @"false";
                capabilities[@"supportsCSS"] = @"true";
                capabilities[@"SupportsCssBackgroundColor"] = @"true";
                capabilities[@"SupportsCssBackgroundImage"] = @"true";
                capabilities[@"SupportsCssBorder"] = @"true";
                capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"true";
                capabilities[@"SupportsCssMargin"] = @"true";
                capabilities[@"SupportsCssPadding"] = @"true";
                capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"true";
                // Unlike the Palm profiles, this one also writes SupportsHtmlRendering, set to
                // false while XHTML rendering stays true.
                capabilities[@"SupportsHtmlRendering"] = @"false";
                capabilities[@"SupportsStandAloneFlash"] = @"true";
                capabilities[@"SupportsSymbolAccessKeys"] = @"false";
                capabilities[@"SupportsWapPush"] = @"true";
                capabilities[@"SupportsXhtmlRendering"] = @"true";
                capabilities[@"UsableScreenPixelsHeight"] = @"260";
                capabilities[@"UsableScreenPixelsWidth"] = @"234";
            return true;
        }
    }
}
