/*
 * Fills in a Samsung SGH handset's browser capabilities by matching strings already held in
 * HttpBrowserCapabilities.Capabilities against regular expressions through RegexWorker. The entry
 * method pulls a model name such as SGH-E250 out of the _support_deviceIdentity entry and writes
 * it to both mobileDeviceModel and _support_mobileDeviceModel. It then offers that model to a
 * chain of per-model methods. Each one compares _support_mobileDeviceModel with one exact model
 * string and, on a match, writes a fixed table of capability values as strings into the same
 * dictionary. That dictionary is the only shared state, so the entry method must run first: the
 * per-model methods depend on the model entry it writes.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Returns false without writing to the dictionary when the identity string holds no SGH-
        /// model. Otherwise it records the model, runs the per-model chain and returns true. For
        /// example, an identity of SAMSUNG-SGH-E250/1.0 yields SGH-E250, and the SGH-E250 method
        /// then adds its table. The return value reports only the identity match, not whether a
        /// per-model method recognised the model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The cast throws InvalidCastException if the entry holds a non-string object. A
            // missing key gives null, which is passed on to ProcessRegex as is.
            string match = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes this test case-insensitive. The DeviceName group takes SGH- plus the
            // longest run of ASCII letters and digits after it. The last group then needs
            // whitespace, a slash, the end of the string or any one other character. In SGH-D900i
            // at the end of the string the $ branch applies, and in SGH-J700V/1.0 the slash does.
            // A bare SGH- with no letter or digit after it fails.
            bool processResult = worker.ProcessRegex(match, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            // False tells the caller this rule did not apply; no dictionary entry has been written
            // at this point.
            if ((processResult == false)) {
                return false;
            }
            // Repeats the identical match on the same entry; the DeviceName reference read below
            // is expanded from this worker's match of the identity pattern.
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            // The captured text keeps its original case, so SGH-D900i/1.0 gives SGH-D900i and a
            // lowercase identity gives a lowercase model.
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // The per-model methods read this _support_ copy, so this write has to come before the
            // chain below.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Each call is tried in turn, and || stops at the first one that returns true, so this
            // chain applies at most one per-model table per request. Every shown per-model pattern
            // is anchored with ^ and $. Near names such as SGH-D500, SGH-D500C and SGH-D500E
            // therefore select separate methods rather than the first one listed. The trailing
            // false ends the chain. The if body is empty, so the chain's outcome does not change
            // what this method returns.
            if (((Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e250_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d900i_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e256_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f250l_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_b110l_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c166_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c425_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c426_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_cc03_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500c_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500e_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d600_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d600e_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d880_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d888_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d900_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e236_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e250v_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e251l_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e370_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e376_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e740_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e746_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e838_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f250_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_g600_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700i_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700l_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j708_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m130l_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m200_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m610_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p250_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t429_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t459_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t729_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x566_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x656_seq_1Process(headers, browserCaps) || 
                        (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700v_seq_1Process(headers, browserCaps) || 
                        false))))))))))))))))))))))))))))))))))))))))) == false)) {
            }
            // Reached whenever the SGH identity matched, including when no per-model method
            // recognised the model; in that case only the two model entries were written.
            return true;
        }
        
        /// <summary>
        /// Handles exactly SGH-E250. It reads the model written by the identity method and returns
        /// false with no writes on any other value. Otherwise it stores 43 capability entries and
        /// returns true, which ends the caller's chain. Every value is a string such as "true",
        /// "128" or "none". Each assignment through the IDictionary indexer adds the key or
        /// replaces an earlier value for it.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string match = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends, so only the whole string SGH-E250 matches; SGH-E250V is left
            // for its own method further down the caller's chain.
            bool processResult = worker.ProcessRegex(match, "^SGH-E250$");
            if ((processResult == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            // WAV is the one audio format this model refuses; all six other audio entries are
            // true.
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // The four Ajax entries together describe a browser with no CSS manipulation, no
            // getElementById, no innerHTML and no XMLHttpRequest constructor syntax.
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Stored as text; this table uses 128, while SGH-E256 and SGH-F250L below use 2048.
            dictionary["MaxUrlLength"] = "128";
            // These three entries choose XHTML Basic served as application/xhtml+xml, with GIF as
            // the preferred image type, which agrees with SupportsXhtmlRendering set true below.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // Flash is marked none here, and both Flash support flags below are false, so the
            // three entries agree.
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Height is written before width: the usable area is 115 pixels wide by 140 high, the
            // same as SGH-E256.
            dictionary["UsableScreenPixelsHeight"] = "140";
            dictionary["UsableScreenPixelsWidth"] = "115";
            return true;
        }
        
        /// <summary>
        /// Handles exactly SGH-D900i, with the lowercase i written into the pattern. Its table has
        /// the same 43 keys as SGH-E250 and differs only in accepting BMP images and in a larger
        /// usable screen.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d900i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string match = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // SGH-D900 without the i has its own entry in the caller's chain and does not match
            // this anchored pattern.
            bool processResult = worker.ProcessRegex(match, "^SGH-D900i$");
            if ((processResult == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            // BMP is accepted here, unlike SGH-E250.
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "128";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area 226 wide by 300 high, roughly twice the SGH-E250 size in each direction.
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "226";
            return true;
        }
        
        /// <summary>
        /// Handles exactly SGH-E256. Its 44 entries add a cookies entry to the SGH-E250 set, raise
        /// MaxUrlLength from 128 to 2048 and mark PNG as not accepted. The screen size stays at 115
        /// by 140.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e256_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string match = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool processResult = worker.ProcessRegex(match, "^SGH-E256$");
            if ((processResult == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "false";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // cookies is absent from the SGH-E250, SGH-D900i and SGH-D500 tables, so for those
            // models it keeps whatever value the dictionary held before.
            dictionary["cookies"] = "true";
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "140";
            dictionary["UsableScreenPixelsWidth"] = "115";
            return true;
        }
        
        /// <summary>
        /// Handles exactly SGH-F250L. It keeps the 44-key layout of SGH-E256 but turns off AAC,
        /// 3GPP audio and video, and MPEG-4 video, and sets both 3GPP version entries to none.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f250l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string match = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool processResult = worker.ProcessRegex(match, "^SGH-F250L$");
            if ((processResult == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "false";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["cookies"] = "true";
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // The none versions agree with the false 3GPP flags above; models that accept 3GPP,
            // such as SGH-E256, use version 1.
            dictionary["SupportedAudio3gppVersion"] = "none";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "none";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area 120 wide by 130 high.
            dictionary["UsableScreenPixelsHeight"] = "130";
            dictionary["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Handles exactly SGH-D500. Its 43 keys follow SGH-E250, with no cookies entry and a
        /// MaxUrlLength of 128. It differs in refusing MPEG video, limiting GIF support to gif87a
        /// and having a usable screen that is wider than it is tall.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string match = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool processResult = worker.ProcessRegex(match, "^SGH-D500$");
            if ((processResult == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "128";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            // gif87a rather than the gif89a used by the SGH-E250, SGH-D900i, SGH-E256 and
            // SGH-F250L tables.
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // 163 wide by 144 high; like SGH-C166 below, the area is wider than it is tall.
            dictionary["UsableScreenPixelsHeight"] = "144";
            dictionary["UsableScreenPixelsWidth"] = "163";
            return true;
        }
        
        /// <summary>
        /// Handles exactly SGH-B110L, with a shorter table of 22 entries. It writes no SVG, Ajax,
        /// Flash, version, CSS detail or screen-size entries, so those keys keep any earlier values
        /// in the dictionary. Every audio format except MIDI is refused, while BMP, GIF, JPEG and
        /// PNG are all accepted.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_b110l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string match = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool processResult = worker.ProcessRegex(match, "^SGH-B110L$");
            if ((processResult == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["cookies"] = "true";
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // Unlike every other shown model, CHTML rendering and CSS are both marked unsupported
            // here.
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles exactly SGH-C166 and writes 43 entries. It includes cookies but, unlike the
        /// other tables that do, has no MaxUrlLength, so that key keeps any earlier value. Audio is
        /// limited to MIDI, all video is refused, images are GIF and JPEG only, and GIF support is
        /// gif87a.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c166_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string match = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool processResult = worker.ProcessRegex(match, "^SGH-C166$");
            if ((processResult == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "false";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "false";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["cookies"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // Both 3GPP version entries are none, consistent with the refused 3GPP audio and video
            // flags above.
            dictionary["SupportedAudio3gppVersion"] = "none";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportedVideo3gppVersion"] = "none";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area 120 wide by 108 high, the smallest height among the tables that set a
            // screen size.
            dictionary["UsableScreenPixelsHeight"] = "108";
            dictionary["UsableScreenPixelsWidth"] = "120";
            // Returning true stops the caller's || chain, so no later per-model method runs for
            // this request.
            return true;
        }
    }
}
