/*
 * Sets capability values for individual handset models of one manufacturer. It does this by
 * matching strings already stored in browserCaps.Capabilities, a dictionary that every method here
 * reads and writes. Three parent matchers test the _support_deviceIdentity entry with different
 * patterns and copy the captured DeviceName into mobileDeviceModel and _support_mobileDeviceModel.
 * They then try model matchers in a fixed order until one returns true. Each model matcher
 * compares _support_mobileDeviceModel with an anchored pattern and, only on a match, overwrites a
 * block of capability entries with string values. Parents must write the model entry before
 * calling children, and a parent's result reports only its own match.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Returns false and leaves the dictionary unchanged when _support_mobileDeviceModel is not
        /// exactly the pinned model. Otherwise it writes 40 capability strings and returns true.
        /// The headers argument is not read.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Reads the model string that a parent matcher stored, so this method gives a useful
            // answer only after that entry has been written.
            string parentValue_1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61_seq_1"
            // A new RegexWorker is bound to browserCaps for this single test; the model matchers
            // share no worker state.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole model string to match. A model that only adds
            // a trailing letter, such as the one the next method tests, therefore fails here.
            if ((regexWorker.ProcessRegex(parentValue_1, "^E61$") != true)) {
                return false;
            }
            
            #line 1
            // Every value is stored as a string, including booleans and numbers, and each
            // assignment replaces any earlier value for that key. Nothing is written before the
            // match succeeds, so a false return has no side effects.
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
            // PNG is off here, while the next method, whose model differs only by a suffix letter,
            // turns it on.
            capabilities["AcceptsImagePng"] = "false";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            // 'none' goes with the three false Ajax entries above. Most matchers that set those
            // flags to true use 'standard' instead; the two that also set
            // SupportsSamePageAnchorLinks are the exception.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // 538 is the URL limit shared by most matchers here. Only the two matchers that also
            // set SupportsSamePageAnchorLinks use 8192.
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
            // Usable screen size in pixels, stored as strings with height before width: here 220
            // high by 314 wide, so the area is wider than tall.
            capabilities["UsableScreenPixelsHeight"] = "220";
            capabilities["UsableScreenPixelsWidth"] = "314";
            return true;
        }
        
        /// <summary>
        /// Has the same shape as the previous matcher, with a pattern that adds a trailing
        /// lowercase i. It writes the same 40 keys and differs only in PNG, the three Ajax flags,
        /// the XMLHttpRequest syntax and SupportsHtmlRendering.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e61i_seq_1"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because both patterns are anchored at both ends, this pattern and the one above can
            // never match the same model string.
            if ((regexWorker.ProcessRegex(parentValue_1, "^E61i$") != true)) {
                return false;
            }
            
            #line 1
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
            // The Ajax DOM flags are true here, and the constructor syntax below is 'standard'
            // rather than 'none'.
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
            // This is the only matcher here that sets SupportsHtmlRendering to true. All others
            // write false.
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
        /// Writes 40 keys. It is the only matcher here that sets AcceptsImageBmp to false, and its
        /// usable screen is 210 high by 229 wide.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e65_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e65_seq_1"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((regexWorker.ProcessRegex(parentValue_1, "^E65$") != true)) {
                return false;
            }
            
            #line 1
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
            // The height of 210 and width of 229 are close to square, unlike the 220 by 314 of the
            // two matchers above.
            capabilities["UsableScreenPixelsHeight"] = "210";
            capabilities["UsableScreenPixelsWidth"] = "229";
            return true;
        }
        
        /// <summary>
        /// Writes 41 keys, one more than the other full matchers, because it adds
        /// SupportsSamePageAnchorLinks. It also carries the larger MaxUrlLength of 8192. Its body
        /// is identical to the seq_2 matcher below, which uses the same pattern.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_1"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((regexWorker.ProcessRegex(parentValue_1, "^N73$") != true)) {
                return false;
            }
            
            #line 1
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
            // Only this matcher and its twin set AcceptsImageSVG to true. The others write false
            // or leave the key alone.
            capabilities["AcceptsImageSVG"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            // The Ajax DOM flags above are true, yet the constructor syntax is 'none'. This
            // combination appears only in this matcher and its twin.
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
            // Here the usable height of 260 exceeds the width of 234, the reverse of the first two
            // matchers.
            capabilities["UsableScreenPixelsHeight"] = "260";
            capabilities["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// First parent matcher. It tests the device identity rather than the model, derives the
        /// model from it, and hands off to two model matchers. It returns true whenever the
        /// identity pattern matches, even if neither child recognises the model.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The dictionary belongs to browserCaps, so every entry written below stays visible to
            // anything that reads browserCaps afterwards.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Reads _support_deviceIdentity, which must be filled before this method is called for
            // the pattern to have anything to match.
            string parentValue_1 = ((string)(capabilities["_support_deviceIdentity"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_3"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored. The pattern needs a semicolon, exactly one
            // whitespace character, the manufacturer word, optional whitespace, an alphanumeric
            // run captured as DeviceName, an optional hyphen plus digits captured as
            // DeviceVersion, and then a semicolon or slash. For that word followed by ' AB12-3;',
            // DeviceName is 'AB12' and DeviceVersion is '3'. Without a trailing ; or / there is no
            // match.
            if ((regexWorker.ProcessRegex(parentValue_1, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]") != true)) {
                return false;
            }
            
            #line 1
            // Runs the same match again on the same input, so that the DeviceName capture read
            // below comes from this worker's latest match.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // Both entries get the same captured text, for example 'AB12'. The model matchers read
            // only the _support_ copy.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Tries the two children in order and stops at the first that returns true; each child
            // writes only after its own exact match. DeviceVersion is not used, and the children's
            // results do not change this method's return value.
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_2Process(headers, browserCaps) != true)) {
                this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e71_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Uses the same pattern and makes the same 41 writes as the seq_1 matcher for this model.
        /// It is the first child tried by the parent above.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_2"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((regexWorker.ProcessRegex(parentValue_1, "^N73$") != true)) {
                return false;
            }
            
            #line 1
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
        /// Sets only 17 keys, far fewer than its siblings. Entries it does not touch, such as
        /// screen size, MaxUrlLength, the version strings and the Ajax flags, keep whatever values
        /// the dictionary already held. It runs only when the previous child in the first parent
        /// did not match.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e71_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e71_seq_1"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((regexWorker.ProcessRegex(parentValue_1, "^E71$") != true)) {
                return false;
            }
            
            #line 1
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
            // AcceptsImageSVG is absent from this list, so that entry keeps its earlier value.
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Second parent matcher, used for numeric model names. It has a single child and returns
        /// true on its own match, whether or not that child matches.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_deviceIdentity"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_4"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored. The pattern needs the manufacturer word, exactly
            // one whitespace character, then one or more digits captured as DeviceName. For that
            // word followed by ' 1234abc', DeviceName is '1234' because letters end the digit run.
            // A letter right after the space gives no match.
            if ((regexWorker.ProcessRegex(parentValue_1, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)") != true)) {
                return false;
            }
            
            #line 1
            // Repeats the match so that the capture read on the next line comes from this worker.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The child's result is ignored. If the digits are not its exact model, only the two
            // model entries above are written.
            this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_3250_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Writes 40 keys. It has the smallest usable screen among the matchers here, 144 high by
        /// 170 wide, and its body is identical to the seq_3 matcher for the same model.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_3250_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_3250_seq_2"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((regexWorker.ProcessRegex(parentValue_1, "^3250$") != true)) {
                return false;
            }
            
            #line 1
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
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            // gif87a appears only here and in the twin matcher for this model; all other full
            // matchers write gif89a. The two bodies match only as long as they are edited
            // together.
            capabilities["SupportedImageGifVersion"] = "gif87a";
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
            capabilities["UsableScreenPixelsHeight"] = "144";
            capabilities["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Third parent matcher. Its pattern is anchored to the start of the identity and allows no
        /// space between the manufacturer word and the model. After a match it tries three children
        /// in order.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_deviceIdentity"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_seq_5"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only when the identity begins with the manufacturer word in any case,
            // followed directly by an alphanumeric run captured as DeviceName and then a slash.
            // For that word followed by 'AB12/1.0', DeviceName is 'AB12'. A space or a hyphen
            // before the slash prevents the match.
            if ((regexWorker.ProcessRegex(parentValue_1, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/") != true)) {
                return false;
            }
            
            #line 1
            // Repeats the match on the same identity so the DeviceName read below comes from this
            // worker.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Children run in order until one returns true: the numeric model first, then the two
            // alphanumeric ones. The last child's result is discarded, and this method returns
            // true either way.
            if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_3250_seq_3Process(headers, browserCaps) != true)) {
                if ((this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_e65_seq_2Process(headers, browserCaps) != true)) {
                    this.Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_n73_seq_3Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// Second matcher for the numeric model, reached from the third parent. It uses the same
        /// pattern and makes the same 40 writes as the one reached from the second parent.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_3250_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parentValue_1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            
            #line 1 "Deviceshim_browser_series60_major_3_minor_0_manufacturer_nokia_device_3250_seq_3"
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((regexWorker.ProcessRegex(parentValue_1, "^3250$") != true)) {
                return false;
            }
            
            #line 1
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
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 1.1";
            // Shares gif87a with its twin only.
            capabilities["SupportedImageGifVersion"] = "gif87a";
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
            // The screen size of 144 by 170 matches its twin and is the smallest written in this
            // class.
            capabilities["UsableScreenPixelsHeight"] = "144";
            capabilities["UsableScreenPixelsWidth"] = "170";
            return true;
        }
    }
}
