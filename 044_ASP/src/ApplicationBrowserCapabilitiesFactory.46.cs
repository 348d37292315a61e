/*
 * Fills in browser capabilities for mobile handsets by matching regular expressions against
 * identity strings in browserCaps.Capabilities and, on a match, writing fixed capability values
 * back into that dictionary. The methods form a tree. A gate checks the minor version,
 * manufacturer checks test the device identity, and model checks test an extracted model name. The
 * Nokia and SonyEricsson parsers capture a DeviceName group and store it under mobileDeviceModel
 * and _support_mobileDeviceModel. The model methods then read that key, so the parent must write
 * it before calling them. Each method that fails its first pattern returns false and writes
 * nothing, and the && chains use that to stop at the first method that returns true.
 */
namespace ASP {
    using System.Collections.Specialized;
    using System.Collections;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Configuration;

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Recognises a SonyEricsson identity in _support_deviceIdentity and records the model
        /// name. The pattern is case-insensitive: "SonyEricsson", an optional whitespace character,
        /// an alphanumeric run captured as DeviceName, then a semicolon, slash or whitespace
        /// character. For "SonyEricssonW890i/R1" the run stops at the slash, so DeviceName is
        /// "W890i".
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            // Each method builds its own worker from browserCaps, so capture groups from one
            // method's match are not visible to another method.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is unanchored, so the brand can appear anywhere in the identity string.
            // A name with nothing after it, such as an identity ending in "SonyEricssonW890i", has
            // no terminator character and fails to match.
            bool result = regexWorker.ProcessRegex(input, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((result == false)) {
                return false;
            }
            // The same pattern runs again on the same value, and the DeviceName lookups below are
            // read from this worker after that call.
            regexWorker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // The model goes under two keys. The _support_ copy is the one the model check reads,
            // so this write must come before the call below.
            dictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // The model check's result is ignored, so the method reports success once the brand
            // matched, whether or not the model was W890i.
            Deviceshim_browser_series60_major_3_minor_0_manufacturer_sonyericsson_device_w890i_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Accepts only the exact, case-sensitive model string "W890i", because the pattern is
        /// anchored and has no (?i). For example, "w890i" or "W890i2" fail and leave the dictionary
        /// unchanged.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_sonyericsson_device_w890i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^W890i$");
            if ((result == false)) {
                return false;
            }
            // Only GIF acceptance and the GIF version are set for this model. Every other
            // capability keeps the value already in the dictionary.
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Gates a group of manufacturer checks on _support_minorVersion being exactly "1". A value
        /// such as "10" or "1.0" fails the anchored pattern, and then none of the checks run.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^1$");
            if ((result == false)) {
                return false;
            }
            // The five manufacturer checks run one after another with their results ignored, not
            // as a first-match chain. If more than one matches, a later one overwrites any keys an
            // earlier one wrote.
            Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_series60_major_3_minor_1_manufacturer_htc_seq_1Process(headers, browserCaps);
            Deviceshim_browser_series60_major_3_minor_1_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_browser_series60_major_3_minor_1_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            Deviceshim_browser_series60_major_3_minor_1_manufacturer_samsung_seq_1Process(headers, browserCaps);
            // Returns true once the minor version matched, whether or not any manufacturer check
            // succeeded.
            return true;
        }
        
        /// <summary>
        /// Decides whether the identity looks like a Nokia device before trying the more specific
        /// Nokia parsers.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive and unanchored, so any occurrence of "NOK-",
            // "Nokia", "Series60", "Series 60" or "Maemo" is enough. For example, an identity
            // containing "SymbianOS/9.2; U; Series60/3.1" matches on "Series60" even without the
            // word Nokia.
            bool result = regexWorker.ProcessRegex(input, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
            if ((result == false)) {
                return false;
            }
            // The if body is empty, and the && chain exists only to short-circuit. The sub-parsers
            // are tried from seq_2 to seq_6, and the first that returns true skips the rest.
            // Reordering them changes which parser sets the model when several could match.
            if (((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_3Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_4Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_5Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_6Process(headers, browserCaps) == false)))))) {
            }
            // Reports success once the Nokia pattern matched, even if none of the sub-parsers did.
            return true;
        }
        
        /// <summary>
        /// Extracts a Nokia model name from a token made of "Series", digits, a slash, a dotted
        /// number, one whitespace character and "Nokia". After "Nokia" come the alphanumeric
        /// DeviceName, an optional separator (underscore, vertical bar or hyphen), an optional
        /// DeviceVersion and a required slash.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // For "Series60/3.1 NokiaE66-1/", DeviceName takes "E66" and stops at the hyphen, the
            // hyphen is the separator, DeviceVersion is "1", and the slash ends the match. For
            // "Series60/3.1 NokiaN95/", DeviceName is "N95" with no separator or version.
            // "Series60/3 NokiaN95/" fails because the version needs a dot.
            bool result = regexWorker.ProcessRegex(input, @"(?i)Series\d+/\d+\.\d+\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion'[\d\w]+)?/");
            // Returning false here lets the parent's chain move on to the next Nokia sub-parser.
            if ((result == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)Series\d+/\d+\.\d+\sNokia(?'DeviceName'[a-zA-Z0-9]+)[_|-]?(?'DeviceVersion'[\d\w]+)?/");
            dictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // The _support_mobileDeviceModel copy is the input every model method in the chain
            // below reads, so it has to be written first.
            dictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // Tries the model methods in the listed order through short-circuiting && with an
            // empty body, and the first that returns true ends the chain. If none matches, the
            // model name stays recorded but no model-specific capabilities are written.
            if (((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6110navigator_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6120c_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n76_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n82_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e63_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e66_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e71_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_3250_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n81_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_5700_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6110c_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6121c_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6124c_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e51_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e61_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e65_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e90_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n73_seq_1Process(headers, browserCaps) == false)))))))))))))))))))) {
            }
            // Returns true whenever the Series/Nokia token matched, whatever the model chain did.
            // On such identities the parent's chain therefore stops here, and seq_3 to seq_6 are
            // never tried.
            return true;
        }
        
        /// <summary>
        /// Writes a full capability profile when the extracted model is exactly "6110Navigator".
        /// The anchored, case-sensitive pattern rejects variants such as "6110navigator" or
        /// "6110Navigator2". Every value, including flags and pixel counts, is stored as a string.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6110navigator_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^6110Navigator$");
            if ((result == false)) {
                return false;
            }
            // These entries replace any values earlier processing put under the same keys. Keys
            // not listed here keep their current values.
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            // This profile switches script features off: CSS manipulation, getElementById and
            // innerHTML are "false", and the XMLHttpRequest syntax is "none". The 6120c, N76, N95,
            // N82 and E66 profiles below set "true" and "standard" instead.
            dictionary[@"AjaxCanManipulateCss"] = "false";
            dictionary[@"AjaxSupportsGetElementByID"] = "false";
            dictionary[@"AjaxSupportsInnerHtml"] = "false";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Stored as the string "538". The 6120c, N95, E63 and E66 profiles use "2048".
            dictionary[@"MaxUrlLength"] = "538";
            // GIF is the preferred image type even though JPEG, PNG and BMP are also accepted.
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"SupportsCssBackgroundColor"] = "true";
            dictionary[@"SupportsCssBackgroundImage"] = "true";
            dictionary[@"SupportsCssBorder"] = "true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary[@"SupportsCssMargin"] = "true";
            dictionary[@"SupportsCssPadding"] = "true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "true";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "false";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            // The usable screen is recorded as 234 pixels wide by 320 high.
            dictionary[@"UsableScreenPixelsHeight"] = "320";
            dictionary[@"UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Writes the same key set as the 6110Navigator profile for the exact model "6120c". It
        /// differs by enabling the four Ajax capabilities with "standard" request syntax, raising
        /// MaxUrlLength to "2048" and lowering the usable height to "300".
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6120c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^6120c$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "true";
            dictionary[@"AjaxSupportsGetElementByID"] = "true";
            dictionary[@"AjaxSupportsInnerHtml"] = "true";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary[@"MaxUrlLength"] = "2048";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"SupportsCssBackgroundColor"] = "true";
            dictionary[@"SupportsCssBackgroundImage"] = "true";
            dictionary[@"SupportsCssBorder"] = "true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary[@"SupportsCssMargin"] = "true";
            dictionary[@"SupportsCssPadding"] = "true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "true";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "false";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Profile for the exact model "N76". It matches the 6120c profile except that MaxUrlLength
        /// is "538" and SupportsHtmlRendering is "false", while XHTML rendering stays "true".
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n76_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^N76$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "true";
            dictionary[@"AjaxSupportsGetElementByID"] = "true";
            dictionary[@"AjaxSupportsInnerHtml"] = "true";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary[@"MaxUrlLength"] = "538";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"SupportsCssBackgroundColor"] = "true";
            dictionary[@"SupportsCssBackgroundImage"] = "true";
            dictionary[@"SupportsCssBorder"] = "true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary[@"SupportsCssMargin"] = "true";
            dictionary[@"SupportsCssPadding"] = "true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "false";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "false";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Profile for the exact model "N95". Compared with the N76, it accepts SVG, raises
        /// MaxUrlLength to "2048" and has a usable height of "280".
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^N95$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "true";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "true";
            dictionary[@"AjaxSupportsGetElementByID"] = "true";
            dictionary[@"AjaxSupportsInnerHtml"] = "true";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary[@"MaxUrlLength"] = "2048";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"SupportedAudio3gppVersion"] = "2";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "2";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"SupportsCssBackgroundColor"] = "true";
            dictionary[@"SupportsCssBackgroundImage"] = "true";
            dictionary[@"SupportsCssBorder"] = "true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary[@"SupportsCssMargin"] = "true";
            dictionary[@"SupportsCssPadding"] = "true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "false";
            // This key is written only in this profile. Every other model keeps whatever value the
            // dictionary already held for it.
            dictionary[@"SupportsSamePageAnchorLinks"] = "true";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "false";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "280";
            dictionary[@"UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Profile for the exact model "N82". It differs from the N76 by rejecting AAC audio,
        /// reporting 3GPP audio and video version "1" instead of "2", and having a usable height of
        /// "320".
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n82_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^N82$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "false";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "true";
            dictionary[@"AjaxSupportsGetElementByID"] = "true";
            dictionary[@"AjaxSupportsInnerHtml"] = "true";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary[@"MaxUrlLength"] = "538";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"SupportedAudio3gppVersion"] = "1";
            dictionary[@"SupportedFlashVersion"] = "Lite 2.0";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "1";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"SupportsCssBackgroundColor"] = "true";
            dictionary[@"SupportsCssBackgroundImage"] = "true";
            dictionary[@"SupportsCssBorder"] = "true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary[@"SupportsCssMargin"] = "true";
            dictionary[@"SupportsCssPadding"] = "true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "false";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "false";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            dictionary[@"UsableScreenPixelsHeight"] = "320";
            dictionary[@"UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Reduced profile for the exact model "E63". It writes the media acceptance flags,
        /// MaxUrlLength "2048", the preferred image type and the CHTML and XHTML rendering flags.
        /// The SVG, Ajax, CSS, Flash, WAP push, format-version and screen-size keys are left
        /// untouched, so they keep whatever earlier processing stored.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e63_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^E63$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"MaxUrlLength"] = "2048";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"SupportsChtmlRendering"] = "false";
            // This is the last key this profile writes. HTML rendering is not set here, unlike in
            // the other Nokia profiles.
            dictionary[@"SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Full profile for the exact model "E66", with Ajax enabled and MaxUrlLength "2048".
        /// Unlike the other profiles here, it reports Flash Lite 3.0 instead of 2.0 and 3GPP
        /// versions "1".
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e66_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(input, @"^E66$");
            if ((result == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = "true";
            dictionary[@"AcceptsAudioAac"] = "true";
            dictionary[@"AcceptsAudioAmr"] = "true";
            dictionary[@"AcceptsAudioIMelody"] = "false";
            dictionary[@"AcceptsAudioMidi"] = "true";
            dictionary[@"AcceptsAudioMp3"] = "true";
            dictionary[@"AcceptsAudioWav"] = "true";
            dictionary[@"AcceptsImageBmp"] = "true";
            dictionary[@"AcceptsImageGif"] = "true";
            dictionary[@"AcceptsImageJpeg"] = "true";
            dictionary[@"AcceptsImagePng"] = "true";
            dictionary[@"AcceptsImageSVG"] = "false";
            dictionary[@"AcceptsVideo3gpp"] = "true";
            dictionary[@"AcceptsVideoMpeg"] = "true";
            dictionary[@"AcceptsVideoMpeg4"] = "true";
            dictionary[@"AjaxCanManipulateCss"] = "true";
            dictionary[@"AjaxSupportsGetElementByID"] = "true";
            dictionary[@"AjaxSupportsInnerHtml"] = "true";
            dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary[@"MaxUrlLength"] = "2048";
            dictionary[@"preferredImageMime"] = "image/gif";
            dictionary[@"SupportedAudio3gppVersion"] = "1";
            dictionary[@"SupportedFlashVersion"] = "Lite 3.0";
            dictionary[@"SupportedImageGifVersion"] = "gif89a";
            dictionary[@"SupportedVideo3gppVersion"] = "1";
            dictionary[@"SupportsChtmlRendering"] = "false";
            dictionary[@"SupportsCssBackgroundColor"] = "true";
            dictionary[@"SupportsCssBackgroundImage"] = "true";
            dictionary[@"SupportsCssBorder"] = "true";
            dictionary[@"SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary[@"SupportsCssMargin"] = "true";
            dictionary[@"SupportsCssPadding"] = "true";
            dictionary[@"SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary[@"SupportsHtmlRendering"] = "false";
            dictionary[@"SupportsStandAloneFlash"] = "true";
            dictionary[@"SupportsSymbolAccessKeys"] = "false";
            dictionary[@"SupportsWapPush"] = "true";
            dictionary[@"SupportsXhtmlRendering"] = "true";
            // The usable screen of 229 by 300 makes this the only model in this group narrower
            // than 234 pixels.
            dictionary[@"UsableScreenPixelsHeight"] = "300";
            dictionary[@"UsableScreenPixelsWidth"] = "229";
            return true;
        }
    }
}
