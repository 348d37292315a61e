/*
 * Adds device-specific capability values to ASP.NET browser detection through a set of private
 * methods on a partial BrowserCapabilitiesFactory. Each method reads one string capability, tests
 * it with a RegexWorker, and returns false without writing anything when the pattern does not
 * match. Manufacturer methods test "_support_deviceIdentity" and then hand off to a second step.
 * That step captures a device name into "mobileDeviceModel" and "_support_mobileDeviceModel", then
 * tries device methods in a fixed order until one matches. Device methods test the stored model
 * name against an anchored, case-sensitive pattern and overwrite only the capability keys they
 * list; all other keys keep their earlier values.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device step for a model name of exactly "N76". It needs a manufacturer step to have
        /// stored "_support_mobileDeviceModel" first, because that is the only value it reads.
        /// Values are written as strings, so "true", "538" and "300" go in as text rather than
        /// typed values. The method returns true only after every assignment has run, and the
        /// caller uses that result to stop trying other devices.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n76_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The model comes from the internal "_support_" key rather than the public
            // "mobileDeviceModel" key. Both are set together by the extraction step, so they
            // normally hold the same text.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "^N76$" is anchored at both ends and has no (?i) flag. "N76" matches, but "n76" and
            // "N76-1" do not, and in those cases the method returns false before making any
            // change.
            bool @bool = regexWorker.ProcessRegex(capability, "^N76$");
            if ((@bool == false)) {
                return false;
            }
            // Everything from here to the return is a flat list of fixed values. Leaving a key out
            // keeps whatever an earlier step stored for it, so removing a line is not the same as
            // setting that key to "false".
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "true";
            caps["AjaxSupportsGetElementByID"] = "true";
            caps["AjaxSupportsInnerHtml"] = "true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // This is "538", while the N81 and N95 methods use "2048". Code that shortens URLs
            // based on this key will act differently for this model.
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedAudio3gppVersion"] = "2";
            caps["SupportedFlashVersion"] = "Lite 2.0";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "2";
            caps["SupportsChtmlRendering"] = "false";
            caps["SupportsCssBackgroundColor"] = "true";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Height and width are screen pixels stored as text. For this model they are 300 by
            // 234.
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Same structure as the N76 step but matches only "N81". It differs in a few values: it
        /// adds "IsSSLSupported", raises MaxUrlLength to "2048", sets SupportsHtmlRendering to
        /// "true" and sets the usable width to 233.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n81_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^N81$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "true";
            caps["AjaxSupportsGetElementByID"] = "true";
            caps["AjaxSupportsInnerHtml"] = "true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // Only the N81 step in this document sets this key. For N76 and N95 the key keeps any
            // value set before those steps ran.
            caps["IsSSLSupported"] = "true";
            caps["MaxUrlLength"] = "2048";
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedAudio3gppVersion"] = "2";
            caps["SupportedFlashVersion"] = "Lite 2.0";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "2";
            caps["SupportsChtmlRendering"] = "false";
            caps["SupportsCssBackgroundColor"] = "true";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "true";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "233";
            return true;
        }
        
        /// <summary>
        /// Device step for exactly "N95". Its values match N76 except for these: SVG images are
        /// accepted, MaxUrlLength is "2048", SupportsSamePageAnchorLinks is added, and the usable
        /// height is 280 instead of 300.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^N95$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            // "true" here, while the N76 and N81 steps write "false" for the same key.
            caps["AcceptsImageSVG"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "true";
            caps["AjaxSupportsGetElementByID"] = "true";
            caps["AjaxSupportsInnerHtml"] = "true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            caps["MaxUrlLength"] = "2048";
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedAudio3gppVersion"] = "2";
            caps["SupportedFlashVersion"] = "Lite 2.0";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "2";
            caps["SupportsChtmlRendering"] = "false";
            caps["SupportsCssBackgroundColor"] = "true";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            // Only the N95 step in this document writes this key.
            caps["SupportsSamePageAnchorLinks"] = "true";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "280";
            caps["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for HTC-like identity strings. It returns true as soon as the broad
        /// pattern matches, whatever the extraction and device steps that follow manage to do. When
        /// the pattern does not match, nothing is written and the caller gets false.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive through (?i) and has three alternatives: "HTC"
            // anywhere in the string, an identity beginning "8900a/1.2", or a "Mozilla/4.0 (...)"
            // string that contains "UTStar-XV6" followed by digits and ";". Identities accepted
            // only by the second or third alternative, with no "HTC" followed by a name, will fail
            // the extraction step, so no model is stored for them.
            bool @bool = regexWorker.ProcessRegex(capability, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-X" +
                        "V6[0-9]+;)");
            if ((@bool == false)) {
                return false;
            }
            // The result is ignored, so a failed name extraction still leaves this gate returning
            // true.
            this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Pulls the HTC model name out of the identity and stores it in the two model keys. It
        /// then hands the stored name to the device steps. If no name can be captured, it returns
        /// false and both model keys keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After "HTC" the pattern allows one optional "-", "_", "/" or whitespace. The
            // negative lookahead (?!PPC|SP) rejects a name that begins with PPC or SP. The name is
            // a run of letters and digits that must be followed by "/", "-", whitespace, ";" or
            // ")". For example, "HTC_P3650/1.0" captures "P3650", and "HTC-Kaiser;" captures
            // "Kaiser".
            bool @bool = regexWorker.ProcessRegex(capability, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((@bool == false)) {
                return false;
            }
            // This runs the same pattern on the same identity again. The "${DeviceName}" lookups
            // below read the group captured by this worker's most recent match.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            // The captured name keeps the letter case of the identity string, even though the
            // match itself ignores case. That matters because every device pattern below is
            // case-sensitive.
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The internal copy is the key every device step reads. It must be written before the
            // chain below runs.
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Device steps run left to right, and && stops at the first one that returns true. The
            // order therefore decides which step runs when several could match. Exact anchors keep
            // "P3600" and "P3600i" separate, and "Kaiser" and "kaiser" are handled by two
            // different methods.
            if (((((((((this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_kaiser_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_v1510_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_kaiser_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_p4550_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_p3600_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_p3600i_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps) == false))) {
                // TouchDual is tried only when all eight earlier steps return false. Its result is
                // not checked, so an unrecognised HTC name simply leaves the listed keys
                // unchanged.
                this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_touchdual_seq_1Process(headers, browserCaps);
            }
            // This returns true whether or not any device step matched, because the model name has
            // already been stored at this point.
            return true;
        }
        
        /// <summary>
        /// Matches the exact name "P3650". Like most HTC device steps here, it sets only GIF
        /// acceptance and the "gif89a" version and leaves all other capabilities as they were.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_p3650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^P3650$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Fuller profile for the exact name "Kaiser" with a capital K. It sets audio, image and
        /// video acceptance plus the rendering flags, but unlike the Nokia steps it sets no screen
        /// size, URL length or Ajax keys.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_kaiser_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^Kaiser$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            // For this model AAC is "false" and AMR is "true". The v1510 step below sets both to
            // "false".
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches "v1510" with a lowercase v. An identity that yields "V1510" matches no step in
        /// the chain and ends up at TouchDual, which does not match it either.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_v1510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored and case-sensitive, so "v1510a" or "V1510" return false here and the chain
            // goes on.
            bool @bool = regexWorker.ProcessRegex(capability, "^v1510$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Second Kaiser step, for an all-lowercase "kaiser". It runs only when the capitalised
        /// "Kaiser" step before it has already returned false, and it sets just the GIF keys
        /// instead of the full profile.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_kaiser_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the lowercase spelling. Mixed forms such as "KAISER" match neither
            // Kaiser step.
            bool @bool = regexWorker.ProcessRegex(capability, "^kaiser$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact "P4550"; it sets only GIF acceptance and the "gif89a" version.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_p4550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^P4550$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact "P3600". The end anchor keeps "P3600i" from matching here, so that name falls
        /// through to the next step.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_p3600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^P3600$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact "P3600i"; it sets the same two GIF keys as the P3600 step.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_p3600i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^P3600i$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact "Mercury"; it sets the two GIF keys.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_mercury_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^Mercury$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// The last step in the HTC chain. It matches exactly "TouchDual" and sets the two GIF
        /// keys.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_device_touchdual_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^TouchDual$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for LG identities. It returns true on any match, even if the name
        /// extraction that follows fails.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The gate accepts "LG-", "LG/", "LG" plus digits and then "/" or space, "LGE" plus
            // "-", "/" or space, or a leading "LG ". All of these match without regard to case.
            // The extraction step, however, needs "LG" followed directly by "-" or "/". An
            // identity such as "LG123 x" passes this gate but gets no model name.
            bool @bool = regexWorker.ProcessRegex(capability, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((@bool == false)) {
                return false;
            }
            // The result is ignored, so this gate's true does not mean a model was stored.
            this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures the LG model name and stores it in both model keys, then tries the two KS20
        /// steps. When the name cannot be captured, it returns false and writes nothing.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name can include letters, digits and hyphens. It must end at "/", whitespace,
            // ";" or the end of the string. For example, "LG-KS20/V10" captures "KS20", and
            // "LG/KS20RV10b" at the end of the string captures "KS20RV10b".
            bool @bool = regexWorker.ProcessRegex(capability, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((@bool == false)) {
                return false;
            }
            // This reruns the pattern so that the "${DeviceName}" lookups just below read this
            // worker's latest capture.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            // Because the character class includes hyphens, a name such as "KS20-A" is captured as
            // one name. It then matches neither KS20 step.
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // KS20 is tried first. The second step runs only when the name is not exactly "KS20".
            if ((this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_lg_device_ks20_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_lg_device_ks20rv10b_seq_1Process(headers, browserCaps);
            }
            // The result of the device steps is not checked, so this returns true once a name has
            // been captured.
            return true;
        }
        
        /// <summary>
        /// Exact "KS20". The anchors keep "KS20RV10b" from matching here.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_lg_device_ks20_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^KS20$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            // This step sets "gif87a", while the KS20RV10b step sets "gif89a". Merging the two
            // steps would change this value for one of the models.
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Exact "KS20RV10b"; it sets GIF acceptance with version "gif89a".
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_lg_device_ks20rv10b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^KS20RV10b$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// First gate for Ericsson-branded identities, matching "Ericsson" anywhere without regard
        /// to case. An identity that contains "Ericsson" but not "SonyEricsson" still gets true
        /// here, with no capabilities written.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any identity that contains "SonyEricsson" also contains "Ericsson", so every such
            // identity passes this gate and reaches the narrower check.
            bool @bool = regexWorker.ProcessRegex(capability, "(?i)Ericsson");
            if ((@bool == false)) {
                return false;
            }
            // The result is ignored, so this gate returns true whether or not the narrower step
            // matched.
            this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Narrower gate that requires "SonyEricsson" ignoring case, for example
        /// "SonyEricssonP1i/R100". It returns true even when the model extraction after it fails.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "(?i)SonyEricsson");
            if ((@bool == false)) {
                return false;
            }
            this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures the SonyEricsson model name, stores it in both model keys, and then tries the
        /// three device steps in order.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An optional single whitespace may follow the brand. The name is letters and digits
            // only and must be followed by ";", "/" or whitespace. For example,
            // "SonyEricssonP1i/R100" captures "P1i". A name at the very end of the string has no
            // terminator, so this step returns false for it.
            bool @bool = regexWorker.ProcessRegex(capability, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((@bool == false)) {
                return false;
            }
            // This reruns the same pattern so that the "${DeviceName}" lookups below read this
            // worker's latest capture.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The chain runs P1i, then W960i, and then P990i, but P990i only runs when the first
            // two both return false. Each step's anchored pattern decides whether it writes
            // anything.
            if (((this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps) == false))) {
                this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps);
            }
            // Returns true once a name has been stored, even if no device step matched it.
            return true;
        }
        
        /// <summary>
        /// Exact "P1i"; it writes the same media and rendering keys as the HTC Kaiser step.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @bool = regexWorker.ProcessRegex(capability, "^P1i$");
            if ((@bool == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            // "true" here, while every other step in this document that sets AcceptsAudioIMelody
            // writes "false".
            caps["AcceptsAudioIMelody"] = "true";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
