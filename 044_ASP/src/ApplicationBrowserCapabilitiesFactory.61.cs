/*
 * Recognises specific handset models from a model string already stored in the capabilities
 * dictionary and, on a match, writes a fixed profile of string-valued settings for that model into
 * the same dictionary. Every method here follows the same path: read the
 * "_support_mobileDeviceModel" entry from browserCaps.Capabilities, test it with a new RegexWorker
 * against a pattern anchored at both ends, and return false at once when it does not match. Only
 * after a match do the writes happen, and the method then returns true. The methods keep no state
 * of their own; their only shared data is the capabilities dictionary of the
 * HttpBrowserCapabilities passed in, which they both read and change, so the model entry has to be
 * written before any of them is called.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.Configuration;


    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Matches a model value of exactly 6020 and applies that model's profile; the bool result
        /// tells the caller whether the profile was written, and false means the dictionary was
        /// left as it was.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6020_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Reads and writes below go through this one IDictionary reference, so the profile
            // lands in the same capabilities object the model value was read from.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The input is a value earlier code placed in the dictionary, not a raw request
            // header; the cast keeps a null value as null and would throw InvalidCastException if
            // a non-string object had been stored under this key.
            string __headerValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            // A RegexWorker is created over the same browserCaps just for this one test and is not
            // kept after the method returns.
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors make this an exact whole-value test: "6020" matches, while
            // "16020" fails on the leading 1 and "6020b" fails on the trailing b, so near-miss
            // model strings never pick up this profile.
            bool result__1 = _rw2.ProcessRegex(__headerValue/* [HeaderElement]"^6020$" */, "^6020$");
            // Returning before any assignment means a failed match leaves every capability key
            // untouched, so a false result has no partial profile behind it.
            if ((result__1 == false)) {
                return false;
            }
            // Each value is stored as the text "true" or "false", not as a bool, so code reading
            // these keys gets strings; assigning through the indexer replaces an existing entry
            // with the same key or adds a new one.
            capabilities["AcceptsAudio3gpp"] = ((string)("true"));
            capabilities["AcceptsAudioAac"] = ((string)("false"));
            capabilities["AcceptsAudioAmr"] = ((string)("true"));
            capabilities["AcceptsAudioIMelody"] = ((string)("false"));
            capabilities["AcceptsAudioMidi"] = ((string)("true"));
            capabilities["AcceptsAudioMp3"] = ((string)("false"));
            capabilities["AcceptsAudioWav"] = ((string)("false"));
            capabilities["AcceptsImageBmp"] = ((string)("false"));
            capabilities["AcceptsImageGif"] = ((string)("true"));
            capabilities["AcceptsImageJpeg"] = ((string)("false"));
            capabilities["AcceptsImagePng"] = ((string)("true"));
            capabilities["AcceptsImageSVG"] = ((string)("false"));
            capabilities["AcceptsVideo3gpp"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg"] = ((string)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((string)("false"));
            capabilities["AjaxCanManipulateCss"] = ((string)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((string)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((string)("false"));
            // The word none is stored here, in line with the three Ajax flags above all set to
            // "false" for this model.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((string)("none"));
            // The URL limit is kept as the decimal string "538"; any reader that needs a number
            // has to parse it.
            capabilities["MaxUrlLength"] = ((string)("538"));
            // The preferred image type is GIF, which agrees with AcceptsImageGif being "true";
            // AcceptsImageJpeg is "false" for this model, so JPEG could not be the preference
            // without contradicting the flag above.
            capabilities["preferredImageMime"] = ((string)("image/gif"));
            capabilities["preferredRenderingMime"] = ((string)("application/xhtml+xml"));
            // The rendering type and the MIME type above pair xhtml-basic with
            // application/xhtml+xml, matching SupportsXhtmlRendering "true" while the HTML and
            // CHTML rendering flags are "false".
            capabilities["preferredRenderingType"] = ((string)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((string)("1"));
            capabilities["SupportedFlashVersion"] = ((string)("none"));
            capabilities["SupportedImageGifVersion"] = ((string)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((string)("1"));
            capabilities["SupportsChtmlRendering"] = ((string)("false"));
            // The general CSS flag is "true" even though all six specific Css keys that follow are
            // "false"; the flags are set independently and one does not imply the others.
            capabilities["supportsCSS"] = ((string)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((string)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((string)("false"));
            capabilities["SupportsCssBorder"] = ((string)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((string)("false"));
            capabilities["SupportsCssMargin"] = ((string)("false"));
            capabilities["SupportsCssPadding"] = ((string)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((string)("false"));
            capabilities["SupportsHtmlRendering"] = ((string)("false"));
            capabilities["SupportsStandAloneFlash"] = ((string)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((string)("true"));
            capabilities["SupportsWapPush"] = ((string)("true"));
            capabilities["SupportsXhtmlRendering"] = ((string)("true"));
            // The usable screen is 122 pixels wide by 96 high, both stored as strings.
            capabilities["UsableScreenPixelsHeight"] = ((string)("96"));
            capabilities["UsableScreenPixelsWidth"] = ((string)("122"));
            // True is returned only after all of the assignments above have run.
            return true;
        }

        /// <summary>
        /// Matches a model value of exactly 6085; compared with the 6020 profile it marks more
        /// audio, image and video formats as accepted, prefers JPEG images and sets the version
        /// keys to 2.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6085_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // This method takes its input from the same dictionary key as the other model methods,
            // so the model value must already be stored there when it is called.
            string __headerValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // With both anchors only the full string "6085" matches; "60851" fails because $
            // requires the value to end right after the 5.
            bool result__1 = _rw2.ProcessRegex(__headerValue/* [HeaderElement]"^6085$" */, "^6085$");
            // A mismatch returns here before any write, leaving the dictionary unchanged.
            if ((result__1 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((string)("true"));
            // From here on the profile differs from 6020 in AAC, MP3, WAV, BMP, JPEG, MPEG and
            // MPEG-4, all set to "true".
            capabilities["AcceptsAudioAac"] = ((string)("true"));
            capabilities["AcceptsAudioAmr"] = ((string)("true"));
            capabilities["AcceptsAudioIMelody"] = ((string)("false"));
            capabilities["AcceptsAudioMidi"] = ((string)("true"));
            capabilities["AcceptsAudioMp3"] = ((string)("true"));
            capabilities["AcceptsAudioWav"] = ((string)("true"));
            capabilities["AcceptsImageBmp"] = ((string)("true"));
            capabilities["AcceptsImageGif"] = ((string)("true"));
            capabilities["AcceptsImageJpeg"] = ((string)("true"));
            capabilities["AcceptsImagePng"] = ((string)("true"));
            capabilities["AcceptsImageSVG"] = ((string)("false"));
            capabilities["AcceptsVideo3gpp"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((string)("true"));
            capabilities["AjaxCanManipulateCss"] = ((string)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((string)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((string)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((string)("none"));
            capabilities["MaxUrlLength"] = ((string)("538"));
            // JPEG is the preferred image type for this model, and AcceptsImageJpeg above is
            // "true", so the preference points at an accepted format.
            capabilities["preferredImageMime"] = ((string)("image/jpeg"));
            capabilities["preferredRenderingMime"] = ((string)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((string)("xhtml-basic"));
            // The 3GPP audio and video version keys are both "2" here, against "1" in the 6020
            // profile.
            capabilities["SupportedAudio3gppVersion"] = ((string)("2"));
            // The version is stored as the free text "Lite 2.0", not a number, so it can only be
            // compared as a string.
            capabilities["SupportedFlashVersion"] = ((string)("Lite 2.0"));
            capabilities["SupportedImageGifVersion"] = ((string)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((string)("2"));
            capabilities["SupportsChtmlRendering"] = ((string)("false"));
            capabilities["supportsCSS"] = ((string)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((string)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((string)("false"));
            capabilities["SupportsCssBorder"] = ((string)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((string)("false"));
            capabilities["SupportsCssMargin"] = ((string)("false"));
            capabilities["SupportsCssPadding"] = ((string)("false"));
            // Both the embedded and stand-alone keys are "true", consistent with the version
            // string above not being none.
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((string)("true"));
            capabilities["SupportsHtmlRendering"] = ((string)("false"));
            capabilities["SupportsStandAloneFlash"] = ((string)("true"));
            capabilities["SupportsSymbolAccessKeys"] = ((string)("true"));
            capabilities["SupportsWapPush"] = ((string)("true"));
            capabilities["SupportsXhtmlRendering"] = ((string)("true"));
            // The usable screen is 121 pixels wide by 140 high.
            capabilities["UsableScreenPixelsHeight"] = ((string)("140"));
            capabilities["UsableScreenPixelsWidth"] = ((string)("121"));
            // Reached only after the anchored match succeeded and the whole profile was written.
            return true;
        }

        /// <summary>
        /// Matches a model value of exactly 6111; it accepts JPEG and the MPEG video formats like
        /// 6085 but still marks MP3, WAV and BMP as not accepted and lists no
        /// SupportedFlashVersion.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6111_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string __headerValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string "6111" passes; a value such as "6111b" is rejected by the $
            // anchor, so no profile is written.
            bool result__1 = _rw2.ProcessRegex(__headerValue/* [HeaderElement]"^6111$" */, "^6111$");
            // On a mismatch nothing has been written yet, so false comes with no change to the
            // dictionary.
            if ((result__1 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((string)("true"));
            capabilities["AcceptsAudioAac"] = ((string)("true"));
            capabilities["AcceptsAudioAmr"] = ((string)("true"));
            capabilities["AcceptsAudioIMelody"] = ((string)("false"));
            capabilities["AcceptsAudioMidi"] = ((string)("true"));
            capabilities["AcceptsAudioMp3"] = ((string)("false"));
            capabilities["AcceptsAudioWav"] = ((string)("false"));
            capabilities["AcceptsImageBmp"] = ((string)("false"));
            capabilities["AcceptsImageGif"] = ((string)("true"));
            // JPEG is marked as accepted for this model even though the preferred image type set
            // below is GIF; acceptance and preference are separate keys.
            capabilities["AcceptsImageJpeg"] = ((string)("true"));
            capabilities["AcceptsImagePng"] = ((string)("true"));
            capabilities["AcceptsImageSVG"] = ((string)("false"));
            capabilities["AcceptsVideo3gpp"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((string)("true"));
            capabilities["AjaxCanManipulateCss"] = ((string)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((string)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((string)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((string)("none"));
            capabilities["MaxUrlLength"] = ((string)("538"));
            // GIF stays the preferred image type here, so a reader picking an image format from
            // this key gets GIF even where JPEG would also be accepted.
            capabilities["preferredImageMime"] = ((string)("image/gif"));
            capabilities["preferredRenderingMime"] = ((string)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((string)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((string)("2"));
            // The word none marks the absence of a version, and both related support keys below
            // are "false" to match it.
            capabilities["SupportedFlashVersion"] = ((string)("none"));
            capabilities["SupportedImageGifVersion"] = ((string)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((string)("2"));
            capabilities["SupportsChtmlRendering"] = ((string)("false"));
            capabilities["supportsCSS"] = ((string)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((string)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((string)("false"));
            capabilities["SupportsCssBorder"] = ((string)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((string)("false"));
            capabilities["SupportsCssMargin"] = ((string)("false"));
            capabilities["SupportsCssPadding"] = ((string)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((string)("false"));
            capabilities["SupportsHtmlRendering"] = ((string)("false"));
            capabilities["SupportsStandAloneFlash"] = ((string)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((string)("true"));
            capabilities["SupportsWapPush"] = ((string)("true"));
            capabilities["SupportsXhtmlRendering"] = ((string)("true"));
            // The usable screen is 121 pixels wide by 128 high.
            capabilities["UsableScreenPixelsHeight"] = ((string)("128"));
            capabilities["UsableScreenPixelsWidth"] = ((string)("121"));
            // True signals that the 6111 profile has been written in full.
            return true;
        }

        /// <summary>
        /// Matches a model value of exactly 6131 and writes a profile with a larger screen than the
        /// earlier models; it keeps the version-1 3GPP keys of 6020 but accepts MP3, JPEG and MPEG
        /// video.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6131_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string __headerValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored on both sides, so "6131" matches and "06131" does not,
            // because ^ allows nothing before the first 6.
            bool result__1 = _rw2.ProcessRegex(__headerValue/* [HeaderElement]"^6131$" */, "^6131$");
            // A failed match exits before any assignment, so the dictionary keeps whatever values
            // it already had.
            if ((result__1 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((string)("true"));
            capabilities["AcceptsAudioAac"] = ((string)("true"));
            capabilities["AcceptsAudioAmr"] = ((string)("true"));
            capabilities["AcceptsAudioIMelody"] = ((string)("false"));
            capabilities["AcceptsAudioMidi"] = ((string)("true"));
            // MP3 is "true" while WAV and BMP stay "false" for this model.
            capabilities["AcceptsAudioMp3"] = ((string)("true"));
            capabilities["AcceptsAudioWav"] = ((string)("false"));
            capabilities["AcceptsImageBmp"] = ((string)("false"));
            capabilities["AcceptsImageGif"] = ((string)("true"));
            capabilities["AcceptsImageJpeg"] = ((string)("true"));
            capabilities["AcceptsImagePng"] = ((string)("true"));
            capabilities["AcceptsImageSVG"] = ((string)("false"));
            capabilities["AcceptsVideo3gpp"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((string)("true"));
            capabilities["AjaxCanManipulateCss"] = ((string)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((string)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((string)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((string)("none"));
            capabilities["MaxUrlLength"] = ((string)("538"));
            capabilities["preferredImageMime"] = ((string)("image/gif"));
            capabilities["preferredRenderingMime"] = ((string)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((string)("xhtml-basic"));
            // The 3GPP audio and video versions are "1", unlike the "2" written by the 6085 and
            // 6111 methods.
            capabilities["SupportedAudio3gppVersion"] = ((string)("1"));
            // The version text "Lite 1.1" goes with both related support keys being "true" further
            // down.
            capabilities["SupportedFlashVersion"] = ((string)("Lite 1.1"));
            capabilities["SupportedImageGifVersion"] = ((string)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((string)("1"));
            capabilities["SupportsChtmlRendering"] = ((string)("false"));
            capabilities["supportsCSS"] = ((string)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((string)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((string)("false"));
            capabilities["SupportsCssBorder"] = ((string)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((string)("false"));
            capabilities["SupportsCssMargin"] = ((string)("false"));
            capabilities["SupportsCssPadding"] = ((string)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((string)("true"));
            capabilities["SupportsHtmlRendering"] = ((string)("false"));
            capabilities["SupportsStandAloneFlash"] = ((string)("true"));
            capabilities["SupportsSymbolAccessKeys"] = ((string)("true"));
            capabilities["SupportsWapPush"] = ((string)("true"));
            capabilities["SupportsXhtmlRendering"] = ((string)("true"));
            // The usable screen is 224 pixels wide by 300 high, the largest area among the
            // profiles up to this point.
            capabilities["UsableScreenPixelsHeight"] = ((string)("300"));
            capabilities["UsableScreenPixelsWidth"] = ((string)("224"));
            // True is returned only once the whole 6131 profile is in place.
            return true;
        }

        /// <summary>
        /// Matches a model value of exactly 6230; besides the usual keys it also writes browser,
        /// canInitiateVoiceCall, cookies and SupportsSamePageAnchorLinks, which the 6020 to 6131
        /// methods do not set.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6230_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string __headerValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of the $ anchor this pattern does not match "6230i", and the 6230i pattern
            // further down does not match "6230", so one model value can never satisfy both
            // methods.
            bool result__1 = _rw2.ProcessRegex(__headerValue/* [HeaderElement]"^6230$" */, "^6230$");
            // Leaving here before any write keeps the extra keys of this profile, such as browser
            // and cookies, from being set for any other model value.
            if ((result__1 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((string)("true"));
            capabilities["AcceptsAudioAac"] = ((string)("false"));
            capabilities["AcceptsAudioAmr"] = ((string)("true"));
            capabilities["AcceptsAudioIMelody"] = ((string)("false"));
            capabilities["AcceptsAudioMidi"] = ((string)("true"));
            capabilities["AcceptsAudioMp3"] = ((string)("false"));
            capabilities["AcceptsAudioWav"] = ((string)("false"));
            capabilities["AcceptsImageBmp"] = ((string)("false"));
            capabilities["AcceptsImageGif"] = ((string)("true"));
            capabilities["AcceptsImageJpeg"] = ((string)("true"));
            capabilities["AcceptsImagePng"] = ((string)("true"));
            capabilities["AcceptsImageSVG"] = ((string)("false"));
            capabilities["AcceptsVideo3gpp"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((string)("true"));
            capabilities["AjaxCanManipulateCss"] = ((string)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((string)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((string)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((string)("none"));
            // This overwrites the browser entry in the dictionary with a fixed name, replacing
            // whatever earlier code stored under that key for this request.
            capabilities["browser"] = ((string)("Symbian"));
            // Voice calls and cookies are marked as supported; both keys appear only in the 6230
            // and 6230i profiles.
            capabilities["canInitiateVoiceCall"] = ((string)("true"));
            capabilities["cookies"] = ((string)("true"));
            // The URL limit here is "538", the same as the models before it, in contrast to the
            // much larger value written by the 6230i method.
            capabilities["MaxUrlLength"] = ((string)("538"));
            capabilities["preferredImageMime"] = ((string)("image/gif"));
            capabilities["preferredRenderingMime"] = ((string)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((string)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((string)("1"));
            capabilities["SupportedFlashVersion"] = ((string)("none"));
            capabilities["SupportedImageGifVersion"] = ((string)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((string)("1"));
            capabilities["SupportsChtmlRendering"] = ((string)("false"));
            capabilities["supportsCSS"] = ((string)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((string)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((string)("false"));
            capabilities["SupportsCssBorder"] = ((string)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((string)("false"));
            capabilities["SupportsCssMargin"] = ((string)("false"));
            capabilities["SupportsCssPadding"] = ((string)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((string)("false"));
            capabilities["SupportsHtmlRendering"] = ((string)("false"));
            // Same-page anchor links are marked "false" here, while the 6230i profile sets the
            // same key to "true".
            capabilities["SupportsSamePageAnchorLinks"] = ((string)("false"));
            capabilities["SupportsStandAloneFlash"] = ((string)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((string)("true"));
            // WAP push is "false" for this model, unlike the 6020 to 6131 profiles, which set it
            // to "true".
            capabilities["SupportsWapPush"] = ((string)("false"));
            capabilities["SupportsXhtmlRendering"] = ((string)("true"));
            // The usable screen is 122 pixels wide by 128 high.
            capabilities["UsableScreenPixelsHeight"] = ((string)("128"));
            capabilities["UsableScreenPixelsWidth"] = ((string)("122"));
            // True confirms the 6230 profile, including its extra keys, has been written.
            return true;
        }

        /// <summary>
        /// Matches a model value of exactly 6230i and writes the most permissive profile so far: a
        /// far longer URL limit, CSS detail keys mostly "true", and access-key keys set to "false".
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6230i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string __headerValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing i is part of the pattern, so "6230" fails here and only the exact
            // string "6230i" passes.
            bool result__1 = _rw2.ProcessRegex(__headerValue/* [HeaderElement]"^6230i$" */, "^6230i$");
            // A mismatch returns with no changes, so the 6230i-specific values below never leak
            // onto the plain 6230 model.
            if ((result__1 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((string)("true"));
            capabilities["AcceptsAudioAac"] = ((string)("true"));
            capabilities["AcceptsAudioAmr"] = ((string)("true"));
            capabilities["AcceptsAudioIMelody"] = ((string)("false"));
            capabilities["AcceptsAudioMidi"] = ((string)("true"));
            capabilities["AcceptsAudioMp3"] = ((string)("true"));
            capabilities["AcceptsAudioWav"] = ((string)("false"));
            capabilities["AcceptsImageBmp"] = ((string)("true"));
            capabilities["AcceptsImageGif"] = ((string)("true"));
            capabilities["AcceptsImageJpeg"] = ((string)("true"));
            capabilities["AcceptsImagePng"] = ((string)("true"));
            capabilities["AcceptsImageSVG"] = ((string)("false"));
            capabilities["AcceptsVideo3gpp"] = ((string)("true"));
            // MPEG is "false" while MPEG-4 is "true", so the two video keys are not
            // interchangeable for this model.
            capabilities["AcceptsVideoMpeg"] = ((string)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((string)("true"));
            capabilities["AjaxCanManipulateCss"] = ((string)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((string)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((string)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((string)("none"));
            capabilities["canInitiateVoiceCall"] = ((string)("true"));
            capabilities["cookies"] = ((string)("true"));
            // The URL limit is "16384", far above the "538" in every other profile here; it is
            // still a string and must be parsed before numeric use.
            capabilities["MaxUrlLength"] = ((string)("16384"));
            capabilities["preferredImageMime"] = ((string)("image/gif"));
            capabilities["preferredRenderingMime"] = ((string)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((string)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((string)("1"));
            capabilities["SupportedFlashVersion"] = ((string)("none"));
            capabilities["SupportedImageGifVersion"] = ((string)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((string)("1"));
            // Both access-key keys, this one and SupportsSymbolAccessKeys below, are "false" for
            // this model, whereas the other profiles set SupportsSymbolAccessKeys to "true".
            capabilities["supportsAccesskeyAttribute"] = ((string)("false"));
            capabilities["SupportsChtmlRendering"] = ((string)("false"));
            capabilities["supportsCSS"] = ((string)("true"));
            // Background color, border, hyperlink color, margin and padding are all "true" here;
            // only background image remains "false".
            capabilities["SupportsCssBackgroundColor"] = ((string)("true"));
            capabilities["SupportsCssBackgroundImage"] = ((string)("false"));
            capabilities["SupportsCssBorder"] = ((string)("true"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((string)("true"));
            capabilities["SupportsCssMargin"] = ((string)("true"));
            capabilities["SupportsCssPadding"] = ((string)("true"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((string)("false"));
            capabilities["SupportsHtmlRendering"] = ((string)("false"));
            // Same-page anchor links are "true" here, the opposite of the 6230 profile.
            capabilities["SupportsSamePageAnchorLinks"] = ((string)("true"));
            capabilities["SupportsStandAloneFlash"] = ((string)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((string)("false"));
            capabilities["SupportsWapPush"] = ((string)("true"));
            capabilities["SupportsXhtmlRendering"] = ((string)("true"));
            capabilities["UsableScreenPixelsHeight"] = ((string)("140"));
            // The usable screen is 190 pixels wide by 140 high, wider than tall, unlike the other
            // profiles here.
            capabilities["UsableScreenPixelsWidth"] = ((string)("190"));
            // True is returned only after all of the 6230i values are in place.
            return true;
        }

        /// <summary>
        /// Matches a model value of exactly 6233; it writes the same keys with the same values as
        /// the 6131 method except that SupportsWapPush is "false" instead of "true".
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6233_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string __headerValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchors make "6233" the only accepted value; "6233x" fails because nothing may
            // follow the final 3.
            bool result__1 = _rw2.ProcessRegex(__headerValue/* [HeaderElement]"^6233$" */, "^6233$");
            // Returning before any write means the near-identical 6131 and 6233 profiles can only
            // be told apart by which exact model string matched.
            if ((result__1 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((string)("true"));
            capabilities["AcceptsAudioAac"] = ((string)("true"));
            capabilities["AcceptsAudioAmr"] = ((string)("true"));
            capabilities["AcceptsAudioIMelody"] = ((string)("false"));
            capabilities["AcceptsAudioMidi"] = ((string)("true"));
            capabilities["AcceptsAudioMp3"] = ((string)("true"));
            capabilities["AcceptsAudioWav"] = ((string)("false"));
            capabilities["AcceptsImageBmp"] = ((string)("false"));
            capabilities["AcceptsImageGif"] = ((string)("true"));
            capabilities["AcceptsImageJpeg"] = ((string)("true"));
            capabilities["AcceptsImagePng"] = ((string)("true"));
            capabilities["AcceptsImageSVG"] = ((string)("false"));
            capabilities["AcceptsVideo3gpp"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((string)("true"));
            capabilities["AjaxCanManipulateCss"] = ((string)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((string)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((string)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((string)("none"));
            capabilities["MaxUrlLength"] = ((string)("538"));
            capabilities["preferredImageMime"] = ((string)("image/gif"));
            capabilities["preferredRenderingMime"] = ((string)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((string)("xhtml-basic"));
            capabilities["SupportedAudio3gppVersion"] = ((string)("1"));
            // As in 6131, the version text is "Lite 1.1" and both related support keys below are
            // "true".
            capabilities["SupportedFlashVersion"] = ((string)("Lite 1.1"));
            capabilities["SupportedImageGifVersion"] = ((string)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((string)("1"));
            capabilities["SupportsChtmlRendering"] = ((string)("false"));
            capabilities["supportsCSS"] = ((string)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((string)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((string)("false"));
            capabilities["SupportsCssBorder"] = ((string)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((string)("false"));
            capabilities["SupportsCssMargin"] = ((string)("false"));
            capabilities["SupportsCssPadding"] = ((string)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((string)("true"));
            capabilities["SupportsHtmlRendering"] = ((string)("false"));
            capabilities["SupportsStandAloneFlash"] = ((string)("true"));
            capabilities["SupportsSymbolAccessKeys"] = ((string)("true"));
            // This is the single key where this profile departs from the 6131 profile.
            capabilities["SupportsWapPush"] = ((string)("false"));
            capabilities["SupportsXhtmlRendering"] = ((string)("true"));
            // The usable screen is 224 pixels wide by 300 high, the same as 6131.
            capabilities["UsableScreenPixelsHeight"] = ((string)("300"));
            capabilities["UsableScreenPixelsWidth"] = ((string)("224"));
            // True means the 6233 profile has been written.
            return true;
        }

        /// <summary>
        /// Matches a model value of exactly 6288; it marks the same audio, image and video formats
        /// as accepted as the 6085 method does, but prefers GIF, has no SupportedFlashVersion and
        /// uses a 224 by 300 screen.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6288_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string __headerValue = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only "6288" matches the anchored pattern; "62880" fails on the extra trailing digit.
            bool result__1 = _rw2.ProcessRegex(__headerValue/* [HeaderElement]"^6288$" */, "^6288$");
            // Nothing is written on a mismatch, so false leaves the dictionary exactly as it was.
            if ((result__1 == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = ((string)("true"));
            capabilities["AcceptsAudioAac"] = ((string)("true"));
            capabilities["AcceptsAudioAmr"] = ((string)("true"));
            capabilities["AcceptsAudioIMelody"] = ((string)("false"));
            capabilities["AcceptsAudioMidi"] = ((string)("true"));
            capabilities["AcceptsAudioMp3"] = ((string)("true"));
            // WAV and BMP are "true" here, as in the 6085 profile and unlike most of the others.
            capabilities["AcceptsAudioWav"] = ((string)("true"));
            capabilities["AcceptsImageBmp"] = ((string)("true"));
            capabilities["AcceptsImageGif"] = ((string)("true"));
            capabilities["AcceptsImageJpeg"] = ((string)("true"));
            capabilities["AcceptsImagePng"] = ((string)("true"));
            capabilities["AcceptsImageSVG"] = ((string)("false"));
            capabilities["AcceptsVideo3gpp"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg"] = ((string)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((string)("true"));
            capabilities["AjaxCanManipulateCss"] = ((string)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((string)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((string)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((string)("none"));
            capabilities["MaxUrlLength"] = ((string)("538"));
            // GIF is preferred even though JPEG is accepted, which is where this profile departs
            // from 6085's JPEG preference.
            capabilities["preferredImageMime"] = ((string)("image/gif"));
            capabilities["preferredRenderingMime"] = ((string)("application/xhtml+xml"));
            capabilities["preferredRenderingType"] = ((string)("xhtml-basic"));
            // The 3GPP audio and video versions are "2", matching 6085 and 6111.
            capabilities["SupportedAudio3gppVersion"] = ((string)("2"));
            // The word none goes with both related support keys below being "false", unlike 6085,
            // which sets a version and marks both as supported.
            capabilities["SupportedFlashVersion"] = ((string)("none"));
            capabilities["SupportedImageGifVersion"] = ((string)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((string)("2"));
            capabilities["SupportsChtmlRendering"] = ((string)("false"));
            capabilities["supportsCSS"] = ((string)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((string)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((string)("false"));
            capabilities["SupportsCssBorder"] = ((string)("false"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((string)("false"));
            capabilities["SupportsCssMargin"] = ((string)("false"));
            capabilities["SupportsCssPadding"] = ((string)("false"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((string)("false"));
            capabilities["SupportsHtmlRendering"] = ((string)("false"));
            capabilities["SupportsStandAloneFlash"] = ((string)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((string)("true"));
            capabilities["SupportsWapPush"] = ((string)("true"));
            capabilities["SupportsXhtmlRendering"] = ((string)("true"));
            // The usable screen is 224 pixels wide by 300 high.
            capabilities["UsableScreenPixelsHeight"] = ((string)("300"));
            capabilities["UsableScreenPixelsWidth"] = ((string)("224"));
            // True is returned only after the anchored match succeeded and every 6288 value was
            // assigned.
            return true;
        }
    }
}
