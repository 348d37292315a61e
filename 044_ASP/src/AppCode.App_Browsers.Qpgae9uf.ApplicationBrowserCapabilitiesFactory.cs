/*
 * Refines the capabilities of a mobile request by running regular expressions over identity
 * strings that are already in the capabilities dictionary, then writing fixed string values back
 * into it. One broad check runs first, on _support_browserIdentity. Manufacturer checks then test
 * _support_deviceIdentity and capture a DeviceName group, which they store as mobileDeviceModel
 * and _support_mobileDeviceModel. Per-model checks read that stored model back, so a model step
 * only has a model to test if a manufacturer step has written one during the current request. Each
 * step returns whether its own pattern matched. Callers either run every step in turn or chain
 * steps with && so that the first match wins, with a fallback step.
 */
#pragma warning disable 1591

namespace ASP {
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Manufacturer step for one browser/manufacturer branch. It reads the device identity,
        /// captures the word that follows the manufacturer token in the pattern, stores it as the
        /// model, and then runs the single model check for this branch.
        /// </summary>
        private bool Deviceshim_browser_blazer_major___minor_4_manufacturer_tmobile_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The key may differ from request to request. This step gives no result of its own
            // unless the identity contains the manufacturer token followed by a space or
            // underscore.
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so the token may appear anywhere. For example, the
            // token, then "_Abc1", then " rest" gives DeviceName "Abc1", because [\w\d]+ stops at
            // the space.
            bool matched = regexWorker.ProcessRegex(key, "(?i)T-Mobile[\\s_](?\'DeviceName\'[\\w\\d]+)");
            if ((matched == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)T-Mobile[\\s_](?\'DeviceName\'[\\w\\d]+)");
            // The indexer expands ${DeviceName} from the worker's last match. The same captured
            // text goes to both keys: mobileDeviceModel is the visible value, and
            // _support_mobileDeviceModel is the key the model checks read.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Must run after the model keys are written, because the model check reads
            // _support_mobileDeviceModel. Its result is ignored, so this method returns true
            // whenever the manufacturer pattern matched.
            this.Deviceshim_browser_blazer_major___minor_4_manufacturer_tmobile_device_dash_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Model check that fires only when the stored model is exactly the word in the pattern,
        /// and then marks GIF images as accepted at the gif89a version.
        /// </summary>
        private bool Deviceshim_browser_blazer_major___minor_4_manufacturer_tmobile_device_dash_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends and case-sensitive. A captured model "Dash" matches, while
            // "dash" or "Dash2" do not, and in those cases the step leaves the capabilities
            // untouched.
            bool matched = regexWorker.ProcessRegex(key, "^Dash$");
            if ((matched == false)) {
                return false;
            }
            // Only these two keys change. Every other capability keeps the value that earlier
            // steps gave it.
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for another branch. The identity must start with the pattern's prefix
        /// and must not contain the rejected substring. Only then does the step that extracts the
        /// model run.
        /// </summary>
        private bool Deviceshim_browser_blazer_major___minor_4_manufacturer_vodafone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored with ^ and case-insensitive. After "/1.0/" it allows one optional zero
            // before a required V, so both ".../1.0/V..." and ".../1.0/0V..." pass.
            bool matched = regexWorker.ProcessRegex(key, "(?i)^Vodafone/1\\.0/[0]?V");
            if ((matched == false)) {
                return false;
            }
            key = ((string)(capabilities["_support_deviceIdentity"]));
            // This second test reuses the same worker and is case-sensitive. A match here makes
            // the method return false, even though the prefix test passed, so identities
            // containing this exact substring are excluded from the branch.
            matched = regexWorker.ProcessRegex(key, "Nokia");
            if ((matched != false)) {
                return false;
            }
            // Reached only when the prefix matched and the exclusion did not. The nested result is
            // ignored, so this method reports true even if extraction then fails.
            this.Deviceshim_browser_blazer_major___minor_4_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model from the identity's third path segment and stores it in both model
        /// keys.
        /// </summary>
        private bool Deviceshim_browser_blazer_major___minor_4_manufacturer_vodafone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName begins at the V and runs over letters and digits up to a required slash,
            // and the optional leading zero is left out of the capture. For example, the prefix,
            // then "/1.0/0VX1/more", stores "VX1". Without a trailing slash after the segment, the
            // match fails and nothing is written.
            bool matched = regexWorker.ProcessRegex(key, "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            if ((matched == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            // Both keys get the same captured text. The _support_ copy is the one that any later
            // model check would read.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Broad gate on the browser identity. On a match it sets the base HTML capabilities and
        /// then runs every manufacturer step in a fixed order.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored. There are three alternatives: "Smartphone" or "PPC"
            // directly followed by ";" or ")", or "IEMobile" anywhere, or ":PPC" anywhere. The
            // negative lookbehind stops a PPC match when PPC directly follows either of the two
            // desktop platform tokens in the pattern. So "(PPC; 240x320)" matches, while "PPC "
            // followed by a space matches only through another alternative.
            bool matched = regexWorker.ProcessRegex(key, "(?i)(((Smartphone)|(((?<!Macintosh;\\s\\w;\\s|X11;\\sLinux\\s))PPC))(;|\\))|IEMobile)|:PPC");
            if ((matched == false)) {
                return false;
            }
            // These base values are written before the manufacturer steps run, so any manufacturer
            // or model step that writes the same key replaces them.
            capabilities["browser"] = "Pocket IE";
            capabilities["cookies"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["preferredRenderingMime"] = "text/html";
            capabilities["preferredRenderingType"] = "html32";
            capabilities["SupportsHtmlRendering"] = "true";
            // All 24 manufacturer steps run unconditionally, and their results are ignored. Each
            // one applies its own identity test. If two of them match and write the same key, the
            // value from the call further down this list remains, so the order matters.
            this.Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_orange_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_sprint_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_utstarcom_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_verizon_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_amoi_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_audiovox_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_benq_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_hp_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_dopod_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_i_mate_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_tmobile_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_xda_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_kddi_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_apple_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_palm_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_pantech_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_sagem_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_windowsmobile_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate that tests the device identity for any of several prefixes and then
        /// tries model-extraction variants in order until one succeeds.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive, and only the final alternative is anchored to the start. The
            // others may match anywhere, so an identity containing, for example, " SGHX12" passes
            // through the \sSGH[A-Z0-9]+ branch.
            bool matched = regexWorker.ProcessRegex(key, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((matched == false)) {
                return false;
            }
            // The && chain short-circuits. If seq_2 returns true, seq_3 to seq_5 never run. The
            // fallback seq_6 runs only when all four return false. Whatever the outcome, this
            // method returns true once its gate matched.
            if ((((this.Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_2Process(headers, browserCaps) 
                        == false) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_3Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_4Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_5Process(headers, browserCaps) 
                        == false)) {
                // Fallback for identities that passed the gate but matched none of the four
                // earlier variants. Its result is ignored.
                this.Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_6Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// First extraction variant. It captures an "SGH-" model, stores it, and then selects
        /// exactly one model-specific step, or the fallback step.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive, so the captured text keeps the identity's own casing. For example,
            // "X-SGH-i900/1.0" captures "SGH-i900", because [a-zA-Z0-9]+ stops at "/". The
            // trailing group accepts whitespace, a slash, the end of the string, or any single
            // character.
            bool matched = regexWorker.ProcessRegex(key, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((matched == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            // The casing kept here decides which model step matches next, because those steps
            // compare case-sensitively.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Twenty-six exact-match model steps are tried in the order written, and the first one
            // to return true ends the chain. For example, model "SGH-i900V" fails the i900 step
            // because "^SGH-i900$" is anchored, and then matches the i900v step. "SGH-I600"
            // matches the first i600 step, while "SGH-i600" fails that step and matches the
            // second.
            if ((((((((((((((((((((((((((this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i900_seq_1Process(headers, browserCaps) 
                        == false) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i900v_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600_seq_2Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600v_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600v_seq_2Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600v_seq_3Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600orange_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_d500_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_d600_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_g600_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600tim_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i607_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i616_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i617_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i617_seq_2Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i688_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i718_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i718plus_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780orange_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780sfr_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780tim_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i780v_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i900orange_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i908_seq_1Process(headers, browserCaps) 
                        == false)) {
                // Runs only if no listed model matched the stored value. This method still returns
                // true.
                this.Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_r210s_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Model step for one exact model string. On a match it overwrites a full set of media,
        /// Ajax, CSS, rendering and screen capabilities with fixed string values.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored and case-sensitive, so "SGH-I900" or "SGH-i900V" fail here, and the
            // caller's chain goes on to the next step.
            bool matched = regexWorker.ProcessRegex(key, "^SGH-i900$");
            if ((matched == false)) {
                return false;
            }
            // All values are strings, such as "true", "false", version labels or digit strings.
            // Keys written here replace anything the broad gate set earlier, such as
            // preferredRenderingMime "text/html".
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Numeric limits are stored as digit strings, not as numbers.
            capabilities["MaxUrlLength"] = "1024";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "Lite 2.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsAccesskeyAttribute"] = "false";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Screen height and width are stored as separate digit strings, and they are
            // overwritten by any later step that writes the same keys.
            capabilities["UsableScreenPixelsHeight"] = "340";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Exact-match step for the uppercase-V variant. Anything else falls through to the next
        /// step in the caller's chain.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i900v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because the capture keeps the identity's original casing, "SGH-i900v" (lowercase v)
            // does not match here. Nor does it match any shown step other than the caller's
            // fallback, unless a later step in the chain accepts it.
            bool matched = regexWorker.ProcessRegex(key, "^SGH-i900V$");
            if ((matched == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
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
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "340";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// First of two steps keyed on the i600 model, distinguished only by the case of the "I".
        /// This one writes a smaller set of keys, so Ajax, Flash, URL-length and screen-size keys
        /// keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Uppercase "I". A model captured as "SGH-i600" does not match here and moves on to
            // the next step.
            bool matched = regexWorker.ProcessRegex(key, "^SGH-I600$");
            if ((matched == false)) {
                return false;
            }
            // On a match the caller's chain stops here, so the next step's fuller set of values is
            // not applied to this model string.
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
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Second i600 step, reached only when the first one did not match. It writes the complete
        /// set of keys, including the Ajax, Flash and screen keys.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Lowercase "i". Together with the previous step, this covers both casings of this
            // model string that the chain tests.
            bool matched = regexWorker.ProcessRegex(key, "^SGH-i600$");
            if ((matched == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Screen height and width use different digit strings here than in the i900 step. Each
            // model step writes its own values.
            capabilities["UsableScreenPixelsHeight"] = "200";
            capabilities["UsableScreenPixelsWidth"] = "309";
            return true;
        }
        
        /// <summary>
        /// First of three i600v steps, split by the exact case of the trailing letter. This one
        /// writes only a partial set of keys.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Lowercase "v" only. "SGH-i600V" fails here and goes on to the next step, which is
            // the uppercase-V check.
            bool matched = regexWorker.ProcessRegex(key, "^SGH-i600v$");
            if ((matched == false)) {
                return false;
            }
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
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Uppercase-V variant. It writes the full key set, including Ajax values that differ from
        /// the lowercase-v step.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_samsung_device_sgh_i600v_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-sensitive and anchored, so only the exact string "SGH-i600V" sets these values.
            // Any other casing is left to the other steps in the chain.
            bool matched = regexWorker.ProcessRegex(key, "^SGH-i600V$");
            if ((matched == false)) {
                return false;
            }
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
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            // The constructor-syntax value is a label string, "standard" here and "none" in the
            // sibling steps. It is stored as given.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "200";
            capabilities["UsableScreenPixelsWidth"] = "300";
            return true;
        }
    }
}
