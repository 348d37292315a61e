/*
 * Refines browser capabilities for Opera Mobile 8 requests by testing values already stored in the
 * capabilities dictionary against regular expressions and, on a match, writing string-valued
 * capability entries. Every method follows one shape: read a source key such as
 * _support_deviceIdentity, _support_minorVersion or _support_mobileDeviceModel, and return false
 * with nothing written when the pattern fails. Otherwise the method writes entries or calls
 * further steps, then returns true. Control flows downward: the minor-version gate fans out to
 * manufacturer steps, which extract a model name into mobileDeviceModel and
 * _support_mobileDeviceModel and then hand off to per-model steps that test that name exactly. The
 * methods share state only through browserCaps.Capabilities, so a later write to a key replaces an
 * earlier one.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies a fixed capability profile when the model name stored under
        /// _support_mobileDeviceModel is exactly P990i. The ^ and $ anchors and the lack of (?i)
        /// mean that P990I or P990i-x does not match. On no match it returns false with the
        /// dictionary untouched, so a caller can try alternatives. The headers argument is only
        /// part of the common signature; the decision reads browserCaps alone.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The model name must already have been written by an earlier step; this method only
            // reads it, and the cast expects the stored value to be a string.
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // ProcessRegex reports whether the pattern matches the source value. The worker wraps
            // browserCaps, the same object whose dictionary is written below.
            bool retVal = worker.ProcessRegex(@__source_file, "^P990i$");
            // Exiting before any write keeps a failed test free of side effects on the
            // capabilities.
            if ((retVal == false)) {
                return false;
            }
            // Values are stored as strings such as "true", "128" or "image/gif", not as bool or
            // int. Each assignment replaces any existing entry under that key, so this profile
            // overrides whatever a more general earlier step set.
            dictionary[@"AcceptsAudio3gpp"] = ((object)("true"));
            dictionary[@"AcceptsAudioAac"] = ((object)("true"));
            dictionary[@"AcceptsAudioAmr"] = ((object)("true"));
            dictionary[@"AcceptsAudioIMelody"] = ((object)("true"));
            dictionary[@"AcceptsAudioMidi"] = ((object)("true"));
            dictionary[@"AcceptsAudioMp3"] = ((object)("true"));
            dictionary[@"AcceptsAudioWav"] = ((object)("true"));
            dictionary[@"AcceptsImageBmp"] = ((object)("true"));
            dictionary[@"AcceptsImageGif"] = ((object)("true"));
            dictionary[@"AcceptsImageJpeg"] = ((object)("true"));
            dictionary[@"AcceptsImagePng"] = ((object)("true"));
            // SVG is written explicitly as "false" rather than left unset, so a value from an
            // earlier step cannot carry through for this model.
            dictionary[@"AcceptsImageSVG"] = ((object)("false"));
            dictionary[@"AcceptsVideo3gpp"] = ((object)("true"));
            dictionary[@"AcceptsVideoMpeg"] = ((object)("true"));
            dictionary[@"AcceptsVideoMpeg4"] = ((object)("true"));
            dictionary[@"AjaxCanManipulateCss"] = ((object)("true"));
            dictionary[@"AjaxSupportsGetElementByID"] = ((object)("true"));
            dictionary[@"AjaxSupportsInnerHtml"] = ((object)("true"));
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)("standard"));
            dictionary[@"MaxUrlLength"] = ((object)("128"));
            dictionary[@"preferredImageMime"] = ((object)("image/gif"));
            dictionary[@"SupportedAudio3gppVersion"] = ((object)("2"));
            dictionary[@"SupportedFlashVersion"] = ((object)("none"));
            dictionary[@"SupportedImageGifVersion"] = ((object)("gif89a"));
            dictionary[@"SupportedVideo3gppVersion"] = ((object)("2"));
            dictionary[@"SupportsChtmlRendering"] = ((object)("false"));
            dictionary[@"supportsCSS"] = ((object)("true"));
            dictionary[@"SupportsCssBackgroundColor"] = ((object)("false"));
            dictionary[@"SupportsCssBackgroundImage"] = ((object)("false"));
            dictionary[@"SupportsCssBorder"] = ((object)("false"));
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            dictionary[@"SupportsCssMargin"] = ((object)("false"));
            dictionary[@"SupportsCssPadding"] = ((object)("false"));
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            dictionary[@"SupportsHtmlRendering"] = ((object)("true"));
            dictionary[@"SupportsStandAloneFlash"] = ((object)("false"));
            dictionary[@"SupportsSymbolAccessKeys"] = ((object)("true"));
            dictionary[@"SupportsWapPush"] = ((object)("true"));
            dictionary[@"SupportsXhtmlRendering"] = ((object)("true"));
            // Usable area for this model is 226 wide by 320 high. Among the size keys, the W960i
            // profile below differs only in height (300).
            dictionary[@"UsableScreenPixelsHeight"] = ((object)("320"));
            dictionary[@"UsableScreenPixelsWidth"] = ((object)("226"));
            return true;
        }
        
        /// <summary>
        /// Same shape as the P990i step, but for the exact model W960i. Many values differ:
        /// AcceptsAudioIMelody, AcceptsAudioMidi, AcceptsAudioWav, AcceptsImageBmp and
        /// AcceptsImagePng are false, both 3gpp versions are "1", and SupportsHtmlRendering is
        /// false.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_device_w960i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, "^W960i$");
            if ((retVal == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = ((object)("true"));
            dictionary[@"AcceptsAudioAac"] = ((object)("true"));
            dictionary[@"AcceptsAudioAmr"] = ((object)("true"));
            dictionary[@"AcceptsAudioIMelody"] = ((object)("false"));
            dictionary[@"AcceptsAudioMidi"] = ((object)("false"));
            dictionary[@"AcceptsAudioMp3"] = ((object)("true"));
            dictionary[@"AcceptsAudioWav"] = ((object)("false"));
            dictionary[@"AcceptsImageBmp"] = ((object)("false"));
            dictionary[@"AcceptsImageGif"] = ((object)("true"));
            dictionary[@"AcceptsImageJpeg"] = ((object)("true"));
            dictionary[@"AcceptsImagePng"] = ((object)("false"));
            dictionary[@"AcceptsImageSVG"] = ((object)("false"));
            dictionary[@"AcceptsVideo3gpp"] = ((object)("true"));
            dictionary[@"AcceptsVideoMpeg"] = ((object)("true"));
            dictionary[@"AcceptsVideoMpeg4"] = ((object)("true"));
            dictionary[@"AjaxCanManipulateCss"] = ((object)("true"));
            dictionary[@"AjaxSupportsGetElementByID"] = ((object)("true"));
            dictionary[@"AjaxSupportsInnerHtml"] = ((object)("true"));
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)("standard"));
            dictionary[@"MaxUrlLength"] = ((object)("128"));
            dictionary[@"preferredImageMime"] = ((object)("image/gif"));
            dictionary[@"SupportedAudio3gppVersion"] = ((object)("1"));
            dictionary[@"SupportedFlashVersion"] = ((object)("none"));
            dictionary[@"SupportedImageGifVersion"] = ((object)("gif89a"));
            dictionary[@"SupportedVideo3gppVersion"] = ((object)("1"));
            dictionary[@"SupportsChtmlRendering"] = ((object)("false"));
            dictionary[@"supportsCSS"] = ((object)("true"));
            dictionary[@"SupportsCssBackgroundColor"] = ((object)("false"));
            dictionary[@"SupportsCssBackgroundImage"] = ((object)("false"));
            dictionary[@"SupportsCssBorder"] = ((object)("false"));
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            dictionary[@"SupportsCssMargin"] = ((object)("false"));
            dictionary[@"SupportsCssPadding"] = ((object)("false"));
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            // HTML rendering is off for this model while SupportsXhtmlRendering below stays
            // "true"; in the P990i profile both are on.
            dictionary[@"SupportsHtmlRendering"] = ((object)("false"));
            dictionary[@"SupportsStandAloneFlash"] = ((object)("false"));
            dictionary[@"SupportsSymbolAccessKeys"] = ((object)("true"));
            dictionary[@"SupportsWapPush"] = ((object)("true"));
            dictionary[@"SupportsXhtmlRendering"] = ((object)("true"));
            dictionary[@"UsableScreenPixelsHeight"] = ((object)("300"));
            dictionary[@"UsableScreenPixelsWidth"] = ((object)("226"));
            return true;
        }
        
        /// <summary>
        /// Gate for minor version 00. It reads _support_minorVersion and requires it to be exactly
        /// "00", so "0", "000" or "00a" fail. On a match it runs the manufacturer steps, and none
        /// is skipped because of another's result.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, "^00$");
            if ((retVal == false)) {
                return false;
            }
            // The three calls are not chained on their return values: each runs and tests
            // _support_deviceIdentity on its own. An identity containing both Motorola and Nokia
            // text would pass both, and the Nokia step's model name would overwrite the Motorola
            // one because it runs later. Their results are discarded, and this method returns true
            // once the minor version matched.
            this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_kddi_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Recognizes a Motorola identity, then picks one way to extract the model name. The
        /// pattern is case-insensitive and unanchored, so "MOT-", "MOTO-" or "Motorola" anywhere in
        /// the identity is enough, e.g. "MOT-K1s/..." or "(...; Motorola V3; ...)".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"(?i)(MOT(O)?-|Motorola)");
            if ((retVal == false)) {
                return false;
            }
            // Starts a first-match chain. retVal is reset so the first extractor always runs, and
            // each later one runs only while every earlier one returned false. Order therefore
            // matters: an identity that fits both the seq_2 and seq_3 patterns gets its name from
            // seq_2 only.
            retVal = false;
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_seq_2Process(headers, browserCaps);
            }
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_seq_4Process(headers, browserCaps);
            }
            // Returns true even when none of the three extractors matched, so a caller cannot tell
            // from the result whether a model name was set.
            return true;
        }
        
        /// <summary>
        /// Extracts the model name from a "; Motorola NAME" fragment, with a space or '-' before
        /// NAME. NAME is letters and digits only and must be followed directly by ';' or ')'. For
        /// "(Linux; Motorola V3x; en)" the name is "V3x", while "; Motorola V3.1;" fails because
        /// '.' is not allowed.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"(?i);\sMotorola[\s-](?'DeviceName'[a-zA-Z0-9]+)[;\)]");
            if ((retVal == false)) {
                return false;
            }
            // Runs the match again with the same expression, written as a concatenated normal
            // string literal. The indexer below expands ${DeviceName} from the worker's captured
            // groups.
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), "(?i);\\sMotorola[\\s-]" +
                    "(?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            // The extracted name goes to both mobileDeviceModel and _support_mobileDeviceModel,
            // and per-model steps read the latter. This branch calls no per-model step, so only
            // the two name keys change.
            dictionary[@"mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            dictionary[@"_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Handles identities that start with "MOT-" where the next characters are not "Moto" in
        /// any case; those go to seq_4. The name may contain letters, digits, '_', '.' and '-', and
        /// ends at the first '/', whitespace, '@' or '('. "MOT-RAZRV3xx/96.64.21P" gives
        /// "RAZRV3xx", and "MOT-K1s-01 ..." gives "K1s-01". A bare "MOT-K1s" with nothing after it
        /// fails because a delimiter is required.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            if ((retVal == false)) {
                return false;
            }
            // Repeats the match with the same expression so that ${DeviceName} below is expanded
            // from this identity's captures.
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), "(?i)^MOT-(?!Moto" +
                    ")(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            // The model steps below read _support_mobileDeviceModel, so it must be written before
            // they run. If these lines moved after the calls, the steps would test whatever name
            // was stored before.
            dictionary[@"mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            dictionary[@"_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // First-match chain over the known models. Each model test is anchored at both ends
            // and case-sensitive, so at most one can match a given name. For example, "RAZRV3xx"
            // matches the razrv3xx step but not ^RAZRV3xxv$, so the chain only saves the later
            // tests.
            retVal = false;
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_k1s_seq_1Process(headers, browserCaps);
            }
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_razrv3xr_seq_1Process(headers, browserCaps);
            }
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_razrv3xx_seq_1Process(headers, browserCaps);
            }
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_razrv3xxv_seq_1Process(headers, browserCaps);
            }
            // Returns true once the identity matched, whether or not a model step applied. A name
            // outside the list, such as "V3i" or "K1s-01", keeps only the two name assignments.
            return true;
        }
        
        /// <summary>
        /// For the exact name K1s, only GIF acceptance and its version are written. Every other
        /// capability keeps the value set by earlier steps.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_k1s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"^K1s$");
            if ((retVal == false)) {
                return false;
            }
            dictionary[@"AcceptsImageGif"] = ((object)(@"true"));
            dictionary[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive test for RAZRV3xR. A header spelling it RAZRV3XR would still be
        /// captured by seq_3 but would skip this profile.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_razrv3xr_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"^RAZRV3xR$");
            if ((retVal == false)) {
                return false;
            }
            // This profile writes only some of the keys. AcceptsImageSVG, the Ajax keys,
            // MaxUrlLength and the screen-size keys are not set here, so they keep their earlier
            // values.
            dictionary[@"AcceptsAudio3gpp"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioAac"] = ((object)(@"false"));
            dictionary[@"AcceptsAudioAmr"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioIMelody"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioMidi"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioMp3"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioWav"] = ((object)(@"true"));
            dictionary[@"AcceptsImageBmp"] = ((object)(@"true"));
            dictionary[@"AcceptsImageGif"] = ((object)(@"true"));
            dictionary[@"AcceptsImageJpeg"] = ((object)(@"true"));
            dictionary[@"AcceptsImagePng"] = ((object)(@"true"));
            dictionary[@"AcceptsVideo3gpp"] = ((object)(@"true"));
            dictionary[@"AcceptsVideoMpeg"] = ((object)(@"true"));
            dictionary[@"AcceptsVideoMpeg4"] = ((object)(@"true"));
            dictionary[@"preferredImageMime"] = ((object)(@"image/gif"));
            dictionary[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            dictionary[@"SupportsChtmlRendering"] = ((object)(@"false"));
            dictionary[@"supportsCSS"] = ((object)(@"true"));
            dictionary[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            return true;
        }
        
        /// <summary>
        /// Full profile for the exact name RAZRV3xx. Unlike the RAZRV3xR and RAZRV3xxv profiles, it
        /// also sets the Ajax keys to "false" and "none", and writes cookies, MaxUrlLength "512"
        /// and a usable screen size.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_razrv3xx_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"^RAZRV3xx$");
            if ((retVal == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioAac"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioAmr"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioIMelody"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioMidi"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioMp3"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioWav"] = ((object)(@"true"));
            dictionary[@"AcceptsImageBmp"] = ((object)(@"true"));
            dictionary[@"AcceptsImageGif"] = ((object)(@"true"));
            dictionary[@"AcceptsImageJpeg"] = ((object)(@"true"));
            dictionary[@"AcceptsImagePng"] = ((object)(@"true"));
            dictionary[@"AcceptsImageSVG"] = ((object)(@"false"));
            dictionary[@"AcceptsVideo3gpp"] = ((object)(@"true"));
            dictionary[@"AcceptsVideoMpeg"] = ((object)(@"true"));
            dictionary[@"AcceptsVideoMpeg4"] = ((object)(@"true"));
            dictionary[@"AjaxCanManipulateCss"] = ((object)(@"false"));
            dictionary[@"AjaxSupportsGetElementByID"] = ((object)(@"false"));
            dictionary[@"AjaxSupportsInnerHtml"] = ((object)(@"false"));
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)(@"none"));
            // cookies and SupportsAccesskeyAttribute are written here but not in the P990i or
            // W960i profiles, so for those models they keep the values from earlier steps.
            dictionary[@"cookies"] = ((object)(@"true"));
            dictionary[@"MaxUrlLength"] = ((object)(@"512"));
            dictionary[@"preferredImageMime"] = ((object)(@"image/gif"));
            dictionary[@"SupportedAudio3gppVersion"] = ((object)(@"1"));
            dictionary[@"SupportedFlashVersion"] = ((object)(@"none"));
            dictionary[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            dictionary[@"SupportedVideo3gppVersion"] = ((object)(@"1"));
            dictionary[@"SupportsAccesskeyAttribute"] = ((object)(@"false"));
            dictionary[@"SupportsChtmlRendering"] = ((object)(@"false"));
            dictionary[@"supportsCSS"] = ((object)(@"true"));
            dictionary[@"SupportsCssBackgroundColor"] = ((object)(@"false"));
            dictionary[@"SupportsCssBackgroundImage"] = ((object)(@"false"));
            dictionary[@"SupportsCssBorder"] = ((object)(@"false"));
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = ((object)(@"false"));
            dictionary[@"SupportsCssMargin"] = ((object)(@"false"));
            dictionary[@"SupportsCssPadding"] = ((object)(@"false"));
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = ((object)(@"false"));
            dictionary[@"SupportsHtmlRendering"] = ((object)(@"true"));
            dictionary[@"SupportsStandAloneFlash"] = ((object)(@"false"));
            dictionary[@"SupportsSymbolAccessKeys"] = ((object)(@"false"));
            dictionary[@"SupportsWapPush"] = ((object)(@"true"));
            dictionary[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            // Usable area is 234 wide by 300 high; the MOTORAZRV9 profile uses 228 by 300.
            dictionary[@"UsableScreenPixelsHeight"] = ((object)(@"300"));
            dictionary[@"UsableScreenPixelsWidth"] = ((object)(@"234"));
            return true;
        }
        
        /// <summary>
        /// Exact match on RAZRV3xxv. It writes the same keys with the same values as the RAZRV3xR
        /// profile, so the two differ only in which name triggers them.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_razrv3xxv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"^RAZRV3xxv$");
            if ((retVal == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioAac"] = ((object)(@"false"));
            dictionary[@"AcceptsAudioAmr"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioIMelody"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioMidi"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioMp3"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioWav"] = ((object)(@"true"));
            dictionary[@"AcceptsImageBmp"] = ((object)(@"true"));
            dictionary[@"AcceptsImageGif"] = ((object)(@"true"));
            dictionary[@"AcceptsImageJpeg"] = ((object)(@"true"));
            dictionary[@"AcceptsImagePng"] = ((object)(@"true"));
            dictionary[@"AcceptsVideo3gpp"] = ((object)(@"true"));
            dictionary[@"AcceptsVideoMpeg"] = ((object)(@"true"));
            dictionary[@"AcceptsVideoMpeg4"] = ((object)(@"true"));
            dictionary[@"preferredImageMime"] = ((object)(@"image/gif"));
            dictionary[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            dictionary[@"SupportsChtmlRendering"] = ((object)(@"false"));
            dictionary[@"supportsCSS"] = ((object)(@"true"));
            dictionary[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            return true;
        }
        
        /// <summary>
        /// Takes the identities that seq_3 refuses: "MOT-" followed by a name starting with "Moto"
        /// in any case, which may include whitespace and runs up to the first '/'.
        /// "MOT-MOTORAZRV9/08.03 ..." gives "MOTORAZRV9", keeping the "Moto" prefix in the name.
        /// "MOT-MOTORAZR V9/" gives "MOTORAZR V9". Without a '/' after the name the match fails.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"(?i)^MOT-(?'DeviceName'Moto[a-zA-Z0-9_\.\-\s]+)/");
            if ((retVal == false)) {
                return false;
            }
            // Same expression again as a normal string, so ${DeviceName} below comes from this
            // identity's captures.
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), "(?i)^MOT-(?\'DeviceName" +
                    "\'Moto[a-zA-Z0-9_\\.\\-\\s]+)/");
            dictionary[@"mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            dictionary[@"_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // There is only one model step and its result is ignored, so this method returns true
            // whether or not the name was MOTORAZRV9.
            this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_motorazrv9_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive test. A captured "MotoRAZRV9" or "MOTORAZR V9" does not match, so
        /// such identities get the model name but no profile.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_motorola_device_motorazrv9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"^MOTORAZRV9$");
            if ((retVal == false)) {
                return false;
            }
            // Compared with the RAZRV3xx profile, this one sets AcceptsAudioAac to false and turns
            // the Ajax keys on ("true", "standard"). It keeps MaxUrlLength "512", sets the usable
            // width to 228 instead of 234, and does not write SupportsAccesskeyAttribute.
            dictionary[@"AcceptsAudio3gpp"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioAac"] = ((object)(@"false"));
            dictionary[@"AcceptsAudioAmr"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioIMelody"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioMidi"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioMp3"] = ((object)(@"true"));
            dictionary[@"AcceptsAudioWav"] = ((object)(@"true"));
            dictionary[@"AcceptsImageBmp"] = ((object)(@"true"));
            dictionary[@"AcceptsImageGif"] = ((object)(@"true"));
            dictionary[@"AcceptsImageJpeg"] = ((object)(@"true"));
            dictionary[@"AcceptsImagePng"] = ((object)(@"true"));
            dictionary[@"AcceptsImageSVG"] = ((object)(@"false"));
            dictionary[@"AcceptsVideo3gpp"] = ((object)(@"true"));
            dictionary[@"AcceptsVideoMpeg"] = ((object)(@"true"));
            dictionary[@"AcceptsVideoMpeg4"] = ((object)(@"true"));
            dictionary[@"AjaxCanManipulateCss"] = ((object)(@"true"));
            dictionary[@"AjaxSupportsGetElementByID"] = ((object)(@"true"));
            dictionary[@"AjaxSupportsInnerHtml"] = ((object)(@"true"));
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)(@"standard"));
            dictionary[@"cookies"] = ((object)(@"true"));
            dictionary[@"MaxUrlLength"] = ((object)(@"512"));
            dictionary[@"preferredImageMime"] = ((object)(@"image/gif"));
            dictionary[@"SupportedAudio3gppVersion"] = ((object)(@"1"));
            dictionary[@"SupportedFlashVersion"] = ((object)(@"none"));
            dictionary[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            dictionary[@"SupportedVideo3gppVersion"] = ((object)(@"1"));
            dictionary[@"SupportsChtmlRendering"] = ((object)(@"false"));
            dictionary[@"supportsCSS"] = ((object)(@"true"));
            dictionary[@"SupportsCssBackgroundColor"] = ((object)(@"false"));
            dictionary[@"SupportsCssBackgroundImage"] = ((object)(@"false"));
            dictionary[@"SupportsCssBorder"] = ((object)(@"false"));
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = ((object)(@"false"));
            dictionary[@"SupportsCssMargin"] = ((object)(@"false"));
            dictionary[@"SupportsCssPadding"] = ((object)(@"false"));
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = ((object)(@"false"));
            dictionary[@"SupportsHtmlRendering"] = ((object)(@"true"));
            dictionary[@"SupportsStandAloneFlash"] = ((object)(@"false"));
            dictionary[@"SupportsSymbolAccessKeys"] = ((object)(@"false"));
            dictionary[@"SupportsWapPush"] = ((object)(@"true"));
            dictionary[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            dictionary[@"UsableScreenPixelsHeight"] = ((object)(@"300"));
            dictionary[@"UsableScreenPixelsWidth"] = ((object)(@"228"));
            return true;
        }
        
        /// <summary>
        /// Recognizes a Nokia identity by any of the case-insensitive fragments NOK-, Nokia,
        /// Series60, Series 60 or Maemo anywhere in the string. An identity like "(Series 60; ...)"
        /// with no Nokia text still enters this branch. It then tries two name extractors in order.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((retVal == false)) {
                return false;
            }
            // First-match chain: seq_3 runs only if seq_2 found no "Nokia <digits>" fragment.
            // Either way, the method returns true once the identity matched.
            retVal = false;
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_seq_2Process(headers, browserCaps);
            }
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts a purely numeric model after "Nokia" and one whitespace character. The pattern
        /// is not anchored and stops at the first non-digit, so "Nokia 6680/1.0" gives "6680" and
        /// "Nokia 6630i" gives "6630". "NokiaN70" and "Nokia N70" have no digits right after the
        /// whitespace and fail here, leaving them to seq_3.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            if ((retVal == false)) {
                return false;
            }
            // Same expression as the test above, written as a normal string. ${DeviceName} below
            // is expanded from its captures.
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            // Both model keys are set before the model steps run, because those steps test
            // _support_mobileDeviceModel.
            dictionary[@"mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            dictionary[@"_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // First-match chain over 6680, 6630 and 6681. The anchored tests exclude each other,
            // and a name not in the list, e.g. "7610", keeps only the model keys.
            retVal = false;
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps);
            }
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps);
            }
            if ((retVal == false)) {
                retVal = this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_6681_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// For exactly 6680, GIF is accepted with version gif89a, and no other key is touched.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"^6680$");
            if ((retVal == false)) {
                return false;
            }
            dictionary[@"AcceptsImageGif"] = ((object)(@"true"));
            dictionary[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            return true;
        }
        
        /// <summary>
        /// For exactly 6630, the same two GIF keys and values as the 6680 step are written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_6630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"^6630$");
            if ((retVal == false)) {
                return false;
            }
            dictionary[@"AcceptsImageGif"] = ((object)(@"true"));
            dictionary[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            return true;
        }
        
        /// <summary>
        /// For exactly 6681, the same two keys as the 6680 and 6630 steps are written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_6681_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"^6681$");
            if ((retVal == false)) {
                return false;
            }
            dictionary[@"AcceptsImageGif"] = ((object)(@"true"));
            // The version here is gif87a, unlike the gif89a written by the 6680 and 6630 steps.
            dictionary[@"SupportedImageGifVersion"] = ((object)(@"gif87a"));
            return true;
        }
        
        /// <summary>
        /// Fallback extractor for "; Nokia" fragments. The space after Nokia is optional, the name
        /// is alphanumeric and may be followed by "-digits", and a ';' or '/' must come next.
        /// "(Symbian; Nokia N70-1; en)" gives DeviceName "N70" and DeviceVersion "1", and only
        /// DeviceName is stored. Without the leading "; " the pattern cannot match, e.g. when Nokia
        /// starts the identity.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__source_file = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = worker.ProcessRegex(@__source_file, @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            if ((retVal == false)) {
                return false;
            }
            // Same expression as the test above, written as a normal string, so ${DeviceName}
            // below comes from this identity's captures.
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'" +
                    "DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // Both name keys are written before the model step runs, because that step reads
            // _support_mobileDeviceModel.
            dictionary[@"mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            dictionary[@"_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // Only one model step follows and its result is ignored. The method returns true once
            // the fragment matched, whether or not that step applies.
            this.Deviceshim_browser_opera_mobile_major_8_minor_00_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
