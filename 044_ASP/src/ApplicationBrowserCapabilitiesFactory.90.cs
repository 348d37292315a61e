/*
 * These private steps refine a browser capability dictionary for Mozilla 4.0-style requests from
 * three phone makers. Each step reads a string from browserCaps.Capabilities and tests it with a
 * RegexWorker built over the same browserCaps. If the test fails, the step returns false and
 * writes nothing. Manufacturer steps test "_support_deviceIdentity"; the next step then extracts a
 * model name into "mobileDeviceModel" and "_support_mobileDeviceModel". Model steps then test that
 * stored name exactly and write fixed string values. A model step sees only what the extraction
 * step before it wrote, so it must run after that step. Where a caller chains candidates with ||,
 * the first one that returns true ends the chain.
 */
namespace ASP {
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every step reads and writes this dictionary, so values written by an earlier step
            // are what later steps match against.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so "MOT-", "MOTO-" or "Motorola" anywhere in the
            // identity passes. On a miss, false goes back to the caller and no capability is
            // touched.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "(?i)(MOT(O)?-|Motorola)");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // The result of model extraction is ignored, so this step still returns true for a
            // Motorola identity whose model cannot be extracted.
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start: "MOT-", not followed by "Moto", then a name of letters,
            // digits, '_', '.' or '-', then '/', whitespace, '@' or '('. For "MOT-ZN5/1.0 ...",
            // DeviceName is "ZN5". An identity starting "MOTO-" or "Motorola" passed the
            // manufacturer step but fails here, because the fourth character is not '-'.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // The worker matches the same string again before the indexer reads the named group.
            // The capture comes from this call's match.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            // Both keys receive the same captured text. The "_support_" copy is the one the model
            // step reads back as its input.
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Only ZN5 has a model profile here. Its result is ignored, so any other captured
            // Motorola model keeps just the two model keys set above.
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_motorola_device_zn5_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_motorola_device_zn5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // No (?i) here, so the match is exact and case-sensitive. A captured "zn5" would not
            // match, because the capture keeps the identity's original casing.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "^ZN5$");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // All values are stored as strings such as "true" and "512", not as bool or int.
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["cookies"] = "true";
            caps["MaxUrlLength"] = "512";
            // The preferred image type is GIF, although the lines above mark BMP, JPEG and PNG as
            // accepted too.
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_handspring_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive substring test: "hspr-" anywhere in the identity selects this
            // manufacturer branch.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "(?i)hspr-");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // As with Motorola, this step reports success once the manufacturer matched, whether
            // or not a model name follows.
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_handspring_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_handspring_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unanchored. It captures "hspr-" plus letters and digits, and needs ';' or ')' right
            // after. For "...; hspr-H102; ...", DeviceName is "hspr-H102", prefix included.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "(?i)(?\'DeviceName\'hspr-[a-zA-Z0-9]+)[;\\)]");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // The match is repeated so the worker holds this string's groups when ${DeviceName} is
            // read below.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'hspr-[a-zA-Z0-9]+)[;\\)]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_handspring_device_hspr_h102_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_handspring_device_hspr_h102_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The stored name includes the "hspr-" prefix, so the pattern includes it too. It is
            // case-sensitive: a captured "HSPR-H102" would not match.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "^hspr-H102$");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // Only these two entries are written. Every other capability keeps whatever value it
            // already had.
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored. Any one of "NOK-", "Nokia", "Series60", "Series 60"
            // or "Maemo" anywhere admits the identity to the Nokia branch.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // The three extraction forms are tried in order: Maemo browser, then "; Nokia..."
            // inside the string, then a leading "Nokia...". The first one that matches stops the
            // rest. The block is empty and this step returns true even if none of them extracts a
            // model.
            if (((this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_seq_4Process(headers, browserCaps))) {
            }
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name sits after "Maemo browser", a version made of digits and dots, and
            // whitespace, and ends at '/'. For "Maemo browser 1.2 AB12/", DeviceName is "AB12".
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // This form only records the model. No model profile is invoked after it.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // It needs "; Nokia", an optional space, an alphanumeric name, an optional "-digits"
            // suffix, then ';' or '/'. For "...; Nokia 6300-2; ...", DeviceName is "6300" and
            // DeviceVersion is "2". Only DeviceName is stored below.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // The match is repeated so the ${DeviceName} expansion comes from this exact string.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // From this form only N95 gets a profile, so models such as "6300" found this way keep
            // just their names.
            this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is exact and case-sensitive, so "n95" or "N95b" would not match.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "^N95$");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // N95 is the only profile in this group that sets a GIF version, where ZN5 sets none.
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start, with "Nokia" followed directly by the name and no space,
            // ending at '/'. For "Nokia2610/2.0 ...", DeviceName is "2610". This runs only when
            // the "; Nokia" form above did not match.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // The match is repeated so the named group is read from this string.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Each candidate is an exact model check on "_support_mobileDeviceModel", so at most
            // one can match, and the first true ends the chain. If none matches, only the two
            // model keys set above remain.
            if (((((((((((this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_2610_seq_1Process(headers, browserCaps) || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_2630_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_2760_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_3110c_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_3220_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6020_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6070_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6131_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6230_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps)) 
                            || this.Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_6500c_seq_1Process(headers, browserCaps))) {
            }
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_2610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is exact and case-sensitive against the extracted name. "2610b" or "2610 "
            // would not match.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "^2610$");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // This profile writes a wider set than the Motorola and N95 profiles: SVG, Ajax and
            // per-property CSS flags, Flash and 3GP versions, and usable screen size.
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            // The Ajax keys mark the device as having no DOM or XMLHttpRequest support. "none"
            // stands in for the constructor syntax.
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // "538" is stored as a string, like the pixel sizes below.
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // Here "none" marks no supported version, where other profiles store a version such as
            // "1" or "2".
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "none";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            // supportsCSS is "true" above, yet every individual CSS property flag is "false", so
            // consumers checking a specific property get false.
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Height and width are separate keys. For 2610 the usable area is 128 high by 121
            // wide.
            caps["UsableScreenPixelsHeight"] = "128";
            caps["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_2630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The exact, case-sensitive test means only the plain name "2630" selects this
            // profile.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "^2630$");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            // Unlike 2610, this profile marks 3GP and AAC audio and 3GP video as accepted, and
            // matches them with version "1" entries below.
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // Version values are strings, such as "1" here, and "none" when the format is
            // unsupported.
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // The usable area is 130 high by 122 wide, slightly larger than the 2610 profile's 128
            // by 121.
            caps["UsableScreenPixelsHeight"] = "130";
            caps["UsableScreenPixelsWidth"] = "122";
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_2760_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match on "2760" as extracted from the leading "Nokia2760/"
            // form.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "^2760$");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            // Unlike the other Nokia profiles in this group, MP3 is "false" here while AAC stays
            // "true".
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "none";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            // This is the only profile here that sets SupportsHtmlRendering to "true". It keeps
            // XHTML Basic as the preferred rendering type.
            caps["SupportsHtmlRendering"] = "true";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "130";
            caps["UsableScreenPixelsWidth"] = "122";
            return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_nokia_device_3110c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string self = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The lowercase 'c' is part of the exact, case-sensitive pattern, so an extracted
            // "3110C" would not match.
            bool dependencyIsSatisfy = regexWorker.ProcessRegex(self, "^3110c$");
            if ((dependencyIsSatisfy == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "2";
            // Flash support is given as the text "Lite 2.0" rather than "none". It pairs with the
            // embedded and standalone Flash flags set to "true" below.
            caps["SupportedFlashVersion"] = "Lite 2.0";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "2";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "false";
            caps["SupportsCssHyperLinkColorAttribute"] = "false";
            caps["SupportsCssMargin"] = "false";
            caps["SupportsCssPadding"] = "false";
            // 3110c is the only profile in this group that reports Flash support, both inside
            // pages and standalone.
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // The usable area is 140 high by 121 wide.
            caps["UsableScreenPixelsHeight"] = "140";
            caps["UsableScreenPixelsWidth"] = "121";
            return true;
        }
    }
}
