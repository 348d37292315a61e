/*
 * Fills in browser capability values for phones whose device identity string starts with Nokia,
 * using regex checks over the capabilities dictionary of an HttpBrowserCapabilities object. The
 * first method matches _support_deviceIdentity, pulls out the model token that follows "Nokia",
 * and stores it under mobileDeviceModel and _support_mobileDeviceModel. It then tries per-model
 * methods in a fixed order. Each of those reads _support_mobileDeviceModel back, tests it against
 * one exact pattern, and on a hit overwrites a set of capability keys with string values. The
 * per-model methods read no other input, so the model key must be written before any of them runs.
 */
namespace ASP {
    using System.Web;
    using System.Web.Mobile;
    using System.Web.UI;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Gives false when the identity does not start with Nokia plus a model token and a slash,
        /// and writes nothing in that case. Otherwise it records the model, runs the model chain,
        /// and gives true. The headers collection is passed through to every model method
        /// unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The model methods fetch this same dictionary from browserCaps and read back the
            // model key written below, so all of them share state through browserCaps rather than
            // through return values.
            IDictionary capabilities = browserCaps.Capabilities;
            // For a missing key the non-generic IDictionary indexer gives null, and casting null
            // to string gives null rather than throwing.
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            // A fresh worker per method keeps the captures of this match apart from the matches
            // that the model methods make with their own workers.
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // (?i) makes the whole pattern case-insensitive, so "NOKIA" and "nokia" match as well
            // as "Nokia". The named group DeviceName takes one or more ASCII letters or digits and
            // must be followed at once by "/". Example: "Nokia6233/2.0 (05.60) Profile/MIDP-2.0"
            // captures "6233". "Nokia 6233/..." fails because a space is not in the class, and
            // "Nokia/..." fails because + needs at least one character.
            bool matchFound = regexWorker.ProcessRegex(s, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // On this path no capability has been touched yet, so the dictionary is left exactly
            // as it was received.
            if ((matchFound == false)) {
                return false;
            }
            // Runs the same pattern against the same value again, so the worker holds the captures
            // of this match when the ${DeviceName} lookups on the next lines expand the group
            // name.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // The lookup expands ${DeviceName} to the captured text, so identity "Nokia2610/..."
            // stores "2610" here.
            capabilities["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // The same token goes into this key too, and this key is the only input that the model
            // methods test, so changing how it is written changes which model method fires.
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // The negated calls joined by && stop at the first model method that returns true, so
            // that method's values are written and every later method in the list is skipped. The
            // patterns are anchored with ^ and $, so a token such as "3120b" fails the 3120 check
            // and reaches the 3120b entry further down. A new model method belongs in this list,
            // and where it goes only matters if its pattern overlaps one already listed.
            if ((!Deviceshim_manufacturer_nokia_device_1680c_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_2610_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_2630_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_2680s_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_2760_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3110c_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3120_seq_2Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3120b_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3120classic_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3220_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3250_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3500c_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3555c_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_3600slide_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5070_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5070b_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5130_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5200_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5220xpressmusic_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5300_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5310_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5310xpressmusic_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5610_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_5700_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6020_seq_2Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6061_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6070_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6085_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6086_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6101_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6111_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6120c_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6131_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6131nfc_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6133_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6151_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6210_seq_2Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6220_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6230_seq_2Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6230i_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6233_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6234_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6235_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6265_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6265i_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6275i_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6276_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6280_seq_2Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6288_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6300_seq_2Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6300i_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6500c_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6500s_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6555_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6555b_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6555c_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6630_seq_2Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6650_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6680_seq_3Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_6681_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_7373_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_7390_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_7610_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_7610s_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_7610supernova_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_e61_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_e65_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_n70_seq_2Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_n72_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_n73_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_n81_seq_1Process(headers, browserCaps)
                        && !Deviceshim_manufacturer_nokia_device_n82_seq_1Process(headers, browserCaps))) {
                // Reached only when every listed model method returned false, which makes the n95
                // method the last one tried. Its result is ignored, so the outer method still
                // returns true if it does not match either.
                Deviceshim_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            }
            // True means only that the Nokia prefix matched. A phone whose model token fits none
            // of the patterns still ends up with the two model keys set and no further capability
            // values.
            return true;
        }
        
        /// <summary>
        /// Each model method in this file works the same way: read the model token, test it against
        /// one exact pattern, and return false without writing anything on a miss. On a hit it
        /// overwrites its fixed list of keys and returns true, which ends the chain in the outer
        /// method.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_1680c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            // This key was filled from the DeviceName capture just before the chain started. This
            // method does not look at the raw identity string.
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // There is no (?i) here, and the pattern is anchored at both ends, so it matches only
            // the exact text "1680c". The token "1680C" fails, and so does "1680c2" because $
            // requires the string to end after the c.
            bool matchFound = regexWorker.ProcessRegex(s, "^1680c$");
            if ((matchFound == false)) {
                return false;
            }
            // Every value is stored as a string such as "true" or "false", not as a bool. Code
            // that reads these keys must parse the text. Each assignment replaces any value
            // already stored under the same key.
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("true"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            // The word "none" marks a missing feature in these string values. It is used here and
            // in the Supported...Version keys.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Among the methods in this file, only this one sets cookies. When another model
            // matches, the cookies key keeps whatever value it already had.
            capabilities["cookies"] = ((object)("true"));
            // Stored as text, so "512" has to be parsed before it can be compared with a URL
            // length. Most of the other models here use "538".
            capabilities["MaxUrlLength"] = ((object)("512"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("1"));
            // This value goes together with the two Flash flags below, which are both "false" for
            // this model even though a Flash Lite version is recorded.
            capabilities["SupportedFlashVersion"] = ((object)("Lite 2.1"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("1"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities["SupportsCssBorder"] = ((object)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities["SupportsCssMargin"] = ((object)("false"));
            capabilities["SupportsCssPadding"] = ((object)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("true"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            // Height and width are separate keys. This model records 130 for height and 120 for
            // width.
            capabilities["UsableScreenPixelsHeight"] = ((object)("130"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("120"));
            // Returning true makes the !call in the outer chain false, which ends the && sequence
            // before any later model is tried.
            return true;
        }

        /// <summary>
        /// Matches only the exact token "2610". Compared with 1680c, this model turns off 3GPP and
        /// AAC audio and all three video types, turns on MP3, and does not set cookies.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // Anchored and case-sensitive like every model pattern in this file, so "2610" is
            // accepted and "2610b" is not.
            bool matchFound = regexWorker.ProcessRegex(s, "^2610$");
            if ((matchFound == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((object)("false"));
            capabilities["AcceptsAudioAac"] = ((object)("false"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("true"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("false"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // "538" here against "512" for 1680c. Both are text, so compare them only after
            // parsing.
            capabilities["MaxUrlLength"] = ((object)("538"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            // "none" here matches AcceptsAudio3gpp being "false" above. The video version key
            // below pairs with AcceptsVideo3gpp in the same way, so edit each pair together.
            capabilities["SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities["SupportedFlashVersion"] = ((object)("none"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities["SupportsCssBorder"] = ((object)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities["SupportsCssMargin"] = ((object)("false"));
            capabilities["SupportsCssPadding"] = ((object)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("true"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            // Stored as 128 for height and 121 for width, so the width is slightly smaller than
            // the height.
            capabilities["UsableScreenPixelsHeight"] = ((object)("128"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("121"));
            return true;
        }
        
        /// <summary>
        /// Matches only "2630". It has the same key list as 2610, but with 3GPP audio and video
        /// turned on and both of their version keys set to "1".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchFound = regexWorker.ProcessRegex(s, "^2630$");
            if ((matchFound == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("true"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("true"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("false"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Same text value as 2610. Kept as a string like every other numeric capability.
            capabilities["MaxUrlLength"] = ((object)("538"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("1"));
            capabilities["SupportedFlashVersion"] = ((object)("none"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("1"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities["SupportsCssBorder"] = ((object)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities["SupportsCssMargin"] = ((object)("false"));
            capabilities["SupportsCssPadding"] = ((object)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("true"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            // Slightly larger than 2610: 130 for height and 122 for width.
            capabilities["UsableScreenPixelsHeight"] = ((object)("130"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("122"));
            return true;
        }

        /// <summary>
        /// Matches only "2680s". The s is lower case and the match is case-sensitive, so "2680S"
        /// would fall through to the next method in the chain.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2680s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchFound = regexWorker.ProcessRegex(s, "^2680s$");
            if ((matchFound == false)) {
                return false;
            }
            // This method sets 20 keys, fewer than the other models here. It leaves out the SVG,
            // Ajax, URL length, version, Flash, CSS detail, WAP push and screen size keys, so
            // those keys keep whatever value was stored before this method ran.
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("true"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("true"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            // The rendering keys are still set here, so the preferred image and markup choice is
            // the same as for the models around it even though many detail keys are missing.
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// Matches only "2760". Among the models in this file, this one alone sets
        /// SupportsHtmlRendering to "true".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2760_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchFound = regexWorker.ProcessRegex(s, "^2760$");
            if ((matchFound == false)) {
                return false;
            }
            // 3GPP audio is off while AAC is on. The 3GPP version keys further down are set to
            // "none" to match.
            capabilities["AcceptsAudio3gpp"] = ((object)("false"));
            capabilities["AcceptsAudioAac"] = ((object)("true"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("false"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities["MaxUrlLength"] = ((object)("538"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities["SupportedFlashVersion"] = ((object)("none"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities["SupportsCssBorder"] = ((object)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities["SupportsCssMargin"] = ((object)("false"));
            capabilities["SupportsCssPadding"] = ((object)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            // Only this model in the file gives "true" here. The others shown set it to "false"
            // and prefer xhtml-basic. This one also prefers xhtml-basic, so the two keys are
            // independent values.
            capabilities["SupportsHtmlRendering"] = ((object)("true"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("true"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            capabilities["UsableScreenPixelsHeight"] = ((object)("130"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("122"));
            return true;
        }

        /// <summary>
        /// Matches only "3110c". It is the only model here that sets MPEG video to "true", and it
        /// turns on both Flash flags.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3110c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool matchFound = regexWorker.ProcessRegex(s, "^3110c$");
            if ((matchFound == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("true"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("true"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities["MaxUrlLength"] = ((object)("538"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            // The 3GPP version is "2" here instead of "1" or "none". The accept flags above are
            // "true", so the version and the flag agree.
            capabilities["SupportedAudio3gppVersion"] = ((object)("2"));
            // "Lite 2.0" here, while 1680c and 3120 use "Lite 2.1". The value is plain text, so
            // comparing versions requires parsing it.
            capabilities["SupportedFlashVersion"] = ((object)("Lite 2.0"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("2"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities["SupportsCssBorder"] = ((object)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities["SupportsCssMargin"] = ((object)("false"));
            capabilities["SupportsCssPadding"] = ((object)("false"));
            // Both Flash flags are "true" for this model, unlike 1680c, which records a Flash
            // version but turns both flags off.
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("true"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("true"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            // The tallest usable height among these models: 140 for height and 121 for width.
            capabilities["UsableScreenPixelsHeight"] = ((object)("140"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("121"));
            return true;
        }
        
        /// <summary>
        /// Matches only "3120". Because of the anchors, "3120b" and "3120classic" fail here and go
        /// on to their own methods further along the chain.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // Exact, case-sensitive match on the four digits.
            bool matchFound = regexWorker.ProcessRegex(s, "^3120$");
            if ((matchFound == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((object)("false"));
            capabilities["AcceptsAudioAac"] = ((object)("false"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("false"));
            // AcceptsVideoMpeg is not set in this method, so a 3120 keeps any earlier value for
            // that key, while its neighbours in the chain write it explicitly.
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities["MaxUrlLength"] = ((object)("538"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((object)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities["SupportedFlashVersion"] = ((object)("Lite 2.1"));
            // "gif87a" here, while every other model in this file that sets this key uses
            // "gif89a".
            capabilities["SupportedImageGifVersion"] = ((object)("gif87a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("false"));
            capabilities["SupportsCssBorder"] = ((object)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            capabilities["SupportsCssMargin"] = ((object)("false"));
            capabilities["SupportsCssPadding"] = ((object)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("true"));
            // The only model in this file that sets symbol access keys to "false".
            capabilities["SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            // The smallest height here: 108 for height and 122 for width, so this usable area is
            // wider than it is tall.
            capabilities["UsableScreenPixelsHeight"] = ((object)("108"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("122"));
            return true;
        }
    }
}
