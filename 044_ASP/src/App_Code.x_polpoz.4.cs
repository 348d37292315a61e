/*
 * Matches stored capability strings against regular expressions and, on a match, writes fixed
 * per-device values into the capability dictionary of the HttpBrowserCapabilities object. Each
 * method reads one string from that dictionary and tests it with a fresh RegexWorker. On a miss it
 * returns false and writes nothing. On a hit it either writes values or calls deeper methods. The
 * minor-version test feeds two manufacturer tests, each of which hands on to a step that captures
 * a device name into mobileDeviceModel and _support_mobileDeviceModel. The device methods then
 * match that captured model, so capture must run before them. The dictionary is the only state the
 * methods share, so a later write to a key replaces an earlier one.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device leaf for one exact model name. It reads the already-captured model, not the raw
        /// identity, so it can only succeed after a capture step has filled
        /// _support_mobileDeviceModel. The bool result lets a caller chain several such leaves and
        /// stop at the first that matches.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_scp6600ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // All reads and writes go through this dictionary, so whatever is written here is
            // visible to every later method that handles the same request.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            // The cast yields null if the key was never set; the anchored pattern below then has
            // nothing to match against.
            string s1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends and without (?i), so only the exact model name in this exact
            // case matches; a longer name that merely contains it, or a lowercase form, fails.
            bool regexFound = regexWorker.ProcessRegex(s1, @"^SCP6600CA$");
            // A miss leaves every capability untouched, which is what allows a caller to try the
            // next leaf.
            if (regexFound == false) {
                return false;
            }
            // Capability values are stored as strings such as "true", "false", "none" or a number,
            // not as typed values.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength is a character count kept as text; 256 here versus 2048 in the last
            // leaf below.
            capabilities["MaxUrlLength"] = "256";
            // The preferred image and rendering MIME values are written alongside the matching
            // accept flags, so this device gets GIF images and XHTML Basic markup.
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen size in pixels as text, here 224 wide by 280 high; each leaf sets its
            // own pair.
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "224";
            // True tells the caller that this leaf claimed the request.
            return true;
        }
        
        /// <summary>
        /// Gate for minor version 0. It reads _support_minorVersion, which must already be set
        /// before this runs, and only then runs both manufacturer branches.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            // The pattern below is compared against this stored text, not against a parsed number.
            string s1 = ((string)(capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, anchored text match: "0" passes, while "00", "0.1" or an empty value fail and
            // the method returns false with no writes.
            bool regexFound = regexWorker.ProcessRegex(s1, @"^0$");
            if (regexFound == false) {
                return false;
            }
            // The return value is ignored and the next branch runs regardless, so both
            // manufacturer branches are tried in order on every request that passes the version
            // check.
            @Deviceshim_browser_netfront_major_3_minor_0_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            // Runs even when the previous branch matched. If both branches capture a model, this
            // one writes last, and its mobileDeviceModel and device values replace the earlier
            // ones.
            @Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_seq_1Process(headers, browserCaps);
            // Returns true once the version matched, whether or not either manufacturer branch
            // matched.
            return true;
        }
        
        /// <summary>
        /// First manufacturer gate. It tests the raw identity string and, on a hit, moves on to the
        /// name-capture step.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_sanyo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            // Reads _support_deviceIdentity, the raw identity text; every manufacturer and capture
            // step in this class reads this key.
            string s1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so a match anywhere in the identity is enough. Any
            // one alternative will do: " MM-" after whitespace, "SCP-", a brand word,
            // "(MobilePhone " or a slash-version token ending in -ST or -SY with optional digits.
            // For example, "(MobilePhone X1/2.0)" passes through the fourth alternative.
            bool regexFound = regexWorker.ProcessRegex(s1, @"(?i)((\sMM-)|(SCP-)|(Sanyo)|\(MobilePhone\s|(UP\.Browser/[\d\.]+\-(ST|SY)\d*))");
            if (regexFound == false) {
                return false;
            }
            // The capture step's result is ignored, so this gate returns true even when no device
            // name could be captured.
            @Deviceshim_browser_netfront_major_3_minor_0_manufacturer_sanyo_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures a device name that follows the MobilePhone token and writes it to both model
        /// keys.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_sanyo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            string s1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After "MobilePhone" and one whitespace character, it captures letters, digits and
            // hyphens up to a required slash. For example, "(MobilePhone AB-12/1.0)" captures
            // DeviceName "AB-12". "MobilePhone AB 12/" fails because a space stops the name before
            // any slash.
            bool regexFound = regexWorker.ProcessRegex(s1, @"(?i)MobilePhone\s(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if (regexFound == false) {
                return false;
            }
            // This is the same worker object, not a new one, so the group captured by the match on
            // it stays available to its indexer.
            System.Web.Configuration.RegexWorker regexWorker1 = regexWorker; // RegexWorker
            string s2 = ((string)(capabilities["_support_deviceIdentity"])); // string
            // The same pattern is applied to the same identity on that worker just before its
            // captured group is expanded below.
            regexWorker1.ProcessRegex(s2, @"(?i)MobilePhone\s(?'DeviceName'[a-zA-Z0-9\-]+)/");
            // The indexer expands ${DeviceName} to the captured text, for example "AB-12" from the
            // earlier example.
            capabilities["mobileDeviceModel"] = (regexWorker1["${DeviceName}"]);
            // The underscore-prefixed copy is the key that the device leaves read, so a leaf can
            // only match after this write.
            capabilities["_support_mobileDeviceModel"] = (regexWorker1["${DeviceName}"]);
            return true;
        }
        
        /// <summary>
        /// Second manufacturer gate. It tests the raw identity and, on a hit, moves on to the
        /// capture step that also picks a device leaf.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            string s1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive, and the alternatives are not grouped as a whole, so each one
            // except the last may match anywhere in the identity. The last is anchored by ^ and
            // needs "sam-" at the very start. For example, "Foo SGH123 bar" matches through the
            // whitespace-plus-SGH alternative.
            bool regexFound = regexWorker.ProcessRegex(s1, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)");
            if (regexFound == false) {
                return false;
            }
            // As in the other branch, the result of the next step is ignored and this gate still
            // returns true.
            @Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures a model beginning with "SCH-", stores it in both model keys, then tries the
        /// device leaves in a fixed order.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            string s1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The prefix group is optional, so only "SCH-" plus letters and digits is required.
            // For example, "x SCH-A1B2/1.0" captures "SCH-A1B2", while "SCH-A1-B" captures
            // "SCH-A1" because a hyphen ends the name. Because of (?i), "sch-a1" also matches and
            // is captured in lowercase, and the case-sensitive leaf patterns will not match that.
            bool regexFound = regexWorker.ProcessRegex(s1, @"(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            if (regexFound == false) {
                return false;
            }
            // The worker that just matched is reused so that its captured DeviceName group can be
            // expanded.
            System.Web.Configuration.RegexWorker regexWorker2 = regexWorker; // RegexWorker
            string s2 = ((string)(capabilities["_support_deviceIdentity"])); // string
            regexWorker2.ProcessRegex(s2, @"(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            // Both keys get the same captured name. The leaves below read the underscore-prefixed
            // key, so these writes must come before the chain.
            capabilities["mobileDeviceModel"] = (regexWorker2["${DeviceName}"]);
            capabilities["_support_mobileDeviceModel"] = (regexWorker2["${DeviceName}"]);
            // Because of the negations and short-circuit &&, the leaves are tried in this order
            // and the first one that returns true stops the chain. For example, if the fourth leaf
            // matches, the first three return false without writing, the fourth writes its values,
            // and the fifth and sixth are never called.
            if (!@Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u410_seq_1Process(headers, browserCaps) && 
                    !@Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u540_seq_1Process(headers, browserCaps) && 
                    !@Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u550_seq_1Process(headers, browserCaps) && 
                    !@Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u620_seq_1Process(headers, browserCaps) && 
                    !@Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u700_seq_1Process(headers, browserCaps) && 
                    !@Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u810_seq_1Process(headers, browserCaps)) {
                // Runs only when all six leaves above returned false, as the last candidate. Its
                // own result is ignored.
                @Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u900_seq_1Process(headers, browserCaps);
            }
            // True here means that a model was captured, whether or not any leaf matched it.
            return true;
        }
        
        /// <summary>
        /// Device leaf, first in the chain. It reads the captured model rather than the raw
        /// identity.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u410_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            string s1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored and case-sensitive, so only this exact model name sets the values below;
            // anything else falls through to the next leaf.
            bool regexFound = regexWorker.ProcessRegex(s1, @"^SCH-U410$");
            if (regexFound == false) {
                return false;
            }
            // On a match it writes a full set of keys, replacing any values that earlier stages
            // put under the same names.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen is 120 wide by 92 high; the third leaf writes the same pair.
            capabilities["UsableScreenPixelsHeight"] = "92";
            capabilities["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Second leaf in the chain. It is reached only when the first leaf returned false.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u540_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            string s1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexFound = regexWorker.ProcessRegex(s1, @"^SCH-U540$");
            if (regexFound == false) {
                return false;
            }
            // Unlike the first leaf, this one sets MIDI audio and BMP images to "false".
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            // This leaf reports GIF version gif89a where the first leaf reports gif87a.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            // CHTML rendering is "false" here, while XHTML rendering stays "true" below.
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "200";
            capabilities["UsableScreenPixelsWidth"] = "168";
            return true;
        }
        
        /// <summary>
        /// Third leaf in the chain. It is tried only when neither of the first two matched.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            string s1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexFound = regexWorker.ProcessRegex(s1, @"^SCH-U550$");
            if (regexFound == false) {
                return false;
            }
            // Its media flags match the second leaf's, but CHTML rendering is "true" and the
            // screen size is different.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "92";
            capabilities["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Fourth leaf in the chain. It is tried only after the first three fail to match.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u620_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            string s1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexFound = regexWorker.ProcessRegex(s1, @"^SCH-U620$");
            if (regexFound == false) {
                return false;
            }
            // Writes the same kinds of values as the earlier leaves. Any key it does not write
            // keeps whatever an earlier stage stored.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen is 168 wide by 165 high.
            capabilities["UsableScreenPixelsHeight"] = "165";
            capabilities["UsableScreenPixelsWidth"] = "168";
            return true;
        }
        
        /// <summary>
        /// Fifth leaf in the chain, tried only after the first four miss.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            string s1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexFound = regexWorker.ProcessRegex(s1, @"^SCH-U700$");
            if (regexFound == false) {
                return false;
            }
            // Apart from its screen size, it differs from the earlier leaves mainly in the WAP
            // push and CHTML values below.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            // This is the only leaf in the chain that sets WAP push to "false".
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen is 220 wide by 92 high.
            capabilities["UsableScreenPixelsHeight"] = "92";
            capabilities["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        
        /// <summary>
        /// Sixth and last leaf before the fallback. If it misses, the chain in the capture step
        /// goes on to the fallback method.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u810_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities; // HttpCapabilitiesBase
            // Reads the same captured model key as the other leaves. The cast yields null if the
            // key was never set.
            string s1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexFound = regexWorker.ProcessRegex(s1, @"^SCH-U810$");
            if (regexFound == false) {
                return false;
            }
            // This leaf writes only image, URL-length, MIME, XHTML and screen keys. Audio, video,
            // Ajax and CSS keys keep whatever earlier stages stored.
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            // This leaf sets MaxUrlLength to 2048, compared with 256 in the other leaves here.
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen is 72 wide by 96 high.
            capabilities["UsableScreenPixelsHeight"] = "96";
            capabilities["UsableScreenPixelsWidth"] = "72";
            // Returning true ends the leaf chain, so the fallback method is not called.
            return true;
        }
    }
}
