/*
 * Matches BlackBerry browsers to fixed sets of capability values by testing strings already stored
 * in the browser's capability dictionary, then overwriting entries in that dictionary with text
 * values. Each method reads one key from browserCaps.Capabilities and tests it with a RegexWorker
 * pattern. On a failed test it returns false and changes nothing; on a match it writes its values
 * and returns true. The version 4.2 path is a chain: a minor-version test, then a case-insensitive
 * BlackBerry test on the device identity, then extraction of the model name into
 * _support_mobileDeviceModel, and finally a run of exact model tests against that name. The
 * extraction must come before the model tests because they read the key it writes, and the version
 * 4.1 model methods read the same key, so it must already be filled when they run.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the capability set for a BlackBerry8700 on the 4.1 path. The pattern is anchored
        /// at both ends, so only the exact string "BlackBerry8700" passes. "BlackBerry8700c", or
        /// the name with a leading space, fails and leaves the dictionary untouched.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry8700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The model name under _support_mobileDeviceModel must already be set by an earlier
            // step. The cast throws InvalidCastException if a non-string value is stored under
            // that key.
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            // Each method builds its own worker, so the match results it holds come from this one
            // test alone.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^BlackBerry8700$");
            // A failed test writes nothing, so a caller can go on to try another model method
            // against the same dictionary.
            if ((test == false)) {
                return false;
            }
            // Every value is stored as a string such as "true" or "256", and each write replaces
            // whatever was stored under that key before.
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
            dictionary["AcceptsImageSVG"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // canInitiateVoiceCall and SupportsSamePageAnchorLinks appear in this 8700 set but not
            // in the 8703e and 8707 sets, so for those models both keys keep whatever value they
            // had before.
            dictionary["canInitiateVoiceCall"] = "true";
            // Stored as text, not a number. The sets differ here: "256" for this model, "4096" for
            // the 8100 and 8310, and "2048" for the 8320.
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            // gif89a here, while the 8703e and 8707 sets write gif87a.
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsSamePageAnchorLinks"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            // "false" for the 8700, whereas the 8703e and 8707 sets write "true" for
            // SupportsWapPush.
            dictionary["SupportsWapPush"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable screen area is 315 wide by 220 high, written as two separate text values.
            dictionary["UsableScreenPixelsHeight"] = "220";
            dictionary["UsableScreenPixelsWidth"] = "315";
            return true;
        }
        
        /// <summary>
        /// Applies the 4.1 set for the exact name "BlackBerry8703e", with a lowercase final letter
        /// as the pattern is written. Against the 8700 set, it omits canInitiateVoiceCall and
        /// SupportsSamePageAnchorLinks, uses gif87a instead of gif89a, and turns WAP push on.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry8703e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^BlackBerry8703e$");
            if ((test == false)) {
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
            dictionary["AcceptsImageSVG"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            // gif87a, unlike the gif89a written for the 8700.
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            // "true" here, where the 8700 set writes "false".
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "220";
            dictionary["UsableScreenPixelsWidth"] = "315";
            return true;
        }
        
        /// <summary>
        /// Applies the 4.1 set for the exact name "BlackBerry8707". Every key and value it writes
        /// is the same as in the 8703e set; only the tested name differs, so a change meant for
        /// both models has to be made in both methods.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry8707_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^BlackBerry8707$");
            if ((test == false)) {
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
            dictionary["AcceptsImageSVG"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "220";
            dictionary["UsableScreenPixelsWidth"] = "315";
            return true;
        }
        
        /// <summary>
        /// For an exact "BlackBerry8800" on the 4.1 path, writes only the GIF acceptance and
        /// version. Every other capability keeps the value it had before this call, so the final
        /// set depends on the steps that ran earlier. It still returns true, which tells a caller
        /// the model was recognized.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry8800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^BlackBerry8800$");
            if ((test == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Entry point for the 4.2 path. "^2$" passes only when _support_minorVersion is exactly
        /// "2", so "20" or "2.1" fail and nothing further runs.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^2$");
            if ((test == false)) {
                return false;
            }
            // The result of the BlackBerry identity test is ignored. Once the minor version
            // matches, this method returns true even if the device identity never mentions
            // BlackBerry.
            this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Checks that _support_deviceIdentity contains "BlackBerry" in any letter case and at any
        /// position. The pattern is not anchored, so an identity with "blackberry" in the middle of
        /// other text also passes.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "(?i)BlackBerry");
            if ((test == false)) {
                return false;
            }
            // The extraction result is discarded, so this returns true even when no model name can
            // be pulled from the identity.
            this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model name from the device identity, stores it, and then tries the 4.2
        /// model methods in order against that name.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern matches "BlackBerry" followed by one or more letters, digits or hyphens
            // and then a slash, and the DeviceName group captures everything before the slash. For
            // example, "BlackBerry8320/4.2.0 Profile/MIDP-2.0" captures "BlackBerry8320". An
            // identity such as "BlackBerry 8320/4.2.0", with a space, fails, and the method
            // returns false before any write.
            bool test = worker.ProcessRegex(input, "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
            if ((test == false)) {
                return false;
            }
            // The same match is run again on the same worker just before the ${DeviceName}
            // lookups, so the group values read below come from this call. For the same input it
            // gives the same capture as the test above.
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
            // The lookup substitutes the captured group text, e.g. "BlackBerry8320". The name is
            // written to both mobileDeviceModel and _support_mobileDeviceModel, and the model
            // methods below read the _support_ copy, so these writes must come first.
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The && operator short-circuits, so the model methods are tried in the listed order
            // and the chain stops at the first one that returns true. Methods after that one are
            // never called, and their writes never happen. The fallback runs only when all ten
            // return false.
            if (((((((((((this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8100_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8300_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8310_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8320_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8700_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8703e_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8707_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8800_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8820_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8830_seq_1Process(headers, browserCaps) == false))) {
                // Runs only when none of the ten model tests matched the extracted name.
                this.Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8830_seq_2Process(headers, browserCaps);
            }
            // Returns true whenever the extraction succeeded, whether or not any model method
            // matched.
            return true;
        }
        
        /// <summary>
        /// Applies the 4.2 set for the exact name "BlackBerry8100". Compared with the other 4.2
        /// sets shown, it has the longest URL limit, a near-square screen, no SVG, and CSS
        /// background colour without background images, borders, margins or padding.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^BlackBerry8100$");
            if ((test == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            // AAC audio is "true" on every 4.2 set shown, while the 4.1 sets write "false".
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
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            // "false" here and for the 8310 and 8320; the 8300 writes "true".
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Of the 4.2 sets shown, only the 8100 writes canInitiateVoiceCall and
            // SupportsSamePageAnchorLinks. For the 8300, 8310 and 8320, these keys keep their
            // earlier values.
            dictionary["canInitiateVoiceCall"] = "true";
            // "4096", the same as the 8310, versus "256" for the 8300 and "2048" for the 8320.
            dictionary["MaxUrlLength"] = "4096";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            // Background colour is on, but background image, border, margin and padding are off.
            // This is the reverse of the 8300 set, and the 8310 shares the same pattern.
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsSamePageAnchorLinks"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsWapPush"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // 236 wide by 235 high, much narrower than the 309 to 315 pixel widths of the other
            // BlackBerry sets in this file.
            dictionary["UsableScreenPixelsHeight"] = "235";
            dictionary["UsableScreenPixelsWidth"] = "236";
            return true;
        }
        
        /// <summary>
        /// Applies the 4.2 set for the exact name "BlackBerry8300". Of the 4.2 sets shown, it and
        /// the 8320 accept MPEG video, and it is the only one that keeps the 256-character URL
        /// limit.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^BlackBerry8300$");
            if ((test == false)) {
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
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            // "true" for the 8300 and 8320, but "false" for the 8100 and 8310.
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            // Background colour is off while the other CSS box features are on, the same mix as
            // the 4.1 sets.
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "220";
            // 309 wide by 220 high, the same as the 8310.
            dictionary["UsableScreenPixelsWidth"] = "309";
            return true;
        }
        
        /// <summary>
        /// Applies the 4.2 set for the exact name "BlackBerry8310". It mixes the other sets: its
        /// CSS flags, URL limit and MPEG setting match the 8100, while its screen size and WAP push
        /// match the 8300.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8310_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^BlackBerry8310$");
            if ((test == false)) {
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
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // "4096", as for the 8100.
            dictionary["MaxUrlLength"] = "4096";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            // The CSS flags follow the 8100 set: colour on, background image, border, margin and
            // padding off.
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            // "true", like the 8300 and 8320, whereas the 8100 writes "false".
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "220";
            dictionary["UsableScreenPixelsWidth"] = "309";
            return true;
        }
        
        /// <summary>
        /// Applies the 4.2 set for the exact name "BlackBerry8320". It is the only set in this file
        /// that writes IsSSLSupported and the only one that turns on AjaxSupportsInnerHtml. It also
        /// turns on every CSS flag listed.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8320_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool test = worker.ProcessRegex(input, "^BlackBerry8320$");
            if ((test == false)) {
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
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            // "true" only here; every other set in this file writes "false".
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // No other method in this file writes this key, so for other models it keeps whatever
            // value it had before.
            dictionary["IsSSLSupported"] = "true";
            // "2048", between the "256" of the 8300 and the "4096" of the 8100 and 8310.
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            // Background colour, image, border, margin and padding are all on, unlike the mixed
            // settings of the other 4.2 sets.
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "220";
            // 312 wide by 220 high, three pixels wider than the 8300 and 8310.
            dictionary["UsableScreenPixelsWidth"] = "312";
            return true;
        }
    }
}
