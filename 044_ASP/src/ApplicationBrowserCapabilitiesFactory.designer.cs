namespace ASP {
    /// <summary>
    ///ApplicationBrowserCapabilitiesFactory 
    ///This deviceFilters data was auto-generated from a file or files under the App_Browsers folder.
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(mobileDeviceModel, @"^6300$");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "false";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["Browser"] = "Symbian";
            dictionary1["MaxUrlLength"] = "2048";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "1";
            dictionary1["SupportedFlashVersion"] = "Lite 2.0";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "1";
            dictionary1["SupportsAccesskeyAttribute"] = "false";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "true";
            dictionary1["SupportsCssBackgroundImage"] = "false";
            dictionary1["SupportsCssBorder"] = "true";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1["SupportsCssMargin"] = "true";
            dictionary1["SupportsCssPadding"] = "true";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary1["SupportsHtmlRendering"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "true";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "300";
            dictionary1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6300i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(mobileDeviceModel, @"^6300i$");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(mobileDeviceModel, @"^6500c$");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "true";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["MaxUrlLength"] = "538";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "2";
            dictionary1["SupportedFlashVersion"] = "Lite 2.1";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "2";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "false";
            dictionary1["SupportsCssBackgroundImage"] = "false";
            dictionary1["SupportsCssBorder"] = "false";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary1["SupportsCssMargin"] = "false";
            dictionary1["SupportsCssPadding"] = "false";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary1["SupportsHtmlRendering"] = "true";
            dictionary1["SupportsStandAloneFlash"] = "true";
            dictionary1["SupportsSymbolAccessKeys"] = "true";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "300";
            dictionary1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_7373_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(mobileDeviceModel, @"^7373$");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "false";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["MaxUrlLength"] = "538";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "2";
            dictionary1["SupportedFlashVersion"] = "Lite 2.0";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "2";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "false";
            dictionary1["SupportsCssBackgroundImage"] = "false";
            dictionary1["SupportsCssBorder"] = "false";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary1["SupportsCssMargin"] = "false";
            dictionary1["SupportsCssPadding"] = "false";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary1["SupportsHtmlRendering"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "true";
            dictionary1["SupportsSymbolAccessKeys"] = "true";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "300";
            dictionary1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string deviceIdentity = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(deviceIdentity, @"(?i)(MOT(O)?-|Motorola)");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string deviceIdentity = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(deviceIdentity, @"(?i);\sMotorola[\s-](?'DeviceName'[a-zA-Z0-9]+)[;\)]");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            string deviceIdentity2 = ((string)(dictionary1["_support_deviceIdentity"]));
            worker1.ProcessRegex(deviceIdentity2, @"(?i);\sMotorola[\s-](?'DeviceName'[a-zA-Z0-9]+)[;\)]");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string minorVersion = ((string)(dictionary1["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(minorVersion, @"^1$");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            this.Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string deviceIdentity = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(deviceIdentity, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string deviceIdentity = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(deviceIdentity, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            string deviceIdentity2 = ((string)(dictionary1["_support_deviceIdentity"]));
            worker1.ProcessRegex(deviceIdentity2, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            if ((this.Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_device_2330c_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_device_6500s_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_device_2330c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(mobileDeviceModel, @"^2330c$");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "false";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "false";
            dictionary1["AcceptsVideoMpeg4"] = "false";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_device_6500s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(mobileDeviceModel, @"^6500s$");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "true";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "true";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["MaxUrlLength"] = "538";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "2";
            dictionary1["SupportedFlashVersion"] = "Lite 2.1";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "2";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "false";
            dictionary1["SupportsCssBackgroundImage"] = "false";
            dictionary1["SupportsCssBorder"] = "false";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary1["SupportsCssMargin"] = "false";
            dictionary1["SupportsCssPadding"] = "false";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary1["SupportsHtmlRendering"] = "true";
            dictionary1["SupportsStandAloneFlash"] = "true";
            dictionary1["SupportsSymbolAccessKeys"] = "true";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "300";
            dictionary1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string deviceIdentity = ((string)(dictionary1["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(deviceIdentity, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            string deviceIdentity2 = ((string)(dictionary1["_support_deviceIdentity"]));
            worker1.ProcessRegex(deviceIdentity2, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)/");
            dictionary1["mobileDeviceModel"] = worker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = worker1["${DeviceName}"];
            if ((this.Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_device_6500c_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mini_major_4_minor_1_manufacturer_nokia_device_6300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string mobileDeviceModel = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(mobileDeviceModel, @"^6300$");
            // automatically skip this filter if the regular expression fails to match
            if ((isMatch1 == false)) {
                return false;
            }
            dictionary1["AcceptsAudio3gpp"] = "true";
            dictionary1["AcceptsAudioAac"] = "true";
            dictionary1["AcceptsAudioAmr"] = "true";
            dictionary1["AcceptsAudioIMelody"] = "false";
            dictionary1["AcceptsAudioMidi"] = "true";
            dictionary1["AcceptsAudioMp3"] = "true";
            dictionary1["AcceptsAudioWav"] = "true";
            dictionary1["AcceptsImageBmp"] = "true";
            dictionary1["AcceptsImageGif"] = "true";
            dictionary1["AcceptsImageJpeg"] = "true";
            dictionary1["AcceptsImagePng"] = "true";
            dictionary1["AcceptsImageSVG"] = "false";
            dictionary1["AcceptsVideo3gpp"] = "true";
            dictionary1["AcceptsVideoMpeg"] = "false";
            dictionary1["AcceptsVideoMpeg4"] = "true";
            dictionary1["AjaxCanManipulateCss"] = "false";
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary1["Browser"] = "Symbian";
            dictionary1["MaxUrlLength"] = "2048";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary1["preferredRenderingType"] = "xhtml-basic";
            dictionary1["SupportedAudio3gppVersion"] = "1";
            dictionary1["SupportedFlashVersion"] = "Lite 2.0";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "1";
            dictionary1["SupportsAccesskeyAttribute"] = "false";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["supportsCSS"] = "true";
            dictionary1["SupportsCssBackgroundColor"] = "true";
            dictionary1["SupportsCssBackgroundImage"] = "false";
            dictionary1["SupportsCssBorder"] = "true";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary1["SupportsCssMargin"] = "true";
            dictionary1["SupportsCssPadding"] = "true";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary1["SupportsHtmlRendering"] = "false";
            dictionary1["SupportsStandAloneFlash"] = "true";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            dictionary1["UsableScreenPixelsHeight"] = "300";
            dictionary1["UsableScreenPixelsWidth"] = "224";
            return true;
        }
    }
}
