/*
 * Refines browser capabilities for phones, matched by manufacturer and then by model. Two
 * dispatcher methods pull a device name out of _support_deviceIdentity with a regular expression,
 * store it as both mobileDeviceModel and _support_mobileDeviceModel, and then try device methods
 * in a fixed order. Each device method checks _support_mobileDeviceModel against one exact model
 * string and, on a match, overwrites a block of capability entries with string values such as
 * "true", "false", pixel sizes and MIME types. All state passes through the
 * browserCaps.Capabilities dictionary, so the model key must be written before any device method
 * reads it. A device method that finds a different model returns false and changes nothing.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the 8800 profile: a 90 by 35 pixel usable screen, XHTML Basic as the preferred
        /// rendering, AMR and MIDI audio, and CSS reported as supported while every individual CSS
        /// feature flag is false. It uses the same match-then-write steps as the other device
        /// methods in this class.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_8800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // caps is the capabilities table of browserCaps itself, so every write below is seen
            // by the caller and by any method that runs later on the same object.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // _support_mobileDeviceModel is filled in by a dispatcher, which copies it from the
            // DeviceName capture; the cast assumes the stored value is a string.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the exact text 8800 matches; 88001 or
            // X8800 fail. It also has no (?i) flag, so letter case in a model name must match
            // exactly.
            bool match = regexWorker.ProcessRegex(capability, "^8800$");
            // Returning before any write means a non-matching model leaves every capability
            // exactly as it was, which lets a dispatcher go on to try the next model.
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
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
            // Values are stored as strings even when numeric; "128" here is a URL length limit
            // given as text.
            caps["MaxUrlLength"] = "128";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif87a";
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
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable height 35 and width 90 describe a very small screen area for this model.
            caps["UsableScreenPixelsHeight"] = "35";
            caps["UsableScreenPixelsWidth"] = "90";
            return true;
        }
        
        /// <summary>
        /// Applies the 9100 profile. It differs from the 8800 block in a larger 300 by 200 usable
        /// screen, MPEG video accepted, CHTML rendering on, and CSS background image, border,
        /// hyperlink color, margin and padding all reported as supported.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_9100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Same exact-match rule as the other device methods: only the text 9100 qualifies,
            // with no extra characters on either side.
            bool match = regexWorker.ProcessRegex(capability, "^9100$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "128";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportedVideo3gppVersion"] = "none";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "200";
            caps["UsableScreenPixelsWidth"] = "300";
            return true;
        }
        
        /// <summary>
        /// Dispatcher for identities containing LG followed by a dash or slash. When the pattern
        /// matches, it records the captured model name and then tries F9100 first and MG220 second.
        /// It returns true whenever its own pattern matched, even if neither model did, so a true
        /// result means the identity was recognised, not that a full profile was applied.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the raw identity text; nothing in this method checks for a missing value
            // before it goes to ProcessRegex.
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and not anchored, so LG may appear anywhere in the identity. The
            // name may contain letters, digits and dashes and must end at a slash, whitespace, a
            // semicolon or the end of the text. For LG-MG220/1.0 the capture is MG220; for
            // LG-F9100-ABC/1.0 it is F9100-ABC, because the dash is part of the class, so the
            // later ^F9100$ check would fail.
            bool match = regexWorker.ProcessRegex(capability, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((match == false)) {
                return false;
            }
            // Runs the same pattern again on the same worker, so the DeviceName read just below
            // comes from this match.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            // regexWorker["${DeviceName}"] expands the template from the last match on this worker
            // and yields the captured model name.
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The underscored copy is the key that every device method reads, so this assignment
            // has to come before the calls below.
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // MG220 is tried only when F9100 returns false. Because a device method changes
            // nothing when it fails, the order matters only if two checks could ever both match.
            if ((Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_f9100_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mg220_seq_1Process(headers, browserCaps);
            }
            // Returns true regardless of which, if any, device method matched.
            return true;
        }
        
        /// <summary>
        /// Applies the F9100 profile with WML 1.1 as the preferred rendering through
        /// text/vnd.wap.wml, CSS and XHTML turned off, and voice call initiation enabled. It writes
        /// far fewer keys than the other device methods: no Ajax, URL length, screen size or SVG
        /// entries. Keys it does not set keep whatever value earlier processing left in the table.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_f9100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the exact uppercase text F9100. Since the parent pattern is
            // case-insensitive, an identity written as lg-f9100 would capture f9100 and fail here.
            bool match = regexWorker.ProcessRegex(capability, "^F9100$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["canInitiateVoiceCall"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "text/vnd.wap.wml";
            caps["preferredRenderingType"] = "wml11";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "false";
            caps["SupportsXhtmlRendering"] = "false";
            return true;
        }
        
        /// <summary>
        /// Applies the MG220 profile. It is the only block in this group that sets cookies to true,
        /// uses gif89a instead of gif87a, and allows a 512 character URL. It reports BMP and PNG as
        /// not accepted and gives a 121 by 75 usable screen.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mg220_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on MG220; this method is reached from the LG dispatcher only after the
            // F9100 check has failed.
            bool match = regexWorker.ProcessRegex(capability, "^MG220$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "false";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["canInitiateVoiceCall"] = "true";
            caps["cookies"] = "true";
            // 512 is four times the 128 used by most other profiles in this group.
            caps["MaxUrlLength"] = "512";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "none";
            // gif89a here, where every other profile that sets this key uses gif87a.
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "none";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "75";
            caps["UsableScreenPixelsWidth"] = "121";
            return true;
        }
        
        /// <summary>
        /// Dispatcher for identities that begin with LGE followed by a dash or slash. On a match it
        /// records the model name and walks a fixed list of device methods until one matches. Like
        /// the LG dispatcher, it returns true as soon as its own pattern matched, whatever the
        /// device methods do.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start and case-insensitive. The name allows letters, digits and
            // underscores but not dashes, and must be followed by a slash or whitespace; unlike
            // the LG pattern, the end of text is not accepted. For LGE-VX8100/1.0 the capture is
            // VX8100, while a bare LGE-VX8100 with nothing after it does not match at all.
            bool match = regexWorker.ProcessRegex(capability, "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            if ((match == false)) {
                return false;
            }
            // Repeats the match on the same worker so the DeviceName expansion below reads these
            // captures.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Device methods read only this underscored key, so it has to be set before the chain
            // below starts.
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Each term is true only when that device method found a different model. The &&
            // operators short-circuit, so the first method that matches applies its profile and no
            // later method in the list runs; the condition as a whole is true only when every
            // listed model failed.
            if ((((((((((((((((((((((((((((((((((((((((((Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax260_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax275_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax300_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax380_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax565_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax585_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax830_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax8600_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_lg245_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_lg260_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_lg3300_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_lg380_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_lg5400_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_lg8700_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_lx125vno_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mx380_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mx500_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mx500_vez_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mx510_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mx800_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mx8500_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mx8550_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_mx8700_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_pls225_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx5200_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx5300_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx5400_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx5500_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8100_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8300_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8350_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8500_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8550_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8560_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8600_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8610_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx8700_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx9100_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx9400_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx9800_seq_1Process(headers, browserCaps) == false)))) {
                // Reached only after all the earlier checks have failed, making VX9900 the last
                // model tried; its result is ignored.
                Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_vx9900_seq_1Process(headers, browserCaps);
            }
            // Returns true even when no model in the list matched, leaving the captured model name
            // stored but no device profile applied.
            return true;
        }
        
        /// <summary>
        /// Applies the AX260 profile: MIDI and MP3 audio, MPEG video, CHTML and XHTML rendering,
        /// most CSS features except background color, and a 120 by 96 usable screen. It is the
        /// first device method tried by the LGE dispatcher.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax260_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on AX260; any other captured name returns false, which the dispatcher
            // takes as the cue to try AX275 next.
            bool match = regexWorker.ProcessRegex(capability, "^AX260$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "128";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportedVideo3gppVersion"] = "none";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // 96 high by 120 wide is the usable area reported for this model, not a full screen
            // size.
            caps["UsableScreenPixelsHeight"] = "96";
            caps["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Applies the AX275 profile, tried second in the LGE chain. Every value it writes is the
        /// same as in the AX260 block; only the model string it checks differs.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax275_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on AX275, tested only after AX260 has failed.
            bool match = regexWorker.ProcessRegex(capability, "^AX275$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "128";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportedVideo3gppVersion"] = "none";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "96";
            caps["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Applies the AX300 profile, tried third in the LGE chain. Its values are the same as the
        /// AX260 and AX275 blocks, so changing one of these three profiles leaves the other two as
        /// they are.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_ax300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on AX300, reached only after both AX260 and AX275 have returned false.
            bool match = regexWorker.ProcessRegex(capability, "^AX300$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "128";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportedVideo3gppVersion"] = "none";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "96";
            caps["UsableScreenPixelsWidth"] = "120";
            return true;
        }
    }
}
