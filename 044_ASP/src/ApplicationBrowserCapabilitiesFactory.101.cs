/*
 * Maps an already-detected mobile device model to a fixed set of capability values for that model.
 * Each private method reads the model string stored under "_support_mobileDeviceModel" in the
 * request's capability dictionary and tests it with a RegexWorker against an anchored pattern
 * naming one model. On a match it writes string values for media formats, markup, CSS, Ajax,
 * Flash, URL length and screen size into that same dictionary and returns true. On a mismatch it
 * writes no capabilities and returns false. The capability dictionary of the
 * HttpBrowserCapabilities object is the only shared state, and the model key must already be
 * filled before any of these methods can match.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Collections;
    using System.Web.Security;
    using System.Web.Security.AntiXss;
    using System.Web.Caching;
    using System.Data.SqlTypes;
    using System.Data.OleDb;
    using System.Security.Permissions;
    using System.Drawing.Imaging;
    using System.Drawing.Design;
    using System.Web.Services;
    using System.Web.Profile;
    using System.Configuration;
    using System.Web.Configuration;
    using System.Security.Cryptography;
    using System.Web.DataAccess;

    using System.Collections.Specialized;
    using System.Web.Util;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.SessionState;
    using System.Web.Mobile;
    using System.Web.UI.MobileControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Collections.Generic;

    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies the capability set for model 6230i. The model comes from the capability
        /// dictionary rather than from the headers collection, so this only matches after an
        /// earlier step has stored "_support_mobileDeviceModel". Setting a key through the
        /// IDictionary indexer adds it if absent and replaces it if present. Every value written
        /// below therefore overrides whatever an earlier step put under the same key, while keys
        /// this method never writes keep their earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6230i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The non-generic IDictionary indexer returns null for a missing key, and casting null
            // to string is allowed, so a missing model gives null here instead of an exception at
            // this line.
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors tie the pattern to the whole model string. "6230i" matches, but
            // "6230", "6230i2" or "x6230i" do not, so this entry never fires for a longer or
            // shorter name that shares the digits.
            bool match = regexWorker.ProcessRegex(header, @"^6230i$");
            // A mismatch returns before any assignment, so the boolean result also tells the
            // caller whether this model's values were written.
            if ((match == false)) {
                return false;
            }
            // Flags are stored as the strings "true" and "false", not as booleans, so anything
            // reading them back gets text and has to convert it. A value such as "True" or "1"
            // would not be the same string.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // All three Ajax feature flags are false, and the XMLHttpRequest constructor syntax is
            // the text "none", so this model is recorded as having no script-driven DOM changes or
            // requests.
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Voice-call and cookie keys are written only by this entry in this class. Other
            // models that match here leave them as earlier processing set them.
            dictionary["canInitiateVoiceCall"] = "true";
            dictionary["cookies"] = "true";
            // The URL limit is stored as text. Code that parses it gets 16384, far above the 538
            // or 2048 that the other entries setting this key use.
            dictionary["MaxUrlLength"] = "16384";
            // The preferred image and rendering choices must stay consistent with the acceptance
            // flags above. GIF is preferred and AcceptsImageGif is true, and XHTML Basic is
            // preferred and SupportsXhtmlRendering is true below.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // The Flash version is "none", and both Flash support flags below are false to agree
            // with it. Entries naming a Flash Lite version set those two flags true instead.
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["supportsAccesskeyAttribute"] = "false";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsSamePageAnchorLinks"] = "true";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable screen size is 190 wide by 140 high. Both are separate strings, so resizing
            // this model means changing both keys. Parsed, they give 190 × 140 = 26,600 usable
            // pixels.
            dictionary["UsableScreenPixelsHeight"] = "140";
            dictionary["UsableScreenPixelsWidth"] = "190";
            // True reports that the 6230i values are now in the dictionary.
            return true;
        }
        
        /// <summary>
        /// Applies the capability set for model 6233, using the same read, match and write sequence
        /// as the 6230i entry with different values. BMP is not accepted, MPEG video is accepted,
        /// Flash Lite 1.1 is recorded, and every CSS box feature flag is false. It writes no
        /// cookie, voice-call or same-page-anchor keys, so those keep their earlier values for this
        /// model.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6233_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored pattern matches only the exact text "6233", so names such as "6233i" or
            // "62330" fall through to the false return.
            bool match = regexWorker.ProcessRegex(header, @"^6233$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "false";
            dictionary["AcceptsImageBmp"] = "false";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Five of the seven methods here that set MaxUrlLength use "538". A change meant for
            // all of those models has to be repeated in each method, because no value is shared
            // between them.
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // "Lite 1.1" is paired with the embedded and stand-alone Flash flags set to true
            // below. Changing the version to "none" would leave those flags contradicting it
            // unless they are changed too.
            dictionary["SupportedFlashVersion"] = "Lite 1.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            // supportsCSS is true, but each individual CSS feature flag is false. Readers that
            // check the specific flags will see no background, border, link-colour, margin or
            // padding support for this model.
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The 300 by 224 size is shared by the 6233, 6234, 6288, 6300 and 6500c entries, while
            // 6280 uses 211 for the height and 6230i uses 140.
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            // True reports that the 6233 values were written.
            return true;
        }
        
        /// <summary>
        /// Applies the capability set for model 6234. It mirrors the 6233 entry except that WAV and
        /// BMP are accepted, WAP push is true, the GIF version is gif87a, and same-page anchor
        /// links are explicitly recorded as unsupported.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6234_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string "6234" matches. Any other model leaves the dictionary
            // untouched and returns false.
            bool match = regexWorker.ProcessRegex(header, @"^6234$");
            if ((match == false)) {
                return false;
            }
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
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 1.1";
            // gif87a is recorded here even though AcceptsImageGif is true, so only this version
            // string separates this model's GIF handling from the gif89a entries.
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            // Only this entry and the 6230i entry write this key, with opposite values. Every
            // other model keeps whatever value it had before.
            dictionary["SupportsSamePageAnchorLinks"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            // WAP push is true here but false for 6233, although most other values of the two
            // entries agree.
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            // True reports that the 6234 values were written.
            return true;
        }
        
        /// <summary>
        /// Short entry for model 6235 that writes only the two GIF keys. Every other capability for
        /// this model, including screen size and rendering type, stays as earlier processing left
        /// it.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6235_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An exact match is required, so "6235i" or similar names do not reach the GIF
            // assignments.
            bool match = regexWorker.ProcessRegex(header, @"^6235$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            // gif89a marks the newer GIF format for this model, and AcceptsImageGif above states
            // that GIF is accepted at all.
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Short entry for model 6265 that writes only GIF acceptance and version, recording
        /// gif87a.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6265_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern ^6265$ does not match "6265i". That model has its own method with the
            // same two values, so changing one of these models' GIF settings does not carry over
            // to the other.
            bool match = regexWorker.ProcessRegex(header, @"^6265$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Short entry for model 6265i that writes only the two GIF keys, with the older gif87a
        /// version.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6265i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing $ stops "6265i" from also matching "6265i" followed by more characters,
            // and the leading ^ keeps the 6265 pattern from matching this name.
            bool match = regexWorker.ProcessRegex(header, @"^6265i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Short entry for model 6275i that marks GIF as accepted with version gif89a and changes
        /// nothing else.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6275i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text "6275i" matches, so the plain "6275" name would return false
            // here.
            bool match = regexWorker.ProcessRegex(header, @"^6275i$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Short entry for model 6276 that writes the same two GIF values as the 6275i entry.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6276_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The exact match on "6276" means a header such as "6276b" writes nothing and returns
            // false.
            bool match = regexWorker.ProcessRegex(header, @"^6276$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Applies the capability set for model 6280. It is the only entry here that records all
        /// three Ajax DOM flags as true while still giving "none" for the XMLHttpRequest
        /// constructor syntax, and its usable height is 211 rather than 300. Flash is "none" with
        /// both Flash flags false, and the CSS feature flags are all false.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6280_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The model must equal "6280" exactly, or the method returns false before writing
            // anything.
            bool match = regexWorker.ProcessRegex(header, @"^6280$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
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
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // These three Ajax flags are true, while the request-constructor key below stays
            // "none". A reader checking both would see DOM manipulation recorded but no
            // XMLHttpRequest syntax.
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // With 211 high by 224 wide, this screen is 89 pixels shorter than the 300-pixel
            // height used by the other full entries of the same width.
            dictionary["UsableScreenPixelsHeight"] = "211";
            dictionary["UsableScreenPixelsWidth"] = "224";
            // True reports that the 6280 values were written.
            return true;
        }
        
        /// <summary>
        /// Applies the capability set for model 6288. It matches the 6280 entry in most media flags
        /// but accepts BMP, records no Ajax support, and uses a 300 by 224 screen. Along with
        /// 6500c, it records version "2" for both 3GPP audio and video, where the other full
        /// entries record "1".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6288_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An anchored, exact-text test, so any suffix or prefix on "6288" makes the method
            // return false.
            bool match = regexWorker.ProcessRegex(header, @"^6288$");
            if ((match == false)) {
                return false;
            }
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
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // The audio and video 3GPP versions are separate keys, both "2" here. Moving this
            // model to another version means changing both keys.
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            // True reports that the 6288 values were written.
            return true;
        }
        
        /// <summary>
        /// Applies the capability set for model 6300. Besides the media and layout values, it
        /// overwrites the "Browser" key with "Symbian", records a 2048 URL limit and Flash Lite
        /// 2.0, and sets the CSS background-colour, border, link-colour, margin and padding flags
        /// to true. CSS background images stay false.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only "6300" matches. The "6300i" model is handled by the next method and gets a
            // smaller set of values with no Browser entry.
            bool match = regexWorker.ProcessRegex(header, @"^6300$");
            if ((match == false)) {
                return false;
            }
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
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This replaces whatever browser name earlier detection stored under "Browser", so
            // anything reading that key after this method sees "Symbian" for this model.
            dictionary["Browser"] = "Symbian";
            // 2048 lies between the 538 used by most entries and the 16384 of the 6230i entry.
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // "Lite 2.0" comes with both Flash flags true below, keeping the version and the flags
            // in agreement.
            dictionary["SupportedFlashVersion"] = "Lite 2.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsAccesskeyAttribute"] = "false";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            // True reports that the 6300 values were written.
            return true;
        }
        
        /// <summary>
        /// Applies a partial profile for model 6300i. It writes media acceptance, the preferred
        /// image MIME and rendering type, the GIF version and the CSS and XHTML flags, but no
        /// screen size, URL length, Ajax, Flash, SVG or Browser keys. Those keep their earlier
        /// values for this model.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing "i" is part of the exact match, so plain "6300" is left to the previous
            // method.
            bool match = regexWorker.ProcessRegex(header, @"^6300i$");
            if ((match == false)) {
                return false;
            }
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
            // The GIF preference is backed by AcceptsImageGif above, and the XHTML Basic rendering
            // type is backed by SupportsXhtmlRendering below, just as in the full entries.
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // True reports that this partial 6300i set was written.
            return true;
        }
        
        /// <summary>
        /// Applies the capability set for model 6500c. It is the only entry here that records
        /// SupportsHtmlRendering as true alongside XHTML. It records Flash Lite 2.1, getElementById
        /// support without innerHTML or CSS manipulation, and version "2" for 3GPP audio and video.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string header = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact text "6500c" matches, so "6500" or "6500s" return false without
            // changes.
            bool match = regexWorker.ProcessRegex(header, @"^6500c$");
            if ((match == false)) {
                return false;
            }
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
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            // Only getElementById is marked true here. innerHTML and CSS manipulation stay false,
            // so code that checks one of these flags cannot assume the others from it.
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 2.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "false";
            dictionary["SupportsCssBackgroundImage"] = "false";
            dictionary["SupportsCssBorder"] = "false";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            dictionary["SupportsCssMargin"] = "false";
            dictionary["SupportsCssPadding"] = "false";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            // With both HTML and XHTML marked as supported, the preferred rendering type above,
            // xhtml-basic, decides which markup this model is given.
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "true";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "224";
            // True reports that the 6500c values were written.
            return true;
        }
    }
}
