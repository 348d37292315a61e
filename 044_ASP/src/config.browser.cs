/*
 * Fills in mobile-device capability values for one device family by writing string entries into
 * the shared browserCaps.Capabilities dictionary. A vendor-level method tests the device identity
 * against a regex, takes the model name from the DeviceName capture, and stores it under both
 * mobileDeviceModel and _support_mobileDeviceModel. It then tries the per-model methods in a fixed
 * order, and each of those compares _support_mobileDeviceModel to one exact model string. The
 * first model that matches writes its own fixed block of media, script, CSS and screen values. The
 * model key must be written before the per-model methods run, since they read nothing else. A
 * separate pair of methods chains a broad identity test to a narrower one and then passes control
 * on.
 */
namespace ASP {
    using System.Configuration;
    using System.Collections;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.SessionState;
    using System.Collections.Specialized;
    using System.Security.Cryptography;
    
    using System.Collections.Generic;
    using System.Web.Configuration;
    
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Security.Permissions;
    using System.Web.Profile;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies only when _support_mobileDeviceModel is exactly E65, and then writes a fixed
        /// block of capability values. It returns false with nothing written when the model
        /// differs, so callers can chain it with &amp;&amp; and fall through to the next candidate.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e65_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the dictionary every method here reads and writes. Writes land
            // directly in browserCaps, so later methods see them, and a later write to the same
            // key replaces an earlier one.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Reads the model name stored by the vendor-level method from its DeviceName capture.
            // The direct cast throws InvalidCastException if a non-string value is stored under
            // this key.
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors make this a whole-string test: E65 matches, but E65x or XE65
            // does not.
            bool match = worker.ProcessRegex(key, "^E65$");
            // An early return leaves the dictionary untouched, so a failed test has no side
            // effects on the keys below.
            if ((match == false)) {
                return false;
            }
            // Each value is written as text, for example "true", "538" or "image/gif". Nothing
            // here parses or checks them.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            // This key takes a word rather than a flag. This block writes "standard", while the
            // E61, N73 and N80 blocks write "none".
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // URL length limit kept as decimal text. It is 538 here, and the N73 blocks use 8192.
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen area in pixels as text: this model gets 229 wide by 210 high.
            capabilities["UsableScreenPixelsHeight"] = "210";
            capabilities["UsableScreenPixelsWidth"] = "229";
            // True tells a && chain that a model matched, which stops the remaining candidates
            // from running.
            return true;
        }
        
        /// <summary>
        /// Same shape as the E65 method, but for the exact model N73. It accepts SVG, allows an
        /// 8192 URL length, and gives a 234 by 260 screen.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^N73$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            // Stored as "none" even though the three Ajax flags just above are "true". Each key is
            // written on its own.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "8192";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            // Only the N73 blocks write SupportsSamePageAnchorLinks. For the other models this key
            // keeps whatever value it held before.
            capabilities["SupportsSamePageAnchorLinks"] = "true";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "260";
            capabilities["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Vendor-level step. It checks the full identity, extracts and stores the model name, then
        /// runs the per-model blocks in order. It returns false only when the identity does not fit
        /// the pattern.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Tests the whole device identity rather than the model, because the model is not
            // known until this method extracts it.
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive pattern anchored at the start. After the fixed prefix, DeviceName
            // takes a run of letters and digits, an optional "-digits" part becomes DeviceVersion,
            // and an optional space-plus-word may follow before a required "/". For example,
            // prefix + "AB12-3/1.0" gives DeviceName AB12 and DeviceVersion 3, and prefix +
            // "AB12/1.0" gives AB12 with no version. An identity with no "/" after the name fails.
            bool match = worker.ProcessRegex(key, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            if ((match == false)) {
                // No model key is written on this path, so the per-model methods are never reached
                // for identities that lack the prefix.
                return false;
            }
            // Reads the identity again and repeats the same match, so the worker's captured groups
            // come from this match right before ${DeviceName} is expanded below.
            string tempstr_36 = ((string)(capabilities["_support_deviceIdentity"]));
            worker.ProcessRegex(tempstr_36, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            // ${DeviceName} expands to the DeviceName capture from the match just made. The
            // capture needs at least one character, so the stored model is never empty here. Only
            // DeviceName is stored.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // The _support_ copy is the key every per-model method reads. This write must come
            // before the chain below, or each per-model test would run against a missing or older
            // model value.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // && short-circuits, so each per-model method runs only if every earlier one returned
            // false. At most one block is applied, and the first match in this order wins. For
            // example, model E61i fails ^E61$ because $ rejects the trailing i, then matches the
            // E61i test, and the E65, E71, N73, N80 and N95 tests never run. The second N73 test
            // is reached only when all five tests before it fail. The if body is empty, and the
            // chain's combined result does not affect what this method returns.
            if (((((((((Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61_seq_2Process(headers, browserCaps) 
                        == false) 
                        && (Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61i_seq_2Process(headers, browserCaps) 
                        == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e65_seq_3Process(headers, browserCaps) 
                        == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e71_seq_2Process(headers, browserCaps) 
                        == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_4Process(headers, browserCaps) 
                        == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_5Process(headers, browserCaps) 
                        == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n80_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps) 
                        == false))) {
            }
            // Returns true whenever the vendor pattern matched, even if no per-model block
            // applied.
            return true;
        }
        
        /// <summary>
        /// Applies only for the exact model E61. This is the first test in the vendor chain.
        /// Because ^E61$ is anchored, an E61i model does not stop here and goes on to the next
        /// test.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^E61$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            // PNG is refused and all three Ajax flags are false for this model. The E61i block
            // that follows turns these on.
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Same 314 by 220 screen as E61i. Among the blocks that set a size, these are the only
            // ones wider than they are tall.
            capabilities["UsableScreenPixelsHeight"] = "220";
            capabilities["UsableScreenPixelsWidth"] = "314";
            return true;
        }
        
        /// <summary>
        /// Applies only for the exact model E61i. Compared with E61, it accepts PNG, sets the Ajax
        /// flags to true with "standard" constructor syntax, and enables HTML rendering.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61i_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^E61i$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            // Of all the model blocks here, this is the only one that writes SupportsHtmlRendering
            // as "true". The others that write the key set "false".
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "220";
            capabilities["UsableScreenPixelsWidth"] = "314";
            return true;
        }
        
        /// <summary>
        /// The E65 test used in the vendor chain. It matches the same exact string and writes the
        /// same keys and values, key for key, as the E65 method at the top.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e65_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^E65$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "210";
            capabilities["UsableScreenPixelsWidth"] = "229";
            return true;
        }
        
        /// <summary>
        /// Applies only for the exact model E71 and writes a shorter list: media acceptance,
        /// preferredImageMime and the two rendering flags. Keys it does not write keep whatever the
        /// dictionary held before this call. These include MaxUrlLength, screen size, the Ajax and
        /// CSS keys, AcceptsImageSVG and SupportedImageGifVersion.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e71_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^E71$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            // The two rendering flags are set as a pair: CHTML off, XHTML on. Every model block
            // here sets them the same way.
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// The N73 test used in the vendor chain. It has the same keys and values as the N73 block
        /// near the top. It runs before the second N73 test, so when it matches, that later test is
        /// skipped.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^N73$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "8192";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsSamePageAnchorLinks"] = "true";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "260";
            capabilities["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Its pattern is the text n73 in lower case, with no inline case option. When it matches,
        /// it writes only the GIF acceptance and GIF version keys. In the vendor chain it runs only
        /// after all five earlier tests returned false.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^n73$");
            if ((match == false)) {
                return false;
            }
            // Only these two keys change. Every other capability keeps its earlier value for a
            // device matched here.
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Applies only for the exact model N80. It differs from the other full blocks in several
        /// ways: it writes "2" for both 3gpp version keys, sets SupportsWapPush to "false", enables
        /// only one of the three Ajax flags, and has the largest screen here at 346 by 416.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n80_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^N80$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            // Of the three Ajax flags, only GetElementByID is "true" for this model, so these
            // flags are not all set to one value together.
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            // The 3gpp audio and video versions are "2" only in this block. The other full blocks
            // write "1".
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            // The only model block here that writes SupportsWapPush as "false".
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "416";
            capabilities["UsableScreenPixelsWidth"] = "346";
            return true;
        }
        
        /// <summary>
        /// Applies only for the exact model N95. Like E71 it writes a reduced set, but it also sets
        /// SupportedImageGifVersion. As the last test in the vendor chain, it is reached only when
        /// no earlier model matched.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(key, "^N95$");
            if ((match == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Broad identity check: the pattern is case-insensitive and unanchored, so its text may
        /// appear anywhere in _support_deviceIdentity. On a match it hands off to the narrower
        /// method and returns true whatever that method returns. The caller therefore treats the
        /// identity as handled even when the inner test fails.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // With no ^ or $, a longer identity that merely contains this text still matches. Case
            // is ignored because of the (?i) prefix.
            bool match = worker.ProcessRegex(key, "(?i)Ericsson");
            if ((match == false)) {
                return false;
            }
            // The result is discarded, and this method writes no keys itself. Any capability
            // values come from the methods called down this path.
            Deviceshim_browser_series60_major_3_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Narrower identity check. Its pattern contains the previous method's text, so any
        /// identity that passes here has also passed the outer test. On a match it passes control
        /// to the next-stage method for this manufacturer and returns true.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Also unanchored and case-insensitive. Only the longer literal separates it from the
            // broader test that calls it.
            bool match = worker.ProcessRegex(key, "(?i)SonyEricsson");
            if ((match == false)) {
                return false;
            }
            // The next stage's result is ignored. This method reports true as soon as its own
            // pattern matched, whether or not the next stage found anything.
            Deviceshim_browser_series60_major_3_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
