/*
 * Sets browser capability values for Nokia phones by matching device identity strings and writing
 * fixed capability strings into the browser's capability dictionary. The Nokia entry method
 * matches the identity string and pulls out a numeric model. It stores that model under both
 * mobileDeviceModel and _support_mobileDeviceModel, then tries model-specific methods in turn
 * until one reports a match. Each model-specific method tests _support_mobileDeviceModel against
 * one anchored pattern. On a match it overwrites a block of capability entries with literal
 * strings and returns true; on a miss it returns false and writes nothing. The methods share state
 * only through browserCaps.Capabilities, so the model key must be written before any model test
 * runs.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the 1680c profile. The pattern is anchored at both ends, so the whole model
        /// value must be 1680c: a value of 1680c matches, while 1680 or 1680c2 does not. The model
        /// comes only from the capability dictionary; the headers argument is not read here.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_1680c_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the dictionary held by browserCaps itself, so every assignment below
            // changes what later readers of browserCaps see after this call returns.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Reads the model stored earlier under the internal key. The cast is a reference cast,
            // so a non-string object stored under this key would throw InvalidCastException here.
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            // A new worker is created for every call, so no match groups carry over from any other
            // device method.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool eval = worker.ProcessRegex(s, "^1680c$");
            // Return before any write, so a non-matching profile leaves the dictionary exactly as
            // it was and a caller can go on to try the next profile.
            if ((eval == false)) {
                return false;
            }
            // Each indexer assignment replaces any value already stored under that key and adds
            // the key if absent. Keys this profile does not list keep whatever earlier steps
            // stored. Every value is a string: "true", "false", a number in text or a name.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            // The Ajax entries all say no script support: three flags are false and the request
            // constructor syntax is the text none.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["cookies"] = "true";
            // Numeric limits are kept as text, here a 512 URL length and a 120 by 130 usable
            // screen further down; nothing in this method parses or checks them.
            capabilities["MaxUrlLength"] = "512";
            // The preferred entries name one format each: GIF for images, and XHTML Basic sent as
            // application/xhtml+xml for markup. They sit beside the wider accept flags above,
            // which also allow JPEG and PNG.
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            // Records Flash Lite 2.1 as the version, yet both Flash support flags below are false.
            // The 3120 profile pairs the same version with both flags true.
            capabilities["SupportedFlashVersion"] = "Lite 2.1";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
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
            // Symbol access keys and WAP push are both reported as supported, as in every profile
            // here that sets these keys except 3120, which reports symbol access keys as false.
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "130";
            capabilities["UsableScreenPixelsWidth"] = "120";
            // True tells the caller that this profile was applied.
            return true;
        }
        
        /// <summary>
        /// Applies the 2330c profile behind the same exact-match gate. It writes a shorter list of
        /// 20 keys. It leaves out SVG, the Ajax and CSS detail flags, cookies, MaxUrlLength,
        /// version strings, Flash flags and screen sizes, so those entries keep any value set
        /// before this call or stay absent.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2330c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool eval = worker.ProcessRegex(s, "^2330c$");
            if ((eval == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            // MP3 is accepted in this profile, unlike 1680c and 5000d.
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Reached only after all 20 writes; there is no partial-write path.
            return true;
        }
        
        /// <summary>
        /// Writes the same 20 keys with the same values as the 2330c profile; only the model string
        /// tested differs. A change meant for both models must be made in both methods.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2680s_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool eval = worker.ProcessRegex(s, "^2680s$");
            if ((eval == false)) {
                // A miss leaves every entry untouched, including any values an earlier profile
                // wrote.
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // True only after the full block is written.
            return true;
        }
        
        /// <summary>
        /// Applies the 5000d profile. It sets the same 44 keys as the 1680c profile with the same
        /// values except two: the Flash version is none instead of Lite 2.1, and the usable screen
        /// is 224 by 280 pixels instead of 120 by 130.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5000d_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool eval = worker.ProcessRegex(s, "^5000d$");
            if ((eval == false)) {
                // Non-matching model: nothing is written and the caller sees false.
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Of the profiles here, only this one and 1680c set cookies and use a 512 URL length.
            // The 2610, 2630, 2760 and 3120 profiles give 538 and leave cookies unset.
            capabilities["cookies"] = "true";
            capabilities["MaxUrlLength"] = "512";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            // The text none marks no Flash version, which matches both Flash support flags below
            // being false.
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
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
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Height 280 and width 224 give the largest usable screen among these profiles.
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Handles Nokia identities. It reads _support_deviceIdentity rather than the model key
        /// and, on a match, derives the model before it dispatches to per-model methods. It returns
        /// false only when the identity does not match. Once the identity matches it returns true,
        /// even if no per-model method applies, so a Nokia identity with an unlisted model still
        /// counts as matched with only the two model keys written.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the test case-insensitive. At most one whitespace may follow NOKIA,
            // DeviceName captures one or more digits, and a colon, whitespace or the end must
            // follow. For example, Nokia 6300 gives 6300 and NOKIA2610:x gives 2610. Nokia6630/1.0
            // fails, because a slash follows the digits and backing off to fewer digits leaves a
            // digit in that place. The captured model never contains letters.
            bool eval = worker.ProcessRegex(s, "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            if ((eval == false)) {
                return false;
            }
            // Runs the same pattern again on the identity value; the indexer below expands
            // ${DeviceName} from this worker's match groups.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            // The model is stored under the public key and under the internal key. Every per-model
            // method reads the internal key, so it must be written here before the chain starts.
            // Example: Nokia 6300 puts 6300 in both entries.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Nested chain: each test runs only when every earlier one returned false, and the
            // first one that returns true stops the rest, so at most one profile in this chain is
            // applied. A model that matches none, such as 1100, leaves the capability block
            // untouched.
            if ((this.Deviceshim_manufacturer_nokia_device_2610_seq_3Process(headers, browserCaps) == false)) {
                if ((this.Deviceshim_manufacturer_nokia_device_2630_seq_2Process(headers, browserCaps) == false)) {
                    if ((this.Deviceshim_manufacturer_nokia_device_2760_seq_2Process(headers, browserCaps) == false)) {
                        if ((this.Deviceshim_manufacturer_nokia_device_3120_seq_4Process(headers, browserCaps) == false)) {
                            if ((this.Deviceshim_manufacturer_nokia_device_3220_seq_2Process(headers, browserCaps) == false)) {
                                if ((this.Deviceshim_manufacturer_nokia_device_3250_seq_3Process(headers, browserCaps) == false)) {
                                    if ((this.Deviceshim_manufacturer_nokia_device_5070_seq_2Process(headers, browserCaps) == false)) {
                                        if ((this.Deviceshim_manufacturer_nokia_device_5200_seq_3Process(headers, browserCaps) == false)) {
                                            if ((this.Deviceshim_manufacturer_nokia_device_5300_seq_2Process(headers, browserCaps) == false)) {
                                                if ((this.Deviceshim_manufacturer_nokia_device_5310_seq_2Process(headers, browserCaps) == false)) {
                                                    if ((this.Deviceshim_manufacturer_nokia_device_5610_seq_3Process(headers, browserCaps) == false)) {
                                                        if ((this.Deviceshim_manufacturer_nokia_device_5700_seq_3Process(headers, browserCaps) == false)) {
                                                            if ((this.Deviceshim_manufacturer_nokia_device_6020_seq_3Process(headers, browserCaps) == false)) {
                                                                if ((this.Deviceshim_manufacturer_nokia_device_6070_seq_2Process(headers, browserCaps) == false)) {
                                                                    if ((this.Deviceshim_manufacturer_nokia_device_6085_seq_2Process(headers, browserCaps) == false)) {
                                                                        if ((this.Deviceshim_manufacturer_nokia_device_6086_seq_2Process(headers, browserCaps) == false)) {
                                                                            if ((this.Deviceshim_manufacturer_nokia_device_6101_seq_2Process(headers, browserCaps) == false)) {
                                                                                if ((this.Deviceshim_manufacturer_nokia_device_6111_seq_2Process(headers, browserCaps) == false)) {
                                                                                    if ((this.Deviceshim_manufacturer_nokia_device_6131_seq_2Process(headers, browserCaps) == false)) {
                                                                                        if ((this.Deviceshim_manufacturer_nokia_device_6151_seq_2Process(headers, browserCaps) == false)) {
                                                                                            if ((this.Deviceshim_manufacturer_nokia_device_6210_seq_3Process(headers, browserCaps) == false)) {
                                                                                                if ((this.Deviceshim_manufacturer_nokia_device_6220_seq_2Process(headers, browserCaps) == false)) {
                                                                                                    if ((this.Deviceshim_manufacturer_nokia_device_6230_seq_4Process(headers, browserCaps) == false)) {
                                                                                                        if ((this.Deviceshim_manufacturer_nokia_device_6233_seq_3Process(headers, browserCaps) == false)) {
                                                                                                            if ((this.Deviceshim_manufacturer_nokia_device_6234_seq_2Process(headers, browserCaps) == false)) {
                                                                                                                if ((this.Deviceshim_manufacturer_nokia_device_6280_seq_3Process(headers, browserCaps) == false)) {
                                                                                                                    if ((this.Deviceshim_manufacturer_nokia_device_6288_seq_3Process(headers, browserCaps) == false)) {
                                                                                                                        if ((this.Deviceshim_manufacturer_nokia_device_6300_seq_4Process(headers, browserCaps) == false)) {
                                                                                                                            if ((this.Deviceshim_manufacturer_nokia_device_6500_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                if ((this.Deviceshim_manufacturer_nokia_device_6555_seq_2Process(headers, browserCaps) == false)) {
                                                                                                                                    if ((this.Deviceshim_manufacturer_nokia_device_6630_seq_4Process(headers, browserCaps) == false)) {
                                                                                                                                        if ((this.Deviceshim_manufacturer_nokia_device_6680_seq_5Process(headers, browserCaps) == false)) {
                                                                                                                                            if ((this.Deviceshim_manufacturer_nokia_device_6681_seq_3Process(headers, browserCaps) == false)) {
                                                                                                                                                if ((this.Deviceshim_manufacturer_nokia_device_7373_seq_2Process(headers, browserCaps) == false)) {
                                                                                                                                                    if ((this.Deviceshim_manufacturer_nokia_device_7390_seq_2Process(headers, browserCaps) == false)) {
                                                                                                                                                        // Last fallback; its result is not checked, because
                                                                                                                                                        // this method returns true after the chain in every
                                                                                                                                                        // case.
                                                                                                                                                        this.Deviceshim_manufacturer_nokia_device_7610_seq_2Process(headers, browserCaps);
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached whenever the identity matched, whether or not a model profile was applied.
            return true;
        }
        
        /// <summary>
        /// Applies the 2610 profile. It matches only when the model key is exactly 2610, for
        /// example as set from an identity of Nokia 2610 by the Nokia entry method. Both 3gpp
        /// accept flags are false and both 3gpp version strings are none, so the flag and version
        /// entries agree.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2610_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool eval = worker.ProcessRegex(s, "^2610$");
            if ((eval == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            // BMP is refused here, while 1680c, 2330c, 2680s, 5000d and 3120 accept it.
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
            // 538, where the 1680c and 5000d profiles use 512.
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // none is written as text, not left unset, so the key holds a definite value after
            // this profile runs.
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
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable area 121 wide by 128 high.
            capabilities["UsableScreenPixelsHeight"] = "128";
            capabilities["UsableScreenPixelsWidth"] = "121";
            // Returning true ends the Nokia chain before the 2630 test runs.
            return true;
        }
        
        /// <summary>
        /// Applies the 2630 profile with the same keys as 2610. It differs in accepting 3gpp and
        /// AAC audio and 3gpp video, with both 3gpp version strings set to 1 to match, and in a 122
        /// by 130 usable screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2630_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool eval = worker.ProcessRegex(s, "^2630$");
            if ((eval == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // Version 1 goes with the 3gpp audio and video accept flags set true above.
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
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
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "130";
            capabilities["UsableScreenPixelsWidth"] = "122";
            // True stops the Nokia chain here, so the 2760 and later tests do not run.
            return true;
        }
        
        /// <summary>
        /// Applies the 2760 profile, again with the same keys as 2610. AAC is accepted, but 3gpp
        /// audio and video and MP3 are not, and the 3gpp version strings are none.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2760_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool eval = worker.ProcessRegex(s, "^2760$");
            if ((eval == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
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
            capabilities["MaxUrlLength"] = "538";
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
            // The only profile here that sets HTML rendering to true. XHTML rendering stays true
            // and XHTML Basic remains the preferred rendering type.
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "130";
            capabilities["UsableScreenPixelsWidth"] = "122";
            // Reached after every key is written; the Nokia chain stops on this result.
            return true;
        }
        
        /// <summary>
        /// Applies the 3120 profile. It uses the key set of 2610 minus AcceptsVideoMpeg, which it
        /// leaves untouched, so any earlier value remains. It accepts BMP, records GIF version
        /// gif87a and Flash Lite 2.1, and sets both Flash flags true.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool eval = worker.ProcessRegex(s, "^3120$");
            if ((eval == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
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
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "Lite 2.1";
            // gif87a, where every other profile that sets this key uses gif89a.
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            // Both Flash flags are true here together with the Lite 2.1 version, unlike 1680c,
            // which records the same version with both flags false.
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            // The only profile here that reports no symbol access key support.
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable area 122 wide by 108 high, the shortest screen among these profiles.
            capabilities["UsableScreenPixelsHeight"] = "108";
            capabilities["UsableScreenPixelsWidth"] = "122";
            // True stops the Nokia chain before the 3220 test.
            return true;
        }
    }
}
