/*
 * Device-specific overrides for a browser-capabilities factory. Each method takes the request's
 * capability dictionary, tests one stored identity string against a regular expression, and writes
 * fixed capability values only when that test matches. The returned bool tells the caller whether
 * the method claimed the device. For one manufacturer the flow has two levels. One method gates on
 * a device-identity pattern. The next extracts a model name into "_support_mobileDeviceModel". The
 * model handlers then test that stored model in turn, and the first one that matches wins. Every
 * handler writes into the same shared dictionary, so earlier writes stay in place unless a later
 * step overwrites the same key.
 */
#pragma warning disable 1591

namespace ASP {
    using MS.Internal;
    using System.Collections;
    using System.Collections.Specialized;
    using System.ComponentModel.Design;
    using System.Security.Permissions;
    using System.Web.Mobile;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.MobileControls.Adapters;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Returns false and leaves the dictionary untouched unless the stored model is exactly the
        /// anchored value. On a match it writes a complete capability profile for that model and
        /// returns true. The caller uses the true result to stop testing other handlers at the same
        /// level.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_w385_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            // This is the live capability dictionary of browserCaps, not a copy. Every assignment
            // below changes what later processing and property reads on browserCaps will see.
            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            // The worker is bound to this browserCaps. Any captures from its last ProcessRegex
            // call are kept on this instance only and are lost when the method returns.
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // The model string was stored under this key by earlier processing. The cast requires
            // the stored value to be a string or null.
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            // The ^ and $ anchors require an exact whole-string match, so a model with any suffix,
            // such as "w385-PLS", does not match here and falls through to its own handler.
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^w385$");
            if (regexMatch == false) {
                return false;
            }

            // Capability values are stored as the strings "true" and "false", not as bools.
            // Numeric limits below are also stored as strings, in keeping with how this dictionary
            // holds every entry.
            hashtable["AcceptsAudio3gpp"] = "false";
            hashtable["AcceptsAudioAac"] = "false";
            hashtable["AcceptsAudioAmr"] = "false";
            hashtable["AcceptsAudioIMelody"] = "true";
            hashtable["AcceptsAudioMidi"] = "true";
            hashtable["AcceptsAudioMp3"] = "false";
            hashtable["AcceptsAudioWav"] = "false";
            hashtable["AcceptsImageBmp"] = "true";
            hashtable["AcceptsImageGif"] = "true";
            hashtable["AcceptsImageJpeg"] = "true";
            hashtable["AcceptsImagePng"] = "true";
            hashtable["AcceptsImageSVG"] = "false";
            hashtable["AcceptsVideo3gpp"] = "false";
            hashtable["AcceptsVideoMpeg"] = "false";
            hashtable["AcceptsVideoMpeg4"] = "false";
            hashtable["AjaxCanManipulateCss"] = "false";
            hashtable["AjaxSupportsGetElementByID"] = "false";
            hashtable["AjaxSupportsInnerHtml"] = "false";
            hashtable["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL length limit and the usable screen size below are per-model figures. Other
            // models in this document use different values, for example 256 or 512 for the URL
            // limit.
            hashtable["MaxUrlLength"] = "128";
            hashtable["preferredImageMime"] = "image/gif";
            // The MIME type and rendering type are set together so that the preferred markup type
            // and its content type agree: xhtml-basic is served as application/xhtml+xml.
            hashtable["preferredRenderingMime"] = "application/xhtml+xml";
            hashtable["preferredRenderingType"] = "xhtml-basic";
            hashtable["SupportedAudio3gppVersion"] = "none";
            hashtable["SupportedFlashVersion"] = "none";
            hashtable["SupportedImageGifVersion"] = "gif87a";
            hashtable["SupportedVideo3gppVersion"] = "none";
            hashtable["SupportsChtmlRendering"] = "true";
            hashtable["supportsCSS"] = "true";
            hashtable["SupportsCssBackgroundColor"] = "false";
            hashtable["SupportsCssBackgroundImage"] = "true";
            hashtable["SupportsCssBorder"] = "true";
            hashtable["SupportsCssHyperLinkColorAttribute"] = "true";
            hashtable["SupportsCssMargin"] = "true";
            hashtable["SupportsCssPadding"] = "true";
            hashtable["SupportsEmbeddedFlashInWebPages"] = "false";
            hashtable["SupportsHtmlRendering"] = "false";
            hashtable["SupportsStandAloneFlash"] = "false";
            hashtable["SupportsSymbolAccessKeys"] = "false";
            hashtable["SupportsWapPush"] = "true";
            hashtable["SupportsXhtmlRendering"] = "true";
            // The usable screen area here is 117 pixels wide by 140 pixels high. Both values are
            // written as decimal strings.
            hashtable["UsableScreenPixelsHeight"] = "140";
            hashtable["UsableScreenPixelsWidth"] = "117";

            return true;
        }
        
        /// <summary>
        /// This handler is the same exact-match gate as the plain model handler, but for the "-PLS"
        /// variant. It writes fewer keys than that handler, so any capability it does not list
        /// keeps whatever value was already in the dictionary.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_w385_pls_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^w385-PLS$");
            if (regexMatch == false) {
                return false;
            }

            // This profile differs from the plain model, for example in that AAC audio is accepted
            // here. It sets no Ajax, CSS-detail, URL-length or screen-size keys, so those keep
            // their earlier values.
            hashtable["AcceptsAudio3gpp"] = "false";
            hashtable["AcceptsAudioAac"] = "true";
            hashtable["AcceptsAudioAmr"] = "false";
            hashtable["AcceptsAudioIMelody"] = "true";
            hashtable["AcceptsAudioMidi"] = "true";
            hashtable["AcceptsAudioMp3"] = "false";
            hashtable["AcceptsAudioWav"] = "false";
            hashtable["AcceptsImageBmp"] = "true";
            hashtable["AcceptsImageGif"] = "true";
            hashtable["AcceptsImageJpeg"] = "true";
            hashtable["AcceptsImagePng"] = "true";
            hashtable["AcceptsVideo3gpp"] = "false";
            hashtable["AcceptsVideoMpeg"] = "false";
            hashtable["AcceptsVideoMpeg4"] = "false";
            hashtable["preferredImageMime"] = "image/gif";
            hashtable["preferredRenderingMime"] = "application/xhtml+xml";
            hashtable["preferredRenderingType"] = "xhtml-basic";
            hashtable["SupportsChtmlRendering"] = "false";
            hashtable["supportsCSS"] = "true";
            hashtable["SupportsXhtmlRendering"] = "true";

            return true;
        }

        
        /// <summary>
        /// This handler is the exact-match gate for the "-Qwest" variant. Its profile is close to
        /// the "-PLS" one but also fixes the GIF version, and every other unlisted key keeps its
        /// earlier value.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_w385_qwest_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^w385-Qwest$");
            if (regexMatch == false) {
                return false;
            }

            hashtable["AcceptsAudio3gpp"] = "false";
            hashtable["AcceptsAudioAac"] = "true";
            hashtable["AcceptsAudioAmr"] = "false";
            hashtable["AcceptsAudioIMelody"] = "true";
            hashtable["AcceptsAudioMidi"] = "true";
            hashtable["AcceptsAudioMp3"] = "false";
            hashtable["AcceptsAudioWav"] = "false";
            hashtable["AcceptsImageBmp"] = "true";
            hashtable["AcceptsImageGif"] = "true";
            hashtable["AcceptsImageJpeg"] = "true";
            hashtable["AcceptsImagePng"] = "true";
            hashtable["AcceptsVideo3gpp"] = "false";
            hashtable["AcceptsVideoMpeg"] = "false";
            hashtable["AcceptsVideoMpeg4"] = "false";
            hashtable["preferredImageMime"] = "image/gif";
            hashtable["preferredRenderingMime"] = "application/xhtml+xml";
            hashtable["preferredRenderingType"] = "xhtml-basic";
            // This is the one key that this variant sets and the "-PLS" variant does not, which
            // pins GIF support to the older gif87a format.
            hashtable["SupportedImageGifVersion"] = "gif87a";
            hashtable["SupportsChtmlRendering"] = "false";
            hashtable["supportsCSS"] = "true";
            hashtable["SupportsXhtmlRendering"] = "true";

            return true;
        }
        

        
        /// <summary>
        /// This is a minimal override. On an exact match it touches only the two GIF-related keys
        /// and leaves every other capability as earlier processing set it.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_z6m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^Z6m$");
            if (regexMatch == false) {
                return false;
            }

            // GIF acceptance and the gif89a version are written together, so readers of either key
            // see a consistent answer.
            hashtable["AcceptsImageGif"] = "true";
            hashtable["SupportedImageGifVersion"] = "gif89a";

            return true;
        }

        /// <summary>
        /// This is the manufacturer gate. It reads the raw device identity rather than the
        /// extracted model, because the model has not yet been extracted at this point.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // "_support_deviceIdentity" holds the full identity string that the manufacturer
            // patterns are tested against. It is different from the model key that the per-model
            // handlers read.
            tempString =  ((string)((IDictionary)(hashtable))["_support_deviceIdentity"]);
            // The pattern is case-insensitive through (?i) and unanchored, apart from the final
            // ^sam- alternative. A match of any one alternative anywhere in the identity is enough
            // to pass, for example "SGH-" appearing mid-string.
            bool regexMatch = regexWorker.ProcessRegex(tempString, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if (regexMatch == false) {
                return false;
            }

            // The result of the extraction step is ignored. Once the manufacturer gate matches,
            // this method reports true even if no model name could be extracted and no model
            // handler claimed the device.
            this.Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_seq_2Process(headers, browserCaps);

            // Returning true tells the caller that this manufacturer branch claimed the device,
            // whatever happened in the nested step.
            return true;
        }
        
        /// <summary>
        /// Extracts the model name from the identity, stores it, and then offers it to the model
        /// handlers in a fixed order. The first handler whose exact pattern matches applies its
        /// profile.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_deviceIdentity"]);
            // The pattern consumes the manufacturer prefix, an optional "-SAMSUNG" or "-PLS"
            // suffix and one optional separator. It then captures DeviceName as an optional "SGH-"
            // or "SPH-" plus a run of letters and digits, and requires a space, dash, slash,
            // semicolon or end of string after it. Example: for the prefix followed by
            // "-SPHM510/1.0", the optional suffix is absent and "-" is the separator. "SPHM" is
            // not "SPH-", so the optional group is skipped, DeviceName becomes "SPHM510", and "/"
            // ends the match.
            bool regexMatch = regexWorker.ProcessRegex(tempString, "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");
            if (regexMatch == false) {
                return false;
            }

            // This runs the same pattern again on the same identity string. The ${DeviceName}
            // lookups that follow read the captures held by this worker.
            regexWorker.ProcessRegex( (string) ((IDictionary)(hashtable))["_support_deviceIdentity"], "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-/;]|$)");

            // The extracted name is written to the public model key for consumers of the
            // capabilities.
            hashtable["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The same name is also written to the internal key, because every model handler below
            // reads "_support_mobileDeviceModel" for its anchored exact-match test.
            hashtable["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];


            // The && chain short-circuits. Each handler runs only if every handler before it
            // returned false, so at most one of these five profiles is applied, and the order
            // decides which one is tried first.
            if (((((!Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_schr610_seq_1Process(headers, browserCaps) && !Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_schu740_seq_1Process(headers, browserCaps)) 
                        && !Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_sphm500_seq_1Process(headers, browserCaps)) 
                        && !Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_sphm510_seq_1Process(headers, browserCaps)) 
                        && !Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_sphm610_seq_1Process(headers, browserCaps))) {
                // This handler is reached only when none of the five handlers above matched. Its
                // bool result is discarded.
                Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_sphm620_seq_1Process(headers, browserCaps);
            }



            // This always returns true once the extraction pattern has matched, whether or not any
            // model handler applied a profile.
            return true;
        }
        
        /// <summary>
        /// Applies a full profile only when the extracted model is exactly "SCHR610". Otherwise it
        /// returns false so that the chain in the extraction step moves on to the next model.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_schr610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^SCHR610$");
            if (regexMatch == false) {
                return false;
            }

            hashtable["AcceptsAudio3gpp"] = "false";
            hashtable["AcceptsAudioAac"] = "false";
            hashtable["AcceptsAudioAmr"] = "true";
            hashtable["AcceptsAudioIMelody"] = "false";
            hashtable["AcceptsAudioMidi"] = "true";
            hashtable["AcceptsAudioMp3"] = "false";
            hashtable["AcceptsAudioWav"] = "false";
            hashtable["AcceptsImageBmp"] = "false";
            hashtable["AcceptsImageGif"] = "true";
            hashtable["AcceptsImageJpeg"] = "true";
            hashtable["AcceptsImagePng"] = "true";
            hashtable["AcceptsImageSVG"] = "false";
            hashtable["AcceptsVideo3gpp"] = "false";
            hashtable["AcceptsVideoMpeg"] = "true";
            hashtable["AcceptsVideoMpeg4"] = "false";
            hashtable["AjaxCanManipulateCss"] = "false";
            hashtable["AjaxSupportsGetElementByID"] = "false";
            hashtable["AjaxSupportsInnerHtml"] = "false";
            hashtable["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This model allows URLs up to 256 characters, which is twice the 128 used by several
            // neighbouring profiles.
            hashtable["MaxUrlLength"] = "256";
            hashtable["preferredImageMime"] = "image/gif";
            hashtable["preferredRenderingMime"] = "application/xhtml+xml";
            hashtable["preferredRenderingType"] = "xhtml-basic";
            hashtable["SupportedAudio3gppVersion"] = "none";
            hashtable["SupportedFlashVersion"] = "none";
            hashtable["SupportedImageGifVersion"] = "gif89a";
            hashtable["SupportedVideo3gppVersion"] = "none";
            hashtable["SupportsChtmlRendering"] = "false";
            hashtable["supportsCSS"] = "true";
            hashtable["SupportsCssBackgroundColor"] = "false";
            hashtable["SupportsCssBackgroundImage"] = "false";
            hashtable["SupportsCssBorder"] = "false";
            hashtable["SupportsCssHyperLinkColorAttribute"] = "false";
            hashtable["SupportsCssMargin"] = "false";
            hashtable["SupportsCssPadding"] = "false";
            hashtable["SupportsEmbeddedFlashInWebPages"] = "false";
            hashtable["SupportsHtmlRendering"] = "false";
            hashtable["SupportsStandAloneFlash"] = "false";
            hashtable["SupportsSymbolAccessKeys"] = "false";
            hashtable["SupportsWapPush"] = "true";
            hashtable["SupportsXhtmlRendering"] = "true";
            hashtable["UsableScreenPixelsHeight"] = "92";
            hashtable["UsableScreenPixelsWidth"] = "120";

            return true;
        }
        

        
        /// <summary>
        /// This is the exact-match handler for "SCHU740", tested second in the chain. Unlike some
        /// sibling profiles it does not write AcceptsVideoMpeg, so that key keeps its earlier
        /// value.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_schu740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^SCHU740$");
            if (regexMatch == false) {
                return false;
            }

            hashtable["AcceptsAudio3gpp"] = "false";
            hashtable["AcceptsAudioAac"] = "false";
            hashtable["AcceptsAudioAmr"] = "true";
            hashtable["AcceptsAudioIMelody"] = "false";
            hashtable["AcceptsAudioMidi"] = "true";
            hashtable["AcceptsAudioMp3"] = "false";
            hashtable["AcceptsAudioWav"] = "false";
            hashtable["AcceptsImageBmp"] = "false";
            hashtable["AcceptsImageGif"] = "true";
            hashtable["AcceptsImageJpeg"] = "true";
            hashtable["AcceptsImagePng"] = "true";
            hashtable["AcceptsImageSVG"] = "false";
            hashtable["AcceptsVideo3gpp"] = "false";
            hashtable["AcceptsVideoMpeg4"] = "false";
            hashtable["AjaxCanManipulateCss"] = "false";
            hashtable["AjaxSupportsGetElementByID"] = "false";
            hashtable["AjaxSupportsInnerHtml"] = "false";
            hashtable["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            hashtable["MaxUrlLength"] = "128";
            hashtable["preferredImageMime"] = "image/gif";
            hashtable["preferredRenderingMime"] = "application/xhtml+xml";
            hashtable["preferredRenderingType"] = "xhtml-basic";
            hashtable["SupportedAudio3gppVersion"] = "none";
            hashtable["SupportedFlashVersion"] = "none";
            hashtable["SupportedImageGifVersion"] = "gif87a";
            hashtable["SupportedVideo3gppVersion"] = "none";
            hashtable["SupportsChtmlRendering"] = "true";
            hashtable["supportsCSS"] = "true";
            hashtable["SupportsCssBackgroundColor"] = "false";
            hashtable["SupportsCssBackgroundImage"] = "true";
            hashtable["SupportsCssBorder"] = "true";
            hashtable["SupportsCssHyperLinkColorAttribute"] = "true";
            hashtable["SupportsCssMargin"] = "true";
            hashtable["SupportsCssPadding"] = "true";
            hashtable["SupportsEmbeddedFlashInWebPages"] = "false";
            hashtable["SupportsHtmlRendering"] = "false";
            hashtable["SupportsStandAloneFlash"] = "false";
            hashtable["SupportsSymbolAccessKeys"] = "false";
            hashtable["SupportsWapPush"] = "true";
            hashtable["SupportsXhtmlRendering"] = "true";
            hashtable["UsableScreenPixelsHeight"] = "180";
            hashtable["UsableScreenPixelsWidth"] = "168";

            return true;
        }
        

        
        /// <summary>
        /// This is the exact-match handler for "SPHM500", tested third. It also leaves
        /// AcceptsVideoMpeg unwritten, so the earlier value stands.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_sphm500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^SPHM500$");
            if (regexMatch == false) {
                return false;
            }

            hashtable["AcceptsAudio3gpp"] = "false";
            // Compared with the neighbouring SCHR610 and SPHM510 profiles, this one accepts AAC,
            // MP3 and WAV audio.
            hashtable["AcceptsAudioAac"] = "true";
            hashtable["AcceptsAudioAmr"] = "true";
            hashtable["AcceptsAudioIMelody"] = "false";
            hashtable["AcceptsAudioMidi"] = "true";
            hashtable["AcceptsAudioMp3"] = "true";
            hashtable["AcceptsAudioWav"] = "true";
            hashtable["AcceptsImageBmp"] = "false";
            hashtable["AcceptsImageGif"] = "true";
            hashtable["AcceptsImageJpeg"] = "true";
            hashtable["AcceptsImagePng"] = "true";
            hashtable["AcceptsImageSVG"] = "false";
            hashtable["AcceptsVideo3gpp"] = "false";
            hashtable["AcceptsVideoMpeg4"] = "false";
            hashtable["AjaxCanManipulateCss"] = "false";
            hashtable["AjaxSupportsGetElementByID"] = "false";
            hashtable["AjaxSupportsInnerHtml"] = "false";
            hashtable["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            hashtable["MaxUrlLength"] = "128";
            hashtable["preferredImageMime"] = "image/gif";
            hashtable["preferredRenderingMime"] = "application/xhtml+xml";
            hashtable["preferredRenderingType"] = "xhtml-basic";
            hashtable["SupportedAudio3gppVersion"] = "none";
            hashtable["SupportedFlashVersion"] = "none";
            hashtable["SupportedImageGifVersion"] = "gif89a";
            hashtable["SupportedVideo3gppVersion"] = "none";
            hashtable["SupportsChtmlRendering"] = "true";
            hashtable["supportsCSS"] = "true";
            hashtable["SupportsCssBackgroundColor"] = "false";
            hashtable["SupportsCssBackgroundImage"] = "true";
            hashtable["SupportsCssBorder"] = "true";
            hashtable["SupportsCssHyperLinkColorAttribute"] = "true";
            hashtable["SupportsCssMargin"] = "true";
            hashtable["SupportsCssPadding"] = "true";
            hashtable["SupportsEmbeddedFlashInWebPages"] = "false";
            hashtable["SupportsHtmlRendering"] = "false";
            hashtable["SupportsStandAloneFlash"] = "false";
            hashtable["SupportsSymbolAccessKeys"] = "false";
            hashtable["SupportsWapPush"] = "true";
            hashtable["SupportsXhtmlRendering"] = "true";
            hashtable["UsableScreenPixelsHeight"] = "200";
            hashtable["UsableScreenPixelsWidth"] = "168";

            return true;
        }

        
        /// <summary>
        /// This is the exact-match handler for "SPHM510", tested fourth. It is the only profile in
        /// this document that writes the "cookies" key, and it has the longest URL limit here, at
        /// 512.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_sphm510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^SPHM510$");
            if (regexMatch == false) {
                return false;
            }

            hashtable["AcceptsAudio3gpp"] = "false";
            hashtable["AcceptsAudioAac"] = "false";
            hashtable["AcceptsAudioAmr"] = "true";
            hashtable["AcceptsAudioIMelody"] = "false";
            hashtable["AcceptsAudioMidi"] = "true";
            hashtable["AcceptsAudioMp3"] = "false";
            hashtable["AcceptsAudioWav"] = "false";
            hashtable["AcceptsImageBmp"] = "false";
            hashtable["AcceptsImageGif"] = "true";
            hashtable["AcceptsImageJpeg"] = "true";
            hashtable["AcceptsImagePng"] = "true";
            hashtable["AcceptsImageSVG"] = "false";
            hashtable["AcceptsVideo3gpp"] = "false";
            hashtable["AcceptsVideoMpeg"] = "true";
            hashtable["AcceptsVideoMpeg4"] = "false";
            hashtable["AjaxCanManipulateCss"] = "false";
            hashtable["AjaxSupportsGetElementByID"] = "false";
            hashtable["AjaxSupportsInnerHtml"] = "false";
            hashtable["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Cookies are set explicitly to true for this model only. Other models keep whatever
            // cookie setting earlier processing gave them.
            hashtable["cookies"] = "true";
            hashtable["MaxUrlLength"] = "512";
            hashtable["preferredImageMime"] = "image/gif";
            hashtable["preferredRenderingMime"] = "application/xhtml+xml";
            hashtable["preferredRenderingType"] = "xhtml-basic";
            hashtable["SupportedAudio3gppVersion"] = "none";
            hashtable["SupportedFlashVersion"] = "none";
            hashtable["SupportedImageGifVersion"] = "gif89a";
            hashtable["SupportedVideo3gppVersion"] = "none";
            hashtable["SupportsChtmlRendering"] = "false";
            hashtable["supportsCSS"] = "true";
            hashtable["SupportsCssBackgroundColor"] = "false";
            hashtable["SupportsCssBackgroundImage"] = "false";
            hashtable["SupportsCssBorder"] = "false";
            hashtable["SupportsCssHyperLinkColorAttribute"] = "false";
            hashtable["SupportsCssMargin"] = "false";
            hashtable["SupportsCssPadding"] = "false";
            hashtable["SupportsEmbeddedFlashInWebPages"] = "false";
            hashtable["SupportsHtmlRendering"] = "false";
            hashtable["SupportsStandAloneFlash"] = "false";
            hashtable["SupportsSymbolAccessKeys"] = "false";
            hashtable["SupportsWapPush"] = "true";
            hashtable["SupportsXhtmlRendering"] = "true";
            hashtable["UsableScreenPixelsHeight"] = "180";
            hashtable["UsableScreenPixelsWidth"] = "168";

            return true;
        }
        

        
        /// <summary>
        /// This is the exact-match handler for "SPHM610", the last model tested before the fallback
        /// call. If it returns false, the chain calls the SPHM620 handler.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_samsung_device_sphm610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {

            IDictionary hashtable = browserCaps.Capabilities;
            string tempString;
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            tempString =  ((string)((IDictionary)(hashtable))["_support_mobileDeviceModel"]);
            bool regexMatch = regexWorker.ProcessRegex(tempString, "^SPHM610$");
            if (regexMatch == false) {
                return false;
            }

            // This profile enables 3GPP audio and video and MPEG-4 video, which the other model
            // profiles here all set to false.
            hashtable["AcceptsAudio3gpp"] = "true";
            hashtable["AcceptsAudioAac"] = "true";
            hashtable["AcceptsAudioAmr"] = "true";
            hashtable["AcceptsAudioIMelody"] = "false";
            hashtable["AcceptsAudioMidi"] = "true";
            hashtable["AcceptsAudioMp3"] = "true";
            hashtable["AcceptsAudioWav"] = "true";
            hashtable["AcceptsImageBmp"] = "true";
            hashtable["AcceptsImageGif"] = "true";
            hashtable["AcceptsImageJpeg"] = "true";
            hashtable["AcceptsImagePng"] = "true";
            hashtable["AcceptsImageSVG"] = "false";
            hashtable["AcceptsVideo3gpp"] = "true";
            hashtable["AcceptsVideoMpeg4"] = "true";
            hashtable["AjaxCanManipulateCss"] = "false";
            hashtable["AjaxSupportsGetElementByID"] = "false";
            hashtable["AjaxSupportsInnerHtml"] = "false";
            hashtable["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            hashtable["MaxUrlLength"] = "128";
            hashtable["preferredImageMime"] = "image/gif";
            hashtable["preferredRenderingMime"] = "application/xhtml+xml";
            hashtable["preferredRenderingType"] = "xhtml-basic";
            // Version "1" replaces "none" here for both 3GPP audio and 3GPP video, matching the
            // 3GPP acceptance flags set above.
            hashtable["SupportedAudio3gppVersion"] = "1";
            hashtable["SupportedFlashVersion"] = "none";
            hashtable["SupportedImageGifVersion"] = "gif87a";
            hashtable["SupportedVideo3gppVersion"] = "1";
            hashtable["SupportsChtmlRendering"] = "false";
            hashtable["supportsCSS"] = "true";
            hashtable["SupportsCssBackgroundColor"] = "false";
            hashtable["SupportsCssBackgroundImage"] = "false";
            hashtable["SupportsCssBorder"] = "false";
            hashtable["SupportsCssHyperLinkColorAttribute"] = "false";
            hashtable["SupportsCssMargin"] = "false";
            hashtable["SupportsCssPadding"] = "false";
            hashtable["SupportsEmbeddedFlashInWebPages"] = "false";
            hashtable["SupportsHtmlRendering"] = "false";
            hashtable["SupportsStandAloneFlash"] = "false";
            hashtable["SupportsSymbolAccessKeys"] = "false";
            hashtable["SupportsWapPush"] = "true";
            hashtable["SupportsXhtmlRendering"] = "true";
            hashtable["UsableScreenPixelsHeight"] = "300";
            hashtable["UsableScreenPixelsWidth"] = "224";

            return true;
        }
    }
}
#pragma warning restore 1591
