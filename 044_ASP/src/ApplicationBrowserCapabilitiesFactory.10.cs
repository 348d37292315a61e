/*
 * Applies a fixed set of device capabilities once a device model has been recorded in the
 * capabilities dictionary under _support_mobileDeviceModel. Each private method here reads that
 * model string and tests it against one anchored regular expression, using a RegexWorker built
 * over the same browser capabilities object. On no match it returns false before touching the
 * dictionary. On a match it writes a fixed list of string values into the dictionary and returns
 * true. The methods share no state other than that dictionary, so a false result leaves it exactly
 * as it was.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies one device profile when the stored model is exactly R901_. The pattern is
        /// anchored with ^ and $ and ends in a literal underscore, so a model of R901 or R901_X
        /// fails the test and nothing is written.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_r901__seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        // All reads and writes in this method go through this one dictionary reference taken from
        // browserCaps. A key this method never assigns keeps whatever value it already had.
        System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                // This is a direct cast, so a value under the model key that is not a string would
                // throw InvalidCastException rather than simply fail the match. A null value casts
                // to a null string without error.
                string text8 = ((string)(capabilities["_support_mobileDeviceModel"]));
                // A new worker bound to browserCaps is created on every call. The patterns in this
                // document contain no capture groups, so only the boolean result of ProcessRegex
                // is used.
                System.Web.Configuration.RegexWorker regexWorker9 = new System.Web.Configuration.RegexWorker(browserCaps);
                // Worked example: a model of R901_ satisfies ^R901_$ and the method goes on to
                // write the profile. A model of R901 stops at the missing underscore, and a model
                // of R901__ fails at $ because a second character follows the first underscore.
                bool boolean11 = regexWorker9.ProcessRegex(text8, "^R901_$");
                // The test comes before any assignment, which makes the profile all-or-nothing. A
                // non-matching model never leaves a partly written set of keys behind.
                if ((boolean11 == false)) {
                    return false;
                }
                // Every value is stored as text, such as "true", "false", "none" or a number in
                // decimal, never as a bool or int. Anything that reads these keys has to parse the
                // strings itself.
                capabilities["AcceptsAudio3gpp"] = "false";
                capabilities["AcceptsAudioAac"] = "false";
                capabilities["AcceptsAudioAmr"] = "false";
                capabilities["AcceptsAudioIMelody"] = "false";
                capabilities["AcceptsAudioMidi"] = "false";
                capabilities["AcceptsAudioMp3"] = "false";
                capabilities["AcceptsAudioWav"] = "false";
                capabilities["AcceptsImageBmp"] = "false";
                // For this model the accepted image formats are GIF, JPEG and PNG. BMP and SVG
                // stay false.
                capabilities["AcceptsImageGif"] = "true";
                capabilities["AcceptsImageJpeg"] = "true";
                capabilities["AcceptsImagePng"] = "true";
                capabilities["AcceptsImageSVG"] = "false";
                capabilities["AcceptsVideo3gpp"] = "false";
                capabilities["AcceptsVideoMpeg4"] = "false";
                // All three Ajax flags are false. The constructor syntax is the literal word none,
                // not an empty string and not a missing key.
                capabilities["AjaxCanManipulateCss"] = "false";
                capabilities["AjaxSupportsGetElementByID"] = "false";
                capabilities["AjaxSupportsInnerHtml"] = "false";
                capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                // MaxUrlLength is the decimal string 128. Some methods below don't write this key,
                // and in those cases an earlier value survives a match.
                capabilities["MaxUrlLength"] = "128";
                // The preferred image type is image/gif in every profile here. The preferred
                // rendering is the XHTML MIME type paired with the xhtml-basic rendering type.
                capabilities["preferredImageMime"] = "image/gif";
                capabilities["preferredRenderingMime"] = "application/xhtml+xml";
                capabilities["preferredRenderingType"] = "xhtml-basic";
                // Version keys use the word none to mean no support, so readers must not expect a
                // number in every case. Compare the V3am and V3c methods, which write 1 and 2
                // here.
                capabilities["SupportedAudio3gppVersion"] = "none";
                capabilities["SupportedFlashVersion"] = "none";
                capabilities["SupportedImageGifVersion"] = "gif89a";
                capabilities["SupportedVideo3gppVersion"] = "none";
                // CHTML and XHTML rendering are both true while HTML is false. A consumer choosing
                // markup from these flags therefore has two options besides the preferred
                // xhtml-basic type.
                capabilities["SupportsChtmlRendering"] = "true";
                capabilities["supportsCSS"] = "true";
                // Background colour is false in every profile in this document, even in profiles
                // that enable background images, borders, margins and padding.
                capabilities["SupportsCssBackgroundColor"] = "false";
                capabilities["SupportsCssBackgroundImage"] = "true";
                capabilities["SupportsCssBorder"] = "true";
                capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
                capabilities["SupportsCssMargin"] = "true";
                capabilities["SupportsCssPadding"] = "true";
                capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
                capabilities["SupportsHtmlRendering"] = "false";
                capabilities["SupportsStandAloneFlash"] = "false";
                capabilities["SupportsSymbolAccessKeys"] = "false";
                // WAP push is set true in every method here.
                capabilities["SupportsWapPush"] = "true";
                capabilities["SupportsXhtmlRendering"] = "true";
                // The usable screen is 200 pixels high by 168 wide. Each key is independent, so
                // the order of these two writes has no effect.
                capabilities["UsableScreenPixelsHeight"] = "200";
                capabilities["UsableScreenPixelsWidth"] = "168";
                // True means the whole profile above has been written. No earlier exit exists
                // after the match check.
                return true;
        }
        /// <summary>
        /// Same flow as the R901_ method, keyed on the exact model SPARK. The profile differs in a
        /// few places: PNG is false, an AcceptsVideoMpeg key and a cookies key are written, and
        /// MaxUrlLength is not written.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_spark_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary capabilities11 = browserCaps.Capabilities;
                string text82 = ((string)(capabilities11["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker regexWorker112 = new System.Web.Configuration.RegexWorker(browserCaps);
                // Only the exact text SPARK matches. A longer model such as SPARKX fails at the $
                // anchor, and a shorter one fails before it.
                bool boolean114 = regexWorker112.ProcessRegex(text82, "^SPARK$");
                if ((boolean114 == false)) {
                    return false;
                }
                capabilities11["AcceptsAudio3gpp"] = "false";
                capabilities11["AcceptsAudioAac"] = "false";
                capabilities11["AcceptsAudioAmr"] = "false";
                capabilities11["AcceptsAudioIMelody"] = "false";
                capabilities11["AcceptsAudioMidi"] = "false";
                capabilities11["AcceptsAudioMp3"] = "false";
                capabilities11["AcceptsAudioWav"] = "false";
                capabilities11["AcceptsImageBmp"] = "false";
                capabilities11["AcceptsImageGif"] = "true";
                capabilities11["AcceptsImageJpeg"] = "true";
                // Unlike the R901_ profile, PNG is false here. GIF and JPEG remain the only
                // accepted image formats.
                capabilities11["AcceptsImagePng"] = "false";
                capabilities11["AcceptsImageSVG"] = "false";
                capabilities11["AcceptsVideo3gpp"] = "false";
                // AcceptsVideoMpeg is a separate key from AcceptsVideoMpeg4. Only some methods
                // write it, so for the others a match leaves its earlier value in place.
                capabilities11["AcceptsVideoMpeg"] = "true";
                capabilities11["AcceptsVideoMpeg4"] = "false";
                capabilities11["AjaxCanManipulateCss"] = "false";
                capabilities11["AjaxSupportsGetElementByID"] = "false";
                capabilities11["AjaxSupportsInnerHtml"] = "false";
                capabilities11["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                // Only this method and the V9m method write the cookies key. A match in any other
                // method here leaves cookies at its prior value.
                capabilities11["cookies"] = "true";
                // No MaxUrlLength is written for this model. A match therefore keeps whatever
                // value was stored before.
                capabilities11["preferredImageMime"] = "image/gif";
                capabilities11["preferredRenderingMime"] = "application/xhtml+xml";
                capabilities11["preferredRenderingType"] = "xhtml-basic";
                capabilities11["SupportedAudio3gppVersion"] = "none";
                capabilities11["SupportedFlashVersion"] = "none";
                capabilities11["SupportedImageGifVersion"] = "gif89a";
                capabilities11["SupportedVideo3gppVersion"] = "none";
                capabilities11["SupportsChtmlRendering"] = "true";
                capabilities11["supportsCSS"] = "true";
                capabilities11["SupportsCssBackgroundColor"] = "false";
                capabilities11["SupportsCssBackgroundImage"] = "true";
                capabilities11["SupportsCssBorder"] = "true";
                capabilities11["SupportsCssHyperLinkColorAttribute"] = "true";
                capabilities11["SupportsCssMargin"] = "true";
                capabilities11["SupportsCssPadding"] = "true";
                capabilities11["SupportsEmbeddedFlashInWebPages"] = "false";
                capabilities11["SupportsHtmlRendering"] = "false";
                capabilities11["SupportsStandAloneFlash"] = "false";
                capabilities11["SupportsSymbolAccessKeys"] = "false";
                capabilities11["SupportsWapPush"] = "true";
                capabilities11["SupportsXhtmlRendering"] = "true";
                // Same 200 by 168 screen as the R901_ profile.
                capabilities11["UsableScreenPixelsHeight"] = "200";
                capabilities11["UsableScreenPixelsWidth"] = "168";
                return true;
        }
        /// <summary>
        /// Applies a profile to the exact model V3am. It accepts far more media formats than the
        /// two methods above: every listed audio format except AAC, BMP images, and both 3gpp and
        /// MPEG-4 video.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v3am_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary capabilities22 = browserCaps.Capabilities;
                string text153 = ((string)(capabilities22["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker regexWorker185 = new System.Web.Configuration.RegexWorker(browserCaps);
                // The pattern is anchored at both ends, so V3am is matched as the full model
                // string only. It does not match a model such as V3amX.
                bool boolean187 = regexWorker185.ProcessRegex(text153, "^V3am$");
                if ((boolean187 == false)) {
                    return false;
                }
                // 3gpp audio and video acceptance are both true here, and their version keys
                // further down are set to 1 instead of none.
                capabilities22["AcceptsAudio3gpp"] = "true";
                capabilities22["AcceptsAudioAac"] = "false";
                capabilities22["AcceptsAudioAmr"] = "true";
                capabilities22["AcceptsAudioIMelody"] = "true";
                capabilities22["AcceptsAudioMidi"] = "true";
                capabilities22["AcceptsAudioMp3"] = "true";
                capabilities22["AcceptsAudioWav"] = "true";
                capabilities22["AcceptsImageBmp"] = "true";
                capabilities22["AcceptsImageGif"] = "true";
                capabilities22["AcceptsImageJpeg"] = "true";
                capabilities22["AcceptsImagePng"] = "true";
                capabilities22["AcceptsImageSVG"] = "false";
                capabilities22["AcceptsVideo3gpp"] = "true";
                capabilities22["AcceptsVideoMpeg4"] = "true";
                capabilities22["AjaxCanManipulateCss"] = "false";
                capabilities22["AjaxSupportsGetElementByID"] = "false";
                capabilities22["AjaxSupportsInnerHtml"] = "false";
                capabilities22["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                // MaxUrlLength is written again as 128. No cookies key is written for this model.
                capabilities22["MaxUrlLength"] = "128";
                capabilities22["preferredImageMime"] = "image/gif";
                capabilities22["preferredRenderingMime"] = "application/xhtml+xml";
                capabilities22["preferredRenderingType"] = "xhtml-basic";
                // A version of 1 here and 2 in the V3c and V9m profiles are stored as strings.
                // Comparing them as numbers requires parsing, and the value none must be handled
                // apart from them.
                capabilities22["SupportedAudio3gppVersion"] = "1";
                capabilities22["SupportedFlashVersion"] = "none";
                capabilities22["SupportedImageGifVersion"] = "gif89a";
                capabilities22["SupportedVideo3gppVersion"] = "1";
                // CHTML is false, and every individual CSS feature below is false, while
                // supportsCSS itself stays true. The general flag and the specific ones are
                // independent keys.
                capabilities22["SupportsChtmlRendering"] = "false";
                capabilities22["supportsCSS"] = "true";
                capabilities22["SupportsCssBackgroundColor"] = "false";
                capabilities22["SupportsCssBackgroundImage"] = "false";
                capabilities22["SupportsCssBorder"] = "false";
                capabilities22["SupportsCssHyperLinkColorAttribute"] = "false";
                capabilities22["SupportsCssMargin"] = "false";
                capabilities22["SupportsCssPadding"] = "false";
                capabilities22["SupportsEmbeddedFlashInWebPages"] = "false";
                capabilities22["SupportsHtmlRendering"] = "false";
                capabilities22["SupportsStandAloneFlash"] = "false";
                capabilities22["SupportsSymbolAccessKeys"] = "false";
                capabilities22["SupportsWapPush"] = "true";
                capabilities22["SupportsXhtmlRendering"] = "true";
                // Same 200 by 168 screen as the two profiles above.
                capabilities22["UsableScreenPixelsHeight"] = "200";
                capabilities22["UsableScreenPixelsWidth"] = "168";
                // Reaching here means every key above was overwritten for the V3am model.
                return true;
        }
        /// <summary>
        /// Applies a profile to the exact model V3c. It is the only method in this document that
        /// writes SupportsSamePageAnchorLinks, and its screen is wider than it is tall.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v3c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary capabilities33 = browserCaps.Capabilities;
                string text224 = ((string)(capabilities33["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker regexWorker256 = new System.Web.Configuration.RegexWorker(browserCaps);
                bool boolean258 = regexWorker256.ProcessRegex(text224, "^V3c$");
                if ((boolean258 == false)) {
                    return false;
                }
                capabilities33["AcceptsAudio3gpp"] = "true";
                // AAC is true here while WAV is false. This combination differs from the V3am and
                // V3s profiles, which have AAC false and WAV true.
                capabilities33["AcceptsAudioAac"] = "true";
                capabilities33["AcceptsAudioAmr"] = "true";
                capabilities33["AcceptsAudioIMelody"] = "true";
                capabilities33["AcceptsAudioMidi"] = "true";
                capabilities33["AcceptsAudioMp3"] = "true";
                capabilities33["AcceptsAudioWav"] = "false";
                capabilities33["AcceptsImageBmp"] = "true";
                capabilities33["AcceptsImageGif"] = "true";
                capabilities33["AcceptsImageJpeg"] = "true";
                capabilities33["AcceptsImagePng"] = "true";
                capabilities33["AcceptsImageSVG"] = "false";
                capabilities33["AcceptsVideo3gpp"] = "true";
                // Both AcceptsVideoMpeg and AcceptsVideoMpeg4 are written as true for this model.
                capabilities33["AcceptsVideoMpeg"] = "true";
                capabilities33["AcceptsVideoMpeg4"] = "true";
                capabilities33["AjaxCanManipulateCss"] = "false";
                capabilities33["AjaxSupportsGetElementByID"] = "false";
                capabilities33["AjaxSupportsInnerHtml"] = "false";
                capabilities33["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                capabilities33["MaxUrlLength"] = "128";
                capabilities33["preferredImageMime"] = "image/gif";
                capabilities33["preferredRenderingMime"] = "application/xhtml+xml";
                capabilities33["preferredRenderingType"] = "xhtml-basic";
                // The 3gpp audio and video versions are 2 here, compared with 1 in the V3am and
                // V3s profiles.
                capabilities33["SupportedAudio3gppVersion"] = "2";
                capabilities33["SupportedFlashVersion"] = "none";
                capabilities33["SupportedImageGifVersion"] = "gif89a";
                capabilities33["SupportedVideo3gppVersion"] = "2";
                // CHTML is true and most CSS features are enabled, apart from background colour.
                capabilities33["SupportsChtmlRendering"] = "true";
                capabilities33["supportsCSS"] = "true";
                capabilities33["SupportsCssBackgroundColor"] = "false";
                capabilities33["SupportsCssBackgroundImage"] = "true";
                capabilities33["SupportsCssBorder"] = "true";
                capabilities33["SupportsCssHyperLinkColorAttribute"] = "true";
                capabilities33["SupportsCssMargin"] = "true";
                capabilities33["SupportsCssPadding"] = "true";
                capabilities33["SupportsEmbeddedFlashInWebPages"] = "false";
                capabilities33["SupportsHtmlRendering"] = "false";
                // This key is written only here, as false. Every other profile leaves it unchanged
                // on a match.
                capabilities33["SupportsSamePageAnchorLinks"] = "false";
                capabilities33["SupportsStandAloneFlash"] = "false";
                capabilities33["SupportsSymbolAccessKeys"] = "false";
                capabilities33["SupportsWapPush"] = "true";
                capabilities33["SupportsXhtmlRendering"] = "true";
                // Height 161 and width 170 make this the only profile in this document whose
                // usable height is smaller than its width.
                capabilities33["UsableScreenPixelsHeight"] = "161";
                capabilities33["UsableScreenPixelsWidth"] = "170";
                // True after the full V3c profile has been written.
                return true;
        }
        /// <summary>
        /// Applies a profile to the exact model V3s. It writes the same keys with the same values
        /// as the V3am method, so only the pattern differs, and a change meant for both models has
        /// to be made in both places.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v3s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary capabilities44 = browserCaps.Capabilities;
                string text295 = ((string)(capabilities44["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker regexWorker327 = new System.Web.Configuration.RegexWorker(browserCaps);
                // ^V3s$ matches only V3s. It shares no possible match with ^V3am$ or ^V3c$, so at
                // most one of these three methods succeeds for a given model.
                bool boolean329 = regexWorker327.ProcessRegex(text295, "^V3s$");
                if ((boolean329 == false)) {
                    return false;
                }
                capabilities44["AcceptsAudio3gpp"] = "true";
                capabilities44["AcceptsAudioAac"] = "false";
                capabilities44["AcceptsAudioAmr"] = "true";
                capabilities44["AcceptsAudioIMelody"] = "true";
                capabilities44["AcceptsAudioMidi"] = "true";
                capabilities44["AcceptsAudioMp3"] = "true";
                capabilities44["AcceptsAudioWav"] = "true";
                capabilities44["AcceptsImageBmp"] = "true";
                capabilities44["AcceptsImageGif"] = "true";
                capabilities44["AcceptsImageJpeg"] = "true";
                capabilities44["AcceptsImagePng"] = "true";
                capabilities44["AcceptsImageSVG"] = "false";
                capabilities44["AcceptsVideo3gpp"] = "true";
                capabilities44["AcceptsVideoMpeg4"] = "true";
                capabilities44["AjaxCanManipulateCss"] = "false";
                capabilities44["AjaxSupportsGetElementByID"] = "false";
                capabilities44["AjaxSupportsInnerHtml"] = "false";
                capabilities44["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                capabilities44["MaxUrlLength"] = "128";
                capabilities44["preferredImageMime"] = "image/gif";
                capabilities44["preferredRenderingMime"] = "application/xhtml+xml";
                capabilities44["preferredRenderingType"] = "xhtml-basic";
                // Versions are 1, as in the V3am profile.
                capabilities44["SupportedAudio3gppVersion"] = "1";
                capabilities44["SupportedFlashVersion"] = "none";
                capabilities44["SupportedImageGifVersion"] = "gif89a";
                capabilities44["SupportedVideo3gppVersion"] = "1";
                // CHTML is false and every specific CSS feature below is false, the same as in
                // V3am.
                capabilities44["SupportsChtmlRendering"] = "false";
                capabilities44["supportsCSS"] = "true";
                capabilities44["SupportsCssBackgroundColor"] = "false";
                capabilities44["SupportsCssBackgroundImage"] = "false";
                capabilities44["SupportsCssBorder"] = "false";
                capabilities44["SupportsCssHyperLinkColorAttribute"] = "false";
                capabilities44["SupportsCssMargin"] = "false";
                capabilities44["SupportsCssPadding"] = "false";
                capabilities44["SupportsEmbeddedFlashInWebPages"] = "false";
                capabilities44["SupportsHtmlRendering"] = "false";
                capabilities44["SupportsStandAloneFlash"] = "false";
                capabilities44["SupportsSymbolAccessKeys"] = "false";
                capabilities44["SupportsWapPush"] = "true";
                capabilities44["SupportsXhtmlRendering"] = "true";
                // Same 200 by 168 screen as the V3am profile.
                capabilities44["UsableScreenPixelsHeight"] = "200";
                capabilities44["UsableScreenPixelsWidth"] = "168";
                // True after the V3s profile has been written.
                return true;
        }
        /// <summary>
        /// Applies a profile to the exact model V9m. The $ anchor stops ^V9m$ from matching V9mm,
        /// which has its own method below, so the two profiles never both apply to one model
        /// string.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v9m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary capabilities55 = browserCaps.Capabilities;
                string text366 = ((string)(capabilities55["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker regexWorker398 = new System.Web.Configuration.RegexWorker(browserCaps);
                // Worked example: a model of V9mm matches V9m up to the third character, then
                // fails at $ because another m follows. Only the V9mm method's pattern accepts it.
                bool boolean400 = regexWorker398.ProcessRegex(text366, "^V9m$");
                if ((boolean400 == false)) {
                    return false;
                }
                capabilities55["AcceptsAudio3gpp"] = "true";
                capabilities55["AcceptsAudioAac"] = "true";
                capabilities55["AcceptsAudioAmr"] = "true";
                capabilities55["AcceptsAudioIMelody"] = "true";
                capabilities55["AcceptsAudioMidi"] = "true";
                capabilities55["AcceptsAudioMp3"] = "true";
                capabilities55["AcceptsAudioWav"] = "true";
                // BMP and PNG are false here but true in the V9mm profile, even though the model
                // names differ by one letter.
                capabilities55["AcceptsImageBmp"] = "false";
                capabilities55["AcceptsImageGif"] = "true";
                capabilities55["AcceptsImageJpeg"] = "true";
                capabilities55["AcceptsImagePng"] = "false";
                capabilities55["AcceptsImageSVG"] = "false";
                capabilities55["AcceptsVideo3gpp"] = "true";
                capabilities55["AcceptsVideoMpeg"] = "true";
                capabilities55["AcceptsVideoMpeg4"] = "true";
                capabilities55["AjaxCanManipulateCss"] = "false";
                capabilities55["AjaxSupportsGetElementByID"] = "false";
                capabilities55["AjaxSupportsInnerHtml"] = "false";
                capabilities55["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                // cookies is written true and MaxUrlLength is not written. This is the same
                // pattern as the SPARK profile and the reverse of the V9mm profile.
                capabilities55["cookies"] = "true";
                capabilities55["preferredImageMime"] = "image/gif";
                capabilities55["preferredRenderingMime"] = "application/xhtml+xml";
                capabilities55["preferredRenderingType"] = "xhtml-basic";
                // Versions are 2, matching the V3c and V9mm profiles.
                capabilities55["SupportedAudio3gppVersion"] = "2";
                capabilities55["SupportedFlashVersion"] = "none";
                capabilities55["SupportedImageGifVersion"] = "gif89a";
                capabilities55["SupportedVideo3gppVersion"] = "2";
                capabilities55["SupportsChtmlRendering"] = "false";
                capabilities55["supportsCSS"] = "true";
                capabilities55["SupportsCssBackgroundColor"] = "false";
                // Most CSS features are enabled here, apart from background colour. The V9mm
                // profile turns all of them off.
                capabilities55["SupportsCssBackgroundImage"] = "true";
                capabilities55["SupportsCssBorder"] = "true";
                capabilities55["SupportsCssHyperLinkColorAttribute"] = "true";
                capabilities55["SupportsCssMargin"] = "true";
                capabilities55["SupportsCssPadding"] = "true";
                capabilities55["SupportsEmbeddedFlashInWebPages"] = "false";
                capabilities55["SupportsHtmlRendering"] = "false";
                capabilities55["SupportsStandAloneFlash"] = "false";
                capabilities55["SupportsSymbolAccessKeys"] = "false";
                capabilities55["SupportsWapPush"] = "true";
                capabilities55["SupportsXhtmlRendering"] = "true";
                // Usable screen of 300 high by 220 wide, the largest in this document. It is
                // shared only with V9mm.
                capabilities55["UsableScreenPixelsHeight"] = "300";
                capabilities55["UsableScreenPixelsWidth"] = "220";
                // True after the V9m profile has been written.
                return true;
        }
        /// <summary>
        /// Applies a profile to the exact model V9mm. Compared with V9m it accepts BMP and PNG,
        /// writes MaxUrlLength instead of cookies, and disables every specific CSS feature.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_v9mm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary capabilities66 = browserCaps.Capabilities;
                string text437 = ((string)(capabilities66["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker regexWorker469 = new System.Web.Configuration.RegexWorker(browserCaps);
                // ^V9mm$ requires exactly two trailing m characters. V9m and V9mmm both fail this
                // test.
                bool boolean471 = regexWorker469.ProcessRegex(text437, "^V9mm$");
                if ((boolean471 == false)) {
                    return false;
                }
                capabilities66["AcceptsAudio3gpp"] = "true";
                capabilities66["AcceptsAudioAac"] = "true";
                capabilities66["AcceptsAudioAmr"] = "true";
                capabilities66["AcceptsAudioIMelody"] = "true";
                capabilities66["AcceptsAudioMidi"] = "true";
                capabilities66["AcceptsAudioMp3"] = "true";
                capabilities66["AcceptsAudioWav"] = "true";
                capabilities66["AcceptsImageBmp"] = "true";
                capabilities66["AcceptsImageGif"] = "true";
                capabilities66["AcceptsImageJpeg"] = "true";
                capabilities66["AcceptsImagePng"] = "true";
                capabilities66["AcceptsImageSVG"] = "false";
                capabilities66["AcceptsVideo3gpp"] = "true";
                capabilities66["AcceptsVideoMpeg"] = "true";
                capabilities66["AcceptsVideoMpeg4"] = "true";
                capabilities66["AjaxCanManipulateCss"] = "false";
                capabilities66["AjaxSupportsGetElementByID"] = "false";
                capabilities66["AjaxSupportsInnerHtml"] = "false";
                capabilities66["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                // MaxUrlLength of 128 is written. cookies is left at whatever value it had before
                // the match.
                capabilities66["MaxUrlLength"] = "128";
                capabilities66["preferredImageMime"] = "image/gif";
                capabilities66["preferredRenderingMime"] = "application/xhtml+xml";
                capabilities66["preferredRenderingType"] = "xhtml-basic";
                capabilities66["SupportedAudio3gppVersion"] = "2";
                capabilities66["SupportedFlashVersion"] = "none";
                capabilities66["SupportedImageGifVersion"] = "gif89a";
                capabilities66["SupportedVideo3gppVersion"] = "2";
                // CHTML false and all specific CSS features false, while supportsCSS stays true,
                // as in the V3am and V3s profiles.
                capabilities66["SupportsChtmlRendering"] = "false";
                capabilities66["supportsCSS"] = "true";
                capabilities66["SupportsCssBackgroundColor"] = "false";
                capabilities66["SupportsCssBackgroundImage"] = "false";
                capabilities66["SupportsCssBorder"] = "false";
                capabilities66["SupportsCssHyperLinkColorAttribute"] = "false";
                capabilities66["SupportsCssMargin"] = "false";
                capabilities66["SupportsCssPadding"] = "false";
                capabilities66["SupportsEmbeddedFlashInWebPages"] = "false";
                capabilities66["SupportsHtmlRendering"] = "false";
                capabilities66["SupportsStandAloneFlash"] = "false";
                capabilities66["SupportsSymbolAccessKeys"] = "false";
                capabilities66["SupportsWapPush"] = "true";
                capabilities66["SupportsXhtmlRendering"] = "true";
                // Same 300 by 220 screen as the V9m profile.
                capabilities66["UsableScreenPixelsHeight"] = "300";
                capabilities66["UsableScreenPixelsWidth"] = "220";
                // True after the V9mm profile has been written.
                return true;
        }
        /// <summary>
        /// Applies a profile to the exact model W385. It has no 3gpp or MPEG-4 support, declares
        /// GIF version gif87a, and has the smallest screen in this document.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_motorola_device_w385_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary capabilities77 = browserCaps.Capabilities;
                string text508 = ((string)(capabilities77["_support_mobileDeviceModel"]));
                System.Web.Configuration.RegexWorker regexWorker540 = new System.Web.Configuration.RegexWorker(browserCaps);
                // Only the full string W385 matches. Prefixes and longer models both fail because
                // of the anchors.
                bool boolean542 = regexWorker540.ProcessRegex(text508, "^W385$");
                if ((boolean542 == false)) {
                    return false;
                }
                // 3gpp audio is false, but AMR, iMelody, MIDI and MP3 are accepted. AAC and WAV
                // are not.
                capabilities77["AcceptsAudio3gpp"] = "false";
                capabilities77["AcceptsAudioAac"] = "false";
                capabilities77["AcceptsAudioAmr"] = "true";
                capabilities77["AcceptsAudioIMelody"] = "true";
                capabilities77["AcceptsAudioMidi"] = "true";
                capabilities77["AcceptsAudioMp3"] = "true";
                capabilities77["AcceptsAudioWav"] = "false";
                capabilities77["AcceptsImageBmp"] = "true";
                capabilities77["AcceptsImageGif"] = "true";
                capabilities77["AcceptsImageJpeg"] = "true";
                capabilities77["AcceptsImagePng"] = "true";
                capabilities77["AcceptsImageSVG"] = "false";
                // MPEG video is accepted while 3gpp and MPEG-4 video are not. The version keys
                // below are therefore none.
                capabilities77["AcceptsVideo3gpp"] = "false";
                capabilities77["AcceptsVideoMpeg"] = "true";
                capabilities77["AcceptsVideoMpeg4"] = "false";
                capabilities77["AjaxCanManipulateCss"] = "false";
                capabilities77["AjaxSupportsGetElementByID"] = "false";
                capabilities77["AjaxSupportsInnerHtml"] = "false";
                capabilities77["AjaxXmlHttpRequestConstructorSyntax"] = "none";
                capabilities77["MaxUrlLength"] = "128";
                capabilities77["preferredImageMime"] = "image/gif";
                capabilities77["preferredRenderingMime"] = "application/xhtml+xml";
                capabilities77["preferredRenderingType"] = "xhtml-basic";
                capabilities77["SupportedAudio3gppVersion"] = "none";
                capabilities77["SupportedFlashVersion"] = "none";
                // gif87a here is the only GIF version in this document other than gif89a.
                capabilities77["SupportedImageGifVersion"] = "gif87a";
                capabilities77["SupportedVideo3gppVersion"] = "none";
                // CHTML is true and most CSS features are enabled, apart from background colour.
                capabilities77["SupportsChtmlRendering"] = "true";
                capabilities77["supportsCSS"] = "true";
                capabilities77["SupportsCssBackgroundColor"] = "false";
                capabilities77["SupportsCssBackgroundImage"] = "true";
                capabilities77["SupportsCssBorder"] = "true";
                capabilities77["SupportsCssHyperLinkColorAttribute"] = "true";
                capabilities77["SupportsCssMargin"] = "true";
                capabilities77["SupportsCssPadding"] = "true";
                capabilities77["SupportsEmbeddedFlashInWebPages"] = "false";
                capabilities77["SupportsHtmlRendering"] = "false";
                capabilities77["SupportsStandAloneFlash"] = "false";
                capabilities77["SupportsSymbolAccessKeys"] = "false";
                capabilities77["SupportsWapPush"] = "true";
                capabilities77["SupportsXhtmlRendering"] = "true";
                // Usable screen of 130 high by 120 wide, the smallest among these profiles.
                capabilities77["UsableScreenPixelsHeight"] = "130";
                capabilities77["UsableScreenPixelsWidth"] = "120";
                // True after the W385 profile has been written. Like every method here, there is
                // no path that writes only part of the profile.
                return true;
        }
    }
}
