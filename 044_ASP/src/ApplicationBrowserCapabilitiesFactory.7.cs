/*
 * Fills browserCaps.Capabilities with fixed capability values once regular expressions match model
 * and identity strings already held in that same dictionary. Gate methods test
 * "_support_deviceIdentity" and, on a match, call a seq_2 step. The seq_2 step pulls a DeviceName
 * capture out of the identity and writes it to "mobileDeviceModel" and
 * "_support_mobileDeviceModel". The seq_2 step then calls device methods, which read
 * "_support_mobileDeviceModel" and compare it to one exact model string. Each method returns false
 * and writes nothing when its test fails, so callers chain them with && and stop at the first one
 * that returns true. The order is fixed: the model key must be written before any device method
 * reads it.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Sets a short capability list only when the model key is exactly "SH38". Otherwise it
        /// returns false and writes nothing, so a caller chaining methods of this shape can go on
        /// to the next candidate.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh38_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // All writes below go into the Capabilities dictionary of the browserCaps that is
            // passed in. That dictionary is the state every method here shares and the one the
            // caller reads afterwards.
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            // The model string is only read here, never derived. A step such as the seq_2 methods
            // below, which copy a DeviceName capture into this key, has to run first for a match
            // to be possible.
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored with ^ and $ and has no (?i), so only the exact,
            // case-sensitive text "SH38" matches. For example, "SH38A" and "sh38" both fail.
            bool isMatch = worker.ProcessRegex(_keyResult, "^SH38$");
            if ((isMatch == false))
            {
                // This early exit leaves the dictionary exactly as it was, which lets a caller try
                // another device method without undoing anything.
                return false;
            }
            // Values are stored as the strings "true" and "false", not as booleans. Each
            // assignment overwrites any earlier value for that key, and keys not listed here keep
            // whatever value they already had.
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["browser"] = "UP";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SH39". Writes the SH38 list plus two more keys and returns true; on a
        /// mismatch it returns false and writes nothing.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh39_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^SH39$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            // These two keys, AcceptsVideo3gpp and cookies, are what this list adds beyond the
            // SH38 method; both are set to "true".
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["browser"] = "UP";
            _caps["cookies"] = "true";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on "SH3B". On a match it writes the same ten keys with the
        /// same values as the SH39 method.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh3b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^SH3B$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["browser"] = "UP";
            _caps["cookies"] = "true";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SH3C". On a match it writes the same ten-key list as the SH39 and SH3B
        /// methods.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sh3c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^SH3C$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["browser"] = "UP";
            _caps["cookies"] = "true";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SN3G". Unlike the short lists above, this writes a full profile: audio,
        /// video and image formats, Ajax, CSS, Flash, rendering and screen-size keys.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3g_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^SN3G$");
            if ((isMatch == false))
            {
                return false;
            }
            // Unsupported formats are set explicitly to "false" rather than left out. This
            // replaces any value an earlier step may have put under these keys.
            _caps["AcceptsAudio3gpp"] = "false";
            _caps["AcceptsAudioAac"] = "false";
            _caps["AcceptsAudioAmr"] = "false";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "false";
            _caps["AcceptsAudioMp3"] = "false";
            _caps["AcceptsAudioWav"] = "false";
            _caps["AcceptsImageBmp"] = "false";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "false";
            _caps["AcceptsVideoMpeg4"] = "false";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            // A text value "none" is stored here rather than a boolean, as with the version keys
            // further down.
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _caps["browser"] = "UP";
            _caps["IsSslSupported"] = "true";
            // Numbers are stored as strings, for example "128", so whoever reads them has to parse
            // them.
            _caps["MaxUrlLength"] = "128";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "none";
            _caps["SupportedFlashVersion"] = "Lite 2.0";
            _caps["SupportedImageGifVersion"] = "gif87a";
            _caps["SupportedVideo3gppVersion"] = "none";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "false";
            // HTML rendering is turned off while the XHTML and cHTML rendering keys are "true",
            // which matches the preferredRenderingType of "xhtml-basic" set above.
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // Screen size is written as a height of 360 and a width of 224 pixels, both as
            // strings.
            _caps["UsableScreenPixelsHeight"] = "360";
            _caps["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SN3H". On a match it writes the same eight keys and values as the SH38
        /// method.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3h_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^SN3H$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["browser"] = "UP";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SN3I". On a match it writes the eight-key list shared with SH38 and
        /// SN3H.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^SN3I$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["browser"] = "UP";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SN3J". On a match it writes the same eight-key list.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3j_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^SN3J$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["browser"] = "UP";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SN3K". It writes seven keys, and IsSslSupported is not among them, so
        /// that key keeps whatever value it held before this method ran.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_sn3k_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^SN3K$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["browser"] = "UP";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "TS3M". On a match it writes the eight-key list shared with SH38.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ts3m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^TS3M$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["browser"] = "UP";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "TS3N". On a match it writes the same eight-key list.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ts3n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^TS3N$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["browser"] = "UP";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "TS3O". On a match it writes the ten-key list that includes
        /// AcceptsVideo3gpp and cookies, as in the SH39 method.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ts3o_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^TS3O$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["browser"] = "UP";
            _caps["cookies"] = "true";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Exact match on "TS3P". On a match it writes the same ten-key list as TS3O.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kddi_device_ts3p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^TS3P$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["browser"] = "UP";
            _caps["cookies"] = "true";
            _caps["IsSslSupported"] = "true";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Gate for the kyocera chain. It tests the full identity string rather than the model key
        /// and, on a match, runs the seq_2 step. It returns true even when seq_2 finds no model,
        /// because the result of seq_2 is not checked.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kyocera_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive and matches in any of these cases: the identity
            // starts with "KWC-" or "KWC/"; it starts with "QC-" or "QCI-"; it starts with "QC"
            // followed by digits and whitespace; it contains "KYOCERA" anywhere; or it contains
            // "UP.Browser/" plus a version, then "-KC", an optional "T" and word characters. For
            // example, "KWC-KX16/1.0" passes through the first alternative.
            bool isMatch = worker.ProcessRegex(_keyResult, "(?i)(^KWC[-/])|(^QC-)|(^QCI-)|(^QC[\\d]+\\s)|(KYOCERA)|(UP\\.Browser/[\\d\\.]+\\-KC[T]?" +
                    "\\w*)");
            if ((isMatch == false))
            {
                return false;
            }
            // The return value is discarded. Once the gate has matched, the caller sees true
            // whether or not a model was found.
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kyocera_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Derives the model key from the identity string, then hands off to the KX16 device
        /// method. It returns false, writing nothing, when the identity does not have the
        /// "KWC-name/" shape.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kyocera_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive: "KWC-" at the start, then letters, digits or
            // hyphens captured as DeviceName, then a "/". For example, "KWC-KX16/1.0" yields
            // "KX16". An identity starting "KWC/" passed the seq_1 gate but fails here, because a
            // hyphen is required.
            bool isMatch = worker.ProcessRegex(_keyResult, "(?i)^KWC-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((isMatch == false))
            {
                return false;
            }
            // Runs the same pattern again on the same key. Indexing the worker with
            // "${DeviceName}" on the next lines then expands to the text of the DeviceName group
            // from this match.
            worker.ProcessRegex(((string)(_caps["_support_deviceIdentity"])), "(?i)^KWC-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // Both keys get the same captured text. The device method called below reads the
            // "_support_" one, so these writes must happen before that call.
            _caps["mobileDeviceModel"] = worker["${DeviceName}"];
            _caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Only KX16 is tried. Its result is ignored, so for a name like "KX99" this method
            // still returns true, with only the two model keys written.
            this.Deviceshim_browser_up_major_6_minor_2_manufacturer_kyocera_device_kx16_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact match on "KX16", a value that only the seq_2 step above writes from the identity.
        /// On a match it fills a full profile.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_kyocera_device_kx16_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^KX16$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "false";
            _caps["AcceptsAudioAac"] = "false";
            _caps["AcceptsAudioAmr"] = "false";
            _caps["AcceptsAudioIMelody"] = "false";
            // MIDI is the only audio format set to "true" in this profile; every other audio key
            // is "false".
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "false";
            _caps["AcceptsAudioWav"] = "false";
            _caps["AcceptsImageBmp"] = "false";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "false";
            _caps["AcceptsVideoMpeg"] = "false";
            _caps["AcceptsVideoMpeg4"] = "false";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _caps["MaxUrlLength"] = "128";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "none";
            // Flash is set to "none" here, unlike the "Lite 2.0" value in the SN3G profile.
            _caps["SupportedFlashVersion"] = "none";
            _caps["SupportedImageGifVersion"] = "gif87a";
            _caps["SupportedVideo3gppVersion"] = "none";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "false";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // Screen size is written as a height of 96 and a width of 120 pixels, both as strings.
            _caps["UsableScreenPixelsHeight"] = "96";
            _caps["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Gate for the lg chain. It tests the identity string and, if that matches, tries up to
        /// three sub-steps in order. It returns true once the gate matches, whatever the sub-steps
        /// find.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive and matches when the identity contains "LG-" or
            // "LG/", or "LG" followed by digits and then a "/" or whitespace, or "LGE" followed by
            // "-", "/" or whitespace, or when it starts with "LG" and a space.
            bool isMatch = worker.ProcessRegex(_keyResult, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((isMatch == false))
            {
                return false;
            }
            // The order matters because && stops early. seq_3 runs only if seq_2 returns false,
            // and seq_4 runs only if both return false. For example, "LG-..." passes the gate but
            // fails seq_2, which needs digits right after "LG", so seq_3 is tried next.
            if (((this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_seq_3Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_seq_4Process(headers, browserCaps);
            }
            // True is returned even when none of the sub-steps matched, so a caller stops its own
            // chain at this gate.
            return true;
        }
        
        /// <summary>
        /// Takes the digits after a leading "LG" as the model name, stores them, and then tries
        /// each known model in turn.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive: "LG" at the start, digits captured as DeviceName,
            // then a "/" or whitespace. For example, "LG245/1.0" yields "245" and "lg8100 x"
            // yields "8100". "LG-245" fails because no hyphen is allowed.
            bool isMatch = worker.ProcessRegex(_keyResult, "(?i)^LG(?\'DeviceName\'\\d+)[/\\s]");
            if ((isMatch == false))
            {
                return false;
            }
            // Same pattern on the same key again. The indexer below reads the DeviceName capture
            // from this match.
            worker.ProcessRegex(((string)(_caps["_support_deviceIdentity"])), "(?i)^LG(?\'DeviceName\'\\d+)[/\\s]");
            // The captured digits go into both model keys. Each device method in the chain below
            // compares against the "_support_" key, so these writes must happen first.
            _caps["mobileDeviceModel"] = worker["${DeviceName}"];
            _caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Device methods are tried in the order listed, and && stops at the first one that
            // returns true. Because each one matches an exact string, at most one profile is
            // written. For example, with "8500" the 245, 285, 380, 5500 and 8100 methods return
            // false and the 8500 method writes its profile.
            if ((((((((((((this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_245_seq_1Process(
                                                headers, browserCaps) == false) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_285_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_380_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_5500_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_8100_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_8500_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_8550_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_8560_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_8600_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_8700_seq_1Process(
                                                headers, browserCaps) == false)) 
                                            && (this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_8800_seq_1Process(
                                                headers, browserCaps) == false)))
            {
                // The 9100 method runs only when all eleven earlier methods returned false. Its
                // own result is ignored.
                this.Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_9100_seq_1Process(headers, browserCaps);
            }
            // Returns true whenever the "LG" plus digits prefix matched, even for an unlisted
            // model such as "999". In that case only the two model keys were written.
            return true;
        }
        
        /// <summary>
        /// Exact match on "245", a value written by the lg seq_2 step above. On a match it fills a
        /// full profile.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_lg_device_245_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _keyResult = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = worker.ProcessRegex(_keyResult, "^245$");
            if ((isMatch == false))
            {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "false";
            _caps["AcceptsAudioAac"] = "false";
            _caps["AcceptsAudioAmr"] = "false";
            _caps["AcceptsAudioIMelody"] = "false";
            // MIDI is the only audio format this profile accepts.
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "false";
            _caps["AcceptsAudioWav"] = "false";
            // BMP is "true" here, whereas the SN3G and KX16 profiles set it to "false".
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "false";
            _caps["AcceptsVideoMpeg"] = "false";
            _caps["AcceptsVideoMpeg4"] = "false";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _caps["MaxUrlLength"] = "128";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = "none";
            _caps["SupportedFlashVersion"] = "none";
            _caps["SupportedImageGifVersion"] = "gif87a";
            _caps["SupportedVideo3gppVersion"] = "none";
            _caps["SupportsChtmlRendering"] = "true";
            _caps["supportsCSS"] = "true";
            _caps["SupportsCssBackgroundColor"] = "false";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "false";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            // Screen size is written as a height of 140 and a width of 120 pixels, both as
            // strings, and the method then reports a match to the seq_2 chain.
            _caps["UsableScreenPixelsHeight"] = "140";
            _caps["UsableScreenPixelsWidth"] = "120";
            return true;
        }
    }
}
