/*
 * Refines a request's browser capabilities for one SGH phone model and a family of SCH phone
 * models. It works by matching strings already stored in browserCaps.Capabilities and then
 * overwriting capability entries with fixed string values. A grouping method first matches the
 * device identity and copies the extracted model name into the mobile-device-model keys. It then
 * tries the per-model methods in a fixed order until one of them claims the device. Each per-model
 * method reads the model key written by that step, tests it against an exact anchored pattern, and
 * on a hit writes its table of values and returns true. Methods share state only through the
 * capabilities dictionary, so the model key must be written before any per-model method runs.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the capability table for the SGH-J700V model. It reads the model from the
        /// _support_mobileDeviceModel entry rather than from the headers, so a caller must have
        /// stored the model there beforehand. The return value says whether this method claimed the
        /// device, and a false result leaves the dictionary untouched.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SGH-J700V$");
            if (isMatch) {
                results["AcceptsAudio3gpp"] = "false";
                results["AcceptsAudioAac"] = "false";
                results["AcceptsAudioAmr"] = "true";
                results["AcceptsAudioIMelody"] = "true";
                results["AcceptsAudioMidi"] = "true";
                results["AcceptsAudioMp3"] = "true";
                results["AcceptsAudioWav"] = "false";
                results["AcceptsImageBmp"] = "true";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "true";
                results["AcceptsImageSVG"] = "false";
                results["AcceptsVideo3gpp"] = "false";
                results["AcceptsVideoMpeg"] = "true";
                results["AcceptsVideoMpeg4"] = "false";
                results["AjaxCanManipulateCss"] = "false";
                results["AjaxSupportsGetElementByID"] = "false";
                results["AjaxSupportsInnerHtml"] = "false";
                results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                // Every value is stored as a string, so readers of MaxUrlLength get the text 128,
                // not a number.
                results["MaxUrlLength"] = "128";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                results["SupportedAudio3gppVersion"] = "none";
                results["SupportedFlashVersion"] = "none";
                results["SupportedImageGifVersion"] = "gif89a";
                results["SupportedVideo3gppVersion"] = "none";
                results["SupportsChtmlRendering"] = "true";
                results["supportsCSS"] = "true";
                results["SupportsCssBackgroundColor"] = "false";
                results["SupportsCssBackgroundImage"] = "true";
                results["SupportsCssBorder"] = "true";
                results["SupportsCssHyperLinkColorAttribute"] = "true";
                results["SupportsCssMargin"] = "true";
                results["SupportsCssPadding"] = "true";
                results["SupportsEmbeddedFlashInWebPages"] = "false";
                results["SupportsHtmlRendering"] = "false";
                results["SupportsStandAloneFlash"] = "false";
                results["SupportsSymbolAccessKeys"] = "false";
                results["SupportsWapPush"] = "true";
                results["SupportsXhtmlRendering"] = "true";
                // The usable area is recorded as 120 wide by 130 high. Keys this table does not
                // list keep whatever value they held before the method ran.
                results["UsableScreenPixelsHeight"] = "130";
                results["UsableScreenPixelsWidth"] = "120";
                return true;
            }
            // On a miss nothing has been written, so the dictionary is exactly as it was on entry.
            return false;
        }
        
        /// <summary>
        /// Groups the SCH models. It matches the device identity and stores the extracted model
        /// name under both model keys. It then hands off to the per-model methods, which all read
        /// that stored name. The result is true whenever the identity contained an SCH model name,
        /// whether or not any per-model table was applied.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            // The input here is the identity string, not the model key; this method is what writes
            // the model key that the per-model methods read.
            headerValue = ((string)(results["_support_deviceIdentity"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            if (isMatch) {
                // The same pattern is applied to the same entry again immediately before the
                // DeviceName group is read through the worker's indexer below.
                worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), @"(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
                // Both the public model key and the _support_ key receive the captured text with
                // its letter case as written in the identity. These writes must come before the
                // chain below, because every per-model method reads _support_mobileDeviceModel.
                results["mobileDeviceModel"] = worker["${DeviceName}"];
                results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
                // The || chain runs the per-model methods in the listed order and stops at the
                // first one that returns true, so at most one table is applied; the leading false
                // only seeds the chain. Because each model pattern is exact, SCH-U340C fails the
                // SCH-U340 test and is claimed by the next method. A captured name in lower case,
                // such as sch-a870, matches none of the case-sensitive model patterns, so only the
                // model keys end up set.
                if (((((((((((((((((((false || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_f609_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_f639_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_a870_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_a890_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_a930_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_a950_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_f519_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_r210_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_r410_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_r430_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_r500_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_r610_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_u340_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_u340c_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_u410t_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_u520_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_u740_seq_1Process(headers, browserCaps)) 
                            || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_u740_seq_2Process(headers, browserCaps))) {
                    // Both branches return true: once the identity has matched, this method
                    // reports success whether or not a per-model method claimed the device.
                    return true;
                }
                return true;
            }
            // With no SCH name in the identity, nothing is written, not even the model keys.
            return false;
        }
        
        /// <summary>
        /// Applies the SCH-F609 table when the stored model is exactly that text. It writes only
        /// media, rendering and CSS keys. Screen size, URL length, SVG and Ajax entries are left as
        /// they were before the call.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_f609_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SCH-F609$");
            if (isMatch) {
                results["AcceptsAudio3gpp"] = "false";
                results["AcceptsAudioAac"] = "false";
                results["AcceptsAudioAmr"] = "false";
                results["AcceptsAudioIMelody"] = "false";
                results["AcceptsAudioMidi"] = "true";
                results["AcceptsAudioMp3"] = "true";
                results["AcceptsAudioWav"] = "false";
                results["AcceptsImageBmp"] = "true";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "true";
                results["AcceptsVideo3gpp"] = "false";
                results["AcceptsVideoMpeg"] = "false";
                results["AcceptsVideoMpeg4"] = "false";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                // Here cHTML rendering is marked unsupported while XHTML rendering is marked
                // supported.
                results["SupportsChtmlRendering"] = "false";
                results["supportsCSS"] = "true";
                results["SupportsXhtmlRendering"] = "true";
                return true;
            }
            // A miss writes nothing, so the grouping chain moves on to the next model with the
            // dictionary unchanged.
            return false;
        }
        
        /// <summary>
        /// Applies the SCH-F639 table. It has the same key set as the SCH-F609 table, and the only
        /// differences are that MPEG and MPEG-4 video are accepted here.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_f639_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SCH-F639$");
            if (isMatch) {
                results["AcceptsAudio3gpp"] = "false";
                results["AcceptsAudioAac"] = "false";
                results["AcceptsAudioAmr"] = "false";
                results["AcceptsAudioIMelody"] = "false";
                results["AcceptsAudioMidi"] = "true";
                results["AcceptsAudioMp3"] = "true";
                results["AcceptsAudioWav"] = "false";
                results["AcceptsImageBmp"] = "true";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "true";
                results["AcceptsVideo3gpp"] = "false";
                // These two video entries are the only values that differ from the SCH-F609 table.
                results["AcceptsVideoMpeg"] = "true";
                results["AcceptsVideoMpeg4"] = "true";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                results["SupportsChtmlRendering"] = "false";
                results["supportsCSS"] = "true";
                results["SupportsXhtmlRendering"] = "true";
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Applies the full SCH-A870 table, which covers media, Ajax, CSS, Flash, screen and
        /// URL-length keys. A match overwrites every one of those entries.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_a870_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SCH-A870$");
            if (isMatch) {
                results["AcceptsAudio3gpp"] = "false";
                results["AcceptsAudioAac"] = "false";
                results["AcceptsAudioAmr"] = "false";
                results["AcceptsAudioIMelody"] = "false";
                results["AcceptsAudioMidi"] = "true";
                results["AcceptsAudioMp3"] = "true";
                results["AcceptsAudioWav"] = "false";
                results["AcceptsImageBmp"] = "true";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "true";
                results["AcceptsImageSVG"] = "false";
                results["AcceptsVideo3gpp"] = "false";
                results["AcceptsVideoMpeg"] = "false";
                results["AcceptsVideoMpeg4"] = "false";
                results["AjaxCanManipulateCss"] = "false";
                results["AjaxSupportsGetElementByID"] = "false";
                results["AjaxSupportsInnerHtml"] = "false";
                // The constructor syntax is stored as the text none, not as an empty or missing
                // value.
                results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                results["MaxUrlLength"] = "128";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                results["SupportedAudio3gppVersion"] = "none";
                results["SupportedFlashVersion"] = "none";
                // GIF support is recorded as gif87a here, whereas the SGH-J700V table records
                // gif89a.
                results["SupportedImageGifVersion"] = "gif87a";
                results["SupportedVideo3gppVersion"] = "none";
                results["SupportsChtmlRendering"] = "true";
                results["supportsCSS"] = "true";
                results["SupportsCssBackgroundColor"] = "false";
                results["SupportsCssBackgroundImage"] = "true";
                results["SupportsCssBorder"] = "true";
                results["SupportsCssHyperLinkColorAttribute"] = "true";
                results["SupportsCssMargin"] = "true";
                results["SupportsCssPadding"] = "true";
                results["SupportsEmbeddedFlashInWebPages"] = "false";
                // This table marks HTML, cHTML and XHTML rendering all as supported, while
                // preferredRenderingType stays xhtml-basic.
                results["SupportsHtmlRendering"] = "true";
                results["SupportsStandAloneFlash"] = "false";
                results["SupportsSymbolAccessKeys"] = "false";
                results["SupportsWapPush"] = "true";
                results["SupportsXhtmlRendering"] = "true";
                // The usable area is 121 wide by 140 high.
                results["UsableScreenPixelsHeight"] = "140";
                results["UsableScreenPixelsWidth"] = "121";
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Applies a partial table for SCH-A890. It writes only image, cookie, URL-length,
        /// rendering and screen keys. Audio, video, CSS and Ajax entries therefore keep any values
        /// set before this method ran.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_a890_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SCH-A890$");
            if (isMatch) {
                results["AcceptsImageBmp"] = "false";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "false";
                results["AcceptsImageSVG"] = "false";
                // This is the only table in this file that sets cookies.
                results["cookies"] = "true";
                // MaxUrlLength is 512 here, against 128 in the fuller tables.
                results["MaxUrlLength"] = "512";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                results["SupportsXhtmlRendering"] = "true";
                // The usable area is 72 wide by 96 high.
                results["UsableScreenPixelsHeight"] = "96";
                results["UsableScreenPixelsWidth"] = "72";
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Applies the full SCH-A930 table. Compared with SCH-A870, it rejects MP3 audio, BMP
        /// images and HTML rendering, and it records a wider but shorter screen.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_a930_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SCH-A930$");
            if (isMatch) {
                results["AcceptsAudio3gpp"] = "false";
                results["AcceptsAudioAac"] = "false";
                results["AcceptsAudioAmr"] = "false";
                results["AcceptsAudioIMelody"] = "false";
                results["AcceptsAudioMidi"] = "true";
                // MIDI is the only audio type this model accepts.
                results["AcceptsAudioMp3"] = "false";
                results["AcceptsAudioWav"] = "false";
                results["AcceptsImageBmp"] = "false";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "true";
                results["AcceptsImageSVG"] = "false";
                results["AcceptsVideo3gpp"] = "false";
                results["AcceptsVideoMpeg"] = "false";
                results["AcceptsVideoMpeg4"] = "false";
                results["AjaxCanManipulateCss"] = "false";
                results["AjaxSupportsGetElementByID"] = "false";
                results["AjaxSupportsInnerHtml"] = "false";
                results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                results["MaxUrlLength"] = "128";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                results["SupportedAudio3gppVersion"] = "none";
                results["SupportedFlashVersion"] = "none";
                results["SupportedImageGifVersion"] = "gif87a";
                results["SupportedVideo3gppVersion"] = "none";
                results["SupportsChtmlRendering"] = "true";
                results["supportsCSS"] = "true";
                results["SupportsCssBackgroundColor"] = "false";
                results["SupportsCssBackgroundImage"] = "true";
                results["SupportsCssBorder"] = "true";
                results["SupportsCssHyperLinkColorAttribute"] = "true";
                results["SupportsCssMargin"] = "true";
                results["SupportsCssPadding"] = "true";
                results["SupportsEmbeddedFlashInWebPages"] = "false";
                results["SupportsHtmlRendering"] = "false";
                results["SupportsStandAloneFlash"] = "false";
                results["SupportsSymbolAccessKeys"] = "false";
                results["SupportsWapPush"] = "true";
                results["SupportsXhtmlRendering"] = "true";
                // The usable area is 171 wide by 96 high, so the width exceeds the height.
                results["UsableScreenPixelsHeight"] = "96";
                results["UsableScreenPixelsWidth"] = "171";
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Applies the full SCH-A950 table. It matches the SCH-A930 table except that MP3 audio is
        /// accepted, GIF is gif89a, and the screen is 170 by 164. It also does not write
        /// SupportsSymbolAccessKeys.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_a950_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SCH-A950$");
            if (isMatch) {
                results["AcceptsAudio3gpp"] = "false";
                results["AcceptsAudioAac"] = "false";
                results["AcceptsAudioAmr"] = "false";
                results["AcceptsAudioIMelody"] = "false";
                results["AcceptsAudioMidi"] = "true";
                results["AcceptsAudioMp3"] = "true";
                results["AcceptsAudioWav"] = "false";
                results["AcceptsImageBmp"] = "false";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "true";
                results["AcceptsImageSVG"] = "false";
                results["AcceptsVideo3gpp"] = "false";
                results["AcceptsVideoMpeg"] = "false";
                results["AcceptsVideoMpeg4"] = "false";
                results["AjaxCanManipulateCss"] = "false";
                results["AjaxSupportsGetElementByID"] = "false";
                results["AjaxSupportsInnerHtml"] = "false";
                results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                results["MaxUrlLength"] = "128";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                results["SupportedAudio3gppVersion"] = "none";
                results["SupportedFlashVersion"] = "none";
                // Of the SCH tables in this file, only this one records gif89a.
                results["SupportedImageGifVersion"] = "gif89a";
                results["SupportedVideo3gppVersion"] = "none";
                results["SupportsChtmlRendering"] = "true";
                results["supportsCSS"] = "true";
                results["SupportsCssBackgroundColor"] = "false";
                results["SupportsCssBackgroundImage"] = "true";
                results["SupportsCssBorder"] = "true";
                results["SupportsCssHyperLinkColorAttribute"] = "true";
                results["SupportsCssMargin"] = "true";
                results["SupportsCssPadding"] = "true";
                results["SupportsEmbeddedFlashInWebPages"] = "false";
                results["SupportsHtmlRendering"] = "false";
                results["SupportsStandAloneFlash"] = "false";
                // Because SupportsSymbolAccessKeys is not written, that key keeps whatever value
                // it had before this method ran.
                results["SupportsWapPush"] = "true";
                results["SupportsXhtmlRendering"] = "true";
                // The usable area is 170 wide by 164 high.
                results["UsableScreenPixelsHeight"] = "164";
                results["UsableScreenPixelsWidth"] = "170";
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Applies the SCH-F519 table. Its values are identical, key for key, to the SCH-F609
        /// table, so the two models are reported the same way.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_f519_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SCH-F519$");
            if (isMatch) {
                results["AcceptsAudio3gpp"] = "false";
                results["AcceptsAudioAac"] = "false";
                results["AcceptsAudioAmr"] = "false";
                results["AcceptsAudioIMelody"] = "false";
                results["AcceptsAudioMidi"] = "true";
                results["AcceptsAudioMp3"] = "true";
                results["AcceptsAudioWav"] = "false";
                results["AcceptsImageBmp"] = "true";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "true";
                results["AcceptsVideo3gpp"] = "false";
                results["AcceptsVideoMpeg"] = "false";
                results["AcceptsVideoMpeg4"] = "false";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                results["SupportsChtmlRendering"] = "false";
                results["supportsCSS"] = "true";
                results["SupportsXhtmlRendering"] = "true";
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Applies the full SCH-R210 table, in which every audio type is rejected. AcceptsVideoMpeg
        /// is not written, so that key keeps any earlier value while the other video keys are set
        /// to false.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_r210_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Variable Definitions
            System.Collections.IDictionary results = browserCaps.Capabilities;
            System.Web.Configuration.RegexWorker worker;
            string headerValue;
            bool isMatch;
            headerValue = ((string)(results["_support_mobileDeviceModel"]));
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            
            // deviceshim Method Calls
            isMatch = worker.ProcessRegex(headerValue, @"^SCH-R210$");
            if (isMatch) {
                results["AcceptsAudio3gpp"] = "false";
                results["AcceptsAudioAac"] = "false";
                results["AcceptsAudioAmr"] = "false";
                results["AcceptsAudioIMelody"] = "false";
                // Unlike every other table here that lists audio keys, this one also rejects MIDI
                // and MP3.
                results["AcceptsAudioMidi"] = "false";
                results["AcceptsAudioMp3"] = "false";
                results["AcceptsAudioWav"] = "false";
                results["AcceptsImageBmp"] = "false";
                results["AcceptsImageGif"] = "true";
                results["AcceptsImageJpeg"] = "true";
                results["AcceptsImagePng"] = "true";
                results["AcceptsImageSVG"] = "false";
                results["AcceptsVideo3gpp"] = "false";
                results["AcceptsVideoMpeg4"] = "false";
                results["AjaxCanManipulateCss"] = "false";
                results["AjaxSupportsGetElementByID"] = "false";
                results["AjaxSupportsInnerHtml"] = "false";
                results["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                results["MaxUrlLength"] = "128";
                results["preferredImageMime"] = "image/gif";
                results["preferredRenderingMime"] = "application/xhtml+xml";
                results["preferredRenderingType"] = "xhtml-basic";
                results["SupportedAudio3gppVersion"] = "none";
                results["SupportedFlashVersion"] = "none";
                results["SupportedImageGifVersion"] = "gif87a";
                results["SupportedVideo3gppVersion"] = "none";
                results["SupportsChtmlRendering"] = "true";
                results["supportsCSS"] = "true";
                results["SupportsCssBackgroundColor"] = "false";
                results["SupportsCssBackgroundImage"] = "true";
                results["SupportsCssBorder"] = "true";
                results["SupportsCssHyperLinkColorAttribute"] = "true";
                results["SupportsCssMargin"] = "true";
                results["SupportsCssPadding"] = "true";
                results["SupportsEmbeddedFlashInWebPages"] = "false";
                results["SupportsHtmlRendering"] = "false";
                results["SupportsStandAloneFlash"] = "false";
                results["SupportsSymbolAccessKeys"] = "false";
                results["SupportsWapPush"] = "true";
                results["SupportsXhtmlRendering"] = "true";
                // The usable area is 120 wide by 96 high.
                results["UsableScreenPixelsHeight"] = "96";
                results["UsableScreenPixelsWidth"] = "120";
                // Returning true stops the grouping method's chain, so no later per-model method
                // runs for this request.
                return true;
            }
            return false;
        }
    }
}
