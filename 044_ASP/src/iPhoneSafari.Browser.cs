/*
 * Fills in mobile-device capabilities on an HttpBrowserCapabilities object by testing strings
 * already stored in its Capabilities dictionary against regular expressions and, on a match,
 * writing more entries. Gate methods return false as soon as their value does not match, and
 * otherwise hand off to child handlers, so a request walks a tree from version to manufacturer to
 * model. Manufacturer handlers pull a model name out of the device identity and store it under two
 * keys. Model handlers then compare the stored model with an anchored pattern and write that
 * model's fixed values. Every handler shares the one dictionary, so the order of calls decides
 * which writes stand.
 */
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Gate for Nokia identities: matches a Nokia token in the device identity, stores the
        /// model it names, then offers that model to the N95 handler. It returns false only when
        /// the identity does not match; a match returns true whether or not the N95 handler
        /// applies.
        /// </summary>
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // For an identity containing "; Nokia N95-3;" the greedy name group takes "N95", the
            // optional "-3" fills DeviceVersion, and the ";" closes the match; "; NokiaN95/" also
            // gives "N95" because the space is optional.
            bool flag = worker.ProcessRegex(@string, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((flag == false)) {
                return false;
            }
            // The same pattern is run again on the same identity string, and the indexer below
            // reads DeviceName from this match through the "${DeviceName}" template.
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // The model goes under two keys with the same value; the model handlers read the
            // _support_ key, so both must be written before any of them is called.
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Called only after the model keys are written, because the N95 handler tests
            // _support_mobileDeviceModel; its result is ignored and this gate still returns true.
            this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Model handler for the N95: applies only when the stored model is exactly "N95", which
        /// the Nokia gate writes when the identity names that model.
        /// </summary>
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_nokia_device_n95_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored at both ends, so a model such as "N95i" captured by the Nokia gate fails
            // here and none of the values below are written.
            bool flag = worker.ProcessRegex(@string, "^N95$");
            if ((flag == false)) {
                return false;
            }
            // Every capability is stored as a string, including booleans written as "true" or
            // "false"; an entry written here replaces any value already held under the same key.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // These three rendering entries, together with the GIF version, are set the same way
            // by the iPAQ and Prophet handlers further down, with one GIF difference noted at the
            // hw6900 handler.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Gate for Apple identities: takes the first parenthesised token that starts with "i" and
        /// runs up to a semicolon, stores it as the model, and passes it on to the iPhone handler.
        /// </summary>
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_apple_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // For an identity starting "Mozilla/5.0 (iPhone; U; ..." the name group captures
            // "iPhone"; "(iPod; ..." captures "iPod", and because spaces are allowed, "(iPhone
            // Simulator; ..." captures "iPhone Simulator".
            bool flag = worker.ProcessRegex(@string, "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The iPhone handler runs after the model keys are set; for captures such as "iPod" or
            // "iPhone Simulator" it returns false, leaving only the model entries from this gate.
            this.Deviceshim_browser_msie_major_7_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Model handler used only when the stored model is exactly "iPhone"; it writes the longest
        /// set of entries in this class, covering media types, Ajax and CSS support, Flash, URL
        /// length and screen size.
        /// </summary>
        private bool Deviceshim_browser_msie_major_7_minor_0_manufacturer_apple_device_iphone_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^iPhone$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "false";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary["canInitiateVoiceCall"] = "true";
            // Numeric limits are stored as decimal strings like the flags, so "256" here is text
            // in the dictionary, not an integer.
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable screen area is written as 300 wide by 480 high, again as strings.
            dictionary["UsableScreenPixelsHeight"] = "480";
            dictionary["UsableScreenPixelsWidth"] = "300";
            return true;
        }

        /// <summary>
        /// Gate on the major version: only the exact value "4" continues; "40" or "4.0" fail the
        /// anchored pattern and return false.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_majorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^4$");
            if ((flag == false)) {
                return false;
            }
            // First match wins: the minor-version "0" handler is tried only when the "01" handler
            // returns false. Since the "01" handler returns true as soon as the minor version is
            // "01", the "0" handler is skipped even when no manufacturer matched.
            if ((this.Deviceshim_browser_msie_major_4_minor_01_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_msie_major_4_minor_0_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Gate on the minor version: only the exact string "01" continues; on a match the method
        /// returns true regardless of what the manufacturer handlers find.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_minorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^01$");
            if ((flag == false)) {
                return false;
            }
            // All eleven manufacturer handlers are called in order and their results are ignored,
            // so more than one can match the same identity. When two of them write a model, the
            // later call wins; an identity with both "HTC" and a leading "MOT-" keeps the Motorola
            // model.
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_benq_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_dopod_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_xda_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_orange_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_sprint_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_palm_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Gate for BenQ: a case-insensitive "BenQ" anywhere in the identity hands control to the
        /// name extractor; the gate returns true even if no name is extracted, and then no model is
        /// written.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_benq_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "(?i)BenQ");
            if ((flag == false)) {
                return false;
            }
            // The extractor's result is ignored, so an identity such as "BenQ/" passes this gate
            // but writes no model entries.
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Pulls the BenQ model name: for "BenQ P50/1.0" the separator is the space, the name group
        /// takes "P50", and "/" ends it; hyphens are allowed in the name, so "BenQ-M7-X/" gives
        /// "M7-X". No model handler follows for BenQ.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_benq_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_dopod_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the Dopod token is checked here; the name rules live in the extractor below.
            bool flag = worker.ProcessRegex(@string, "(?i)Dopod");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_dopod_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts the Dopod model; the lookahead rejects a name followed by a separator and then
        /// "Pro".
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_dopod_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // For "Dopod 818Pro/" the name group takes "818Pro", then "/" matches and the
            // lookahead passes. For "Dopod 838 Pro/" the group takes "838", the space matches, and
            // the lookahead finds "Pro" and fails; shorter names such as "83" are not followed by
            // a separator, so nothing matches and no model is written.
            bool flag = worker.ProcessRegex(@string, "(?i)Dopod\\s?(?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s](?!Pro)");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)Dopod\\s?(?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s](?!Pro)");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Called after the model is stored; only the exact model "818Pro" gets the extra GIF
            // entries.
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_dopod_device_818pro_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Model handler for "818Pro": it writes only GIF acceptance and version, leaving every
        /// other capability as it was.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_dopod_device_818pro_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^818Pro$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Gate for HP handhelds, keyed on a case-insensitive "IPAQ" rather than on "HP".
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "(?i)IPAQ");
            if ((flag == false)) {
                return false;
            }
            // The spaced form is tried first, and the unspaced form is tried only when it fails,
            // so at most one of the two extractors writes the model.
            if ((this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Spaced form: "HP iPAQ hw6500)" captures "iPAQ hw6500", space included, and the name
            // ends at "/" or ")".
            bool flag = worker.ProcessRegex(@string, "(?i)HP\\s(?\'DeviceName\'iPAQ\\s[a-zA-Z0-9\\-]+)[/\\)]");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)HP\\s(?\'DeviceName\'iPAQ\\s[a-zA-Z0-9\\-]+)[/\\)]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The one model handler for the spaced form tests for the exact string "iPAQ hw6500"
            // with its space.
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_device_ipaq_hw6500_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Model handler for "iPAQ hw6500": writes a full media and rendering set, marking AAC,
        /// AMR, MPEG and MPEG-4 as not accepted.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_device_ipaq_hw6500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^iPAQ hw6500$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Unspaced form: "HPiPAQhw6900/" captures "iPAQhw6900"; the name must end at "/", so an
        /// identity where ")" follows the name fails here even though the spaced extractor allows
        /// ")".
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // First match between the two unspaced models; their anchored patterns cannot both
            // match one model string, so this only decides which one is tried first.
            if ((this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_device_ipaqhw6900_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_device_ipaqrw6815_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Model handler for "iPAQhw6900": the same entry set as the hw6500 handler except for the
        /// GIF version.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_device_ipaqhw6900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^iPAQhw6900$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "false";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // This handler writes "gif87a", while every other handler here that sets
            // SupportedImageGifVersion writes "gif89a".
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Model handler for "iPAQrw6815": sets only the two GIF entries.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_hp_device_ipaqrw6815_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^iPAQrw6815$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Gate for HTC: passes on "HTC" anywhere, on an identity starting "8900a/1.2", or on a
        /// Mozilla/4.0 identity whose text after the parenthesis contains "UTStar-XV6" plus digits
        /// and a semicolon.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((flag == false)) {
                return false;
            }
            // The extractor needs a literal "HTC", so an identity that passed the gate only
            // through the 8900a or UTStar alternatives gets no model from it.
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The separator is optional, and the lookahead rejects names beginning "PPC" or "SP".
            // "HTC_P3600/" gives "P3600" and "HTC-TyTN;" gives "TyTN". For "HTC PPC6700" the
            // lookahead fails after the space, and without the separator the name cannot start at
            // the space, so that occurrence yields no model.
            bool flag = worker.ProcessRegex(@string, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The four model handlers are tried in the order P3600, TyTN, Mercury, Prophet and the
            // chain stops at the first one that returns true. The short-circuit && skips TyTN once
            // P3600 matches.
            if (((this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_device_p3600_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_device_tytn_seq_1Process(headers, browserCaps) == false))) {
                if ((this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps) == false)) {
                    this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_device_prophet_seq_1Process(headers, browserCaps);
                }
            }
            return true;
        }

        /// <summary>
        /// Model handler for "P3600"; this handler and the TyTN and Mercury handlers below write
        /// only the two GIF entries.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_device_p3600_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^P3600$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_device_tytn_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^TyTN$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_device_mercury_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "^Mercury$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_htc_device_prophet_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern is all lower case, unlike the other HTC model names, so only a captured
            // model spelled "prophet" reaches the full entry set below.
            bool flag = worker.ProcessRegex(@string, "^prophet$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Gate for Motorola: "MOT-", "MOTO-" or "Motorola" anywhere in the identity; the extractor
        /// below is stricter, so passing here does not guarantee that a model is written.
        /// </summary>
        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_motorola_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(@string, "(?i)(MOT(O)?-|Motorola)");
            if ((flag == false)) {
                return false;
            }
            this.Deviceshim_browser_msie_major_4_minor_01_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_msie_major_4_minor_01_manufacturer_motorola_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary dictionary = browserCaps.Capabilities;
            string @string = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The identity must start with "MOT-" not followed by "Moto". "MOT-Q9h/08.00" captures
            // "Q9h", with "/" ending the name, while "Motorola-Q9h" or "MOT-Motorazr" pass the
            // gate but write no model.
            bool flag = worker.ProcessRegex(@string, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((flag == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // No model handler follows for Motorola, so only the two model entries are set for
            // these identities.
            return true;
        }
    }
}
