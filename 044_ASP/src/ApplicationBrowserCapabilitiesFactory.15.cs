/*
 * Recognises Samsung handsets from a device identity string and writes fixed capability values,
 * all stored as strings, into the request's HttpBrowserCapabilities dictionary. Two entry methods
 * (the samsung seq_4 and seq_5 ones) match `_support_deviceIdentity` with a case-insensitive
 * pattern. They copy its `DeviceName` group into both `mobileDeviceModel` and
 * `_support_mobileDeviceModel`, then try model-specific methods in a fixed order. Each model
 * method tests `_support_mobileDeviceModel` with an anchored, case-sensitive pattern and, on a
 * match, overwrites its own set of keys and returns true. Every method here returns false without
 * writing any capability when its first regex fails. The model key must therefore be stored before
 * any model method runs, and keys a model method does not set keep their earlier values.
 */
using System.Web;
using System.Web.UI;
using System.Web.Caching;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.MobileControls;
using System.Web.UI.MobileControls.Adapters;
using System.Web.UI.MobileControls.Adapters.XhtmlAdapters;

namespace ASP
{
    #pragma warning disable 1591

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Applies the profile for the model string "SCH-u740" with a lowercase u. It sets the
        /// audio, image, video, Ajax, CSS, Flash and screen keys in one block, and overrides
        /// `Browser` as well.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_u740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                // The capability dictionary is shared by every method in this
                                // class for the same request. A write here replaces any value an
                                // earlier step stored under that key.
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                // Reads the model name that an extraction step stored earlier, for
                                // example by the seq_4 or seq_5 method below. The cast yields null
                                // if the key was never set.
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                // A fresh RegexWorker per method keeps the groups of this method's
                                // match apart from those of any other method.
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                // The pattern has no (?i), so matching is case-sensitive. The
                                // anchors require the whole value to match: "SCH-u740" matches,
                                // while "SCH-U740" and "SCH-u7400" do not. The uppercase form is
                                // handled by the seq_2 method with different values.
                                bool match2 = worker.ProcessRegex(match, @"^SCH-u740$");
                                if (!match2)
                                {
                                    // Returning false before any write leaves the dictionary
                                    // unchanged, so the caller can try another candidate.
                                    return false;
                                }
            // Capabilities are stored as the strings "true" and "false", not as bools, in this
            // method and every other method in this class.
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"false";
            capabilities[@"AcceptsAudioIMelody"] = @"false";
            capabilities[@"AcceptsAudioMidi"] = @"false";
            capabilities[@"AcceptsAudioMp3"] = @"false";
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsImageSVG"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"AjaxCanManipulateCss"] = @"false";
            capabilities[@"AjaxSupportsGetElementByID"] = @"false";
            capabilities[@"AjaxSupportsInnerHtml"] = @"false";
            // The string "none" marks the absence of an XmlHttpRequest constructor syntax, rather
            // than "false".
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // This is the only method here that overwrites `Browser`. The other model methods
            // leave it as set earlier.
            capabilities[@"Browser"] = @"Openwave";
            // GIF is the preferred image type even though JPEG and PNG are also accepted above.
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedAudio3gppVersion"] = @"none";
            capabilities[@"SupportedFlashVersion"] = @"none";
            // This model gets "gif89a", while the SGHE215L and SGHJ600 methods below set "gif87a".
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportedVideo3gppVersion"] = @"none";
            // CHTML and XHTML rendering are both marked supported while full HTML rendering is
            // marked unsupported. `preferredRenderingType` still picks "xhtml-basic".
            capabilities[@"SupportsChtmlRendering"] = @"true";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsCssBackgroundColor"] = @"true";
            capabilities[@"SupportsCssBackgroundImage"] = @"true";
            capabilities[@"SupportsCssBorder"] = @"false";
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"false";
            capabilities[@"SupportsCssMargin"] = @"false";
            capabilities[@"SupportsCssPadding"] = @"false";
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities[@"SupportsHtmlRendering"] = @"false";
            capabilities[@"SupportsSamePageAnchorLinks"] = @"false";
            capabilities[@"SupportsStandAloneFlash"] = @"false";
            capabilities[@"SupportsSymbolAccessKeys"] = @"false";
            capabilities[@"SupportsWapPush"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is 220 pixels wide by 140 high, written as numeric strings.
            capabilities[@"UsableScreenPixelsHeight"] = @"140";
            capabilities[@"UsableScreenPixelsWidth"] = @"220";
            // True tells the caller that this model matched.
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SCH-U740" with an uppercase U. It writes only the image keys
        /// and a screen size, so audio, video, CSS and rendering keys stay as set earlier.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sch_u740_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                // This is an exact, case-sensitive match. Only this casing reaches
                                // this profile, and "SCH-u740" goes to the seq_1 method instead.
                                bool match2 = worker.ProcessRegex(match, @"^SCH-U740$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsImageSVG"] = @"false";
            // The usable area here is 72 wide by 96 high, which differs from the 220 by 140
            // written for the lowercase model string.
            capabilities[@"UsableScreenPixelsHeight"] = @"96";
            capabilities[@"UsableScreenPixelsWidth"] = @"72";
            return true;
        }
        
        /// <summary>
        /// Entry step for identities containing "SAMSUNG". It extracts the model name, stores it,
        /// then applies at most one of two model profiles. It returns true whenever the Samsung
        /// pattern matched, whether or not a profile matched.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                // The input is the device identity string, not the model key. The
                                // model key is derived from it below.
                                string match = ((string)(capabilities[@"_support_deviceIdentity"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                // The pattern is case-insensitive and unanchored, so "SAMSUNG" may
                                // appear anywhere. It accepts an optional "-SAMSUNG" or "-PLS",
                                // one optional hyphen or space, then an optional "SGH-" or "SPH-"
                                // prefix plus letters and digits, ending at space, hyphen, slash,
                                // semicolon or end of string. For example, "SAMSUNG-B2100V/1.0"
                                // gives a `DeviceName` of "B2100V", and "Samsung-SGH-M300V" gives
                                // "SGH-M300V".
                                bool match2 = worker.ProcessRegex(match, @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
                                if (!match2)
                                {
                                    return false;
                                }
                                worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            // The indexer expands `${DeviceName}` to the group captured by this worker's latest
            // match, for example "B2100V". The captured text keeps its original casing.
            capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The model methods read `_support_mobileDeviceModel`, so it must be written before
            // the calls below. A lowercase capture such as "b2100v" fails their case-sensitive
            // patterns.
            capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // B2100V is tried first, and SGHM300V only when it returns false. A name such as
            // "SGH-M300V" contains a hyphen, so it matches neither pattern and no profile is
            // applied.
            if ((!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_b2100v_seq_1Process(headers, browserCaps)))
            {
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sghm300v_seq_1Process(headers, browserCaps);
            }
            // True is returned even when neither profile matched. The extracted model keys stay
            // written either way.
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model "B2100V": broad audio, image and video support with XHTML
        /// Basic rendering. Only "SGH-M300V"-free names exactly equal to "B2100V" reach the writes.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_b2100v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                bool match2 = worker.ProcessRegex(match, @"^B2100V$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"true";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            // `AcceptsVideoMpeg` is set alongside `AcceptsVideoMpeg4`, and both are true for this
            // model.
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model "SGHM300V", which turns CSS and XHTML rendering off. It
        /// sets no preferred rendering keys, so those keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sghm300v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                bool match2 = worker.ProcessRegex(match, @"^SGHM300V$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"false";
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            // PNG is marked unsupported here while GIF and JPEG are accepted, and GIF is the
            // preferred type.
            capabilities[@"AcceptsImagePng"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"false";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"false";
            capabilities[@"SupportsXhtmlRendering"] = @"false";
            return true;
        }
        
        /// <summary>
        /// Entry step for identities that begin with "SEC-". It extracts and stores the model name,
        /// then tries ten model profiles in order. It returns true once the prefix matched, whether
        /// or not a profile matched.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_deviceIdentity"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                // The pattern is case-insensitive and anchored at the start, and
                                // the captured name keeps the "SEC-" prefix. "SEC-SGHC500/1.0"
                                // yields "SEC-SGHC500". Because `[a-zA-Z0-9]+` stops at a hyphen,
                                // which is also a terminator, "SEC-SGH-C500" yields only
                                // "SEC-SGH", and that name matches none of the profiles.
                                bool match2 = worker.ProcessRegex(match, @"(?i)^(?'DeviceName'SEC-[a-zA-Z0-9]+)([\s\-/,\*_]|$)");
                                if (!match2)
                                {
                                    return false;
                                }
                                worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)^(?'DeviceName'SEC-[a-zA-Z0-9]+)([\s\-/,\*_]|$)");
            capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            // This must be stored before the chain below, because every profile method reads this
            // key.
            capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The `&&` chain short-circuits, so each profile runs only if all earlier ones
            // returned false, and evaluation stops at the first match. The patterns are distinct
            // exact strings, so at most one of these nine can match any single model name.
            if ((((((((((!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghb500_seq_1Process(headers, browserCaps)) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghc500_seq_1Process(headers, browserCaps))) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghc516_seq_1Process(headers, browserCaps))) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghe215l_seq_1Process(headers, browserCaps))) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghj600_seq_1Process(headers, browserCaps))) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghm300_seq_1Process(headers, browserCaps))) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghm310l_seq_1Process(headers, browserCaps))) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghm320l_seq_1Process(headers, browserCaps))) 
                        && (!Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghm620_seq_1Process(headers, browserCaps))))
            {
                // The SGHU600 profile is tried only after all nine methods above returned false.
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghu600_seq_1Process(headers, browserCaps);
            }
            // True is returned after the prefix match, independent of which profile, if any,
            // applied.
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SEC-SGHB500". It writes the same keys as the B2100V method with
        /// the same values, except that `AcceptsAudioAac` is false.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghb500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                // The whole stored name must equal "SEC-SGHB500" exactly,
                                // including uppercase and the prefix kept by the seq_5 extraction.
                                bool match2 = worker.ProcessRegex(match, @"^SEC-SGHB500$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"true";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"true";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"true";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SEC-SGHC500". The values match the SGHM300V method, but
        /// `SupportedImageGifVersion` is left unset, so any earlier value remains.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghc500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                bool match2 = worker.ProcessRegex(match, @"^SEC-SGHC500$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"false";
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"false";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            // CSS and XHTML rendering are both off, and no preferred rendering type is written, so
            // earlier values for those keys stay in effect.
            capabilities[@"supportsCSS"] = @"false";
            capabilities[@"SupportsXhtmlRendering"] = @"false";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SEC-SGHC516". The media flags follow the SGHC500 method, and it
        /// adds cookie support, a URL length limit and XHTML Basic rendering.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghc516_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                bool match2 = worker.ProcessRegex(match, @"^SEC-SGHC516$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"false";
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"false";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            // Cookie support is written only by this profile and the SGHE215L and SGHM310L
            // profiles in this class.
            capabilities[@"cookies"] = @"true";
            // The URL length limit is the string "512". The SGHE215L profile uses "2048" instead.
            capabilities[@"MaxUrlLength"] = @"512";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            // XHTML rendering is enabled while `supportsCSS` stays "false", so pages go out as
            // XHTML Basic without CSS.
            capabilities[@"supportsCSS"] = @"false";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the fullest profile in this class, for "SEC-SGHE215L". It covers media, Ajax,
        /// Flash, individual CSS features, URL length and a screen of 120 by 96 pixels.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghe215l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                bool match2 = worker.ProcessRegex(match, @"^SEC-SGHE215L$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"true";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"false";
            capabilities[@"AcceptsImageSVG"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"AjaxCanManipulateCss"] = @"false";
            capabilities[@"AjaxSupportsGetElementByID"] = @"false";
            capabilities[@"AjaxSupportsInnerHtml"] = @"false";
            capabilities[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            capabilities[@"cookies"] = @"true";
            // The limit "2048" is four times the "512" given to the SGHC516 and SGHM310L profiles.
            capabilities[@"MaxUrlLength"] = @"2048";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportedAudio3gppVersion"] = @"none";
            capabilities[@"SupportedFlashVersion"] = @"none";
            // GIF support is limited to "gif87a", unlike the "gif89a" written by the SCH-u740,
            // SGHM300V and SEC-SGHM300 profiles.
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            capabilities[@"SupportedVideo3gppVersion"] = @"none";
            capabilities[@"SupportsChtmlRendering"] = @"true";
            capabilities[@"supportsCSS"] = @"true";
            // CSS background colour is off while background images, borders, margins and padding
            // are on.
            capabilities[@"SupportsCssBackgroundColor"] = @"false";
            capabilities[@"SupportsCssBackgroundImage"] = @"true";
            capabilities[@"SupportsCssBorder"] = @"true";
            capabilities[@"SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities[@"SupportsCssMargin"] = @"true";
            capabilities[@"SupportsCssPadding"] = @"true";
            capabilities[@"SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities[@"SupportsHtmlRendering"] = @"false";
            capabilities[@"SupportsStandAloneFlash"] = @"false";
            capabilities[@"SupportsSymbolAccessKeys"] = @"false";
            capabilities[@"SupportsWapPush"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // The usable area is 120 wide by 96 high.
            capabilities[@"UsableScreenPixelsHeight"] = @"96";
            capabilities[@"UsableScreenPixelsWidth"] = @"120";
            return true;
        }
        
        /// <summary>
        /// Applies a minimal profile for "SEC-SGHJ600". Only GIF acceptance and the GIF version are
        /// written, and every other key keeps the value set before this call.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghj600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                bool match2 = worker.ProcessRegex(match, @"^SEC-SGHJ600$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsImageGif"] = @"true";
            // This overwrites any `SupportedImageGifVersion` set earlier with "gif87a".
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SEC-SGHM300". It writes exactly the same keys and values as the
        /// SGHM300V method, which is reached through the SAMSUNG identity pattern instead.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghm300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                // The name must include the "SEC-" prefix, because the seq_5
                                // extraction keeps it in the captured group.
                                bool match2 = worker.ProcessRegex(match, @"^SEC-SGHM300$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"false";
            capabilities[@"AcceptsAudioWav"] = @"false";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"false";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"false";
            capabilities[@"SupportsXhtmlRendering"] = @"false";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SEC-SGHM310L": MP3, WAV and MPEG video on, 3GPP and MPEG-4 off,
        /// plus cookies, a "512" URL limit and XHTML Basic with CSS.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghm310l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                bool match2 = worker.ProcessRegex(match, @"^SEC-SGHM310L$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"false";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"false";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            // Cookie support and the URL limit here match the SGHC516 profile.
            capabilities[@"cookies"] = @"true";
            capabilities[@"MaxUrlLength"] = @"512";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for "SEC-SGHM320L". It matches the SGHM310L profile except that BMP
        /// and PNG are accepted, and it writes no cookie or URL length keys.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sec_sghm320l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
                                System.Collections.IDictionary capabilities = browserCaps.Capabilities;
                                string match = ((string)(capabilities[@"_support_mobileDeviceModel"]));
                                System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                                // This is an exact, case-sensitive match. A differently cased name
                                // such as "SEC-sghm320l" from the case-insensitive extraction
                                // would fail here.
                                bool match2 = worker.ProcessRegex(match, @"^SEC-SGHM320L$");
                                if (!match2)
                                {
                                    return false;
                                }
            capabilities[@"AcceptsAudio3gpp"] = @"false";
            capabilities[@"AcceptsAudioAac"] = @"false";
            capabilities[@"AcceptsAudioAmr"] = @"true";
            capabilities[@"AcceptsAudioIMelody"] = @"true";
            capabilities[@"AcceptsAudioMidi"] = @"true";
            capabilities[@"AcceptsAudioMp3"] = @"true";
            capabilities[@"AcceptsAudioWav"] = @"true";
            capabilities[@"AcceptsImageBmp"] = @"true";
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"AcceptsImageJpeg"] = @"true";
            capabilities[@"AcceptsImagePng"] = @"true";
            capabilities[@"AcceptsVideo3gpp"] = @"false";
            capabilities[@"AcceptsVideoMpeg"] = @"true";
            capabilities[@"AcceptsVideoMpeg4"] = @"false";
            capabilities[@"preferredImageMime"] = @"image/gif";
            capabilities[@"preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities[@"preferredRenderingType"] = @"xhtml-basic";
            capabilities[@"SupportsChtmlRendering"] = @"false";
            capabilities[@"supportsCSS"] = @"true";
            capabilities[@"SupportsXhtmlRendering"] = @"true";
            // Returning true ends the seq_5 chain, so the later SGHM620 and SGHU600 profiles are
            // not tried.
            return true;
        }
    }
    #pragma warning restore 1591
}
