/*
 * Refines the browser capabilities of one request for a family of mobile browsers by walking a
 * tree of matchers over the shared Capabilities dictionary of an HttpBrowserCapabilities.
 * Version-level methods test _support_majorVersion or _support_minorVersion. Manufacturer-level
 * methods test _support_deviceIdentity with a broad, case-insensitive pattern. A second step then
 * captures a DeviceName group and writes it to mobileDeviceModel and _support_mobileDeviceModel,
 * and device-level methods test that model with an anchored pattern and overwrite a fixed set of
 * capability strings. Each method returns false only when its own pattern fails, and true
 * otherwise even if the methods it calls match nothing; order matters because device checks read
 * the model written just before them and later writes replace earlier ones.
 */
namespace ASP
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {
        #region Methods

        /// <summary>
        /// Matches only when the extracted model is exactly EM330 and then stores media, rendering
        /// and CSS flags as the strings "true" or "false"; keys not listed here keep whatever
        /// earlier steps stored.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_em330_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            // Reads the model that an earlier extraction step stored, so this check gives a
            // meaningful answer only after that step has run for the same request.
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            // On a false result the dictionary is left untouched, which lets a caller try sibling
            // device methods one after another.
            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^EM330$") == false) return false;
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"true";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            // XHTML Basic served as application/xhtml+xml is the preferred output, matching
            // SupportsXhtmlRendering true and SupportsChtmlRendering false below.
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }

        /// <summary>
        /// Matches the exact model W375 and writes the widest key set in this group, covering AJAX,
        /// Flash, CSS details, URL length and screen size as well as media types.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_w375_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            // Case-sensitive and anchored at both ends, so a captured "w375" or "W375X" does not
            // match.
            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^W375$") == false) return false;
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"false";
            capabilities["AcceptsAudioMp3"] = @"false";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsImageSVG"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["AjaxCanManipulateCss"] = @"false";
            capabilities["AjaxSupportsGetElementByID"] = @"false";
            capabilities["AjaxSupportsInnerHtml"] = @"false";
            // Absent features are recorded with the string "none" rather than "false".
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // The limit is stored as the text "128", like every value in this dictionary, so
            // readers see a string.
            capabilities["MaxUrlLength"] = @"128";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = @"none";
            capabilities["SupportedFlashVersion"] = @"none";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportedVideo3gppVersion"] = @"none";
            // Unlike EM330, W388 and W396, this model reports CHTML rendering as supported while
            // XHTML Basic stays the preferred type.
            capabilities["SupportsChtmlRendering"] = @"true";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsCssBackgroundColor"] = @"false";
            capabilities["SupportsCssBackgroundImage"] = @"true";
            capabilities["SupportsCssBorder"] = @"true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = @"true";
            capabilities["SupportsCssMargin"] = @"true";
            capabilities["SupportsCssPadding"] = @"true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = @"false";
            capabilities["SupportsHtmlRendering"] = @"false";
            capabilities["SupportsStandAloneFlash"] = @"false";
            capabilities["SupportsSymbolAccessKeys"] = @"false";
            capabilities["SupportsWapPush"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            // The usable area is 117 pixels wide by 140 high, both kept as strings.
            capabilities["UsableScreenPixelsHeight"] = @"140";
            capabilities["UsableScreenPixelsWidth"] = @"117";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model W388; same key layout as EM330 but adds cookies and turns off
        /// 3GPP audio and video, WAV and MPEG-4.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_w388_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^W388$") == false) return false;
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["cookies"] = @"true";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model W396 and writes the same values as W388, plus MaxUrlLength
        /// "2048".
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_w396_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^W396$") == false) return false;
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"true";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["cookies"] = @"true";
            capabilities["MaxUrlLength"] = @"2048";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }

        /// <summary>
        /// Broad manufacturer test: any listed fragment anywhere in the identity, in any case, such
        /// as "NOK-", "Series 60" or "Maemo". It returns true after a hit whatever seq_2 finds, so
        /// an identity lacking the "NOKIA-" prefix still counts as handled but gets no model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_nokia_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)") == false) return false;
            // The extraction result is ignored; this method's answer depends only on the broad
            // match above.
            Deviceshim_browser_up_major_6_minor_3_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Captures the model name from a "NOKIA-" prefix and hands it to the single device check
        /// below.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            // The worker keeps the last match, which the indexer then reads through ${DeviceName}
            // substitution.
            RegexWorker regexWorker8 = new RegexWorker(browserCaps);

            // Trace: "Nokia-6265i/1.0 Profile" is matched from the start and DeviceName becomes
            // "6265i", ending before "/". "Nokia6265i/1.0" passes seq_1 but fails here because the
            // hyphen is required.
            if (regexWorker8.ProcessRegex(deviceHeaderValue, @"(?i)^NOKIA-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]") == false) return false;
            regexWorker8.ProcessRegex((string)capabilities["_support_deviceIdentity"], @"(?i)^NOKIA-(?'DeviceName'[a-zA-Z0-9\-]+)[/\s]");
            // The capture is written to both keys; the device checks read only the _support_ copy.
            capabilities["mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            // Only one device check follows and its return value is ignored.
            Deviceshim_browser_up_major_6_minor_3_manufacturer_nokia_device_6265i_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Matches the exact model 6265i and sets just GIF acceptance with version gif87a.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_nokia_device_6265i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            // The capture keeps the identity's own case because seq_2 uses (?i), while this
            // pattern is case-sensitive, so "6265I" would not match.
            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^6265i$") == false) return false;
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["SupportedImageGifVersion"] = @"gif87a";
            return true;
        }

        /// <summary>
        /// Samsung test: prefixes such as SEC-, SCH-, SGH-, SPH-, PLS- or the word SAMSUNG may
        /// appear anywhere, but "sam-" only at the start.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_samsung_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)") == false) return false;
            // The extraction result is ignored, so a Samsung identity without an SGH- token still
            // returns true with no model set.
            Deviceshim_browser_up_major_6_minor_3_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_samsung_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker8 = new RegexWorker(browserCaps);

            // Unanchored, so it takes the first SGH- token anywhere: "SAMSUNG-SGH-E256/1.0" gives
            // DeviceName "SGH-E256", the letter-digit run stopping at "/". The trailing group
            // accepts whitespace, slash, end or any character, so it adds no condition beyond one
            // letter or digit after "SGH-".
            if (regexWorker8.ProcessRegex(deviceHeaderValue, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)") == false) return false;
            regexWorker8.ProcessRegex((string)capabilities["_support_deviceIdentity"], @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            capabilities["mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            // Only the SGH-E256 check runs under this version; other SGH models keep just the
            // model keys.
            Deviceshim_browser_up_major_6_minor_3_manufacturer_samsung_device_sgh_e256_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Matches the exact model SGH-E256 and accepts every listed media type except WAV and BMP,
        /// with GIF version gif89a.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_samsung_device_sgh_e256_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^SGH-E256$") == false) return false;
            capabilities["AcceptsAudio3gpp"] = @"true";
            capabilities["AcceptsAudioAac"] = @"true";
            capabilities["AcceptsAudioAmr"] = @"true";
            capabilities["AcceptsAudioIMelody"] = @"true";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"true";
            capabilities["AcceptsVideo3gpp"] = @"true";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"true";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }

        /// <summary>
        /// UTStarcom test; on a hit it tries the "UTS-" extraction first and the "UTSTARCOM-"
        /// extraction only if that fails.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            // Anchoring differs per branch: "UTS-", "CDM", "utstar" and "TXT" must start the
            // identity, while "UTSTARCOM-" and "UTStar-SMT…;" may appear anywhere.
            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"(?i)(UTSTARCOM-)|(^UTS-[0-9]+M\/)|(^CDM[0-9]+)|(^utstar[0-9]+)|(^TXT[0-9]+)|(UTStar\-SMT[0-9]+;)") == false) return false;
            // The two extractions are alternatives and write the same keys, so the model comes
            // from whichever succeeds first.
            if (!Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_seq_2Process(headers, browserCaps))
            Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_seq_3Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model from identities shaped like "UTS-7126M/1.0 " and then picks one of
        /// two device checks.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker8 = new RegexWorker(browserCaps);

            // Trace: "UTS-7126M/1.0 X" gives DeviceName "7126M". The version after the slash must
            // be one digit, a dot, one digit, then whitespace, so "UTS-7126M/1.10 X" fails here
            // and falls back to seq_3, which needs "UTSTARCOM-" instead.
            if (regexWorker8.ProcessRegex(deviceHeaderValue, @"(?i)^UTS-(?'DeviceName'[0-9]+M)\/\d\.\d\s") == false) return false;
            regexWorker8.ProcessRegex((string)capabilities["_support_deviceIdentity"], @"(?i)^UTS-(?'DeviceName'[0-9]+M)\/\d\.\d\s");
            capabilities["mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            // 7176M is tried only when 7126M did not match; both patterns are anchored exact
            // names, so at most one can succeed.
            if (!Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_device_7126m_seq_1Process(headers, browserCaps))
            Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_device_7176m_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Matches the exact model 7126M: MIDI and MP3 audio, GIF and JPEG images, MPEG video and
        /// cookies on, PNG and BMP off.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_device_7126m_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^7126M$") == false) return false;
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["cookies"] = @"true";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Matches the exact model 7176M and writes the same values as 7126M.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_device_7176m_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            // The names end in an uppercase M; seq_2 captures case-insensitively, so a capture
            // such as "7176m" fails this case-sensitive test.
            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^7176M$") == false) return false;
            capabilities["AcceptsAudio3gpp"] = @"false";
            capabilities["AcceptsAudioAac"] = @"false";
            capabilities["AcceptsAudioAmr"] = @"false";
            capabilities["AcceptsAudioIMelody"] = @"false";
            capabilities["AcceptsAudioMidi"] = @"true";
            capabilities["AcceptsAudioMp3"] = @"true";
            capabilities["AcceptsAudioWav"] = @"false";
            capabilities["AcceptsImageBmp"] = @"false";
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["AcceptsImageJpeg"] = @"true";
            capabilities["AcceptsImagePng"] = @"false";
            capabilities["AcceptsVideo3gpp"] = @"false";
            capabilities["AcceptsVideoMpeg"] = @"true";
            capabilities["AcceptsVideoMpeg4"] = @"false";
            capabilities["cookies"] = @"true";
            capabilities["preferredImageMime"] = @"image/gif";
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            capabilities["SupportsChtmlRendering"] = @"false";
            capabilities["supportsCSS"] = @"true";
            capabilities["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Fallback extraction for "UTSTARCOM-" identities; no device checks follow, so only the
        /// two model keys change.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            // Trace: "UTStarcom-CDM8900/1.0" gives DeviceName "CDM8900". The name may hold
            // letters, digits, underscore, dot and hyphen, and must be followed by "/",
            // whitespace, "@" or "(", so a name that runs to the end of the string does not match.
            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"(?i)UTSTARCOM-(?'DeviceName'[\d\w_\.\-]+)[/\s@\(]") == false) return false;
            regexWorker7.ProcessRegex((string)capabilities["_support_deviceIdentity"], @"(?i)UTSTARCOM-(?'DeviceName'[\d\w_\.\-]+)[/\s@\(]");
            capabilities["mobileDeviceModel"] = regexWorker7["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker7["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Compares the minor version string exactly with "23"; "023" or "23.1" would not match.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_23_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_minorVersion"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^23$") == false) return false;
            // Only the Samsung chain is tried for this minor version.
            Deviceshim_browser_up_major_6_minor_23_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same pattern as the minor-3 Samsung test, kept as a separate copy, so a change to one
        /// does not reach the other.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_23_manufacturer_samsung_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)") == false) return false;
            Deviceshim_browser_up_major_6_minor_23_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same extraction as the minor-3 Samsung chain, but it routes to the SGH-D500E check
        /// instead of SGH-E256.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_23_manufacturer_samsung_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker8 = new RegexWorker(browserCaps);

            // Trace: "SAMSUNG-SGH-D500E/1.0" gives DeviceName "SGH-D500E".
            if (regexWorker8.ProcessRegex(deviceHeaderValue, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)") == false) return false;
            regexWorker8.ProcessRegex((string)capabilities["_support_deviceIdentity"], @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            capabilities["mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            Deviceshim_browser_up_major_6_minor_23_manufacturer_samsung_device_sgh_d500e_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Matches the exact model SGH-D500E and sets just GIF acceptance with version gif89a.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_23_manufacturer_samsung_device_sgh_d500e_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^SGH-D500E$") == false) return false;
            capabilities["AcceptsImageGif"] = @"true";
            capabilities["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// For major version 7 it sets the XHTML Basic preference before any minor or device step,
        /// so those later steps may overwrite it.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_majorVersion"];
            RegexWorker regexWorker8 = new RegexWorker(browserCaps);

            // Exact string match on "7"; "07" or "7.0" would not match.
            if (regexWorker8.ProcessRegex(deviceHeaderValue, @"^7$") == false) return false;
            capabilities["preferredRenderingMime"] = @"application/xhtml+xml";
            capabilities["preferredRenderingType"] = @"xhtml-basic";
            // Minor 1 is tried first, minor 2 only if minor 1 failed, and minor 0 whenever neither
            // matched, because && stops at the first success.
            if (!Deviceshim_browser_up_major_7_minor_1_seq_1Process(headers, browserCaps) && !Deviceshim_browser_up_major_7_minor_2_seq_1Process(headers, browserCaps))
            Deviceshim_browser_up_major_7_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// For minor version 1 both the Alcatel and the Sagem chains run unconditionally, so they
        /// are not exclusive and the later one's writes win on shared keys.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_1_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_minorVersion"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"^1$") == false) return false;
            Deviceshim_browser_up_major_7_minor_1_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Matches "Alcatel" anywhere in the identity, in any case.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_1_manufacturer_alcatel_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);

            if (regexWorker7.ProcessRegex(deviceHeaderValue, @"(?i)Alcatel") == false) return false;
            // The extraction result is ignored, so this returns true even when no model can be
            // captured.
            Deviceshim_browser_up_major_7_minor_1_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_1_manufacturer_alcatel_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string deviceHeaderValue = (string)capabilities["_support_deviceIdentity"];
            RegexWorker regexWorker8 = new RegexWorker(browserCaps);

            // Trace: "Alcatel-OT-C652A/1.0" gives DeviceName "OT-C652A", hyphens included, up to
            // the first "/"; without a slash after the name no model is set.
            if (regexWorker8.ProcessRegex(deviceHeaderValue, @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/") == false) return false;
            regexWorker8.ProcessRegex((string)capabilities["_support_deviceIdentity"], @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            capabilities["mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker8["${DeviceName}"];
            // Hands the captured model to the single device check for this branch; its return
            // value is ignored.
            Deviceshim_browser_up_major_7_minor_1_manufacturer_alcatel_device_ot_c652a_seq_1Process(headers, browserCaps);
            return true;
        }
        
        #endregion Methods
    }
}
