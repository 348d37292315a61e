/*
 * Recognises device identity strings and fills the request's browser capability dictionary with
 * per-model values, as a partial part of an ASP.NET browser capabilities factory. Three identity
 * methods match the string held under _support_deviceIdentity, each with its own pattern, and copy
 * the captured DeviceName group into mobileDeviceModel and _support_mobileDeviceModel. They then
 * hand off to model methods, which match _support_mobileDeviceModel against one anchored literal
 * and, on success, overwrite a fixed set of capability keys with string values. The capability
 * dictionary on browserCaps is the only shared state, so a model method only sees a model name
 * that an identity step has already stored. Every method returns false without writing anything
 * when its pattern fails.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the profile for one exact model name. It extracts nothing itself and reads the
        /// model that an identity-matching step must already have stored under
        /// _support_mobileDeviceModel. It returns whether the profile was applied, so a caller can
        /// decide whether to try another model.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n73_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // The direct cast throws InvalidCastException if the stored value is not a string. The
            // same lookup-and-cast pattern opens every method below.
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole model value to equal the literal. A value with
            // extra characters on either side, such as the literal plus a trailing letter, does
            // not match.
            bool processResult = regexWorker.ProcessRegex(key, "^N73$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                // No capability has been written at this point, so a false result leaves the
                // dictionary exactly as it was.
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL length limit is kept as the text "538", not as an integer.
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["SupportedAudio3gppVersion"] = "1";
            resultDictionary["SupportedFlashVersion"] = "Lite 1.1";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "1";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Usable screen area for this profile is 234 pixels wide by 260 high, both stored as
            // text.
            resultDictionary["UsableScreenPixelsHeight"] = "260";
            resultDictionary["UsableScreenPixelsWidth"] = "234";
            // True tells the caller that the model matched and the profile was written.
            return true;
        }
        
        /// <summary>
        /// Identity step for strings that name a model ending in _8GB. It stores the captured model
        /// name and then tries the single matching model profile. It returns true whenever the
        /// identity pattern matches, whether or not that profile applies.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the whole pattern case-insensitive, including the N and _8GB inside the
            // group. The pattern is unanchored, so the prefix and model can appear anywhere in the
            // identity. The group needs an N, one or more digits and _8GB, so an identity
            // containing the prefix directly followed by N12_8GB captures N12_8GB.
            bool processResult = regexWorker.ProcessRegex(key, "(?i)Nokia(?\'DeviceName\'N[0-9]+_8GB)");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                // On a miss, neither model key is written, so any model name set earlier stays in
                // place.
                return false;
            }
            // Extract Regex matches into browser capabilities so that
            // it's available in further evaluation such as
            // "css_device_adjustment" evaluation.
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)Nokia(?\'DeviceName\'N[0-9]+_8GB)");
            // Extract Regex matches into browser capabilities so that
            // it's available in further evaluation such as
            // "css_device_adjustment" evaluation.
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The child's result is ignored. For a capture such as N12_8GB, the model keys are set
            // but no profile is applied, and this method still returns true.
            this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_8gb_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies a partial profile for one exact model. Only media, image-preference and
        /// rendering-markup keys are written. AJAX flags, URL length and screen size keep whatever
        /// values earlier steps left.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_8gb_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unlike the parent's identity pattern, this literal carries no (?i) flag.
            bool processResult = regexWorker.ProcessRegex(key, "^N95_8GB$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // GIF is the preferred image type here, as in every full profile in this file.
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Identity step for strings where the model follows "; " and the literal prefix. It stores
        /// the captured name and tries a single model profile, whose result is ignored. It returns
        /// true whenever the identity pattern matches.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern needs a semicolon, exactly one whitespace character, the prefix, an
            // optional whitespace, an alphanumeric name, an optional hyphen with digits, and then
            // ";" or "/". For example, "; " + prefix + " AB12-3;" gives DeviceName AB12 and
            // DeviceVersion 3, because the greedy name run stops at the hyphen. A name followed by
            // a space or an underscore fails, since the next character must be "-", ";" or "/".
            bool processResult = regexWorker.ProcessRegex(key, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Extract Regex matches into browser capabilities so that
            // it's available in further evaluation such as
            // "css_device_adjustment" evaluation.
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // Extract Regex matches into browser capabilities so that
            // it's available in further evaluation such as
            // "css_device_adjustment" evaluation.
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // This identity path tries only one model. Any other captured name, such as AB12,
            // leaves just the model keys set.
            this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies a full profile for one exact model. Besides the usual media and CSS keys, it
        /// also sets SupportsSamePageAnchorLinks, which the other profiles in this file set only
        /// for the E71 model.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored exact literal, so a capture such as N95_8GB from the other identity path
            // does not match here.
            bool processResult = regexWorker.ProcessRegex(key, "^N95$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            // This profile marks SVG images as accepted, while most other full profiles here store
            // "false".
            resultDictionary["AcceptsImageSVG"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "true";
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "true";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // The URL length limit is 2048 here, compared with 538 for the profiles without AJAX
            // support.
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsSamePageAnchorLinks"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Usable area is 234 pixels wide by 280 high.
            resultDictionary["UsableScreenPixelsHeight"] = "280";
            resultDictionary["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Identity step for strings that begin with the prefix. It stores the captured model and
        /// then tries nine model profiles in turn, falling back to one more method when none of
        /// them applies. It returns true whenever the identity pattern matches.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ anchor requires the prefix at the very start. The name must follow it
            // immediately, with no space allowed, and end at a "/". For example, prefix +
            // "AB12/1.0 ..." captures AB12, while prefix + " AB12/1.0" fails.
            bool processResult = regexWorker.ProcessRegex(key, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Extract Regex matches into browser capabilities so that
            // it's available in further evaluation such as
            // "css_device_adjustment" evaluation.
            regexWorker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // Extract Regex matches into browser capabilities so that
            // it's available in further evaluation such as
            // "css_device_adjustment" evaluation.
            resultDictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Test whether child nodes apply
            if (((this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_5700_seq_2Process(headers, browserCaps) || (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6110navigator_seq_2Process(headers, browserCaps) || (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6120c_seq_2Process(headers, browserCaps) || (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6210_seq_1Process(headers, browserCaps) || (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e66_seq_2Process(headers, browserCaps) || (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e71_seq_2Process(headers, browserCaps) || (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n76_seq_2Process(headers, browserCaps) || (this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n81_seq_2Process(headers, browserCaps) || this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n82_seq_2Process(headers, browserCaps))))))))) == false)) {
                // Runs only when all nine children returned false, meaning the stored model equals
                // none of their literals.
                this.Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n95_seq_3Process(headers, browserCaps);
            }
            // The result is true even if neither a child nor the fallback matched the model.
            return true;
        }
        
        /// <summary>
        /// Full profile for one exact model, with HTML rendering enabled and no AJAX support. Its
        /// usable area is narrow and tall, at 120 by 300 pixels.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_5700_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An anchored literal made only of digits.
            bool processResult = regexWorker.ProcessRegex(key, "^5700$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The same 538 URL limit as the other profiles that report no AJAX support.
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Height 300 and width 120, stored as text.
            resultDictionary["UsableScreenPixelsHeight"] = "300";
            resultDictionary["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Full profile for one exact model, matching the 5700 profile except for screen size. Its
        /// usable area is 234 by 320 pixels.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6110navigator_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored literal with mixed letter case.
            bool processResult = regexWorker.ProcessRegex(key, "^6110Navigator$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "320";
            resultDictionary["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Full profile for one exact model, with HTML rendering and AJAX support enabled. Its
        /// usable area is 234 by 300 pixels.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6120c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored literal with a trailing lowercase letter.
            bool processResult = regexWorker.ProcessRegex(key, "^6120c$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "true";
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "true";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // With AJAX reported as supported, the URL length limit rises to 2048.
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "300";
            resultDictionary["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Applies a two-key adjustment for one exact model. It only turns GIF support off, and
        /// every other capability keeps the value earlier steps wrote. It is tried fourth in the
        /// chain, so it runs only when the first three literals did not match.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6210_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored literal, digits only.
            bool processResult = regexWorker.ProcessRegex(key, "^6210$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsImageGif"] = "false";
            resultDictionary["SupportedImageGifVersion"] = "none";
            return true;
        }
        
        /// <summary>
        /// Full profile for one exact model, with AJAX support and Flash Lite 3.0. Its audio and
        /// video 3gpp versions are 1, and its usable area is 229 by 300 pixels.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e66_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored literal with an uppercase letter.
            bool processResult = regexWorker.ProcessRegex(key, "^E66$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "true";
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "true";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            // Version 1 here, whereas the 5700, 6110Navigator and 6120c profiles store 2.
            resultDictionary["SupportedAudio3gppVersion"] = "1";
            resultDictionary["SupportedFlashVersion"] = "Lite 3.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "1";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "300";
            resultDictionary["UsableScreenPixelsWidth"] = "229";
            return true;
        }
        
        /// <summary>
        /// Full profile for one exact model. Its usable area is wider than it is tall, and it is
        /// the only shown profile that stores "false" for MPEG video.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e71_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string key = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored literal, the sixth in the chain of the prefix-start identity step.
            bool processResult = regexWorker.ProcessRegex(key, "^E71$");
            // If the result is false, then the child node would not be
            // processed, and we can thus return.
            if ((processResult == false)) {
                return false;
            }
            // Evaluate child nodes
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSvg"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            // MPEG video is refused here, while MPEG-4 video stays accepted.
            resultDictionary["AcceptsVideoMpeg"] = "false";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "true";
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "true";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["SupportedAudio3gppVersion"] = "1";
            resultDictionary["SupportedFlashVersion"] = "Lite 3.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "1";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsSamePageAnchorLinks"] = "true";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Usable area is 309 pixels wide by 200 high, the only landscape shape among these
            // profiles.
            resultDictionary["UsableScreenPixelsHeight"] = "200";
            resultDictionary["UsableScreenPixelsWidth"] = "309";
            // True stops the chain in the caller, so the remaining children and the fallback are
            // not run.
            return true;
        }
    }
}
