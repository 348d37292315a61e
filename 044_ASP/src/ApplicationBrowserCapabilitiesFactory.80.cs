/*
 * Fills in capability values for mobile devices, using values that earlier steps already stored in
 * the browser capability table. Each method reads one capability key as its filter source and
 * tests it with a regular expression through a fresh RegexWorker. When the test fails, the method
 * returns false without touching the table. When it succeeds, the method writes capability values
 * as strings and returns true. Manufacturer-level methods match the raw _support_deviceIdentity,
 * and their sub-methods extract a model name into mobileDeviceModel and _support_mobileDeviceModel
 * before calling model methods that test that extracted name exactly. All state is shared through
 * browserCaps.Capabilities, so a later write replaces an earlier value for the same key, and keys
 * a method does not write keep what they held.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Tests the extracted model name against an anchored pattern, so only a model of exactly
        /// that text qualifies; a longer name that merely starts with it returns false. On a match
        /// it overwrites a broad set of audio, image, video, Ajax, CSS and screen keys, and it
        /// returns true.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_apple_device_iphone_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            // The filter source is a value stored earlier in the capability table by a
            // model-extracting step, not a value read from the headers argument.
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            // Each method builds its own worker over browserCaps, and the match captures read in a
            // method come only from that method's worker.
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^iPhone$");
            // The test comes before any write, so a false result means the table is unchanged. The
            // && chains in the calling methods depend on this to move on to the next sibling
            // without leftover values.
            if ((flag == false)) {
                return false;
            }
            // Every value, including flags and numbers, is stored as a string literal rather than
            // as a typed value.
            _browserCaps_Capabilities[@"AcceptsAudio3gpp"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioAac"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAmr"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioIMelody"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioMidi"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioMp3"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioWav"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageBmp"] = @"false";
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageJpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImagePng"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageSVG"] = @"false";
            _browserCaps_Capabilities[@"AcceptsVideo3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg"] = @"false";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg4"] = @"true";
            _browserCaps_Capabilities[@"AjaxCanManipulateCss"] = @"true";
            _browserCaps_Capabilities[@"AjaxSupportsGetElementByID"] = @"true";
            _browserCaps_Capabilities[@"AjaxSupportsInnerHtml"] = @"true";
            _browserCaps_Capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            _browserCaps_Capabilities[@"canInitiateVoiceCall"] = @"true";
            _browserCaps_Capabilities[@"MaxUrlLength"] = @"256";
            _browserCaps_Capabilities[@"preferredImageMime"] = @"image/gif";
            _browserCaps_Capabilities[@"SupportedAudio3gppVersion"] = @"2";
            _browserCaps_Capabilities[@"SupportedFlashVersion"] = @"none";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            _browserCaps_Capabilities[@"SupportedVideo3gppVersion"] = @"2";
            _browserCaps_Capabilities[@"SupportsChtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"supportsCSS"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssBackgroundColor"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssBackgroundImage"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssBorder"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssMargin"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssPadding"] = @"true";
            _browserCaps_Capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            _browserCaps_Capabilities[@"SupportsStandAloneFlash"] = @"false";
            _browserCaps_Capabilities[@"SupportsSymbolAccessKeys"] = @"false";
            _browserCaps_Capabilities[@"SupportsWapPush"] = @"true";
            _browserCaps_Capabilities[@"SupportsXhtmlRendering"] = @"true";
            // The screen sizes are decimal text; height "480" and width "300" replace any values
            // these two keys held before.
            _browserCaps_Capabilities[@"UsableScreenPixelsHeight"] = @"480";
            _browserCaps_Capabilities[@"UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        
        /// <summary>
        /// Uses the same exact, anchored model test as the method above. A match writes only the
        /// two GIF keys, and every other capability keeps its earlier value.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_apple_device_ipod_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^iPod$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Manufacturer entry point for this branch. It tests the raw device identity with a
        /// case-insensitive, unanchored alternation, so the manufacturer text may appear anywhere
        /// in the identity. Once that test passes, the method returns true whatever its sub-methods
        /// find, so a recognised manufacturer with an unrecognised model still counts as a success
        /// here.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The (?i) prefix makes every alternative case-insensitive. None of the alternatives
            // is anchored, so a match anywhere in the identity string is enough.
            bool flag = worker.ProcessRegex(_filterSource, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((flag == false)) {
                return false;
            }
            // The sub-methods form a first-match chain. Because && stops at the first true, seq_3
            // runs only when seq_2 returned false, and the nested pair runs only when both
            // returned false. The order matters because the patterns overlap: an identity made of
            // the manufacturer word, a space and digits is claimed by seq_3 before seq_5 could see
            // it.
            if (((this.Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_2Process(headers, browserCaps) 
                        == false) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_3Process(headers, browserCaps) == false))) {
                // Reached only after seq_2 and seq_3 both failed. The same short-circuit rule puts
                // seq_4 ahead of seq_5.
                if (((this.Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_4Process(headers, browserCaps) 
                            == false) 
                            && (this.Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_5Process(headers, browserCaps) == false))) {
                    // Last fallback, and its result is discarded. When it also fails, no
                    // sub-method has written anything, yet the method still returns true below.
                    this.Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_6Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// Matches identities that contain a "Series" token with digits, a slash and a dotted
        /// number, followed by whitespace and the manufacturer word. The DeviceName capture is
        /// stored as the model in both model keys, and then the model method decides whether extra
        /// capabilities apply.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_2Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The name group takes letters and digits greedily, so a version splits off only after
            // a _, | or - separator. With P for the manufacturer word, "...P AB12_3/" gives
            // DeviceName AB12 and DeviceVersion 3, while "...P AB12x3/" gives DeviceName AB12x3.
            // The trailing slash is required.
            bool flag = worker.ProcessRegex(_filterSource, @"(?i)Series\d+/\d+\.\d+\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion" +
                        @"'[\d\w]+)?/");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"])), @"(?i)Series\d+/\d+\.\d+\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion" +
                        @"'[\d\w]+)?/");
            // Both keys get the same extracted name. mobileDeviceModel is the value exposed in the
            // table, and _support_mobileDeviceModel is the filter source the model methods test.
            // These writes must come before the model call below, or that call would test whatever
            // value an earlier step left.
            _browserCaps_Capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            _browserCaps_Capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The result is ignored: an unknown model still leaves the extracted name in both
            // keys, and this method returns true, which ends the chain in the manufacturer method.
            this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact match on the extracted model. It writes a shorter set of keys than the fullest
        /// model methods, so the CSS detail, Ajax, URL length and screen size keys keep their
        /// earlier values. Its key and value set is identical to that of the n95_seq_2 method and
        /// the three device_6680 methods, but each is a separate copy, so editing one changes none
        /// of the others.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_n95_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^N95$");
            if ((flag == false)) {
                return false;
            }
            // These writes overwrite unconditionally, so any value an earlier step stored for the
            // same key is replaced.
            _browserCaps_Capabilities[@"AcceptsAudio3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAac"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAmr"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioIMelody"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioMidi"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioMp3"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioWav"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageBmp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageJpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImagePng"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideo3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg4"] = @"true";
            _browserCaps_Capabilities[@"preferredImageMime"] = @"image/gif";
            _browserCaps_Capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            _browserCaps_Capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            _browserCaps_Capabilities[@"SupportsChtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"supportsCSS"] = @"true";
            _browserCaps_Capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Handles identities that contain the manufacturer word, whitespace and then digits
        /// anywhere in the text.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_3Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The name group accepts digits only and the pattern is unanchored. With P for the
            // manufacturer word, "P 1234abc" yields DeviceName 1234, while "PAB12" fails because a
            // whitespace followed by digits is required.
            bool flag = worker.ProcessRegex(_filterSource, @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"])), @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
            // The extracted digits go into both model keys before the model method runs, for the
            // same reason as in seq_2.
            _browserCaps_Capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            _browserCaps_Capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The model method's result is ignored; this branch returns true once the pattern
            // above has matched.
            this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, anchored match on the digit model. Its writes are the same set as in the other
        /// device_6680 methods, which are reached from seq_4 and seq_5.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6680_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^6680$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsAudio3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAac"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAmr"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioIMelody"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioMidi"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioMp3"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioWav"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageBmp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageJpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImagePng"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideo3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg4"] = @"true";
            _browserCaps_Capabilities[@"preferredImageMime"] = @"image/gif";
            _browserCaps_Capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            _browserCaps_Capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            _browserCaps_Capabilities[@"SupportsChtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"supportsCSS"] = @"true";
            _browserCaps_Capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Anchored at the start of the identity: the manufacturer word must be followed directly
        /// by letters or digits and then a slash. With P for the manufacturer word, "PAB12/1.0"
        /// yields AB12. "PAB12-3/1.0" fails here because a hyphen cannot come before the slash, so
        /// it falls through to seq_6, which accepts a hyphen and a digit version.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_4Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"])), @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            // Stores the captured name in both model keys before any model method tests
            // _support_mobileDeviceModel.
            _browserCaps_Capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            _browserCaps_Capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // Two model methods share this branch. The device_6280 method is tried first, and the
            // device_6680_seq_2 method runs only when it returns false. Both use exact anchored
            // patterns on the same value, so at most one of them can match.
            if ((this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6280_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6680_seq_2Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact model match that writes the broadest set in the manufacturer branch. This includes
        /// MaxUrlLength, the screen pixel sizes, SupportsHtmlRendering and the individual CSS
        /// flags, which the shorter model sets leave alone.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6280_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^6280$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsAudio3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAac"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAmr"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioIMelody"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioMidi"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioMp3"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioWav"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageBmp"] = @"false";
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageJpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImagePng"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageSVG"] = @"false";
            _browserCaps_Capabilities[@"AcceptsVideo3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg4"] = @"true";
            _browserCaps_Capabilities[@"AjaxCanManipulateCss"] = @"true";
            _browserCaps_Capabilities[@"AjaxSupportsGetElementByID"] = @"true";
            _browserCaps_Capabilities[@"AjaxSupportsInnerHtml"] = @"true";
            // Each capability is set on its own. The constructor-syntax key is "none" here while
            // the Ajax flags above are "true", and no code here links the two.
            _browserCaps_Capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            _browserCaps_Capabilities[@"MaxUrlLength"] = @"538";
            _browserCaps_Capabilities[@"preferredImageMime"] = @"image/gif";
            _browserCaps_Capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            _browserCaps_Capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            _browserCaps_Capabilities[@"SupportedAudio3gppVersion"] = @"1";
            _browserCaps_Capabilities[@"SupportedFlashVersion"] = @"none";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            _browserCaps_Capabilities[@"SupportedVideo3gppVersion"] = @"1";
            _browserCaps_Capabilities[@"SupportsChtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"supportsCSS"] = @"true";
            // All six CSS detail flags are "false" in this set, even though supportsCSS above is
            // "true"; readers see each key independently.
            _browserCaps_Capabilities[@"SupportsCssBackgroundColor"] = @"false";
            _browserCaps_Capabilities[@"SupportsCssBackgroundImage"] = @"false";
            _browserCaps_Capabilities[@"SupportsCssBorder"] = @"false";
            _browserCaps_Capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            _browserCaps_Capabilities[@"SupportsCssMargin"] = @"false";
            _browserCaps_Capabilities[@"SupportsCssPadding"] = @"false";
            _browserCaps_Capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            _browserCaps_Capabilities[@"SupportsHtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"SupportsStandAloneFlash"] = @"false";
            _browserCaps_Capabilities[@"SupportsSymbolAccessKeys"] = @"true";
            _browserCaps_Capabilities[@"SupportsWapPush"] = @"true";
            _browserCaps_Capabilities[@"SupportsXhtmlRendering"] = @"true";
            _browserCaps_Capabilities[@"UsableScreenPixelsHeight"] = @"211";
            _browserCaps_Capabilities[@"UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Second copy of the device_6680 writes, reached only through seq_4 after the device_6280
        /// test fails.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6680_seq_2Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^6680$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsAudio3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAac"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAmr"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioIMelody"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioMidi"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioMp3"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioWav"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageBmp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageJpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImagePng"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideo3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg4"] = @"true";
            _browserCaps_Capabilities[@"preferredImageMime"] = @"image/gif";
            _browserCaps_Capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            _browserCaps_Capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            _browserCaps_Capabilities[@"SupportsChtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"supportsCSS"] = @"true";
            _browserCaps_Capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Anchored pattern: the manufacturer word, an optional single whitespace, then digits that
        /// must be followed by a colon, a whitespace or the end of the text.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_5Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // With P for the manufacturer word, "P1234" at the end of the text yields 1234, and so
            // do "P1234:x" and "P1234 x". A form with a space after P would already have been
            // taken by seq_3. "P1234/" fails here because a slash is not an allowed terminator,
            // but seq_4 has already matched that form.
            bool flag = worker.ProcessRegex(_filterSource, @"(?i)^NOKIA\s?(?'DeviceName'\d+)(:|$|\s)");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"])), @"(?i)^NOKIA\s?(?'DeviceName'\d+)(:|$|\s)");
            _browserCaps_Capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            _browserCaps_Capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The device_6630 method is tried first, and device_6680_seq_3 runs only when it
            // returns false. Both use exact patterns, so at most one writes.
            if ((this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6680_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// A match writes only the two GIF keys, and everything else in the table is left as it
        /// was.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6630_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^6630$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Third copy of the device_6680 writes, reached only through seq_5.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_6680_seq_3Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^6680$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsAudio3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAac"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAmr"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioIMelody"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioMidi"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioMp3"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioWav"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageBmp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageJpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImagePng"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideo3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg4"] = @"true";
            _browserCaps_Capabilities[@"preferredImageMime"] = @"image/gif";
            _browserCaps_Capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            _browserCaps_Capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            _browserCaps_Capabilities[@"SupportsChtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"supportsCSS"] = @"true";
            _browserCaps_Capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Final fallback of the manufacturer chain, tried only after seq_2 to seq_5 have all
        /// failed.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_6Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored pattern: the manufacturer word, an alphanumeric name, an optional hyphen
            // with a digit version, an optional whitespace and word, then a slash. With P for the
            // manufacturer word, "PAB12-3/" and "PAB12 xyz/" both yield AB12. "PAB12-3x/" fails
            // because after "-3" only whitespace or a slash may follow.
            bool flag = worker.ProcessRegex(_filterSource, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"])), @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/");
            // As in the other sub-methods, the model keys are written before the model methods
            // below read _support_mobileDeviceModel.
            _browserCaps_Capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            _browserCaps_Capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The model methods run in order: device_e65, then device_n73, then device_n95_seq_2.
            // Each runs only when all the earlier ones returned false, and the last result is
            // discarded.
            if (((this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_e65_seq_1Process(headers, browserCaps) 
                        == false) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_n73_seq_1Process(headers, browserCaps) == false))) {
                this.Deviceshim_browser_windowsmobile_manufacturer_nokia_device_n95_seq_2Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// A match writes only the two GIF keys.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_e65_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^E65$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact model match with a full key set like the device_6280 method but with several
        /// different values. For example, the Ajax flags are "false", the Flash support keys are
        /// "true" and SupportedFlashVersion holds free text.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_n73_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^N73$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsAudio3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAac"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAmr"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioIMelody"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioMidi"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioMp3"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioWav"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageBmp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageJpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImagePng"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageSVG"] = @"false";
            _browserCaps_Capabilities[@"AcceptsVideo3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg4"] = @"true";
            _browserCaps_Capabilities[@"AjaxCanManipulateCss"] = @"false";
            _browserCaps_Capabilities[@"AjaxSupportsGetElementByID"] = @"false";
            _browserCaps_Capabilities[@"AjaxSupportsInnerHtml"] = @"false";
            _browserCaps_Capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Numeric limits are kept as text; MaxUrlLength here is the string "538".
            _browserCaps_Capabilities[@"MaxUrlLength"] = @"538";
            _browserCaps_Capabilities[@"preferredImageMime"] = @"image/gif";
            _browserCaps_Capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            _browserCaps_Capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            _browserCaps_Capabilities[@"SupportedAudio3gppVersion"] = @"1";
            _browserCaps_Capabilities[@"SupportedFlashVersion"] = @"Lite 1.1";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            _browserCaps_Capabilities[@"SupportedVideo3gppVersion"] = @"1";
            _browserCaps_Capabilities[@"SupportsChtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"supportsCSS"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssBackgroundColor"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssBackgroundImage"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssBorder"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssMargin"] = @"true";
            _browserCaps_Capabilities[@"SupportsCssPadding"] = @"true";
            _browserCaps_Capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"true";
            _browserCaps_Capabilities[@"SupportsHtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"SupportsStandAloneFlash"] = @"true";
            _browserCaps_Capabilities[@"SupportsSymbolAccessKeys"] = @"false";
            _browserCaps_Capabilities[@"SupportsWapPush"] = @"true";
            _browserCaps_Capabilities[@"SupportsXhtmlRendering"] = @"true";
            _browserCaps_Capabilities[@"UsableScreenPixelsHeight"] = @"260";
            _browserCaps_Capabilities[@"UsableScreenPixelsWidth"] = @"234";
            return true;
        }
        
        /// <summary>
        /// Same key and value set as the n95_seq_1 method, reached through seq_6 instead of seq_2.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_nokia_device_n95_seq_2Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(_filterSource, @"^N95$");
            if ((flag == false)) {
                return false;
            }
            _browserCaps_Capabilities[@"AcceptsAudio3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAac"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioAmr"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioIMelody"] = @"false";
            _browserCaps_Capabilities[@"AcceptsAudioMidi"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioMp3"] = @"true";
            _browserCaps_Capabilities[@"AcceptsAudioWav"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageBmp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageGif"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImageJpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsImagePng"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideo3gpp"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg"] = @"true";
            _browserCaps_Capabilities[@"AcceptsVideoMpeg4"] = @"true";
            _browserCaps_Capabilities[@"preferredImageMime"] = @"image/gif";
            _browserCaps_Capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            _browserCaps_Capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            _browserCaps_Capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            _browserCaps_Capabilities[@"SupportsChtmlRendering"] = @"false";
            _browserCaps_Capabilities[@"supportsCSS"] = @"true";
            _browserCaps_Capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Second manufacturer entry point, structured like the one above but for another
        /// manufacturer's identities.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_palm_seq_1Process(
                    NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary _browserCaps_Capabilities = browserCaps.Capabilities;
            string _filterSource = ((string)(_browserCaps_Capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive alternation with five forms: a word at the very start of the
            // identity, the same word followed by a hyphen, that word with digits after a
            // whitespace, another token found anywhere, and a token with digits and "wx" at the
            // very end. Only the first and last forms are anchored.
            bool flag = worker.ProcessRegex(_filterSource, @"(?i)(^Palm)|(Palm-)|(\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
            if ((flag == false)) {
                return false;
            }
            // The seq_3 method runs only when seq_2 returns false. Its own result is ignored, and
            // this method returns true once the manufacturer pattern has matched.
            if ((this.Deviceshim_browser_windowsmobile_manufacturer_palm_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_windowsmobile_manufacturer_palm_seq_3Process(headers, browserCaps);
            }
            return true;
        }
    }
}
