/*
 * Fills an ASP.NET request's browser capability dictionary with fixed per-model settings for
 * Series 60 style handsets, chosen by running regular expressions over values already stored in
 * that dictionary. The private methods form a decision tree. Version-level methods test
 * _support_majorVersion or _support_minorVersion. Vendor-level methods test
 * _support_deviceIdentity. Parse steps pull a DeviceName group into mobileDeviceModel and
 * _support_mobileDeviceModel, and device-level methods match that model exactly before writing
 * capability strings. The Capabilities dictionary of browserCaps is the only state they share, so
 * a parse step must run before the device checks that read its result.
 */
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.Caching;
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device leaf for the model string N70. It does not parse anything itself: it reads
        /// _support_mobileDeviceModel, which a parse step earlier in the tree must already have
        /// written. When the model is anything else it returns false before touching the
        /// dictionary, so the caller can go on to try a sibling.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n70_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            string text1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i), so only the exact text N70
            // matches. Values such as n70 or N70-1 fail here, which is why parse steps strip any
            // suffix first.
            bool flag1 = regexWorker1.ProcessRegex(text1, "^N70$");
            if ((flag1 == false)) {
                return false;
            }
            // Every capability is stored as a string, including booleans and numbers, and each
            // write replaces any value set earlier for the same key. Keys this method does not
            // list keep whatever value they already had.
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
            dictionary1["AjaxSupportsGetElementByID"] = "false";
            dictionary1["AjaxSupportsInnerHtml"] = "false";
            dictionary1["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The numeric limits are also kept as text, for example "538" rather than an integer,
            // so code reading them has to parse the value itself.
            dictionary1["MaxUrlLength"] = "538";
            dictionary1["preferredImageMime"] = "image/gif";
            dictionary1["SupportedAudio3gppVersion"] = "1";
            dictionary1["SupportedFlashVersion"] = "none";
            dictionary1["SupportedImageGifVersion"] = "gif89a";
            dictionary1["SupportedVideo3gppVersion"] = "1";
            dictionary1["SupportsChtmlRendering"] = "false";
            dictionary1["SupportsCssBackgroundColor"] = "true";
            dictionary1["SupportsCssBackgroundImage"] = "false";
            dictionary1["SupportsCssBorder"] = "false";
            dictionary1["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary1["SupportsCssMargin"] = "false";
            dictionary1["SupportsCssPadding"] = "false";
            dictionary1["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary1["SupportsHtmlRendering"] = "true";
            dictionary1["SupportsStandAloneFlash"] = "false";
            dictionary1["SupportsSymbolAccessKeys"] = "false";
            dictionary1["SupportsWapPush"] = "true";
            dictionary1["SupportsXhtmlRendering"] = "true";
            // The usable screen area recorded for this model is 170 pixels wide by 188 pixels
            // high.
            dictionary1["UsableScreenPixelsHeight"] = "188";
            dictionary1["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Device leaf for N73, built like the N70 leaf but with different values. It reports Flash
        /// Lite 1.1, full CSS box support, no plain HTML rendering, and a usable area of 234 by 260
        /// pixels.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n73_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary2 = browserCaps.Capabilities;
            string text2 = ((string)(dictionary2["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match on the model string that an earlier parse step stored.
            bool flag2 = regexWorker2.ProcessRegex(text2, "^N73$");
            if ((flag2 == false)) {
                return false;
            }
            dictionary2["AcceptsAudio3gpp"] = "true";
            dictionary2["AcceptsAudioAac"] = "true";
            dictionary2["AcceptsAudioAmr"] = "true";
            dictionary2["AcceptsAudioIMelody"] = "false";
            dictionary2["AcceptsAudioMidi"] = "true";
            dictionary2["AcceptsAudioMp3"] = "true";
            dictionary2["AcceptsAudioWav"] = "true";
            dictionary2["AcceptsImageBmp"] = "true";
            dictionary2["AcceptsImageGif"] = "true";
            dictionary2["AcceptsImageJpeg"] = "true";
            dictionary2["AcceptsImagePng"] = "true";
            dictionary2["AcceptsImageSVG"] = "false";
            dictionary2["AcceptsVideo3gpp"] = "true";
            dictionary2["AcceptsVideoMpeg"] = "true";
            dictionary2["AcceptsVideoMpeg4"] = "true";
            dictionary2["AjaxCanManipulateCss"] = "false";
            dictionary2["AjaxSupportsGetElementByID"] = "false";
            dictionary2["AjaxSupportsInnerHtml"] = "false";
            dictionary2["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary2["MaxUrlLength"] = "538";
            dictionary2["preferredImageMime"] = "image/gif";
            dictionary2["SupportedAudio3gppVersion"] = "1";
            // This leaf gives SupportedFlashVersion a version label, while the N70 and 7610 leaves
            // record "none" for the same key.
            dictionary2["SupportedFlashVersion"] = "Lite 1.1";
            dictionary2["SupportedImageGifVersion"] = "gif89a";
            dictionary2["SupportedVideo3gppVersion"] = "1";
            dictionary2["SupportsChtmlRendering"] = "false";
            dictionary2["SupportsCssBackgroundColor"] = "true";
            dictionary2["SupportsCssBackgroundImage"] = "true";
            dictionary2["SupportsCssBorder"] = "true";
            dictionary2["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary2["SupportsCssMargin"] = "true";
            dictionary2["SupportsCssPadding"] = "true";
            dictionary2["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary2["SupportsHtmlRendering"] = "false";
            dictionary2["SupportsStandAloneFlash"] = "true";
            dictionary2["SupportsSymbolAccessKeys"] = "false";
            dictionary2["SupportsWapPush"] = "true";
            dictionary2["SupportsXhtmlRendering"] = "true";
            // Height is written before width here, but the order makes no difference because each
            // write goes to its own key.
            dictionary2["UsableScreenPixelsHeight"] = "260";
            dictionary2["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Device leaf for N95. It writes a smaller set of keys than the N70 and N73 leaves, so
        /// keys such as the Ajax, CSS, screen-size and MaxUrlLength entries keep whatever values
        /// were set before this method ran.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_8_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary3 = browserCaps.Capabilities;
            string text3 = ((string)(dictionary3["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker3 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = regexWorker3.ProcessRegex(text3, "^N95$");
            if ((flag3 == false)) {
                return false;
            }
            // Only the media-type acceptance flags, the preferred image type, the GIF version and
            // the two rendering flags are set for this model.
            dictionary3["AcceptsAudio3gpp"] = "true";
            dictionary3["AcceptsAudioAac"] = "true";
            dictionary3["AcceptsAudioAmr"] = "true";
            dictionary3["AcceptsAudioIMelody"] = "false";
            dictionary3["AcceptsAudioMidi"] = "true";
            dictionary3["AcceptsAudioMp3"] = "true";
            dictionary3["AcceptsAudioWav"] = "true";
            dictionary3["AcceptsImageBmp"] = "true";
            dictionary3["AcceptsImageGif"] = "true";
            dictionary3["AcceptsImageJpeg"] = "true";
            dictionary3["AcceptsImagePng"] = "true";
            dictionary3["AcceptsVideo3gpp"] = "true";
            dictionary3["AcceptsVideoMpeg"] = "true";
            dictionary3["AcceptsVideoMpeg4"] = "true";
            dictionary3["preferredImageMime"] = "image/gif";
            dictionary3["SupportedImageGifVersion"] = "gif89a";
            dictionary3["SupportsChtmlRendering"] = "false";
            dictionary3["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Branch for minor version 1. It runs when _support_minorVersion is exactly the text 1, so
        /// a value of 01 or 10 does not reach these vendor checks. Once the version matches it
        /// returns true whether or not either vendor branch matched anything.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary4 = browserCaps.Capabilities;
            string text4 = ((string)(dictionary4["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker4 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored, so only the single character 1 passes, and the children below run only
            // after this test succeeds.
            bool flag4 = regexWorker4.ProcessRegex(text4, "^1$");
            if ((flag4 == false)) {
                return false;
            }
            // Both vendor branches are called one after the other, and neither result stops the
            // other. If an identity string matched both vendor patterns, the Samsung parse would
            // run second and its value would replace the model written by the Nokia branch.
            this.Deviceshim_browser_series60_major_2_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_series60_major_2_minor_1_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Nokia vendor branch for minor version 1. It first checks that the identity mentions any
        /// of the listed vendor or platform markers. It then tries two identity layouts in turn,
        /// and returns true once the vendor test has passed.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary5 = browserCaps.Capabilities;
            string text5 = ((string)(dictionary5["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker5 = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is an unanchored, case-insensitive search, so a marker anywhere in the string
            // is enough. For example, both Mozilla/5.0 (SymbianOS; Series60) and NOK-123 pass.
            bool flag5 = regexWorker5.ProcessRegex(text5, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((flag5 == false)) {
                return false;
            }
            // The slash-terminated NokiaName/ layout is tried first. When it parses, the
            // numeric-only fallback below is skipped.
            if ((this.Deviceshim_browser_series60_major_2_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps) != false)) {
                return true;
            }
            // Fallback parse for the NOKIA 1234 layout. Its result is not checked because this
            // method returns true either way.
            this.Deviceshim_browser_series60_major_2_minor_1_manufacturer_nokia_seq_3Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Parse step for identities that start with Nokia followed directly by letters and digits
        /// and then a slash. It writes the captured text as the device model and then tries the
        /// device leaves that depend on it. For example, Nokia7610/2.0 yields the model 7610.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_1_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary6 = browserCaps.Capabilities;
            string text6 = ((string)(dictionary6["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker6 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at the start of the string, so Mozilla/... Nokia7610/...
            // does not match even though it contains the same substring.
            bool flag6 = regexWorker6.ProcessRegex(text6, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((flag6 == false)) {
                return false;
            }
            // The same pattern is run again on the same worker, and the DeviceName group is then
            // read through the worker's ${DeviceName} template.
            regexWorker6.ProcessRegex(((string)(dictionary6["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // The public mobileDeviceModel and the internal _support_mobileDeviceModel both
            // receive the same text. Device leaves match against the internal copy.
            dictionary6["mobileDeviceModel"] = regexWorker6["${DeviceName}"];
            dictionary6["_support_mobileDeviceModel"] = regexWorker6["${DeviceName}"];
            // The result of the 7610 leaf does not change the return value: a successful parse
            // returns true even for an unknown model, and that stops the caller from trying the
            // numeric fallback.
            if ((this.Deviceshim_browser_series60_major_2_minor_1_manufacturer_nokia_device_7610_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Device leaf for the model string 7610. It sets a full capability profile, including no
        /// Flash, little CSS support and a 174 by 144 usable screen.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_1_manufacturer_nokia_device_7610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary7 = browserCaps.Capabilities;
            string text7 = ((string)(dictionary7["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker7 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match, so a parsed model such as 7610s does not reach this profile.
            bool flag7 = regexWorker7.ProcessRegex(text7, "^7610$");
            if ((flag7 == false)) {
                return false;
            }
            // Except for the differing flags and screen size, this list writes the same keys as
            // the N70 and N73 profiles.
            dictionary7["AcceptsAudio3gpp"] = "true";
            dictionary7["AcceptsAudioAac"] = "true";
            dictionary7["AcceptsAudioAmr"] = "true";
            dictionary7["AcceptsAudioIMelody"] = "false";
            dictionary7["AcceptsAudioMidi"] = "true";
            dictionary7["AcceptsAudioMp3"] = "true";
            dictionary7["AcceptsAudioWav"] = "true";
            dictionary7["AcceptsImageBmp"] = "true";
            dictionary7["AcceptsImageGif"] = "true";
            dictionary7["AcceptsImageJpeg"] = "true";
            dictionary7["AcceptsImagePng"] = "true";
            dictionary7["AcceptsImageSVG"] = "false";
            dictionary7["AcceptsVideo3gpp"] = "true";
            dictionary7["AcceptsVideoMpeg"] = "true";
            dictionary7["AcceptsVideoMpeg4"] = "true";
            dictionary7["AjaxCanManipulateCss"] = "false";
            dictionary7["AjaxSupportsGetElementByID"] = "false";
            dictionary7["AjaxSupportsInnerHtml"] = "false";
            dictionary7["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary7["MaxUrlLength"] = "538";
            dictionary7["preferredImageMime"] = "image/gif";
            dictionary7["SupportedAudio3gppVersion"] = "1";
            dictionary7["SupportedFlashVersion"] = "none";
            dictionary7["SupportedImageGifVersion"] = "gif89a";
            dictionary7["SupportedVideo3gppVersion"] = "1";
            dictionary7["SupportsChtmlRendering"] = "false";
            dictionary7["SupportsCssBackgroundColor"] = "true";
            dictionary7["SupportsCssBackgroundImage"] = "false";
            dictionary7["SupportsCssBorder"] = "false";
            dictionary7["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary7["SupportsCssMargin"] = "false";
            dictionary7["SupportsCssPadding"] = "false";
            dictionary7["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary7["SupportsHtmlRendering"] = "false";
            dictionary7["SupportsStandAloneFlash"] = "false";
            dictionary7["SupportsSymbolAccessKeys"] = "false";
            dictionary7["SupportsWapPush"] = "true";
            dictionary7["SupportsXhtmlRendering"] = "true";
            // The usable area recorded for this model is 174 pixels wide by 144 pixels high.
            dictionary7["UsableScreenPixelsHeight"] = "144";
            dictionary7["UsableScreenPixelsWidth"] = "174";
            return true;
        }
        
        /// <summary>
        /// Fallback parse for identities such as NOKIA 3650 or Nokia3650:..., where only digits
        /// follow the vendor word. It writes the model but calls no device leaf, so only the model
        /// keys change.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_1_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary8 = browserCaps.Capabilities;
            string text8 = ((string)(dictionary8["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker8 = new System.Web.Configuration.RegexWorker(browserCaps);
            // An optional single space is allowed after NOKIA, and the digits must be followed by
            // a colon, whitespace or the end of the string. For example, NOKIA 3650 gives 3650,
            // while NOKIA 3650a fails because a letter follows the digits.
            bool flag8 = regexWorker8.ProcessRegex(text8, "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            if ((flag8 == false)) {
                return false;
            }
            // Same re-match before reading DeviceName as in the other parse steps.
            regexWorker8.ProcessRegex(((string)(dictionary8["_support_deviceIdentity"])), "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            dictionary8["mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            dictionary8["_support_mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Samsung vendor branch for minor version 1. It runs right after the Nokia branch
        /// regardless of that branch's outcome, and returns true whenever the vendor test passes,
        /// even if no model is parsed.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_1_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary9 = browserCaps.Capabilities;
            string text9 = ((string)(dictionary9["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker9 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive search for any of the listed prefixes or markers. Only sam- is tied
            // to the start of the string, so SEC- or SAMSUNG can appear anywhere.
            bool flag9 = regexWorker9.ProcessRegex(text9, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((flag9 == false)) {
                return false;
            }
            // The parse result does not change the return value, which is true on both paths.
            if ((this.Deviceshim_browser_series60_major_2_minor_1_manufacturer_samsung_seq_2Process(headers, browserCaps) != false)) {
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Parse step for identities that begin with SEC-. The whole token, prefix included,
        /// becomes the model. For example, SEC-SGHE700/1.0 yields SEC-SGHE700, because the slash
        /// ends the token.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_1_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary10 = browserCaps.Capabilities;
            string text10 = ((string)(dictionary10["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker10 = new System.Web.Configuration.RegexWorker(browserCaps);
            // After the letters and digits, the token must be followed by whitespace, one of the
            // characters - / , * _ or the end of the string. Without that delimiter the match
            // fails.
            bool flag10 = regexWorker10.ProcessRegex(text10, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if ((flag10 == false)) {
                return false;
            }
            // Re-runs the match on the same worker before the DeviceName group is read into both
            // model keys.
            regexWorker10.ProcessRegex(((string)(dictionary10["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            dictionary10["mobileDeviceModel"] = regexWorker10["${DeviceName}"];
            dictionary10["_support_mobileDeviceModel"] = regexWorker10["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Branch for minor version 06. The two-character text 06 is required, so a stored value of
        /// 6 does not match. There is only a Nokia child, and it returns true as soon as the
        /// version matches.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_06_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary11 = browserCaps.Capabilities;
            string text11 = ((string)(dictionary11["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker11 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored match on the literal 06. The leading zero is part of the stored text, not a
            // number.
            bool flag11 = regexWorker11.ProcessRegex(text11, "^06$");
            if ((flag11 == false)) {
                return false;
            }
            // The vendor result is not used here.
            this.Deviceshim_browser_series60_major_2_minor_06_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Nokia vendor branch for minor version 06. It uses the same marker test as the other
        /// Nokia branches, but has only one parse layout to try.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_06_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary12 = browserCaps.Capabilities;
            string text12 = ((string)(dictionary12["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag12 = regexWorker12.ProcessRegex(text12, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((flag12 == false)) {
                return false;
            }
            // Unlike the minor 1 Nokia branch, there is no numeric fallback here. An identity that
            // fails the NokiaName/ layout leaves the model keys untouched.
            this.Deviceshim_browser_series60_major_2_minor_06_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Parse step for the NokiaName/ layout under minor version 06. For example, Nokia6680/1.0
        /// yields 6680, which the single device leaf below then tests.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_06_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary13 = browserCaps.Capabilities;
            string text13 = ((string)(dictionary13["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker13 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start, case-insensitive, and requires a slash right after the
            // letters and digits.
            bool flag13 = regexWorker13.ProcessRegex(text13, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((flag13 == false)) {
                return false;
            }
            // Re-match on the same worker before the DeviceName group is read.
            regexWorker13.ProcessRegex(((string)(dictionary13["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            dictionary13["mobileDeviceModel"] = regexWorker13["${DeviceName}"];
            dictionary13["_support_mobileDeviceModel"] = regexWorker13["${DeviceName}"];
            // A miss on the 6680 leaf still ends in true, so the caller treats any parsed model as
            // handled.
            if ((this.Deviceshim_browser_series60_major_2_minor_06_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Device leaf for 6680. It only turns on GIF acceptance and records the GIF version,
        /// leaving every other capability as it was before.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_06_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary14 = browserCaps.Capabilities;
            string text14 = ((string)(dictionary14["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker14 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag14 = regexWorker14.ProcessRegex(text14, "^6680$");
            if ((flag14 == false)) {
                return false;
            }
            // The two writes overwrite any earlier GIF settings for this request.
            dictionary14["AcceptsImageGif"] = "true";
            dictionary14["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Branch for major version 3. It tries minor versions 0, 1 and 2 in that order, stops at
        /// the first that returns true, and returns true for every major-3 identity whatever the
        /// minor value is.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary15 = browserCaps.Capabilities;
            string text15 = ((string)(dictionary15["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker15 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored, so a major version stored as 30 or 3.0 does not enter this branch.
            bool flag15 = regexWorker15.ProcessRegex(text15, "^3$");
            if ((flag15 == false)) {
                return false;
            }
            // Minor 0 is tried first. When it matches, minor 1 and minor 2 are never evaluated.
            if ((this.Deviceshim_browser_series60_major_3_minor_0_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            if ((this.Deviceshim_browser_series60_major_3_minor_1_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            // The minor 2 branch is the last option, so its result is not needed.
            this.Deviceshim_browser_series60_major_3_minor_2_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Branch for minor version 0 within major 3. It runs the Nokia and Ericsson vendor
        /// branches one after the other without checking their results, then returns true.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary16 = browserCaps.Capabilities;
            string text16 = ((string)(dictionary16["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker16 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag16 = regexWorker16.ProcessRegex(text16, "^0$");
            if ((flag16 == false)) {
                return false;
            }
            // Both calls always run once the minor version matches. If an identity satisfied both
            // vendor tests, the second branch would run after the first and could overwrite keys
            // the first one set.
            this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Nokia vendor branch for major 3, minor 0. It tries five identity layouts in turn and
        /// stops at the first that parses, with the last one tried unconditionally.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary17 = browserCaps.Capabilities;
            string text17 = ((string)(dictionary17["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker17 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag17 = regexWorker17.ProcessRegex(text17, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((flag17 == false)) {
                return false;
            }
            // The Series60/x.y NokiaName layout is tried first, ahead of the other layouts.
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) != false)) {
                return true;
            }
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps) != false)) {
                return true;
            }
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_4Process(headers, browserCaps) != false)) {
                return true;
            }
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_5Process(headers, browserCaps) != false)) {
                return true;
            }
            // The sixth layout is reached only when the earlier four all return false. Its result
            // is not checked because this method returns true either way.
            this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_6Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Parse step for identities with a SeriesNN/x.y platform token followed by a space and
        /// Nokia and the model. It stores the model and then checks six device leaves in order.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary18 = browserCaps.Capabilities;
            string text18 = ((string)(dictionary18["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker18 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: Series60/3.0 NokiaN73-1/2.0 matches. DeviceName takes N73 greedily, the
            // optional separator takes -, DeviceVersion takes 1, and the slash completes the
            // match. The model becomes N73, and the version part is captured but not stored.
            bool flag18 = regexWorker18.ProcessRegex(text18, "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/");
            if ((flag18 == false)) {
                return false;
            }
            // Re-runs the match on the same worker so the DeviceName group can be read next.
            // DeviceVersion is not copied anywhere.
            regexWorker18.ProcessRegex(((string)(dictionary18["_support_deviceIdentity"])), "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/");
            dictionary18["mobileDeviceModel"] = regexWorker18["${DeviceName}"];
            dictionary18["_support_mobileDeviceModel"] = regexWorker18["${DeviceName}"];
            // The leaves are checked in a fixed order, and the first match wins. Because each leaf
            // pattern is anchored, E61 and E61i are separate cases: a parsed E61i does not match
            // an exact E61 test.
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_3250_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61i_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e65_seq_1Process(headers, browserCaps) != false)) {
                return true;
            }
            // The N73 leaf is last and its result is ignored. A parsed but unlisted model still
            // makes this method return true.
            this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Device leaf for 3250. Its full profile differs from the 7610 one mainly in Flash Lite
        /// 1.1, CSS box support, PNG refused and the older GIF format.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_3250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary19 = browserCaps.Capabilities;
            string text19 = ((string)(dictionary19["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker19 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag19 = regexWorker19.ProcessRegex(text19, "^3250$");
            if ((flag19 == false)) {
                return false;
            }
            dictionary19["AcceptsAudio3gpp"] = "true";
            dictionary19["AcceptsAudioAac"] = "true";
            dictionary19["AcceptsAudioAmr"] = "true";
            dictionary19["AcceptsAudioIMelody"] = "false";
            dictionary19["AcceptsAudioMidi"] = "true";
            dictionary19["AcceptsAudioMp3"] = "true";
            dictionary19["AcceptsAudioWav"] = "true";
            dictionary19["AcceptsImageBmp"] = "true";
            dictionary19["AcceptsImageGif"] = "true";
            dictionary19["AcceptsImageJpeg"] = "true";
            // PNG is set to "false" for this model, while the other full profiles in this class
            // set it to "true".
            dictionary19["AcceptsImagePng"] = "false";
            dictionary19["AcceptsImageSVG"] = "false";
            dictionary19["AcceptsVideo3gpp"] = "true";
            dictionary19["AcceptsVideoMpeg"] = "true";
            dictionary19["AcceptsVideoMpeg4"] = "true";
            dictionary19["AjaxCanManipulateCss"] = "false";
            dictionary19["AjaxSupportsGetElementByID"] = "false";
            dictionary19["AjaxSupportsInnerHtml"] = "false";
            dictionary19["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary19["MaxUrlLength"] = "538";
            dictionary19["preferredImageMime"] = "image/gif";
            dictionary19["SupportedAudio3gppVersion"] = "1";
            dictionary19["SupportedFlashVersion"] = "Lite 1.1";
            // gif87a is recorded here, where the other profiles use gif89a. preferredImageMime
            // still points to GIF.
            dictionary19["SupportedImageGifVersion"] = "gif87a";
            dictionary19["SupportedVideo3gppVersion"] = "1";
            dictionary19["SupportsChtmlRendering"] = "false";
            dictionary19["SupportsCssBackgroundColor"] = "true";
            dictionary19["SupportsCssBackgroundImage"] = "true";
            dictionary19["SupportsCssBorder"] = "true";
            dictionary19["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary19["SupportsCssMargin"] = "true";
            dictionary19["SupportsCssPadding"] = "true";
            dictionary19["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary19["SupportsHtmlRendering"] = "false";
            dictionary19["SupportsStandAloneFlash"] = "true";
            dictionary19["SupportsSymbolAccessKeys"] = "false";
            dictionary19["SupportsWapPush"] = "true";
            dictionary19["SupportsXhtmlRendering"] = "true";
            // The usable area recorded for this model is 170 pixels wide by 144 pixels high.
            dictionary19["UsableScreenPixelsHeight"] = "144";
            dictionary19["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Device leaf for 6630. Like the N95 leaf, it writes only the media acceptance flags,
        /// image preference and rendering flags, leaving the other capability keys unchanged.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_6630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary20 = browserCaps.Capabilities;
            string text20 = ((string)(dictionary20["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker20 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag20 = regexWorker20.ProcessRegex(text20, "^6630$");
            if ((flag20 == false)) {
                return false;
            }
            dictionary20["AcceptsAudio3gpp"] = "true";
            dictionary20["AcceptsAudioAac"] = "true";
            dictionary20["AcceptsAudioAmr"] = "true";
            dictionary20["AcceptsAudioIMelody"] = "false";
            dictionary20["AcceptsAudioMidi"] = "true";
            dictionary20["AcceptsAudioMp3"] = "true";
            dictionary20["AcceptsAudioWav"] = "true";
            dictionary20["AcceptsImageBmp"] = "true";
            dictionary20["AcceptsImageGif"] = "true";
            dictionary20["AcceptsImageJpeg"] = "true";
            dictionary20["AcceptsImagePng"] = "true";
            // No AcceptsImageSVG entry is written for this model, so any value set before this
            // method ran stays in the dictionary.
            dictionary20["AcceptsVideo3gpp"] = "true";
            dictionary20["AcceptsVideoMpeg"] = "true";
            dictionary20["AcceptsVideoMpeg4"] = "true";
            dictionary20["preferredImageMime"] = "image/gif";
            dictionary20["SupportedImageGifVersion"] = "gif89a";
            dictionary20["SupportsChtmlRendering"] = "false";
            dictionary20["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
