/*
 * Assigns fixed capability strings to a browser-capabilities dictionary for certain Safari-engine
 * devices by walking a tree of private matcher methods. Each method reads one internal entry from
 * browserCaps.Capabilities (major version, minor version, device identity or stored model name)
 * and tests it with a fresh RegexWorker. If the test fails, the method returns false at once and
 * writes nothing. On a match it either writes its profile or calls the next level down: major
 * version, then minor version, then manufacturer, then device. Manufacturer steps capture a
 * DeviceName and store it under _support_mobileDeviceModel before calling the device steps, which
 * match that stored name exactly. The dictionary is the only state passed between levels.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device step for the model name 6260s. It reads the model that a manufacturer step stored
        /// earlier and requires an exact match, because ^ and $ anchor both ends. A value of 6260s
        /// passes, while 6260 or x6260s fail. On a match it overwrites the listed keys and returns
        /// true. On a miss it returns false with nothing written.
        /// </summary>
        private bool Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_device_6260s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            // Each method builds its own RegexWorker, so groups captured in one method are not
            // visible in another. Values pass between methods only through the capabilities
            // dictionary.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            // This entry is written by a manufacturer step, so the test only means something after
            // that step has stored the model name.
            dataToMatch = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 8 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^6260s$");
            // Because this return comes before any write, a caller can try another device method
            // on the same dictionary with nothing to undo.
            if ((success == false)) {
                return false;
            }
            // Every value is stored as a string, including booleans and numbers such as the 2048
            // below. Each assignment replaces whatever that key held, and keys not listed here
            // keep their earlier values.
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            // The cookies and MaxUrlLength entries are written for 6260s but not by the
            // 6303classic step, so those two keys keep their earlier values there.
            capabilities["cookies"] = @"true";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Nokia manufacturer step. It matches the device identity, takes the model name from it
        /// and stores that name, then lets at most one of the 6303classic and 6555b steps add
        /// details. It returns true whenever the Nokia pattern matched, even if neither device step
        /// matched. Its result therefore reflects only this level.
        /// </summary>
        private bool Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_deviceIdentity"]));
            
            #line 92 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // The match is case-insensitive. It needs Nokia at the start, then one or more letters
            // or digits up to a slash, captured as DeviceName. Nokia6555b/2.0 gives DeviceName
            // 6555b. Nokia/2.0 fails because the group needs at least one character before the
            // slash. NokiaAB1-2/ fails because a hyphen is not allowed before the slash.
            success = regexWorker.ProcessRegex(dataToMatch, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((success == false)) {
                return false;
            }

            #line 2 "browserFile.browser"
            // This runs the same pattern again on the same entry and does not check the result.
            // The indexer on the next lines expands ${DeviceName} from the groups this worker
            // holds.
            regexWorker.ProcessRegex( ((string)(capabilities["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            
            #line 98 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // The name is written to mobileDeviceModel and also to _support_mobileDeviceModel,
            // which is the entry the device steps read. Both writes must happen before the device
            // calls. Otherwise those steps would test whatever model value was there before.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // 6303classic is tried first, and 6555b only if that returned false. Both patterns are
            // anchored exact names, so at most one can match. A model that matches neither leaves
            // only the two name entries set.
            if ((this.Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_device_6303classic_seq_1Process(headers, browserCaps) 
                        == false)) {
                this.Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_device_6555b_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact-name device step for 6303classic, reached from the Nokia manufacturer step after
        /// the model has been stored. Its list is the 6260s list without cookies and MaxUrlLength.
        /// </summary>
        private bool Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_device_6303classic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 111 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // Only the exact string 6303classic passes; a captured 6303 or 6303classicX fails.
            success = regexWorker.ProcessRegex(dataToMatch, "^6303classic$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Device step for 6555b, tried only when the 6303classic step returns false. It writes a
        /// wider set than the other Nokia steps: Ajax, detailed CSS, Flash, WAP push, 3GPP version
        /// and usable screen size entries, along with the shared media and rendering keys.
        /// </summary>
        private bool Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_device_6555b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 139 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^6555b$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            // Ajax support for getElementById and innerHTML is recorded as false. The
            // XmlHttpRequest constructor syntax is stored as the word none rather than left unset.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The URL limit here is 538, against 2048 for 6260s; it is stored as text like every
            // other value.
            capabilities["MaxUrlLength"] = @"538";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"Lite 2.1";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"false";
            capabilities["SupportsCssBorder"] = @"false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities["SupportsCssMargin"] = @"false";
            capabilities["SupportsCssPadding"] = @"false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilities["SupportsHtmlRendering"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"true";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Height and width are separate string entries, 280 and 230 pixels here, so a reader
            // needs both to get the usable area.
            capabilities["UsableScreenPixelsHeight"] = @"280";
            capabilities["UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        /// <summary>
        /// Top of the 5525 branch. It matches the stored major version exactly: 5525 passes, while
        /// 55250 or 525 fail. It then passes control to the minor-version step. It returns true on
        /// the major match alone, whatever the lower steps find.
        /// </summary>
        private bool Deviceshim_browser_safari_major_5525_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            // The major version comes from the internal _support_majorVersion entry, not from the
            // request headers.
            dataToMatch = ((string)(capabilities["_support_majorVersion"]));
            
            #line 186 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^5525$");
            if ((success == false)) {
                return false;
            }
            // headers is not read in these methods and is only passed down unchanged. The
            // minor-version step's result is ignored.
            this.Deviceshim_browser_safari_major_5525_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Requires the stored minor version to be exactly 0: 0 passes, 01 or 10 fail. After a
        /// match it always continues to the Apple manufacturer step and returns true whatever that
        /// step returns.
        /// </summary>
        private bool Deviceshim_browser_safari_major_5525_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_minorVersion"]));
            
            #line 212 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^0$");
            if ((success == false)) {
                return false;
            }
            this.Deviceshim_browser_safari_major_5525_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Apple manufacturer step for the 5525 branch. It finds a parenthesised name starting with
        /// i in the device identity and stores it as the model. It then tries the iPhone step and,
        /// only if that fails, the iPod step.
        /// </summary>
        private bool Deviceshim_browser_safari_major_5525_minor_0_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_deviceIdentity"]));
            
            #line 238 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // The match is case-insensitive and unanchored. It needs an opening parenthesis, then
            // a name that starts with i and continues with letters or whitespace, ending at a
            // semicolon. Mozilla/5.0 (iPhone; U; ... captures iPhone, and (iPod; U; ... captures
            // iPod. (Linux; U; ... fails because the name must start with i.
            success = regexWorker.ProcessRegex(dataToMatch, "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            if ((success == false)) {
                return false;
            }

            #line 2 "browserFile.browser"
            // Repeats the match on the same entry; the next lines read DeviceName from this
            // worker's groups.
            regexWorker.ProcessRegex( ((string)(capabilities["_support_deviceIdentity"])), "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            
            #line 244 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // As in the Nokia step, the device steps below read _support_mobileDeviceModel and not
            // this worker, so these writes must come before them.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // iPhone is tried first and iPod is the fallback. Because whitespace is allowed in the
            // capture, (iPhone Simulator; ... stores iPhone Simulator, which matches neither
            // anchored pattern, so only the two model entries are set.
            if ((this.Deviceshim_browser_safari_major_5525_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps) 
                        == false)) {
                this.Deviceshim_browser_safari_major_5525_minor_0_manufacturer_apple_device_ipod_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact iPhone match on the stored model. On success it writes the full phone profile,
        /// including voice-call support, a MaxUrlLength of 8096 and a usable screen 300 pixels wide
        /// by 480 high.
        /// </summary>
        private bool Deviceshim_browser_safari_major_5525_minor_0_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 257 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^iPhone$");
            if ((success == false)) {
                return false;
            }
            // AcceptsAudio3gpp is false here, while AcceptsVideo3gpp below is true, so audio and
            // video 3GPP support are recorded separately.
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsFullDom"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            // The constructor syntax is stored as the word standard here, where the 6555b profile
            // stores none.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            capabilities["canInitiateVoiceCall"] = @"true";
            capabilities["MaxUrlLength"] = @"8096";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsAccesskeyAttribute"] = @"false";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            capabilities["UsableScreenPixelsHeight"] = @"480";
            capabilities["UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        
        /// <summary>
        /// iPod profile for the 5525 branch, reached only when the iPhone test failed. It writes
        /// fewer keys than the iPhone step: no AcceptsAudio3gpp, AcceptsAudioIMelody or
        /// preferredImageMime, so those keep any earlier value. It records AjaxSupportsInnerHtml as
        /// false and MaxUrlLength as 16384.
        /// </summary>
        private bool Deviceshim_browser_safari_major_5525_minor_0_manufacturer_apple_device_ipod_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 301 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^iPod$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            // MIDI is recorded as false for iPod, while both iPhone steps record it as true.
            capabilities["AcceptsAudioMidi"] = @"false";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSvg"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["Cookies"] = @"true";
            capabilities["MaxUrlLength"] = @"16384";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportsAccesskeyAttribute"] = @"false";
            capabilities["SupportsCss"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsSamePageAnchorLinks"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            // The usable screen is 320 wide by 416 high here, against 300 by 480 in the iPhone
            // profile.
            capabilities["UsableScreenPixelsHeight"] = @"416";
            capabilities["UsableScreenPixelsWidth"] = @"320";
            return true;
        }
        
        /// <summary>
        /// Top of the 528 branch. Its lower steps repeat the 5525 branch pattern for pattern and
        /// value for value, and differ only in the major version they require.
        /// </summary>
        private bool Deviceshim_browser_safari_major_528_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_majorVersion"]));
            
            #line 347 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // Exact match: 528 passes, while 5280 and 5528 fail. This branch and the 5525 branch
            // cannot both match the same stored major version.
            success = regexWorker.ProcessRegex(dataToMatch, "^528$");
            if ((success == false)) {
                return false;
            }
            // The minor-version result is ignored; this step returns true once the major version
            // matched.
            this.Deviceshim_browser_safari_major_528_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor-version step for the 528 branch. Only an exact 0 continues, to the Apple
        /// manufacturer step.
        /// </summary>
        private bool Deviceshim_browser_safari_major_528_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_minorVersion"]));
            
            #line 373 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^0$");
            if ((success == false)) {
                return false;
            }
            this.Deviceshim_browser_safari_major_528_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Apple manufacturer step for the 528 branch. It uses the same capture pattern and the
        /// same iPhone-then-iPod order as the 5525 branch.
        /// </summary>
        private bool Deviceshim_browser_safari_major_528_minor_0_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_deviceIdentity"]));
            
            #line 399 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // Same case-insensitive, unanchored pattern as the 5525 branch: a parenthesised name
            // starting with i and ending at a semicolon.
            success = regexWorker.ProcessRegex(dataToMatch, "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            if ((success == false)) {
                return false;
            }

            #line 2 "browserFile.browser"
            // Repeats the match so the indexer below can expand ${DeviceName} from this worker's
            // groups.
            regexWorker.ProcessRegex( ((string)(capabilities["_support_deviceIdentity"])), "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            
            #line 405 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // Store the captured name in both model entries before calling the device steps, which
            // test _support_mobileDeviceModel.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // At most one device step can match, since ^iPhone$ and ^iPod$ are exclusive. A name
            // matching neither leaves only the model entries set.
            if ((this.Deviceshim_browser_safari_major_528_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps) 
                        == false)) {
                this.Deviceshim_browser_safari_major_528_minor_0_manufacturer_apple_device_ipod_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// iPhone profile for the 528 branch, identical in keys and values to the 5525 iPhone step.
        /// </summary>
        private bool Deviceshim_browser_safari_major_528_minor_0_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 418 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^iPhone$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsFullDom"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            capabilities["canInitiateVoiceCall"] = @"true";
            // 8096 is written as given and is not derived from any other value.
            capabilities["MaxUrlLength"] = @"8096";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsAccesskeyAttribute"] = @"false";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            capabilities["UsableScreenPixelsHeight"] = @"480";
            capabilities["UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        
        /// <summary>
        /// iPod profile for the 528 branch, identical to the 5525 iPod step, including the keys it
        /// leaves unset.
        /// </summary>
        private bool Deviceshim_browser_safari_major_528_minor_0_manufacturer_apple_device_ipod_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 462 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            success = regexWorker.ProcessRegex(dataToMatch, "^iPod$");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"false";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSvg"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["Cookies"] = @"true";
            capabilities["MaxUrlLength"] = @"16384";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportsAccesskeyAttribute"] = @"false";
            capabilities["SupportsCss"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsSamePageAnchorLinks"] = @"true";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["UsableScreenPixelsHeight"] = @"416";
            capabilities["UsableScreenPixelsWidth"] = @"320";
            return true;
        }
        
        /// <summary>
        /// Top of the 523 branch. After exact major and minor checks it leads to a single Android
        /// device step instead of a manufacturer step, so no model name is captured on this path.
        /// </summary>
        private bool Deviceshim_browser_safari_major_523_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_majorVersion"]));
            
            #line 508 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // Only 523 passes; 5230 or 52 fail.
            success = regexWorker.ProcessRegex(dataToMatch, "^523$");
            if ((success == false)) {
                return false;
            }
            this.Deviceshim_browser_safari_major_523_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_safari_major_523_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_minorVersion"]));
            
            #line 534 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // Same minor rule as the other branches: only an exact 0 continues.
            success = regexWorker.ProcessRegex(dataToMatch, "^0$");
            if ((success == false)) {
                return false;
            }
            // The device step's result is ignored; this method returns true once the minor version
            // matched.
            this.Deviceshim_browser_safari_major_523_minor_0_manufacturer_android_device_g1_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Android device step. It matches a version fragment anywhere in the device identity and
        /// writes its profile directly. Unlike the Apple and Nokia paths, it never stores a model
        /// name.
        /// </summary>
        private bool Deviceshim_browser_safari_major_523_minor_0_manufacturer_android_device_g1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string dataToMatch;
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool success;
            
            #line 1 "browserFile.browser"
            dataToMatch = ((string)(capabilities["_support_deviceIdentity"]));
            
            #line 560 "device.browserDefinitions.cs/ApplicationBrowserCapabilitiesFactory.cs"
            // The pattern requires Android, one whitespace, a single digit, a dot, a single digit
            // and a semicolon. Then come an optional space, a token of a-z and hyphens, a
            // semicolon, an optional space, a word of a-z, an optional space plus Build/CUPCAKE,
            // and a closing parenthesis. Android 1.5; en-us; abc Build/CUPCAKE) matches. Android
            // 1.5; en-us; abc Build/XYZ) fails. Android 10.1; ... fails because only one digit may
            // precede the dot.
            success = regexWorker.ProcessRegex(dataToMatch, "Android\\s[\\d]\\.\\d;\\s?[a-z\\-]+;\\s?[a-z]+(\\sBuild/CUPCAKE)?\\)");
            if ((success == false)) {
                return false;
            }
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            // Both MPEG and MPEG-4 video are recorded as false here, while 3GPP video is true.
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"true";
            capabilities["AjaxSupportsGetElementByID"] = @"true";
            capabilities["AjaxSupportsInnerHtml"] = @"true";
            capabilities["cookies"] = @"true";
            // The URL limit is 1024 here, and the GIF version is recorded as gif87, against gif89a
            // in the Apple and 6555b profiles.
            capabilities["MaxUrlLength"] = @"1024";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedImageGifVersion"] = @"gif87";
            capabilities["SupportsAccessKeyAttribute"] = @"false";
            capabilities["SupportsCssBackgroundColor"] = @"true";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsSamePageAnchorLinks"] = @"true";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            // No screen size, Flash or voice-call entries are written on this path, so those keys
            // keep whatever earlier processing left.
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
    }
}
