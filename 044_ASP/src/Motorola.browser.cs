/*
 * Refines an already-filled browser capability dictionary by running a tree of regular-expression
 * tests over values stored in it. A test on the minor version gates a manufacturer test on the
 * device identity string. That step then pulls a model name out of the identity, writes it back
 * into the dictionary, and compares it against exact model strings; a match stamps a fixed set of
 * capability values. Every step reads and writes the same browserCaps.Capabilities dictionary, so
 * the model name must be stored before any exact-model test reads it. Each method returns false
 * only when its own pattern fails, so callers chain sibling tests with && and the first match
 * stops the rest.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Configuration;
    using System.Collections;
    using System.Collections.Specialized;
    using SwitchOn=System.Int32;
    using SwitchOff=System.Int32;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Entry for minor version 2. The pattern ^2$ needs _support_minorVersion to be exactly
        /// "2", so "2.0" or "12" fail and the method returns false without writing anything.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            // The version is matched as text, not parsed as a number, so only the exact string
            // form counts.
            string arg1 = ((string)(arguments[@"_support_minorVersion"]));
            // Each method builds its own worker over browserCaps, so one method's match is never
            // read by another.
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^2$");
            if (!success) {
                return false;
            }
            // Once the version matches, the method reports true even if the manufacturer test
            // below fails, so a caller stops trying other version branches at this point whatever
            // the device turns out to be.
            Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate. The case-insensitive pattern has no anchors, so the prefix or full
        /// name may appear anywhere in _support_deviceIdentity. A match alone returns true, even if
        /// no model name can be extracted afterwards.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_deviceIdentity"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"(?i)(MOT(O)?-|Motorola)");
            if (!success) {
                return false;
            }
            // Two extraction shapes are tried in order. The first handles identities whose text
            // after the prefix does not begin with the four letters its (?!...) lookahead
            // excludes. Only when it fails does the second try identities that do begin with them,
            // and the second's result is ignored.
            if ((Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_seq_2Process(headers, browserCaps) == false)) {
                Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts a model name. After the prefix and hyphen at the very start of the identity,
        /// DeviceName takes one or more letters, digits, underscores, dots or hyphens, and must be
        /// followed by a slash, whitespace, '@' or '('. For an identity that starts with the prefix
        /// and then "AB-12.3/1.0", DeviceName is "AB-12.3". If the name runs to the end of the
        /// string, the required terminator is missing and the method returns false.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_deviceIdentity"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            if (!success) {
                return false;
            }
            // The same pattern is run again on the same worker right before the indexer is asked
            // for ${DeviceName}, so the captured text comes from this match on the current
            // identity value.
            regexWorkerInstance.ProcessRegex(((string)(arguments[@"_support_deviceIdentity"])), @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            // Both keys get the same captured name. The exact-model tests below read only the
            // _support_ copy, so this write must come before them.
            arguments[@"mobileDeviceModel"] = regexWorkerInstance[@"${DeviceName}"];
            arguments[@"_support_mobileDeviceModel"] = regexWorkerInstance[@"${DeviceName}"];
            // Short-circuit chain: each model test runs only if every earlier one returned false,
            // so at most one capability block is applied. If none matches, the dictionary keeps
            // only the model name written above and the method still returns true.
            if (((((Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_pebl_u3_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3i_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3r_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3r_seq_2Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3re_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3v_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact comparison of the stored model name. On a match it overwrites a fixed list of
        /// capability keys with string literals and returns true; keys it does not list keep
        /// whatever value they already had.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_pebl_u3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            // This reads the _support_ copy written by the extraction step, so this method is only
            // meaningful after that step has run.
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^Pebl_U3$");
            if (!success) {
                return false;
            }
            // All values are stored as strings ("true", "false", numbers, MIME types). This short
            // block leaves the screen-size, Ajax and CSS sub-feature keys untouched, unlike the
            // longer blocks further down.
            arguments[@"AcceptsAudio3gpp"] = @"true";
            arguments[@"AcceptsAudioAac"] = @"false";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"false";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            // The URL length limit is the string "1024", eight times the "128" set by the longer
            // blocks.
            arguments[@"MaxUrlLength"] = @"1024";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Same shape as the previous matcher, but the block is longer. Besides the media and
        /// rendering keys it also sets SVG, Ajax, Flash, CSS sub-feature, access-key, push and
        /// screen-size keys, so a device matched here ends with more keys decided than one matched
        /// by a short block.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^V3i$");
            if (!success) {
                return false;
            }
            arguments[@"AcceptsAudio3gpp"] = @"true";
            // AAC audio is "true" only in this block; every other block in the file sets
            // AcceptsAudioAac to "false".
            arguments[@"AcceptsAudioAac"] = @"true";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"true";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsImageSVG"] = @"false";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            arguments[@"AjaxCanManipulateCss"] = @"false";
            arguments[@"AjaxSupportsGetElementByID"] = @"false";
            arguments[@"AjaxSupportsInnerHtml"] = @"false";
            // The constructor syntax is the literal word "none", not an empty or missing value.
            arguments[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            arguments[@"MaxUrlLength"] = @"128";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportedAudio3gppVersion"] = @"1";
            arguments[@"SupportedFlashVersion"] = @"none";
            arguments[@"SupportedImageGifVersion"] = @"gif89a";
            arguments[@"SupportedVideo3gppVersion"] = @"1";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsCssBackgroundColor"] = @"false";
            arguments[@"SupportsCssBackgroundImage"] = @"false";
            arguments[@"SupportsCssBorder"] = @"false";
            arguments[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            arguments[@"SupportsCssMargin"] = @"false";
            arguments[@"SupportsCssPadding"] = @"false";
            arguments[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            arguments[@"SupportsHtmlRendering"] = @"false";
            // Same-page anchors and symbol access keys are "true" here, while the other long
            // blocks in the file set both to "false".
            arguments[@"SupportsSamePageAnchorLinks"] = @"true";
            arguments[@"SupportsStandAloneFlash"] = @"false";
            arguments[@"SupportsSymbolAccessKeys"] = @"true";
            arguments[@"SupportsWapPush"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen here is 170 pixels wide by 200 high; the other long blocks use 168
            // by 200.
            arguments[@"UsableScreenPixelsHeight"] = @"200";
            arguments[@"UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        /// <summary>
        /// The model patterns carry no (?i), so matching is case-sensitive. This test and the next
        /// differ only in the case of their first letter, and a name cased differently from both
        /// reaches neither block.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3r_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^V3r$");
            if (!success) {
                return false;
            }
            arguments[@"AcceptsAudio3gpp"] = @"true";
            arguments[@"AcceptsAudioAac"] = @"false";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"true";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsImageSVG"] = @"false";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            arguments[@"AjaxCanManipulateCss"] = @"false";
            arguments[@"AjaxSupportsGetElementByID"] = @"false";
            arguments[@"AjaxSupportsInnerHtml"] = @"false";
            arguments[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            arguments[@"MaxUrlLength"] = @"128";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportedAudio3gppVersion"] = @"1";
            arguments[@"SupportedFlashVersion"] = @"none";
            arguments[@"SupportedImageGifVersion"] = @"gif89a";
            arguments[@"SupportedVideo3gppVersion"] = @"1";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsCssBackgroundColor"] = @"false";
            arguments[@"SupportsCssBackgroundImage"] = @"false";
            arguments[@"SupportsCssBorder"] = @"false";
            arguments[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            arguments[@"SupportsCssMargin"] = @"false";
            arguments[@"SupportsCssPadding"] = @"false";
            arguments[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            arguments[@"SupportsHtmlRendering"] = @"false";
            arguments[@"SupportsSamePageAnchorLinks"] = @"false";
            arguments[@"SupportsStandAloneFlash"] = @"false";
            arguments[@"SupportsSymbolAccessKeys"] = @"false";
            arguments[@"SupportsWapPush"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            arguments[@"UsableScreenPixelsHeight"] = @"200";
            arguments[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        /// Reached only when the differently-cased test above fails. It applies a short block with
        /// no MaxUrlLength, screen-size, Ajax or CSS sub-feature keys, and sets AcceptsAudioWav to
        /// "false" where the long block above sets "true".
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3r_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^v3r$");
            if (!success) {
                return false;
            }
            arguments[@"AcceptsAudio3gpp"] = @"true";
            arguments[@"AcceptsAudioAac"] = @"false";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"false";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Anchored at both ends, so a name made of the earlier test's text plus one more letter
        /// fails those tests and can match here. The block it writes has the same keys and values
        /// as the uppercase-first block two methods up.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3re_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^V3re$");
            if (!success) {
                return false;
            }
            arguments[@"AcceptsAudio3gpp"] = @"true";
            arguments[@"AcceptsAudioAac"] = @"false";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"true";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsImageSVG"] = @"false";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            arguments[@"AjaxCanManipulateCss"] = @"false";
            arguments[@"AjaxSupportsGetElementByID"] = @"false";
            arguments[@"AjaxSupportsInnerHtml"] = @"false";
            arguments[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            arguments[@"MaxUrlLength"] = @"128";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportedAudio3gppVersion"] = @"1";
            arguments[@"SupportedFlashVersion"] = @"none";
            arguments[@"SupportedImageGifVersion"] = @"gif89a";
            arguments[@"SupportedVideo3gppVersion"] = @"1";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsCssBackgroundColor"] = @"false";
            arguments[@"SupportsCssBackgroundImage"] = @"false";
            arguments[@"SupportsCssBorder"] = @"false";
            arguments[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            arguments[@"SupportsCssMargin"] = @"false";
            arguments[@"SupportsCssPadding"] = @"false";
            arguments[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            arguments[@"SupportsHtmlRendering"] = @"false";
            arguments[@"SupportsSamePageAnchorLinks"] = @"false";
            arguments[@"SupportsStandAloneFlash"] = @"false";
            arguments[@"SupportsSymbolAccessKeys"] = @"false";
            arguments[@"SupportsWapPush"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            arguments[@"UsableScreenPixelsHeight"] = @"200";
            arguments[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        /// Last in the chain, run only when every earlier model test failed. The caller discards
        /// its return value, and its block matches the one two methods up key for key.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_v3v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^V3v$");
            if (!success) {
                return false;
            }
            arguments[@"AcceptsAudio3gpp"] = @"true";
            arguments[@"AcceptsAudioAac"] = @"false";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"true";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsImageSVG"] = @"false";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            arguments[@"AjaxCanManipulateCss"] = @"false";
            arguments[@"AjaxSupportsGetElementByID"] = @"false";
            arguments[@"AjaxSupportsInnerHtml"] = @"false";
            arguments[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            arguments[@"MaxUrlLength"] = @"128";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportedAudio3gppVersion"] = @"1";
            arguments[@"SupportedFlashVersion"] = @"none";
            arguments[@"SupportedImageGifVersion"] = @"gif89a";
            arguments[@"SupportedVideo3gppVersion"] = @"1";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsCssBackgroundColor"] = @"false";
            arguments[@"SupportsCssBackgroundImage"] = @"false";
            arguments[@"SupportsCssBorder"] = @"false";
            arguments[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            arguments[@"SupportsCssMargin"] = @"false";
            arguments[@"SupportsCssPadding"] = @"false";
            arguments[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            arguments[@"SupportsHtmlRendering"] = @"false";
            arguments[@"SupportsSamePageAnchorLinks"] = @"false";
            arguments[@"SupportsStandAloneFlash"] = @"false";
            arguments[@"SupportsSymbolAccessKeys"] = @"false";
            arguments[@"SupportsWapPush"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            arguments[@"UsableScreenPixelsHeight"] = @"200";
            arguments[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        /// Second extraction shape. DeviceName must begin with the four letters the first shape's
        /// lookahead excluded, may also contain spaces, and must end at a slash; (?i) makes the
        /// whole pattern case-insensitive. The character class excludes '/', so the greedy capture
        /// stops at the first slash. For the prefix, then those letters, a space and "AB1/2.0",
        /// DeviceName is those letters, a space and "AB1". With no slash the method returns false.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_deviceIdentity"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"(?i)^MOT-(?'DeviceName'Moto[a-zA-Z0-9_\.\-\s]+)/");
            if (!success) {
                return false;
            }
            // As in the first extraction shape, the match is repeated on the same worker right
            // before the captured name is read and stored.
            regexWorkerInstance.ProcessRegex(((string)(arguments[@"_support_deviceIdentity"])), @"(?i)^MOT-(?'DeviceName'Moto[a-zA-Z0-9_\.\-\s]+)/");
            arguments[@"mobileDeviceModel"] = regexWorkerInstance[@"${DeviceName}"];
            arguments[@"_support_mobileDeviceModel"] = regexWorkerInstance[@"${DeviceName}"];
            // The captured name is tested against three exact spellings in order, the last a
            // lowercase variant tried only as a fallback. These tests are case-sensitive while the
            // capture keeps the identity's own casing, so any other casing matches none of them
            // and only the model name is set.
            if (((Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_moto_v3_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_motorola_v3_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_motorola_v3_seq_2Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// A short block like the earlier short ones (no URL length, screen, Ajax or CSS
        /// sub-feature keys), except that AcceptsAudioWav is "true" here.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_moto_v3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^Moto V3$");
            if (!success) {
                return false;
            }
            arguments[@"AcceptsAudio3gpp"] = @"true";
            arguments[@"AcceptsAudioAac"] = @"false";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"true";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// A longer spelling that still begins with the required four letters is captured by the
        /// second shape, so this test is reachable. The block it writes is identical to the one
        /// above.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_motorola_v3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^Motorola V3$");
            if (!success) {
                return false;
            }
            arguments[@"AcceptsAudio3gpp"] = @"true";
            arguments[@"AcceptsAudioAac"] = @"false";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"true";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Lowercase fallback, reachable because the extraction pattern's (?i) lets a lowercase
        /// identity through. It writes the same block as the two tests above.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_2_manufacturer_motorola_device_motorola_v3_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^motorola v3$");
            if (!success) {
                return false;
            }
            arguments[@"AcceptsAudio3gpp"] = @"true";
            arguments[@"AcceptsAudioAac"] = @"false";
            arguments[@"AcceptsAudioAmr"] = @"true";
            arguments[@"AcceptsAudioIMelody"] = @"true";
            arguments[@"AcceptsAudioMidi"] = @"true";
            arguments[@"AcceptsAudioMp3"] = @"true";
            arguments[@"AcceptsAudioWav"] = @"true";
            arguments[@"AcceptsImageBmp"] = @"true";
            arguments[@"AcceptsImageGif"] = @"true";
            arguments[@"AcceptsImageJpeg"] = @"true";
            arguments[@"AcceptsImagePng"] = @"true";
            arguments[@"AcceptsVideo3gpp"] = @"true";
            arguments[@"AcceptsVideoMpeg"] = @"true";
            arguments[@"AcceptsVideoMpeg4"] = @"true";
            arguments[@"preferredImageMime"] = @"image/gif";
            arguments[@"preferredRenderingMime"] = @"application/xhtml+xml";
            arguments[@"preferredRenderingType"] = @"xhtml-basic";
            arguments[@"SupportsChtmlRendering"] = @"false";
            arguments[@"supportsCSS"] = @"true";
            arguments[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Minor version 1 branch. It mirrors the version-2 entry, but leads to a manufacturer step
        /// that only extracts a model name and sets no capability values.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_1_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_minorVersion"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"^1$");
            if (!success) {
                return false;
            }
            // As in the version-2 entry, the manufacturer result is ignored and this method
            // returns true once the version matched.
            Deviceshim_browser_mib_major_2_minor_1_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same unanchored manufacturer test as the version-2 branch. After a match it returns true
        /// even if extraction fails, and unlike that branch it has no fallback to the second
        /// extraction shape.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_1_manufacturer_motorola_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_deviceIdentity"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"(?i)(MOT(O)?-|Motorola)");
            if (!success) {
                return false;
            }
            Deviceshim_browser_mib_major_2_minor_1_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same extraction as the first shape in the version-2 branch, but no exact-model tests
        /// follow, so for this version only the two model-name keys change. An identity whose name
        /// starts with the excluded letters gets no model name here.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_minor_1_manufacturer_motorola_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary arguments = browserCaps.Capabilities;
            string arg1 = ((string)(arguments[@"_support_deviceIdentity"]));
            RegexWorker regexWorkerInstance = new RegexWorker(browserCaps);
            bool success = regexWorkerInstance.ProcessRegex(arg1, @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            if (!success) {
                return false;
            }
            // The match is repeated on the same worker so the ${DeviceName} lookup below reads the
            // name captured from this identity.
            regexWorkerInstance.ProcessRegex(((string)(arguments[@"_support_deviceIdentity"])), @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            arguments[@"mobileDeviceModel"] = regexWorkerInstance[@"${DeviceName}"];
            arguments[@"_support_mobileDeviceModel"] = regexWorkerInstance[@"${DeviceName}"];
            return true;
        }
    }
}
