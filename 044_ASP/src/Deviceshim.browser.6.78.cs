/*
 * Fills an ASP.NET HttpBrowserCapabilities dictionary for a set of mobile browser versions and
 * handsets by walking a tree of matcher methods. Each method reads one string from
 * browserCaps.Capabilities (a minor or major version, the device identity, or a stored model),
 * tests it with a fresh RegexWorker, and returns false without writing anything when the test
 * fails. On success it writes capability strings and calls its child matchers. Version matchers
 * lead to manufacturer matchers, which extract a model name into mobileDeviceModel and
 * _support_mobileDeviceModel before calling device matchers that test that stored model, so that
 * write must come first. Where children are chained with nested if (!...) calls the first match
 * wins, while children called one after another can all apply, with later writes replacing earlier
 * ones on shared keys.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model is exactly 6681; the ^ and $ anchors keep values such
        /// as 66810 or X6681 out. It relies on an earlier manufacturer step having written
        /// _support_mobileDeviceModel. On success it sets GIF acceptance with version gif87a and
        /// touches no other key, so every other capability keeps whatever value earlier steps gave
        /// it.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_6681_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            // The cast is a plain reference cast, so a non-string value under this key would throw
            // InvalidCastException, while a missing key reads as null through the non-generic
            // IDictionary indexer.
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            // Each method builds its own worker over browserCaps, so captures from one method's
            // match are never seen by another method.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^6681$");
            if (!matched) {
                return false;
            }
            // Every capability in this file is stored as a string, including flags such as "true"
            // and numbers such as screen sizes.
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Exact match on model 5300, then writes a full profile: audio, image and video types,
        /// script and style flags, URL length and usable screen size. The assignments are identical
        /// to the 7373 handler, so a change meant for both devices has to be made in both places.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_5300_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^5300$");
            if (!matched) {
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
            // The value is the string "none", not an empty or missing entry, so readers of this
            // key see an explicit setting.
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Stored as the text "538"; any code needing a number has to parse it.
            caps["MaxUrlLength"] = "538";
            caps["preferredImageMime"] = "image/gif";
            caps["SupportedAudio3gppVersion"] = "2";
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
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Height and width are strings of digits, here 300 and 224, read by consumers that
            // parse them.
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Exact match on model 7373; its assignment list is the same as the 5300 handler's, value
        /// for value.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_7373_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^7373$");
            if (!matched) {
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
            caps["SupportedAudio3gppVersion"] = "2";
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
            caps["SupportsEmbeddedFlashInWebPages"] = "true";
            caps["SupportsHtmlRendering"] = "false";
            caps["SupportsStandAloneFlash"] = "true";
            caps["SupportsSymbolAccessKeys"] = "true";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            caps["UsableScreenPixelsHeight"] = "300";
            caps["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Looks in the device identity for "; " followed by the maker word, an optional space, an
        /// alphanumeric name, an optional "-digits" version and then ';' or '/'. With an identity
        /// holding "; ", the maker word, "N70-1" and then "/", DeviceName is N70 and DeviceVersion
        /// is 1. Without the leading "; ", or with a name followed by '.' instead of ';' or '/',
        /// nothing matches and the method returns false.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[" +
                    ";/]");
            if (!matched) {
                return false;
            }
            // Runs the same pattern on the same key again; the captures read on the next lines
            // come from this match.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // The public key and the underscore key both get the name; device matchers read only
            // the underscore key.
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Only the N70 matcher is tried, and its result is ignored, so this method returns
            // true with the model stored even when the model is something else.
            Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The pattern carries no (?i) flag, unlike the manufacturer patterns, so a name captured
        /// as "n70" does not reach these assignments. Compared with the 5300 profile it leaves out
        /// the script, style detail, URL length and screen keys, which keep the values earlier
        /// steps gave them; its WAV flag is "true".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_01_manufacturer_nokia_device_n70_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^N70$");
            if (!matched) {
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
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only when _support_minorVersion is exactly 51, so "5" or "510" fail. The
        /// manufacturer result is ignored, so any identity under minor version 51 returns true even
        /// if nothing more is written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_51_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^51$");
            if (!matched) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Accepts the identity when any one of six alternatives appears anywhere in it, ignoring
        /// case, with no anchors. It then tries seq_2 (digit-only model names) and falls back to
        /// seq_3 only when seq_2 returns false; the method returns true whichever of them succeeds
        /// or if neither does.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if (!matched) {
                return false;
            }
            if (!Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_seq_2Process(headers, browserCaps)) {
                Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Requires the maker word, exactly one whitespace character and then one or more digits;
        /// nothing has to follow. An identity with the maker word, a space and "6680" gives
        /// DeviceName 6680, and "6630-1" gives 6630 because the capture stops at the first
        /// non-digit. A name such as N70 fails here because it starts with a letter, which sends
        /// control to seq_3.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            if (!matched) {
                return false;
            }
            // Repeats the match so the worker holds the DeviceName capture used below.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Tries 6630, then 6680, then 6681, stopping at the first that returns true. The three
            // patterns are exact and distinct, so at most one can match; when none does, the model
            // keys stay set but no device capabilities are added, and the method still returns
            // true.
            if (!Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps)) {
                if (!Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps)) {
                    Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_device_6681_seq_1Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// Exact match on 6630; sets GIF acceptance with version gif89a and nothing else.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_device_6630_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^6630$");
            if (!matched) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact match on 6680; writes the same set and values as the N70 handlers, including WAV
        /// "true".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_device_6680_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^6680$");
            if (!matched) {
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
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on 6681; same two writes as the 8.01 handler for that model, GIF with
        /// version gif87a.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_device_6681_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^6681$");
            if (!matched) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Same pattern and steps as the 8.01 seq_3 method; it is reached only after seq_2 has
        /// failed, so models made only of digits never get here through that path.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[" +
                    ";/]");
            if (!matched) {
                return false;
            }
            // Repeats the match so DeviceName can be read from this worker on the next lines.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // As in the 8.01 path, only the N70 check runs and its result does not change the
            // return value.
            Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on N70; the assignment list matches the 8.01 N70 handler
        /// line for line.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_51_manufacturer_nokia_device_n70_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^N70$");
            if (!matched) {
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
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only when _support_minorVersion is exactly 54, then hands off to a single
        /// manufacturer check whose result is ignored.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_54_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^54$");
            if (!matched) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_8_minor_54_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Passes when the shorter maker word appears anywhere in the identity, ignoring case, so
        /// the longer compound maker name also passes here. The child then requires that longer
        /// name; when it is absent this method still returns true with nothing written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_54_manufacturer_ericsson_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i)Ericsson");
            if (!matched) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_8_minor_54_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Substring test for the compound maker name, ignoring case; success only leads to the
        /// model-extraction step.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_54_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i)SonyEricsson");
            if (!matched) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_8_minor_54_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// After the maker name it allows an optional whitespace character, then an alphanumeric
        /// name, then ';', '/' or whitespace. An identity with the maker name, "P990i" and then "/"
        /// gives DeviceName P990i. A name followed directly by '-' has no valid terminator at that
        /// point, so the match fails there, because '-' is neither in the name class nor among the
        /// terminators.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_54_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if (!matched) {
                return false;
            }
            // Re-runs the pattern so the worker holds the DeviceName capture read next.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Only the P990i check follows, and its result is ignored, so any extracted name
            // leaves this method returning true.
            Deviceshim_browser_opera_mobile_major_8_minor_54_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on P990i. Unlike the other device profiles here it sets
        /// IMelody audio to "true"; all other keys match the N70 list.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_54_manufacturer_sonyericsson_device_p990i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^P990i$");
            if (!matched) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            caps["AcceptsAudioAac"] = "true";
            caps["AcceptsAudioAmr"] = "true";
            caps["AcceptsAudioIMelody"] = "true";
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
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only a major version of exactly 7, so "17" or "70" fail. It then tries minor
        /// versions 50, 60, 5 and 0 in that order, and the first child that returns true ends the
        /// chain. It returns true whenever the major version matches, even if no child does.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_7_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^7$");
            if (!matched) {
                return false;
            }
            if (!Deviceshim_browser_opera_mobile_major_7_minor_50_seq_1Process(headers, browserCaps)) {
                if (!Deviceshim_browser_opera_mobile_major_7_minor_60_seq_1Process(headers, browserCaps)) {
                    if (!Deviceshim_browser_opera_mobile_major_7_minor_5_seq_1Process(headers, browserCaps)) {
                        Deviceshim_browser_opera_mobile_major_7_minor_0_seq_1Process(headers, browserCaps);
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Exact match on minor version 50, then a single manufacturer check whose result does not
        /// affect the return value.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_7_minor_50_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^50$");
            if (!matched) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_7_minor_50_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Passes when "MOT-", "MOTO-" or the full maker word appears anywhere, ignoring case. It
        /// tries seq_2 and, only if that fails, seq_3. Neither child calls a device matcher, so on
        /// this branch only the two model keys can be written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_7_minor_50_manufacturer_motorola_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i)(MOT(O)?-|Motorola)");
            if (!matched) {
                return false;
            }
            if (!Deviceshim_browser_opera_mobile_major_7_minor_50_manufacturer_motorola_seq_2Process(headers, browserCaps)) {
                Deviceshim_browser_opera_mobile_major_7_minor_50_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// The identity must start with "MOT-"; the lookahead then rejects a name beginning with
        /// "Moto" in any case. The name may contain letters, digits, '_', '.' and '-', and must be
        /// followed by '/', whitespace, '@' or '('. For "MOT-A1.2_b/1.0" DeviceName is A1.2_b, and
        /// for "MOT-AB-CD/" it is AB-CD because '-' is inside the name class. "MOTO-..." fails here
        /// since the fourth character must be '-'.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_7_minor_50_manufacturer_motorola_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if (!matched) {
                return false;
            }
            // Repeats the match so the captures read on the next lines come from this worker.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Fallback form: "; ", the full maker word, a space or '-', an alphanumeric name, then ';'
        /// or ')'. For an identity ending in "; ", the maker word, "-A1)", DeviceName is A1, while
        /// a name containing '.' or '_' finds no terminator and fails.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_7_minor_50_manufacturer_motorola_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            if (!matched) {
                return false;
            }
            // Repeats the match so DeviceName can be read on the following lines.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Exact match on minor version 60. Unlike the nested chains, both manufacturer checks run
        /// one after the other whatever the first returns. For any key both of them write, the
        /// value from the second call is the one left behind.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_7_minor_60_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "^60$");
            if (!matched) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_kddi_seq_1Process(headers, browserCaps);
            Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Passes when its token appears anywhere in the identity, ignoring case, then calls seq_2.
        /// That call's result is ignored, so this method returns true as soon as the token is
        /// found.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_kddi_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary caps = browserCaps.Capabilities;
            string input = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker.ProcessRegex(input, "(?i)KDDI");
            if (!matched) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_kddi_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
