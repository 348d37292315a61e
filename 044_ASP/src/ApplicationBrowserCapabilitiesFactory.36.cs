/*
 * Sets device-specific capability values for BlackBerry handsets by matching regular expressions
 * against strings already held in browserCaps.Capabilities, and by writing fixed string values
 * back into that same dictionary, which is the only state these methods share. Each chain runs in
 * a fixed order. It first checks that _support_deviceIdentity contains "BlackBerry", then copies
 * the model name into mobileDeviceModel and _support_mobileDeviceModel, then tries a row of
 * exact-model methods in which the first match writes its table and stops the rest. The second
 * chain is also gated on _support_minorVersion being exactly "1" and tries eight models instead of
 * three. Each method returns false only when its own first pattern fails; past that point it
 * returns true whatever its callees report.
 */
namespace ASP {
    using System.Web;
    using System.Collections.Specialized;
    using System.Collections;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Entry of the first chain. It only confirms the device identity mentions BlackBerry
        /// anywhere, in any letter case, before handing off to model extraction. It returns true
        /// once that check passes, even when the next step finds no model name, so a caller cannot
        /// tell from this result whether any capability values were written.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The identity string must already be in the dictionary under this key; every decision
            // in this chain starts from it.
            string result0= (string)(caps[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is unanchored and case-insensitive, so "blackberry" or "BLACKBERRY"
            // anywhere in the identity passes.
            bool result1 = worker1.ProcessRegex(result0, @"(?i)BlackBerry");
            if ((result1 == false)) {
                return false;
            }
            // The return value of the next stage is not used here, so this method reports success
            // even if no model name is found.
            this.Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Pulls the model name out of the identity string, stores it under two keys, and then
        /// dispatches to the matching per-model table. The model methods read
        /// _support_mobileDeviceModel, so the two assignments below must happen before any of them
        /// is called.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name is "BlackBerry" followed by one or more letters, digits or hyphens, and it
            // must be followed by a slash. For example, "BlackBerry7250/4.0.0 ..." captures
            // DeviceName = "BlackBerry7250". An identity with no slash after the name fails this
            // test, and then no model keys are set.
            bool result1 = worker1.ProcessRegex(result0, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((result1 == false)) {
                return false;
            }
            // The match is run again on the same worker. Its indexer on the next lines reads the
            // DeviceName group from the most recent match made on that worker.
            worker1.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            // The "${DeviceName}" template expands to the captured group. For
            // "BlackBerry7290/4.0.0" both keys become "BlackBerry7290".
            caps[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
            // The model methods are tried in order and combined with a short-circuit &&, so the
            // first one that returns true stops the later ones from running and overwriting its
            // values.
            bool flag2= this.Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_device_blackberry7100_seq_1Process(headers, browserCaps);
            // This condition is true only when neither 7100 nor 7250 matched. The 7250 check runs
            // only if 7100 failed.
            if (((flag2 == false) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_device_blackberry7250_seq_1Process(headers, browserCaps) == false))) {
                // The last candidate is called without checking its result. If the model is none
                // of the three, the dictionary keeps whatever values it had before.
                this.Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_device_blackberry7290_seq_1Process(headers, browserCaps);
            }
            // The method returns true as soon as a model name was extracted, whether or not any
            // per-model table was applied.
            return true;
        }
        
        /// <summary>
        /// Writes the capability table for a model named exactly BlackBerry7100 in the first chain.
        /// Every value is stored as a string, such as "true", "false", "256" or "none", and each
        /// one overwrites any earlier value under the same key.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_device_blackberry7100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // This reads the model name written by the extraction step, so that step must already
            // have run for this check to see anything.
            string result0= (string)(caps[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole name to match, so "BlackBerry7100i" does not
            // match here. There is no (?i), so the match is case-sensitive: an identity written as
            // "blackberry7100/..." is extracted as "blackberry7100" and fails this test.
            bool result1 = worker1.ProcessRegex(result0, @"^BlackBerry7100$");
            if ((result1 == false)) {
                return false;
            }
            // The keys from here to the end are set unconditionally. Keys not listed keep their
            // prior values.
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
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
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"canInitiateVoiceCall"] = @"true";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"true";
            caps[@"SupportsSamePageAnchorLinks"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // This model reports a square 160 by 160 usable area and GIF support at gif87a. It is
            // the only model in this chain with those sizes.
            caps[@"UsableScreenPixelsHeight"] = @"160";
            caps[@"UsableScreenPixelsWidth"] = @"160";
            return true;
        }
        
        /// <summary>
        /// Writes the capability table for a model named exactly BlackBerry7250 in the first chain.
        /// Unlike its neighbours, it does not set canInitiateVoiceCall or
        /// SupportsSamePageAnchorLinks, so those two keys keep whatever value they held before this
        /// method ran.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_device_blackberry7250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is exact and case-sensitive, as in the other model checks.
            bool result1 = worker1.ProcessRegex(result0, @"^BlackBerry7250$");
            if ((result1 == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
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
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // canInitiateVoiceCall is not assigned in this table, unlike the 7100 and 7290 tables.
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            // This table reports gif89a, while the 7100 and 7290 tables of this chain report
            // gif87a.
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"true";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is 235 wide and 140 high, which is wider than it is tall, unlike the
            // 160 by 160 of the 7100.
            caps[@"UsableScreenPixelsHeight"] = @"140";
            caps[@"UsableScreenPixelsWidth"] = @"235";
            return true;
        }
        
        /// <summary>
        /// Writes the capability table for a model named exactly BlackBerry7290 in the first chain.
        /// It is the last candidate tried by the dispatcher, and it runs only after both the 7100
        /// and 7250 checks fail.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_0_manufacturer_rim_device_blackberry7290_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Here too a failed exact match returns false and leaves the dictionary untouched. The
            // dispatcher ignores that result.
            bool result1 = worker1.ProcessRegex(result0, @"^BlackBerry7290$");
            if ((result1 == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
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
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"canInitiateVoiceCall"] = @"true";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            // Like the 7100 table, this one reports gif87a rather than the gif89a of the 7250.
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"true";
            caps[@"SupportsSamePageAnchorLinks"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is 235 by 160. Width matches the 7250 and height matches the 7100.
            caps[@"UsableScreenPixelsHeight"] = @"160";
            caps[@"UsableScreenPixelsWidth"] = @"235";
            return true;
        }
        
        /// <summary>
        /// Entry of the second chain, gated on the minor version before any identity check is made.
        /// The match is anchored at both ends, so only the exact string "1" passes: "10", "1.0" and
        /// " 1" all fail. In those cases the method returns false and writes nothing.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The minor version must already be stored under this key.
            string result0= (string)(caps[@"_support_minorVersion"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result1 = worker1.ProcessRegex(result0, @"^1$");
            if ((result1 == false)) {
                return false;
            }
            // The identity stage's result is not checked, so this method returns true once the
            // minor version matches.
            this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same identity check as the first chain: a case-insensitive search for "BlackBerry"
        /// anywhere in _support_deviceIdentity. Passing it leads to model extraction for the second
        /// chain's model list.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // An identity without the word fails here, and the model keys are then never written
            // by this chain.
            bool result1 = worker1.ProcessRegex(result0, @"(?i)BlackBerry");
            if ((result1 == false)) {
                return false;
            }
            // The extraction stage's result is discarded, so true here means only that the
            // identity mentioned BlackBerry.
            this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model name the same way as the first chain, then dispatches across eight
        /// exact-model tables. The order matters only in that the first model method that returns
        /// true prevents all later ones from running.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: "BlackBerry8703e/4.1.0" captures "BlackBerry8703e", because the letter e is
            // part of the allowed character class and the capture ends at the slash.
            bool result1 = worker1.ProcessRegex(result0, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            if ((result1 == false)) {
                return false;
            }
            // The worker is run once more so the indexer below reads DeviceName from this same
            // match.
            worker1.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            caps[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
            // These assignments come before every model check, because each check reads
            // _support_mobileDeviceModel.
            bool flag2= this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry7100_seq_1Process(headers, browserCaps);
            // This condition is a chain of short-circuit && tests. Each further model method runs
            // only if all earlier ones returned false. For a model "BlackBerry8707", the checks
            // for 7100, 7100i, 7250, 7290, 8700 and 8703e each fail, then 8707 matches, the whole
            // condition becomes false, and 8800 is skipped.
            if ((((((((flag2 == false) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry7100i_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry7250_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry7290_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry8700_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry8703e_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry8707_seq_1Process(headers, browserCaps) == false))) {
                // This runs only when none of the seven earlier models matched. Its own result is
                // not checked.
                this.Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry8800_seq_1Process(headers, browserCaps);
            }
            // The method reports true whenever a model name was extracted, even if no table
            // matched it.
            return true;
        }
        
        /// <summary>
        /// Writes the second chain's BlackBerry7100 table. Its values differ from the first chain's
        /// 7100 table: 3GPP audio and video are off with versions "none",
        /// AjaxSupportsGetElementByID is "true", the CSS background image, border, link color,
        /// margin and padding flags are all "false", WAP push is "false", and the usable area is
        /// 224 by 240.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry7100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The check is exact and case-sensitive, so "BlackBerry7100i" falls through to the
            // next method rather than matching here.
            bool result1 = worker1.ProcessRegex(result0, @"^BlackBerry7100$");
            if ((result1 == false)) {
                return false;
            }
            // Every key in this table overwrites any earlier value. Keys it does not list are left
            // unchanged.
            caps[@"AcceptsAudio3gpp"] = @"false";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
            caps[@"AcceptsAudioIMelody"] = @"false";
            caps[@"AcceptsAudioMidi"] = @"true";
            caps[@"AcceptsAudioMp3"] = @"false";
            caps[@"AcceptsAudioWav"] = @"false";
            caps[@"AcceptsImageBmp"] = @"false";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsImageSVG"] = @"false";
            caps[@"AcceptsVideo3gpp"] = @"false";
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            // This is the only table in this file that sets AjaxSupportsGetElementByID to "true".
            caps[@"AjaxSupportsGetElementByID"] = @"true";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"canInitiateVoiceCall"] = @"true";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"none";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportedVideo3gppVersion"] = @"none";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            // From here down to the padding flag, every CSS styling option is "false", unlike the
            // other models in this file, which report "true" for these.
            caps[@"SupportsCssBackgroundImage"] = @"false";
            caps[@"SupportsCssBorder"] = @"false";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            caps[@"SupportsCssMargin"] = @"false";
            caps[@"SupportsCssPadding"] = @"false";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"true";
            caps[@"SupportsSamePageAnchorLinks"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsWapPush"] = @"false";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is taller than it is wide: 224 wide by 240 high.
            caps[@"UsableScreenPixelsHeight"] = @"240";
            caps[@"UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Writes the BlackBerry7100i table, tried only after the plain 7100 check fails. Its
        /// values match the first chain's 7100 table except the usable area, which is the 224 by
        /// 240 of this chain's 7100.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry7100i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing i is required by the anchored pattern, so only the exact name
            // "BlackBerry7100i" matches.
            bool result1 = worker1.ProcessRegex(result0, @"^BlackBerry7100i$");
            if ((result1 == false)) {
                return false;
            }
            // 3GPP audio and video are "true" here, while they are "false" in this chain's 7100
            // table.
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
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
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"canInitiateVoiceCall"] = @"true";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"true";
            caps[@"SupportsSamePageAnchorLinks"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The usable area matches this chain's 7100 table, 224 by 240, rather than the 160 by
            // 160 of the first chain's 7100.
            caps[@"UsableScreenPixelsHeight"] = @"240";
            caps[@"UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Writes the second chain's BlackBerry7250 table, which carries the same values as the
        /// first chain's 7250 table. As there, canInitiateVoiceCall and SupportsSamePageAnchorLinks
        /// are not assigned, so they keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry7250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // This runs only after the 7100 and 7100i checks have both failed.
            bool result1 = worker1.ProcessRegex(result0, @"^BlackBerry7250$");
            if ((result1 == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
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
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The table goes straight from the Ajax keys to MaxUrlLength, without setting
            // canInitiateVoiceCall.
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif89a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"true";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is 235 wide by 140 high, the same as the first chain's 7250.
            caps[@"UsableScreenPixelsHeight"] = @"140";
            caps[@"UsableScreenPixelsWidth"] = @"235";
            return true;
        }
        
        /// <summary>
        /// Writes the second chain's BlackBerry7290 table, with the same values as the first
        /// chain's 7290 table. It runs only after the 7100, 7100i and 7250 checks have failed.
        /// Unlike the first chain, a failure here still leads on to the 87xx and 8800 checks.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_1_manufacturer_rim_device_blackberry7290_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string result0= (string)(caps[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // A false result here lets the dispatcher go on to the 8700 check.
            bool result1 = worker1.ProcessRegex(result0, @"^BlackBerry7290$");
            if ((result1 == false)) {
                return false;
            }
            caps[@"AcceptsAudio3gpp"] = @"true";
            caps[@"AcceptsAudioAac"] = @"false";
            caps[@"AcceptsAudioAmr"] = @"false";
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
            caps[@"AcceptsVideoMpeg"] = @"false";
            caps[@"AcceptsVideoMpeg4"] = @"false";
            caps[@"AjaxCanManipulateCss"] = @"false";
            caps[@"AjaxSupportsGetElementByID"] = @"false";
            caps[@"AjaxSupportsInnerHtml"] = @"false";
            caps[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps[@"canInitiateVoiceCall"] = @"true";
            caps[@"MaxUrlLength"] = @"256";
            caps[@"preferredImageMime"] = @"image/gif";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            caps[@"SupportedAudio3gppVersion"] = @"1";
            caps[@"SupportedFlashVersion"] = @"none";
            caps[@"SupportedImageGifVersion"] = @"gif87a";
            caps[@"SupportedVideo3gppVersion"] = @"1";
            caps[@"SupportsChtmlRendering"] = @"true";
            caps[@"supportsCSS"] = @"true";
            caps[@"SupportsCssBackgroundColor"] = @"false";
            caps[@"SupportsCssBackgroundImage"] = @"true";
            caps[@"SupportsCssBorder"] = @"true";
            caps[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            caps[@"SupportsCssMargin"] = @"true";
            caps[@"SupportsCssPadding"] = @"true";
            caps[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            caps[@"SupportsHtmlRendering"] = @"true";
            caps[@"SupportsSamePageAnchorLinks"] = @"false";
            caps[@"SupportsStandAloneFlash"] = @"false";
            caps[@"SupportsWapPush"] = @"true";
            caps[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is 235 by 160, matching the first chain's 7290.
            caps[@"UsableScreenPixelsHeight"] = @"160";
            caps[@"UsableScreenPixelsWidth"] = @"235";
            return true;
        }
    }
}
