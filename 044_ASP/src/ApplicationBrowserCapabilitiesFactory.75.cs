/*
 * Sets per-model browser capability values as private steps of a partial capabilities factory
 * class. Each method reads the model string stored under the "_support_mobileDeviceModel"
 * capability and tests it against one pattern, anchored at both ends, through a new RegexWorker.
 * It returns false before writing anything if the test fails. On a match it overwrites a fixed
 * list of capability entries in browserCaps.Capabilities with string literals and returns true.
 * The only state the methods share is that capabilities dictionary, so each result depends on
 * whatever model value is stored there when the method is called.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    using System.Security.Permissions;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Gives true only when the stored model string matches this method's pattern, and only in
        /// that case does it change any capability. Because every value written is a constant,
        /// calling it twice on the same capabilities leaves the same result as calling it once.
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3300_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Every read and write below goes through this one dictionary reference taken from
            // browserCaps, so the model lookup and the capability updates act on the same
            // collection.
            IDictionary resultDictionary = browserCaps.Capabilities;
            // The cast expects the stored model value to be a string. A value of any other type
            // would throw InvalidCastException here, before the pattern test runs.
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // The pattern is a literal framed by ^ and $, so under ordinary regex rules the whole
            // model string must equal it. A value with extra characters before or after it does
            // not match.
            Boolean _moduleResult0044 = worker1.ProcessRegex(_moduleMatchVar0, "^P3300$");
            // Leaving here before the first assignment means a non-matching model leaves the
            // dictionary exactly as it was. The caller can then try another method without values
            // from this one left behind.
            if ((_moduleResult0044 == false)) {
                return false;
            }
            // Capability values are written as the text "true" or "false", not as Boolean objects.
            // The same goes for numbers such as screen sizes and URL length, which are stored as
            // digit strings.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // This method turns all three Ajax flags on and pairs them with "msxml2" as the
            // constructor syntax. The methods that turn the flags off pair them with "none"
            // instead.
            resultDictionary["AjaxCanManipulateCss"] = "true";
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "true";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "msxml2";
            // "256" is a string, not an integer. A maximum URL length written as "2048" elsewhere
            // in the class shows that the value differs per model.
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            // This method and the one with the four-character pattern ending in 620 are the only
            // ones that write "gif87a". All the others write "gif89a".
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "false";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Height 280 and width 232 describe a screen that is 48 pixels taller than it is wide.
            resultDictionary["UsableScreenPixelsHeight"] = "280";
            resultDictionary["UsableScreenPixelsWidth"] = "232";
            // True tells the caller that every entry above has been written for this model.
            return true;
        }
        
        /// <summary>
        /// Its pattern is letters rather than digits, but it works the same way as the other
        /// methods. Its values differ most from the rest. It is the only method here that marks
        /// MIDI audio and BMP images as not accepted. It also rejects MP3 and WAV audio and
        /// switches the Ajax flags off.
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_kaiser_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // An anchored literal of ordinary letters. Whether the match ignores case depends on
            // RegexWorker, so the stored model must be spelled as the worker expects.
            Boolean _moduleResult0047 = worker1.ProcessRegex(_moduleMatchVar0, "^Kaiser$");
            // On a mismatch nothing below runs, so none of this model's "false" values can
            // overwrite entries another method has set.
            if ((_moduleResult0047 == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            // "false" for MIDI here is the only such value in this class. Every other method
            // writes "true".
            resultDictionary["AcceptsAudioMidi"] = "false";
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "false";
            // BMP images are refused only by this method. The other eight write "true".
            resultDictionary["AcceptsImageBmp"] = "false";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // With the Ajax flags set to "false", the constructor syntax is set to "none" so that
            // the four Ajax entries agree with each other.
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            // This model writes "gif89a", unlike the method above it.
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "false";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "280";
            // 280 by 228 gives the same usable screen as three other methods in this class.
            resultDictionary["UsableScreenPixelsWidth"] = "228";
            return true;
        }
        
        /// <summary>
        /// Differs from its neighbours in several entries. It is the only method that writes
        /// IsSSLSupported and the only one that refuses PNG images. Its URL limit is "2048" instead
        /// of "256". It sets WAP push to "true", as the method with pattern ending 3470 also does.
        /// Unlike the methods above it, it does not write AcceptsVideoMpeg.
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3650_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // With both anchors, this pattern does not match the model string that adds a trailing
            // "t". That longer string is handled only by its own method, so the two methods never
            // both match one value.
            Boolean _moduleResult0046 = worker1.ProcessRegex(_moduleMatchVar0, "^P3650$");
            // A mismatch leaves the model to the method whose pattern ends in "t", or to any other
            // caller-chosen step.
            if ((_moduleResult0046 == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            // "false" for PNG appears only here. Every other method in this class writes "true".
            resultDictionary["AcceptsImagePng"] = "false";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            // No AcceptsVideoMpeg entry follows the 3GPP one. Whatever value that key held before
            // this method ran is left untouched.
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // IsSSLSupported is written by this method alone. For the other models the key keeps
            // its earlier value, if it has one.
            resultDictionary["IsSSLSupported"] = "true";
            // "2048" is eight times the "256" written by every other method, so this model gets
            // the largest URL limit in the class.
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            // WAP push is "true" here and in the method with pattern ending 3470. The other seven
            // write "false".
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            resultDictionary["UsableScreenPixelsHeight"] = "280";
            resultDictionary["UsableScreenPixelsWidth"] = "228";
            return true;
        }
        
        /// <summary>
        /// Writes the same values as the method with pattern ending 4351, except for the usable
        /// screen size. Both turn the Ajax flags on with "msxml2", as the first method does.
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4350_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Matches only the exact digits of this model. A trailing extra digit, as in the
            // pattern ending 4351, is rejected because of the $ anchor.
            Boolean _moduleResult0045 = worker1.ProcessRegex(_moduleMatchVar0, "^P4350$");
            // Returning here keeps this model's Ajax "true" values out of the dictionary for any
            // other model.
            if ((_moduleResult0045 == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            // Like several methods here, it writes no AcceptsVideoMpeg entry, so any existing
            // value for that key is kept.
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // The Ajax flags are "true" with "msxml2", matching the first method and the method
            // with pattern ending 4351.
            resultDictionary["AjaxCanManipulateCss"] = "true";
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "true";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "msxml2";
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "false";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Height "300" and width "220" make this the tallest usable screen in the class. It is
            // 80 pixels taller than it is wide.
            resultDictionary["UsableScreenPixelsHeight"] = "300";
            resultDictionary["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        
        /// <summary>
        /// The one model in this class whose usable screen is wider than it is tall. It also writes
        /// "gif87a" and lists MPEG video, like the first method.
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_s620_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Anchored to the whole model string, so a longer model name that merely contains
            // these characters does not select this method.
            Boolean _moduleResult0048 = worker1.ProcessRegex(_moduleMatchVar0, "^S620$");
            // A mismatch leaves all entries, including the screen size, to whichever method does
            // match.
            if ((_moduleResult0048 == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            // One of only three methods that write AcceptsVideoMpeg. The others leave that key as
            // they found it.
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // The Ajax flags are "false" with "none", the same as the letters-only model above.
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            // "gif87a" here, as in the first method.
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "false";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Height "220" and width "300" are the reverse of the usual order. The width exceeds
            // the height by 80 pixels, so code that assumes a portrait screen would be wrong for
            // this model.
            resultDictionary["UsableScreenPixelsHeight"] = "220";
            resultDictionary["UsableScreenPixelsWidth"] = "300";
            return true;
        }
        
        /// <summary>
        /// Its pattern mixes upper and lower case letters. Its values match the method with pattern
        /// ending 3650t, except that its usable width is 228 instead of 224.
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_tytn_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // The mixed-case literal must line up with the stored model string as RegexWorker
            // compares it.
            Boolean _moduleResult0050 = worker1.ProcessRegex(_moduleMatchVar0, "^TyTN$");
            // Returning early on a mismatch keeps this model's values from overwriting another
            // model's entries.
            if ((_moduleResult0050 == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            // As in most methods here, only 3GPP and MPEG-4 video are written. AcceptsVideoMpeg is
            // left alone.
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "false";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // 280 by 228 matches the usable screen of three other methods in this class.
            resultDictionary["UsableScreenPixelsHeight"] = "280";
            resultDictionary["UsableScreenPixelsWidth"] = "228";
            return true;
        }
        
        /// <summary>
        /// Refuses MP3 audio and enables WAP push, a pairing that otherwise appears only in the
        /// method with the 2048 URL limit. Unlike that method, it accepts PNG images, keeps the 256
        /// limit and writes no IsSSLSupported entry.
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3470_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // An exact, anchored model literal. Only a model string equal to it passes.
            Boolean _moduleResult0049 = worker1.ProcessRegex(_moduleMatchVar0, "^P3470$");
            // Nothing is written on a mismatch, so this model's WAP push "true" cannot reach
            // another model's capabilities.
            if ((_moduleResult0049 == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            // MP3 audio is "false" here, as in the methods with patterns ending 3650 and 3650t.
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            // WAP push "true" is shared only with the method that has the 2048 URL limit.
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // 280 by 228 is the same usable screen as the TyTN-pattern method.
            resultDictionary["UsableScreenPixelsHeight"] = "280";
            resultDictionary["UsableScreenPixelsWidth"] = "228";
            return true;
        }
        
        /// <summary>
        /// Its pattern is the 3650 pattern plus a trailing "t". Because both are anchored, a stored
        /// model of exactly the longer string reaches only this method, and the shorter string
        /// reaches only the other. This model accepts PNG and keeps the 256 URL limit. It writes no
        /// IsSSLSupported entry, and its WAP push is "false".
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3650t_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // The trailing "t" sits inside the $ anchor, so the shorter string without it fails
            // here. For example, a stored model equal to the pattern in the method above this one
            // returns false here.
            Boolean _moduleResult0043 = worker1.ProcessRegex(_moduleMatchVar0, "^P3650t$");
            // A mismatch leaves the dictionary unchanged, so the result of the other 3650 method,
            // if it ran, stays in place.
            if ((_moduleResult0043 == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            // MP3 audio is "false", as in the other 3650 method. Unlike that method, PNG is "true"
            // a few lines below.
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            // WAP push is "false" here, though the 3650 method without the "t" sets it to "true".
            resultDictionary["SupportsWapPush"] = "false";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Height 280 and width 224 give 4 pixels less width than the 228 used by the 3650
            // method.
            resultDictionary["UsableScreenPixelsHeight"] = "280";
            resultDictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Writes the same values as the method with pattern ending 4350, except for the screen.
        /// That method writes 300 by 220, and this one writes 280 by 224. The Ajax flags are on
        /// here as well.
        /// </summary>
        private Boolean Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4351_seq_1Process (NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary resultDictionary = browserCaps.Capabilities;
            String _moduleMatchVar0 = ((String)(resultDictionary["_support_mobileDeviceModel"]));
            RegexWorker worker1 = new RegexWorker(browserCaps);
            // Anchored at both ends, so the model string ending 4350 does not match here, and this
            // string does not match there.
            Boolean _moduleResult0051 = worker1.ProcessRegex(_moduleMatchVar0, "^P4351$");
            // A mismatch leaves the dictionary unchanged, including the screen entries.
            if ((_moduleResult0051 == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "false";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // The Ajax flags are "true" with "msxml2", as in the 4350 method and the first method.
            resultDictionary["AjaxCanManipulateCss"] = "true";
            resultDictionary["AjaxSupportsGetElementByID"] = "true";
            resultDictionary["AjaxSupportsInnerHtml"] = "true";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "msxml2";
            resultDictionary["MaxUrlLength"] = "256";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "true";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "true";
            resultDictionary["SupportsCssBackgroundImage"] = "true";
            resultDictionary["SupportsCssBorder"] = "true";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            resultDictionary["SupportsCssMargin"] = "true";
            resultDictionary["SupportsCssPadding"] = "true";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "false";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Height 280 and width 224 differ from the 4350 method's 300 and 220. The screen is 20
            // pixels shorter and 4 pixels wider.
            resultDictionary["UsableScreenPixelsHeight"] = "280";
            resultDictionary["UsableScreenPixelsWidth"] = "224";
            // True signals that this model's full set of values, screen size included, has been
            // written.
            return true;
        }
    }
}
