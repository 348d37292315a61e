/*
 * Fills in capability entries for a family of Nokia phones by writing string values into the
 * Capabilities dictionary of an HttpBrowserCapabilities object. Two entry handlers extract a model
 * name from the "_support_deviceIdentity" entry using a named regex group. They store that name
 * under "mobileDeviceModel" and "_support_mobileDeviceModel". The per-model handlers compare
 * "_support_mobileDeviceModel" against an anchored pattern, and only on a match do they overwrite
 * a fixed set of capability keys and return true. Because the model handlers read the key that the
 * entry handlers write, an entry handler must store the model before it calls them.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Collections;
    using System.Collections.Specialized;
    
    
    /// <summary>
    ///ApplicationBrowserCapabilitiesFactory 的包装类型。
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6650d_seq_1" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6650d_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The capabilities dictionary is shared state: each handler reads and writes this same
            // object, so a handler run later can overwrite values an earlier one stored.
            IDictionary dictionary = browserCaps.Capabilities;
            // The model is read from the dictionary, not from the raw headers, so this handler can
            // match only once some step has stored "_support_mobileDeviceModel", as the entry
            // handlers below do.
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            // A new RegexWorker bound to browserCaps is created in each handler; the group lookups
            // in the entry handlers go through such a worker.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the whole value "6650d" passes;
            // "6650d2" or " 6650d" fail. Unlike the identity patterns in the entry handlers, it
            // carries no (?i) flag.
            if (!(worker.ProcessRegex(headerValue, "^6650d$"))) {
                // On a mismatch the handler returns before any write, leaving the dictionary as it
                // was; a false result is what lets a calling chain, like the one in the
                // Nokia-prefix entry handler, move on to the next model.
                return false;
            }
            // Every value is stored as a string, even booleans and counts, for example "true",
            // "538" or "144".
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL length is stored as text, "538", the same figure the N96, 6210Navigator and
            // 6220c handlers record.
            dictionary["MaxUrlLength"] = "538";
            // The GIF-related keys agree here: AcceptsImageGif is "true", the version is "gif87a",
            // and GIF is the preferred image type.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 1.1";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Height and width are separate keys; this model records a usable area 168 pixels wide
            // by 144 high.
            dictionary["UsableScreenPixelsHeight"] = "144";
            dictionary["UsableScreenPixelsWidth"] = "168";
            // True reports that the model matched and the whole set above was written.
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6730c_seq_1" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6730c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same lookup as the 6650d handler, but only a short list of keys is written
            // afterwards.
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "6730c" only; note there is no leading "N", unlike the N6730c handler
            // further down.
            if (!(worker.ProcessRegex(headerValue, "^6730c$"))) {
                return false;
            }
            // Only 17 keys are written here. The Ajax, CSS, Flash, SVG, URL-length and screen-size
            // keys are not touched, so any value already in the dictionary for them stays as it
            // was.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Returns true once the short set is written.
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n96_seq_1" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n96_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same structure as the 6650d handler, writing the full key set on a match.
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The model must be exactly "N96", with an uppercase N as the pattern has no (?i)
            // flag.
            if (!(worker.ProcessRegex(headerValue, "^N96$"))) {
                return false;
            }
            // The full key set is used, as for 6650d, but with AAC and SVG accepted, all three
            // Ajax keys "true", and Flash Lite 3.0.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            // "standard" here, where the 6650d, N79 and 6220c handlers store "none" with the other
            // Ajax keys set to "false".
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 3.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area 170 pixels wide by 280 high, the same as the 6210Navigator handler.
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_e75_seq_1" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_e75_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Writes the short 17-key set, plus one extra key, when the model is "E75".
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "E75".
            if (!(worker.ProcessRegex(headerValue, "^E75$"))) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // Among the short-set handlers, only this one also sets MaxUrlLength, here "1024", so
            // E75 writes 18 keys.
            dictionary["MaxUrlLength"] = "1024";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n79_seq_1" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n79_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Full key set, applied only for the model "N79".
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on "N79".
            if (!(worker.ProcessRegex(headerValue, "^N79$"))) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // "2048", against "538" for 6650d and N96 and "1024" for E75.
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 3.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area 224 pixels wide by 300 high, the largest recorded in these handlers.
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_3" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Entry handler that derives the model from the device identity rather than reading an
            // existing model name.
            IDictionary dictionary = browserCaps.Capabilities;
            // This handler reads "_support_deviceIdentity"; it then fills
            // "_support_mobileDeviceModel", the key the model handlers read.
            string headerValue = ((string)((dictionary["_support_deviceIdentity"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored: it looks for "Series60/", one digit, a dot, one
            // digit and one whitespace character, then captures "N" plus letters or digits as
            // DeviceName, which must be followed by "-", one digit and "/". For "Series60/3.2
            // N6730c-1/" DeviceName is "N6730c".
            if (!(worker.ProcessRegex(headerValue, "(?i)Series60/\\d\\.\\d\\s(?\'DeviceName\'N[0-9a-z]+)\\-\\d/"))) {
                // If the identity does not fit, nothing is stored and no model handler runs.
                return false;
            }
            // The same pattern is run again on the same identity string right before the group is
            // read; the DeviceName value fetched through the worker below comes from this match.
            worker.ProcessRegex(((string)((dictionary["_support_deviceIdentity"]))), "(?i)Series60/\\d\\.\\d\\s(?\'DeviceName\'N[0-9a-z]+)\\-\\d/");
            // The captured name goes into both keys: the unprefixed "mobileDeviceModel" and the
            // "_support_" copy that model handlers match against.
            dictionary["mobileDeviceModel"] = ((string)((worker["${DeviceName}"])));
            // This write must come before the call below, because that handler reads exactly this
            // key.
            dictionary["_support_mobileDeviceModel"] = ((string)((worker["${DeviceName}"])));
            // Only the N6730c handler is tried, and its result is not checked. For "Series60/3.2
            // N96-1/" the model "N96" is stored but "^N6730c$" fails, so no capability keys are
            // set.
            Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n6730c_seq_1Process(headers, browserCaps);
            // Returns true whenever the identity matched and a model was stored, whether or not
            // the model handler matched.
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n6730c_seq_1" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n6730c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Model handler reached from the Series60 entry handler above.
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires the leading "N", the form the Series60 group captures (for example "N6730c"
            // from "N6730c-1/"), whereas the separate 6730c handler expects no "N".
            if (!(worker.ProcessRegex(headerValue, "^N6730c$"))) {
                return false;
            }
            // The 17 keys and values match those of the 6730c handler one for one.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_4" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_4Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Entry handler for identities that start with "Nokia" followed directly by the model
            // name.
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_deviceIdentity"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and anchored at the start: "Nokia" must open the identity, then
            // letters and digits up to the first "/" are captured as DeviceName.
            // "Nokia6210Navigator/" gives "6210Navigator" and "NokiaE71x/" gives "E71x". "Nokia
            // E71/" or "Nokia6210s-1/" fail, because a space or dash breaks the run before the
            // "/".
            if (!(worker.ProcessRegex(headerValue, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/"))) {
                return false;
            }
            // As in the Series60 handler, the pattern is run again before the DeviceName group is
            // read through the worker.
            worker.ProcessRegex(((string)((dictionary["_support_deviceIdentity"]))), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // The captured name is stored in both model keys.
            dictionary["mobileDeviceModel"] = ((string)((worker["${DeviceName}"])));
            // This write must come before the chain below, because every handler in it reads
            // "_support_mobileDeviceModel".
            dictionary["_support_mobileDeviceModel"] = ((string)((worker["${DeviceName}"])));
            // Model handlers are tried in turn, and the chain stops at the first one that returns
            // true, so the handlers after it are not run. The ones shown here write nothing when
            // they return false.
            if (!(Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6210navigator_seq_2Process(headers, browserCaps))) {
                if (!(Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6210s_seq_1Process(headers, browserCaps))) {
                    if (!(Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6220c_seq_2Process(headers, browserCaps))) {
                        if (!(Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_e71x_seq_1Process(headers, browserCaps))) {
                            if (!(Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n78_seq_2Process(headers, browserCaps))) {
                                if (!(Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n79_seq_2Process(headers, browserCaps))) {
                                    // The result of this final handler in the chain is not
                                    // checked.
                                    Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n96_seq_2Process(headers, browserCaps);
                                }
                            }
                        }
                    }
                }
            }
            // Returns true whenever the identity matched, even if no model handler in the chain
            // did.
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6210navigator_seq_2" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6210navigator_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // First handler tried in the Nokia-prefix chain; writes the full key set on a match.
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact "6210Navigator", the name the prefix handler captures from
            // "Nokia6210Navigator/".
            if (!(worker.ProcessRegex(headerValue, "^6210Navigator$"))) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "false";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 3.0";
            // The GIF version "none" goes with AcceptsImageGif "false" written above for this
            // model.
            dictionary["SupportedImageGifVersion"] = "none";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area 170 pixels wide by 280 high.
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6210s_seq_1" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6210s_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Second handler in the Nokia-prefix chain, reached only if the 6210Navigator handler
            // returned false.
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact "6210s", as captured from an identity starting "Nokia6210s/".
            if (!(worker.ProcessRegex(headerValue, "^6210s$"))) {
                return false;
            }
            // Writes the same short 17-key set as the 6730c handler, leaving the other keys
            // untouched.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6220c_seq_2" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6220c_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Third handler in the Nokia-prefix chain; writes the full key set on a match.
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact "6220c", as captured from an identity starting "Nokia6220c/".
            if (!(worker.ProcessRegex(headerValue, "^6220c$"))) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 3.0";
            // "gif87a" here, with 3gpp versions "1" and the Ajax keys off, where the 6210Navigator
            // handler stores Ajax "true" and GIF "none".
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area 224 pixels wide by 280 high.
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        ///"Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_e71x_seq_1" 的处理程序。
        ///</summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_e71x_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Fourth handler in the Nokia-prefix chain; writes the short key set on a match.
            IDictionary dictionary = browserCaps.Capabilities;
            string headerValue = ((string)((dictionary["_support_mobileDeviceModel"])));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact "E71x", as captured from an identity starting "NokiaE71x/".
            if (!(worker.ProcessRegex(headerValue, "^E71x$"))) {
                return false;
            }
            // Same short 17-key set and values as the 6730c and 6210s handlers.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // True stops the Nokia-prefix chain here, so the remaining handlers in it are not run.
            return true;
        }
    }
}
