/*
 * Recognises handsets from a device-identity capability and fills the browser's capability
 * dictionary with fixed per-model values. Control enters at the seq_1 method, which tests
 * _support_deviceIdentity against a broad case-insensitive pattern and stops if it fails. On a
 * match, seq_2 pulls a model name out of a "MobilePhone <name>/" token and stores it under
 * _support_mobileDeviceModel, and seq_3 runs instead when no such token exists. The model handlers
 * then compare that stored name against one exact model each. The first that matches writes its
 * values, and the scp_m1 handler runs only when none of the others does.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.Odbc;
    using System.Data.SqlTypes;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mobile;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Entry gate for this group of rules. It returns false only when the identity string fails
        /// the broad pattern. Once the pattern matches it returns true, whatever seq_2 or seq_3
        /// then find, so the caller treats the handset as recognised even if no model is later
        /// identified.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // The identity is read from the capability dictionary rather than from the raw
            // headers, so it must already have been stored under _support_deviceIdentity before
            // this method runs.
            string header = ((string)(caps[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so a match anywhere in the string counts. The
            // alternatives are: whitespace followed by "MM-", "SCP-", "Sanyo", "(MobilePhone"
            // followed by whitespace, or "UP.Browser/" with a dotted version, then "-ST" or "-SY"
            // and optional digits. For example, "UP.Browser/6.2-SY12" matches through the last
            // alternative, and "sanyo" matches through the third.
            bool ruleMatched = worker.ProcessRegex(header, @"(?i)((\sMM-)|(SCP-)|(Sanyo)|\(MobilePhone\s|(UP\.Browser/[\d\.]+\-(ST|SY)\d*))");
            if (ruleMatched == false) {
                return false;
            }
            // The two refinements are tried in order. seq_3 runs only when seq_2 returns false,
            // which happens when the identity has no "MobilePhone <name>/" token. For example,
            // "Sanyo SCP-5500" passes the gate above but goes to seq_3.
            if ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Derives the model name and dispatches to the per-model handlers. It returns false
        /// without writing anything when the identity lacks the MobilePhone token, which is what
        /// lets seq_1 fall back to seq_3.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Captures the DeviceName group: one or more letters, digits or hyphens between
            // "MobilePhone" plus whitespace and the next "/". For example, "Foo (MobilePhone
            // SCP-3200/US/1.0)" yields "SCP-3200". Because of (?i), "mobilephone" also matches.
            bool ruleMatched = worker.ProcessRegex(header, @"(?i)MobilePhone\s(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if (ruleMatched == false) {
                return false;
            }
            // The same pattern is applied again to the same value, so the DeviceName lookups just
            // below read groups from this match.
            worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)MobilePhone\s(?'DeviceName'[a-zA-Z0-9\-]+)/");
            // The captured name is stored under both keys. The model handlers read only
            // _support_mobileDeviceModel, so both writes must happen before the dispatch chain
            // that follows.
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // Each handler returns true only if it matched, so the chain of "== false" tests
            // short-circuits at the first match, and later handlers are never called. Every
            // handler pattern is an exact, anchored name, so at most one can match anyway. For
            // example, with "PLS3200" the SCP-3200 and PL6650 handlers return false, and PLS3200
            // returns true, which ends the chain. The scp_m1 handler is reached only when all
            // eight return false.
            if (((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_3200_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_pl6650_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_pls3200_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_pls6650_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_plsm1_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_6650_seq_1Process(headers, browserCaps) == false) 
                        && ((this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_7050_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_8400_seq_1Process(headers, browserCaps) == false))))))))) {
                this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_m1_seq_1Process(headers, browserCaps);
            }
            // Returns true even when no specific model handler matched, because the model name was
            // still extracted and stored.
            return true;
        }
        
        /// <summary>
        /// Writes the full capability set for one exact model. All values are stored as strings,
        /// including the booleans and the numbers, so anything reading them has to parse them. Keys
        /// written here overwrite any earlier value for the same key.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_3200_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored at both ends and with no (?i), so only the exact text "SCP-3200" matches.
            // "scp-3200" or "SCP-3200A" fails, and the chain moves on to the next handler.
            bool ruleMatched = worker.ProcessRegex(header, @"^SCP-3200$");
            if (ruleMatched == false) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"true";
            caps[@"AjaxSupportsGetElementByID"] = @"true";
            caps[@"AjaxSupportsInnerHtml"] = @"true";
            // Set to "none" while the getElementById, innerHTML and CSS-manipulation flags above
            // are "true". The XmlHttpRequest setting is kept separate from the other Ajax flags.
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Stored as the string "256"; the same string is written by every handler in this
            // group that sets this key.
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            // The preferred MIME type and rendering type are set together, and every handler in
            // this group writes the same pair, xhtml+xml with xhtml-basic.
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"true";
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
            // Usable area for this model is 120 pixels wide by 140 high. Height is written before
            // width, in the same order as the other handlers.
            caps[@"UsableScreenPixelsHeight"] = @"140";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        /// Writes a smaller set of keys than the SCP-3200 handler. It sets no Ajax, CSS-detail,
        /// version, screen-size or MaxUrlLength values, so those keys keep whatever value the
        /// dictionary already held for this request.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_pl6650_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, case-sensitive match on "PL6650". It has no hyphen, unlike the SCP names, so
            // "PL-6650" would not match.
            bool ruleMatched = worker.ProcessRegex(header, @"^PL6650$");
            if (ruleMatched == false) {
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
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // Unlike the SCP-3200 and PLS handlers, this handler marks cHTML rendering as
            // unsupported while still marking XHTML as supported.
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Full capability set for an exact "PLS3200" model name. It disables BMP, all audio
        /// formats, the Ajax flags and every CSS detail flag, but leaves supportsCSS "true".
        /// AcceptsVideoMpeg is not written, so that key keeps any earlier value.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_pls3200_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool ruleMatched = worker.ProcessRegex(header, @"^PLS3200$");
            if (ruleMatched == false) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"false";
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
            // The string "none" is used here as a version value, in place of a number, for both
            // 3GPP audio and video.
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"true";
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
            // Usable area is 120 pixels wide by 92 high, smaller in height than the SCP-3200's 120
            // by 140.
            caps[@"UsableScreenPixelsHeight"] = @"92";
            caps[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        /// Writes exactly the same keys and values as the PLS3200 handler, but as a separate copy,
        /// so a change to one model's values does not carry over to the other.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_pls6650_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, case-sensitive match on "PLS6650". "PL6650" is handled by its own earlier
            // handler and cannot reach this one.
            bool ruleMatched = worker.ProcessRegex(header, @"^PLS6650$");
            if (ruleMatched == false) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"false";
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
            caps[@"SupportsChtmlRendering"] = @"true";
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
        /// Writes the same reduced key set as the PL6650 handler, with broader media support: 3GPP,
        /// AAC, AMR, MIDI and MP3 audio, and 3GPP, MPEG and MPEG-4 video are all "true".
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_plsm1_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "PLSM1". A name such as "SCP-M1" fails here, and the chain then ends
            // in the scp_m1 handler.
            bool ruleMatched = worker.ProcessRegex(header, @"^PLSM1$");
            if (ruleMatched == false) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"true";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportsChtmlRendering"] = @"false";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Same keys as the SCP-3200 handler. Differences: both 3GPP versions are "2" instead of
        /// "1", and the usable area is larger.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_6650_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool ruleMatched = worker.ProcessRegex(header, @"^SCP-6650$");
            if (ruleMatched == false) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"true";
            caps[@"AjaxSupportsGetElementByID"] = @"true";
            caps[@"AjaxSupportsInnerHtml"] = @"true";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // The version values are plain strings. "2" here and "1" in the SCP-3200 handler are
            // not compared numerically anywhere in this code.
            caps[@"SupportedAudio3gppVersion"] = @"2";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"2";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"true";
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
            // Usable area is 240 pixels wide by 300 high.
            caps[@"UsableScreenPixelsHeight"] = @"300";
            caps[@"UsableScreenPixelsWidth"] = @"240";
            return true;
        }
        
        /// <summary>
        /// Identical to the SCP-6650 handler except for the usable width, which is 220 pixels
        /// instead of 240. Both handlers need editing if a shared value changes.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_7050_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, case-sensitive match on "SCP-7050".
            bool ruleMatched = worker.ProcessRegex(header, @"^SCP-7050$");
            if (ruleMatched == false) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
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
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"true";
            caps[@"AjaxSupportsGetElementByID"] = @"true";
            caps[@"AjaxSupportsInnerHtml"] = @"true";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"2";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"2";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"true";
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
            caps[@"UsableScreenPixelsWidth"] = @"220";
            return true;
        }
        
        /// <summary>
        /// Adds a canInitiateVoiceCall key that is written by no other handler here. It also
        /// accepts AAC, AMR, MPEG and MPEG-4, but not MP3 or BMP.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_device_scp_8400_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string header = ((string)(caps[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, case-sensitive match on "SCP-8400". This is the last of the eight handlers
            // tried before the scp_m1 fallback.
            bool ruleMatched = worker.ProcessRegex(header, @"^SCP-8400$");
            if (ruleMatched == false) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"true";
            caps[@"AcceptsAudioAmr"] = @"true";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"canInitiateVoiceCall"] = @"false";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"2";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"2";
            caps[@"SupportsChtmlRendering"] = @"true";
            // supportsCSS stays "true" while every CSS detail flag below is "false". The general
            // flag and the detail flags are set independently.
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
            // Usable area is 168 pixels wide by 180 high.
            caps[@"UsableScreenPixelsHeight"] = @"180";
            caps[@"UsableScreenPixelsWidth"] = @"168";
            return true;
        }
    }
}
