/*
 * Recognizes particular Nokia handsets running Opera Mini 4.0 and fills the request's browser
 * capabilities dictionary with fixed values for each one. The Nokia method matches the capability
 * _support_deviceIdentity against a case-insensitive Nokia pattern. It copies the model name that
 * follows "Nokia" into mobileDeviceModel and _support_mobileDeviceModel, then tries a chain of
 * per-model methods. Each per-model method reads _support_mobileDeviceModel back from the same
 * dictionary, so the Nokia method has to store it before the chain runs. A per-model method whose
 * anchored pattern fails writes nothing and returns false. One that matches writes more than forty
 * capability entries as strings and returns true.
 */
namespace ASP {
    /// <summary>
    ///Provides browser capabilities information for HTTP requests.
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        ///Using this method, you can dynamically populate the <see cref="T:System.Web.HttpBrowserCapabilities" /> with property names and values.
        ///</summary>
        /// <param name="headers">The collection of headers for the current browser request.</param>
        /// <param name="browserCaps">The <see cref="T:System.Web.HttpBrowserCapabilities" /> instance to populate with browser capabilities information.</param>
        /// <returns>
        ///    <see langword="true" /> if the process is successful; otherwise, <see langword="false" />.
        ///</returns>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5610d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // All reads and writes in this method go through the Capabilities dictionary of
            // browserCaps, so entries written here are what later lookups on the same object see.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // The model name comes from the capabilities dictionary, not from the request headers.
            // The Nokia method below fills it from the part of _support_deviceIdentity that
            // follows "Nokia", so that step has to run first for this match to find anything.
            string inputString = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            // A fresh RegexWorker wraps browserCaps on every call, so no match state carries over
            // from one per-model method to the next.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexCheck = false;
            // The pattern is anchored at both ends and carries no (?i) flag, so only the exact
            // text 5610d matches. For example, 5610 or 5610D would not.
            regexCheck = worker.ProcessRegex(inputString, "^5610d$");
            // On a mismatch the method returns false before writing any entry. That lets a
            // caller's || chain move on to the next model with the dictionary unchanged.
            if ((regexCheck == false)) {
                return false;
            }
            // Every value is stored as a string, with "true" or "false" for flags. The indexer
            // replaces any value an earlier step set for the same key, so these values win over
            // generic ones written before.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Numbers are stored as text too. This model gets a MaxUrlLength of 538, Flash Lite
            // 2.1 and a usable area of 226 by 300 pixels.
            resultDictionary["MaxUrlLength"] = "538";
            // The preferred image and rendering entries point output toward GIF images and XHTML
            // Basic markup sent as application/xhtml+xml.
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.1";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "true";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "300";
            resultDictionary["UsableScreenPixelsWidth"] = "226";
            // Returning true tells the caller that this model was recognized and its entries
            // written.
            return true;
        }
        
        /// <summary>
        ///Using this method, you can dynamically populate the <see cref="T:System.Web.HttpBrowserCapabilities" /> with property names and values.
        ///</summary>
        /// <param name="headers">The collection of headers for the current browser request.</param>
        /// <param name="browserCaps">The <see cref="T:System.Web.HttpBrowserCapabilities" /> instance to populate with browser capabilities information.</param>
        /// <returns>
        ///    <see langword="true" /> if the process is successful; otherwise, <see langword="false" />.
        ///</returns>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6500s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Same input as the other per-model methods: the model name the Nokia step stored,
            // read back from the dictionary.
            string inputString = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexCheck = false;
            // Exact, case-sensitive match on 6500s, for the same reasons as the other anchored
            // per-model patterns.
            regexCheck = worker.ProcessRegex(inputString, "^6500s$");
            if ((regexCheck == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            // Unlike 5610d, this model reports AjaxSupportsGetElementByID as true. The other Ajax
            // flags stay false and the constructor syntax is none.
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.1";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "true";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Usable area is 224 by 300 pixels, two pixels narrower than the 5610d entry.
            resultDictionary["UsableScreenPixelsHeight"] = "300";
            resultDictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        ///Using this method, you can dynamically populate the <see cref="T:System.Web.HttpBrowserCapabilities" /> with property names and values.
        ///</summary>
        /// <param name="headers">The collection of headers for the current browser request.</param>
        /// <param name="browserCaps">The <see cref="T:System.Web.HttpBrowserCapabilities" /> instance to populate with browser capabilities information.</param>
        /// <returns>
        ///    <see langword="true" /> if the process is successful; otherwise, <see langword="false" />.
        ///</returns>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Manufacturer step: it decides whether the device identity is a Nokia one and derives
            // the model name that every per-model method depends on.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // _support_deviceIdentity is read from the capabilities dictionary rather than the
            // headers, so an earlier step must have set it.
            string inputString = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexCheck = false;
            // (?i) makes the Nokia prefix case-insensitive. The named group DeviceName takes one
            // or more letters or digits right after Nokia, and a slash must follow at once. For
            // example, Nokia6230i/2.0 gives 6230i. Nokia 6230/2.0 has a space after Nokia, so it
            // does not match and the method returns false.
            regexCheck = worker.ProcessRegex(inputString, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // Without a Nokia identity the method returns false before changing any entry. The
            // model keys then keep whatever values they had.
            if ((regexCheck == false)) {
                return false;
            }
            // Runs the same pattern on the same identity again. The ${DeviceName} lookups that
            // follow read the named group from this worker's match.
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // The captured name is stored under two keys. mobileDeviceModel is the visible
            // capability, and _support_mobileDeviceModel is the input that each per-model method
            // matches against.
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // Both entries must be written before the chain below, because each per-model method
            // reads this key. The || operator stops at the first method that returns true, so at
            // most one writes its values. For example, Nokia5300/ yields 5300: 3110c, 3500c and
            // 5200 each return false without writing, then 5300 matches and the rest are skipped.
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // process the device shim for secondary user agent
            if ((((((((((((((((((Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_3110c_seq_1Process(headers, browserCaps) || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_3500c_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5200_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5300_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5310xpressmusic_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6020_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6085_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6111_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6131_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6230_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6230i_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6233_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6288_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6300i_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6500c_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_7373_seq_1Process(headers, browserCaps)))) {
            }
            // Returns true once the identity matched, whether or not any model in the chain did. A
            // Nokia model with no per-model method keeps only the two model entries set above.
            return true;
        }
        
        /// <summary>
        ///Using this method, you can dynamically populate the <see cref="T:System.Web.HttpBrowserCapabilities" /> with property names and values.
        ///</summary>
        /// <param name="headers">The collection of headers for the current browser request.</param>
        /// <param name="browserCaps">The <see cref="T:System.Web.HttpBrowserCapabilities" /> instance to populate with browser capabilities information.</param>
        /// <returns>
        ///    <see langword="true" /> if the process is successful; otherwise, <see langword="false" />.
        ///</returns>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_3110c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Reads the model name that the Nokia step wrote just before calling this method in
            // its chain.
            string inputString = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexCheck = false;
            // Exact match on 3110c. The lowercase c must match exactly because this pattern is
            // case-sensitive, even though the Nokia prefix test ignores case.
            regexCheck = worker.ProcessRegex(inputString, "^3110c$");
            if ((regexCheck == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            // Like 3500c and 5300, this model reports AcceptsAudioWav as false. 5200,
            // 5310XpressMusic, 5610d and 6500s report it true.
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            // Flash Lite 2.0 here, against Lite 2.1 for 5310XpressMusic, 5610d and 6500s.
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            // SupportsHtmlRendering is false while SupportsXhtmlRendering stays true. For this
            // model the capabilities therefore mark XHTML but not HTML rendering, matching the
            // xhtml-basic preferred type.
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "true";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Usable area is 121 by 140 pixels, the same as 3500c and 5200.
            resultDictionary["UsableScreenPixelsHeight"] = "140";
            resultDictionary["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        ///Using this method, you can dynamically populate the <see cref="T:System.Web.HttpBrowserCapabilities" /> with property names and values.
        ///</summary>
        /// <param name="headers">The collection of headers for the current browser request.</param>
        /// <param name="browserCaps">The <see cref="T:System.Web.HttpBrowserCapabilities" /> instance to populate with browser capabilities information.</param>
        /// <returns>
        ///    <see langword="true" /> if the process is successful; otherwise, <see langword="false" />.
        ///</returns>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_3500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Same dictionary-sourced model name as the other per-model methods.
            string inputString = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexCheck = false;
            // Exact, case-sensitive match on 3500c. A capture such as 3500C from the
            // case-insensitive Nokia step would not match.
            regexCheck = worker.ProcessRegex(inputString, "^3500c$");
            if ((regexCheck == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            // The GIF version is gif87a here. Every other model in this file is given gif89a.
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            // SupportsSymbolAccessKeys is false for this model, as for 5310XpressMusic. The
            // remaining models here set it true.
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "140";
            resultDictionary["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        ///Using this method, you can dynamically populate the <see cref="T:System.Web.HttpBrowserCapabilities" /> with property names and values.
        ///</summary>
        /// <param name="headers">The collection of headers for the current browser request.</param>
        /// <param name="browserCaps">The <see cref="T:System.Web.HttpBrowserCapabilities" /> instance to populate with browser capabilities information.</param>
        /// <returns>
        ///    <see langword="true" /> if the process is successful; otherwise, <see langword="false" />.
        ///</returns>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Same dictionary-sourced model name as the other per-model methods.
            string inputString = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexCheck = false;
            // Exact match on 5200. Because of the $ anchor, a longer name such as 52001 fails
            // here.
            regexCheck = worker.ProcessRegex(inputString, "^5200$");
            if ((regexCheck == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            // AcceptsAudioWav is true here, unlike 3110c, 3500c and 5300.
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            // 5200 is the only model in this file whose preferred image type is PNG rather than
            // GIF.
            resultDictionary["preferredImageMime"] = "image/png";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "true";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "140";
            // Same 121 by 140 pixel area as 3110c and 3500c.
            resultDictionary["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        ///Using this method, you can dynamically populate the <see cref="T:System.Web.HttpBrowserCapabilities" /> with property names and values.
        ///</summary>
        /// <param name="headers">The collection of headers for the current browser request.</param>
        /// <param name="browserCaps">The <see cref="T:System.Web.HttpBrowserCapabilities" /> instance to populate with browser capabilities information.</param>
        /// <returns>
        ///    <see langword="true" /> if the process is successful; otherwise, <see langword="false" />.
        ///</returns>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Same dictionary-sourced model name as the other per-model methods.
            string inputString = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexCheck = false;
            // Exact match on 5300. In the Nokia chain this is tried after 3110c, 3500c and 5200
            // have each returned false.
            regexCheck = worker.ProcessRegex(inputString, "^5300$");
            if ((regexCheck == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            // Flash Lite 2.0, like the 3110c, 3500c and 5200 entries.
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "true";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Unlike 3110c, 3500c and 5200, this model gets a 224 by 300 pixel area.
            resultDictionary["UsableScreenPixelsHeight"] = "300";
            resultDictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        ///Using this method, you can dynamically populate the <see cref="T:System.Web.HttpBrowserCapabilities" /> with property names and values.
        ///</summary>
        /// <param name="headers">The collection of headers for the current browser request.</param>
        /// <param name="browserCaps">The <see cref="T:System.Web.HttpBrowserCapabilities" /> instance to populate with browser capabilities information.</param>
        /// <returns>
        ///    <see langword="true" /> if the process is successful; otherwise, <see langword="false" />.
        ///</returns>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5310xpressmusic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Same dictionary-sourced model name as the other per-model methods.
            string inputString = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexCheck = false;
            // The mixed case in this pattern must match the captured name exactly.
            // Nokia5310XpressMusic/ gives 5310XpressMusic and matches. nokia5310xpressmusic/
            // passes the case-insensitive Nokia test but fails here, so none of the values below
            // are written.
            regexCheck = worker.ProcessRegex(inputString, "^5310XpressMusic$");
            if ((regexCheck == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // cookies and SupportsAccesskeyAttribute are written only by this method among those
            // in this file. For the other models these keys keep any value set earlier.
            resultDictionary["cookies"] = "true";
            // MaxUrlLength is 2048 here, against 538 for every other model in this file.
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.1";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsAccesskeyAttribute"] = "false";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            // All six CSS detail flags are true for this model. The other models set them false
            // while still setting supportsCSS to true.
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            // HTML rendering is marked true here, as for 5610d and 6500s. 3110c, 3500c, 5200 and
            // 5300 mark it false.
            resultDictionary["SupportsHtmlRendering"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Usable area is 224 by 270 pixels, shorter than the 300-pixel height of 5300, 5610d
            // and 6500s.
            resultDictionary["UsableScreenPixelsHeight"] = "270";
            resultDictionary["UsableScreenPixelsWidth"] = "224";
            // Returning true ends the Nokia chain, so no later per-model method runs for this
            // device.
            return true;
        }
    }
}
