/*
 * Classifies a request's browser by matching strings already stored in the browser-capabilities
 * dictionary against regular expressions, then writes the device and version values it finds back
 * into that same dictionary. Each method reads one key (device identity, browser identity, major
 * or minor version, or device model) and returns false when its pattern does not match. When the
 * pattern matches, it records values and calls a narrower method, so control moves from minor
 * version to manufacturer to model name to one device profile, or from NetFront version to major
 * version to minor version. All state is shared through browserCaps.Capabilities, so a step that
 * writes a key such as _support_mobileDeviceModel must run before the steps that read it. The
 * headers argument is handed down every chain but is not read by any method shown.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// A case-insensitive substring test, so any identity containing SonyEricsson in any letter
        /// case passes, for example sonyericssonk750i/R1. It returns true as soon as this test
        /// passes, even when the model-extraction step it calls finds nothing. The caller therefore
        /// learns only that the manufacturer matched, not that a model was recorded.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_1_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every method works on this one dictionary, so values written through caps stay
            // visible to every later step for the same request.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The value is cast, not converted. A non-string object stored under
            // _support_deviceIdentity would make this cast throw InvalidCastException.
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            // Each method builds its own RegexWorker over browserCaps, so captures from one
            // method's match are not carried into another method's worker.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)SonyEricsson");
            if ((result == false)) {
                return false;
            }
            // The boolean from the extraction step is discarded, and this method reports success
            // either way.
            this.Deviceshim_browser_semc_major_4_minor_1_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Pulls the model name that follows SonyEricsson and stores it for the device-level
        /// checks. It returns false, and writes nothing, when no model name followed by a separator
        /// can be found.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_1_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name must be followed by a semicolon, slash or whitespace. For
            // SonyEricssonK750i/R1A, the greedy group stops at the slash, so DeviceName is K750i.
            // For SonyEricsson W810i plus a space, the optional \s skips the first space and
            // DeviceName is W810i.
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((result == false)) {
                return false;
            }
            // The same pattern is matched again on a fresh read of the identity. Its result is not
            // checked, and the ${DeviceName} lookups below read this match's capture.
            result = worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // The model goes under both the public key and the _support_ key. Device-level methods
            // read only the _support_ copy.
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Accepts identities that begin with Vodafone/1.0/ followed by a V model code, but rejects
        /// them when the word Nokia appears anywhere. A passing identity is handed on to model
        /// extraction, whose result is ignored.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_1_manufacturer_vodafone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at the start, and an optional single zero may come before
            // the V. Vodafone/1.0/V802SE and Vodafone/1.0/0V802SE both pass, but a Vodafone prefix
            // found later in the string does not.
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)^Vodafone/1\.0/[0]?V");
            if ((result == false)) {
                return false;
            }
            // The identity is re-read from the dictionary before the second test. Nothing between
            // the two reads writes that key.
            deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            // This test has no (?i), so it is case-sensitive and matches Nokia exactly, anywhere
            // in the identity. A match makes the whole branch return false, even though the
            // Vodafone prefix already matched.
            result = worker.ProcessRegex(deviceIdentity, @"Nokia");
            if ((result == true)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_1_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the V model code from a Vodafone identity and records it under both model keys.
        /// It returns false when no slash follows the code.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_1_manufacturer_vodafone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The optional zero sits outside the group while the V sits inside it.
            // Vodafone/1.0/0V802SE/SEMC therefore yields DeviceName V802SE. The slash after the
            // code is required, so Vodafone/1.0/V802SE with nothing after it does not match.
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)^Vodafone/1\.0/[0]?(?'DeviceName'V[a-zA-Z0-9]+)/");
            if ((result == false)) {
                return false;
            }
            // The pattern is matched a second time on a fresh read of the identity. Its result is
            // not checked, and the captures read below come from this match.
            result = worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)^Vodafone/1\.0/[0]?(?'DeviceName'V[a-zA-Z0-9]+)/");
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// The minor version must be exactly the string 2. Values such as 20, 2.0 or 02 fail,
        /// because the pattern is anchored at both ends.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string minorVersion = ((string)(caps[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // _support_minorVersion is a string written by an earlier step. In the NetFront chain
            // below, for example, it is filled from the captured minor version.
            bool result = worker.ProcessRegex(minorVersion, @"^2$");
            if ((result == false)) {
                return false;
            }
            // The manufacturer check's result is ignored, so this gate returns true whenever the
            // minor version alone matched.
            this.Deviceshim_browser_semc_major_4_minor_2_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// A broad, case-insensitive Ericsson test. Every SonyEricsson identity also contains
        /// Ericsson, so such identities pass here and go on to the narrower test.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)Ericsson");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// A narrower test than the Ericsson gate that calls it. An identity with Ericsson but not
        /// SonyEricsson stops here with false, while the caller still returns true.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)SonyEricsson");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Records the model name, then tries the device profiles for this branch. It returns true
        /// after extraction whether or not any device profile matched.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is the same extraction pattern as the other SonyEricsson branches. For
            // SonyEricssonW880i/R8BE, DeviceName is W880i.
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((result == false)) {
                return false;
            }
            // The match is repeated so that the worker holds this pattern's DeviceName capture for
            // the two writes below. Its result is not checked.
            result = worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The device methods called next read _support_mobileDeviceModel, so this write must
            // come first.
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The && of == false tests short-circuits, so the chain stops at the first device
            // method that returns true and at most one profile is applied. For model K750i, the
            // K610i check returns false and the K750i check returns true, so the W810i, W880i and
            // Z520a checks never run.
            if ((((this.Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_k610i_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_k750i_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps) == false)) {
                // Z520a is tried only when all four earlier checks failed, and its own result is
                // dropped. A model matching none of the five leaves only the model keys written.
                this.Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_z520a_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// The model must equal K610i exactly and with the same letter case, since the pattern has
        /// no (?i). A value of k610i fails this check.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_k610i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(mobileDeviceModel, @"^K610i$");
            if ((result == false)) {
                return false;
            }
            // Only the two GIF keys are set, so every other capability keeps whatever value an
            // earlier step stored.
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Applies a full profile for model K750i, overwriting any earlier values for these keys.
        /// All values are stored as strings, including booleans and pixel counts.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_k750i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(mobileDeviceModel, @"^K750i$");
            if ((result == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            // In this profile, JPEG is the one image type set to false, while BMP, GIF, PNG and
            // SVG are set to true.
            caps[@"AcceptsImageJpeg"] = @"false";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            // The four Ajax keys all report no support, and XmlHttpRequest syntax is set to the
            // string none.
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The URL limit is the string 128 here, while the Z520a and K300a profiles store 2048.
            caps[@"MaxUrlLength"] = @"128";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"true";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The height and width are strings, 182 and 170, and are not parsed here.
            caps[@"UsableScreenPixelsHeight"] = @"182";
            caps[@"UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        /// <summary>
        /// Like K610i, this profile writes only the two GIF keys, for a model that exactly equals
        /// W810i.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_w810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(mobileDeviceModel, @"^W810i$");
            if ((result == false)) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// The W880i profile covers media and rendering keys but leaves out the Ajax, CSS-detail,
        /// URL-length and screen-size keys, so those keep any earlier values.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_w880i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(mobileDeviceModel, @"^W880i$");
            if ((result == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            // AAC audio is false here but true in the K750i profile, and JPEG is true here but
            // false in K750i.
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// The full Z520a profile is applied only when the model equals Z520a exactly. It is
        /// reached only after the other four models in its chain have failed.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_2_manufacturer_sonyericsson_device_z520a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(mobileDeviceModel, @"^Z520a$");
            if ((result == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"false";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Among the device profiles shown, only Z520a and K300a set cookies.
            caps[@"cookies"] = @"true";
            caps[@"MaxUrlLength"] = @"2048";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            // This profile records gif87a, while K610i, K750i, W810i and W880i record gif89a.
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"true";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The screen size is stored as the strings 140 and 123.
            caps[@"UsableScreenPixelsHeight"] = @"140";
            caps[@"UsableScreenPixelsWidth"] = @"123";
            return true;
        }

        /// <summary>
        /// The minor version must be exactly 0. The anchored pattern rejects 03, which the separate
        /// ^03$ gate handles, so the two branches cannot both match.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string minorVersion = ((string)(caps[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An empty minor version fails this test, because ^0$ requires exactly one zero.
            bool result = worker.ProcessRegex(minorVersion, @"^0$");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same broad Ericsson test as the minor-2 branch. It returns true whenever the substring
        /// is present, whatever the SonyEricsson step reports.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)Ericsson");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// A SonyEricsson gate for this branch. It passes control to model extraction, whose result
        /// is ignored.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)SonyEricsson");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model as in the other branches, then tries the K300a and K850i profiles
        /// before W600i.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((result == false)) {
                return false;
            }
            // The pattern is matched again so that the lookups below read this match's DeviceName.
            // Its result is not checked.
            result = worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The chain stops at the first true result. For model K850i, the K300a check fails,
            // the K850i check sets the GIF keys and returns true, and W600i is never tested.
            if ((this.Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_device_k300a_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_device_k850i_seq_1Process(headers, browserCaps) == false)) {
                // W600i runs only when neither earlier model matched, and its result is ignored.
                this.Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_device_w600i_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// The full K300a profile is applied only when the model equals K300a exactly, with the
        /// same letter case.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_device_k300a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(mobileDeviceModel, @"^K300a$");
            if ((result == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            // MP3 audio is false in this profile, while K750i, W880i and Z520a set it to true.
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"true";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"false";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"cookies"] = @"true";
            // The URL limit is the string 2048, the same as the Z520a profile.
            caps[@"MaxUrlLength"] = @"2048";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// This profile writes only the GIF keys with version gif89a, for a model that exactly
        /// equals K850i.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_device_k850i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(mobileDeviceModel, @"^K850i$");
            if ((result == false)) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// This profile writes only the GIF keys, but with version gif87a, unlike the K610i, W810i
        /// and K850i profiles.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_0_manufacturer_sonyericsson_device_w600i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(mobileDeviceModel, @"^W600i$");
            if ((result == false)) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        
        /// <summary>
        /// The minor version must be the two-character string 03. Neither 3 nor 0 matches this
        /// gate.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_03_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string minorVersion = ((string)(caps[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(minorVersion, @"^03$");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_03_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same Ericsson-then-SonyEricsson pattern as the other minor-version branches, with the
        /// nested result ignored.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_03_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)Ericsson");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_03_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Passes SonyEricsson identities on to model extraction for this branch.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_03_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)SonyEricsson");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_semc_major_4_minor_03_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Records the model name under both keys but calls no device methods. In this branch, a
        /// model name never leads to a device profile.
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_03_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(deviceIdentity, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((result == false)) {
                return false;
            }
            // The pattern is matched again before the captures are read. Its result is not
            // checked.
            result = worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Detects the NetFront browser, writes constants for it, stores its major and minor
        /// version, and then descends into the major-version check. It returns false, leaving the
        /// dictionary untouched, when no NetFront version can be found.
        /// </summary>
        private bool Deviceshim_browser_netfront_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // This chain reads the browser identity, not the device identity used by the SEMC
            // methods above.
            string browserIdentity = ((string)(caps[@"_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A slash or a whitespace character must follow NetFront, and both the major and minor
            // version numbers are required. NetFront/3.4 gives major 3 and minor 4. NetFront 3 has
            // no minor part and fails, as does NetFront3.4.
            bool result = worker.ProcessRegex(browserIdentity, @"(?i)NetFront[/\s](?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            if ((result == false)) {
                return false;
            }
            // The pattern is matched again so that the BrowserMajorVersion and BrowserMinorVersion
            // lookups below read this match. Its result is not checked.
            result = worker.ProcessRegex(((string)(caps[@"_support_browserIdentity"])), @"(?i)NetFront[/\s](?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            // These four constants are set for every NetFront match, whatever its version.
            caps[@"cookies"] = @"true";
            caps[@"inputType"] = @"telephoneKeypad";
            caps[@"javascript"] = @"false";
            // The version parts are stored as captured text. NetFront/3.10 therefore stores minor
            // version 10, not a parsed number.
            caps[@"majorVersion"] = worker[@"${BrowserMajorVersion}"];
            caps[@"MaximumRenderedPageSize"] = @"26000";
            caps[@"minorVersion"] = worker[@"${BrowserMinorVersion}"];
            // The version gates read these _support_ copies, so they must be written before the
            // call below.
            caps[@"_support_majorVersion"] = worker[@"${BrowserMajorVersion}"];
            caps[@"_support_minorVersion"] = worker[@"${BrowserMinorVersion}"];
            // The major-version result is ignored, so a NetFront browser with any major version
            // still yields true here.
            this.Deviceshim_browser_netfront_major_3_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Checks for major version 3 exactly, then picks a minor-version handler. Values such as
        /// 30 or 03 fail this anchored test.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string majorVersion = ((string)(caps[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(majorVersion, @"^3$");
            if ((result == false)) {
                return false;
            }
            // The minor handlers are tried in the order 4, 5, 2, 3, 1. The chain stops at the
            // first call that returns true, so later handlers are skipped.
            if (((((this.Deviceshim_browser_netfront_major_3_minor_4_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_5_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_2_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_1_seq_1Process(headers, browserCaps) == false)) {
                // The minor-0 handler is the fallback. It is called only when all five earlier
                // handlers returned false, and its result is dropped.
                this.Deviceshim_browser_netfront_major_3_minor_0_seq_1Process(headers, browserCaps);
            }
            // Returns true once the major version matched, even if no minor handler matched.
            return true;
        }
    }
}
