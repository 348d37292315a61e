/*
 * Recognises a handheld model from an identity string already held in the request's capability
 * dictionary, then fills that dictionary with a fixed set of capability values for that model. The
 * entry method pulls a model name out of _support_deviceIdentity, stores it under two keys, and
 * then tries the exact-model methods one by one, in a fixed order, until one reports a match. Each
 * exact-model method reads only _support_mobileDeviceModel. When its anchored pattern fails it
 * leaves the dictionary untouched; otherwise it overwrites its keys with string literals. The
 * methods share browserCaps.Capabilities as their only state, so the model key must be written
 * before any exact-model method runs.
 */
using System.Collections;
using System.Web;
using System.Web.Configuration;
using System.Collections.Specialized;

namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Returns false, with nothing written, when the identity holds no model token. Otherwise
        /// it records the model and returns true whether or not any exact-model method then
        /// matched. A caller therefore learns only that a token was found, not that a profile was
        /// applied. The headers collection is passed unchanged to every exact-model method it
        /// calls.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // All reads and writes in this chain go through this one dictionary, so the model
            // values written below are what the exact-model methods see.
            IDictionary dictionary1 = browserCaps.Capabilities;
            RegexWorker regexWorker1 = new RegexWorker(browserCaps);
            // A stored value of any type other than string would make this cast throw
            // InvalidCastException before any matching happens.
            string s1 = (string) dictionary1["_support_deviceIdentity"];
            // The pattern ignores case and has no anchors. The DeviceName group takes the literal
            // prefix plus one or more letters, digits or hyphens, and a slash must follow
            // directly. The character class excludes the slash, so the capture stops at the first
            // one: a token of prefix, four digits and then /4.5 yields prefix plus the four
            // digits. A token followed by a space or by the end of the text, with no slash, fails
            // the match.
            bool b1 = regexWorker1.ProcessRegex(s1, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            // Exits before any write, so an identity without a matching token leaves both model
            // keys exactly as they were.
            if (!b1) return false;
            // Runs the same match on the same input again, and the captures read on the next two
            // lines are taken after this call.
            regexWorker1.ProcessRegex((string) dictionary1["_support_deviceIdentity"], @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            // Stores the same captured text under two keys. Only the underscored copy is read by
            // the exact-model methods, so changing the next line changes which profile, if any,
            // can match.
            dictionary1["mobileDeviceModel"] = regexWorker1["${DeviceName}"];
            dictionary1["_support_mobileDeviceModel"] = regexWorker1["${DeviceName}"];
            // Short-circuit && stops at the first exact-model method that returns true. The last
            // method runs only when every earlier one returned false, and its result is ignored.
            // Each child pattern is anchored at both ends, so at most one can match a given model
            // string, and the order changes only how many tests run, not which profile wins. For
            // example, a model string with a trailing m fails the shorter pattern, because $ needs
            // the text to end right after the digits, and then matches the longer pattern tried
            // later.
            if ((((((((((((!Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8100_seq_1Process(headers, browserCaps) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8110_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8120_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8130_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8300_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8310_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8320_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8330_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8330m_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8700_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8703e_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8800_seq_1Process(headers, browserCaps)) && !Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8820_seq_1Process(headers, browserCaps)) Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8830_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Applies the first profile in the chain. The pattern is anchored with ^ and $, so only
        /// the exact whole string matches, and a longer model name that starts with these
        /// characters is rejected. On a match it overwrites the listed keys and returns true. Keys
        /// it does not set, such as screen size or MaxUrlLength, keep whatever the dictionary held
        /// before.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8100_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary2 = browserCaps.Capabilities;
            // A new worker is built for each method instead of reusing the entry method's
            // instance.
            RegexWorker regexWorker2 = new RegexWorker(browserCaps);
            // Tests the key the entry method filled from the DeviceName capture, not the raw
            // identity string.
            bool b2 = regexWorker2.ProcessRegex((string) dictionary2["_support_mobileDeviceModel"], @"^BlackBerry8100$");
            // Returning before any write means a mismatch leaves the dictionary unchanged, and the
            // entry method goes on to the next pattern.
            if (!b2) return false;
            // Values are stored as the strings "true" and "false", not as bool, so anything
            // reading them has to parse the text. The indexer setter replaces any value already
            // held under the same key.
            dictionary2["AcceptsAudio3gpp"] = "true";
            dictionary2["AcceptsAudioAac"] = "true";
            dictionary2["AcceptsAudioAmr"] = "true";
            dictionary2["AcceptsAudioIMelody"] = "false";
            dictionary2["AcceptsAudioMidi"] = "true";
            dictionary2["AcceptsAudioMp3"] = "true";
            dictionary2["AcceptsAudioWav"] = "true";
            dictionary2["AcceptsImageBmp"] = "true";
            dictionary2["AcceptsImageGif"] = "true";
            dictionary2["AcceptsImageJpeg"] = "true";
            dictionary2["AcceptsImagePng"] = "true";
            dictionary2["AcceptsVideo3gpp"] = "true";
            dictionary2["AcceptsVideoMpeg"] = "true";
            dictionary2["AcceptsVideoMpeg4"] = "true";
            // The first two preferences hold MIME type text, and preferredRenderingType holds a
            // short rendering label.
            dictionary2["preferredImageMime"] = @"image/gif";
            dictionary2["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary2["preferredRenderingType"] = @"xhtml-basic";
            dictionary2["SupportedImageGifVersion"] = @"gif89a";
            dictionary2["SupportsChtmlRendering"] = "false";
            dictionary2["supportsCSS"] = "true";
            dictionary2["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// A fuller profile than the first: besides the media flags it sets Ajax, CSS, Flash, WAP
        /// push, URL length and screen size keys. When copying values between methods, note that
        /// AAC, MP3 and MPEG-4 video are "false" here while SupportsChtmlRendering is "true".
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8110_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary3 = browserCaps.Capabilities;
            RegexWorker regexWorker3 = new RegexWorker(browserCaps);
            bool b3 = regexWorker3.ProcessRegex((string) dictionary3["_support_mobileDeviceModel"], @"^BlackBerry8110$");
            // A mismatch returns before the long run of writes, so none of this profile leaks into
            // another model's entry.
            if (!b3) return false;
            dictionary3["AcceptsAudio3gpp"] = "true";
            dictionary3["AcceptsAudioAac"] = "false";
            dictionary3["AcceptsAudioAmr"] = "true";
            dictionary3["AcceptsAudioIMelody"] = "false";
            dictionary3["AcceptsAudioMidi"] = "true";
            dictionary3["AcceptsAudioMp3"] = "false";
            dictionary3["AcceptsAudioWav"] = "true";
            dictionary3["AcceptsImageBmp"] = "true";
            dictionary3["AcceptsImageGif"] = "true";
            dictionary3["AcceptsImageJpeg"] = "true";
            dictionary3["AcceptsImagePng"] = "true";
            dictionary3["AcceptsImageSVG"] = "false";
            dictionary3["AcceptsVideo3gpp"] = "true";
            dictionary3["AcceptsVideoMpeg"] = "true";
            dictionary3["AcceptsVideoMpeg4"] = "false";
            dictionary3["AjaxCanManipulateCss"] = "false";
            dictionary3["AjaxSupportsGetElementByID"] = "false";
            dictionary3["AjaxSupportsInnerHtml"] = "false";
            // The constructor syntax is the literal text "none", not an empty or null value, and
            // the Flash version below follows the same convention.
            dictionary3["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength is written as the decimal text "256", not as a number.
            dictionary3["MaxUrlLength"] = "256";
            dictionary3["preferredImageMime"] = @"image/gif";
            dictionary3["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary3["preferredRenderingType"] = @"xhtml-basic";
            dictionary3["SupportedAudio3gppVersion"] = "1";
            dictionary3["SupportedFlashVersion"] = "none";
            dictionary3["SupportedImageGifVersion"] = @"gif89a";
            dictionary3["SupportedVideo3gppVersion"] = "1";
            // SupportsChtmlRendering is "true" here, but "false" in the short profiles such as the
            // first method's.
            dictionary3["SupportsChtmlRendering"] = "true";
            dictionary3["supportsCSS"] = "true";
            dictionary3["SupportsCssBackgroundColor"] = "false";
            dictionary3["SupportsCssBackgroundImage"] = "true";
            dictionary3["SupportsCssBorder"] = "true";
            dictionary3["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary3["SupportsCssMargin"] = "true";
            dictionary3["SupportsCssPadding"] = "true";
            dictionary3["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary3["SupportsHtmlRendering"] = "true";
            dictionary3["SupportsStandAloneFlash"] = "false";
            dictionary3["SupportsWapPush"] = "true";
            dictionary3["SupportsXhtmlRendering"] = "true";
            // Screen size is given as two decimal strings, height then width: 160 by 160 here, or
            // 25,600 usable pixels.
            dictionary3["UsableScreenPixelsHeight"] = "160";
            dictionary3["UsableScreenPixelsWidth"] = "160";
            return true;
        }

        /// <summary>
        /// Writes the same keys with the same values as the first exact-model method, and only the
        /// anchored model literal differs. Nothing shares the value list between the two, so they
        /// have to be kept in step by hand.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8120_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary4 = browserCaps.Capabilities;
            RegexWorker regexWorker4 = new RegexWorker(browserCaps);
            bool b4 = regexWorker4.ProcessRegex((string) dictionary4["_support_mobileDeviceModel"], @"^BlackBerry8120$");
            // Reached only after the first two patterns failed on the same model string.
            if (!b4) return false;
            dictionary4["AcceptsAudio3gpp"] = "true";
            dictionary4["AcceptsAudioAac"] = "true";
            dictionary4["AcceptsAudioAmr"] = "true";
            dictionary4["AcceptsAudioIMelody"] = "false";
            dictionary4["AcceptsAudioMidi"] = "true";
            dictionary4["AcceptsAudioMp3"] = "true";
            dictionary4["AcceptsAudioWav"] = "true";
            dictionary4["AcceptsImageBmp"] = "true";
            dictionary4["AcceptsImageGif"] = "true";
            dictionary4["AcceptsImageJpeg"] = "true";
            dictionary4["AcceptsImagePng"] = "true";
            dictionary4["AcceptsVideo3gpp"] = "true";
            dictionary4["AcceptsVideoMpeg"] = "true";
            dictionary4["AcceptsVideoMpeg4"] = "true";
            dictionary4["preferredImageMime"] = @"image/gif";
            dictionary4["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary4["preferredRenderingType"] = @"xhtml-basic";
            dictionary4["SupportedImageGifVersion"] = @"gif89a";
            dictionary4["SupportsChtmlRendering"] = "false";
            dictionary4["supportsCSS"] = "true";
            dictionary4["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Another profile with exactly the first method's keys and values. It runs only after the
        /// three earlier patterns have failed.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8130_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary5 = browserCaps.Capabilities;
            RegexWorker regexWorker5 = new RegexWorker(browserCaps);
            bool b5 = regexWorker5.ProcessRegex((string) dictionary5["_support_mobileDeviceModel"], @"^BlackBerry8130$");
            if (!b5) return false;
            dictionary5["AcceptsAudio3gpp"] = "true";
            dictionary5["AcceptsAudioAac"] = "true";
            dictionary5["AcceptsAudioAmr"] = "true";
            dictionary5["AcceptsAudioIMelody"] = "false";
            dictionary5["AcceptsAudioMidi"] = "true";
            dictionary5["AcceptsAudioMp3"] = "true";
            dictionary5["AcceptsAudioWav"] = "true";
            dictionary5["AcceptsImageBmp"] = "true";
            dictionary5["AcceptsImageGif"] = "true";
            dictionary5["AcceptsImageJpeg"] = "true";
            dictionary5["AcceptsImagePng"] = "true";
            dictionary5["AcceptsVideo3gpp"] = "true";
            dictionary5["AcceptsVideoMpeg"] = "true";
            dictionary5["AcceptsVideoMpeg4"] = "true";
            dictionary5["preferredImageMime"] = @"image/gif";
            dictionary5["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary5["preferredRenderingType"] = @"xhtml-basic";
            dictionary5["SupportedImageGifVersion"] = @"gif89a";
            dictionary5["SupportsChtmlRendering"] = "false";
            dictionary5["supportsCSS"] = "true";
            dictionary5["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Same keys and values as the first profile. It never writes screen size, URL length or
        /// Ajax keys, so those keep any value set before this chain ran.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8300_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary6 = browserCaps.Capabilities;
            RegexWorker regexWorker6 = new RegexWorker(browserCaps);
            bool b6 = regexWorker6.ProcessRegex((string) dictionary6["_support_mobileDeviceModel"], @"^BlackBerry8300$");
            if (!b6) return false;
            dictionary6["AcceptsAudio3gpp"] = "true";
            dictionary6["AcceptsAudioAac"] = "true";
            dictionary6["AcceptsAudioAmr"] = "true";
            dictionary6["AcceptsAudioIMelody"] = "false";
            dictionary6["AcceptsAudioMidi"] = "true";
            dictionary6["AcceptsAudioMp3"] = "true";
            dictionary6["AcceptsAudioWav"] = "true";
            dictionary6["AcceptsImageBmp"] = "true";
            dictionary6["AcceptsImageGif"] = "true";
            dictionary6["AcceptsImageJpeg"] = "true";
            dictionary6["AcceptsImagePng"] = "true";
            dictionary6["AcceptsVideo3gpp"] = "true";
            dictionary6["AcceptsVideoMpeg"] = "true";
            dictionary6["AcceptsVideoMpeg4"] = "true";
            dictionary6["preferredImageMime"] = @"image/gif";
            dictionary6["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary6["preferredRenderingType"] = @"xhtml-basic";
            dictionary6["SupportedImageGifVersion"] = @"gif89a";
            dictionary6["SupportsChtmlRendering"] = "false";
            dictionary6["supportsCSS"] = "true";
            dictionary6["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// A full profile shaped like the second method's, with these differences: AAC, MP3 and
        /// MPEG-4 video are "true", AjaxSupportsGetElementByID is "true", the CSS background colour
        /// flag is "true", and the screen is 220 high by 309 wide.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8310_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary7 = browserCaps.Capabilities;
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);
            bool b7 = regexWorker7.ProcessRegex((string) dictionary7["_support_mobileDeviceModel"], @"^BlackBerry8310$");
            if (!b7) return false;
            dictionary7["AcceptsAudio3gpp"] = "true";
            dictionary7["AcceptsAudioAac"] = "true";
            dictionary7["AcceptsAudioAmr"] = "true";
            dictionary7["AcceptsAudioIMelody"] = "false";
            dictionary7["AcceptsAudioMidi"] = "true";
            dictionary7["AcceptsAudioMp3"] = "true";
            dictionary7["AcceptsAudioWav"] = "true";
            dictionary7["AcceptsImageBmp"] = "true";
            dictionary7["AcceptsImageGif"] = "true";
            dictionary7["AcceptsImageJpeg"] = "true";
            dictionary7["AcceptsImagePng"] = "true";
            dictionary7["AcceptsImageSVG"] = "false";
            dictionary7["AcceptsVideo3gpp"] = "true";
            dictionary7["AcceptsVideoMpeg"] = "true";
            dictionary7["AcceptsVideoMpeg4"] = "true";
            dictionary7["AjaxCanManipulateCss"] = "false";
            dictionary7["AjaxSupportsGetElementByID"] = "true";
            dictionary7["AjaxSupportsInnerHtml"] = "false";
            dictionary7["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary7["MaxUrlLength"] = "256";
            dictionary7["preferredImageMime"] = @"image/gif";
            dictionary7["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary7["preferredRenderingType"] = @"xhtml-basic";
            dictionary7["SupportedAudio3gppVersion"] = "1";
            dictionary7["SupportedFlashVersion"] = "none";
            // This profile reports gif87a where most neighbouring profiles report gif89a. The
            // values are plain strings, so nothing ties them to AcceptsImageGif.
            dictionary7["SupportedImageGifVersion"] = @"gif87a";
            dictionary7["SupportedVideo3gppVersion"] = "1";
            dictionary7["SupportsChtmlRendering"] = "true";
            dictionary7["supportsCSS"] = "true";
            dictionary7["SupportsCssBackgroundColor"] = "true";
            dictionary7["SupportsCssBackgroundImage"] = "true";
            dictionary7["SupportsCssBorder"] = "true";
            dictionary7["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary7["SupportsCssMargin"] = "true";
            dictionary7["SupportsCssPadding"] = "true";
            dictionary7["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary7["SupportsHtmlRendering"] = "true";
            dictionary7["SupportsStandAloneFlash"] = "false";
            dictionary7["SupportsWapPush"] = "true";
            dictionary7["SupportsXhtmlRendering"] = "true";
            // 220 by 309 gives 67,980 usable pixels. The next profile keeps the height but uses
            // 312 for the width.
            dictionary7["UsableScreenPixelsHeight"] = "220";
            dictionary7["UsableScreenPixelsWidth"] = "309";
            return true;
        }

        /// <summary>
        /// Differs from the preceding full profile in four places: AjaxSupportsGetElementByID is
        /// "false" while AjaxSupportsInnerHtml is "true", the GIF version is gif89a, and the width
        /// is 312.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8320_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary8 = browserCaps.Capabilities;
            RegexWorker regexWorker8 = new RegexWorker(browserCaps);
            bool b8 = regexWorker8.ProcessRegex((string) dictionary8["_support_mobileDeviceModel"], @"^BlackBerry8320$");
            if (!b8) return false;
            dictionary8["AcceptsAudio3gpp"] = "true";
            dictionary8["AcceptsAudioAac"] = "true";
            dictionary8["AcceptsAudioAmr"] = "true";
            dictionary8["AcceptsAudioIMelody"] = "false";
            dictionary8["AcceptsAudioMidi"] = "true";
            dictionary8["AcceptsAudioMp3"] = "true";
            dictionary8["AcceptsAudioWav"] = "true";
            dictionary8["AcceptsImageBmp"] = "true";
            dictionary8["AcceptsImageGif"] = "true";
            dictionary8["AcceptsImageJpeg"] = "true";
            dictionary8["AcceptsImagePng"] = "true";
            dictionary8["AcceptsImageSVG"] = "false";
            dictionary8["AcceptsVideo3gpp"] = "true";
            dictionary8["AcceptsVideoMpeg"] = "true";
            dictionary8["AcceptsVideoMpeg4"] = "true";
            dictionary8["AjaxCanManipulateCss"] = "false";
            dictionary8["AjaxSupportsGetElementByID"] = "false";
            dictionary8["AjaxSupportsInnerHtml"] = "true";
            dictionary8["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary8["MaxUrlLength"] = "256";
            dictionary8["preferredImageMime"] = @"image/gif";
            dictionary8["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary8["preferredRenderingType"] = @"xhtml-basic";
            dictionary8["SupportedAudio3gppVersion"] = "1";
            dictionary8["SupportedFlashVersion"] = "none";
            dictionary8["SupportedImageGifVersion"] = @"gif89a";
            dictionary8["SupportedVideo3gppVersion"] = "1";
            dictionary8["SupportsChtmlRendering"] = "true";
            dictionary8["supportsCSS"] = "true";
            dictionary8["SupportsCssBackgroundColor"] = "true";
            dictionary8["SupportsCssBackgroundImage"] = "true";
            dictionary8["SupportsCssBorder"] = "true";
            dictionary8["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary8["SupportsCssMargin"] = "true";
            dictionary8["SupportsCssPadding"] = "true";
            dictionary8["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary8["SupportsHtmlRendering"] = "true";
            dictionary8["SupportsStandAloneFlash"] = "false";
            dictionary8["SupportsWapPush"] = "true";
            dictionary8["SupportsXhtmlRendering"] = "true";
            // 220 by 312 gives 68,640 usable pixels, 660 more than the previous profile.
            dictionary8["UsableScreenPixelsHeight"] = "220";
            dictionary8["UsableScreenPixelsWidth"] = "312";
            return true;
        }

        /// <summary>
        /// Anchored to match only the name with nothing after its digits, so the model string with
        /// a trailing m falls through to the next method. Its values follow the second method's
        /// pattern, with AAC, MP3 and MPEG-4 video set to "false", and it reports a 200 by 300
        /// screen.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8330_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary9 = browserCaps.Capabilities;
            RegexWorker regexWorker9 = new RegexWorker(browserCaps);
            bool b9 = regexWorker9.ProcessRegex((string) dictionary9["_support_mobileDeviceModel"], @"^BlackBerry8330$");
            if (!b9) return false;
            dictionary9["AcceptsAudio3gpp"] = "true";
            dictionary9["AcceptsAudioAac"] = "false";
            dictionary9["AcceptsAudioAmr"] = "true";
            dictionary9["AcceptsAudioIMelody"] = "false";
            dictionary9["AcceptsAudioMidi"] = "true";
            dictionary9["AcceptsAudioMp3"] = "false";
            dictionary9["AcceptsAudioWav"] = "true";
            dictionary9["AcceptsImageBmp"] = "true";
            dictionary9["AcceptsImageGif"] = "true";
            dictionary9["AcceptsImageJpeg"] = "true";
            dictionary9["AcceptsImagePng"] = "true";
            dictionary9["AcceptsImageSVG"] = "false";
            dictionary9["AcceptsVideo3gpp"] = "true";
            dictionary9["AcceptsVideoMpeg"] = "true";
            dictionary9["AcceptsVideoMpeg4"] = "false";
            dictionary9["AjaxCanManipulateCss"] = "false";
            dictionary9["AjaxSupportsGetElementByID"] = "false";
            dictionary9["AjaxSupportsInnerHtml"] = "false";
            dictionary9["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary9["MaxUrlLength"] = "256";
            dictionary9["preferredImageMime"] = @"image/gif";
            dictionary9["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary9["preferredRenderingType"] = @"xhtml-basic";
            dictionary9["SupportedAudio3gppVersion"] = "1";
            dictionary9["SupportedFlashVersion"] = "none";
            dictionary9["SupportedImageGifVersion"] = @"gif89a";
            dictionary9["SupportedVideo3gppVersion"] = "1";
            dictionary9["SupportsChtmlRendering"] = "true";
            dictionary9["supportsCSS"] = "true";
            // The CSS background colour flag is "false" here, as in the second method, but "true"
            // in the two profiles just before this one.
            dictionary9["SupportsCssBackgroundColor"] = "false";
            dictionary9["SupportsCssBackgroundImage"] = "true";
            dictionary9["SupportsCssBorder"] = "true";
            dictionary9["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary9["SupportsCssMargin"] = "true";
            dictionary9["SupportsCssPadding"] = "true";
            dictionary9["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary9["SupportsHtmlRendering"] = "true";
            dictionary9["SupportsStandAloneFlash"] = "false";
            dictionary9["SupportsWapPush"] = "true";
            dictionary9["SupportsXhtmlRendering"] = "true";
            // 200 by 300 gives 60,000 usable pixels.
            dictionary9["UsableScreenPixelsHeight"] = "200";
            dictionary9["UsableScreenPixelsWidth"] = "300";
            return true;
        }

        /// <summary>
        /// Tried right after the shorter pattern. The order between the two does not matter,
        /// because the shorter anchored pattern cannot match a string ending in m. Unlike the other
        /// short profiles, it writes no SupportedImageGifVersion, so that key keeps any earlier
        /// value.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8330m_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary10 = browserCaps.Capabilities;
            RegexWorker regexWorker10 = new RegexWorker(browserCaps);
            // The trailing m is part of the literal and $ follows it, so a name with further
            // characters after the m does not match.
            bool b10 = regexWorker10.ProcessRegex((string) dictionary10["_support_mobileDeviceModel"], @"^BlackBerry8330m$");
            if (!b10) return false;
            dictionary10["AcceptsAudio3gpp"] = "true";
            dictionary10["AcceptsAudioAac"] = "true";
            dictionary10["AcceptsAudioAmr"] = "true";
            dictionary10["AcceptsAudioIMelody"] = "false";
            dictionary10["AcceptsAudioMidi"] = "true";
            dictionary10["AcceptsAudioMp3"] = "true";
            dictionary10["AcceptsAudioWav"] = "true";
            dictionary10["AcceptsImageBmp"] = "true";
            dictionary10["AcceptsImageGif"] = "true";
            dictionary10["AcceptsImageJpeg"] = "true";
            dictionary10["AcceptsImagePng"] = "true";
            dictionary10["AcceptsVideo3gpp"] = "true";
            dictionary10["AcceptsVideoMpeg"] = "true";
            dictionary10["AcceptsVideoMpeg4"] = "true";
            dictionary10["preferredImageMime"] = @"image/gif";
            dictionary10["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary10["preferredRenderingType"] = @"xhtml-basic";
            dictionary10["SupportsChtmlRendering"] = "false";
            dictionary10["supportsCSS"] = "true";
            dictionary10["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// A mid-sized profile: it accepts no video formats, sets AAC to "false" but MP3 to "true",
        /// and writes MaxUrlLength 4096 and a 206 by 310 screen. It writes no Ajax, Flash or WAP
        /// push keys.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8700_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary11 = browserCaps.Capabilities;
            RegexWorker regexWorker11 = new RegexWorker(browserCaps);
            bool b11 = regexWorker11.ProcessRegex((string) dictionary11["_support_mobileDeviceModel"], @"^BlackBerry8700$");
            if (!b11) return false;
            dictionary11["AcceptsAudio3gpp"] = "true";
            dictionary11["AcceptsAudioAac"] = "false";
            dictionary11["AcceptsAudioAmr"] = "true";
            dictionary11["AcceptsAudioIMelody"] = "false";
            dictionary11["AcceptsAudioMidi"] = "true";
            dictionary11["AcceptsAudioMp3"] = "true";
            dictionary11["AcceptsAudioWav"] = "true";
            dictionary11["AcceptsImageBmp"] = "true";
            dictionary11["AcceptsImageGif"] = "true";
            dictionary11["AcceptsImageJpeg"] = "true";
            dictionary11["AcceptsImagePng"] = "true";
            dictionary11["AcceptsVideo3gpp"] = "false";
            dictionary11["AcceptsVideoMpeg"] = "false";
            dictionary11["AcceptsVideoMpeg4"] = "false";
            // 4096 is sixteen times the 256 used by the full profiles above.
            dictionary11["MaxUrlLength"] = "4096";
            dictionary11["preferredImageMime"] = @"image/gif";
            dictionary11["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary11["preferredRenderingType"] = @"xhtml-basic";
            dictionary11["SupportedImageGifVersion"] = @"gif89a";
            dictionary11["SupportsChtmlRendering"] = "false";
            dictionary11["SupportsCss"] = "true";
            dictionary11["SupportsCssBackgroundColor"] = "true";
            dictionary11["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary11["SupportsXhtmlRendering"] = "true";
            // 206 by 310 gives 63,860 usable pixels.
            dictionary11["UsableScreenPixelsHeight"] = "206";
            dictionary11["UsableScreenPixelsWidth"] = "310";
            return true;
        }

        /// <summary>
        /// The smallest profile. On a match it writes only four keys: GIF acceptance, the two
        /// rendering preferences and GIF version gif87a. Every other capability keeps its earlier
        /// value. A true result stops the entry method's chain, so the methods listed after this
        /// one are not tried.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8703e_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary12 = browserCaps.Capabilities;
            RegexWorker regexWorker12 = new RegexWorker(browserCaps);
            bool b12 = regexWorker12.ProcessRegex((string) dictionary12["_support_mobileDeviceModel"], @"^BlackBerry8703e$");
            if (!b12) return false;
            dictionary12["AcceptsImageGif"] = "true";
            dictionary12["preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary12["preferredRenderingType"] = @"xhtml-basic";
            // gif87a matches the sixth profile's value rather than the gif89a most others use.
            dictionary12["SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
    }
}
