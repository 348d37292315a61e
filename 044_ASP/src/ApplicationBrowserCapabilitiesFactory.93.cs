/*
 * Refines the capabilities dictionary of one HttpBrowserCapabilities object through chained
 * mobile-device matching steps. Each method reads one capability string and tests it with its own
 * RegexWorker. On no match it returns false without writing anything; on a match it writes
 * capability values and passes control to narrower methods. Manufacturer-level steps extract a
 * model name from the device identity into both mobileDeviceModel and _support_mobileDeviceModel,
 * and device-level steps then match that second key exactly, so the extraction has to run first.
 * The dictionary is the only shared state; headers is passed along, but no method here reads it.
 */
using System;

namespace ASP {
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Manufacturer test on the device identity. The pattern needs a fixed word, whitespace, an
        /// alphanumeric DeviceName, whitespace, a digit-dot-digits DeviceVersion and a semicolon.
        /// For an identity holding that word followed by " X1 2.3;", DeviceName is "X1". The method
        /// returns true once the pattern matches, whether or not the device step below matches.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_danger_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write goes through this dictionary, so values written here are seen
            // by later steps working on the same browserCaps.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            // Each method builds its own worker, so the groups read below come only from matches
            // made inside this method.
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the match case-insensitive, and the pattern has no anchors, so it can
            // match anywhere in the identity.
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)Danger\s(?'DeviceName'[a-zA-Z0-9]+)\s(?'DeviceVersion'[\d]\.[\d]+);");
            // With no match nothing has been written yet, so the caller can go on to its next
            // alternative with the dictionary unchanged.
            if ((b1 == false)) {
                return false;
            }
            // Runs the same pattern against the same identity again. The DeviceName expanded below
            // comes from this worker's match.
            Worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)Danger\s(?'DeviceName'[a-zA-Z0-9]+)\s(?'DeviceVersion'[\d]\.[\d]+);");
            // The indexer expands ${DeviceName} from the captured group, so in the "X1 2.3;"
            // example both model keys receive "X1".
            capabilities[@"mobileDeviceModel"] = Worker[@"${DeviceName}"];
            // The device step called next reads this _support_ copy, so it has to be written
            // before that call.
            capabilities[@"_support_mobileDeviceModel"] = Worker[@"${DeviceName}"];
            // The result is ignored. A model that matches no device step keeps only the model name
            // written above.
            this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_danger_device_hiptop_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Device step for one exact model. The pattern is anchored at both ends and has no (?i),
        /// so only a model string equal to its text, letter case included, matches; a longer or
        /// differently cased capture returns false. On a match it overwrites a fixed profile of
        /// media, Ajax, CSS, rendering, URL-length and screen keys.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_danger_device_hiptop_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^hiptop$");
            if ((b1 == false)) {
                return false;
            }
            // Values are written as strings, including flags such as "false" and numbers such as
            // "256".
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"false";
            capabilities[@"AcceptsAudioIMelody"] = @"false";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"false";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsImageSVG"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"AjaxCanManipulateCss"] = @"false";
            capabilities[@"AjaxSupportsGetElementByID"] = @"false";
            capabilities[@"AjaxSupportsInnerHtml"] = @"false";
            // This key uses the literal "none" rather than "false", as do the version keys further
            // down.
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities[@"MaxUrlLength"] = @"256";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedAudio3gppVersion"] = @"none";
            capabilities[@"SupportedFlashVersion"] = @"none";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportedVideo3gppVersion"] = @"none";
            // This profile marks CHTML, HTML and XHTML rendering all as "true", while the
            // preferred rendering type stays xhtml-basic.
            capabilities[@"SupportsChtmlRendering"] = @"true";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsCssBackgroundColor"] = @"false";
            capabilities[@"SupportsCssBackgroundImage"] = @"false";
            capabilities[@"SupportsCssBorder"] = @"false";
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities[@"SupportsCssMargin"] = @"false";
            capabilities[@"SupportsCssPadding"] = @"false";
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities[@"SupportsHtmlRendering"] = @"true";
            capabilities[@"SupportsStandAloneFlash"] = @"false";
            capabilities[@"SupportsSymbolAccessKeys"] = @"false";
            capabilities[@"SupportsWapPush"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen area is 236 wide by 136 high. These two keys are the last written
            // before returning.
            capabilities[@"UsableScreenPixelsHeight"] = @"136";
            capabilities[@"UsableScreenPixelsWidth"] = @"236";
            return true;
        }
        
        /// <summary>
        /// Manufacturer test with six case-insensitive alternatives; any one of them anywhere in
        /// the identity is enough. After a match it tries the numeric-model extraction first, then
        /// the alternative extraction only if the first fails. It returns true even when neither
        /// extracts a model, and in that case this branch leaves mobileDeviceModel unset.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((b1 == false)) {
                return false;
            }
            // Order matters here. Because seq_2 is tried first, an identity that fits both
            // patterns gets the numeric DeviceName, and the device steps reached through seq_3
            // never run.
            if ((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts a DeviceName made only of digits after the manufacturer word and one whitespace
        /// character. With " 123abc" after the word, DeviceName is "123", because the letters end
        /// the digit run. No device step is called from here.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            if ((b1 == false)) {
                return false;
            }
            // Runs the same match again, and the expansion below reads its DeviceName group.
            Worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            capabilities[@"mobileDeviceModel"] = Worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = Worker[@"${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Extracts an alphanumeric DeviceName. It must follow a semicolon, whitespace, the
        /// manufacturer word and an optional space, and may carry an optional -digits
        /// DeviceVersion. Trace: "; &lt;word&gt; AB12-3;" gives DeviceName "AB12" and DeviceVersion
        /// "3".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name or version must be followed directly by ; or /. A name ending in ")" fails,
            // because backtracking the name still leaves a letter or digit where [;/] is needed.
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            if ((b1 == false)) {
                return false;
            }
            Worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i);\sNokia\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            capabilities[@"mobileDeviceModel"] = Worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = Worker[@"${DeviceName}"];
            // The two device steps run in order, and the second runs only when the first returns
            // false. Neither result changes the value returned below.
            if ((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_device_6131_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_device_e71_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Device step with the same exact, case-sensitive model match. On a match it writes a full
        /// profile, including URL length, Flash support and screen size.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_device_6131_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^6131$");
            if ((b1 == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"true";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"false";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsImageSVG"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            // AcceptsVideoMpeg is written here but not by the first device step in this file. Keys
            // a profile leaves out keep whatever value they already had.
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"AjaxCanManipulateCss"] = @"false";
            capabilities[@"AjaxSupportsGetElementByID"] = @"false";
            capabilities[@"AjaxSupportsInnerHtml"] = @"false";
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // MaxUrlLength is the string "538", not an integer.
            capabilities[@"MaxUrlLength"] = @"538";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedAudio3gppVersion"] = @"1";
            // The Flash version is text containing a space, not a number, unlike the "1" used for
            // the 3gpp version keys.
            capabilities[@"SupportedFlashVersion"] = @"Lite 1.1";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportedVideo3gppVersion"] = @"1";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsCssBackgroundColor"] = @"false";
            capabilities[@"SupportsCssBackgroundImage"] = @"false";
            capabilities[@"SupportsCssBorder"] = @"false";
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities[@"SupportsCssMargin"] = @"false";
            capabilities[@"SupportsCssPadding"] = @"false";
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities[@"SupportsHtmlRendering"] = @"false";
            capabilities[@"SupportsStandAloneFlash"] = @"true";
            capabilities[@"SupportsSymbolAccessKeys"] = @"true";
            capabilities[@"SupportsWapPush"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen area is 224 wide by 300 high, with height written first.
            capabilities[@"UsableScreenPixelsHeight"] = @"300";
            capabilities[@"UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Shorter device profile covering media, preferred MIME, rendering and CSS keys. It writes
        /// no Ajax, URL-length, Flash, SVG or screen keys, so those keep any earlier values.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_device_e71_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^E71$");
            if ((b1 == false)) {
                return false;
            }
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
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Manufacturer test with five alternatives. ^ ties the first to the start of the identity
        /// and $ ties the last to its end; the others match anywhere. After a match it always calls
        /// seq_2 and returns true whatever seq_2 returns.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_palm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)(^Palm)|(Palm-)|(\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
            if ((b1 == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_palm_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Has a two-part condition. The identity must contain the prefix, a hyphen, an
        /// alphanumeric DeviceName and then ; or ). It must also not begin with the exact
        /// capitalised prefix.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_palm_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)Palm-(?'DeviceName'[a-zA-Z0-9]+)[;\)]");
            if ((b1 == false)) {
                return false;
            }
            // The key is read again, but nothing between the two reads writes it, so it holds the
            // same identity.
            s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            // This pattern has no (?i). An identity starting with the prefix in another letter
            // case passes, while one starting with the exact capitalised form returns false before
            // any key is written.
            b1 = Worker.ProcessRegex(s1, @"^Palm");
            if ((b1 == true)) {
                return false;
            }
            // Runs the first pattern again so that the expansion below reads DeviceName from a
            // match made on this worker.
            Worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)Palm-(?'DeviceName'[a-zA-Z0-9]+)[;\)]");
            capabilities[@"mobileDeviceModel"] = Worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = Worker[@"${DeviceName}"];
            // The result is ignored. The model name above stays written even when the device step
            // does not match.
            this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_palm_device_d050_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Device step that writes only the fourteen media-acceptance keys, each as "true" or
        /// "false".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_palm_device_d050_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^D050$");
            if ((b1 == false)) {
                return false;
            }
            capabilities[@"AcceptsAudio3gpp"] = @"false";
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
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"false";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Version gate. "^9$" matches only the exact string "9", so "19" or "9.0" fail. A match
        /// passes control to the minor-version gate.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^9$");
            if ((b1 == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_9_minor_50_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// "^50$" accepts only "50", so "5" or "500" fail. It writes nothing itself.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_9_minor_50_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^50$");
            if ((b1 == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_9_minor_50_manufacturer_htc_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer test with three alternatives: a case-insensitive literal anywhere, or one
        /// of two patterns anchored at the start of the identity. It writes nothing itself and only
        /// gates seq_2.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_9_minor_50_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((b1 == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_9_minor_50_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts DeviceName after the manufacturer word and one optional separator (-, _, / or
        /// whitespace). The lookahead rejects names that begin with PPC or SP, in any case. Trace:
        /// " X100/" after the word gives "X100". "_SP5;" fails: the lookahead blocks the name after
        /// the separator, and without the separator the name cannot start at "_".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_9_minor_50_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name must be followed by /, -, whitespace, ; or ), so a name at the very end of
            // the identity does not match.
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            if ((b1 == false)) {
                return false;
            }
            // Runs the match again, and the expansion below reads its DeviceName group.
            Worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            capabilities[@"mobileDeviceModel"] = Worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = Worker[@"${DeviceName}"];
            // The result is ignored, so this method returns true even for a model with no device
            // profile.
            this.Deviceshim_browser_mozilla_major_9_minor_50_manufacturer_htc_device_p3700_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Writes only the GIF acceptance and version keys. The version here is gif87a, unlike the
        /// gif89a used elsewhere in this file.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_9_minor_50_manufacturer_htc_device_p3700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^P3700$");
            if ((b1 == false)) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        
        /// <summary>
        /// Version gate on the exact string "2"; "12" or "2.0" fail.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^2$");
            if ((b1 == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Accepts only "0", so "00" fails.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^0$");
            if ((b1 == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_2_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same three-alternative test as in the major-9 branch, here gating this branch's
        /// extraction step.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_2_minor_0_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((b1 == false)) {
                return false;
            }
            this.Deviceshim_browser_mozilla_major_2_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same DeviceName extraction and PPC/SP exclusion as in the major-9 branch, followed by
        /// this branch's own device step.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_2_minor_0_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            if ((b1 == false)) {
                return false;
            }
            Worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            capabilities[@"mobileDeviceModel"] = Worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = Worker[@"${DeviceName}"];
            this.Deviceshim_browser_mozilla_major_2_minor_0_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Writes only the two GIF keys, with version gif89a.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_2_minor_0_manufacturer_htc_device_mercury_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"^Mercury$");
            if ((b1 == false)) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Browser-level test on _support_browserIdentity rather than the device identity. The
        /// pattern has no (?i), so only the upper-case literal SEC-SGH matches, anywhere in the
        /// string. On a match it sets the browser name, cookie support, keypad input type, mobile
        /// flag and manufacturer, then refines by manufacturer.
        /// </summary>
        private bool Deviceshim_browser_samsung_sec_sgh_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"SEC-SGH");
            if ((b1 == false)) {
                return false;
            }
            // These five keys stay written even if the manufacturer test below fails, because its
            // result is ignored.
            capabilities[@"browser"] = @"Samsung Browser";
            capabilities[@"cookies"] = @"true";
            capabilities[@"inputType"] = @"telephoneKeypad";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"mobileDeviceManufacturer"] = @"Samsung";
            this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer test with nine case-insensitive alternatives, the last anchored to the
        /// start of the identity. On a match it tries seq_2 and falls back to seq_3 only when seq_2
        /// returns false. It returns true either way.
        /// </summary>
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)");
            if ((b1 == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts DeviceName only at the very start of the identity, and the name keeps its SEC-
        /// prefix. The name must end at a space, -, /, comma, *, _ or the end of the string. Trace:
        /// "SEC-ABC123/1.0" gives "SEC-ABC123".
        /// </summary>
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s1 = ((string)(capabilities[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker Worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // With (?i) a lower-case prefix also matches, and the captured name keeps the letter
            // case it had in the identity.
            Boolean b1 = Worker.ProcessRegex(s1, @"(?i)^(?'DeviceName'SEC-[a-zA-Z0-9]+)([\s\-/,\*_]|$)");
            if ((b1 == false)) {
                return false;
            }
            // Runs the match again so that the expansion below reads DeviceName from this worker.
            Worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)^(?'DeviceName'SEC-[a-zA-Z0-9]+)([\s\-/,\*_]|$)");
            capabilities[@"mobileDeviceModel"] = Worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = Worker[@"${DeviceName}"];
            // The thirteen device steps run left to right. && short-circuits, so the first step
            // that returns true ends the chain and later ones are never called. Each step is
            // called after the model keys above are written.
            if ((((((((((((((this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghc275l_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe215l_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe496_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe840_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe900_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe9000_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghf300_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghi321n_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghj600_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghj600e_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghm300_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghm320l_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghu600_seq_1Process(headers, browserCaps) == false))) {
                // Reached only when all thirteen steps return false; its own result is ignored.
                this.Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghx686_seq_1Process(headers, browserCaps);
            }
            // Returns true once a DeviceName has been extracted, whether or not any device step
            // matched.
            return true;
        }
    }
}
