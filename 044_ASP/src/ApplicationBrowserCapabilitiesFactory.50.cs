#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    ///ApplicationBrowserCapabilitiesFactory 的摘要说明
    ///
    ///这是特定于程序的一种特定于程序的功能配置程序。
    ///这是使用 Browser Definition File System (*.browser) 格式
    ///在调试版本中创建函数的汇编文件。
    ///
    ///在修改之前，应该先了解所编译的类型。所做的任何
    ///功能如果重新编译上的更改将丢失。为启用此类型，应用程序
    ////web.config 文件的功能节应该包括以下内容:
    ///
    ///<system.web>
    ///    <browserCaps factoryType="ASP.ApplicationBrowserCapabilitiesFactory" />
    ///</system.web>
    ///
    ///有关详细信息，请参阅 http://msdn.microsoft.com/library/?url=/library/en-us/cpguide/html/cpconextendingbrowsercapabilitiesfeature.asp
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Model leaf reached from the sixteen-step chain in ..._samsung_seq_2Process. It only
        /// fires after that method has stored a DeviceName capture equal to SPHM300. For example,
        /// the brand word followed by -SPHM300/1.0 yields SPHM300 and matches here, while the brand
        /// word followed by -SPH-M300 yields SPH-M300, because the SPH- prefix stays inside the
        /// capture, and this method returns false.
        /// </summary>
        private bool Deviceshim_browser_au_mic_mmp_2_0_major_2_minor_0_manufacturer_samsung_device_sphm300_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Every write below goes into this dictionary, and sibling methods read it back
            // through the same property, which is how a model name stored by the extracting method
            // reaches this test.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The cast gives null when the key was never written, for example when the caller's
            // extraction pattern did not match.
            string subject = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only a value exactly equal to the model
            // text passes; a capture with an extra suffix or a hyphenated prefix does not.
            bool isMatch4 = worker1.ProcessRegex(subject, "^SPHM300$");
            // On no match nothing has been written yet, and the false tells the caller's && chain
            // to go on to the next model.
            if ((isMatch4 == false))
            {
                return false;
            }
            // From here each listed key is overwritten with a string literal. Keys not listed keep
            // whatever earlier processing stored, so the key set differs between models; unlike
            // its first sibling in the other branch, this method writes no
            // SupportsSymbolAccessKeys.
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Numbers are stored as text. This model gets 128, while the first model method of the
            // other branch stores 256.
            capabilities["MaxUrlLength"] = @"128";
            capabilities["preferredImageMime"] = @"image/gif";
            // The MIME type and rendering type are written together, so the two stay consistent
            // for this model.
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // The screen size is two separate string keys, height then width, here 140 by 116
            // pixels.
            capabilities["UsableScreenPixelsHeight"] = @"140";
            capabilities["UsableScreenPixelsWidth"] = @"116";
            // Returning true makes the caller's && chain stop, so no later model method runs and
            // nothing overwrites these values.
            return true;
        }
        
        /// <summary>
        /// Entry gate of the cascade. It passes only when _support_majorVersion is exactly the text
        /// 2, so values such as 20 or 2.0 fail the anchored pattern and the whole subtree is
        /// skipped.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(subject, "^2$");
            if ((isMatch1 == false))
            {
                return false;
            }
            // The minor-version result is ignored. Once the major version matches, this method
            // reports true even if no deeper method matched anything.
            this.Deviceshim_browser_au_mic_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Second gate: _support_minorVersion must be exactly 0 before either manufacturer branch
        /// is tried.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(subject, "^0$");
            if ((isMatch1 == false))
            {
                return false;
            }
            // Both manufacturer branches run one after the other, regardless of each other's
            // result, and each applies its own identity test. If an identity string satisfied
            // both, the second branch runs last, and its mobileDeviceModel value and capability
            // writes are the ones that remain.
            this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate for the first manufacturer branch. It tests _support_deviceIdentity against five
        /// prefix forms, all case-insensitive through (?i). Only the last alternative is anchored
        /// to the start of the string; the others may match anywhere in it.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(subject, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((isMatch1 == false))
            {
                return false;
            }
            // The extraction result is discarded, so this gate returns true as soon as a prefix
            // form is found, even if no model name could be pulled out.
            this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Pulls a model name out of the identity string, stores it, and then selects at most one
        /// model method for this branch.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_seq_2Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName takes letters, digits and hyphens after the prefix and a hyphen or slash,
            // and it must be followed by a slash, whitespace, a semicolon or the end of the
            // string. Because hyphens belong to the class and + is greedy, a prefix followed by
            // /ABC1-x/2 captures ABC1-x rather than ABC1, and then no anchored model pattern
            // matches.
            bool isMatch = worker.ProcessRegex(subject, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((isMatch == false))
            {
                // An identity accepted by the gate through a form with no hyphen or slash after
                // the prefix ends here. In that case no model name is stored and no model method
                // runs.
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            // The capture comes from this worker's most recent ProcessRegex call. The name goes
            // both to the public mobileDeviceModel key and to the _support_ copy that the model
            // methods test.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Short-circuit chain: models are tried in the order written, and the first that
            // returns true stops the rest. The fourth model is called only when all three before
            // it returned false, and its own result is not checked.
            if (((this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_device_lx160_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_device_lx550_seq_1Process(headers, browserCaps) == false))
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_device_lx570_seq_1Process(headers, browserCaps) == false))
            {
                this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_device_nx550_seq_1Process(headers, browserCaps);
            }
            // Returns true even when no model matched, so the caller only learns that a name was
            // extracted; its gate discards this value anyway.
            return true;
        }
        
        /// <summary>
        /// First model leaf of this branch, reached only after DeviceName has been stored. It
        /// writes the longest key list of its siblings, including SupportsSymbolAccessKeys.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_device_lx160_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch4 = worker1.ProcessRegex(subject, "^LX160$");
            if ((isMatch4 == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // This URL limit, 256, is twice the value stored by two of the other model methods.
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            // CHTML rendering is off here, while XHTML rendering is on below, matching the
            // xhtml-basic rendering type above.
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // The usable screen is 140 by 120 pixels, stored as two strings.
            capabilities["UsableScreenPixelsHeight"] = @"140";
            capabilities["UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        /// Compared with the previous model, this one turns on 3gpp audio and video, MP3, BMP and
        /// both MPEG video types. It also adds canInitiateVoiceCall, a key that only some model
        /// methods write.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_device_lx550_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch4 = worker1.ProcessRegex(subject, "^LX550$");
            if ((isMatch4 == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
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
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["canInitiateVoiceCall"] = @"true";
            capabilities["MaxUrlLength"] = @"128";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            // The 3gpp version keys hold the string 2 instead of none, which matches
            // AcceptsAudio3gpp and AcceptsVideo3gpp being true above.
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            // The GIF version is gif87a for this model, while the first model of the branch stores
            // gif89a.
            capabilities["SupportedImageGifVersion"] = @"gif87a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // The usable screen is 185 by 169 pixels.
            capabilities["UsableScreenPixelsHeight"] = @"185";
            capabilities["UsableScreenPixelsWidth"] = @"169";
            return true;
        }
        
        /// <summary>
        /// Has the same media profile as the previous model plus AAC audio. It also stores
        /// MaxUrlLength 256, turns CHTML rendering off and gives a 178 by 168 screen.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_device_lx570_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch4 = worker1.ProcessRegex(subject, "^LX570$");
            if ((isMatch4 == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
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
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities["MaxUrlLength"] = @"256";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"2";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif87a";
            capabilities["SupportedVideo3gppVersion"] = @"2";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            capabilities["UsableScreenPixelsHeight"] = @"178";
            capabilities["UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        /// Last model of this branch, called only when the three before it returned false. It
        /// writes a shorter list with no Ajax, URL-length, Flash, 3gpp-version or screen-size keys,
        /// so those keep any earlier values.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_lg_device_nx550_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch4 = worker1.ProcessRegex(subject, "^NX550$");
            if ((isMatch4 == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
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
            // This is the same markup profile as the other short lists: XHTML with CSS on, and
            // CHTML off.
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Gate for the second manufacturer branch. It tests the identity against nine
        /// case-insensitive alternatives. Only the last is anchored at the start, and one requires
        /// whitespace before a letter-and-digit token, so most can match anywhere in the string.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = worker1.ProcessRegex(subject, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((isMatch1 == false))
            {
                return false;
            }
            // Fallback chain: seq_2 runs first, seq_3 only if seq_2 returned false, and seq_4 only
            // if both returned false. The result of seq_4 is ignored, and the gate returns true
            // regardless.
            if ((this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_seq_2Process(headers, browserCaps) == false))
            {
                if ((this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_seq_3Process(headers, browserCaps) == false))
                {
                    this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_seq_4Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// Extracts DeviceName after the brand word. The pattern allows an optional -PLS or
        /// repeated-brand suffix, then an optional hyphen or space. The capture may begin with SGH-
        /// or SPH-, continues with letters and digits, and must end at whitespace, a hyphen, a
        /// slash, a semicolon or the end of the string.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_seq_2Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(subject, "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            if ((isMatch == false))
            {
                // A false here lets seq_3 and then seq_4 try to identify the device in other ways.
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            // This is the same two-key write as in the other branch; the _support_ copy is the one
            // every model method in the chain below reads.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Sixteen model methods are tried in order until one returns true. The seventeenth
            // runs only if all of them returned false, and its result is not checked. Each model
            // test is an anchored exact string, so at most one of them can match a given name.
            if ((((((((((((((((this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_a920_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_m300kit_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_m500_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_m520_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha580_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha680_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha740_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha900_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha900p_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_spha920_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm300_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm500_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm510_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm520_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm610_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm620_seq_1Process(headers, browserCaps) == false))
            {
                this.Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_sphm620w_seq_1Process(headers, browserCaps);
            }
            // Returns true once a DeviceName was captured, whether or not any model matched, which
            // keeps seq_3 and seq_4 from running.
            return true;
        }
        
        /// <summary>
        /// Writes a short profile: only the media, preferred-MIME, rendering and CSS keys. URL
        /// length, Ajax, Flash and screen keys keep earlier values. Every listed audio format
        /// except IMelody is accepted.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_a920_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch4 = worker1.ProcessRegex(subject, "^A920$");
            if ((isMatch4 == false))
            {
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
        /// Differs from its siblings by turning GIF off and CSS off. Its image MIME preference
        /// therefore differs from the others in this chain.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_m300kit_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch4 = worker1.ProcessRegex(subject, "^M300KIT$");
            if ((isMatch4 == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"false";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"false";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            // JPEG is preferred because AcceptsImageGif above is false; the other model methods
            // prefer image/gif.
            capabilities["preferredImageMime"] = @"image/jpeg";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            // supportsCSS is false only for this model among the methods in this chain that are
            // listed here.
            capabilities["supportsCSS"] = @"false";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Has the same media list as the A920 method, every format accepted except IMelody, plus
        /// canInitiateVoiceCall.
        /// </summary>
        private bool Deviceshim_browser_au_mic_major_2_minor_0_manufacturer_samsung_device_m500_seq_1Process(
            System.Collections.Specialized.NameValueCollection headers, 
            System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string subject = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch4 = worker1.ProcessRegex(subject, "^M500$");
            if ((isMatch4 == false))
            {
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
            capabilities["canInitiateVoiceCall"] = @"true";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // Returning true stops the remaining model checks in the ..._samsung_seq_2Process
            // chain, including the unchecked final one.
            return true;
        }
    }
}
