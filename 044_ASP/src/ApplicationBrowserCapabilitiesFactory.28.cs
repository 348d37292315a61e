/*
 * Refines the capability dictionary of an HttpBrowserCapabilities for handsets by testing one
 * stored capability value at a time against a regular expression. On a match, each method writes a
 * fixed set of string-valued capabilities. Each Process method builds a RegexWorker over the same
 * browserCaps and returns false when its pattern fails; otherwise it either assigns values or
 * hands control to narrower methods. The minor-version method fans out to manufacturer methods in
 * a fixed order. The SonyEricsson chain pulls the model name out of _support_deviceIdentity,
 * stores it in _support_mobileDeviceModel, and then tries exact per-model methods that read that
 * key back. All methods share and change browserCaps.Capabilities, so a later write to a key
 * replaces an earlier one, and the model name must be stored before any per-model method runs.
 */
namespace ASP {
    using System.Web;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        // Methods
        private bool Deviceshim_browser_netfront_major_3_minor_2_manufacturer_samsung_device_sec_sghx836_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The capability dictionary is both the input and the output here: the value tested
            // below is read from it, and on success the same dictionary is written in place.
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_mobileDeviceModel"]));
            // A new RegexWorker bound to browserCaps is created for each call, so match state from
            // one method's test is not carried into another method's worker.
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i), so only the exact text
            // SEC-SGHX836 passes; SEC-SGHX836A or sec-sghx836 both fail.
            bool parsed = worker.ProcessRegex(s, @"^SEC-SGHX836$");
            // On failure nothing has been written yet, so the dictionary is left exactly as it
            // came in.
            if ((parsed == false)) {
                return false;
            }
            // Every value is stored as a string, including booleans and numbers. This model gets a
            // shorter list than the per-model methods below: it has no Ajax, Flash or screen-size
            // keys, so any such keys already in the dictionary keep whatever value they had.
            capabilitiesDictionary[@"AcceptsAudio3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAac"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAmr"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioIMelody"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMidi"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMp3"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioWav"] = @"false";
            capabilitiesDictionary[@"AcceptsImageBmp"] = @"true";
            capabilitiesDictionary[@"AcceptsImageGif"] = @"true";
            capabilitiesDictionary[@"AcceptsImageJpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsImagePng"] = @"true";
            capabilitiesDictionary[@"AcceptsVideo3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg4"] = @"true";
            // The URL limit is stored as the text 512, not as a number.
            capabilitiesDictionary[@"MaxUrlLength"] = @"512";
            capabilitiesDictionary[@"preferredImageMime"] = @"image/gif";
            capabilitiesDictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilitiesDictionary[@"preferredRenderingType"] = @"xhtml-basic";
            capabilitiesDictionary[@"SupportedImageGifVersion"] = @"gif89a";
            capabilitiesDictionary[@"SupportsChtmlRendering"] = @"false";
            capabilitiesDictionary[@"supportsCSS"] = @"true";
            capabilitiesDictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Gates on _support_minorVersion being exactly the text 3; because of the ^ and $ anchors,
        /// values such as 33 or 3.0 fail and the method returns false without calling anything.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_minorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool parsed = worker.ProcessRegex(s, @"^3$");
            if ((parsed == false)) {
                return false;
            }
            // The seven manufacturer calls run in the order written and their return values are
            // discarded. A failed check neither stops the following calls nor changes this
            // method's true result. If more than one of them writes the same key, the call made
            // last wins.
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_softbank_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_samsung_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_htc_seq_1Process(headers, browserCaps);
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This is a case-insensitive, unanchored test, so any _support_deviceIdentity that
        /// contains the pattern's text anywhere, in any case, passes.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool parsed = worker.ProcessRegex(s, @"(?i)Ericsson");
            if ((parsed == false)) {
                return false;
            }
            // The narrower check's result is ignored. Once the outer pattern matched, this method
            // returns true even when the narrower check fails and no capabilities were written
            // along this chain.
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This check is again case-insensitive and unanchored, on the same identity string.
        /// Passing it is required before the model name is extracted, and, like its caller, it
        /// returns true as soon as its own pattern matches, whatever the next step returns.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool parsed = worker.ProcessRegex(s, @"(?i)SonyEricsson");
            if ((parsed == false)) {
                return false;
            }
            Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model name that follows the manufacturer prefix and then selects at most
        /// one per-model capability set by trying exact-name methods in a fixed order.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Worked example: for an identity that is the prefix followed by K800i/1.0, \s?
            // matches nothing, [a-zA-Z0-9]+ greedily takes K800i, and / satisfies [;/\s], so
            // DeviceName becomes K800i. An identity that ends right after the model, with no ;, /
            // or whitespace following it, fails here, and the method returns false before any key
            // is written.
            bool parsed = worker.ProcessRegex(s, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((parsed == false)) {
                return false;
            }
            // The same pattern is run again on the same key through the same worker. The indexer
            // lookups on the next lines expand the ${DeviceName} group of this pattern.
            worker.ProcessRegex(((string)(capabilitiesDictionary[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            capabilitiesDictionary[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The name must be written to _support_mobileDeviceModel before the device checks
            // below run, because every shown device method reads that key and tests it.
            // mobileDeviceModel receives the same text.
            capabilitiesDictionary[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // Device methods are tried in the order written. Because || short-circuits, the first
            // one that returns true stops the chain and the rest are never called. Each shown
            // device method uses a ^…$ pattern without (?i), so only an exact, case-matching name
            // such as K800i selects it; k800i or K800iX falls through to the next candidate.
            if (((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k310i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k610i_seq_1Process(headers, browserCaps)) 
                        || (Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k800i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_v630iv_seq_1Process(headers, browserCaps)))) {
                return true;
            }
            // The candidates are split across several if blocks of the same shape. Each block
            // returns true on its first success, so the order of the blocks is also the order of
            // the calls.
            if ((((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k510i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w300i_seq_1Process(headers, browserCaps)) 
                        || ((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w380i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k310a_seq_1Process(headers, browserCaps)) 
                        || ((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k310c_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k310iv_seq_1Process(headers, browserCaps)) 
                        || (Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k510a_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k510c_seq_1Process(headers, browserCaps))))))) {
                return true;
            }
            if ((((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k530c_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k530i_seq_1Process(headers, browserCaps)) 
                        || (Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k550c_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k550i_seq_1Process(headers, browserCaps))) 
                        || ((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k550im_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k750i_seq_1Process(headers, browserCaps)) 
                        || (Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k770i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k770iv_seq_1Process(headers, browserCaps))))) {
                return true;
            }
            // This block continues the same scan. If an earlier block already matched, none of
            // these methods is reached.
            if ((((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k800c_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k800iv_seq_1Process(headers, browserCaps)) 
                        || ((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k810i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k850i_seq_1Process(headers, browserCaps)) 
                        || (Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_s500i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w200a_seq_1Process(headers, browserCaps))) 
                        || ((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w200i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w350a_seq_1Process(headers, browserCaps)) 
                        || (Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w350i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w380a_seq_1Process(headers, browserCaps)))))) {
                return true;
            }
            // The w810i model has two methods. If the seq_1 method returns true, short-circuiting
            // skips the seq_2 method entirely, so the seq_2 method runs only when seq_1 declines.
            if ((((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w580i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w600i_seq_1Process(headers, browserCaps)) 
                        || ((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w610i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w660i_seq_1Process(headers, browserCaps)) 
                        || (Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w710i_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps)))) 
                        || ((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w810i_seq_2Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w850i_seq_1Process(headers, browserCaps)) 
                        || (Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w850iv_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps))))) {
                return true;
            }
            // This is the last group of candidates. Its final operand stands alone rather than in
            // a pair, but it behaves the same way under ||.
            if ((((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w880iv_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_w890i_seq_1Process(headers, browserCaps)) 
                        || ((Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_z310a_seq_1Process(headers, browserCaps) || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_z550a_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_z610i_seq_1Process(headers, browserCaps))))) {
                return true;
            }
            // This line is reached when no device method matched. The method still returns true
            // because the identity pattern matched and the model name is already stored; only the
            // per-model capability keys are left unset.
            return true;
        }
        
        /// <summary>
        /// Applies capabilities only when the extracted model name is exactly K310i. Compared with
        /// the K610i and K800i methods, this model reports PNG as not accepted and AAC as not
        /// accepted, and all three Ajax flags are false.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k310i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool parsed = worker.ProcessRegex(s, @"^K310i$");
            if ((parsed == false)) {
                return false;
            }
            // Assigning through the IDictionary indexer adds the key if it is absent or replaces
            // any value already stored, so these values override anything written for the request
            // earlier.
            capabilitiesDictionary[@"AcceptsAudio3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAac"] = @"false";
            capabilitiesDictionary[@"AcceptsAudioAmr"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioIMelody"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMidi"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMp3"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioWav"] = @"true";
            capabilitiesDictionary[@"AcceptsImageBmp"] = @"true";
            capabilitiesDictionary[@"AcceptsImageGif"] = @"true";
            capabilitiesDictionary[@"AcceptsImageJpeg"] = @"true";
            // PNG is rejected while GIF, JPEG, BMP and SVG are accepted, and preferredImageMime is
            // set to image/gif below.
            capabilitiesDictionary[@"AcceptsImagePng"] = @"false";
            capabilitiesDictionary[@"AcceptsImageSVG"] = @"true";
            capabilitiesDictionary[@"AcceptsVideo3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg4"] = @"true";
            // All three Ajax flags are false for this model, and the constructor-syntax key is the
            // text none rather than an empty value.
            capabilitiesDictionary[@"AjaxCanManipulateCss"] = @"false";
            capabilitiesDictionary[@"AjaxSupportsGetElementByID"] = @"false";
            capabilitiesDictionary[@"AjaxSupportsInnerHtml"] = @"false";
            capabilitiesDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The URL limit is the text 256, half of the 512 given to the SEC-SGHX836 method
            // above.
            capabilitiesDictionary[@"MaxUrlLength"] = @"256";
            capabilitiesDictionary[@"preferredImageMime"] = @"image/gif";
            capabilitiesDictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilitiesDictionary[@"preferredRenderingType"] = @"xhtml-basic";
            capabilitiesDictionary[@"SupportedAudio3gppVersion"] = @"1";
            capabilitiesDictionary[@"SupportedFlashVersion"] = @"none";
            capabilitiesDictionary[@"SupportedImageGifVersion"] = @"gif89a";
            capabilitiesDictionary[@"SupportedVideo3gppVersion"] = @"1";
            // This model reports both CHTML and XHTML rendering as true while HTML rendering is
            // false. preferredRenderingType stays xhtml-basic, with application/xhtml+xml as the
            // rendering MIME type.
            capabilitiesDictionary[@"SupportsChtmlRendering"] = @"true";
            capabilitiesDictionary[@"supportsCSS"] = @"true";
            // Of the CSS feature keys, only background colour is false; background image, border,
            // link colour, margin and padding are true.
            capabilitiesDictionary[@"SupportsCssBackgroundColor"] = @"false";
            capabilitiesDictionary[@"SupportsCssBackgroundImage"] = @"true";
            capabilitiesDictionary[@"SupportsCssBorder"] = @"true";
            capabilitiesDictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilitiesDictionary[@"SupportsCssMargin"] = @"true";
            capabilitiesDictionary[@"SupportsCssPadding"] = @"true";
            capabilitiesDictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilitiesDictionary[@"SupportsHtmlRendering"] = @"false";
            capabilitiesDictionary[@"SupportsStandAloneFlash"] = @"false";
            capabilitiesDictionary[@"SupportsSymbolAccessKeys"] = @"false";
            capabilitiesDictionary[@"SupportsWapPush"] = @"true";
            capabilitiesDictionary[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen is stored as height then width, 140 by 124 pixels, both as text.
            capabilitiesDictionary[@"UsableScreenPixelsHeight"] = @"140";
            capabilitiesDictionary[@"UsableScreenPixelsWidth"] = @"124";
            return true;
        }
        
        /// <summary>
        /// Selected only by the exact model name K610i. It differs from K310i in accepting AAC,
        /// turning all three Ajax flags on, reporting CHTML rendering as false, and allowing CSS
        /// background colour.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k610i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool parsed = worker.ProcessRegex(s, @"^K610i$");
            if ((parsed == false)) {
                return false;
            }
            capabilitiesDictionary[@"AcceptsAudio3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAac"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAmr"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioIMelody"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMidi"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMp3"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioWav"] = @"true";
            capabilitiesDictionary[@"AcceptsImageBmp"] = @"true";
            capabilitiesDictionary[@"AcceptsImageGif"] = @"true";
            capabilitiesDictionary[@"AcceptsImageJpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsImagePng"] = @"false";
            capabilitiesDictionary[@"AcceptsImageSVG"] = @"true";
            capabilitiesDictionary[@"AcceptsVideo3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg4"] = @"true";
            // The Ajax flags are all true here, yet the constructor-syntax key is still none, the
            // same as for the models whose flags are false.
            capabilitiesDictionary[@"AjaxCanManipulateCss"] = @"true";
            capabilitiesDictionary[@"AjaxSupportsGetElementByID"] = @"true";
            capabilitiesDictionary[@"AjaxSupportsInnerHtml"] = @"true";
            capabilitiesDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // At 128, this is the lowest MaxUrlLength among the shown methods; the others use 512,
            // 256 or 2048.
            capabilitiesDictionary[@"MaxUrlLength"] = @"128";
            capabilitiesDictionary[@"preferredImageMime"] = @"image/gif";
            capabilitiesDictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilitiesDictionary[@"preferredRenderingType"] = @"xhtml-basic";
            capabilitiesDictionary[@"SupportedAudio3gppVersion"] = @"1";
            capabilitiesDictionary[@"SupportedFlashVersion"] = @"none";
            capabilitiesDictionary[@"SupportedImageGifVersion"] = @"gif89a";
            capabilitiesDictionary[@"SupportedVideo3gppVersion"] = @"1";
            // CHTML rendering is false for this model, unlike K310i, so XHTML is the only markup
            // flag set to true.
            capabilitiesDictionary[@"SupportsChtmlRendering"] = @"false";
            capabilitiesDictionary[@"supportsCSS"] = @"true";
            capabilitiesDictionary[@"SupportsCssBackgroundColor"] = @"true";
            capabilitiesDictionary[@"SupportsCssBackgroundImage"] = @"true";
            capabilitiesDictionary[@"SupportsCssBorder"] = @"true";
            capabilitiesDictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilitiesDictionary[@"SupportsCssMargin"] = @"true";
            capabilitiesDictionary[@"SupportsCssPadding"] = @"true";
            capabilitiesDictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilitiesDictionary[@"SupportsHtmlRendering"] = @"false";
            capabilitiesDictionary[@"SupportsStandAloneFlash"] = @"false";
            capabilitiesDictionary[@"SupportsSymbolAccessKeys"] = @"false";
            capabilitiesDictionary[@"SupportsWapPush"] = @"true";
            capabilitiesDictionary[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen is 220 high by 170 wide, larger than the K310i's 140 by 124.
            capabilitiesDictionary[@"UsableScreenPixelsHeight"] = @"220";
            capabilitiesDictionary[@"UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        /// <summary>
        /// Selected by the exact model name K800i. This model accepts both PNG and SVG, and it
        /// supports getElementById and CSS manipulation through Ajax but not innerHTML.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k800i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool parsed = worker.ProcessRegex(s, @"^K800i$");
            if ((parsed == false)) {
                return false;
            }
            capabilitiesDictionary[@"AcceptsAudio3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAac"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAmr"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioIMelody"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMidi"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMp3"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioWav"] = @"true";
            capabilitiesDictionary[@"AcceptsImageBmp"] = @"true";
            capabilitiesDictionary[@"AcceptsImageGif"] = @"true";
            capabilitiesDictionary[@"AcceptsImageJpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsImagePng"] = @"true";
            capabilitiesDictionary[@"AcceptsImageSVG"] = @"true";
            capabilitiesDictionary[@"AcceptsVideo3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg4"] = @"true";
            capabilitiesDictionary[@"AjaxCanManipulateCss"] = @"true";
            capabilitiesDictionary[@"AjaxSupportsGetElementByID"] = @"true";
            // innerHTML is the only Ajax flag set to false for this model.
            capabilitiesDictionary[@"AjaxSupportsInnerHtml"] = @"false";
            capabilitiesDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilitiesDictionary[@"MaxUrlLength"] = @"256";
            capabilitiesDictionary[@"preferredImageMime"] = @"image/gif";
            capabilitiesDictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilitiesDictionary[@"preferredRenderingType"] = @"xhtml-basic";
            capabilitiesDictionary[@"SupportedAudio3gppVersion"] = @"1";
            capabilitiesDictionary[@"SupportedFlashVersion"] = @"none";
            capabilitiesDictionary[@"SupportedImageGifVersion"] = @"gif89a";
            capabilitiesDictionary[@"SupportedVideo3gppVersion"] = @"1";
            capabilitiesDictionary[@"SupportsChtmlRendering"] = @"true";
            capabilitiesDictionary[@"supportsCSS"] = @"true";
            // supportsCSS above is true, while all six CSS feature keys here are false. Code that
            // reads both sees that combination exactly as written.
            capabilitiesDictionary[@"SupportsCssBackgroundColor"] = @"false";
            capabilitiesDictionary[@"SupportsCssBackgroundImage"] = @"false";
            capabilitiesDictionary[@"SupportsCssBorder"] = @"false";
            capabilitiesDictionary[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilitiesDictionary[@"SupportsCssMargin"] = @"false";
            capabilitiesDictionary[@"SupportsCssPadding"] = @"false";
            // This is the only shown method that sets SupportsEmbeddedFlashInWebPages to true,
            // even though SupportedFlashVersion is none and stand-alone Flash is false.
            capabilitiesDictionary[@"SupportsEmbeddedFlashInWebPages"] = @"true";
            capabilitiesDictionary[@"SupportsHtmlRendering"] = @"false";
            capabilitiesDictionary[@"SupportsStandAloneFlash"] = @"false";
            capabilitiesDictionary[@"SupportsSymbolAccessKeys"] = @"false";
            capabilitiesDictionary[@"SupportsWapPush"] = @"true";
            capabilitiesDictionary[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen is 300 high by 234 wide, the largest among the shown models.
            capabilitiesDictionary[@"UsableScreenPixelsHeight"] = @"300";
            capabilitiesDictionary[@"UsableScreenPixelsWidth"] = @"234";
            return true;
        }
        
        /// <summary>
        /// Selected by the exact name V630iv, including the lowercase trailing letters, so V630i or
        /// V630IV does not match. Its MaxUrlLength is 256.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_v630iv_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool parsed = worker.ProcessRegex(s, @"^V630iv$");
            if ((parsed == false)) {
                return false;
            }
            capabilitiesDictionary[@"AcceptsAudio3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAac"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAmr"] = @"true";
            // iMelody is rejected here, although the K310i, K610i and K800i methods accept it.
            capabilitiesDictionary[@"AcceptsAudioIMelody"] = @"false";
            capabilitiesDictionary[@"AcceptsAudioMidi"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMp3"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioWav"] = @"true";
            // BMP is rejected while PNG and SVG are accepted, the reverse of the K310i's PNG
            // choice.
            capabilitiesDictionary[@"AcceptsImageBmp"] = @"false";
            capabilitiesDictionary[@"AcceptsImageGif"] = @"true";
            capabilitiesDictionary[@"AcceptsImageJpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsImagePng"] = @"true";
            capabilitiesDictionary[@"AcceptsImageSVG"] = @"true";
            capabilitiesDictionary[@"AcceptsVideo3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg4"] = @"true";
            // All three Ajax flags are false, matching K310i rather than K610i.
            capabilitiesDictionary[@"AjaxCanManipulateCss"] = @"false";
            capabilitiesDictionary[@"AjaxSupportsGetElementByID"] = @"false";
            capabilitiesDictionary[@"AjaxSupportsInnerHtml"] = @"false";
            capabilitiesDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilitiesDictionary[@"MaxUrlLength"] = @"256";
            capabilitiesDictionary[@"preferredImageMime"] = @"image/gif";
            capabilitiesDictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilitiesDictionary[@"preferredRenderingType"] = @"xhtml-basic";
            capabilitiesDictionary[@"SupportedAudio3gppVersion"] = @"1";
            capabilitiesDictionary[@"SupportedFlashVersion"] = @"none";
            capabilitiesDictionary[@"SupportedImageGifVersion"] = @"gif89a";
            capabilitiesDictionary[@"SupportedVideo3gppVersion"] = @"1";
            capabilitiesDictionary[@"SupportsChtmlRendering"] = @"true";
            capabilitiesDictionary[@"supportsCSS"] = @"true";
            capabilitiesDictionary[@"SupportsCssBackgroundColor"] = @"false";
            capabilitiesDictionary[@"SupportsCssBackgroundImage"] = @"true";
            capabilitiesDictionary[@"SupportsCssBorder"] = @"true";
            capabilitiesDictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilitiesDictionary[@"SupportsCssMargin"] = @"true";
            capabilitiesDictionary[@"SupportsCssPadding"] = @"true";
            capabilitiesDictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilitiesDictionary[@"SupportsHtmlRendering"] = @"false";
            capabilitiesDictionary[@"SupportsStandAloneFlash"] = @"false";
            capabilitiesDictionary[@"SupportsSymbolAccessKeys"] = @"false";
            capabilitiesDictionary[@"SupportsWapPush"] = @"true";
            capabilitiesDictionary[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen is 200 high by 170 wide; the width equals the K610i's, but the
            // height is 20 pixels less.
            capabilitiesDictionary[@"UsableScreenPixelsHeight"] = @"200";
            capabilitiesDictionary[@"UsableScreenPixelsWidth"] = @"170";
            return true;
        }
        
        /// <summary>
        /// Selected by the exact name K510i. It rejects iMelody and MPEG video while still
        /// accepting MPEG-4 and 3GPP video, and it turns all three Ajax flags on.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_sonyericsson_device_k510i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilitiesDictionary = browserCaps.Capabilities;
            string s = ((string)(capabilitiesDictionary[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool parsed = worker.ProcessRegex(s, @"^K510i$");
            if ((parsed == false)) {
                return false;
            }
            capabilitiesDictionary[@"AcceptsAudio3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAac"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioAmr"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioIMelody"] = @"false";
            capabilitiesDictionary[@"AcceptsAudioMidi"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioMp3"] = @"true";
            capabilitiesDictionary[@"AcceptsAudioWav"] = @"true";
            capabilitiesDictionary[@"AcceptsImageBmp"] = @"true";
            capabilitiesDictionary[@"AcceptsImageGif"] = @"true";
            capabilitiesDictionary[@"AcceptsImageJpeg"] = @"true";
            capabilitiesDictionary[@"AcceptsImagePng"] = @"true";
            // This key is spelled AcceptsImageSvg, whereas the other shown methods write
            // AcceptsImageSVG; the dictionary treats whatever key text is written as its own
            // entry.
            capabilitiesDictionary[@"AcceptsImageSvg"] = @"false";
            capabilitiesDictionary[@"AcceptsVideo3gpp"] = @"true";
            capabilitiesDictionary[@"AcceptsVideoMpeg"] = @"false";
            capabilitiesDictionary[@"AcceptsVideoMpeg4"] = @"true";
            capabilitiesDictionary[@"AjaxCanManipulateCss"] = @"true";
            capabilitiesDictionary[@"AjaxSupportsGetElementByID"] = @"true";
            capabilitiesDictionary[@"AjaxSupportsInnerHtml"] = @"true";
            capabilitiesDictionary[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // This is the only shown device method that also writes the Browser key. It replaces
            // whatever value that key already held, and only when this exact model matched.
            capabilitiesDictionary[@"Browser"] = @"NetFront";
            // At 2048, this is the largest MaxUrlLength among the shown methods, sixteen times the
            // K610i's 128.
            capabilitiesDictionary[@"MaxUrlLength"] = @"2048";
            capabilitiesDictionary[@"preferredImageMime"] = @"image/gif";
            capabilitiesDictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilitiesDictionary[@"preferredRenderingType"] = @"xhtml-basic";
            capabilitiesDictionary[@"SupportedAudio3gppVersion"] = @"1";
            capabilitiesDictionary[@"SupportedFlashVersion"] = @"none";
            capabilitiesDictionary[@"SupportedImageGifVersion"] = @"gif89a";
            capabilitiesDictionary[@"SupportedVideo3gppVersion"] = @"1";
            capabilitiesDictionary[@"SupportsChtmlRendering"] = @"true";
            capabilitiesDictionary[@"supportsCSS"] = @"true";
            capabilitiesDictionary[@"SupportsCssBackgroundColor"] = @"true";
            capabilitiesDictionary[@"SupportsCssBackgroundImage"] = @"true";
            capabilitiesDictionary[@"SupportsCssBorder"] = @"true";
            capabilitiesDictionary[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilitiesDictionary[@"SupportsCssMargin"] = @"true";
            capabilitiesDictionary[@"SupportsCssPadding"] = @"true";
            capabilitiesDictionary[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilitiesDictionary[@"SupportsHtmlRendering"] = @"false";
            capabilitiesDictionary[@"SupportsStandAloneFlash"] = @"false";
            // This is the only shown device method that sets SupportsSymbolAccessKeys to true.
            capabilitiesDictionary[@"SupportsSymbolAccessKeys"] = @"true";
            capabilitiesDictionary[@"SupportsWapPush"] = @"true";
            capabilitiesDictionary[@"SupportsXhtmlRendering"] = @"true";
            // The usable screen is 138 high by 124 wide: the same width as the K310i, two pixels
            // shorter.
            capabilitiesDictionary[@"UsableScreenPixelsHeight"] = @"138";
            capabilitiesDictionary[@"UsableScreenPixelsWidth"] = @"124";
            return true;
        }
    }
}
