/*
 * Fills in an ASP.NET browser-capabilities record for mobile handsets by running a tree of regex
 * tests over values already stored in browserCaps.Capabilities. Branch methods test the
 * major-version or device-identity entry and, on a match, call their child methods. Extractor
 * methods copy a DeviceName group from the identity into mobileDeviceModel and
 * _support_mobileDeviceModel, and leaf methods compare that model exactly and then write fixed
 * string capability values. Every method shown returns false without writing anything when its
 * first pattern fails, and true once it matches, whatever its children return. The shared
 * Capabilities dictionary is the only state, so an extractor must run before the leaf that reads
 * its model, and later writes overwrite earlier ones.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.Common;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Resources;

    using ASP;

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Leaf check: matches only when _support_mobileDeviceModel is exactly CU920, as an earlier
        /// extractor set it, and then writes a full profile of string values. The headers argument
        /// is not read here. It is only part of the shared method shape.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_cu920_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so a model such as CU920X or XCU920 fails and
            // the dictionary is left as it was.
            bool isMatch = worker.ProcessRegex(filterResult, @"^CU920$");
            if (isMatch == false) {
                return false;
            }
            // Every value is stored as a string, including booleans and numbers. Later readers
            // therefore parse "true", "256" or "none" themselves, and writing a non-string here
            // would break that convention.
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // MaxUrlLength is the same "256" in every full profile in this file.
            // UsableScreenPixels values differ per device.
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"1";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"1";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Height 380 and width 230, so this profile describes a portrait screen. Swapping the
            // two keys would turn it into a landscape one.
            capabilities["UsableScreenPixelsHeight"] = @"380";
            capabilities["UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        /// <summary>
        /// Leaf check for model TU720. It writes a smaller set of keys than the other leaves. Keys
        /// it does not set, such as MaxUrlLength, UsableScreenPixelsWidth or the Ajax entries, keep
        /// whatever value an earlier step left in the dictionary.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_tu720_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(filterResult, @"^TU720$");
            if (isMatch == false) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            // Unlike the other leaves in this file, this profile reports supportsCSS as "false".
            // With it, no SupportsCss* details are written.
            capabilities["supportsCSS"] = @"false";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Leaf check for model TU915. Its profile turns off 3gpp, AAC, MP3 and MPEG-4 media and
        /// the Ajax features, while still preferring xhtml-basic rendering.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_lg_device_tu915_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(filterResult, @"^TU915$");
            if (isMatch == false) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // A 120 by 92 usable area, much smaller than the 230 by 380 of the CU920 profile.
            // Layout code reading these strings sizes output from them.
            capabilities["UsableScreenPixelsHeight"] = @"92";
            capabilities["UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate under the Q05A tree: tests the raw device identity against a
        /// case-insensitive alternation of prefixes and substrings. It then chooses one of two
        /// model extractors.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_pantech_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Several alternatives are unanchored and match anywhere. For example, an identity
            // containing "XIM-9" passes through the IM- branch even though neither extractor below
            // will match it.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)(PN-)|(PG-)|(^PT-)|(PANTECH)|(IM-)|(^WP89)");
            if (isMatch == false) {
                return false;
            }
            // The empty then-block turns this into an either/or. When the first extractor matches,
            // the second is never tried. Only when it fails is the PG- extractor run. Either way,
            // the method reports true because the gate itself matched, even if no model was
            // extracted.
            if ((Deviceshim_browser_obigo_major_q05a_manufacturer_pantech_seq_2Process(headers, browserCaps) != false)) {
            }
            else {
                Deviceshim_browser_obigo_major_q05a_manufacturer_pantech_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extractor: requires the identity to begin with the prefix, optionally followed by BRAZIL
        /// or &amp;Curitel, then '-' or '_', the model, and '/' or whitespace. For example, prefix
        /// + "_C740/1.0" yields DeviceName "C740".
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_pantech_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The DeviceName group allows letters, digits and hyphens. The model must be followed
            // by '/' or whitespace, so an identity that ends right after the model does not match.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            if (isMatch == false) {
                return false;
            }
            // Re-runs the identical match on the same value, so the captures read through the
            // worker's indexer come from this input.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            // Both the public key and the _support_ key get the captured name. Leaf checks read
            // the _support_ copy, so it must be written before the device check on the next step.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Only one device leaf hangs off this extractor. Its result is ignored, so a model
            // other than C740 still leaves this method returning true with the model set but no
            // profile written.
            Deviceshim_browser_obigo_major_q05a_manufacturer_pantech_device_c740_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Leaf check for model C740, reached only through the extractor above. It writes the same
        /// key set and values as the TU915 profile except the screen size.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_pantech_device_c740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(filterResult, @"^C740$");
            if (isMatch == false) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // A 168 by 180 usable area, nearly square.
            capabilities["UsableScreenPixelsHeight"] = @"180";
            capabilities["UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        /// Fallback extractor, run only when the prefixed extractor failed. It needs the identity
        /// to start with PG-, then the model, then '/' or whitespace. For example, "PG-A100/2.0"
        /// gives DeviceName "A100".
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_pantech_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The case-insensitive flag means "pg-a100 x" also matches and captures "a100" in its
            // original case.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)^PG-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)^PG-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // No device leaf follows this extractor, so only the model keys change on this path.
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate under the Q05A tree. It tests the identity against a wide
        /// case-insensitive alternation, including an unanchored whitespace-plus-letters form and a
        /// ^sam- form, and then always runs the single extractor.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Passing this gate does not guarantee a model. For example, an identity containing
            // "SCH-" but lacking the word required by the extractor passes here, the extractor
            // fails, and the method still returns true.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)");
            if (isMatch == false) {
                return false;
            }
            // The extractor's result is ignored, because this method reports only whether the gate
            // pattern itself matched.
            Deviceshim_browser_obigo_major_q05a_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extractor: finds the manufacturer word anywhere, optionally doubled or followed by -PLS,
        /// then an optional '-' or space, and captures the model. The model must be followed by
        /// whitespace, '-', '/', ';' or the end of the string.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The captured name may keep an SGH- or SPH- prefix, but its body takes no hyphens.
            // Word + "-SPHM800/1.0" gives "SPHM800", while word + " SPH-M800;" gives "SPH-M800".
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The leaf is tried whatever model was captured. It only writes when the capture
            // equals its exact string.
            Deviceshim_browser_obigo_major_q05a_manufacturer_samsung_device_sphm800_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Leaf check for model SPHM800. Its exact pattern matches the unhyphenated capture and not
        /// a form such as SPH-M800.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q05a_manufacturer_samsung_device_sphm800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored on both sides, so a capture with any extra characters, or a hyphen after
            // the SPH part, leaves this profile unwritten.
            bool isMatch = worker.ProcessRegex(filterResult, @"^SPHM800$");
            if (isMatch == false) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Height 200 and width 420, so this usable area is wider than tall, unlike the other
            // full profiles in this file.
            capabilities["UsableScreenPixelsHeight"] = @"200";
            capabilities["UsableScreenPixelsWidth"] = @"420";
            return true;
        }
        
        /// <summary>
        /// Version branch: tests _support_majorVersion, which must already be set, against Q04C
        /// exactly. Because the pattern is anchored, the value "Q04C1" fails here and is handled by
        /// the separate Q04C1 branch.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // If this test fails, neither manufacturer method runs and the dictionary is
            // untouched.
            bool isMatch = worker.ProcessRegex(filterResult, @"^Q04C$");
            if (isMatch == false) {
                return false;
            }
            // Both manufacturer checks run unconditionally and in this order, so they are not
            // exclusive. If an identity satisfies both extractors, the second one writes last and
            // its model wins.
            Deviceshim_browser_obigo_major_q04c_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_browser_obigo_major_q04c_manufacturer_pantech_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for the Q04C tree. The alternation accepts the prefix followed by '-',
        /// '/', digits then '/' or whitespace, an E-suffixed form, or a leading form with a space.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The gate is broader than the extractor. For example, an identity that has only the
            // digits-then-slash form passes here but gives the extractor no '-' or '/' directly
            // after the prefix.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if (isMatch == false) {
                return false;
            }
            // The extractor's result is discarded. This method returns true whenever the gate
            // matched.
            Deviceshim_browser_obigo_major_q04c_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extractor for the Q04C tree. It is unanchored, so the prefix followed by '-' or '/' can
        /// appear anywhere in the identity. The model captures letters, digits and hyphens up to
        /// '/', whitespace, ';' or the end of the string.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because hyphens are part of the capture, prefix + "-AB-12;" yields "AB-12". The
            // regex stops at the first qualifying position, so an earlier occurrence of the prefix
            // wins over a later one.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for the Q04C tree. It uses the same alternation as the Q05A gate but
        /// only tries the prefixed extractor, with no PG- fallback and no device leaf.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c_manufacturer_pantech_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Identities such as "PG-A100/2.0" pass this gate, but the extractor below fails for
            // them, so the model keys keep their earlier values.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)(PN-)|(PG-)|(^PT-)|(PANTECH)|(IM-)|(^WP89)");
            if (isMatch == false) {
                return false;
            }
            // The return value is true from the gate match alone. Callers cannot tell from it
            // whether a model was extracted.
            Deviceshim_browser_obigo_major_q04c_manufacturer_pantech_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extractor with the same anchored pattern as the Q05A one. It writes the model keys but
        /// calls no device leaf, so no capability profile follows on this path.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c_manufacturer_pantech_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Same example as before: prefix + "_C740/1.0" yields "C740". A trailing '/' or
            // whitespace is required after the model.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Version branch for the exact value Q04C1. Like the Q04C branch, it runs its manufacturer
        /// checks one after another without checking their results.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // If the value is missing or differs, for example "Q04C", nothing below runs.
            bool isMatch = worker.ProcessRegex(filterResult, @"^Q04C1$");
            if (isMatch == false) {
                return false;
            }
            // All three checks are called in order, so a later one that also matches overwrites
            // model keys written by an earlier one.
            Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_seq_1Process(headers, browserCaps);
            Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for the Q04C1 tree. It uses the same alternation as the Q04C gate but
        /// leads to a stricter extractor.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // For example, an identity with only "prefix/" in the middle passes the gate but fails
            // the extractor's start-of-string form.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if (isMatch == false) {
                return false;
            }
            Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extractor for the Q04C1 tree. The identity must start with the prefix and E, then '-' or
        /// '/', then a model of letters, digits and underscores, followed by '/' or whitespace.
        /// This extractor then picks one device leaf.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string filterResult = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unlike the Q04C extractor, underscores are allowed and hyphens end the capture.
            // Prefix + "E-AB160_P/1.0" captures "AB160_P", while prefix + "E-AB-160/" fails
            // because '-' is not '/' or whitespace.
            bool isMatch = worker.ProcessRegex(filterResult, @"(?i)^LGE[-/](?'DeviceName'[a-zA-Z0-9_]+)[/\s]");
            if (isMatch == false) {
                return false;
            }
            // Re-running the identical match leaves the worker holding captures from this input
            // before the indexer reads DeviceName.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)^LGE[-/](?'DeviceName'[a-zA-Z0-9_]+)[/\s]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Short-circuit chain with an empty body. Each device check runs only while all before
            // it returned false, so the first leaf that matches stops the rest. The last check
            // runs only if the six before it all failed, and the if-result itself is never used.
            if (((Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg160p_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg160v_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg385_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg550_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg570_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg570v_seq_1Process(headers, browserCaps) == false)))))) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg800_seq_1Process(headers, browserCaps) != false)) {
            }
            // Returns true once the extractor matched, even when no device leaf in the chain
            // matched.
            return true;
        }
    }
}
