/*
 * Fills in per-device capability values for mobile browsers by matching strings held in the shared
 * capability dictionary against regular expressions. A manufacturer check tests the
 * "_support_deviceIdentity" entry with a broad pattern, then a narrower pattern pulls out a
 * DeviceName group that is written to both "mobileDeviceModel" and "_support_mobileDeviceModel".
 * Model handlers then compare "_support_mobileDeviceModel" against an exact, case-sensitive
 * pattern and, on a match, overwrite a fixed set of capability keys with string values. Each
 * method returns whether its own first pattern matched, and callers use that to decide whether to
 * try the next handler, so the capability dictionary is the only state passed between them.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Exact-model handler reached only through the dispatch chain after a model name has been
        /// stored. It reads "_support_mobileDeviceModel" rather than the identity string, so it
        /// depends on that key being written first. The pattern has no (?i), so matching is
        /// case-sensitive: "Q9m" matches, while "Q9M" or "q9m" do not, and a miss returns false
        /// before any key is written.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The capabilities collection is used through IDictionary so that keys can be read and
            // assigned as plain strings; every handler below works on this same shared instance.
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^Q9m$");
            if ((flag == false)) {
                return false;
            }
            // Every value is stored as a string, including flags and numbers; each assignment
            // replaces what an earlier handler stored under that key or adds the key if it was
            // absent.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // Numeric limits such as this one are stored as text ("256"), so any consumer must
            // parse them before comparing.
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area for this model is 300 pixels wide by 240 high; the width is the larger
            // of the two.
            dictionary["UsableScreenPixelsHeight"] = "240";
            dictionary["UsableScreenPixelsWidth"] = "300";
            return true;
        }
        
        /// <summary>
        /// Manufacturer check that runs against the raw identity string and, on a match, extracts a
        /// model name and hands off to the exact-model handlers. It returns true whenever the
        /// identity pattern matches, even if no model handler recognises the extracted name, so
        /// callers treat the manufacturer as identified either way.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_motorola_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The (?!Moto) lookahead rejects identities whose text right after "MOT-" starts with
            // "Moto" in any case, and a terminator of '/', whitespace, '@' or '(' is required
            // after the name. Example: "MOT-Q9m/1.0" matches with DeviceName "Q9m"; "MOT-Q9m" at
            // the very end of the string fails for lack of a terminator.
            bool flag = regexWorker.ProcessRegex(input, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((flag == false)) {
                return false;
            }
            // The same pattern is applied again on the same input, so the worker's stored groups
            // are those of this match when the DeviceName template is expanded below.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            // The worker's indexer expands "${DeviceName}" from the last successful match; for
            // "MOT-Q9m/1.0" both keys receive "Q9m".
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // This key must be written before the chain below, because every model handler reads
            // its input from it. Since the capture is case-insensitive, "mot-q9m/" stores "q9m",
            // which then fails every case-sensitive model pattern.
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Model handlers are tried in order, and the first whose exact pattern matches stops
            // the chain. Because each pattern is anchored at both
            // ends, their order does not change which one matches.
            if ((((Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9m_seq_1Process(headers, browserCaps) == false) 
                            && (Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q11_seq_1Process(headers, browserCaps) == false)) 
                            && (Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9_seq_1Process(headers, browserCaps) == false))) {
                // The result of the last handler is not used: this method returns true whether or
                // not any model matched.
                Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9w_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Writes a smaller profile than the ^Q9m$ handler: it adds AcceptsVideoMpeg but sets no
        /// screen size, URL length, Ajax or detailed CSS keys, so those keep whatever values they
        /// already had.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q11_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^Q11$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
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
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            // Unlike the ^Q9m$ profile, this model is marked as not rendering cHTML while still
            // rendering XHTML.
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Sets only two image keys, leaving every other capability as it was. Because the pattern
        /// is anchored at both ends, "Q9m" and "Q9W" both fail here: "$" requires the string to end
        /// right after "9".
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^Q9$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Last handler in its chain, so it runs only after the ^Q9m$, ^Q11$ and ^Q9$ handlers have
        /// all returned false. Like the ^Q9$ handler, it writes just the GIF keys.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_motorola_device_q9w_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^Q9W$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Manufacturer check with no model extraction of its own; a match delegates to the seq_2
        /// handler and returns true regardless of what that handler finds.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_utstarcom_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern string is split across two literals, and the split falls inside a
            // character class; after concatenation the last alternative reads "[0-9]+;". (?i)
            // applies to every alternative, and only some alternatives are anchored with "^", so
            // "UTSTARCOM-" and the "-SMT" form can match anywhere in the identity.
            bool flag = regexWorker.ProcessRegex(input, "(?i)(UTSTARCOM-)|(^UTS-[0-9]+M\\/)|(^CDM[0-9]+)|(^utstar[0-9]+)|(^TXT[0-9]+)|(UTStar\\-SMT[0" +
                    "-9]+;)");
            if ((flag == false)) {
                return false;
            }
            // An identity such as "CDM123" passes the broad check above but not the seq_2 pattern,
            // so no model name is stored, yet this method still reports a match.
            Deviceshim_browser_windowsmobile_manufacturer_utstarcom_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model only from the "UTStar-SMT&lt;digits&gt;;" form and then tries the
        /// single model handler for it. No key is written unless that form is present.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_utstarcom_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: "...; UTStar-SMT5800; ..." gives DeviceName "SMT5800". The semicolon is
            // required, so "UTStar-SMT5800)" does not match.
            bool flag = regexWorker.ProcessRegex(input, "(?i)UTStar\\-(?\'DeviceName\'SMT[0-9]+);");
            if ((flag == false)) {
                return false;
            }
            // Re-running the identical match keeps the worker's groups tied to this pattern before
            // the template is expanded.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)UTStar\\-(?\'DeviceName\'SMT[0-9]+);");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The model handler's result is ignored; this method returns true once the name has
            // been stored, whether or not the model is recognised.
            Deviceshim_browser_windowsmobile_manufacturer_utstarcom_device_smt5800_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Case-sensitive exact check: a name captured as "smt5800" through the (?i) pattern above
        /// does not match and leaves all capabilities unchanged.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_utstarcom_device_smt5800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^SMT5800$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            // This profile turns off AAC, AMR and iMelody audio while keeping 3GPP, MIDI, MP3 and
            // WAV.
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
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
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Unlike the two-step checks, identification and model extraction use one pattern here: a
        /// match both identifies the device and stores its name, then the single model handler is
        /// tried.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_verizon_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name must follow an "IEMobile d.d)" version, a "<width>x<height>;" size and one
            // whitespace, and must be "XV" plus digits ending in ";". Example: "IEMobile 6.12)
            // 240x320; XV6900;" gives "XV6900". With (?i), "xv6900" also matches and would fail
            // the case-sensitive model check.
            bool flag = regexWorker.ProcessRegex(input, "(?i)IEMobile\\s\\d\\.[\\d]+\\)\\s\\d+x\\d+;\\s(?\'DeviceName\'[X][V][\\d]+);");
            if ((flag == false)) {
                return false;
            }
            // The same pattern is matched a second time so the worker holds this match's groups
            // when "${DeviceName}" is expanded.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)IEMobile\\s\\d\\.[\\d]+\\)\\s\\d+x\\d+;\\s(?\'DeviceName\'[X][V][\\d]+);");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Returns true after storing the name even when the model handler below does not
            // match.
            Deviceshim_browser_windowsmobile_manufacturer_verizon_device_xv6900_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Full profile for the exact name "XV6900", stored only when the captured text has that
        /// exact case.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_verizon_device_xv6900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^XV6900$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "false";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            // Unlike most profiles here, PNG is marked unsupported while BMP, GIF and JPEG are
            // accepted.
            dictionary["AcceptsImagePng"] = "false";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            // All Ajax capabilities are off for this model, and the constructor syntax is "none"
            // instead of "standard".
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL limit here is "2048", eight times the "256" used by the other full profiles
            // in this class.
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area is 224 pixels wide by 280 high, the same size as the ^iPAQ610$ profile.
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
        
        /// <summary>
        /// Broad check: "Amoi" may appear anywhere in the identity, in any case. A match always
        /// returns true, even if the seq_2 handler cannot extract a name.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_amoi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "(?i)Amoi");
            if ((flag == false)) {
                return false;
            }
            // No model handlers follow this manufacturer, so the only effect of a match is the
            // model name that seq_2 may store.
            Deviceshim_browser_windowsmobile_manufacturer_amoi_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Stores the model name and stops; no capability keys other than the two model keys are
        /// written.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_amoi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // One optional separator may follow "Amoi", then the name, which must be ended by
            // whitespace or "/". Example: "AmoiAB12/1.0" gives DeviceName "AB12"; an identity
            // ending right after the name does not match.
            bool flag = regexWorker.ProcessRegex(input, "(?i)Amoi[\\s-/]?(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)Amoi[\\s-/]?(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Broad check matching "AUDIOVOX" or "CDM-" anywhere, in any case; returns true on a match
        /// whatever the seq_2 handler finds.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_audiovox_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "(?i)(AUDIOVOX|CDM-)");
            if ((flag == false)) {
                return false;
            }
            // The seq_2 pattern requires "AUDIOVOX", so an identity that matched here only through
            // "CDM-" gets no model name stored.
            Deviceshim_browser_windowsmobile_manufacturer_audiovox_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_windowsmobile_manufacturer_audiovox_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An optional "-" or "_" is skipped before the name, which may itself contain hyphens
            // and must end at whitespace, "/" or "_". Example: "Audiovox_AB-12 Browser" gives
            // DeviceName "AB-12".
            bool flag = regexWorker.ProcessRegex(input, "(?i)AUDIOVOX[-_]?(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/_]");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)AUDIOVOX[-_]?(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/_]");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Broad check matching "BenQ" anywhere, in any case; returns true on a match even if no
        /// name can be extracted.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_benq_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "(?i)BenQ");
            if ((flag == false)) {
                return false;
            }
            Deviceshim_browser_windowsmobile_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_windowsmobile_manufacturer_benq_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exactly one whitespace or "-" must follow "BenQ": "BenQ-AB12/1.0" gives "AB12",
            // while "BenQAB12/1.0" passes the broad check but fails here.
            bool flag = regexWorker.ProcessRegex(input, "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Broad check for "IPAQ" anywhere, in any case. It tries the seq_2 extraction first and
        /// falls back to the seq_3 handler only when seq_2 returns false; either way it returns
        /// true.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_hp_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "(?i)IPAQ");
            if ((flag == false)) {
                return false;
            }
            // Because seq_2 returns true whenever its pattern matches, even with no recognised
            // model, seq_3 runs only for identities lacking the "HPiPAQ.../" form.
            if ((Deviceshim_browser_windowsmobile_manufacturer_hp_seq_2Process(headers, browserCaps) == false)) {
                Deviceshim_browser_windowsmobile_manufacturer_hp_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts a name that includes the "iPAQ" prefix and then tries five exact-model handlers
        /// in turn.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_hp_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "HP" must be directly followed by "iPAQ" and the name must end at "/". Example:
            // "HPiPAQ510/1.0" gives DeviceName "iPAQ510". With (?i), "hpipaq510/" gives "ipaq510",
            // which fails every case-sensitive model check.
            bool flag = regexWorker.ProcessRegex(input, "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
            if ((flag == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The && operators short-circuit, so each later handler runs only while all earlier
            // ones returned false; the extra grouping of the last two conditions does not change
            // that order.
            if ((((Deviceshim_browser_windowsmobile_manufacturer_hp_device_ipaq510_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_hp_device_ipaq610_seq_1Process(headers, browserCaps) == false)) 
                        && ((Deviceshim_browser_windowsmobile_manufacturer_hp_device_ipaq910_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_windowsmobile_manufacturer_hp_device_ipaqhw6900_seq_1Process(headers, browserCaps) == false)))) {
                // Its result is not used; this method returns true even if none of the five
                // handlers matched.
                Deviceshim_browser_windowsmobile_manufacturer_hp_device_ipaqrw6815_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Full profile for the exact name "iPAQ510"; nothing is written unless the stored model
        /// matches with this exact case.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_hp_device_ipaq510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^iPAQ510$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            // MP3 is accepted for this model, which is one of the two values that differ from the
            // ^iPAQ610$ profile.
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
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area is 167 pixels wide by 200 high, the other value that differs from the
            // ^iPAQ610$ profile.
            dictionary["UsableScreenPixelsHeight"] = "200";
            dictionary["UsableScreenPixelsWidth"] = "167";
            return true;
        }
        
        /// <summary>
        /// Same key set and values as the ^iPAQ510$ profile except for MP3 support and the usable
        /// screen size.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_hp_device_ipaq610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = ((System.Collections.IDictionary)(browserCaps.Capabilities));
            string input = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(input, "^iPAQ610$");
            if ((flag == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "false";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            // MP3 is marked unsupported here, while the ^iPAQ510$ profile accepts it.
            dictionary["AcceptsAudioMp3"] = "false";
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
            dictionary["MaxUrlLength"] = "256";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["preferredRenderingMime"] = "application/xhtml+xml";
            dictionary["preferredRenderingType"] = "xhtml-basic";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "none";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "true";
            dictionary["supportsCSS"] = "true";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Usable area is 224 pixels wide by 280 high, larger than the 167 by 200 set for
            // "iPAQ510".
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
    }
}
