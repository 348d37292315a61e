/*
 * Checks a request's device identity and model strings against regular expressions and, when a
 * pattern matches, overwrites entries in the browser capabilities dictionary with fixed string
 * values for that manufacturer or model. Each method reads one capability string, tests one
 * pattern with a new RegexWorker, and returns false without writing anything when the test fails.
 * The Dopod and Nokia steps take a model name from the DeviceName group and write it to both
 * mobileDeviceModel and _support_mobileDeviceModel before calling the per-model methods, which
 * read _support_mobileDeviceModel, so that write must come first. Chains of "== false" tests
 * joined by && stop at the first method that returns true, so at most one model profile in a chain
 * is applied. The headers argument is passed along but not read by any method here.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web.Configuration;

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies only when the stored model is exactly BlackBerry8100; the ^ and $ anchors reject
        /// longer strings such as BlackBerry8100e. On a match, GIF is marked accepted at gif89a and
        /// every other key is left unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_device_blackberry8100_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // Reads the model that an earlier step stored under the underscore key. The cast gives
            // null when the key is absent and throws InvalidCastException if the entry holds
            // something other than a string.
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            // Each method builds its own worker, so captures from one method's match never carry
            // over into another's.
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^BlackBerry8100$") == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Same GIF-only adjustment as the 8100 case, gated on an exact match of BlackBerry8800.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_device_blackberry8800_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^BlackBerry8800$") == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Same GIF-only adjustment, gated on an exact match of BlackBerry8820.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_device_blackberry8820_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^BlackBerry8820$") == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Gate for the Dopod branch. It matches "Dopod" anywhere in the identity, in any case. It
        /// returns true even when the name-extraction step that follows fails, so a caller treats
        /// any identity containing Dopod as handled whether or not a model was stored.
        /// </summary>
        private bool Deviceshim_manufacturer_dopod_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "(?i)Dopod") == false)) {
                return false;
            }
            Deviceshim_manufacturer_dopod_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts a Dopod model name. For "Dopod D810/1.0" the space is taken by \s?, DeviceName
        /// grabs "D810", the slash satisfies [/\s], and the lookahead sees "1.0" rather than "Pro",
        /// so the model becomes D810. For "Dopod 838 Pro" the lookahead fails after the space, and
        /// shortening the name to "83" leaves no separator after it, so no model is written.
        /// </summary>
        private bool Deviceshim_manufacturer_dopod_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "(?i)Dopod\\s?(?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s](?!Pro)") == false)) {
                return false;
            }
            // Runs the same pattern on the same string again, so the DeviceName the indexer reads
            // below comes from this match.
            worker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i)Dopod\\s?(?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s](?!Pro)");
            // Stores the name under both keys. The underscore copy is the one the per-model
            // methods test against.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Gate for the Nokia branch. Any of the alternatives, such as NOK-, Nokia, Series60,
        /// Series 60 or Maemo, anywhere in the identity and in any case, enters the branch. Once
        /// the gate passes, the method returns true whatever the sub-steps do.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)") == false)) {
                return false;
            }
            // Because each test is "== false" and the tests are joined by &&, evaluation stops at
            // the first sub-step that returns true, and later sub-steps never run. seq_9 runs only
            // as a fallback when seq_2 through seq_8 all return false. Reordering these calls
            // changes which pattern decides the model.
            if (((Deviceshim_manufacturer_nokia_seq_2Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_seq_3Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_seq_4Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_seq_5Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_seq_6Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_seq_7Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_nokia_seq_8Process(headers, browserCaps) == false)))))))) {
                Deviceshim_manufacturer_nokia_seq_9Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Handles identities with "Nokia" followed by whitespace and digits. For "Nokia 6230i/..."
        /// the greedy [0-9]+ stops at the i, so DeviceName is 6230 and the exact ^6230$ check below
        /// matches. For "Nokia N70" the N is not a digit, so this step returns false and the chain
        /// moves on to seq_3.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)") == false)) {
                return false;
            }
            // Repeats the match so the worker holds the captures used for the two writes that
            // follow.
            worker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Tries the numeric model profiles in this order and stops at the first exact match.
            // The 6680 profile runs only when none of the seven earlier ones matched. If it also
            // fails, only the two model keys above have changed, and the method still returns true
            // because the Nokia pattern itself matched.
            if (((Deviceshim_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_device_3120_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_device_6020_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_device_6210_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_device_6230_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_nokia_device_6280_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_nokia_device_6300_seq_1Process(headers, browserCaps) == false)))))))) {
                Deviceshim_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// The 6630 profile changes only the GIF entries. All other capability values stay as they
        /// were before this step.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6630_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^6630$") == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Full profile for the 3120: media formats, Ajax and CSS flags, rendering preferences,
        /// Flash and screen size. Every value is written as a string, and any key not listed here
        /// keeps its previous value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^3120$") == false)) {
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
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // URL length and, further down, screen pixel sizes are stored as decimal strings, like
            // every other value in these profiles.
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "none";
            caps["SupportedFlashVersion"] = "Lite 2.1";
            // Unlike the other GIF-accepting profiles in this file, this one records gif87a rather
            // than gif89a.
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
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "108";
            caps["UsableScreenPixelsWidth"] = "122";
            return true;
        }

        /// <summary>
        /// Full profile for the 6020. It accepts GIF and PNG but not JPEG or BMP, and it keeps gif
        /// as the preferred image type. Its usable screen is 122 by 96 pixels.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6020_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^6020$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "false";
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
            caps["UsableScreenPixelsHeight"] = "96";
            caps["UsableScreenPixelsWidth"] = "122";
            return true;
        }

        /// <summary>
        /// The 6210 is the only profile here that marks GIF as not accepted, with its version set
        /// to "none". It does not touch preferredImageMime, so that entry keeps whatever value it
        /// already had.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6210_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^6210$") == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "false";
            caps["SupportedImageGifVersion"] = "none";
            return true;
        }

        /// <summary>
        /// Full profile for the 6230. Beyond the usual media and CSS keys, it also sets browser,
        /// canInitiateVoiceCall, cookies and SupportsSamePageAnchorLinks.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6230_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^6230$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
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
            // This key is lowercase "browser", while the 6300 profile writes "Browser". Whether
            // the two land on the same entry depends on the key comparer of the Capabilities
            // dictionary.
            caps["browser"] = "Symbian";
            caps["canInitiateVoiceCall"] = "true";
            caps["cookies"] = "true";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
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
            caps["SupportsSamePageAnchorLinks"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "128";
            caps["UsableScreenPixelsWidth"] = "122";
            return true;
        }

        /// <summary>
        /// Full profile for the 6280. It reports all three Ajax DOM and CSS flags as true, yet the
        /// XmlHttpRequest constructor syntax is "none". Its usable screen is 224 by 211 pixels.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6280_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^6280$") == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "true";
            caps["AcceptsAudioWav"] = "true";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "true";
            caps["AjaxSupportsGetElementByID"] = "true";
            caps["AjaxSupportsInnerHtml"] = "true";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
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
            caps["UsableScreenPixelsHeight"] = "211";
            caps["UsableScreenPixelsWidth"] = "224";
            return true;
        }

        /// <summary>
        /// Full profile for the 6300. It allows a 2048-character URL, compared with 538 in the
        /// other full Nokia profiles. It also sets SupportsAccesskeyAttribute and reports Flash
        /// Lite 2.0 both embedded and standalone.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^6300$") == false)) {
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
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Uses the capitalised key "Browser". See the note on the 6230 profile about case.
            caps["Browser"] = "Symbian";
            caps["MaxUrlLength"] = "2048";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "Lite 2.0";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsAccesskeyAttribute"] = "false";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "true";
            caps["SupportsCssBackgroundImage"] = "false";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "224";
            return true;
        }

        /// <summary>
        /// Fallback at the end of the numeric-model chain in seq_2. On an exact 6680 match it sets
        /// GIF support and the XHTML Basic rendering preference and leaves every other key alone.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^6680$") == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Handles identities in which "Nokia" follows a semicolon and whitespace. Letters are
        /// allowed in the name and a trailing "-digits" version is optional. For "; Nokia N70-1;"
        /// DeviceName is N70 and DeviceVersion is 1. Only DeviceName is written, and the version
        /// capture is not stored. This step runs only when seq_2's space-and-digits pattern found
        /// nothing, for example with "; Nokia6680/", which yields 6680 here.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]") == false)) {
                return false;
            }
            // Repeats the match so the worker's captures back the indexer reads on the next two
            // lines.
            worker.ProcessRegex(((String)(caps["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Tries the 6680 profile first and the N70 profile only if that fails. The N70 result
            // is ignored, and the method still returns true.
            if ((Deviceshim_manufacturer_nokia_device_6680_seq_2Process(headers, browserCaps) == false)) {
                Deviceshim_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Writes the same four values as the 6680 profile in the seq_2 chain. This copy is reached
        /// through the semicolon pattern instead.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^6680$") == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Partial profile for the N70. It sets media, image and rendering keys but no Ajax,
        /// screen-size or URL-length keys, so those keep their earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n70_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            String value = ((String)(caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(value, "^N70$") == false)) {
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
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
