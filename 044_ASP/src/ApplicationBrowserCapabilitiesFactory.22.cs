/*
 * Sorts a mobile request into per-device capability values by walking a tree of matcher methods.
 * Each method tests one regular expression against a string already stored in the browser's
 * Capabilities dictionary. When its pattern fails, a method returns false and writes nothing. When
 * it matches, it writes its capability strings and may pass control to child methods. Manufacturer
 * nodes match loosely and case-insensitively against _support_deviceIdentity, pull out a model
 * name through a named DeviceName group, and store it in both mobileDeviceModel and
 * _support_mobileDeviceModel, so they must run before the device nodes that test that model with
 * exact, anchored patterns.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Writes the full profile for a model equal to SEC-SGHE840. The anchors and the missing
        /// (?i) mean that "SEC-SGHE840X" or "sec-sghe840" are rejected, and the dictionary is then
        /// left untouched.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sec_sghe840_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Every write below goes straight into browserCaps.Capabilities, so later matchers
            // working on the same browserCaps see these values and can overwrite them.
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            // Reads the model string stored earlier in the chain rather than a raw header. This
            // node therefore depends on a previous step having filled _support_mobileDeviceModel.
            string __input = ((string)(__caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            // On a failed match the method returns before any write, so a false result guarantees
            // the dictionary was not changed by this node.
            if (!__w.ProcessRegex(__input, @"^SEC-SGHE840$"))
            {
                return false;
            }
            // Every capability is stored as a string such as "true", "false" or a number in text
            // form, never as a bool or int, so readers of these keys must parse them.
            __caps[@"AcceptsAudio3gpp"] = ((object)(@"true"));
            __caps[@"AcceptsAudioAac"] = ((object)(@"false"));
            __caps[@"AcceptsAudioAmr"] = ((object)(@"true"));
            __caps[@"AcceptsAudioIMelody"] = ((object)(@"true"));
            __caps[@"AcceptsAudioMidi"] = ((object)(@"true"));
            __caps[@"AcceptsAudioMp3"] = ((object)(@"true"));
            __caps[@"AcceptsAudioWav"] = ((object)(@"false"));
            __caps[@"AcceptsImageBmp"] = ((object)(@"true"));
            __caps[@"AcceptsImageGif"] = ((object)(@"true"));
            __caps[@"AcceptsImageJpeg"] = ((object)(@"true"));
            __caps[@"AcceptsImagePng"] = ((object)(@"true"));
            __caps[@"AcceptsImageSVG"] = ((object)(@"false"));
            __caps[@"AcceptsVideo3gpp"] = ((object)(@"true"));
            __caps[@"AcceptsVideoMpeg"] = ((object)(@"true"));
            __caps[@"AcceptsVideoMpeg4"] = ((object)(@"true"));
            __caps[@"AjaxCanManipulateCss"] = ((object)(@"true"));
            __caps[@"AjaxSupportsGetElementByID"] = ((object)(@"true"));
            __caps[@"AjaxSupportsInnerHtml"] = ((object)(@"true"));
            // Records "standard" as the constructor syntax here, while the SCP-8500 profile below
            // stores "none" for the same key.
            __caps[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)(@"standard"));
            // The URL limit is kept as the text "256", not as a number.
            __caps[@"MaxUrlLength"] = ((object)(@"256"));
            __caps[@"preferredImageMime"] = ((object)(@"image/gif"));
            __caps[@"preferredRenderingMime"] = ((object)(@"application/xhtml+xml"));
            __caps[@"preferredRenderingType"] = ((object)(@"xhtml-basic"));
            __caps[@"SupportedAudio3gppVersion"] = ((object)(@"1"));
            __caps[@"SupportedFlashVersion"] = ((object)(@"none"));
            __caps[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            __caps[@"SupportedVideo3gppVersion"] = ((object)(@"1"));
            __caps[@"SupportsChtmlRendering"] = ((object)(@"true"));
            __caps[@"supportsCSS"] = ((object)(@"true"));
            __caps[@"SupportsCssBackgroundColor"] = ((object)(@"true"));
            __caps[@"SupportsCssBackgroundImage"] = ((object)(@"true"));
            __caps[@"SupportsCssBorder"] = ((object)(@"true"));
            __caps[@"SupportsCssHyperLinkColorAttribute"] = ((object)(@"true"));
            __caps[@"SupportsCssMargin"] = ((object)(@"true"));
            __caps[@"SupportsCssPadding"] = ((object)(@"true"));
            __caps[@"SupportsEmbeddedFlashInWebPages"] = ((object)(@"false"));
            __caps[@"SupportsHtmlRendering"] = ((object)(@"false"));
            __caps[@"SupportsStandAloneFlash"] = ((object)(@"false"));
            __caps[@"SupportsSymbolAccessKeys"] = ((object)(@"false"));
            __caps[@"SupportsWapPush"] = ((object)(@"true"));
            __caps[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            // The usable screen area for this model is 234 pixels wide and 310 pixels high, stored
            // in the two keys below.
            __caps[@"UsableScreenPixelsHeight"] = ((object)(@"310"));
            __caps[@"UsableScreenPixelsWidth"] = ((object)(@"234"));
            // True tells the caller that this model was recognised and its profile written.
            return true;
        }
        /// <summary>
        /// On an exact SEC-SGHE900 model, sets only GIF acceptance and the GIF89a version. Every
        /// other key keeps whatever value earlier nodes left in the dictionary.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sec_sghe900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            // Like the other device nodes, tests the stored model string and not the raw identity,
            // so the anchored pattern compares against the whole extracted name.
            string __input = ((string)(__caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"^SEC-SGHE900$"))
            {
                return false;
            }
            __caps[@"AcceptsImageGif"] = ((object)(@"true"));
            __caps[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            return true;
        }
        /// <summary>
        /// Works the same way as the SEC-SGHE900 node, but only for an exact SEC-SGHU600 model, and
        /// writes the same two GIF keys.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_samsung_device_sec_sghu600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"^SEC-SGHU600$"))
            {
                return false;
            }
            __caps[@"AcceptsImageGif"] = ((object)(@"true"));
            __caps[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            return true;
        }
        /// <summary>
        /// Gate for KDDI identities. (?i) with no anchors makes this a case-insensitive substring
        /// test, so "kddi" anywhere in _support_deviceIdentity is enough. After a match it always
        /// returns true, even when no model name could be extracted.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_kddi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            // The manufacturer gates read the full identity string, not the model, because at this
            // point no model has yet been extracted for this branch.
            string __input = ((string)(__caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"(?i)KDDI"))
            {
                return false;
            }
            // The result is ignored. A KDDI identity without a "KDDI-name" token still counts as
            // handled, but the model keys keep their earlier values.
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_kddi_seq_2Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Extracts the model after "KDDI-". For "KDDI-AM01 UP.Browser", DeviceName becomes "AM01",
        /// because [a-zA-Z0-9]+ stops at the space that [\s\)] requires. "KDDI-SA31-x" does not
        /// match: the character after the letters and digits must be whitespace or ')', and a
        /// hyphen is neither.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_kddi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"(?i)KDDI-(?'DeviceName'[a-zA-Z0-9]+)[\s\)]"))
            {
                return false;
            }
            // Runs the same pattern on the same string a second time. The indexer below expands
            // ${DeviceName} from this worker's last match, so the pattern here decides what gets
            // captured.
            __w.ProcessRegex(((string)(__caps[@"_support_deviceIdentity"])), @"(?i)KDDI-(?'DeviceName'[a-zA-Z0-9]+)[\s\)]");
            // Both keys receive the name. The underscore key is what the child node reads as
            // input, so it must be written before the call on the next lines or AM01 would be
            // tested against an older model.
            __caps[@"mobileDeviceModel"] = ((object)(__w[@"${DeviceName}"]));
            __caps[@"_support_mobileDeviceModel"] = ((object)(__w[@"${DeviceName}"]));
            // The result of the AM01 check is not used. Any other KDDI model ends here with only
            // the model keys changed.
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_kddi_device_am01_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Profile for a model exactly "AM01", written after the KDDI extractor. It sets a smaller
        /// set of keys than the Samsung and SCP profiles. Screen size, Ajax, Flash and the CSS
        /// detail keys are not written here and keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_kddi_device_am01_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"^AM01$"))
            {
                return false;
            }
            __caps[@"AcceptsAudio3gpp"] = ((object)(@"false"));
            __caps[@"AcceptsAudioAac"] = ((object)(@"false"));
            __caps[@"AcceptsAudioAmr"] = ((object)(@"false"));
            __caps[@"AcceptsAudioIMelody"] = ((object)(@"false"));
            // MIDI is the only audio format this profile marks as accepted; every other audio key
            // is set to "false".
            __caps[@"AcceptsAudioMidi"] = ((object)(@"true"));
            __caps[@"AcceptsAudioMp3"] = ((object)(@"false"));
            __caps[@"AcceptsAudioWav"] = ((object)(@"false"));
            __caps[@"AcceptsImageBmp"] = ((object)(@"true"));
            __caps[@"AcceptsImageGif"] = ((object)(@"true"));
            __caps[@"AcceptsImageJpeg"] = ((object)(@"true"));
            __caps[@"AcceptsImagePng"] = ((object)(@"true"));
            __caps[@"AcceptsVideo3gpp"] = ((object)(@"false"));
            __caps[@"AcceptsVideoMpeg"] = ((object)(@"false"));
            __caps[@"AcceptsVideoMpeg4"] = ((object)(@"false"));
            __caps[@"preferredImageMime"] = ((object)(@"image/gif"));
            __caps[@"preferredRenderingMime"] = ((object)(@"application/xhtml+xml"));
            __caps[@"preferredRenderingType"] = ((object)(@"xhtml-basic"));
            __caps[@"SupportsChtmlRendering"] = ((object)(@"false"));
            __caps[@"supportsCSS"] = ((object)(@"true"));
            __caps[@"SupportsSymbolAccessKeys"] = ((object)(@"false"));
            __caps[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            return true;
        }
        /// <summary>
        /// Gate for Sanyo identities. It matches, case-insensitively, any of these: whitespace
        /// followed by "MM-", "SCP-", "Sanyo", "(MobilePhone" plus whitespace, or an UP.Browser
        /// version followed by "-ST" or "-SY" and optional digits. For example,
        /// "UP.Browser/6.2.3-SY01" passes through the last alternative. After the gate, two
        /// extractors are tried in order.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            // The alternatives do not have to agree with the extractors below. An identity can
            // pass this gate through "SCP-" alone and still match neither extractor.
            if (!__w.ProcessRegex(__input, @"(?i)((\sMM-)|(SCP-)|(Sanyo)|\(MobilePhone\s|(UP\.Browser/[\d\.]+\-(ST|SY)\d*))"))
            {
                return false;
            }
            // The MobilePhone form is tried first. The SANYO-prefix extractor below runs only when
            // this one finds no "MobilePhone name/" token.
            if (Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_seq_2Process(headers, browserCaps))
            {
                return true;
            }
            // Reached only when the first extractor returned false, so at most one of the two
            // extractors writes a model name.
            if (Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_seq_3Process(headers, browserCaps))
            {
                return true;
            }
            // Returns true whether or not either extractor matched, so the caller treats any
            // identity that passes the gate as handled by this branch.
            return true;
        }
        /// <summary>
        /// Extracts the model that follows "MobilePhone" plus whitespace and ends at '/'. For
        /// "(MobilePhone SCP-3800/US/1.0)", DeviceName becomes "SCP-3800". Unlike the KDDI
        /// extractor, hyphens are allowed inside the name.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"(?i)MobilePhone\s(?'DeviceName'[a-zA-Z0-9\-]+)/"))
            {
                return false;
            }
            // Repeats the match on the same string so that the worker's captured DeviceName is the
            // one from this pattern when the indexer expands it below.
            __w.ProcessRegex(((string)(__caps[@"_support_deviceIdentity"])), @"(?i)MobilePhone\s(?'DeviceName'[a-zA-Z0-9\-]+)/");
            // The model is written to both keys before the device checks run. Those checks read
            // only _support_mobileDeviceModel.
            __caps[@"mobileDeviceModel"] = ((object)(__w[@"${DeviceName}"]));
            __caps[@"_support_mobileDeviceModel"] = ((object)(__w[@"${DeviceName}"]));
            // The three device patterns are anchored, exact and mutually exclusive, so at most one
            // of them matches. The order of the checks only decides how many run, not which
            // profile is applied.
            if (Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_device_pl3800_seq_1Process(headers, browserCaps))
            {
                return true;
            }
            if (Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_device_scp_3800_seq_1Process(headers, browserCaps))
            {
                return true;
            }
            if (Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_device_scp_8500_seq_1Process(headers, browserCaps))
            {
                return true;
            }
            // Still returns true for any other extracted name. In that case only the two model
            // keys have changed.
            return true;
        }
        /// <summary>
        /// Profile for a model exactly "PL3800". Like the AM01 profile, it writes no screen size,
        /// URL limit, Ajax or Flash keys, so those keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_device_pl3800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"^PL3800$"))
            {
                return false;
            }
            __caps[@"AcceptsAudio3gpp"] = ((object)(@"false"));
            __caps[@"AcceptsAudioAac"] = ((object)(@"false"));
            __caps[@"AcceptsAudioAmr"] = ((object)(@"false"));
            __caps[@"AcceptsAudioIMelody"] = ((object)(@"false"));
            __caps[@"AcceptsAudioMidi"] = ((object)(@"true"));
            __caps[@"AcceptsAudioMp3"] = ((object)(@"false"));
            __caps[@"AcceptsAudioWav"] = ((object)(@"false"));
            __caps[@"AcceptsImageBmp"] = ((object)(@"true"));
            __caps[@"AcceptsImageGif"] = ((object)(@"true"));
            __caps[@"AcceptsImageJpeg"] = ((object)(@"true"));
            __caps[@"AcceptsImagePng"] = ((object)(@"true"));
            __caps[@"AcceptsVideo3gpp"] = ((object)(@"false"));
            __caps[@"AcceptsVideoMpeg"] = ((object)(@"false"));
            __caps[@"AcceptsVideoMpeg4"] = ((object)(@"false"));
            __caps[@"preferredImageMime"] = ((object)(@"image/gif"));
            __caps[@"preferredRenderingMime"] = ((object)(@"application/xhtml+xml"));
            __caps[@"preferredRenderingType"] = ((object)(@"xhtml-basic"));
            __caps[@"SupportsChtmlRendering"] = ((object)(@"false"));
            __caps[@"supportsCSS"] = ((object)(@"true"));
            __caps[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            return true;
        }
        /// <summary>
        /// Profile for a model exactly "SCP-3800". A model of "SCP-3800CA" does not match here
        /// because of the trailing $ anchor; that model is handled by the SANYO-prefix branch
        /// below.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_device_scp_3800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"^SCP-3800$"))
            {
                return false;
            }
            __caps[@"AcceptsAudio3gpp"] = ((object)(@"true"));
            __caps[@"AcceptsAudioAac"] = ((object)(@"false"));
            __caps[@"AcceptsAudioAmr"] = ((object)(@"false"));
            __caps[@"AcceptsAudioIMelody"] = ((object)(@"false"));
            __caps[@"AcceptsAudioMidi"] = ((object)(@"true"));
            __caps[@"AcceptsAudioMp3"] = ((object)(@"false"));
            __caps[@"AcceptsAudioWav"] = ((object)(@"false"));
            __caps[@"AcceptsImageBmp"] = ((object)(@"true"));
            __caps[@"AcceptsImageGif"] = ((object)(@"true"));
            __caps[@"AcceptsImageJpeg"] = ((object)(@"true"));
            __caps[@"AcceptsImagePng"] = ((object)(@"true"));
            __caps[@"AcceptsImageSVG"] = ((object)(@"false"));
            __caps[@"AcceptsVideo3gpp"] = ((object)(@"true"));
            __caps[@"AcceptsVideoMpeg"] = ((object)(@"false"));
            __caps[@"AcceptsVideoMpeg4"] = ((object)(@"false"));
            __caps[@"AjaxCanManipulateCss"] = ((object)(@"true"));
            __caps[@"AjaxSupportsGetElementByID"] = ((object)(@"true"));
            __caps[@"AjaxSupportsInnerHtml"] = ((object)(@"true"));
            __caps[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)(@"standard"));
            __caps[@"MaxUrlLength"] = ((object)(@"256"));
            __caps[@"preferredImageMime"] = ((object)(@"image/gif"));
            __caps[@"preferredRenderingMime"] = ((object)(@"application/xhtml+xml"));
            __caps[@"preferredRenderingType"] = ((object)(@"xhtml-basic"));
            __caps[@"SupportedAudio3gppVersion"] = ((object)(@"1"));
            __caps[@"SupportedFlashVersion"] = ((object)(@"none"));
            __caps[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            __caps[@"SupportedVideo3gppVersion"] = ((object)(@"1"));
            __caps[@"SupportsChtmlRendering"] = ((object)(@"true"));
            __caps[@"supportsCSS"] = ((object)(@"true"));
            __caps[@"SupportsCssBackgroundColor"] = ((object)(@"true"));
            __caps[@"SupportsCssBackgroundImage"] = ((object)(@"true"));
            __caps[@"SupportsCssBorder"] = ((object)(@"true"));
            __caps[@"SupportsCssHyperLinkColorAttribute"] = ((object)(@"true"));
            __caps[@"SupportsCssMargin"] = ((object)(@"true"));
            __caps[@"SupportsCssPadding"] = ((object)(@"true"));
            __caps[@"SupportsEmbeddedFlashInWebPages"] = ((object)(@"false"));
            __caps[@"SupportsHtmlRendering"] = ((object)(@"false"));
            __caps[@"SupportsStandAloneFlash"] = ((object)(@"false"));
            __caps[@"SupportsSymbolAccessKeys"] = ((object)(@"false"));
            __caps[@"SupportsWapPush"] = ((object)(@"true"));
            __caps[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            // Stores a usable screen 120 pixels wide and 126 pixels high.
            __caps[@"UsableScreenPixelsHeight"] = ((object)(@"126"));
            __caps[@"UsableScreenPixelsWidth"] = ((object)(@"120"));
            return true;
        }
        /// <summary>
        /// Profile for a model exactly "SCP-8500". Compared with the SCP-3800 profile, it accepts
        /// AAC, AMR, MP3, MPEG and MPEG-4, and it records version "2" for 3GPP audio and video.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_device_scp_8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"^SCP-8500$"))
            {
                return false;
            }
            __caps[@"AcceptsAudio3gpp"] = ((object)(@"true"));
            __caps[@"AcceptsAudioAac"] = ((object)(@"true"));
            __caps[@"AcceptsAudioAmr"] = ((object)(@"true"));
            __caps[@"AcceptsAudioIMelody"] = ((object)(@"false"));
            __caps[@"AcceptsAudioMidi"] = ((object)(@"true"));
            __caps[@"AcceptsAudioMp3"] = ((object)(@"true"));
            __caps[@"AcceptsAudioWav"] = ((object)(@"false"));
            __caps[@"AcceptsImageBmp"] = ((object)(@"true"));
            __caps[@"AcceptsImageGif"] = ((object)(@"true"));
            __caps[@"AcceptsImageJpeg"] = ((object)(@"true"));
            __caps[@"AcceptsImagePng"] = ((object)(@"true"));
            __caps[@"AcceptsImageSVG"] = ((object)(@"false"));
            __caps[@"AcceptsVideo3gpp"] = ((object)(@"true"));
            __caps[@"AcceptsVideoMpeg"] = ((object)(@"true"));
            __caps[@"AcceptsVideoMpeg4"] = ((object)(@"true"));
            __caps[@"AjaxCanManipulateCss"] = ((object)(@"true"));
            __caps[@"AjaxSupportsGetElementByID"] = ((object)(@"true"));
            __caps[@"AjaxSupportsInnerHtml"] = ((object)(@"true"));
            // Records "none" as the constructor syntax for this model, while the three Ajax
            // support flags above are still "true".
            __caps[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)(@"none"));
            __caps[@"MaxUrlLength"] = ((object)(@"256"));
            __caps[@"preferredImageMime"] = ((object)(@"image/gif"));
            __caps[@"preferredRenderingMime"] = ((object)(@"application/xhtml+xml"));
            __caps[@"preferredRenderingType"] = ((object)(@"xhtml-basic"));
            __caps[@"SupportedAudio3gppVersion"] = ((object)(@"2"));
            __caps[@"SupportedFlashVersion"] = ((object)(@"none"));
            __caps[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            __caps[@"SupportedVideo3gppVersion"] = ((object)(@"2"));
            __caps[@"SupportsChtmlRendering"] = ((object)(@"true"));
            __caps[@"supportsCSS"] = ((object)(@"true"));
            // supportsCSS stays "true" for this model, while each of the six CSS detail keys from
            // here on is "false".
            __caps[@"SupportsCssBackgroundColor"] = ((object)(@"false"));
            __caps[@"SupportsCssBackgroundImage"] = ((object)(@"false"));
            __caps[@"SupportsCssBorder"] = ((object)(@"false"));
            __caps[@"SupportsCssHyperLinkColorAttribute"] = ((object)(@"false"));
            __caps[@"SupportsCssMargin"] = ((object)(@"false"));
            __caps[@"SupportsCssPadding"] = ((object)(@"false"));
            __caps[@"SupportsEmbeddedFlashInWebPages"] = ((object)(@"false"));
            __caps[@"SupportsHtmlRendering"] = ((object)(@"false"));
            __caps[@"SupportsStandAloneFlash"] = ((object)(@"false"));
            __caps[@"SupportsSymbolAccessKeys"] = ((object)(@"false"));
            __caps[@"SupportsWapPush"] = ((object)(@"true"));
            __caps[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            // Stores a usable screen 220 pixels wide and 300 pixels high.
            __caps[@"UsableScreenPixelsHeight"] = ((object)(@"300"));
            __caps[@"UsableScreenPixelsWidth"] = ((object)(@"220"));
            return true;
        }
        /// <summary>
        /// Second Sanyo extractor, reached only when the MobilePhone form failed. It needs "SANYO"
        /// followed by '-', '/' or '_', then a name of letters, digits or hyphens, then whitespace
        /// or '/'. For "SANYO/SCP-3800CA/1.0", DeviceName becomes "SCP-3800CA".
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"(?i)SANYO[-/_](?'DeviceName'[a-zA-Z0-9\-]+)[\s/]"))
            {
                return false;
            }
            // Same repeated match as in the other extractors: the indexer on the next lines reads
            // the groups from this call.
            __w.ProcessRegex(((string)(__caps[@"_support_deviceIdentity"])), @"(?i)SANYO[-/_](?'DeviceName'[a-zA-Z0-9\-]+)[\s/]");
            // Writes the extracted name to both keys, replacing any model stored before this
            // branch ran.
            __caps[@"mobileDeviceModel"] = ((object)(__w[@"${DeviceName}"]));
            __caps[@"_support_mobileDeviceModel"] = ((object)(__w[@"${DeviceName}"]));
            // Only the SCP-3800CA profile is tried from this branch, and its result is ignored.
            // Any other name found here returns true with just the model keys updated.
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_device_scp_3800ca_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Profile for a model exactly "SCP-3800CA". It writes the same keys and values as the
        /// SCP-3800 profile, except that the usable height is 130 instead of 126.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sanyo_device_scp_3800ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"^SCP-3800CA$"))
            {
                return false;
            }
            __caps[@"AcceptsAudio3gpp"] = ((object)(@"true"));
            __caps[@"AcceptsAudioAac"] = ((object)(@"false"));
            __caps[@"AcceptsAudioAmr"] = ((object)(@"false"));
            __caps[@"AcceptsAudioIMelody"] = ((object)(@"false"));
            __caps[@"AcceptsAudioMidi"] = ((object)(@"true"));
            __caps[@"AcceptsAudioMp3"] = ((object)(@"false"));
            __caps[@"AcceptsAudioWav"] = ((object)(@"false"));
            __caps[@"AcceptsImageBmp"] = ((object)(@"true"));
            __caps[@"AcceptsImageGif"] = ((object)(@"true"));
            __caps[@"AcceptsImageJpeg"] = ((object)(@"true"));
            __caps[@"AcceptsImagePng"] = ((object)(@"true"));
            __caps[@"AcceptsImageSVG"] = ((object)(@"false"));
            __caps[@"AcceptsVideo3gpp"] = ((object)(@"true"));
            __caps[@"AcceptsVideoMpeg"] = ((object)(@"false"));
            __caps[@"AcceptsVideoMpeg4"] = ((object)(@"false"));
            __caps[@"AjaxCanManipulateCss"] = ((object)(@"true"));
            __caps[@"AjaxSupportsGetElementByID"] = ((object)(@"true"));
            __caps[@"AjaxSupportsInnerHtml"] = ((object)(@"true"));
            __caps[@"AjaxXmlHttpRequestConstructorSyntax"] = ((object)(@"standard"));
            __caps[@"MaxUrlLength"] = ((object)(@"256"));
            __caps[@"preferredImageMime"] = ((object)(@"image/gif"));
            __caps[@"preferredRenderingMime"] = ((object)(@"application/xhtml+xml"));
            __caps[@"preferredRenderingType"] = ((object)(@"xhtml-basic"));
            __caps[@"SupportedAudio3gppVersion"] = ((object)(@"1"));
            __caps[@"SupportedFlashVersion"] = ((object)(@"none"));
            __caps[@"SupportedImageGifVersion"] = ((object)(@"gif89a"));
            __caps[@"SupportedVideo3gppVersion"] = ((object)(@"1"));
            __caps[@"SupportsChtmlRendering"] = ((object)(@"true"));
            __caps[@"supportsCSS"] = ((object)(@"true"));
            __caps[@"SupportsCssBackgroundColor"] = ((object)(@"true"));
            __caps[@"SupportsCssBackgroundImage"] = ((object)(@"true"));
            __caps[@"SupportsCssBorder"] = ((object)(@"true"));
            __caps[@"SupportsCssHyperLinkColorAttribute"] = ((object)(@"true"));
            __caps[@"SupportsCssMargin"] = ((object)(@"true"));
            __caps[@"SupportsCssPadding"] = ((object)(@"true"));
            __caps[@"SupportsEmbeddedFlashInWebPages"] = ((object)(@"false"));
            __caps[@"SupportsHtmlRendering"] = ((object)(@"false"));
            __caps[@"SupportsStandAloneFlash"] = ((object)(@"false"));
            __caps[@"SupportsSymbolAccessKeys"] = ((object)(@"false"));
            __caps[@"SupportsWapPush"] = ((object)(@"true"));
            __caps[@"SupportsXhtmlRendering"] = ((object)(@"true"));
            // The height of 130 is the only value in this profile that differs from the SCP-3800
            // profile above.
            __caps[@"UsableScreenPixelsHeight"] = ((object)(@"130"));
            __caps[@"UsableScreenPixelsWidth"] = ((object)(@"120"));
            return true;
        }
        /// <summary>
        /// Gate for identities that contain "Ericsson" in any case. Because "SonyEricsson" contains
        /// that word, Sony Ericsson identities pass here and go on to the narrower check. This
        /// method returns true whether or not that check matched.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!__w.ProcessRegex(__input, @"(?i)Ericsson"))
            {
                return false;
            }
            // The result is ignored. An identity that has "Ericsson" but not "SonyEricsson" passes
            // this gate and fails the next check, yet still returns true with no capability
            // written.
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Narrower check for "SonyEricsson", case-insensitive and anywhere in
        /// _support_deviceIdentity. On a match it passes the same headers and browserCaps on to the
        /// next Sony Ericsson step and returns true regardless of that step's result.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary __caps = browserCaps.Capabilities;
            string __input = ((string)(__caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __w = new System.Web.Configuration.RegexWorker(browserCaps);
            // A match here implies the parent's "Ericsson" test also matched, since this pattern
            // contains it. The reverse does not hold.
            if (!__w.ProcessRegex(__input, @"(?i)SonyEricsson"))
            {
                return false;
            }
            // Control moves on with the same browserCaps, so whatever this next step writes lands
            // in the same dictionary as everything above.
            Deviceshim_browser_netfront_major_3_minor_4_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
