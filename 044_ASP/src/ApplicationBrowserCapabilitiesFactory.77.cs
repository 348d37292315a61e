/*
 * Recognizes specific handheld devices from values already stored in an HttpBrowserCapabilities
 * object. On a match, it writes fixed capability strings into that object's Capabilities
 * dictionary. Each step reads one support entry and tests it with a RegexWorker pattern. It
 * returns false without writing anything when the test fails, or true after its writes. The
 * dictionary is the only shared state: the manufacturer steps read _support_deviceIdentity and
 * copy a captured model name into _support_mobileDeviceModel, and only then call the model steps
 * that read that entry. Alternatives are chained on a false result, so among chained alternatives
 * the first match wins.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Mobile;
    using System.Web.UI;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model string equals the pattern text exactly. The ^ and $
        /// anchors reject longer names that merely contain it, and without (?i) the test is
        /// case-sensitive. On a match it writes a full profile of media, Ajax, CSS, URL-length and
        /// screen entries; any key not assigned here keeps whatever value it already had.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_mp6900sp_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // All reads and writes in this step go through this one dictionary, which is also what
            // every other step in the chain reads and writes.
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            // This entry only carries a model name once an earlier step has stored one there, such
            // as the step below that extracts a device name from the identity.
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            // ProcessRegex reports whether the pattern matched the looked-up text. For example, a
            // stored value of 'AB12' gives true against '^AB12$', while 'AB12X' gives false
            // because of the $ anchor.
            flag = rw.ProcessRegex(lookupResult, "^MP6900SP$");
            // Returning false here, before any write, leaves the dictionary unchanged so a caller
            // that chains on false can try its next alternative cleanly.
            if ((flag == false)) {
                return false;
            }
            // Values are stored as the strings "true" and "false", not as booleans, so anything
            // reading these entries works with text and must parse or compare it.
            resultDictionary[@"AcceptsAudio3gpp"] = (string)"true";
            resultDictionary[@"AcceptsAudioAac"] = (string)"true";
            resultDictionary[@"AcceptsAudioAmr"] = (string)"true";
            resultDictionary[@"AcceptsAudioIMelody"] = (string)"false";
            resultDictionary[@"AcceptsAudioMidi"] = (string)"true";
            resultDictionary[@"AcceptsAudioMp3"] = (string)"true";
            resultDictionary[@"AcceptsAudioWav"] = (string)"true";
            resultDictionary[@"AcceptsImageBmp"] = (string)"true";
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"AcceptsImageJpeg"] = (string)"true";
            resultDictionary[@"AcceptsImagePng"] = (string)"true";
            resultDictionary[@"AcceptsImageSVG"] = (string)"false";
            resultDictionary[@"AcceptsVideo3gpp"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg"] = (string)"false";
            resultDictionary[@"AcceptsVideoMpeg4"] = (string)"true";
            resultDictionary[@"AjaxCanManipulateCss"] = (string)"true";
            resultDictionary[@"AjaxSupportsGetElementByID"] = (string)"true";
            resultDictionary[@"AjaxSupportsInnerHtml"] = (string)"true";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = (string)"none";
            // The URL limit is a character count held as text: 2048 here and in one other profile,
            // against 256 in the remaining full profiles of this file.
            resultDictionary[@"MaxUrlLength"] = (string)"2048";
            resultDictionary[@"preferredImageMime"] = (string)"image/gif";
            resultDictionary[@"preferredRenderingMime"] = (string)"application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = (string)"xhtml-basic";
            resultDictionary[@"SupportedAudio3gppVersion"] = (string)"2";
            resultDictionary[@"SupportedFlashVersion"] = (string)"none";
            resultDictionary[@"SupportedImageGifVersion"] = (string)"gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = (string)"2";
            // This is the only profile in this file that assigns SupportsAccesskeyAttribute; every
            // other profile leaves that entry as it was.
            resultDictionary[@"SupportsAccesskeyAttribute"] = (string)"false";
            resultDictionary[@"SupportsChtmlRendering"] = (string)"true";
            resultDictionary[@"supportsCSS"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundColor"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundImage"] = (string)"true";
            resultDictionary[@"SupportsCssBorder"] = (string)"true";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = (string)"true";
            resultDictionary[@"SupportsCssMargin"] = (string)"true";
            resultDictionary[@"SupportsCssPadding"] = (string)"true";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = (string)"false";
            resultDictionary[@"SupportsStandAloneFlash"] = (string)"false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = (string)"false";
            resultDictionary[@"SupportsWapPush"] = (string)"true";
            resultDictionary[@"SupportsXhtmlRendering"] = (string)"true";
            // Usable screen size in pixels, height then width, both stored as text; this profile
            // is square at 240 by 240.
            resultDictionary[@"UsableScreenPixelsHeight"] = (string)"240";
            resultDictionary[@"UsableScreenPixelsWidth"] = (string)"240";
            return true;
        }
        
        /// <summary>
        /// Same shape as the profile above but keyed on a different exact model string. It differs
        /// mainly in turning off the three Ajax capability entries, limiting MaxUrlLength to 256,
        /// reporting AAC and AMR audio as not accepted and marking MPEG video as accepted.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_ppc6800_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            flag = rw.ProcessRegex(lookupResult, "^PPC6800$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = (string)"true";
            resultDictionary[@"AcceptsAudioAac"] = (string)"false";
            resultDictionary[@"AcceptsAudioAmr"] = (string)"false";
            resultDictionary[@"AcceptsAudioIMelody"] = (string)"false";
            resultDictionary[@"AcceptsAudioMidi"] = (string)"true";
            resultDictionary[@"AcceptsAudioMp3"] = (string)"true";
            resultDictionary[@"AcceptsAudioWav"] = (string)"true";
            resultDictionary[@"AcceptsImageBmp"] = (string)"true";
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"AcceptsImageJpeg"] = (string)"true";
            resultDictionary[@"AcceptsImagePng"] = (string)"true";
            resultDictionary[@"AcceptsImageSVG"] = (string)"false";
            resultDictionary[@"AcceptsVideo3gpp"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg4"] = (string)"true";
            // All three Ajax entries are false here, while the constructor syntax stays "none" as
            // in the first profile.
            resultDictionary[@"AjaxCanManipulateCss"] = (string)"false";
            resultDictionary[@"AjaxSupportsGetElementByID"] = (string)"false";
            resultDictionary[@"AjaxSupportsInnerHtml"] = (string)"false";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = (string)"none";
            resultDictionary[@"MaxUrlLength"] = (string)"256";
            resultDictionary[@"preferredImageMime"] = (string)"image/gif";
            resultDictionary[@"preferredRenderingMime"] = (string)"application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = (string)"xhtml-basic";
            resultDictionary[@"SupportedAudio3gppVersion"] = (string)"2";
            resultDictionary[@"SupportedFlashVersion"] = (string)"none";
            resultDictionary[@"SupportedImageGifVersion"] = (string)"gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = (string)"2";
            resultDictionary[@"SupportsChtmlRendering"] = (string)"true";
            resultDictionary[@"supportsCSS"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundColor"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundImage"] = (string)"true";
            resultDictionary[@"SupportsCssBorder"] = (string)"true";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = (string)"true";
            resultDictionary[@"SupportsCssMargin"] = (string)"true";
            resultDictionary[@"SupportsCssPadding"] = (string)"true";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = (string)"false";
            resultDictionary[@"SupportsStandAloneFlash"] = (string)"false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = (string)"false";
            resultDictionary[@"SupportsWapPush"] = (string)"true";
            resultDictionary[@"SupportsXhtmlRendering"] = (string)"true";
            // A portrait screen: 300 pixels high by 228 wide.
            resultDictionary[@"UsableScreenPixelsHeight"] = (string)"300";
            resultDictionary[@"UsableScreenPixelsWidth"] = (string)"228";
            return true;
        }
        
        /// <summary>
        /// Exact-model profile that never writes AcceptsVideoMpeg, so that entry keeps whatever an
        /// earlier step stored rather than being forced either way. It also reports MP3 audio and
        /// WAP push as unsupported, whereas the two profiles above report both as supported.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_mp6950sp_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            flag = rw.ProcessRegex(lookupResult, "^MP6950SP$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = (string)"true";
            resultDictionary[@"AcceptsAudioAac"] = (string)"false";
            resultDictionary[@"AcceptsAudioAmr"] = (string)"false";
            resultDictionary[@"AcceptsAudioIMelody"] = (string)"false";
            resultDictionary[@"AcceptsAudioMidi"] = (string)"true";
            resultDictionary[@"AcceptsAudioMp3"] = (string)"false";
            resultDictionary[@"AcceptsAudioWav"] = (string)"true";
            resultDictionary[@"AcceptsImageBmp"] = (string)"true";
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"AcceptsImageJpeg"] = (string)"true";
            resultDictionary[@"AcceptsImagePng"] = (string)"true";
            resultDictionary[@"AcceptsImageSVG"] = (string)"false";
            resultDictionary[@"AcceptsVideo3gpp"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg4"] = (string)"true";
            resultDictionary[@"AjaxCanManipulateCss"] = (string)"false";
            resultDictionary[@"AjaxSupportsGetElementByID"] = (string)"false";
            resultDictionary[@"AjaxSupportsInnerHtml"] = (string)"false";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = (string)"none";
            resultDictionary[@"MaxUrlLength"] = (string)"256";
            resultDictionary[@"preferredImageMime"] = (string)"image/gif";
            resultDictionary[@"preferredRenderingMime"] = (string)"application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = (string)"xhtml-basic";
            resultDictionary[@"SupportedAudio3gppVersion"] = (string)"2";
            resultDictionary[@"SupportedFlashVersion"] = (string)"none";
            resultDictionary[@"SupportedImageGifVersion"] = (string)"gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = (string)"2";
            resultDictionary[@"SupportsChtmlRendering"] = (string)"true";
            resultDictionary[@"supportsCSS"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundColor"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundImage"] = (string)"true";
            resultDictionary[@"SupportsCssBorder"] = (string)"true";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = (string)"true";
            resultDictionary[@"SupportsCssMargin"] = (string)"true";
            resultDictionary[@"SupportsCssPadding"] = (string)"true";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = (string)"false";
            resultDictionary[@"SupportsStandAloneFlash"] = (string)"false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = (string)"false";
            // WAP push is false here, while both profiles above set it to true.
            resultDictionary[@"SupportsWapPush"] = (string)"false";
            resultDictionary[@"SupportsXhtmlRendering"] = (string)"true";
            // 280 pixels high by 224 wide.
            resultDictionary[@"UsableScreenPixelsHeight"] = (string)"280";
            resultDictionary[@"UsableScreenPixelsWidth"] = (string)"224";
            return true;
        }
        
        /// <summary>
        /// The hyphen in the pattern is literal, so a stored model written without it does not
        /// match, nor does one with different letter case. This is the only profile in this file
        /// that reports "1" for both 3GPP version entries; every other profile that assigns them
        /// uses "2". Like the profile above, it leaves AcceptsVideoMpeg untouched.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_ppc_6700_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            flag = rw.ProcessRegex(lookupResult, "^PPC-6700$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = (string)"true";
            resultDictionary[@"AcceptsAudioAac"] = (string)"false";
            resultDictionary[@"AcceptsAudioAmr"] = (string)"false";
            resultDictionary[@"AcceptsAudioIMelody"] = (string)"false";
            resultDictionary[@"AcceptsAudioMidi"] = (string)"true";
            resultDictionary[@"AcceptsAudioMp3"] = (string)"true";
            resultDictionary[@"AcceptsAudioWav"] = (string)"true";
            resultDictionary[@"AcceptsImageBmp"] = (string)"true";
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"AcceptsImageJpeg"] = (string)"true";
            resultDictionary[@"AcceptsImagePng"] = (string)"true";
            resultDictionary[@"AcceptsImageSVG"] = (string)"false";
            resultDictionary[@"AcceptsVideo3gpp"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg4"] = (string)"true";
            resultDictionary[@"AjaxCanManipulateCss"] = (string)"false";
            resultDictionary[@"AjaxSupportsGetElementByID"] = (string)"false";
            resultDictionary[@"AjaxSupportsInnerHtml"] = (string)"false";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = (string)"none";
            resultDictionary[@"MaxUrlLength"] = (string)"256";
            resultDictionary[@"preferredImageMime"] = (string)"image/gif";
            resultDictionary[@"preferredRenderingMime"] = (string)"application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = (string)"xhtml-basic";
            // Both 3GPP version strings drop to "1" for this model, while the accept flags for
            // 3GPP audio and video stay true.
            resultDictionary[@"SupportedAudio3gppVersion"] = (string)"1";
            resultDictionary[@"SupportedFlashVersion"] = (string)"none";
            resultDictionary[@"SupportedImageGifVersion"] = (string)"gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = (string)"1";
            resultDictionary[@"SupportsChtmlRendering"] = (string)"true";
            resultDictionary[@"supportsCSS"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundColor"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundImage"] = (string)"true";
            resultDictionary[@"SupportsCssBorder"] = (string)"true";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = (string)"true";
            resultDictionary[@"SupportsCssMargin"] = (string)"true";
            resultDictionary[@"SupportsCssPadding"] = (string)"true";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = (string)"false";
            resultDictionary[@"SupportsStandAloneFlash"] = (string)"false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = (string)"false";
            resultDictionary[@"SupportsWapPush"] = (string)"false";
            resultDictionary[@"SupportsXhtmlRendering"] = (string)"true";
            // 300 pixels high by 220 wide, the same screen entries as the profile keyed on the
            // shortest anchored model pattern below.
            resultDictionary[@"UsableScreenPixelsHeight"] = (string)"300";
            resultDictionary[@"UsableScreenPixelsWidth"] = (string)"220";
            return true;
        }
        
        /// <summary>
        /// A minimal profile: on a match it sets only GIF acceptance and the gif89a version. Every
        /// other capability stays as earlier processing left it, yet it still returns true just
        /// like the full profiles.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_ppc6900_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            flag = rw.ProcessRegex(lookupResult, "^PPC6900$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"SupportedImageGifVersion"] = (string)"gif89a";
            return true;
        }
        
        /// <summary>
        /// A partial profile: it sets media types, rendering preferences and the CHTML and XHTML
        /// flags. It writes no Ajax, CSS-detail, URL-length, version or screen-size entries, so
        /// those keep earlier values.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_treo850e_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            // Matching is case-sensitive, so the stored model must use the same mix of upper- and
            // lower-case letters as this pattern.
            flag = rw.ProcessRegex(lookupResult, "^Treo850e$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = (string)"true";
            resultDictionary[@"AcceptsAudioAac"] = (string)"false";
            resultDictionary[@"AcceptsAudioAmr"] = (string)"true";
            resultDictionary[@"AcceptsAudioIMelody"] = (string)"false";
            resultDictionary[@"AcceptsAudioMidi"] = (string)"true";
            resultDictionary[@"AcceptsAudioMp3"] = (string)"true";
            resultDictionary[@"AcceptsAudioWav"] = (string)"true";
            resultDictionary[@"AcceptsImageBmp"] = (string)"true";
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"AcceptsImageJpeg"] = (string)"true";
            resultDictionary[@"AcceptsImagePng"] = (string)"true";
            resultDictionary[@"AcceptsVideo3gpp"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg4"] = (string)"true";
            resultDictionary[@"preferredImageMime"] = (string)"image/gif";
            resultDictionary[@"preferredRenderingMime"] = (string)"application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = (string)"xhtml-basic";
            // This is the only profile in this file that marks CHTML rendering as unsupported
            // while keeping XHTML rendering on.
            resultDictionary[@"SupportsChtmlRendering"] = (string)"false";
            resultDictionary[@"supportsCSS"] = (string)"true";
            resultDictionary[@"SupportsXhtmlRendering"] = (string)"true";
            return true;
        }
        
        /// <summary>
        /// Enables all Ajax entries with the "standard" constructor syntax. It writes no
        /// preferredRenderingMime or preferredRenderingType, so those keep prior values. The screen
        /// entries give a landscape shape, 240 high by 300 wide.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_motoq9c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            flag = rw.ProcessRegex(lookupResult, "^MotoQ9c$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = (string)"true";
            resultDictionary[@"AcceptsAudioAac"] = (string)"true";
            resultDictionary[@"AcceptsAudioAmr"] = (string)"true";
            resultDictionary[@"AcceptsAudioIMelody"] = (string)"true";
            resultDictionary[@"AcceptsAudioMidi"] = (string)"true";
            resultDictionary[@"AcceptsAudioMp3"] = (string)"true";
            resultDictionary[@"AcceptsAudioWav"] = (string)"true";
            resultDictionary[@"AcceptsImageBmp"] = (string)"true";
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"AcceptsImageJpeg"] = (string)"true";
            resultDictionary[@"AcceptsImagePng"] = (string)"true";
            resultDictionary[@"AcceptsImageSVG"] = (string)"false";
            resultDictionary[@"AcceptsVideo3gpp"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg4"] = (string)"true";
            resultDictionary[@"AjaxCanManipulateCss"] = (string)"true";
            resultDictionary[@"AjaxSupportsGetElementByID"] = (string)"true";
            resultDictionary[@"AjaxSupportsInnerHtml"] = (string)"true";
            // "standard" here and in one other profile; the remaining profiles that assign this
            // key store "none".
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = (string)"standard";
            resultDictionary[@"MaxUrlLength"] = (string)"256";
            resultDictionary[@"preferredImageMime"] = (string)"image/gif";
            resultDictionary[@"SupportedAudio3gppVersion"] = (string)"2";
            resultDictionary[@"SupportedFlashVersion"] = (string)"none";
            resultDictionary[@"SupportedImageGifVersion"] = (string)"gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = (string)"2";
            resultDictionary[@"SupportsChtmlRendering"] = (string)"true";
            resultDictionary[@"supportsCSS"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundColor"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundImage"] = (string)"true";
            resultDictionary[@"SupportsCssBorder"] = (string)"true";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = (string)"true";
            resultDictionary[@"SupportsCssMargin"] = (string)"true";
            resultDictionary[@"SupportsCssPadding"] = (string)"true";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = (string)"false";
            resultDictionary[@"SupportsStandAloneFlash"] = (string)"false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = (string)"false";
            resultDictionary[@"SupportsWapPush"] = (string)"true";
            resultDictionary[@"SupportsXhtmlRendering"] = (string)"true";
            resultDictionary[@"UsableScreenPixelsHeight"] = (string)"240";
            resultDictionary[@"UsableScreenPixelsWidth"] = (string)"300";
            return true;
        }
        
        /// <summary>
        /// Anchored at both ends, so a model string that starts with the same letters but carries a
        /// suffix fails here. For example, the longer model tested in the step above needs its own
        /// pattern. This is the only profile in this file that marks PNG images and MIDI and WAV
        /// audio as not accepted, and it also leaves the rendering-preference entries untouched.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_sprint_device_motoq_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            flag = rw.ProcessRegex(lookupResult, "^MotoQ$");
            if ((flag == false)) {
                return false;
            }
            resultDictionary[@"AcceptsAudio3gpp"] = (string)"true";
            resultDictionary[@"AcceptsAudioAac"] = (string)"false";
            resultDictionary[@"AcceptsAudioAmr"] = (string)"false";
            resultDictionary[@"AcceptsAudioIMelody"] = (string)"false";
            resultDictionary[@"AcceptsAudioMidi"] = (string)"false";
            resultDictionary[@"AcceptsAudioMp3"] = (string)"true";
            resultDictionary[@"AcceptsAudioWav"] = (string)"false";
            resultDictionary[@"AcceptsImageBmp"] = (string)"true";
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"AcceptsImageJpeg"] = (string)"true";
            resultDictionary[@"AcceptsImagePng"] = (string)"false";
            resultDictionary[@"AcceptsImageSVG"] = (string)"false";
            resultDictionary[@"AcceptsVideo3gpp"] = (string)"true";
            resultDictionary[@"AcceptsVideoMpeg4"] = (string)"true";
            resultDictionary[@"AjaxCanManipulateCss"] = (string)"true";
            resultDictionary[@"AjaxSupportsGetElementByID"] = (string)"true";
            resultDictionary[@"AjaxSupportsInnerHtml"] = (string)"true";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = (string)"none";
            // A 2048-character limit, the same as the first profile, even though several media
            // entries here are narrower than in the others.
            resultDictionary[@"MaxUrlLength"] = (string)"2048";
            resultDictionary[@"preferredImageMime"] = (string)"image/gif";
            resultDictionary[@"SupportedAudio3gppVersion"] = (string)"2";
            resultDictionary[@"SupportedFlashVersion"] = (string)"none";
            resultDictionary[@"SupportedImageGifVersion"] = (string)"gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = (string)"2";
            resultDictionary[@"SupportsChtmlRendering"] = (string)"true";
            resultDictionary[@"supportsCSS"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundColor"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundImage"] = (string)"true";
            resultDictionary[@"SupportsCssBorder"] = (string)"true";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = (string)"true";
            resultDictionary[@"SupportsCssMargin"] = (string)"true";
            resultDictionary[@"SupportsCssPadding"] = (string)"true";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = (string)"false";
            resultDictionary[@"SupportsStandAloneFlash"] = (string)"false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = (string)"false";
            resultDictionary[@"SupportsWapPush"] = (string)"true";
            resultDictionary[@"SupportsXhtmlRendering"] = (string)"true";
            resultDictionary[@"UsableScreenPixelsHeight"] = (string)"300";
            resultDictionary[@"UsableScreenPixelsWidth"] = (string)"220";
            return true;
        }
        
        /// <summary>
        /// Manufacturer-level gate. It tests the device identity rather than a model name,
        /// case-insensitively, for a 'MOT-' or 'MOTO-' prefix or the longer maker word spelled out
        /// in the pattern. The pattern is unanchored, so a match anywhere in the identity counts.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_motorola_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            // Unlike the model steps, this reads the full identity entry, the same text from which
            // the next step extracts a model name.
            lookupResult = ((string)(resultDictionary[@"_support_deviceIdentity"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            // (O)? makes the second O optional, so both 'MOT-' and 'MOTO-' match, and (?i) also
            // admits lower-case forms such as 'mot-'.
            flag = rw.ProcessRegex(lookupResult, "(?i)(MOT(O)?-|Motorola)");
            if ((flag == false)) {
                return false;
            }
            // seq_2 is tried first, and seq_3 runs only when seq_2 returns false. Because seq_2
            // returns false only before writing anything, seq_3 then starts from an unchanged
            // dictionary.
            if ((Deviceshim_browser_windowsmobile_manufacturer_motorola_seq_2Process(headers, browserCaps) == false)) {
                Deviceshim_browser_windowsmobile_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            // Returns true once the identity matched, whether or not either follow-on step found a
            // more specific model.
            return true;
        }
        
        /// <summary>
        /// Pulls a model name out of the identity, records it, then hands off to the exact-model
        /// steps. The pattern needs a semicolon, whitespace, the maker word, a space or hyphen,
        /// then one or more letters or digits captured as DeviceName, then a semicolon or closing
        /// parenthesis. An identity containing '; &lt;maker word&gt;-AB12)' captures AB12. A name
        /// followed by a space and more text before the ';' fails at that position.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_motorola_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            // When called from the gate step above, this identity has already passed the broader,
            // unanchored maker test.
            lookupResult = ((string)(resultDictionary[@"_support_deviceIdentity"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            // In the regex itself \s means whitespace. The backslashes are doubled only because
            // this is an ordinary C# string literal, and \' is just an apostrophe around the group
            // name.
            flag = rw.ProcessRegex(lookupResult, "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            if ((flag == false)) {
                return false;
            }
            rw.ProcessRegex(((string)(resultDictionary[@"_support_deviceIdentity"])), "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            // The indexer expands ${DeviceName} from the groups of the worker's last match, giving
            // the captured model text. With '; <maker word> AB12;' that is AB12.
            resultDictionary[@"mobileDeviceModel"] = (string)(rw["${DeviceName}"]);
            // The same name also goes into the _support_ entry because that is the key the
            // exact-model steps below read, so it must be written before they are called.
            resultDictionary[@"_support_mobileDeviceModel"] = (string)(rw["${DeviceName}"]);
            // The q9c step is tried first and the q9m step only if it returns false. If neither
            // matches, the captured name stays recorded and this step still returns true.
            if ((Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9c_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9m_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Matches only the exact, case-sensitive text that seq_2 captured. Because seq_2's pattern
        /// is case-insensitive, a capture in different letter case is stored but fails here. On a
        /// match it writes a full profile that, unlike the similarly named model step earlier in
        /// this file, reports 3GPP audio as not accepted and does set the xhtml-basic rendering
        /// preferences.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string lookupResult;
            lookupResult = ((string)(resultDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker rw = new RegexWorker(browserCaps);
            bool flag;
            flag = rw.ProcessRegex(lookupResult, "^Q9c$");
            if ((flag == false)) {
                return false;
            }
            // This is the only profile in this file that sets AcceptsAudio3gpp to false; every
            // other profile that assigns it uses "true".
            resultDictionary[@"AcceptsAudio3gpp"] = (string)"false";
            resultDictionary[@"AcceptsAudioAac"] = (string)"true";
            resultDictionary[@"AcceptsAudioAmr"] = (string)"true";
            resultDictionary[@"AcceptsAudioIMelody"] = (string)"true";
            resultDictionary[@"AcceptsAudioMidi"] = (string)"true";
            resultDictionary[@"AcceptsAudioMp3"] = (string)"true";
            resultDictionary[@"AcceptsAudioWav"] = (string)"true";
            resultDictionary[@"AcceptsImageBmp"] = (string)"true";
            resultDictionary[@"AcceptsImageGif"] = (string)"true";
            resultDictionary[@"AcceptsImageJpeg"] = (string)"true";
            resultDictionary[@"AcceptsImagePng"] = (string)"true";
            resultDictionary[@"AcceptsImageSVG"] = (string)"false";
            resultDictionary[@"AcceptsVideo3gpp"] = (string)"true";
            // MPEG video is written explicitly as false here, whereas the similarly named earlier
            // model step leaves that entry untouched.
            resultDictionary[@"AcceptsVideoMpeg"] = (string)"false";
            resultDictionary[@"AcceptsVideoMpeg4"] = (string)"true";
            resultDictionary[@"AjaxCanManipulateCss"] = (string)"true";
            resultDictionary[@"AjaxSupportsGetElementByID"] = (string)"true";
            resultDictionary[@"AjaxSupportsInnerHtml"] = (string)"true";
            resultDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = (string)"standard";
            resultDictionary[@"MaxUrlLength"] = (string)"256";
            resultDictionary[@"preferredImageMime"] = (string)"image/gif";
            resultDictionary[@"preferredRenderingMime"] = (string)"application/xhtml+xml";
            resultDictionary[@"preferredRenderingType"] = (string)"xhtml-basic";
            resultDictionary[@"SupportedAudio3gppVersion"] = (string)"2";
            resultDictionary[@"SupportedFlashVersion"] = (string)"none";
            resultDictionary[@"SupportedImageGifVersion"] = (string)"gif89a";
            resultDictionary[@"SupportedVideo3gppVersion"] = (string)"2";
            resultDictionary[@"SupportsChtmlRendering"] = (string)"true";
            resultDictionary[@"supportsCSS"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundColor"] = (string)"true";
            resultDictionary[@"SupportsCssBackgroundImage"] = (string)"true";
            resultDictionary[@"SupportsCssBorder"] = (string)"true";
            resultDictionary[@"SupportsCssHyperLinkColorAttribute"] = (string)"true";
            resultDictionary[@"SupportsCssMargin"] = (string)"true";
            resultDictionary[@"SupportsCssPadding"] = (string)"true";
            resultDictionary[@"SupportsEmbeddedFlashInWebPages"] = (string)"false";
            resultDictionary[@"SupportsStandAloneFlash"] = (string)"false";
            resultDictionary[@"SupportsSymbolAccessKeys"] = (string)"false";
            resultDictionary[@"SupportsWapPush"] = (string)"true";
            resultDictionary[@"SupportsXhtmlRendering"] = (string)"true";
            // Landscape, 240 high by 300 wide, the same screen entries as the earlier step keyed
            // on a similar model name.
            resultDictionary[@"UsableScreenPixelsHeight"] = (string)"240";
            resultDictionary[@"UsableScreenPixelsWidth"] = (string)"300";
            // True comes only after every entry above is written, and it is what makes seq_2 skip
            // the q9m step.
            return true;
        }
    }
}
