/*
 * Refines a request's browser capabilities for one minor version of a browser family. It
 * regex-tests values already stored in browserCaps.Capabilities and writes fixed capability
 * strings back into that same dictionary. The minor-version gate runs five manufacturer checks in
 * turn. The first of these tests the device identity, then tries sub-checks joined with
 * short-circuit ||; the first sub-check pulls an SGH model name out of the identity and stores it.
 * Per-model methods then compare that stored name exactly and overwrite a table of capabilities.
 * All state passes through the dictionary, so later writes replace earlier ones.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.UI;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        // Process Browser node: browser@refID=NetFront_3.4
        private bool Deviceshim_browser_netfront_major_3_minor_4_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The capabilities dictionary is both the input and the output here; every method
            // below reads from and writes into this same instance, so changes made by one method
            // are visible to all later ones.
            IDictionary caps = browserCaps.Capabilities;
            // The value is read by key from the dictionary rather than from the headers, so it
            // must already have been stored there earlier in the lookup; headers is passed along
            // but not read in this method.
            String _currentValue = (String)caps["_support_minorVersion"];
            RegexWorker regex = new RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the exact string "4" passes: "4"
            // matches, while "40", "14" or "4.1" do not.
            bool matches = regex.ProcessRegex(_currentValue, "^4$");
            // On a failed match the method returns before touching the dictionary, so none of the
            // manufacturer checks below run for other minor versions.
            if (matches == false) {
                return false;
            }
        
            
            // All five manufacturer checks are called one after another and their return values
            // are discarded, so a failed match in one does not stop the next. A device identity
            // that matches more than one of them gets both sets of writes, with the later call
            // winning on any shared key.
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_kddi_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_softbank_seq_1Process(headers, browserCaps);
            
            // True is returned once the version matched, whatever the manufacturer checks found,
            // so the caller cannot tell from this result whether any model table was applied.
            return true;
        }
        
        // Process Browser node: manufacturer@name=Samsung
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Reads the raw device identity that earlier processing stored in the dictionary; the
            // narrower model name is not available yet at this point, because it is only written
            // by the first sub-check below.
            IDictionary caps = browserCaps.Capabilities;
            String _currentValue = (String)caps["_support_deviceIdentity"];
            RegexWorker regex = new RegexWorker(browserCaps);
            // The alternatives are unanchored except the last, so most prefixes can appear
            // anywhere in the identity: "XYZ SGH-G600/1.0" matches through "SGH-", while "(^sam-)"
            // only counts at the very start. The leading (?i) makes every alternative
            // case-insensitive, so "sec-" matches as well as "SEC-".
            bool matches = regex.ProcessRegex(_currentValue, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if (matches == false) {
                return false;
            }
        
            // The empty if body is there only to evaluate the chain: || stops at the first
            // sub-check that returns true, so the sub-checks are tried in this order and any after
            // the first match are never run.
            if (
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_2Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_3Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_4Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_5Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_6Process(headers, browserCaps)) {
            }
            
            // Returns true once the identity matched, even if none of the sub-checks matched, so
            // the caller's result only reflects the identity test above.
            return true;
        }
        
        // Process Browser node: device@id=SamsungSGH
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // This is the same key the parent method already tested; this method narrows it
            // further by requiring an SGH- model token.
            String _currentValue = (String)caps["_support_deviceIdentity"];
            RegexWorker regex = new RegexWorker(browserCaps);
            // The named group DeviceName captures "SGH-" plus the longest run of letters and
            // digits after it, so for "XYZ-SGH-U900/1.0" it captures "SGH-U900" and stops at the
            // "/". A longer token such as "SGH-U900L" is captured whole, which later keeps it from
            // matching an exact "^SGH-U900$" test.
            bool matches = regex.ProcessRegex(_currentValue, "(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if (matches == false) {
                return false;
            }
        
            // The pattern is run again on the same value so the worker holds this match, and its
            // indexer then reads the DeviceName capture. The result goes into both the public
            // model key and the _support_ key; the per-model methods below read the _support_ key,
            // so this write must come before them.
            regex.ProcessRegex((String)caps["_support_deviceIdentity"], "(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)"); caps["mobileDeviceModel"] = regex["${DeviceName}"]; caps["_support_mobileDeviceModel"] = regex["${DeviceName}"];
            
            // The per-model tests are again chained with short-circuit ||, so at most one of them
            // ends up writing its table. Order only matters if two patterns could match the same
            // stored name.
            if (
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_g600_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_u900_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f480_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_u700_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_l760_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a736_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a737_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a767_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a777_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a867_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_d500e_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_d600e_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_d900_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_e256_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f480l_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f480t_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f490_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f700_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_g800_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_j700_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_l700_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_l708_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_m8800_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_t459_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_t919_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_u900l_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_u900t_seq_1Process(headers, browserCaps) ||
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_v820l_seq_1Process(headers, browserCaps)) {
            }
            
            // True is returned once an SGH- token was found, even if no model below matched. In
            // that case only the two model-name keys were written by this method.
            return true;
        }
        
        // Process Browser node: device@id=SAMSUNGSGH-G600
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_g600_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // Reads the name stored by the parent method, such as "SGH-G600"; if this method ran
            // without that step, the key would hold whatever earlier processing left there.
            String _currentValue = (String)caps["_support_mobileDeviceModel"];
            RegexWorker regex = new RegexWorker(browserCaps);
            // An exact, anchored match with no inline (?i) of its own, whereas the capture above
            // is case-insensitive; a name captured from the header as "sgh-g600" keeps that case
            // when stored.
            bool matches = regex.ProcessRegex(_currentValue, "^SGH-G600$");
            if (matches == false) {
                return false;
            }
        
            
            // Every capability is stored as a string ("true", "false", "256", "none", a MIME
            // type), not as a bool or int, so anything that reads these keys has to parse them.
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            // Each model table sets its own mix of true and false for the same keys. This one
            // turns off WAV audio and SVG images while turning on most other media types.
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AjaxCanManipulateCss"] = @"true";
            caps["AjaxSupportsGetElementByID"] = @"true";
            caps["AjaxSupportsInnerHtml"] = @"true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            // Numeric limits are strings too: this table allows a 256-character URL, while other
            // model tables set 2048 or 8192.
            caps["MaxUrlLength"] = @"256";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsHtmlRendering"] = @"true";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // Usable screen area is given as height and width in pixels; this model gets 290 by
            // 170.
            caps["UsableScreenPixelsHeight"] = @"290";
            caps["UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        // Process Browser node: device@id=SAMSUNGSGH-U900
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_u900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // Same pattern as the other model methods: a failed exact test returns false before
            // any write, so the parent's || chain moves on to the next model.
            String _currentValue = (String)caps["_support_mobileDeviceModel"];
            RegexWorker regex = new RegexWorker(browserCaps);
            bool matches = regex.ProcessRegex(_currentValue, "^SGH-U900$");
            if (matches == false) {
                return false;
            }
        
            
            // Compared with the first model table, this one turns off several media types,
            // including 3GPP audio and video, AAC, PNG and MPEG-4.
            caps["AcceptsAudio3gpp"] = @"false";
            caps["AcceptsAudioAac"] = @"false";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"false";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"false";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["AjaxSupportsInnerHtml"] = @"false";
            // A value of "none" here sits alongside false for all three Ajax flags above, whereas
            // the tables that set those flags true use "standard".
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // Only this model table writes IsSSLSupported. In the others the key is left as
            // earlier processing set it, because no table clears keys it does not name.
            caps["IsSSLSupported"] = @"true";
            // A much larger URL limit than the 256 used by most tables here.
            caps["MaxUrlLength"] = @"2048";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"none";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"none";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            // All CSS detail flags are false for this model even though supportsCSS above stays
            // "true", so the coarse and fine CSS keys are set separately rather than derived from
            // one another.
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsCssBackgroundImage"] = @"false";
            caps["SupportsCssBorder"] = @"false";
            caps["SupportsCssHyperLinkColorAttribute"] = @"false";
            caps["SupportsCssMargin"] = @"false";
            caps["SupportsCssPadding"] = @"false";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            // HTML rendering is off while CHTML and XHTML rendering are on, which fits the
            // xhtml-basic preferred rendering type set above.
            caps["SupportsHtmlRendering"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // A very short usable height: 92 by 170 pixels, against 290 by 170 for the first
            // model.
            caps["UsableScreenPixelsHeight"] = @"92";
            caps["UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        // Process Browser node: device@id=SAMSUNGSGH-F480
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_f480_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // Reads the same stored model name as the other model methods; each method sees the
            // value written by the parent's capture step.
            String _currentValue = (String)caps["_support_mobileDeviceModel"];
            RegexWorker regex = new RegexWorker(browserCaps);
            // Exact test for "SGH-F480". A longer token such as "SGH-F480L" is captured whole by
            // the parent and so does not pass this anchored pattern.
            bool matches = regex.ProcessRegex(_currentValue, "^SGH-F480$");
            if (matches == false) {
                return false;
            }
        
            
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            // This is the only table shown that accepts SVG images and WAV audio, and it also
            // turns on both kinds of Flash support below.
            caps["AcceptsImageSVG"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AjaxCanManipulateCss"] = @"true";
            caps["AjaxSupportsGetElementByID"] = @"true";
            caps["AjaxSupportsInnerHtml"] = @"true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            // Only this table writes the Browser key, overriding whatever name earlier processing
            // stored. The other model tables leave Browser unchanged.
            caps["Browser"] = @"NetFront";
            // The largest URL limit in this file.
            caps["MaxUrlLength"] = @"8192";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"true";
            caps["SupportsHtmlRendering"] = @"true";
            // Stand-alone and embedded Flash are both set to true, yet SupportedFlashVersion above
            // remains "none"; the keys are written independently.
            caps["SupportsStandAloneFlash"] = @"true";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // Usable area of 310 by 232 pixels, the largest screen among these tables.
            caps["UsableScreenPixelsHeight"] = @"310";
            caps["UsableScreenPixelsWidth"] = @"232";
            return true;
        }
        
        // Process Browser node: device@id=SAMSUNGSGH-U700
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_u700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // Reads the model name the parent stored; the test below is exact, so only the bare
            // token passes.
            String _currentValue = (String)caps["_support_mobileDeviceModel"];
            RegexWorker regex = new RegexWorker(browserCaps);
            // Anchored match for "SGH-U700" only.
            bool matches = regex.ProcessRegex(_currentValue, "^SGH-U700$");
            if (matches == false) {
                return false;
            }
        
            
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AjaxCanManipulateCss"] = @"true";
            caps["AjaxSupportsGetElementByID"] = @"true";
            // Differs from the first model table mainly here: innerHTML support is off while
            // getElementById and CSS manipulation stay on, along with a different screen size.
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            caps["MaxUrlLength"] = @"256";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsHtmlRendering"] = @"true";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // Usable area of 300 by 230 pixels.
            caps["UsableScreenPixelsHeight"] = @"300";
            caps["UsableScreenPixelsWidth"] = @"230";
            return true;
        }
        
        // Process Browser node: device@id=SAMSUNGSGH-L760
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_l760_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // Same read as the other model methods; the method depends on the parent having
            // captured and stored the model name first.
            String _currentValue = (String)caps["_support_mobileDeviceModel"];
            RegexWorker regex = new RegexWorker(browserCaps);
            // Anchored match for "SGH-L760".
            bool matches = regex.ProcessRegex(_currentValue, "^SGH-L760$");
            if (matches == false) {
                return false;
            }
        
            
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            // The media flags in this table are identical to the first model's table; the screen
            // size at the end is the main difference.
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AjaxCanManipulateCss"] = @"true";
            caps["AjaxSupportsGetElementByID"] = @"true";
            caps["AjaxSupportsInnerHtml"] = @"true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            caps["MaxUrlLength"] = @"256";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsHtmlRendering"] = @"true";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // A 200 by 169 usable area. Width values across these tables vary slightly (168, 169,
            // 170), so each one is stored literally rather than shared.
            caps["UsableScreenPixelsHeight"] = @"200";
            caps["UsableScreenPixelsWidth"] = @"169";
            return true;
        }
        
        // Process Browser node: device@id=SAMSUNGSGH-A736
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sgh_a736_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // Reads the stored model name, as every model method in this file does.
            String _currentValue = (String)caps["_support_mobileDeviceModel"];
            RegexWorker regex = new RegexWorker(browserCaps);
            // Anchored match for "SGH-A736".
            bool matches = regex.ProcessRegex(_currentValue, "^SGH-A736$");
            if (matches == false) {
                return false;
            }
        
            
            caps["AcceptsAudio3gpp"] = @"true";
            // AAC audio and MPEG-4 video are turned off here, while 3GPP audio and video stay on,
            // unlike the first model's table.
            caps["AcceptsAudioAac"] = @"false";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["AjaxCanManipulateCss"] = @"true";
            caps["AjaxSupportsGetElementByID"] = @"true";
            caps["AjaxSupportsInnerHtml"] = @"true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            caps["MaxUrlLength"] = @"256";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"1";
            caps["SupportedFlashVersion"] = @"none";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"1";
            caps["SupportsChtmlRendering"] = @"true";
            caps["supportsCSS"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"true";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            // HTML rendering is off while CSS and Ajax flags are on, so rendering type and script
            // support are independent keys in these tables.
            caps["SupportsHtmlRendering"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // Usable area of 92 by 168 pixels, close to the short screen set for the U900 model.
            caps["UsableScreenPixelsHeight"] = @"92";
            caps["UsableScreenPixelsWidth"] = @"168";
            // Returning true ends the parent's || chain, so no later model test in that chain runs
            // once this table has been written.
            return true;
        }
    }
}
