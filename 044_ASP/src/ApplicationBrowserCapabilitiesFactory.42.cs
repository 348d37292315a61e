/*
 * Refines a request's browser capability dictionary for Series 60 style mobile browsers by walking
 * a tree of match-and-apply methods on the partial factory class. Each method reads one entry from
 * browserCaps.Capabilities and tests it with a RegexWorker pattern. On a miss it returns false and
 * changes nothing. On a match it does one of three things: writes fixed capability strings,
 * extracts a device model into mobileDeviceModel and _support_mobileDeviceModel, or hands off to
 * child methods. Minor-version methods gate manufacturer methods, which gate model extraction and
 * then exact-model methods, so _support_mobileDeviceModel must be written before any device method
 * tests it. State passes between the methods only through that dictionary, which is changed in
 * place, so a later write to a key replaces an earlier one.
 */
namespace ASP {
    /// <summary>
    /// ApplicationBrowserCapabilitiesFactory class.
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies a full capability profile when _support_mobileDeviceModel is exactly 6630. The ^
        /// and $ anchors reject values such as 66301 or 6630b. Every value is written as a string,
        /// numbers included, so MaxUrlLength is "538" and the usable screen is 170 wide by 193
        /// high. Compared with the 6680 profile below, this one turns off AcceptsAudioIMelody and
        /// the CSS background image, border, hyperlink colour, margin and padding flags.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6630_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // c is the live capability dictionary, so every write below changes what later stages
            // and callers see for this request.
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref0 = ((string)(c["_support_mobileDeviceModel"]));
            // A fresh worker is bound to browserCaps for this method, and ProcessRegex reports
            // whether the pattern matched the given value.
            System.Web.Configuration.RegexWorker __wr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr0.ProcessRegex(f__ref0, @"^6630$");
            // A miss leaves the dictionary untouched, and the false result lets a caller chaining
            // these methods with && move on to the next sibling.
            if ((m == false)) {
                return false;
            }
            c["AcceptsAudio3gpp"] = "true";
            c["AcceptsAudioAac"] = "true";
            c["AcceptsAudioAmr"] = "true";
            c["AcceptsAudioIMelody"] = "false";
            c["AcceptsAudioMidi"] = "true";
            c["AcceptsAudioMp3"] = "true";
            c["AcceptsAudioWav"] = "true";
            c["AcceptsImageBmp"] = "true";
            c["AcceptsImageGif"] = "true";
            c["AcceptsImageJpeg"] = "true";
            c["AcceptsImagePng"] = "true";
            c["AcceptsImageSVG"] = "false";
            c["AcceptsVideo3gpp"] = "true";
            c["AcceptsVideoMpeg"] = "true";
            c["AcceptsVideoMpeg4"] = "true";
            c["AjaxCanManipulateCss"] = "false";
            c["AjaxSupportsGetElementByID"] = "false";
            c["AjaxSupportsInnerHtml"] = "false";
            c["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            c["MaxUrlLength"] = "538";
            c["preferredImageMime"] = "image/gif";
            c["SupportedAudio3gppVersion"] = "1";
            c["SupportedFlashVersion"] = "none";
            c["SupportedImageGifVersion"] = "gif89a";
            c["SupportedVideo3gppVersion"] = "1";
            c["SupportsChtmlRendering"] = "false";
            c["SupportsCssBackgroundColor"] = "true";
            c["SupportsCssBackgroundImage"] = "false";
            c["SupportsCssBorder"] = "false";
            c["SupportsCssHyperLinkColorAttribute"] = "false";
            c["SupportsCssMargin"] = "false";
            c["SupportsCssPadding"] = "false";
            c["SupportsEmbeddedFlashInWebPages"] = "false";
            c["SupportsHtmlRendering"] = "false";
            c["SupportsStandAloneFlash"] = "false";
            c["SupportsSymbolAccessKeys"] = "false";
            c["SupportsWapPush"] = "false";
            c["SupportsXhtmlRendering"] = "true";
            c["UsableScreenPixelsHeight"] = "193";
            c["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Same shape as the 6630 profile, but for model exactly 6680. It enables IMelody and the
        /// CSS background image, border, hyperlink colour, margin and padding keys, and reports a
        /// usable height of 188 instead of 193.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6680_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref1 = ((string)(c["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wr1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr1.ProcessRegex(f__ref1, @"^6680$");
            if ((m == false)) {
                return false;
            }
            c["AcceptsAudio3gpp"] = "true";
            c["AcceptsAudioAac"] = "true";
            c["AcceptsAudioAmr"] = "true";
            c["AcceptsAudioIMelody"] = "true";
            c["AcceptsAudioMidi"] = "true";
            c["AcceptsAudioMp3"] = "true";
            c["AcceptsAudioWav"] = "true";
            c["AcceptsImageBmp"] = "true";
            c["AcceptsImageGif"] = "true";
            c["AcceptsImageJpeg"] = "true";
            c["AcceptsImagePng"] = "true";
            c["AcceptsImageSVG"] = "false";
            c["AcceptsVideo3gpp"] = "true";
            c["AcceptsVideoMpeg"] = "true";
            c["AcceptsVideoMpeg4"] = "true";
            c["AjaxCanManipulateCss"] = "false";
            c["AjaxSupportsGetElementByID"] = "false";
            c["AjaxSupportsInnerHtml"] = "false";
            c["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            c["MaxUrlLength"] = "538";
            c["preferredImageMime"] = "image/gif";
            c["SupportedAudio3gppVersion"] = "1";
            c["SupportedFlashVersion"] = "none";
            c["SupportedImageGifVersion"] = "gif89a";
            c["SupportedVideo3gppVersion"] = "1";
            c["SupportsChtmlRendering"] = "false";
            c["SupportsCssBackgroundColor"] = "true";
            c["SupportsCssBackgroundImage"] = "true";
            c["SupportsCssBorder"] = "true";
            c["SupportsCssHyperLinkColorAttribute"] = "true";
            c["SupportsCssMargin"] = "true";
            c["SupportsCssPadding"] = "true";
            c["SupportsEmbeddedFlashInWebPages"] = "false";
            c["SupportsHtmlRendering"] = "false";
            c["SupportsStandAloneFlash"] = "false";
            c["SupportsSymbolAccessKeys"] = "false";
            c["SupportsWapPush"] = "false";
            c["SupportsXhtmlRendering"] = "true";
            c["UsableScreenPixelsHeight"] = "188";
            c["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Matches the model 6680HBD exactly and case-sensitively, because the pattern has no (?i),
        /// so a lower-case 6680hbd falls through. It writes a shorter profile than the 6630 and
        /// 6680 methods. The Ajax, CSS, Flash, screen size, URL length and WapPush keys are not
        /// touched here, so they keep whatever values were already in the dictionary.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6680hbd_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref2 = ((string)(c["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wr2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr2.ProcessRegex(f__ref2, @"^6680HBD$");
            if ((m == false)) {
                return false;
            }
            c["AcceptsAudio3gpp"] = "true";
            c["AcceptsAudioAac"] = "true";
            c["AcceptsAudioAmr"] = "true";
            c["AcceptsAudioIMelody"] = "false";
            c["AcceptsAudioMidi"] = "true";
            c["AcceptsAudioMp3"] = "true";
            c["AcceptsAudioWav"] = "true";
            c["AcceptsImageBmp"] = "true";
            c["AcceptsImageGif"] = "true";
            c["AcceptsImageJpeg"] = "true";
            c["AcceptsImagePng"] = "true";
            c["AcceptsVideo3gpp"] = "true";
            c["AcceptsVideoMpeg"] = "true";
            c["AcceptsVideoMpeg4"] = "true";
            c["preferredImageMime"] = "image/gif";
            c["SupportedImageGifVersion"] = "gif89a";
            c["SupportsChtmlRendering"] = "false";
            c["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Profile for model exactly 6681. Unlike the 6630 and 6680 profiles, it marks HTML
        /// rendering and WAP push as supported and records the GIF version as gif87a. Its usable
        /// area is 166 wide by 188 high.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6681_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref3 = ((string)(c["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wr3 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr3.ProcessRegex(f__ref3, @"^6681$");
            if ((m == false)) {
                return false;
            }
            c["AcceptsAudio3gpp"] = "true";
            c["AcceptsAudioAac"] = "true";
            c["AcceptsAudioAmr"] = "true";
            c["AcceptsAudioIMelody"] = "false";
            c["AcceptsAudioMidi"] = "true";
            c["AcceptsAudioMp3"] = "true";
            c["AcceptsAudioWav"] = "true";
            c["AcceptsImageBmp"] = "true";
            c["AcceptsImageGif"] = "true";
            c["AcceptsImageJpeg"] = "true";
            c["AcceptsImagePng"] = "true";
            c["AcceptsImageSVG"] = "false";
            c["AcceptsVideo3gpp"] = "true";
            c["AcceptsVideoMpeg"] = "true";
            c["AcceptsVideoMpeg4"] = "true";
            c["AjaxCanManipulateCss"] = "false";
            c["AjaxSupportsGetElementByID"] = "false";
            c["AjaxSupportsInnerHtml"] = "false";
            c["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            c["MaxUrlLength"] = "538";
            c["preferredImageMime"] = "image/gif";
            c["SupportedAudio3gppVersion"] = "1";
            c["SupportedFlashVersion"] = "none";
            c["SupportedImageGifVersion"] = "gif87a";
            c["SupportedVideo3gppVersion"] = "1";
            c["SupportsChtmlRendering"] = "false";
            c["SupportsCssBackgroundColor"] = "true";
            c["SupportsCssBackgroundImage"] = "false";
            c["SupportsCssBorder"] = "false";
            c["SupportsCssHyperLinkColorAttribute"] = "false";
            c["SupportsCssMargin"] = "false";
            c["SupportsCssPadding"] = "false";
            c["SupportsEmbeddedFlashInWebPages"] = "false";
            c["SupportsHtmlRendering"] = "true";
            c["SupportsStandAloneFlash"] = "false";
            c["SupportsSymbolAccessKeys"] = "false";
            c["SupportsWapPush"] = "true";
            c["SupportsXhtmlRendering"] = "true";
            c["UsableScreenPixelsHeight"] = "188";
            c["UsableScreenPixelsWidth"] = "166";
            return true;
        }
        
        /// <summary>
        /// Short profile for model exactly 7610 that writes the same eighteen keys with the same
        /// values as the 6680HBD method. Any key outside that set keeps its earlier value.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_7610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref4 = ((string)(c["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wr4 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr4.ProcessRegex(f__ref4, @"^7610$");
            if ((m == false)) {
                return false;
            }
            c["AcceptsAudio3gpp"] = "true";
            c["AcceptsAudioAac"] = "true";
            c["AcceptsAudioAmr"] = "true";
            c["AcceptsAudioIMelody"] = "false";
            c["AcceptsAudioMidi"] = "true";
            c["AcceptsAudioMp3"] = "true";
            c["AcceptsAudioWav"] = "true";
            c["AcceptsImageBmp"] = "true";
            c["AcceptsImageGif"] = "true";
            c["AcceptsImageJpeg"] = "true";
            c["AcceptsImagePng"] = "true";
            c["AcceptsVideo3gpp"] = "true";
            c["AcceptsVideoMpeg"] = "true";
            c["AcceptsVideoMpeg4"] = "true";
            c["preferredImageMime"] = "image/gif";
            c["SupportedImageGifVersion"] = "gif89a";
            c["SupportsChtmlRendering"] = "false";
            c["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Tests _support_deviceIdentity for Ericsson anywhere in the string, ignoring case, so
        /// both Ericsson and SonyEricsson identities pass. It then runs the SonyEricsson check but
        /// discards that result. This method therefore reports a match even when the identity has
        /// no SonyEricsson token and no model is extracted.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref5 = ((string)(c["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __wr5 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr5.ProcessRegex(f__ref5, @"(?i)Ericsson");
            if ((m == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_2_minor_6_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Narrower gate than the Ericsson method: the identity must contain SonyEricsson, ignoring
        /// case, before model extraction is attempted. The extractor's own result is not used, so
        /// this returns true once the gate passes.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref6 = ((string)(c["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __wr6 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr6.ProcessRegex(f__ref6, @"(?i)SonyEricsson");
            if ((m == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_2_minor_6_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Pulls the model name out of the identity. After SonyEricsson and one optional whitespace
        /// character, DeviceName takes a run of letters and digits that must end at a semicolon,
        /// slash or whitespace. For SonyEricssonAB12/R1, DeviceName is AB12; a name that runs to
        /// the end of the string with no terminator does not match at all.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref7 = ((string)(c["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __wr7 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr7.ProcessRegex(f__ref7, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((m == false)) {
                return false;
            }
            // Runs the same match again on the identity right before the reads below, so the
            // worker holds this pattern's groups when its indexer expands ${DeviceName}.
            __wr7.ProcessRegex(((string)(c["_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // Writes the same name to both keys. The underscore-prefixed copy is the one the
            // exact-model methods in this class read.
            c["mobileDeviceModel"] = __wr7["${DeviceName}"];
            c["_support_mobileDeviceModel"] = __wr7["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Entry for minor version 0. It requires _support_minorVersion to be exactly 0, so values
        /// such as 10 or 0.1 fail, and then runs the Nokia branch. The Nokia branch's own result is
        /// ignored, so any minor version 0 reports true.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref8 = ((string)(c["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __wr8 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr8.ProcessRegex(f__ref8, @"^0$");
            if ((m == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for minor version 0. The alternation accepts an identity containing
        /// NOK-, Nokia, Series60, Series 60 or Maemo anywhere, ignoring case. Once that passes, the
        /// method returns true whether or not a model is found.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref9 = ((string)(c["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __wr9 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr9.ProcessRegex(f__ref9, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((m == false)) {
                return false;
            }
            // Tries the three extraction methods in order and stops at the first that matches,
            // because && short-circuits: seq_3 runs only when seq_2 failed, and seq_4 only when
            // both failed. An identity that fits both the seq_2 and seq_3 patterns is handled by
            // seq_2 alone, so it never reaches the device profiles chained from seq_3.
            if (((this.Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps) == false))) {
                this.Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_seq_4Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts the model from an identity in Series form: Series, digits, a slash, a dotted
        /// version and whitespace, then Nokia followed by the name. For Series60/2.0 Nokia6680-1/,
        /// the greedy DeviceName stops at the hyphen and yields 6680, the optional separator class
        /// takes the hyphen, and DeviceVersion takes 1. The separator class also accepts a literal
        /// pipe. The pattern is not anchored, so the Series text may appear anywhere in the
        /// identity.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref10 = ((string)(c["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __wr10 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr10.ProcessRegex(f__ref10, @"(?i)Series\d+/\d+\.\d+\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion'[\d\w]+)?/");
            if ((m == false)) {
                return false;
            }
            // The match is repeated on the identity so that the worker's latest groups are this
            // pattern's when ${DeviceName} is expanded on the next lines.
            __wr10.ProcessRegex(((string)(c["_support_deviceIdentity"])), @"(?i)Series\d+/\d+\.\d+\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion'[\d\w]+)?/");
            // Only DeviceName is stored; the DeviceVersion capture is not written to any key.
            c["mobileDeviceModel"] = __wr10["${DeviceName}"];
            c["_support_mobileDeviceModel"] = __wr10["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Handles identities that begin with Nokia and a name followed directly by a slash; for
        /// example, Nokia3220/2.0 yields 3220. Unlike seq_2, it goes on to apply a device profile.
        /// The model keys are written first so the device methods can read them back.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref11 = ((string)(c["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __wr11 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr11.ProcessRegex(f__ref11, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            if ((m == false)) {
                return false;
            }
            // Re-matching here means ${DeviceName} expands from the anchored Nokia pattern, not
            // from the manufacturer gate the caller ran.
            __wr11.ProcessRegex(((string)(c["_support_deviceIdentity"])), @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            c["mobileDeviceModel"] = __wr11["${DeviceName}"];
            c["_support_mobileDeviceModel"] = __wr11["${DeviceName}"];
            // Only the first of 3220, 6300 and 6680 whose exact-match test succeeds applies its
            // profile. The anchored patterns are mutually exclusive, so at most one can match.
            // When none matches, the dictionary gains only the extracted model.
            if (((this.Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_device_3220_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps) == false))) {
                this.Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Profile for model exactly 3220, the most limited in this tree. It has no AAC, MP3, WAV,
        /// BMP or MPEG video, every CSS flag is false, symbol access keys are on, and the usable
        /// area is 114 wide by 96 high.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_device_3220_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref12 = ((string)(c["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wr12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr12.ProcessRegex(f__ref12, @"^3220$");
            if ((m == false)) {
                return false;
            }
            c["AcceptsAudio3gpp"] = "true";
            c["AcceptsAudioAac"] = "false";
            c["AcceptsAudioAmr"] = "true";
            c["AcceptsAudioIMelody"] = "false";
            c["AcceptsAudioMidi"] = "true";
            c["AcceptsAudioMp3"] = "false";
            c["AcceptsAudioWav"] = "false";
            c["AcceptsImageBmp"] = "false";
            c["AcceptsImageGif"] = "true";
            c["AcceptsImageJpeg"] = "true";
            c["AcceptsImagePng"] = "true";
            c["AcceptsImageSVG"] = "false";
            c["AcceptsVideo3gpp"] = "true";
            c["AcceptsVideoMpeg"] = "false";
            c["AcceptsVideoMpeg4"] = "true";
            c["AjaxCanManipulateCss"] = "false";
            c["AjaxSupportsGetElementByID"] = "false";
            c["AjaxSupportsInnerHtml"] = "false";
            c["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            c["MaxUrlLength"] = "538";
            c["preferredImageMime"] = "image/gif";
            c["SupportedAudio3gppVersion"] = "1";
            c["SupportedFlashVersion"] = "none";
            c["SupportedImageGifVersion"] = "gif89a";
            c["SupportedVideo3gppVersion"] = "1";
            c["SupportsChtmlRendering"] = "false";
            c["SupportsCssBackgroundColor"] = "false";
            c["SupportsCssBackgroundImage"] = "false";
            c["SupportsCssBorder"] = "false";
            c["SupportsCssHyperLinkColorAttribute"] = "false";
            c["SupportsCssMargin"] = "false";
            c["SupportsCssPadding"] = "false";
            c["SupportsEmbeddedFlashInWebPages"] = "false";
            c["SupportsHtmlRendering"] = "false";
            c["SupportsStandAloneFlash"] = "false";
            c["SupportsSymbolAccessKeys"] = "true";
            c["SupportsWapPush"] = "true";
            c["SupportsXhtmlRendering"] = "true";
            c["UsableScreenPixelsHeight"] = "96";
            c["UsableScreenPixelsWidth"] = "114";
            return true;
        }
        
        /// <summary>
        /// Profile for model exactly 6300, the only profile in this file that turns Flash on:
        /// SupportedFlashVersion is Lite 2.0, and both embedded and stand-alone Flash are enabled.
        /// It also allows a 2048-character URL, where the other profiles that set MaxUrlLength use
        /// 538, and has a usable area of 224 wide by 300 high.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_device_6300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref13 = ((string)(c["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wr13 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr13.ProcessRegex(f__ref13, @"^6300$");
            if ((m == false)) {
                return false;
            }
            c["AcceptsAudio3gpp"] = "true";
            c["AcceptsAudioAac"] = "true";
            c["AcceptsAudioAmr"] = "true";
            c["AcceptsAudioIMelody"] = "false";
            c["AcceptsAudioMidi"] = "true";
            c["AcceptsAudioMp3"] = "true";
            c["AcceptsAudioWav"] = "true";
            c["AcceptsImageBmp"] = "true";
            c["AcceptsImageGif"] = "true";
            c["AcceptsImageJpeg"] = "true";
            c["AcceptsImagePng"] = "true";
            c["AcceptsImageSVG"] = "false";
            c["AcceptsVideo3gpp"] = "true";
            c["AcceptsVideoMpeg"] = "false";
            c["AcceptsVideoMpeg4"] = "true";
            c["AjaxCanManipulateCss"] = "false";
            c["AjaxSupportsGetElementByID"] = "false";
            c["AjaxSupportsInnerHtml"] = "false";
            c["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            c["MaxUrlLength"] = "2048";
            c["preferredImageMime"] = "image/gif";
            c["SupportedAudio3gppVersion"] = "1";
            c["SupportedFlashVersion"] = "Lite 2.0";
            c["SupportedImageGifVersion"] = "gif89a";
            c["SupportedVideo3gppVersion"] = "1";
            c["SupportsChtmlRendering"] = "false";
            c["SupportsCssBackgroundColor"] = "true";
            c["SupportsCssBackgroundImage"] = "false";
            c["SupportsCssBorder"] = "true";
            c["SupportsCssHyperLinkColorAttribute"] = "true";
            c["SupportsCssMargin"] = "true";
            c["SupportsCssPadding"] = "true";
            c["SupportsEmbeddedFlashInWebPages"] = "true";
            c["SupportsHtmlRendering"] = "false";
            c["SupportsStandAloneFlash"] = "true";
            c["SupportsSymbolAccessKeys"] = "false";
            c["SupportsWapPush"] = "true";
            c["SupportsXhtmlRendering"] = "true";
            c["UsableScreenPixelsHeight"] = "300";
            c["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// For model exactly 6680 under minor version 0, only the two GIF keys are written. Unlike
        /// the fuller 6680 profile under minor version 6, every other capability keeps its earlier
        /// value.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref14 = ((string)(c["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __wr14 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr14.ProcessRegex(f__ref14, @"^6680$");
            if ((m == false)) {
                return false;
            }
            c["AcceptsImageGif"] = "true";
            c["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Last-resort extraction for identities that start with NOKIA, optional whitespace, and a
        /// run of digits ending at a colon, whitespace or the end of the string. Matching ignores
        /// case, so NOKIA 6300 and Nokia6300:x both yield 6300. Nokia6300a does not match, because
        /// a letter follows the digits. No device profile is applied from this method.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_0_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref15 = ((string)(c["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __wr15 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr15.ProcessRegex(f__ref15, @"(?i)^NOKIA\s?(?'DeviceName'\d+)(:|$|\s)");
            if ((m == false)) {
                return false;
            }
            // As in the other extractors, the pattern runs again so that ${DeviceName} below
            // expands from this match's digits.
            __wr15.ProcessRegex(((string)(c["_support_deviceIdentity"])), @"(?i)^NOKIA\s?(?'DeviceName'\d+)(:|$|\s)");
            c["mobileDeviceModel"] = __wr15["${DeviceName}"];
            c["_support_mobileDeviceModel"] = __wr15["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Entry for minor version 8. It uses the same gate shape as the minor 0 entry but with
        /// ^8$, so 18 or 8.1 do not pass, and then runs the minor 8 Nokia branch, whose own result
        /// is ignored.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref16 = ((string)(c["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __wr16 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr16.ProcessRegex(f__ref16, @"^8$");
            if ((m == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same Nokia identity gate as the minor version 0 branch, followed by a first-match-wins
        /// chain over the minor 8 seq_2, seq_3 and seq_4 methods. The method returns true once the
        /// gate passes, whatever the chain finds.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary c = browserCaps.Capabilities;
            string f__ref17 = ((string)(c["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __wr17 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool m = __wr17.ProcessRegex(f__ref17, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((m == false)) {
                return false;
            }
            // If seq_2 matches, seq_3 and seq_4 are skipped; seq_4 runs only after both earlier
            // calls return false, so reordering these calls changes which pattern sets the model.
            if (((this.Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_seq_3Process(headers, browserCaps) == false))) {
                this.Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_seq_4Process(headers, browserCaps);
            }
            return true;
        }
    }
}
