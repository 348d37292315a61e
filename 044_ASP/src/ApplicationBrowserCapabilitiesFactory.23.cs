/*
 * Fills in the browser capability dictionary for SonyEricsson devices on the NetFront 3.4 branch,
 * in two steps. The sequence method pulls a model token out of the "_support_deviceIdentity"
 * capability with a regex and stores it under two model keys. It then tries the model methods one
 * by one, left to right, and stops at the first whose exact pattern matches that token. The
 * winning method writes fixed capability strings for its model. Every method reads and writes the
 * Capabilities dictionary of the HttpBrowserCapabilities it is given, so the sequence method's
 * write of "_support_mobileDeviceModel" must come before any model check.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Pulls the model token out of "_support_deviceIdentity", stores it under two keys and
        /// hands off to the model methods, which all read the "_support_mobileDeviceModel" value
        /// written here. A false return means the identity did not match and nothing was written.
        /// True means the model keys were set, whether or not a model method then matched.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The worker and every write below act on this one shared dictionary, so values set
            // here are visible to the model methods called from this method and to any later
            // processing.
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            // The identity is only read here and must already be in the dictionary; nothing in
            // this method writes it.
            string input1 = ((string) (resultDictionary0["_support_deviceIdentity"]));
            // The worker is built over browserCaps, and the match it performs is what the
            // "${DeviceName}" lookups below read from.
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive and unanchored, so it finds the first "SonyEricsson"
            // anywhere in the identity. It allows one optional whitespace character, captures a
            // run of letters and digits as DeviceName, and requires a ';', '/' or whitespace right
            // after it. For example "SonyEricssonK850i/R1" yields "K850i" and "SonyEricsson W995
            // Browser" yields "W995". A name at the very end, as in "SonyEricssonW995", has no
            // delimiter after it and does not match.
            bool flag3 = regexWorker2.ProcessRegex(input1, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // No match means no recognised SonyEricsson identity, and returning here, before any
            // write, leaves the dictionary as it was.
            if ((flag3 == false)) {
                return false;
            }
            // The same pattern runs again on the same value. Its result is not checked because the
            // first call already proved a match, and the DeviceName read next comes from the
            // worker's state after this call.
            regexWorker2.ProcessRegex(((string) (resultDictionary0["_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // The captured token, for example "K850i", is stored under both keys; the model
            // methods match against the "_support_" copy, not "mobileDeviceModel".
            resultDictionary0["mobileDeviceModel"] = regexWorker2["${DeviceName}"];
            resultDictionary0["_support_mobileDeviceModel"] = regexWorker2["${DeviceName}"];
            // The || chain stops at the first model method that returns true, so at most one of
            // them writes its values. Each pattern is anchored with ^ and $, so only the whole
            // token matches: "K850iv" fails "^K850i$". A token such as "K850i" fails the earlier
            // C510v and v-suffixed checks and is caught by the K850i method. The comparison with
            // false runs the block below only when every listed method returned false.
            if (((this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c510v_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c902v_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c905v_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k850iv_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w890iv_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w910iv_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k850i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c510a_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c702_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c702a_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c702c_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c902_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c902c_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c903_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c905_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c905a_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c905c_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_g705_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k530i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k660i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k810i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_t700_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_t707a_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w508a_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w595a_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w705a_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w760a_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w760i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w850i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w890i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w910i_seq_1Process(headers, browserCaps) || 
                (this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w980_seq_1Process(headers, browserCaps) || 
                            this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w995_seq_1Process(headers, browserCaps)))))))))))))))))))))))))))))))))) == false)) {
                // This is the last candidate, tried only after all the others fail. Its return
                // value is discarded, so the result of this method does not depend on it.
                this.Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_z750i_seq_1Process(headers, browserCaps);
            }
            // True is returned once the identity matched, even when no model method recognised the
            // token. So true says only that the SonyEricsson pattern matched.
            return true;
        }
        
        /// <summary>
        /// Applies the C510v model's values. It writes a shorter set than the full-set models: no
        /// Ajax, CSS detail, Flash, URL-length or screen-size keys, so those keys keep whatever
        /// value they held before this call. Unlike every other model method shown here, it marks
        /// AAC audio as accepted and WAV as not.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c510v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            // The input is the token stored by the sequence method, so this method relies on that
            // write having happened first.
            string input1 = ((string) (resultDictionary0["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored pattern with no inline (?i) flag, unlike the sequence pattern. "C510v"
            // matches, while "C510a" or "C510" do not, so the method claims just one token.
            bool flag3 = regexWorker2.ProcessRegex(input1, @"^C510v$");
            // A false return writes nothing and lets the caller's chain move on to the next model.
            if ((flag3 == false)) {
                return false;
            }
            // Every value is stored as a string, with "true" or "false" for flags. Each assignment
            // replaces any value already under its key.
            resultDictionary0["AcceptsAudio3gpp"] = "true";
            resultDictionary0["AcceptsAudioAac"] = "true";
            resultDictionary0["AcceptsAudioAmr"] = "true";
            resultDictionary0["AcceptsAudioIMelody"] = "true";
            resultDictionary0["AcceptsAudioMidi"] = "true";
            resultDictionary0["AcceptsAudioMp3"] = "true";
            resultDictionary0["AcceptsAudioWav"] = "false";
            resultDictionary0["AcceptsImageBmp"] = "true";
            resultDictionary0["AcceptsImageGif"] = "true";
            resultDictionary0["AcceptsImageJpeg"] = "true";
            resultDictionary0["AcceptsImagePng"] = "true";
            resultDictionary0["AcceptsVideo3gpp"] = "true";
            resultDictionary0["AcceptsVideoMpeg"] = "true";
            resultDictionary0["AcceptsVideoMpeg4"] = "true";
            // GIF is the preferred image type, and XHTML Basic served as application/xhtml+xml is
            // the preferred markup. This fits SupportsXhtmlRendering "true" below, while cHTML
            // rendering is set to "false".
            resultDictionary0["preferredImageMime"] = "image/gif";
            resultDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary0["preferredRenderingType"] = "xhtml-basic";
            resultDictionary0["SupportsChtmlRendering"] = "false";
            resultDictionary0["supportsCSS"] = "true";
            resultDictionary0["SupportsXhtmlRendering"] = "true";
            // True stops the chain in the sequence method, so none of the later model methods run
            // for this request.
            return true;
        }
        
        /// <summary>
        /// Applies the C902v model's values. It writes the full key set, including Ajax, CSS
        /// detail, Flash, URL length and usable screen size. Its values are the same, key for key,
        /// as those written by the K850iv and K850i methods below.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c902v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            string input1 = ((string) (resultDictionary0["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only "C902v" matches. A plain "C902" token lacks the v, fails here, and reaches a
            // separate C902 method later in the chain.
            bool flag3 = regexWorker2.ProcessRegex(input1, @"^C902v$");
            if ((flag3 == false)) {
                return false;
            }
            resultDictionary0["AcceptsAudio3gpp"] = "true";
            resultDictionary0["AcceptsAudioAac"] = "false";
            resultDictionary0["AcceptsAudioAmr"] = "true";
            resultDictionary0["AcceptsAudioIMelody"] = "true";
            resultDictionary0["AcceptsAudioMidi"] = "true";
            resultDictionary0["AcceptsAudioMp3"] = "true";
            resultDictionary0["AcceptsAudioWav"] = "true";
            resultDictionary0["AcceptsImageBmp"] = "true";
            resultDictionary0["AcceptsImageGif"] = "true";
            resultDictionary0["AcceptsImageJpeg"] = "true";
            resultDictionary0["AcceptsImagePng"] = "true";
            resultDictionary0["AcceptsImageSVG"] = "false";
            resultDictionary0["AcceptsVideo3gpp"] = "true";
            resultDictionary0["AcceptsVideoMpeg"] = "true";
            resultDictionary0["AcceptsVideoMpeg4"] = "true";
            // The Ajax keys mark CSS as changeable from script, getElementById and innerHTML as
            // working, and XMLHttpRequest as created with the standard constructor syntax.
            resultDictionary0["AjaxCanManipulateCss"] = "true";
            resultDictionary0["AjaxSupportsGetElementByID"] = "true";
            resultDictionary0["AjaxSupportsInnerHtml"] = "true";
            resultDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // Numbers are stored as strings too: "256" here, against "4096" for C905v and "128"
            // for W910iv.
            resultDictionary0["MaxUrlLength"] = "256";
            resultDictionary0["preferredImageMime"] = "image/gif";
            resultDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary0["preferredRenderingType"] = "xhtml-basic";
            resultDictionary0["SupportedAudio3gppVersion"] = "1";
            resultDictionary0["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary0["SupportedImageGifVersion"] = "gif89a";
            resultDictionary0["SupportedVideo3gppVersion"] = "1";
            resultDictionary0["SupportsChtmlRendering"] = "true";
            resultDictionary0["supportsCSS"] = "true";
            resultDictionary0["SupportsCssBackgroundColor"] = "false";
            resultDictionary0["SupportsCssBackgroundImage"] = "true";
            resultDictionary0["SupportsCssBorder"] = "true";
            resultDictionary0["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary0["SupportsCssMargin"] = "true";
            resultDictionary0["SupportsCssPadding"] = "true";
            resultDictionary0["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary0["SupportsHtmlRendering"] = "false";
            resultDictionary0["SupportsStandAloneFlash"] = "false";
            resultDictionary0["SupportsSymbolAccessKeys"] = "false";
            resultDictionary0["SupportsWapPush"] = "true";
            resultDictionary0["SupportsXhtmlRendering"] = "true";
            // The usable screen area is 234 pixels wide by 300 high, the same as K850iv and K850i;
            // W890iv and W910iv differ only by a narrower width.
            resultDictionary0["UsableScreenPixelsHeight"] = "300";
            resultDictionary0["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Applies the C905v model's values. It is the only method here that also sets "Browser",
        /// to "NetFront". It differs from the C902v set in several places: MPEG video off, SVG on,
        /// Flash given as "Flash Lite 2.0", stand-alone Flash and symbol access keys on, CSS
        /// background colour on, a 4096 URL limit and a 240 by 280 usable screen.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c905v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            string input1 = ((string) (resultDictionary0["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only "C905v" matches. A "C905", "C905a" or "C905c" token fails here and reaches its
            // own method further down the chain.
            bool flag3 = regexWorker2.ProcessRegex(input1, @"^C905v$");
            if ((flag3 == false)) {
                return false;
            }
            resultDictionary0["AcceptsAudio3gpp"] = "true";
            resultDictionary0["AcceptsAudioAac"] = "false";
            resultDictionary0["AcceptsAudioAmr"] = "true";
            resultDictionary0["AcceptsAudioIMelody"] = "true";
            resultDictionary0["AcceptsAudioMidi"] = "true";
            resultDictionary0["AcceptsAudioMp3"] = "true";
            resultDictionary0["AcceptsAudioWav"] = "true";
            resultDictionary0["AcceptsImageBmp"] = "true";
            resultDictionary0["AcceptsImageGif"] = "true";
            resultDictionary0["AcceptsImageJpeg"] = "true";
            resultDictionary0["AcceptsImagePng"] = "true";
            resultDictionary0["AcceptsImageSvg"] = "true";
            resultDictionary0["AcceptsVideo3gpp"] = "true";
            resultDictionary0["AcceptsVideoMpeg"] = "false";
            resultDictionary0["AcceptsVideoMpeg4"] = "true";
            resultDictionary0["AjaxCanManipulateCss"] = "true";
            resultDictionary0["AjaxSupportsGetElementByID"] = "true";
            resultDictionary0["AjaxSupportsInnerHtml"] = "true";
            resultDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // Replaces any earlier "Browser" value, and only when this model's token matched.
            resultDictionary0["Browser"] = "NetFront";
            resultDictionary0["MaxUrlLength"] = "4096";
            resultDictionary0["preferredImageMime"] = "image/gif";
            resultDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary0["preferredRenderingType"] = "xhtml-basic";
            resultDictionary0["SupportedAudio3gppVersion"] = "1";
            resultDictionary0["SupportedFlashVersion"] = "Flash Lite 2.0";
            resultDictionary0["SupportedImageGifVersion"] = "gif89a";
            resultDictionary0["SupportedVideo3gppVersion"] = "1";
            resultDictionary0["SupportsChtmlRendering"] = "true";
            resultDictionary0["supportsCSS"] = "true";
            resultDictionary0["SupportsCssBackgroundColor"] = "true";
            resultDictionary0["SupportsCssBackgroundImage"] = "true";
            resultDictionary0["SupportsCssBorder"] = "true";
            resultDictionary0["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary0["SupportsCssMargin"] = "true";
            resultDictionary0["SupportsCssPadding"] = "true";
            resultDictionary0["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary0["SupportsHtmlRendering"] = "false";
            resultDictionary0["SupportsStandAloneFlash"] = "true";
            resultDictionary0["SupportsSymbolAccessKeys"] = "true";
            resultDictionary0["SupportsWapPush"] = "true";
            resultDictionary0["SupportsXhtmlRendering"] = "true";
            resultDictionary0["UsableScreenPixelsHeight"] = "280";
            // The 240 by 280 area is wider and shorter than the 234 by 300 given for C902v, K850iv
            // and K850i.
            resultDictionary0["UsableScreenPixelsWidth"] = "240";
            return true;
        }
        
        /// <summary>
        /// Applies the K850iv model's values, which match those of C902v and K850i key for key. It
        /// sits before the K850i method in the chain, though the anchored patterns mean neither can
        /// match the other's token.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k850iv_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            string input1 = ((string) (resultDictionary0["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // "K850iv" matches. "K850i" fails because $ requires the string to end right after the
            // v.
            bool flag3 = regexWorker2.ProcessRegex(input1, @"^K850iv$");
            if ((flag3 == false)) {
                return false;
            }
            resultDictionary0["AcceptsAudio3gpp"] = "true";
            resultDictionary0["AcceptsAudioAac"] = "false";
            resultDictionary0["AcceptsAudioAmr"] = "true";
            resultDictionary0["AcceptsAudioIMelody"] = "true";
            resultDictionary0["AcceptsAudioMidi"] = "true";
            resultDictionary0["AcceptsAudioMp3"] = "true";
            resultDictionary0["AcceptsAudioWav"] = "true";
            resultDictionary0["AcceptsImageBmp"] = "true";
            resultDictionary0["AcceptsImageGif"] = "true";
            resultDictionary0["AcceptsImageJpeg"] = "true";
            resultDictionary0["AcceptsImagePng"] = "true";
            resultDictionary0["AcceptsImageSVG"] = "false";
            resultDictionary0["AcceptsVideo3gpp"] = "true";
            resultDictionary0["AcceptsVideoMpeg"] = "true";
            resultDictionary0["AcceptsVideoMpeg4"] = "true";
            resultDictionary0["AjaxCanManipulateCss"] = "true";
            resultDictionary0["AjaxSupportsGetElementByID"] = "true";
            resultDictionary0["AjaxSupportsInnerHtml"] = "true";
            resultDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            resultDictionary0["MaxUrlLength"] = "256";
            resultDictionary0["preferredImageMime"] = "image/gif";
            resultDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary0["preferredRenderingType"] = "xhtml-basic";
            resultDictionary0["SupportedAudio3gppVersion"] = "1";
            resultDictionary0["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary0["SupportedImageGifVersion"] = "gif89a";
            resultDictionary0["SupportedVideo3gppVersion"] = "1";
            resultDictionary0["SupportsChtmlRendering"] = "true";
            resultDictionary0["supportsCSS"] = "true";
            resultDictionary0["SupportsCssBackgroundColor"] = "false";
            resultDictionary0["SupportsCssBackgroundImage"] = "true";
            resultDictionary0["SupportsCssBorder"] = "true";
            resultDictionary0["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary0["SupportsCssMargin"] = "true";
            resultDictionary0["SupportsCssPadding"] = "true";
            resultDictionary0["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary0["SupportsHtmlRendering"] = "false";
            resultDictionary0["SupportsStandAloneFlash"] = "false";
            resultDictionary0["SupportsSymbolAccessKeys"] = "false";
            resultDictionary0["SupportsWapPush"] = "true";
            resultDictionary0["SupportsXhtmlRendering"] = "true";
            resultDictionary0["UsableScreenPixelsHeight"] = "300";
            resultDictionary0["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Applies the W890iv model's values. They equal the K850iv set except for a usable width
        /// of 224 pixels instead of 234.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w890iv_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            string input1 = ((string) (resultDictionary0["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only "W890iv" matches. The "W890i" token has its own method later in the chain.
            bool flag3 = regexWorker2.ProcessRegex(input1, @"^W890iv$");
            if ((flag3 == false)) {
                return false;
            }
            resultDictionary0["AcceptsAudio3gpp"] = "true";
            resultDictionary0["AcceptsAudioAac"] = "false";
            resultDictionary0["AcceptsAudioAmr"] = "true";
            resultDictionary0["AcceptsAudioIMelody"] = "true";
            resultDictionary0["AcceptsAudioMidi"] = "true";
            resultDictionary0["AcceptsAudioMp3"] = "true";
            resultDictionary0["AcceptsAudioWav"] = "true";
            resultDictionary0["AcceptsImageBmp"] = "true";
            resultDictionary0["AcceptsImageGif"] = "true";
            resultDictionary0["AcceptsImageJpeg"] = "true";
            resultDictionary0["AcceptsImagePng"] = "true";
            resultDictionary0["AcceptsImageSVG"] = "false";
            resultDictionary0["AcceptsVideo3gpp"] = "true";
            resultDictionary0["AcceptsVideoMpeg"] = "true";
            resultDictionary0["AcceptsVideoMpeg4"] = "true";
            resultDictionary0["AjaxCanManipulateCss"] = "true";
            resultDictionary0["AjaxSupportsGetElementByID"] = "true";
            resultDictionary0["AjaxSupportsInnerHtml"] = "true";
            resultDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            resultDictionary0["MaxUrlLength"] = "256";
            resultDictionary0["preferredImageMime"] = "image/gif";
            resultDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary0["preferredRenderingType"] = "xhtml-basic";
            resultDictionary0["SupportedAudio3gppVersion"] = "1";
            resultDictionary0["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary0["SupportedImageGifVersion"] = "gif89a";
            resultDictionary0["SupportedVideo3gppVersion"] = "1";
            resultDictionary0["SupportsChtmlRendering"] = "true";
            resultDictionary0["supportsCSS"] = "true";
            resultDictionary0["SupportsCssBackgroundColor"] = "false";
            resultDictionary0["SupportsCssBackgroundImage"] = "true";
            resultDictionary0["SupportsCssBorder"] = "true";
            resultDictionary0["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary0["SupportsCssMargin"] = "true";
            resultDictionary0["SupportsCssPadding"] = "true";
            resultDictionary0["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary0["SupportsHtmlRendering"] = "false";
            resultDictionary0["SupportsStandAloneFlash"] = "false";
            resultDictionary0["SupportsSymbolAccessKeys"] = "false";
            resultDictionary0["SupportsWapPush"] = "true";
            resultDictionary0["SupportsXhtmlRendering"] = "true";
            resultDictionary0["UsableScreenPixelsHeight"] = "300";
            resultDictionary0["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Applies the W910iv model's values. Compared with the K850iv set, it accepts SVG and
        /// turns all three Ajax flags off, with "none" for the XMLHttpRequest syntax. It also
        /// lowers the URL limit to 128, reports cHTML rendering off and CSS background colour on,
        /// and gives a usable width of 220.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_w910iv_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            string input1 = ((string) (resultDictionary0["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = regexWorker2.ProcessRegex(input1, @"^W910iv$");
            if ((flag3 == false)) {
                return false;
            }
            resultDictionary0["AcceptsAudio3gpp"] = "true";
            resultDictionary0["AcceptsAudioAac"] = "false";
            resultDictionary0["AcceptsAudioAmr"] = "true";
            resultDictionary0["AcceptsAudioIMelody"] = "true";
            resultDictionary0["AcceptsAudioMidi"] = "true";
            resultDictionary0["AcceptsAudioMp3"] = "true";
            resultDictionary0["AcceptsAudioWav"] = "true";
            resultDictionary0["AcceptsImageBmp"] = "true";
            resultDictionary0["AcceptsImageGif"] = "true";
            resultDictionary0["AcceptsImageJpeg"] = "true";
            resultDictionary0["AcceptsImagePng"] = "true";
            resultDictionary0["AcceptsImageSVG"] = "true";
            resultDictionary0["AcceptsVideo3gpp"] = "true";
            resultDictionary0["AcceptsVideoMpeg"] = "true";
            resultDictionary0["AcceptsVideoMpeg4"] = "true";
            // All four Ajax keys change together here: the three flags are "false" and the syntax
            // is "none", where the other full-set models write "true" and "standard".
            resultDictionary0["AjaxCanManipulateCss"] = "false";
            resultDictionary0["AjaxSupportsGetElementByID"] = "false";
            resultDictionary0["AjaxSupportsInnerHtml"] = "false";
            resultDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary0["MaxUrlLength"] = "128";
            resultDictionary0["preferredImageMime"] = "image/gif";
            resultDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary0["preferredRenderingType"] = "xhtml-basic";
            resultDictionary0["SupportedAudio3gppVersion"] = "1";
            resultDictionary0["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary0["SupportedImageGifVersion"] = "gif89a";
            resultDictionary0["SupportedVideo3gppVersion"] = "1";
            resultDictionary0["SupportsChtmlRendering"] = "false";
            resultDictionary0["supportsCSS"] = "true";
            resultDictionary0["SupportsCssBackgroundColor"] = "true";
            resultDictionary0["SupportsCssBackgroundImage"] = "true";
            resultDictionary0["SupportsCssBorder"] = "true";
            resultDictionary0["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary0["SupportsCssMargin"] = "true";
            resultDictionary0["SupportsCssPadding"] = "true";
            resultDictionary0["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary0["SupportsHtmlRendering"] = "false";
            resultDictionary0["SupportsStandAloneFlash"] = "false";
            resultDictionary0["SupportsSymbolAccessKeys"] = "false";
            resultDictionary0["SupportsWapPush"] = "true";
            resultDictionary0["SupportsXhtmlRendering"] = "true";
            resultDictionary0["UsableScreenPixelsHeight"] = "300";
            resultDictionary0["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        
        /// <summary>
        /// Applies the K850i model's values, identical to the K850iv set. It is reached only after
        /// the C510v, C902v, C905v, K850iv, W890iv and W910iv patterns have all failed.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_k850i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            string input1 = ((string) (resultDictionary0["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact token "K850i" matches, so a "K850iv" token that somehow got this far
            // would still be rejected.
            bool flag3 = regexWorker2.ProcessRegex(input1, @"^K850i$");
            if ((flag3 == false)) {
                return false;
            }
            resultDictionary0["AcceptsAudio3gpp"] = "true";
            resultDictionary0["AcceptsAudioAac"] = "false";
            resultDictionary0["AcceptsAudioAmr"] = "true";
            resultDictionary0["AcceptsAudioIMelody"] = "true";
            resultDictionary0["AcceptsAudioMidi"] = "true";
            resultDictionary0["AcceptsAudioMp3"] = "true";
            resultDictionary0["AcceptsAudioWav"] = "true";
            resultDictionary0["AcceptsImageBmp"] = "true";
            resultDictionary0["AcceptsImageGif"] = "true";
            resultDictionary0["AcceptsImageJpeg"] = "true";
            resultDictionary0["AcceptsImagePng"] = "true";
            resultDictionary0["AcceptsImageSVG"] = "false";
            resultDictionary0["AcceptsVideo3gpp"] = "true";
            resultDictionary0["AcceptsVideoMpeg"] = "true";
            resultDictionary0["AcceptsVideoMpeg4"] = "true";
            resultDictionary0["AjaxCanManipulateCss"] = "true";
            resultDictionary0["AjaxSupportsGetElementByID"] = "true";
            resultDictionary0["AjaxSupportsInnerHtml"] = "true";
            resultDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            resultDictionary0["MaxUrlLength"] = "256";
            resultDictionary0["preferredImageMime"] = "image/gif";
            resultDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary0["preferredRenderingType"] = "xhtml-basic";
            resultDictionary0["SupportedAudio3gppVersion"] = "1";
            resultDictionary0["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary0["SupportedImageGifVersion"] = "gif89a";
            resultDictionary0["SupportedVideo3gppVersion"] = "1";
            resultDictionary0["SupportsChtmlRendering"] = "true";
            resultDictionary0["supportsCSS"] = "true";
            resultDictionary0["SupportsCssBackgroundColor"] = "false";
            resultDictionary0["SupportsCssBackgroundImage"] = "true";
            resultDictionary0["SupportsCssBorder"] = "true";
            resultDictionary0["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary0["SupportsCssMargin"] = "true";
            resultDictionary0["SupportsCssPadding"] = "true";
            resultDictionary0["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary0["SupportsHtmlRendering"] = "false";
            resultDictionary0["SupportsStandAloneFlash"] = "false";
            resultDictionary0["SupportsSymbolAccessKeys"] = "false";
            resultDictionary0["SupportsWapPush"] = "true";
            resultDictionary0["SupportsXhtmlRendering"] = "true";
            resultDictionary0["UsableScreenPixelsHeight"] = "300";
            resultDictionary0["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Applies the C510a model's values. It writes the same short key set as C510v, but with
        /// AAC audio not accepted and WAV accepted, the reverse of C510v.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_device_c510a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary0 = browserCaps.Capabilities;
            string input1 = ((string) (resultDictionary0["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact token "C510a" matches. This runs only after the first method in the
            // chain has rejected the token as not "C510v".
            bool flag3 = regexWorker2.ProcessRegex(input1, @"^C510a$");
            if ((flag3 == false)) {
                return false;
            }
            resultDictionary0["AcceptsAudio3gpp"] = "true";
            resultDictionary0["AcceptsAudioAac"] = "false";
            resultDictionary0["AcceptsAudioAmr"] = "true";
            resultDictionary0["AcceptsAudioIMelody"] = "true";
            resultDictionary0["AcceptsAudioMidi"] = "true";
            resultDictionary0["AcceptsAudioMp3"] = "true";
            resultDictionary0["AcceptsAudioWav"] = "true";
            resultDictionary0["AcceptsImageBmp"] = "true";
            resultDictionary0["AcceptsImageGif"] = "true";
            resultDictionary0["AcceptsImageJpeg"] = "true";
            resultDictionary0["AcceptsImagePng"] = "true";
            resultDictionary0["AcceptsVideo3gpp"] = "true";
            resultDictionary0["AcceptsVideoMpeg"] = "true";
            resultDictionary0["AcceptsVideoMpeg4"] = "true";
            resultDictionary0["preferredImageMime"] = "image/gif";
            resultDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary0["preferredRenderingType"] = "xhtml-basic";
            resultDictionary0["SupportsChtmlRendering"] = "false";
            resultDictionary0["supportsCSS"] = "true";
            resultDictionary0["SupportsXhtmlRendering"] = "true";
            // As in the other model methods, returning true ends the chain, so the later C702 to
            // W995 methods and the Z750i fallback are not tried.
            return true;
        }
    }
}
