/*
 * Recognises Windows Mobile handsets from i-mate, Sony Ericsson and T-Mobile and fills the
 * request's browser capability dictionary with fixed values for each model. Manufacturer-level
 * methods test the raw device identity string under _support_deviceIdentity and pull a model name
 * out of it with a named DeviceName group. They store that name under both mobileDeviceModel and
 * _support_mobileDeviceModel, then hand off to model-level methods. Each model-level method
 * compares _support_mobileDeviceModel against one anchored pattern and, on a match, overwrites a
 * set of capability keys with string values such as "true", "256" or "image/gif". Every method
 * returns false and leaves the dictionary unchanged when its first regex fails, so callers with
 * several candidates chain them with short-circuiting && and stop at the first that returns true.
 * All state is shared through browserCaps.Capabilities, so a model method can only match once a
 * model name has been written there.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;
using System.Web.Caching;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the K-JAM profile when _support_mobileDeviceModel is exactly K-JAM. The i-mate
        /// identity pattern in this file captures digits only, so this method can match only if the
        /// name K-JAM is already in that key when it runs.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_i_mate_device_k_jam_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Reads the model name that a manufacturer-level method stores from its DeviceName
            // capture.
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            // The ^ and $ anchors make this a whole-string test: K-JAM matches, but K-JAM2 or
            // XK-JAM do not.
            bool match = matcher.ProcessRegex(entry, "^K-JAM$") ;
            // Nothing has been written at this point, so on a miss the caller can try the next
            // candidate against an untouched dictionary.
            if ((match == false)) {
                return false ;
            }
            // Capability values are stored as strings, so flags are written as "true"/"false" and
            // numbers as text such as "256". Any key not assigned below keeps whatever value it
            // already had.
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("false") ;
            dictionary["AcceptsAudioAmr"] = ("false") ;
            dictionary["AcceptsAudioIMelody"] = ("false") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            dictionary["AcceptsAudioMp3"] = ("true") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsImageSVG"] = ("false") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["AjaxCanManipulateCss"] = ("false") ;
            dictionary["AjaxSupportsGetElementByID"] = ("false") ;
            dictionary["AjaxSupportsInnerHtml"] = ("false") ;
            // K-JAM gets none here, with all three Ajax support flags set to false. X1i uses
            // standard and Atlas uses msxml2.
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ("none") ;
            dictionary["MaxUrlLength"] = ("256") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            dictionary["SupportedAudio3gppVersion"] = ("1") ;
            dictionary["SupportedFlashVersion"] = ("none") ;
            dictionary["SupportedImageGifVersion"] = ("gif89a") ;
            dictionary["SupportedVideo3gppVersion"] = ("1") ;
            dictionary["SupportsChtmlRendering"] = ("true") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsCssBackgroundColor"] = ("true") ;
            dictionary["SupportsCssBackgroundImage"] = ("true") ;
            dictionary["SupportsCssBorder"] = ("true") ;
            dictionary["SupportsCssHyperLinkColorAttribute"] = ("true") ;
            dictionary["SupportsCssMargin"] = ("true") ;
            dictionary["SupportsCssPadding"] = ("true") ;
            dictionary["SupportsEmbeddedFlashInWebPages"] = ("false") ;
            dictionary["SupportsStandAloneFlash"] = ("false") ;
            dictionary["SupportsSymbolAccessKeys"] = ("false") ;
            dictionary["SupportsWapPush"] = ("false") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            // The usable screen is 220 pixels wide by 300 high, the same pair the Atlas profile
            // sets.
            dictionary["UsableScreenPixelsHeight"] = ("300") ;
            dictionary["UsableScreenPixelsWidth"] = ("220") ;
            return true ;
        }
        
        /// <summary>
        /// Applies the 6150 profile. Its body is identical to 6150_seq_2 below, which is the
        /// variant the i-mate identity method calls.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_i_mate_device_6150_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            // Exact match on the digits 6150, as captured by the i-mate identity pattern.
            bool match = matcher.ProcessRegex(entry, "^6150$") ;
            if ((match == false)) {
                return false ;
            }
            // This shorter profile sets no Ajax, CSS-detail, Flash, URL-length or screen-size
            // keys, so those keep any value already present.
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("false") ;
            dictionary["AcceptsAudioAmr"] = ("false") ;
            dictionary["AcceptsAudioIMelody"] = ("false") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            dictionary["AcceptsAudioMp3"] = ("true") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            dictionary["SupportsChtmlRendering"] = ("false") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            return true ;
        }
        
        /// <summary>
        /// Recognises i-mate handsets from the device identity, stores the numeric model, and
        /// applies the 6150 profile if the model is 6150. It returns true whenever the identity
        /// matches, even when the number is not 6150 and no capability was set.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_i_mate_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_deviceIdentity"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            // Case-insensitive. It needs a literal closing parenthesis right before i-mate, then
            // whitespace, one or more digits, a slash and whitespace. An identity containing
            // ")i-mate 6150/ " captures 6150 as DeviceName. ")i-mate K-JAM/ " does not match,
            // because the group accepts digits only.
            bool match = matcher.ProcessRegex(entry, "(?i)\\)i-mate\\s(?\'DeviceName\'[0-9]+)/\\s") ;
            if ((match == false)) {
                return false ;
            }
            // Runs the same pattern again on the same identity string, so the matcher holds that
            // match for the ${DeviceName} lookups that follow.
            matcher.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)\\)i-mate\\s(?\'DeviceName\'[0-9]+)/\\s") ;
            // matcher["${DeviceName}"] expands the named group from the match, giving for example
            // 6150. It is written to the public mobileDeviceModel key and to
            // _support_mobileDeviceModel, which the model-level methods read.
            dictionary["mobileDeviceModel"] = (matcher["${DeviceName}"]) ;
            dictionary["_support_mobileDeviceModel"] = (matcher["${DeviceName}"]) ;
            // The nested result is discarded. A number other than 6150 simply leaves the profile
            // keys unchanged.
            Deviceshim_browser_windowsmobile_manufacturer_i_mate_device_6150_seq_2Process(headers, browserCaps) ;
            return true ;
        }
        
        /// <summary>
        /// Same check and values as 6150_seq_1. It is reached from the i-mate identity method after
        /// the captured model has been stored.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_i_mate_device_6150_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^6150$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("false") ;
            dictionary["AcceptsAudioAmr"] = ("false") ;
            dictionary["AcceptsAudioIMelody"] = ("false") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            dictionary["AcceptsAudioMp3"] = ("true") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            dictionary["SupportsChtmlRendering"] = ("false") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            return true ;
        }
        
        /// <summary>
        /// Gate for Ericsson-branded identities. The match is case-insensitive and unanchored, so
        /// any identity containing Ericsson passes, including SonyEricsson strings.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_deviceIdentity"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "(?i)Ericsson") ;
            if ((match == false)) {
                return false ;
            }
            // Delegates to the SonyEricsson check. An identity containing Ericsson but not
            // SonyEricsson still makes this method return true, with nothing written to the
            // dictionary.
            Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_seq_1Process(headers, browserCaps) ;
            return true ;
        }
        
        /// <summary>
        /// Second gate, which requires the text SonyEricsson anywhere in the identity,
        /// case-insensitive. On a match it passes control to the model-extraction step.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_deviceIdentity"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "(?i)SonyEricsson") ;
            if ((match == false)) {
                return false ;
            }
            // The nested return value is ignored, so this method reports true even when no model
            // name could be extracted.
            Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_seq_2Process(headers, browserCaps) ;
            return true ;
        }
        
        /// <summary>
        /// Extracts the SonyEricsson model name, stores it, then runs the model-level methods in a
        /// fixed order until one of them applies its profile.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_deviceIdentity"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            // Case-insensitive. After SonyEricsson comes an optional single whitespace, then
            // letters and digits captured as DeviceName, then a semicolon, slash or whitespace.
            // "SonyEricssonK800i/R1" yields K800i and "SonyEricsson X1i;" yields X1i. The
            // terminator is required, so a model name at the very end of the string does not
            // match.
            bool match = matcher.ProcessRegex(entry, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]") ;
            if ((match == false)) {
                return false ;
            }
            matcher.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]") ;
            // Both keys receive the capture. The model methods below read the underscore-prefixed
            // one.
            dictionary["mobileDeviceModel"] = (matcher["${DeviceName}"]) ;
            dictionary["_support_mobileDeviceModel"] = (matcher["${DeviceName}"]) ;
            // The && chain short-circuits: each model method runs only if every earlier one
            // returned false, and the first true stops the chain. The anchored patterns are
            // distinct exact strings, so at most one can match. Trying X1 after X1a and X1i
            // changes nothing, because ^X1$ rejects both.
            if ( ( ( ( ( ( ( (Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_x1a_seq_1Process(headers, browserCaps) == false) && (Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_x1i_seq_1Process(headers, browserCaps) == false))
                            && (Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_x1_seq_1Process(headers, browserCaps) == false))
                            && (Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_k800i_seq_1Process(headers, browserCaps) == false))
                            && (Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps) == false))
                            && (Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps) == false))
                            && (Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps) == false))) {
                // W960i is the fallback, tried only when none of the seven models above matched,
                // and its own regex still has to pass.
                Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps) ;
            }
            // Returns true once the identity matched, whether or not any model profile was
            // applied.
            return true ;
        }
        
        /// <summary>
        /// Applies the media and rendering profile for the X1a model. Its pattern carries no (?i)
        /// flag, unlike the identity patterns.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_x1a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^X1a$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("false") ;
            dictionary["AcceptsAudioAmr"] = ("false") ;
            dictionary["AcceptsAudioIMelody"] = ("false") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            dictionary["AcceptsAudioMp3"] = ("true") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            dictionary["SupportsChtmlRendering"] = ("false") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            return true ;
        }
        
        /// <summary>
        /// X1i gets the largest profile in this group. It includes Ajax, CSS-detail, Flash and
        /// screen-size keys that X1a and X1 leave untouched.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_x1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^X1i$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("false") ;
            dictionary["AcceptsAudioAmr"] = ("false") ;
            dictionary["AcceptsAudioIMelody"] = ("false") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            // MP3 is set to false for X1i, whereas X1a and X1 set it to true.
            dictionary["AcceptsAudioMp3"] = ("false") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsImageSVG"] = ("false") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["AjaxCanManipulateCss"] = ("true") ;
            dictionary["AjaxSupportsGetElementByID"] = ("true") ;
            dictionary["AjaxSupportsInnerHtml"] = ("true") ;
            // standard here, compared with none for K-JAM and msxml2 for Atlas.
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ("standard") ;
            dictionary["MaxUrlLength"] = ("256") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            // 3GPP audio and video versions are 2 here, against 1 for K-JAM.
            dictionary["SupportedAudio3gppVersion"] = ("2") ;
            dictionary["SupportedFlashVersion"] = ("none") ;
            dictionary["SupportedImageGifVersion"] = ("gif89a") ;
            dictionary["SupportedVideo3gppVersion"] = ("2") ;
            dictionary["SupportsChtmlRendering"] = ("true") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsCssBackgroundColor"] = ("true") ;
            dictionary["SupportsCssBackgroundImage"] = ("true") ;
            dictionary["SupportsCssBorder"] = ("true") ;
            dictionary["SupportsCssHyperLinkColorAttribute"] = ("true") ;
            dictionary["SupportsCssMargin"] = ("true") ;
            dictionary["SupportsCssPadding"] = ("true") ;
            dictionary["SupportsEmbeddedFlashInWebPages"] = ("false") ;
            dictionary["SupportsStandAloneFlash"] = ("false") ;
            dictionary["SupportsSymbolAccessKeys"] = ("false") ;
            dictionary["SupportsWapPush"] = ("false") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            // The usable area is 440 pixels wide by 700 high, the largest screen size set in this
            // file.
            dictionary["UsableScreenPixelsHeight"] = ("700") ;
            dictionary["UsableScreenPixelsWidth"] = ("440") ;
            return true ;
        }
        
        /// <summary>
        /// Plain X1 profile. It is tried after X1a and X1i, but the exact-match anchors mean the
        /// order does not change which one applies.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_x1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^X1$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("false") ;
            dictionary["AcceptsAudioAmr"] = ("false") ;
            dictionary["AcceptsAudioIMelody"] = ("false") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            dictionary["AcceptsAudioMp3"] = ("true") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            dictionary["SupportsChtmlRendering"] = ("false") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            return true ;
        }
        
        /// <summary>
        /// K800i profile. Compared with the X1 family, it also accepts AMR and iMelody audio and
        /// sets SupportedImageGifVersion.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_k800i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^K800i$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("false") ;
            dictionary["AcceptsAudioAmr"] = ("true") ;
            dictionary["AcceptsAudioIMelody"] = ("true") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            dictionary["AcceptsAudioMp3"] = ("true") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            dictionary["SupportedImageGifVersion"] = ("gif89a") ;
            dictionary["SupportsChtmlRendering"] = ("false") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            return true ;
        }
        
        /// <summary>
        /// P1i profile, the only one in this file that sets AcceptsAudioAac to true.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^P1i$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("true") ;
            dictionary["AcceptsAudioAmr"] = ("true") ;
            dictionary["AcceptsAudioIMelody"] = ("true") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            dictionary["AcceptsAudioMp3"] = ("true") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            dictionary["SupportedImageGifVersion"] = ("gif89a") ;
            dictionary["SupportsChtmlRendering"] = ("false") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            return true ;
        }
        
        /// <summary>
        /// W810i touches only two keys, so every other capability keeps the value it had before
        /// this method ran.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_w810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^W810i$") ;
            if ((match == false)) {
                return false ;
            }
            // Marks GIF support and the gif89a variant. W880i and W960i below write the same pair.
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["SupportedImageGifVersion"] = ("gif89a") ;
            return true ;
        }
        
        /// <summary>
        /// Same two-key update as W810i, applied when the model is exactly W880i.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_w880i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^W880i$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["SupportedImageGifVersion"] = ("gif89a") ;
            return true ;
        }
        
        /// <summary>
        /// Reached only as the last resort of the SonyEricsson chain. It writes the same two GIF
        /// keys as W810i and W880i.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sonyericsson_device_w960i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^W960i$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["SupportedImageGifVersion"] = ("gif89a") ;
            return true ;
        }
        
        /// <summary>
        /// Recognises T-Mobile handsets, stores the model name from the identity, and tries the
        /// Atlas, Dash and Juno profiles. Like the other identity methods, it returns true as soon
        /// as the identity matches, whether or not a model profile applied.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_tmobile_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_deviceIdentity"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            // Case-insensitive: T-Mobile, then one space or underscore, then word characters
            // captured as DeviceName. "T-Mobile_Atlas" and "T-Mobile Atlas" both capture Atlas,
            // while "T-Mobile-Atlas" does not match.
            bool match = matcher.ProcessRegex(entry, "(?i)T-Mobile[\\s_](?\'DeviceName\'[\\w\\d]+)") ;
            if ((match == false)) {
                return false ;
            }
            matcher.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)T-Mobile[\\s_](?\'DeviceName\'[\\w\\d]+)") ;
            // The capture is written under both model keys, and the three model methods read
            // _support_mobileDeviceModel.
            dictionary["mobileDeviceModel"] = (matcher["${DeviceName}"]) ;
            dictionary["_support_mobileDeviceModel"] = (matcher["${DeviceName}"]) ;
            // Short-circuit order: Atlas first, Dash only if Atlas returned false, and Juno only
            // if both returned false.
            if ( ( (Deviceshim_browser_windowsmobile_manufacturer_tmobile_device_atlas_seq_1Process(headers, browserCaps) == false) && (Deviceshim_browser_windowsmobile_manufacturer_tmobile_device_dash_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_windowsmobile_manufacturer_tmobile_device_juno_seq_1Process(headers, browserCaps) ;
            }
            return true ;
        }
        
        /// <summary>
        /// Atlas profile, matched exactly against the model name stored by the T-Mobile identity
        /// method.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_tmobile_device_atlas_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string entry = ((string)(dictionary["_support_mobileDeviceModel"])) ;
            System.Web.Configuration.RegexWorker matcher = new RegexWorker(browserCaps) ;
            bool match = matcher.ProcessRegex(entry, "^Atlas$") ;
            if ((match == false)) {
                return false ;
            }
            dictionary["AcceptsAudio3gpp"] = ("true") ;
            dictionary["AcceptsAudioAac"] = ("false") ;
            dictionary["AcceptsAudioAmr"] = ("false") ;
            dictionary["AcceptsAudioIMelody"] = ("false") ;
            dictionary["AcceptsAudioMidi"] = ("true") ;
            dictionary["AcceptsAudioMp3"] = ("true") ;
            dictionary["AcceptsAudioWav"] = ("true") ;
            dictionary["AcceptsImageBmp"] = ("true") ;
            dictionary["AcceptsImageGif"] = ("true") ;
            dictionary["AcceptsImageJpeg"] = ("true") ;
            dictionary["AcceptsImagePng"] = ("true") ;
            dictionary["AcceptsImageSVG"] = ("false") ;
            dictionary["AcceptsVideo3gpp"] = ("true") ;
            dictionary["AcceptsVideoMpeg4"] = ("true") ;
            dictionary["AjaxCanManipulateCss"] = ("true") ;
            dictionary["AjaxSupportsGetElementByID"] = ("true") ;
            dictionary["AjaxSupportsInnerHtml"] = ("true") ;
            // msxml2 constructor syntax here, unlike standard for X1i and none for K-JAM, with the
            // three Ajax support flags set to true.
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ("msxml2") ;
            dictionary["MaxUrlLength"] = ("256") ;
            dictionary["preferredImageMime"] = ("image/gif") ;
            dictionary["preferredRenderingMime"] = ("application/xhtml+xml") ;
            dictionary["preferredRenderingType"] = ("xhtml-basic") ;
            dictionary["SupportedAudio3gppVersion"] = ("2") ;
            dictionary["SupportedFlashVersion"] = ("none") ;
            dictionary["SupportedImageGifVersion"] = ("gif89a") ;
            dictionary["SupportedVideo3gppVersion"] = ("2") ;
            dictionary["SupportsChtmlRendering"] = ("true") ;
            dictionary["supportsCSS"] = ("true") ;
            dictionary["SupportsCssBackgroundColor"] = ("true") ;
            dictionary["SupportsCssBackgroundImage"] = ("true") ;
            dictionary["SupportsCssBorder"] = ("true") ;
            dictionary["SupportsCssHyperLinkColorAttribute"] = ("true") ;
            dictionary["SupportsCssMargin"] = ("true") ;
            dictionary["SupportsCssPadding"] = ("true") ;
            dictionary["SupportsEmbeddedFlashInWebPages"] = ("false") ;
            dictionary["SupportsStandAloneFlash"] = ("false") ;
            dictionary["SupportsSymbolAccessKeys"] = ("false") ;
            dictionary["SupportsWapPush"] = ("false") ;
            dictionary["SupportsXhtmlRendering"] = ("true") ;
            // Same 220 by 300 usable screen as K-JAM.
            dictionary["UsableScreenPixelsHeight"] = ("300") ;
            dictionary["UsableScreenPixelsWidth"] = ("220") ;
            return true ;
        }
    }
}
