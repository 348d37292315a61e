/*
 * Refines the capability dictionary of an HttpBrowserCapabilities object for particular handset
 * families by matching strings already stored in it against regular expressions through
 * RegexWorker. The family-level methods read _support_deviceIdentity. Those with a DeviceName
 * group copy the captured text into both mobileDeviceModel and _support_mobileDeviceModel, and
 * some then hand off to model-level methods. Each model-level method anchors a pattern on
 * _support_mobileDeviceModel and, only on a match, overwrites a set of capability keys with string
 * values. Every method returns false without writing anything when its first pattern fails, which
 * lets callers chain them with short-circuit logic so that the first matching model wins.
 */
namespace ASP {
    using System.Web;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Data.SqlClient;
    using System.Web.SessionState;
    using System.Resources;
    using System.Web.Caching;
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.Adapters;
 

    // <remarks>This is a new class derived off of BrowserCapabilitiesFactory. It is used for all
    // browser files in the \App_Browsers\ directory.</remarks>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        #pragma warning disable 1591
        /// <summary>
        /// Matches only when _support_mobileDeviceModel equals the pattern's model string exactly,
        /// because the pattern is anchored with ^ and $. A longer value, or the same letters with a
        /// hyphen inserted, fails, and the method returns false. On a match it writes a full
        /// profile, replacing any earlier value for each key it names.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm320_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            // The compared value comes from the capability dictionary, not from the headers
            // parameter, so it is whatever an earlier step stored under this key. The cast is a
            // plain reference cast: a null entry passes through as null, but a non-string value
            // would throw InvalidCastException.
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPHM320$");
            // Returning before any write leaves the capability dictionary unchanged on a failed
            // probe. Callers rely on this when they try several model methods in a row, so that a
            // miss cannot disturb values set by a hit.
            if ((match0 == false)) {
                return false;
            }
            // Every capability value is stored as a string, including booleans ("true"/"false")
            // and numbers, so readers must parse them. A later assignment to the same key replaces
            // the earlier one. Keys within each profile are written in case-insensitive
            // alphabetical order, which has no effect because each key is written once.
            resourceDictionary0["AcceptsAudio3gpp"] = "false";
            resourceDictionary0["AcceptsAudioAac"] = "false";
            resourceDictionary0["AcceptsAudioAmr"] = "false";
            resourceDictionary0["AcceptsAudioIMelody"] = "false";
            resourceDictionary0["AcceptsAudioMidi"] = "true";
            resourceDictionary0["AcceptsAudioMp3"] = "false";
            resourceDictionary0["AcceptsAudioWav"] = "false";
            resourceDictionary0["AcceptsImageBmp"] = "true";
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["AcceptsImageJpeg"] = "true";
            resourceDictionary0["AcceptsImagePng"] = "true";
            resourceDictionary0["AcceptsImageSVG"] = "false";
            resourceDictionary0["AcceptsVideo3gpp"] = "false";
            resourceDictionary0["AcceptsVideoMpeg"] = "false";
            resourceDictionary0["AcceptsVideoMpeg4"] = "false";
            resourceDictionary0["AjaxCanManipulateCss"] = "false";
            resourceDictionary0["AjaxSupportsGetElementByID"] = "false";
            resourceDictionary0["AjaxSupportsInnerHtml"] = "false";
            // This key takes the word "none" rather than "true" or "false", so it cannot be read
            // as a boolean.
            resourceDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resourceDictionary0["cookies"] = "true";
            // MaxUrlLength is a decimal string. The full profiles in this class use 512 here and
            // 256 or 128 elsewhere, so code that parses it must not assume one fixed limit.
            resourceDictionary0["MaxUrlLength"] = "512";
            resourceDictionary0["preferredImageMime"] = "image/gif";
            // preferredRenderingMime and preferredRenderingType are written as a pair in every
            // method here that sets either one, always with application/xhtml+xml and xhtml-basic.
            // A new profile should keep both keys consistent.
            resourceDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resourceDictionary0["preferredRenderingType"] = "xhtml-basic";
            resourceDictionary0["SupportedAudio3gppVersion"] = "none";
            resourceDictionary0["SupportedFlashVersion"] = "none";
            resourceDictionary0["SupportedImageGifVersion"] = "gif89a";
            resourceDictionary0["SupportedVideo3gppVersion"] = "none";
            resourceDictionary0["SupportsChtmlRendering"] = "false";
            resourceDictionary0["supportsCSS"] = "true";
            resourceDictionary0["SupportsCssBackgroundColor"] = "false";
            resourceDictionary0["SupportsCssBackgroundImage"] = "false";
            resourceDictionary0["SupportsCssBorder"] = "false";
            resourceDictionary0["SupportsCssHyperLinkColorAttribute"] = "false";
            resourceDictionary0["SupportsCssMargin"] = "false";
            resourceDictionary0["SupportsCssPadding"] = "false";
            resourceDictionary0["SupportsEmbeddedFlashInWebPages"] = "false";
            resourceDictionary0["SupportsHtmlRendering"] = "false";
            resourceDictionary0["SupportsStandAloneFlash"] = "false";
            resourceDictionary0["SupportsSymbolAccessKeys"] = "false";
            resourceDictionary0["SupportsWapPush"] = "true";
            resourceDictionary0["SupportsXhtmlRendering"] = "true";
            // Screen size is two separate decimal strings, here 130 pixels high by 120 wide.
            // Height comes before width only because of the alphabetical key order.
            resourceDictionary0["UsableScreenPixelsHeight"] = "130";
            resourceDictionary0["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        /// <summary>
        /// A partial profile: only four keys change on a match. Every other capability keeps
        /// whatever value it already had, for example a MaxUrlLength set before this method ran.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPHM500$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resourceDictionary0["preferredRenderingType"] = "xhtml-basic";
            resourceDictionary0["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Touches only the two GIF keys: AcceptsImageGif becomes "true" and
        /// SupportedImageGifVersion becomes "gif89a". Everything else is left as it was.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm510_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPHM510$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Same two-key update as the method above, differing only in the exact model string it
        /// requires.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm520_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPHM520$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// A full profile that differs from the first full profile by turning on AMR, MP3 and WAV
        /// audio and MPEG video. It also has no cookies entry, so a match leaves that capability
        /// untouched rather than forcing it to "true".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm540_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPHM540$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsAudio3gpp"] = "false";
            resourceDictionary0["AcceptsAudioAac"] = "false";
            resourceDictionary0["AcceptsAudioAmr"] = "true";
            resourceDictionary0["AcceptsAudioIMelody"] = "false";
            resourceDictionary0["AcceptsAudioMidi"] = "true";
            resourceDictionary0["AcceptsAudioMp3"] = "true";
            resourceDictionary0["AcceptsAudioWav"] = "true";
            resourceDictionary0["AcceptsImageBmp"] = "true";
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["AcceptsImageJpeg"] = "true";
            resourceDictionary0["AcceptsImagePng"] = "true";
            resourceDictionary0["AcceptsImageSVG"] = "false";
            resourceDictionary0["AcceptsVideo3gpp"] = "false";
            resourceDictionary0["AcceptsVideoMpeg"] = "true";
            resourceDictionary0["AcceptsVideoMpeg4"] = "false";
            resourceDictionary0["AjaxCanManipulateCss"] = "false";
            resourceDictionary0["AjaxSupportsGetElementByID"] = "false";
            resourceDictionary0["AjaxSupportsInnerHtml"] = "false";
            resourceDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resourceDictionary0["MaxUrlLength"] = "256";
            resourceDictionary0["preferredImageMime"] = "image/gif";
            resourceDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resourceDictionary0["preferredRenderingType"] = "xhtml-basic";
            resourceDictionary0["SupportedAudio3gppVersion"] = "none";
            resourceDictionary0["SupportedFlashVersion"] = "none";
            resourceDictionary0["SupportedImageGifVersion"] = "gif89a";
            resourceDictionary0["SupportedVideo3gppVersion"] = "none";
            resourceDictionary0["SupportsChtmlRendering"] = "false";
            resourceDictionary0["supportsCSS"] = "true";
            resourceDictionary0["SupportsCssBackgroundColor"] = "false";
            resourceDictionary0["SupportsCssBackgroundImage"] = "false";
            resourceDictionary0["SupportsCssBorder"] = "false";
            resourceDictionary0["SupportsCssHyperLinkColorAttribute"] = "false";
            resourceDictionary0["SupportsCssMargin"] = "false";
            resourceDictionary0["SupportsCssPadding"] = "false";
            resourceDictionary0["SupportsEmbeddedFlashInWebPages"] = "false";
            resourceDictionary0["SupportsHtmlRendering"] = "false";
            resourceDictionary0["SupportsStandAloneFlash"] = "false";
            resourceDictionary0["SupportsSymbolAccessKeys"] = "false";
            resourceDictionary0["SupportsWapPush"] = "true";
            resourceDictionary0["SupportsXhtmlRendering"] = "true";
            resourceDictionary0["UsableScreenPixelsHeight"] = "180";
            resourceDictionary0["UsableScreenPixelsWidth"] = "168";
            return true;
        }
        /// <summary>
        /// Changes only the preferred rendering pair. A match therefore switches output to
        /// xhtml-basic with application/xhtml+xml without touching any image, audio or screen
        /// capability.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm610_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPHM610$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resourceDictionary0["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        /// <summary>
        /// A two-key GIF update with the same effect as the two earlier methods of this shape.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm620_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPHM620$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// Of the profiles that set SupportsHtmlRendering, this is the only one that sets it to
        /// "true". It is also the only profile here that marks PNG as unsupported, while it enables
        /// 3GPP and AAC audio and all three AcceptsVideo keys.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sghj600v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SGHJ600V$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsAudio3gpp"] = "true";
            resourceDictionary0["AcceptsAudioAac"] = "true";
            resourceDictionary0["AcceptsAudioAmr"] = "true";
            resourceDictionary0["AcceptsAudioIMelody"] = "true";
            resourceDictionary0["AcceptsAudioMidi"] = "true";
            resourceDictionary0["AcceptsAudioMp3"] = "true";
            resourceDictionary0["AcceptsAudioWav"] = "true";
            resourceDictionary0["AcceptsImageBmp"] = "true";
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["AcceptsImageJpeg"] = "true";
            resourceDictionary0["AcceptsImagePng"] = "false";
            resourceDictionary0["AcceptsImageSVG"] = "false";
            resourceDictionary0["AcceptsVideo3gpp"] = "true";
            resourceDictionary0["AcceptsVideoMpeg"] = "true";
            resourceDictionary0["AcceptsVideoMpeg4"] = "true";
            resourceDictionary0["AjaxCanManipulateCss"] = "false";
            resourceDictionary0["AjaxSupportsGetElementByID"] = "false";
            resourceDictionary0["AjaxSupportsInnerHtml"] = "false";
            resourceDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The shortest MaxUrlLength in this class, 128 compared with 256 or 512 in the other
            // full profiles.
            resourceDictionary0["MaxUrlLength"] = "128";
            resourceDictionary0["preferredImageMime"] = "image/gif";
            resourceDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resourceDictionary0["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP version keys hold "1" here, where the other full profiles use "none". These
            // keys therefore mix numeric strings with a word, and a reader cannot parse them as
            // numbers unconditionally.
            resourceDictionary0["SupportedAudio3gppVersion"] = "1";
            resourceDictionary0["SupportedFlashVersion"] = "none";
            // gif87a, rather than the gif89a written by the other full profiles above.
            resourceDictionary0["SupportedImageGifVersion"] = "gif87a";
            resourceDictionary0["SupportedVideo3gppVersion"] = "1";
            resourceDictionary0["SupportsChtmlRendering"] = "false";
            resourceDictionary0["supportsCSS"] = "true";
            resourceDictionary0["SupportsCssBackgroundColor"] = "false";
            resourceDictionary0["SupportsCssBackgroundImage"] = "false";
            resourceDictionary0["SupportsCssBorder"] = "false";
            resourceDictionary0["SupportsCssHyperLinkColorAttribute"] = "false";
            resourceDictionary0["SupportsCssMargin"] = "false";
            resourceDictionary0["SupportsCssPadding"] = "false";
            resourceDictionary0["SupportsEmbeddedFlashInWebPages"] = "false";
            resourceDictionary0["SupportsHtmlRendering"] = "true";
            resourceDictionary0["SupportsStandAloneFlash"] = "false";
            resourceDictionary0["SupportsSymbolAccessKeys"] = "false";
            resourceDictionary0["SupportsWapPush"] = "true";
            resourceDictionary0["SupportsXhtmlRendering"] = "true";
            resourceDictionary0["UsableScreenPixelsHeight"] = "160";
            resourceDictionary0["UsableScreenPixelsWidth"] = "122";
            return true;
        }
        /// <summary>
        /// A two-key GIF update for its exact model. Like the other methods of this shape, it
        /// returns false and writes nothing unless the stored model string matches in full.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sghm300v_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SGHM300V$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        /// <summary>
        /// A family step. The unanchored, case-insensitive pattern finds SCH- followed by letters
        /// and digits anywhere in the identity, optionally preceded by the literal prefix and any
        /// one character. Example: the identity "xx SCH-AB12/1.0" captures DeviceName "SCH-AB12",
        /// because the character class stops at '/'. The identity "sch-ab12" would capture the
        /// lowercase text unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            // Reads the raw identity string, not the model key that the model-level methods below
            // compare against.
            string key0 = ((string)(resourceDictionary0["_support_deviceIdentity"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "(?i)(SAMSUNG.)?(?\'DeviceName\'SCH-[a-zA-Z0-9]+)");
            // On no match nothing is written, and false tells the caller that this family did not
            // apply.
            if ((match0 == false)) {
                return false;
            }
            // Call ProcessRegex
            //
            bool match1 = worker0.ProcessRegex(((string)(resourceDictionary0["_support_deviceIdentity"])), "(?i)(SAMSUNG.)?(?\'DeviceName\'SCH-[a-zA-Z0-9]+)");
            // The worker's indexer expands ${DeviceName} from the group captured by its latest
            // ProcessRegex call. The stored model is therefore exactly the matched substring, with
            // the SCH- prefix and the original letter case kept.
            resourceDictionary0["mobileDeviceModel"] = worker0["${DeviceName}"];
            // The copy under _support_mobileDeviceModel is the value the model methods called next
            // read. Moving the dispatch above this line would make them test whatever value the
            // key held before.
            resourceDictionary0["_support_mobileDeviceModel"] = worker0["${DeviceName}"];
            // Short-circuit && tries the model methods in order and stops at the first that
            // returns true. Their anchored patterns name different exact strings, so at most one
            // profile is applied. Example: with "SCH-AB12" captured, none of the four patterns
            // match, and nothing beyond the two model keys changes.
            if ((((Deviceshim_manufacturer_samsung_device_sch_a870_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_samsung_device_sch_r410_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_manufacturer_samsung_device_sch_r500_seq_1Process(headers, browserCaps) == false))) {
                // This is the last candidate. Its result is discarded because the family method
                // reports success either way.
                Deviceshim_manufacturer_samsung_device_sch_u520_seq_1Process(headers, browserCaps);
            }
            // Returns true whenever the family pattern matched, even if no model profile applied.
            // In that case the family counts as recognized with only the two model keys written.
            return true;
        }
        /// <summary>
        /// Sets GIF support with the older gif87a version, as do the other three model methods
        /// reached from this family.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_a870_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SCH-A870$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        /// <summary>
        /// Rewrites the four image-format keys and the GIF version: BMP is forced off, while GIF,
        /// JPEG and PNG are turned on.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_r410_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SCH-R410$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageBmp"] = "false";
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["AcceptsImageJpeg"] = "true";
            resourceDictionary0["AcceptsImagePng"] = "true";
            resourceDictionary0["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        /// <summary>
        /// The same two-key gif87a update as the first model method of this family; only the
        /// required model string differs.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_r500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SCH-R500$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        /// <summary>
        /// The fallback candidate, reached only after the three methods before it returned false.
        /// It applies the same two-key update.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_u520_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SCH-U520$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        /// <summary>
        /// A family step anchored at the start of the identity. The value must begin with SEC- in
        /// any case, and the captured name must be followed by whitespace, '-', '/', ',', '*', '_'
        /// or the end of the string. Example: "SEC-AB12/1.0" captures "SEC-AB12". "SEC-AB12.1"
        /// fails, because '.' is not an allowed delimiter and backtracking to a shorter name only
        /// leaves a letter or digit next.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_deviceIdentity"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if ((match0 == false)) {
                return false;
            }
            // Call ProcessRegex
            //
            bool match1 = worker0.ProcessRegex(((string)(resourceDictionary0["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            // Only the two model keys are written, and no model-level method is called. A match in
            // this family therefore never changes any other capability.
            resourceDictionary0["mobileDeviceModel"] = worker0["${DeviceName}"];
            resourceDictionary0["_support_mobileDeviceModel"] = worker0["${DeviceName}"];
            return true;
        }
        /// <summary>
        /// A family step that finds SPH- plus letters and digits anywhere, but requires whitespace,
        /// '/' or ';' right after them. An identity that ends with the model name therefore does
        /// not match. Example: "Foo SPH-AB12/1.0" captures "SPH-AB12".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_deviceIdentity"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "(?i)(?\'DeviceName\'SPH-[a-zA-Z0-9]+)[\\s/;]");
            if ((match0 == false)) {
                return false;
            }
            // Call ProcessRegex
            //
            bool match1 = worker0.ProcessRegex(((string)(resourceDictionary0["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SPH-[a-zA-Z0-9]+)[\\s/;]");
            // Both model keys receive the captured text with its hyphen, which is the form the two
            // model patterns below are written for.
            resourceDictionary0["mobileDeviceModel"] = worker0["${DeviceName}"];
            resourceDictionary0["_support_mobileDeviceModel"] = worker0["${DeviceName}"];
            // The second model method runs only when the first returns false. Its own result is
            // ignored, and this method still returns true.
            if ((Deviceshim_manufacturer_samsung_device_sph_m800_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_manufacturer_samsung_device_sph_m810_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// A full profile for its exact hyphenated model string. Its screen values are 200 high by
        /// 420 wide, the only full profile here whose width exceeds its height.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sph_m800_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPH-M800$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsAudio3gpp"] = "false";
            resourceDictionary0["AcceptsAudioAac"] = "false";
            resourceDictionary0["AcceptsAudioAmr"] = "true";
            resourceDictionary0["AcceptsAudioIMelody"] = "false";
            resourceDictionary0["AcceptsAudioMidi"] = "true";
            resourceDictionary0["AcceptsAudioMp3"] = "true";
            resourceDictionary0["AcceptsAudioWav"] = "true";
            resourceDictionary0["AcceptsImageBmp"] = "true";
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["AcceptsImageJpeg"] = "true";
            resourceDictionary0["AcceptsImagePng"] = "true";
            resourceDictionary0["AcceptsImageSVG"] = "false";
            resourceDictionary0["AcceptsVideo3gpp"] = "false";
            resourceDictionary0["AcceptsVideoMpeg"] = "true";
            resourceDictionary0["AcceptsVideoMpeg4"] = "false";
            resourceDictionary0["AjaxCanManipulateCss"] = "false";
            resourceDictionary0["AjaxSupportsGetElementByID"] = "false";
            resourceDictionary0["AjaxSupportsInnerHtml"] = "false";
            resourceDictionary0["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resourceDictionary0["MaxUrlLength"] = "256";
            resourceDictionary0["preferredImageMime"] = "image/gif";
            resourceDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resourceDictionary0["preferredRenderingType"] = "xhtml-basic";
            resourceDictionary0["SupportedAudio3gppVersion"] = "none";
            resourceDictionary0["SupportedFlashVersion"] = "none";
            resourceDictionary0["SupportedImageGifVersion"] = "gif89a";
            resourceDictionary0["SupportedVideo3gppVersion"] = "none";
            resourceDictionary0["SupportsChtmlRendering"] = "false";
            resourceDictionary0["supportsCSS"] = "true";
            resourceDictionary0["SupportsCssBackgroundColor"] = "false";
            resourceDictionary0["SupportsCssBackgroundImage"] = "false";
            resourceDictionary0["SupportsCssBorder"] = "false";
            resourceDictionary0["SupportsCssHyperLinkColorAttribute"] = "false";
            resourceDictionary0["SupportsCssMargin"] = "false";
            resourceDictionary0["SupportsCssPadding"] = "false";
            resourceDictionary0["SupportsEmbeddedFlashInWebPages"] = "false";
            resourceDictionary0["SupportsHtmlRendering"] = "false";
            resourceDictionary0["SupportsStandAloneFlash"] = "false";
            resourceDictionary0["SupportsSymbolAccessKeys"] = "false";
            resourceDictionary0["SupportsWapPush"] = "true";
            resourceDictionary0["SupportsXhtmlRendering"] = "true";
            resourceDictionary0["UsableScreenPixelsHeight"] = "200";
            resourceDictionary0["UsableScreenPixelsWidth"] = "420";
            return true;
        }
        /// <summary>
        /// A partial profile that turns on 3GPP and AAC audio, all three AcceptsVideo keys and
        /// xhtml-basic rendering. It leaves the screen, MaxUrlLength, Ajax, version and CSS-detail
        /// keys as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sph_m810_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SPH-M810$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsAudio3gpp"] = "true";
            resourceDictionary0["AcceptsAudioAac"] = "true";
            resourceDictionary0["AcceptsAudioAmr"] = "true";
            resourceDictionary0["AcceptsAudioIMelody"] = "false";
            resourceDictionary0["AcceptsAudioMidi"] = "true";
            resourceDictionary0["AcceptsAudioMp3"] = "true";
            resourceDictionary0["AcceptsAudioWav"] = "true";
            resourceDictionary0["AcceptsImageBmp"] = "true";
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["AcceptsImageJpeg"] = "true";
            resourceDictionary0["AcceptsImagePng"] = "true";
            resourceDictionary0["AcceptsVideo3gpp"] = "true";
            resourceDictionary0["AcceptsVideoMpeg"] = "true";
            resourceDictionary0["AcceptsVideoMpeg4"] = "true";
            resourceDictionary0["preferredImageMime"] = "image/gif";
            resourceDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resourceDictionary0["preferredRenderingType"] = "xhtml-basic";
            resourceDictionary0["SupportsChtmlRendering"] = "false";
            resourceDictionary0["supportsCSS"] = "true";
            resourceDictionary0["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// A family step that requires whitespace before SGH and a '/' right after the letters and
        /// digits. The class has no hyphen, although (?i) lets it take lowercase letters. Example:
        /// "Foo SGHAB12/1.0" captures "SGHAB12", while "Foo SGH-AB12/1.0" fails at the hyphen.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_7Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_deviceIdentity"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "(?i)\\s(?\'DeviceName\'SGH[0-9A-Z]+)/");
            if ((match0 == false)) {
                return false;
            }
            // Call ProcessRegex
            //
            bool match1 = worker0.ProcessRegex(((string)(resourceDictionary0["_support_deviceIdentity"])), "(?i)\\s(?\'DeviceName\'SGH[0-9A-Z]+)/");
            // The stored model excludes the leading whitespace and the trailing '/', since both
            // sit outside the DeviceName group.
            resourceDictionary0["mobileDeviceModel"] = worker0["${DeviceName}"];
            resourceDictionary0["_support_mobileDeviceModel"] = worker0["${DeviceName}"];
            // Only one model method is tried, and its result is discarded. The family therefore
            // reports success whether or not that profile applied.
            Deviceshim_manufacturer_samsung_device_sghe215l_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// A partial profile like the one for the SPH- family above, but with iMelody on and AAC
        /// off. It also leaves the screen, URL-length, Ajax and CSS-detail keys untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sghe215l_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_mobileDeviceModel"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "^SGHE215L$");
            if ((match0 == false)) {
                return false;
            }
            resourceDictionary0["AcceptsAudio3gpp"] = "true";
            resourceDictionary0["AcceptsAudioAac"] = "false";
            resourceDictionary0["AcceptsAudioAmr"] = "true";
            resourceDictionary0["AcceptsAudioIMelody"] = "true";
            resourceDictionary0["AcceptsAudioMidi"] = "true";
            resourceDictionary0["AcceptsAudioMp3"] = "true";
            resourceDictionary0["AcceptsAudioWav"] = "true";
            resourceDictionary0["AcceptsImageBmp"] = "true";
            resourceDictionary0["AcceptsImageGif"] = "true";
            resourceDictionary0["AcceptsImageJpeg"] = "true";
            resourceDictionary0["AcceptsImagePng"] = "true";
            resourceDictionary0["AcceptsVideo3gpp"] = "true";
            resourceDictionary0["AcceptsVideoMpeg"] = "true";
            resourceDictionary0["AcceptsVideoMpeg4"] = "true";
            resourceDictionary0["preferredImageMime"] = "image/gif";
            resourceDictionary0["preferredRenderingMime"] = "application/xhtml+xml";
            resourceDictionary0["preferredRenderingType"] = "xhtml-basic";
            resourceDictionary0["SupportsChtmlRendering"] = "false";
            resourceDictionary0["supportsCSS"] = "true";
            resourceDictionary0["SupportsXhtmlRendering"] = "true";
            return true;
        }
        /// <summary>
        /// A broad detection step. It looks case-insensitively anywhere in the identity for any one
        /// of several markers: whitespace followed by MM-, SCP-, the literal name in the pattern,
        /// "(MobilePhone" followed by whitespace, or the browser token with a dotted version
        /// followed by -ST or -SY and optional digits, for example "/6.2-ST3". It writes nothing
        /// itself.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_deviceIdentity"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "(?i)((\\sMM-)|(SCP-)|(Sanyo)|\\(MobilePhone\\s|(UP\\.Browser/[\\d\\.]+\\-(ST|SY)\\d*))");
            if ((match0 == false)) {
                return false;
            }
            // Model extraction always runs after detection, and its result is ignored. An identity
            // that matched only one of the markers, without the name-plus-separator form, is still
            // reported as recognized, with no model keys written.
            Deviceshim_manufacturer_sanyo_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Captures the model after the literal name and one '-', '/' or '_' separator. Letters,
        /// digits and hyphens are allowed, and whitespace or '/' must follow. Example: the name
        /// followed by "-AB-12/2.0" captures "AB-12", because greedy matching takes the whole run
        /// before the '/'.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resourceDictionary0 = browserCaps.Capabilities;
            string key0 = ((string)(resourceDictionary0["_support_deviceIdentity"]));
            // Create matching instance
            //
            System.Web.Configuration.RegexWorker worker0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Call ProcessRegex
            //
            bool match0 = worker0.ProcessRegex(key0, "(?i)SANYO[-/_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((match0 == false)) {
                return false;
            }
            // Call ProcessRegex
            //
            bool match1 = worker0.ProcessRegex(((string)(resourceDictionary0["_support_deviceIdentity"])), "(?i)SANYO[-/_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            // Unlike the other families, the capture excludes the prefix and separator, so
            // mobileDeviceModel holds only the text after them.
            resourceDictionary0["mobileDeviceModel"] = worker0["${DeviceName}"];
            resourceDictionary0["_support_mobileDeviceModel"] = worker0["${DeviceName}"];
            // True means the model keys were written. The detection method above ignores this
            // value.
            return true;
        }
        #pragma warning restore 1591
    }
}
