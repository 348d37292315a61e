#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///ApplicationBrowserCapabilitiesFactory 的类
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg160p_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg160p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"^LG160P$");
            if ((isMatched == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"92";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg160v_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg160v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"^LG160V$");
            if ((isMatched == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"92";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg385_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg385_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"^LG385$");
            if ((isMatched == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"92";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg550_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"^LG550$");
            if ((isMatched == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"cookies"] = @"true";
            caps[@"MaxUrlLength"] = @"1024";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"180";
            caps[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg570_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg570_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"^LG570$");
            if ((isMatched == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"2";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"2";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"178";
            caps[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg570v_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg570v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"^LG570V$");
            if ((isMatched == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"180";
            caps[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg800_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_lg_device_lg800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"^LG800$");
            if ((isMatched == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"2";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"2";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsSymbolAccessKeys"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            caps[@"UsableScreenPixelsHeight"] = @"300";
            caps[@"UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"(?i)(MOT(O)?-|Motorola)");
            if ((isMatched == false)) {
                return false;
            }
            Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_seq_2Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"(?i)^Motorola[_\-](?'DeviceName'[a-zA-Z0-9\-]+)\s");
            if ((isMatched == false)) {
                return false;
            }
            string s = ((string)(caps[@"_support_deviceIdentity"]));
            w.ProcessRegex(s, @"(?i)^Motorola[_\-](?'DeviceName'[a-zA-Z0-9\-]+)\s");
            caps[@"mobileDeviceModel"] = w[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = w[@"${DeviceName}"];
            if (((Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_c290_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_c290_boost_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_ic502_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_ic902_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_k1m_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_k1m_boost_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_v3m_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_v3m_seq_2Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_v3m_red_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_v9m_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_w385_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_w385_pls_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_w385_qwest_seq_1Process(headers, browserCaps) != true))) {
                Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_z6m_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        ///ApplicationBrowserCapabilitiesFactory 类的 Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_c290_seq_1Process 方法
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_c290_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string l = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatched = w.ProcessRegex(l, @"^C290$");
            if ((isMatched == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"true";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"canInitiateVoiceCall"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
    }
}

#pragma warning restore 1591
