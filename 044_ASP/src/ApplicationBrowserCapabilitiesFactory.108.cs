/*
 * Fills in mobile-device capability values on an ASP.NET HttpBrowserCapabilities object by
 * matching regular expressions against entries that its Capabilities dictionary already holds. Two
 * entry methods read _support_deviceIdentity, extract a DeviceName capture from a Motorola-style
 * identity string, and store it as both mobileDeviceModel and _support_mobileDeviceModel. Every
 * other method reads _support_mobileDeviceModel and tests it against one anchored model pattern.
 * On a match it writes a fixed set of capability strings and returns true; otherwise it returns
 * false before any of its assignments. The dictionary is the only state they share, so an entry
 * method must store the model name before the model rules that read it run.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when the stored model name is exactly RAZRV3x. The ^ and $ anchors and the
        /// absence of a (?i) flag mean that RAZRV3xx, RAZRV3xv and razrv3x all fail here, so each
        /// near-identical name reaches only its own rule. On a match it overwrites the full media,
        /// markup and CSS profile, storing each value as the string "true" or "false" rather than a
        /// bool.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            // Reads the model name stored under the support key. The cast works for a string or a
            // null entry and throws InvalidCastException if the entry holds any other type.
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^RAZRV3x$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^RAZRV3x$");
            // A false result ends the method before any capability is touched, which lets the
            // caller move on to another rule. The decision rests only on the stored model name,
            // not on the headers argument.
            if ((continueFlag == false)) {
                return false;
            }
            // The fourteen Accepts entries from here to the video flags each hold a single flag
            // string for one audio, image or video format.
            currentNode["AcceptsAudio3gpp"] = "true";
            currentNode["AcceptsAudioAac"] = "true";
            currentNode["AcceptsAudioAmr"] = "true";
            currentNode["AcceptsAudioIMelody"] = "true";
            currentNode["AcceptsAudioMidi"] = "true";
            currentNode["AcceptsAudioMp3"] = "true";
            currentNode["AcceptsAudioWav"] = "true";
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["AcceptsVideo3gpp"] = "true";
            currentNode["AcceptsVideoMpeg"] = "true";
            currentNode["AcceptsVideoMpeg4"] = "true";
            // Only the preferred and version entries hold MIME types or format names rather than
            // flags. GIF is named as preferred even though BMP, JPEG and PNG are also flagged
            // "true".
            currentNode["preferredImageMime"] = "image/gif";
            currentNode["preferredRenderingMime"] = "application/xhtml+xml";
            currentNode["preferredRenderingType"] = "xhtml-basic";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            // CHTML is switched off and XHTML on, which agrees with the xhtml-basic rendering type
            // written just above.
            currentNode["SupportsChtmlRendering"] = "false";
            currentNode["supportsCSS"] = "true";
            currentNode["SupportsXhtmlRendering"] = "true";
            // Returning true tells the caller that this rule matched and its values were written.
            return true;
        }
        
        /// <summary>
        /// Writes only two entries for RAZRV3xv, so every other capability keeps whatever value
        /// earlier processing gave it. The GIF version is gif87a here, versus gif89a for RAZRV3x
        /// and RAZRV3xx.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^RAZRV3xv$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^RAZRV3xv$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// For RAZRV3xx it writes the GIF entries and also stores "false" under both
        /// SupportsAccesskeyAttribute and SupportsSymbolAccessKeys. Each key string is a separate
        /// dictionary entry, so both must be written.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xx_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^RAZRV3xx$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^RAZRV3xx$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            currentNode["SupportsAccesskeyAttribute"] = "false";
            currentNode["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Matches RAZRV3xxv exactly. None of the shorter RAZR patterns above can match this name,
        /// because each of them ends at $ right after its own suffix.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_razrv3xxv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^RAZRV3xxv$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^RAZRV3xxv$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive rule for SPARK that only records GIF89a support. A model name
        /// stored as Spark or spark does not match.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_spark_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^SPARK$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^SPARK$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact rule for V3am that records only GIF acceptance and version gif89a. The V3m rule
        /// further down cannot take this name, because of the a between V3 and m.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3am_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^V3am$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^V3am$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Has the same test and writes as the V3c rule reached from the Motorola_ identity chain
        /// below. The two methods are separate, so editing one leaves the other unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^V3c$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^V3c$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Full profile for V3i. Unlike RAZRV3x, it reports AAC and WAV audio as "false" while
        /// keeping MP3, AMR, MIDI and iMelody as "true".
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^V3i$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^V3i$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsAudio3gpp"] = "true";
            currentNode["AcceptsAudioAac"] = "false";
            currentNode["AcceptsAudioAmr"] = "true";
            currentNode["AcceptsAudioIMelody"] = "true";
            currentNode["AcceptsAudioMidi"] = "true";
            currentNode["AcceptsAudioMp3"] = "true";
            currentNode["AcceptsAudioWav"] = "false";
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["AcceptsVideo3gpp"] = "true";
            currentNode["AcceptsVideoMpeg"] = "true";
            currentNode["AcceptsVideoMpeg4"] = "true";
            currentNode["preferredImageMime"] = "image/gif";
            currentNode["preferredRenderingMime"] = "application/xhtml+xml";
            currentNode["preferredRenderingType"] = "xhtml-basic";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            currentNode["SupportsChtmlRendering"] = "false";
            currentNode["supportsCSS"] = "true";
            currentNode["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Writes exactly the same values as the V3i and V3re rules; only the anchored model string
        /// differs.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3r_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^V3r$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^V3r$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsAudio3gpp"] = "true";
            currentNode["AcceptsAudioAac"] = "false";
            currentNode["AcceptsAudioAmr"] = "true";
            currentNode["AcceptsAudioIMelody"] = "true";
            currentNode["AcceptsAudioMidi"] = "true";
            currentNode["AcceptsAudioMp3"] = "true";
            currentNode["AcceptsAudioWav"] = "false";
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["AcceptsVideo3gpp"] = "true";
            currentNode["AcceptsVideoMpeg"] = "true";
            currentNode["AcceptsVideoMpeg4"] = "true";
            currentNode["preferredImageMime"] = "image/gif";
            currentNode["preferredRenderingMime"] = "application/xhtml+xml";
            currentNode["preferredRenderingType"] = "xhtml-basic";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            currentNode["SupportsChtmlRendering"] = "false";
            currentNode["supportsCSS"] = "true";
            currentNode["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// ^V3re$ cannot match V3r, and ^V3r$ cannot match V3re, so these two rules never both fire
        /// for one model name.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3re_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^V3re$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^V3re$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsAudio3gpp"] = "true";
            currentNode["AcceptsAudioAac"] = "false";
            currentNode["AcceptsAudioAmr"] = "true";
            currentNode["AcceptsAudioIMelody"] = "true";
            currentNode["AcceptsAudioMidi"] = "true";
            currentNode["AcceptsAudioMp3"] = "true";
            currentNode["AcceptsAudioWav"] = "false";
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["AcceptsVideo3gpp"] = "true";
            currentNode["AcceptsVideoMpeg"] = "true";
            currentNode["AcceptsVideoMpeg4"] = "true";
            currentNode["preferredImageMime"] = "image/gif";
            currentNode["preferredRenderingMime"] = "application/xhtml+xml";
            currentNode["preferredRenderingType"] = "xhtml-basic";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            currentNode["SupportsChtmlRendering"] = "false";
            currentNode["supportsCSS"] = "true";
            currentNode["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact rule for V3v with the two-entry GIF89a profile shared by several short rules in
        /// this group.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^V3v$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^V3v$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// The dots are escaped, so only the literal W220.1.0 matches; an unescaped dot would also
        /// accept a name like W220x1y0. This profile turns off 3GPP, AAC, MP3 and WAV audio and
        /// every video type. Unlike most full profiles here, it sets no SupportedImageGifVersion,
        /// so that entry keeps any earlier value.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w220_1_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^W220\.1\.0$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^W220\.1\.0$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsAudio3gpp"] = "false";
            currentNode["AcceptsAudioAac"] = "false";
            currentNode["AcceptsAudioAmr"] = "true";
            currentNode["AcceptsAudioIMelody"] = "true";
            currentNode["AcceptsAudioMidi"] = "true";
            currentNode["AcceptsAudioMp3"] = "false";
            currentNode["AcceptsAudioWav"] = "false";
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["AcceptsVideo3gpp"] = "false";
            currentNode["AcceptsVideoMpeg"] = "false";
            currentNode["AcceptsVideoMpeg4"] = "false";
            currentNode["preferredImageMime"] = "image/gif";
            currentNode["preferredRenderingMime"] = "application/xhtml+xml";
            currentNode["preferredRenderingType"] = "xhtml-basic";
            currentNode["SupportsChtmlRendering"] = "false";
            currentNode["supportsCSS"] = "true";
            currentNode["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact rule for W375, recording GIF acceptance with version gif89a and nothing else.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w375_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^W375$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^W375$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Matches W385 only. W385m and W385-parrot have their own rules, because $ rejects any
        /// trailing characters.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w385_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^W385$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^W385$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// For W385m it records BMP, GIF, JPEG and PNG acceptance plus gif87a, but writes no audio,
        /// video or rendering entries.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w385m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^W385m$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^W385m$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// The hyphen is outside any character class, so it is a literal, and the name must be
        /// exactly W385-parrot. As a worked case, an identity of Motorola-W385-parrot followed by a
        /// space yields this name through the Motorola_ rule, whose capture class allows hyphens.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w385_parrot_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^W385-parrot$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^W385-parrot$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// The largest profile here. On top of the media and markup flags, it turns on six specific
        /// CSS features, turns off symbol access keys, and stores a usable screen of 120 pixels
        /// wide by 100 high.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_w450_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^W450$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^W450$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsAudio3gpp"] = "true";
            currentNode["AcceptsAudioAac"] = "true";
            currentNode["AcceptsAudioAmr"] = "true";
            currentNode["AcceptsAudioIMelody"] = "true";
            currentNode["AcceptsAudioMidi"] = "true";
            currentNode["AcceptsAudioMp3"] = "true";
            currentNode["AcceptsAudioWav"] = "true";
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["AcceptsVideo3gpp"] = "true";
            // MPEG is the only video format set to "false" for W450; 3GPP and MPEG-4 stay "true".
            currentNode["AcceptsVideoMpeg"] = "false";
            currentNode["AcceptsVideoMpeg4"] = "true";
            currentNode["preferredImageMime"] = "image/gif";
            currentNode["preferredRenderingMime"] = "application/xhtml+xml";
            currentNode["preferredRenderingType"] = "xhtml-basic";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            currentNode["SupportsChtmlRendering"] = "false";
            currentNode["supportsCSS"] = "true";
            // These six CSS feature flags are set by no other rule in this group.
            currentNode["SupportsCssBackgroundColor"] = "true";
            currentNode["SupportsCssBackgroundImage"] = "true";
            currentNode["SupportsCssBorder"] = "true";
            currentNode["SupportsCssHyperLinkColorAttribute"] = "true";
            currentNode["SupportsCssMargin"] = "true";
            currentNode["SupportsCssPadding"] = "true";
            currentNode["SupportsSymbolAccessKeys"] = "false";
            currentNode["SupportsXhtmlRendering"] = "true";
            // Screen sizes are stored as decimal strings, so a reader must parse "100" and "120"
            // to get numbers.
            currentNode["UsableScreenPixelsHeight"] = "100";
            currentNode["UsableScreenPixelsWidth"] = "120";
            return true;
        }
        
        /// <summary>
        /// Has the same test and writes as the Z6m rule at the end of the Motorola_ chain. The two
        /// are independent copies.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_z6m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^Z6m$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^Z6m$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Besides the full media profile, records cookie support and a MaxUrlLength for ZN200. It
        /// sets no SupportedImageGifVersion, so any earlier value stays.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_zn200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^ZN200$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^ZN200$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsAudio3gpp"] = "true";
            currentNode["AcceptsAudioAac"] = "true";
            currentNode["AcceptsAudioAmr"] = "true";
            currentNode["AcceptsAudioIMelody"] = "true";
            currentNode["AcceptsAudioMidi"] = "true";
            currentNode["AcceptsAudioMp3"] = "true";
            currentNode["AcceptsAudioWav"] = "true";
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["AcceptsVideo3gpp"] = "true";
            currentNode["AcceptsVideoMpeg"] = "true";
            currentNode["AcceptsVideoMpeg4"] = "true";
            currentNode["cookies"] = "true";
            // The URL limit is stored as the string "512", not as a number.
            currentNode["MaxUrlLength"] = "512";
            currentNode["preferredImageMime"] = "image/gif";
            currentNode["preferredRenderingMime"] = "application/xhtml+xml";
            currentNode["preferredRenderingType"] = "xhtml-basic";
            currentNode["SupportsChtmlRendering"] = "false";
            currentNode["supportsCSS"] = "true";
            currentNode["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles identities of the form MOT-Moto.../. It matches the MOT- prefix
        /// case-insensitively, captures a DeviceName that must start with Moto and run up to the
        /// first slash, and stores it as the model name. For example, MOT-MOTOROKREM30/1.0 yields
        /// MOTOROKREM30. It returns true whenever the identity matched, whether or not the model
        /// rule that follows also matched.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            // Reads the full identity string rather than the model name, because the model name
            // does not exist until this method extracts it.
            string baseString = ((string)(currentNode["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "(?i)^MOT-(?'DeviceName'Moto[a-zA-Z0-9_\.\-\s]+)/" regex.
            continueFlag = worker.ProcessRegex(baseString, @"(?i)^MOT-(?'DeviceName'Moto[a-zA-Z0-9_\.\-\s]+)/");
            // Because of (?i), mot-motorokrem30/ also matches here and captures motorokrem30, yet
            // the case-sensitive ^MOTOROKREM30$ rule then fails on it. The \s in the class lets
            // spaces into the name, so MOT-Moto Q/ captures Moto Q. Slashes are outside the class,
            // so the capture always stops at the first slash.
            if ((continueFlag == false)) {
                return false;
            }
            // Process the results of the regex, grabbing any captured
            // strings and building the output name/value pairs
            // appropriately.
            worker.ProcessRegex(((string)(currentNode["_support_deviceIdentity"])), @"(?i)^MOT-(?'DeviceName'Moto[a-zA-Z0-9_\.\-\s]+)/");
            // The DeviceName capture is expanded through the worker's indexer and written under
            // two keys. The model rules read only the _support_ key, so it must be set before the
            // call below.
            currentNode["mobileDeviceModel"] = worker["${DeviceName}"];
            currentNode["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // If we reached here, it means that processing should be stopped
            // after applying this transform.  This is as a result of 
            // having encountered the stop="true" attribute on the transform.
            Deviceshim_manufacturer_motorola_device_motorokrem30_seq_1Process(headers, browserCaps);
            // The model rule's result is ignored; reaching this point already means the identity
            // pattern matched.
            return true;
        }
        
        /// <summary>
        /// Only uppercase MOTOROKREM30 matches, so an identity spelled in another case passes the
        /// MOT- rule but gets no profile here. The profile is full but reports iMelody audio as
        /// "false" and sets no SupportedImageGifVersion.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_motorokrem30_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^MOTOROKREM30$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^MOTOROKREM30$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsAudio3gpp"] = "true";
            currentNode["AcceptsAudioAac"] = "true";
            currentNode["AcceptsAudioAmr"] = "true";
            currentNode["AcceptsAudioIMelody"] = "false";
            currentNode["AcceptsAudioMidi"] = "true";
            currentNode["AcceptsAudioMp3"] = "true";
            currentNode["AcceptsAudioWav"] = "true";
            currentNode["AcceptsImageBmp"] = "true";
            currentNode["AcceptsImageGif"] = "true";
            currentNode["AcceptsImageJpeg"] = "true";
            currentNode["AcceptsImagePng"] = "true";
            currentNode["AcceptsVideo3gpp"] = "true";
            currentNode["AcceptsVideoMpeg"] = "true";
            currentNode["AcceptsVideoMpeg4"] = "true";
            currentNode["preferredImageMime"] = "image/gif";
            currentNode["preferredRenderingMime"] = "application/xhtml+xml";
            currentNode["preferredRenderingType"] = "xhtml-basic";
            currentNode["SupportsChtmlRendering"] = "false";
            currentNode["supportsCSS"] = "true";
            currentNode["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Handles identities starting with Motorola_ or Motorola- in any case. It captures
        /// letters, digits and hyphens up to a whitespace character as DeviceName, stores that as
        /// the model name, then tries four model rules in order. For example, Motorola-V3c followed
        /// by a space and a browser name yields V3c. It returns true once the identity matched,
        /// even when no model rule does.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "(?i)^Motorola[_\-](?'DeviceName'[a-zA-Z0-9\-]+)\s" regex.
            continueFlag = worker.ProcessRegex(baseString, @"(?i)^Motorola[_\-](?'DeviceName'[a-zA-Z0-9\-]+)\s");
            // A name with a dot or underscore fails here. For example, with Motorola-W220.1.0
            // followed by a space, the class stops at W220, and the . that follows is not
            // whitespace. On failure both model keys keep their earlier values.
            if ((continueFlag == false)) {
                return false;
            }
            // Process the results of the regex, grabbing any captured
            // strings and building the output name/value pairs
            // appropriately.
            worker.ProcessRegex(((string)(currentNode["_support_deviceIdentity"])), @"(?i)^Motorola[_\-](?'DeviceName'[a-zA-Z0-9\-]+)\s");
            // Both keys receive the capture. The four rules below read _support_mobileDeviceModel,
            // which is why these assignments must come first.
            currentNode["mobileDeviceModel"] = worker["${DeviceName}"];
            currentNode["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Contains four sequentially applied transform rules.
            if ((Deviceshim_manufacturer_motorola_device_v3c_seq_2Process(headers, browserCaps) == true)) {
                // The first model rule that matches ends the chain, and later rules are not tried.
                // Each pattern is anchored to a different exact name, so at most one of the four
                // can match.
                return true;
            }
            if ((Deviceshim_manufacturer_motorola_device_k1m_seq_2Process(headers, browserCaps) == true)) {
                return true;
            }
            if ((Deviceshim_manufacturer_motorola_device_v3m_seq_1Process(headers, browserCaps) == true)) {
                return true;
            }
            // This is the last rule in the chain. Its result is not checked, and the method
            // returns true either way.
            Deviceshim_manufacturer_motorola_device_z6m_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Reached from the Motorola_ chain. Its test and writes are identical to the earlier,
        /// separate V3c rule.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^V3c$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^V3c$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// The only rule in this group that sets canInitiateVoiceCall; it also records GIF
        /// acceptance with version gif89a.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_k1m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^K1m$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^K1m$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["canInitiateVoiceCall"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// ^V3m$ rejects V3am, which has its own rule, because the extra a sits between V3 and m.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_v3m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^V3m$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^V3m$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// The last rule the Motorola_ chain tries; its pattern and writes match the other Z6m
        /// rule.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_device_z6m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary currentNode = browserCaps.Capabilities;
            string baseString = ((string)(currentNode["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // Create a RegexWorker instance that will be shared
            // across all regexes.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool continueFlag;
            // Start processing the "^Z6m$" regex.
            continueFlag = worker.ProcessRegex(baseString, @"^Z6m$");
            if ((continueFlag == false)) {
                return false;
            }
            currentNode["AcceptsImageGif"] = "true";
            currentNode["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
    }
}
