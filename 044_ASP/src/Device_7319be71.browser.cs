/*
 * Refines a request's browser capability dictionary for a set of handheld devices: identity
 * strings are tested against regular expressions, and each match writes fixed capability values.
 * Each method reads one entry from browserCaps.Capabilities and tests it with a RegexWorker; on a
 * failed test it returns false, otherwise it assigns its values and returns true. Two methods
 * dispatch: one captures a model name from the device identity, stores it, then tries four model
 * methods in turn; the other matches identity prefixes and tries five further steps. The model
 * methods read the stored model name, so they rely on that order.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data.Linq;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the capability set for one exact model string. The test reads
        /// _support_mobileDeviceModel, so it only succeeds after an earlier step has written the
        /// model name into that key.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_w385m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the dictionary shared by every step of the detection chain, so every
            // assignment below changes the same object that later steps and the final capability
            // object read.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string currentValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no case-insensitive flag. The stored
            // model must equal the literal exactly, so a lower-case or longer value fails, and the
            // method returns false with the dictionary left as it was.
            if ((worker.ProcessRegex(currentValue, "^W385m$") == false)) {
                return false;
            }
            // Every capability value is written as a string, including booleans ("true"/"false")
            // and sizes. A key assigned here replaces any value that earlier steps stored under
            // the same key.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength is set in this method and the V3c method, but not in the other model
            // methods in this file. For other models the key keeps whatever earlier steps put
            // there.
            capabilities["MaxUrlLength"] = "128";
            capabilities["preferredImageMime"] = "image/gif";
            // The preferred rendering type and MIME pair (xhtml-basic with application/xhtml+xml)
            // is written together, and the other model methods here write the same pair.
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Height and width are separate string entries: here 140 for height and 117 for width.
            capabilities["UsableScreenPixelsHeight"] = "140";
            capabilities["UsableScreenPixelsWidth"] = "117";
            // Returning true tells a calling dispatcher that this model was recognised. In a chain
            // of negated calls joined by &&, that stops the later candidates from running.
            return true;
        }
        
        /// <summary>
        /// Handles another exact model string in the same way as the method above, but it writes
        /// fewer keys. It sets no screen size, no CSS detail flags and no Ajax flags, so those
        /// entries keep whatever earlier steps stored.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_w385_parrot_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string currentValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The hyphen is a literal character here, outside any bracket expression. The whole
            // stored model name must equal this literal, with the same letter case.
            if ((worker.ProcessRegex(currentValue, "^W385-parrot$") == false)) {
                return false;
            }
            // Starting from here, each key gets a fixed value. Note that SupportsChtmlRendering is
            // set to "false" below, unlike the neighbouring model methods, which set it to "true".
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "false";
            // AcceptsVideoMpeg is written here and in the Z6m and later model methods, but not in
            // the first method of this file.
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The result only reports whether the model matched. The capability writes above have
            // already taken effect on the shared dictionary.
            return true;
        }
        
        /// <summary>
        /// Matches the same exact model string as the Z6m method further down and writes the same
        /// set of values, with 280 for height and 220 for width. Whichever of the two runs, the
        /// resulting dictionary entries are identical.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_z6m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string currentValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Like the other model tests, this reads the stored model name rather than a raw
            // header. It therefore depends on a preceding step having filled
            // _support_mobileDeviceModel.
            if ((worker.ProcessRegex(currentValue, "^Z6m$") == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["cookies"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            // Unlike the first model method, which stores gif87a, this model is given gif89a as
            // its supported GIF version.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        
        /// <summary>
        /// Dispatcher for one manufacturer. It tests the device identity for the manufacturer
        /// prefix and captures the model name into the DeviceName group. It publishes that name in
        /// two dictionary keys, then offers it to four model methods, of which at most one can
        /// match because each uses a different exact pattern.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The source here is _support_deviceIdentity rather than the model key, because the
            // model key is what this method itself produces.
            string currentValue = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive. It needs the prefix at the start of the string,
            // then an underscore or hyphen, then one or more letters, digits or hyphens, then a
            // whitespace character. For an identity such as "prefix_AB12 rest" the group captures
            // AB12. Without trailing whitespace the match fails and false is returned.
            if ((worker.ProcessRegex(currentValue, "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s") == false)) {
                return false;
            }
            // The same pattern is run again on the same identity value. This leaves the worker
            // holding this match when the named group is read on the next two lines.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            // The worker's indexer expands the ${DeviceName} reference against the current match,
            // giving the captured model text, for example AB12 from the case above.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // The model methods called below read this key, so it must be written before they run.
            // Without it they would test whatever value an earlier step left there.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The empty if body is intentional. Only the calls' side effects matter, and && with
            // negations stops at the first method that returns true. A model that matches none of
            // the four still leaves the captured name stored.
            if ((!Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v3c_seq_2Process(headers, browserCaps) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_k1m_seq_2Process(headers, browserCaps) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v9m_seq_2Process(headers, browserCaps) 
                        && !Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_z6m_seq_2Process(headers, browserCaps))))) {
            }
            // True is returned once the manufacturer prefix matched, whether or not any model
            // method recognised the captured name.
            return true;
        }
        
        /// <summary>
        /// The first candidate tried by the dispatcher above. It matches only when the captured
        /// model name is exactly V3c, with that case.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v3c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string currentValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The captured group allows hyphens and any letter case, but this anchored,
            // case-sensitive test accepts only the exact literal.
            if ((worker.ProcessRegex(currentValue, "^V3c$") == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "128";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // A 3GPP version of "2" is written for both audio and video, whereas the Z6m methods
            // write "none" for both.
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            // SupportsSamePageAnchorLinks is written only by this model method in this file.
            capabilities["SupportsSamePageAnchorLinks"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "161";
            capabilities["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// The second candidate of the dispatcher. It runs only when the V3c test returned false,
        /// and it sets the most complete value set among the four candidates, including
        /// canInitiateVoiceCall and cookies.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_k1m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string currentValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match against the stored model name. Any other value returns
            // false, and the dispatcher then moves on to the V9m method.
            if ((worker.ProcessRegex(currentValue, "^K1m$") == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // canInitiateVoiceCall is set only in this method within this file. For the other
            // models the key keeps whatever earlier steps stored.
            capabilities["canInitiateVoiceCall"] = "true";
            capabilities["cookies"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The screen size here is 200 high by 166 wide, stored as strings like every other
            // value.
            capabilities["UsableScreenPixelsHeight"] = "200";
            capabilities["UsableScreenPixelsWidth"] = "166";
            return true;
        }
        
        /// <summary>
        /// The third candidate of the dispatcher. Its values match the K1m method except for
        /// canInitiateVoiceCall, which it leaves unset, and for the screen size of 300 by 220.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v9m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string currentValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Reached only after the V3c and K1m tests have both failed for the same stored model
            // name.
            if ((worker.ProcessRegex(currentValue, "^V9m$") == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["cookies"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        
        /// <summary>
        /// The last candidate of the dispatcher. If this also returns false, none of the four model
        /// methods applied, and the dispatcher still returns true. Its values are the same as the
        /// earlier Z6m method.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_z6m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string currentValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Same anchored literal as the earlier Z6m method, so both accept exactly the same
            // stored model name.
            if ((worker.ProcessRegex(currentValue, "^Z6m$") == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["cookies"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        
        /// <summary>
        /// Dispatcher for a second group of devices. It tests the device identity against several
        /// alternative prefixes, then tries five further steps in a fixed order until one reports a
        /// match.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Like the other dispatcher, it reads _support_deviceIdentity. Unlike that one, it
            // neither captures nor stores a model name here.
            string currentValue = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive, and most alternatives are unanchored, so they may match anywhere
            // in the identity. The exceptions are the whitespace-prefixed SGH form, which needs a
            // space or similar before it, and the final alternative, which must be at the very
            // start. A single alternative matching is enough to continue.
            if ((worker.ProcessRegex(currentValue, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)") == false)) {
                return false;
            }
            // The empty body is deliberate: && with negated calls runs the five steps in order and
            // stops at the first that returns true, so earlier steps take precedence.
            if ((!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_2Process(headers, browserCaps) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_3Process(headers, browserCaps) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_4Process(headers, browserCaps) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_5Process(headers, browserCaps) 
                        && !Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_6Process(headers, browserCaps)))))) {
            }
            // True means only that one of the identity alternatives matched. Whether a deeper step
            // applied is not reported to the caller.
            return true;
        }
    }
}
