/*
 * Refines a request's browser capability dictionary for Opera Mobile 8 devices by walking a tree
 * of match-then-apply steps. Each step reads a key that is already stored, such as
 * _support_minorVersion, _support_deviceIdentity or _support_mobileDeviceModel, and tests it with
 * a RegexWorker. On no match the step returns false; on a match it writes string values into
 * browserCaps.Capabilities and returns true. Manufacturer steps capture a DeviceName into
 * mobileDeviceModel and _support_mobileDeviceModel before calling device steps, which compare that
 * key against exact model names. All steps read and write the same capabilities store, so a later
 * write to a key replaces an earlier one.
 */
namespace ASP { 
    using System.Web;
    using System.Web.UI;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Configuration;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Collections;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model is exactly N70, then marks the audio, image and video
        /// formats and the XHTML and CSS rendering support for that model; any key it does not
        /// write keeps the value it already had.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_50_manufacturer_nokia_device_n70_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every step fetches the capabilities dictionary from browserCaps itself, so values
            // written by a caller are the ones read here.
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker463 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i), so "N70" matches while "n70"
            // or "N70i" do not.
            bool isMatch463 = regexWorker463.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^N70$");
            if ((isMatch463 == false)) {
                return false;
            }
            // All capability values are stored as strings such as "true", "false" or "image/gif";
            // nothing here parses them.
            d["AcceptsAudio3gpp"] = "true";
            d["AcceptsAudioAac"] = "true";
            d["AcceptsAudioAmr"] = "true";
            d["AcceptsAudioIMelody"] = "false";
            d["AcceptsAudioMidi"] = "true";
            d["AcceptsAudioMp3"] = "true";
            d["AcceptsAudioWav"] = "true";
            d["AcceptsImageBmp"] = "true";
            d["AcceptsImageGif"] = "true";
            d["AcceptsImageJpeg"] = "true";
            d["AcceptsImagePng"] = "true";
            d["AcceptsVideo3gpp"] = "true";
            d["AcceptsVideoMpeg"] = "true";
            d["AcceptsVideoMpeg4"] = "true";
            d["preferredImageMime"] = "image/gif";
            d["SupportedImageGifVersion"] = "gif89a";
            d["SupportsChtmlRendering"] = "false";
            d["supportsCSS"] = "true";
            d["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Gate for minor version 60: once the version matches, every manufacturer step below is
        /// tried against the device identity.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker71 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on the stored minor version, so "6" or "600" fail and nothing below
            // runs.
            bool isMatch71 = regexWorker71.ProcessRegex(((string)(d["_support_minorVersion"])), "^60$");
            if ((isMatch71 == false)) {
                return false;
            }
            // The four manufacturer steps run as separate statements in the order Motorola, KDDI,
            // Ericsson, Nokia, not as a short-circuit chain, and their results are ignored. An
            // identity matching more than one of them receives each set of writes, and the last
            // write to a key wins.
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_nokia_seq_1Process(headers, browserCaps);
            // Returns true on the version match alone, even when no manufacturer step matched.
            return true;
        }
        
        /// <summary>
        /// Recognises a Motorola identity, then tries two mutually exclusive ways of extracting the
        /// model name from it.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker298 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unanchored and case-insensitive, so "MOT-", "MOTO-" or "Motorola" anywhere in the
            // identity is enough.
            bool isMatch298 = regexWorker298.ProcessRegex(((string)(d["_support_deviceIdentity"])), "(?i)(MOT(O)?-|Motorola)");
            if ((isMatch298 == false)) {
                return false;
            }
            // The second extraction is tried only if the first returns false. If neither pattern
            // fits, for example "MOT-Moto X(" with no slash, no model is written and this step
            // still returns true.
            if ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Extracts names that begin with "Moto" and end at the first slash, then hands the result
        /// to the device steps for those models.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker299 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and anchored at the start. Example: "MOT-MOTORAZRV9/08.BD" captures
            // DeviceName "MOTORAZRV9". The class includes whitespace, so "MOT-Moto Q/1.0" captures
            // "Moto Q". A character outside the class before the slash, such as '(', makes the
            // whole match fail.
            bool isMatch299 = regexWorker299.ProcessRegex(((string)(d["_support_deviceIdentity"])), "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            if ((isMatch299 == false)) {
                return false;
            }
            // A second worker repeats the same match, and its indexer expands ${DeviceName} from
            // that match.
            System.Web.Configuration.RegexWorker regexWorker300 = new System.Web.Configuration.RegexWorker(browserCaps);
            regexWorker300.ProcessRegex(((string)(d["_support_deviceIdentity"])), "(?i)^MOT-(?\'DeviceName\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            // The name goes into both keys. The device steps test _support_mobileDeviceModel, so
            // this write must happen before they are called.
            d["mobileDeviceModel"] = regexWorker300["${DeviceName}"];
            d["_support_mobileDeviceModel"] = regexWorker300["${DeviceName}"];
            // The V9x check runs only when the V9 check fails. Both comparisons are exact and
            // case-sensitive, so a captured "MOTORAZRV9X" with an upper-case X matches neither and
            // leaves only the extracted name set.
            if ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_motorazrv9_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_motorazrv9x_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on "MOTORAZRV9". This profile is the fullest in this group:
        /// it adds Ajax support, URL length, Flash and CSS detail keys and usable screen size on
        /// top of the media and rendering flags.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_motorazrv9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker330 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch330 = regexWorker330.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^MOTORAZRV9$");
            if ((isMatch330 == false)) {
                return false;
            }
            d["AcceptsAudio3gpp"] = "true";
            d["AcceptsAudioAac"] = "false";
            d["AcceptsAudioAmr"] = "true";
            d["AcceptsAudioIMelody"] = "true";
            d["AcceptsAudioMidi"] = "true";
            d["AcceptsAudioMp3"] = "true";
            d["AcceptsAudioWav"] = "true";
            d["AcceptsImageBmp"] = "true";
            d["AcceptsImageGif"] = "true";
            d["AcceptsImageJpeg"] = "true";
            d["AcceptsImagePng"] = "true";
            d["AcceptsImageSVG"] = "false";
            d["AcceptsVideo3gpp"] = "true";
            d["AcceptsVideoMpeg"] = "true";
            d["AcceptsVideoMpeg4"] = "true";
            // The Ajax keys here are all positive and use the standard XmlHttpRequest constructor
            // syntax, unlike the RAZRV3xxR profile, which turns them off.
            d["AjaxCanManipulateCss"] = "true";
            d["AjaxSupportsGetElementByID"] = "true";
            d["AjaxSupportsInnerHtml"] = "true";
            d["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // Stored as the string "256", not a number.
            d["MaxUrlLength"] = "256";
            d["preferredImageMime"] = "image/gif";
            d["SupportedAudio3gppVersion"] = "1";
            d["SupportedFlashVersion"] = "none";
            d["SupportedImageGifVersion"] = "gif89a";
            d["SupportedVideo3gppVersion"] = "1";
            d["SupportsChtmlRendering"] = "false";
            d["supportsCSS"] = "true";
            d["SupportsCssBackgroundColor"] = "false";
            d["SupportsCssBackgroundImage"] = "false";
            d["SupportsCssBorder"] = "false";
            d["SupportsCssHyperLinkColorAttribute"] = "false";
            d["SupportsCssMargin"] = "false";
            d["SupportsCssPadding"] = "false";
            d["SupportsEmbeddedFlashInWebPages"] = "false";
            d["SupportsHtmlRendering"] = "true";
            d["SupportsStandAloneFlash"] = "false";
            d["SupportsSymbolAccessKeys"] = "false";
            d["SupportsWapPush"] = "true";
            d["SupportsXhtmlRendering"] = "true";
            // Usable area is 240 pixels wide by 300 high, also stored as strings.
            d["UsableScreenPixelsHeight"] = "300";
            d["UsableScreenPixelsWidth"] = "240";
            return true;
        }
        
        /// <summary>
        /// Exact match on "MOTORAZRV9x" with a lower-case x. It writes only the media and rendering
        /// flags, so screen size, Ajax and URL-length keys keep whatever values they had before.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_motorazrv9x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker334 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch334 = regexWorker334.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^MOTORAZRV9x$");
            if ((isMatch334 == false)) {
                return false;
            }
            d["AcceptsAudio3gpp"] = "true";
            d["AcceptsAudioAac"] = "false";
            d["AcceptsAudioAmr"] = "true";
            d["AcceptsAudioIMelody"] = "true";
            d["AcceptsAudioMidi"] = "true";
            d["AcceptsAudioMp3"] = "true";
            d["AcceptsAudioWav"] = "true";
            d["AcceptsImageBmp"] = "true";
            d["AcceptsImageGif"] = "true";
            d["AcceptsImageJpeg"] = "true";
            d["AcceptsImagePng"] = "true";
            d["AcceptsVideo3gpp"] = "true";
            d["AcceptsVideoMpeg"] = "true";
            d["AcceptsVideoMpeg4"] = "true";
            d["preferredImageMime"] = "image/gif";
            d["SupportsChtmlRendering"] = "false";
            d["supportsCSS"] = "true";
            d["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Extracts Motorola names that do not start with "Moto", then tries the fixed list of
        /// models for that branch.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker301 = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?!Moto) rejects any name starting with Moto in any case, which keeps this branch
            // apart from the first one. Example: "MOT-RAZRV3x/0A.41" captures "RAZRV3x", and
            // "MOT-V3re (compatible" captures "V3re". The name may not contain whitespace, and it
            // must be followed by '/', whitespace, '@' or '('.
            bool isMatch301 = regexWorker301.ProcessRegex(((string)(d["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((isMatch301 == false)) {
                return false;
            }
            // The match is repeated on a fresh worker so the ${DeviceName} capture can be read
            // from it.
            System.Web.Configuration.RegexWorker regexWorker302 = new System.Web.Configuration.RegexWorker(browserCaps);
            regexWorker302.ProcessRegex(((string)(d["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            d["mobileDeviceModel"] = regexWorker302["${DeviceName}"];
            d["_support_mobileDeviceModel"] = regexWorker302["${DeviceName}"];
            // Tries each model in order and stops at the first that returns true; V3re is tried
            // only when all four fail. Each test is exact, so "RAZRV3xxR" fails ^RAZRV3x$ because
            // of its extra characters, matches the second test, and ends the chain there.
            if (((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_razrv3x_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_razrv3xxr_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_razrv3xxr_j_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_razrv3xxv_seq_1Process(headers, browserCaps) == false))))) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_v3re_seq_1Process(headers, browserCaps);
            }
            // Returns true whenever the name was extracted, even if no model test matched; the
            // captured name stays in both keys.
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on "RAZRV3x". It sets the media, GIF89a and XHTML/CSS flags,
        /// with AAC audio accepted.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_razrv3x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker306 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch306 = regexWorker306.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^RAZRV3x$");
            if ((isMatch306 == false)) {
                return false;
            }
            d["AcceptsAudio3gpp"] = "true";
            d["AcceptsAudioAac"] = "true";
            d["AcceptsAudioAmr"] = "true";
            d["AcceptsAudioIMelody"] = "true";
            d["AcceptsAudioMidi"] = "true";
            d["AcceptsAudioMp3"] = "true";
            d["AcceptsAudioWav"] = "true";
            d["AcceptsImageBmp"] = "true";
            d["AcceptsImageGif"] = "true";
            d["AcceptsImageJpeg"] = "true";
            d["AcceptsImagePng"] = "true";
            d["AcceptsVideo3gpp"] = "true";
            d["AcceptsVideoMpeg"] = "true";
            d["AcceptsVideoMpeg4"] = "true";
            d["preferredImageMime"] = "image/gif";
            d["SupportedImageGifVersion"] = "gif89a";
            d["SupportsChtmlRendering"] = "false";
            d["supportsCSS"] = "true";
            d["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on "RAZRV3xxR". It writes the long profile, but with every Ajax key off and
        /// the constructor syntax set to "none".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_razrv3xxr_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker327 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch327 = regexWorker327.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^RAZRV3xxR$");
            if ((isMatch327 == false)) {
                return false;
            }
            d["AcceptsAudio3gpp"] = "true";
            d["AcceptsAudioAac"] = "true";
            d["AcceptsAudioAmr"] = "true";
            d["AcceptsAudioIMelody"] = "true";
            d["AcceptsAudioMidi"] = "true";
            d["AcceptsAudioMp3"] = "true";
            d["AcceptsAudioWav"] = "true";
            d["AcceptsImageBmp"] = "true";
            d["AcceptsImageGif"] = "true";
            d["AcceptsImageJpeg"] = "true";
            d["AcceptsImagePng"] = "true";
            d["AcceptsImageSVG"] = "false";
            d["AcceptsVideo3gpp"] = "true";
            d["AcceptsVideoMpeg"] = "true";
            d["AcceptsVideoMpeg4"] = "true";
            d["AjaxCanManipulateCss"] = "false";
            d["AjaxSupportsGetElementByID"] = "false";
            d["AjaxSupportsInnerHtml"] = "false";
            d["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // A shorter limit than the 256 given to MOTORAZRV9.
            d["MaxUrlLength"] = "128";
            d["preferredImageMime"] = "image/gif";
            d["SupportedAudio3gppVersion"] = "1";
            d["SupportedFlashVersion"] = "none";
            d["SupportedImageGifVersion"] = "gif89a";
            d["SupportedVideo3gppVersion"] = "1";
            d["SupportsChtmlRendering"] = "false";
            d["supportsCSS"] = "true";
            d["SupportsCssBackgroundColor"] = "false";
            d["SupportsCssBackgroundImage"] = "false";
            d["SupportsCssBorder"] = "false";
            d["SupportsCssHyperLinkColorAttribute"] = "false";
            d["SupportsCssMargin"] = "false";
            d["SupportsCssPadding"] = "false";
            d["SupportsEmbeddedFlashInWebPages"] = "false";
            d["SupportsHtmlRendering"] = "true";
            d["SupportsStandAloneFlash"] = "false";
            d["SupportsSymbolAccessKeys"] = "false";
            d["SupportsWapPush"] = "true";
            d["SupportsXhtmlRendering"] = "true";
            // Usable area is 228 pixels wide by 300 high.
            d["UsableScreenPixelsHeight"] = "300";
            d["UsableScreenPixelsWidth"] = "228";
            return true;
        }
        
        /// <summary>
        /// Exact match on "RAZRV3XXR_J", which has upper-case XX, unlike the other RAZRV3xx names.
        /// It writes media and rendering flags with AAC off and does not set a GIF version.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_razrv3xxr_j_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker326 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch326 = regexWorker326.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^RAZRV3XXR_J$");
            if ((isMatch326 == false)) {
                return false;
            }
            d["AcceptsAudio3gpp"] = "true";
            d["AcceptsAudioAac"] = "false";
            d["AcceptsAudioAmr"] = "true";
            d["AcceptsAudioIMelody"] = "true";
            d["AcceptsAudioMidi"] = "true";
            d["AcceptsAudioMp3"] = "true";
            d["AcceptsAudioWav"] = "true";
            d["AcceptsImageBmp"] = "true";
            d["AcceptsImageGif"] = "true";
            d["AcceptsImageJpeg"] = "true";
            d["AcceptsImagePng"] = "true";
            d["AcceptsVideo3gpp"] = "true";
            d["AcceptsVideoMpeg"] = "true";
            d["AcceptsVideoMpeg4"] = "true";
            d["preferredImageMime"] = "image/gif";
            d["SupportsChtmlRendering"] = "false";
            d["supportsCSS"] = "true";
            d["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on "RAZRV3xxv". It writes only GIF acceptance and the GIF89a version; every
        /// other key keeps its earlier value.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_razrv3xxv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker331 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch331 = regexWorker331.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^RAZRV3xxv$");
            if ((isMatch331 == false)) {
                return false;
            }
            d["AcceptsImageGif"] = "true";
            d["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact match on "V3re", the fallback of its chain. Unlike its siblings it marks WAV audio
        /// as not accepted.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_motorola_device_v3re_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker337 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch337 = regexWorker337.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^V3re$");
            if ((isMatch337 == false)) {
                return false;
            }
            d["AcceptsAudio3gpp"] = "true";
            d["AcceptsAudioAac"] = "false";
            d["AcceptsAudioAmr"] = "true";
            d["AcceptsAudioIMelody"] = "true";
            d["AcceptsAudioMidi"] = "true";
            d["AcceptsAudioMp3"] = "true";
            d["AcceptsAudioWav"] = "false";
            d["AcceptsImageBmp"] = "true";
            d["AcceptsImageGif"] = "true";
            d["AcceptsImageJpeg"] = "true";
            d["AcceptsImagePng"] = "true";
            d["AcceptsVideo3gpp"] = "true";
            d["AcceptsVideoMpeg"] = "true";
            d["AcceptsVideoMpeg4"] = "true";
            d["preferredImageMime"] = "image/gif";
            d["SupportedImageGifVersion"] = "gif89a";
            d["SupportsChtmlRendering"] = "false";
            d["supportsCSS"] = "true";
            d["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Recognises a KDDI identity by the text "KDDI" anywhere, in any case, then tries to
        /// extract a model name.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker145 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch145 = regexWorker145.ProcessRegex(((string)(d["_support_deviceIdentity"])), "(?i)KDDI");
            if ((isMatch145 == false)) {
                return false;
            }
            // The extraction result is ignored, so this step returns true once "KDDI" is present,
            // even when no name could be pulled out.
            this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts a KDDI model name and runs the model checks against it.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker146 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: "KDDI-SH37 UP.Browser/6.2" captures "SH37". The name is letters and digits
            // only and must be followed by whitespace or ')', so "KDDI-SH37/1.0" does not match
            // and no model is written.
            bool isMatch146 = regexWorker146.ProcessRegex(((string)(d["_support_deviceIdentity"])), "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            if ((isMatch146 == false)) {
                return false;
            }
            // The same pattern is run again on a new worker, and its ${DeviceName} expansion
            // supplies the name.
            System.Web.Configuration.RegexWorker regexWorker147 = new System.Web.Configuration.RegexWorker(browserCaps);
            regexWorker147.ProcessRegex(((string)(d["_support_deviceIdentity"])), "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            // Both model keys are set before the chain below, which reads
            // _support_mobileDeviceModel.
            d["mobileDeviceModel"] = regexWorker147["${DeviceName}"];
            d["_support_mobileDeviceModel"] = regexWorker147["${DeviceName}"];
            // Checks the models in the listed order and stops at the first that returns true; TS3N
            // is tried only after all fifteen others fail. Every test is exact, so at most one can
            // match, and the order affects only how many tests run before the match.
            if (((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ca3c_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ca3d_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_hi3e_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_hi3f_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_kc3i_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ma34_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ma35_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sh37_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sh38_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3g_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3h_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3i_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3j_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sn3k_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ts3m_seq_1Process(headers, browserCaps) == false)))))))))))))))) {
                this.Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ts3n_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on "CA3C"; "ca3c" would not match.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ca3c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker195 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch195 = regexWorker195.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^CA3C$");
            if ((isMatch195 == false)) {
                return false;
            }
            // This is the only key this model step writes; everything else keeps its earlier
            // value.
            d["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "CA3D". Like CA3C, it writes only SupportsSymbolAccessKeys as "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ca3d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker196 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch196 = regexWorker196.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^CA3D$");
            if ((isMatch196 == false)) {
                return false;
            }
            d["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "HI3E", with the same single write.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_hi3e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker197 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch197 = regexWorker197.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^HI3E$");
            if ((isMatch197 == false)) {
                return false;
            }
            d["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "HI3F", with the same single write.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_hi3f_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker198 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch198 = regexWorker198.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^HI3F$");
            if ((isMatch198 == false)) {
                return false;
            }
            d["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "KC3I", with the same single write.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_kc3i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker199 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch199 = regexWorker199.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^KC3I$");
            if ((isMatch199 == false)) {
                return false;
            }
            d["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "MA34", with the same single write.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ma34_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker200 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch200 = regexWorker200.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^MA34$");
            if ((isMatch200 == false)) {
                return false;
            }
            d["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "MA35", with the same single write.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_ma35_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker201 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch201 = regexWorker201.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^MA35$");
            if ((isMatch201 == false)) {
                return false;
            }
            d["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SH37". In the "KDDI-SH37 UP.Browser" example, the chain ends here after
        /// seven failed tests, and SupportsSymbolAccessKeys becomes "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_60_manufacturer_kddi_device_sh37_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary d = browserCaps.Capabilities;
            
            System.Web.Configuration.RegexWorker regexWorker207 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch207 = regexWorker207.ProcessRegex(((string)(d["_support_mobileDeviceModel"])), "^SH37$");
            if ((isMatch207 == false)) {
                return false;
            }
            // As in the other KDDI model steps, this is the only capability written.
            d["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
    }
}
