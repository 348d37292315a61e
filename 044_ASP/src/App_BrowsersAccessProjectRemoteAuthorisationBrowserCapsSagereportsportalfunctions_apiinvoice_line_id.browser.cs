/*
 * Classifies a mobile request by testing regular expressions against string capabilities already
 * held in the request's HttpBrowserCapabilities. On a match it writes device facts such as
 * manufacturer, model, screen size, colour and page-size limits back into the same Capabilities
 * dictionary. Manufacturer-level methods match the raw identity under _support_deviceIdentity,
 * record the manufacturer, and may capture a DeviceName group into both mobileDeviceModel and
 * _support_mobileDeviceModel. Most device-level methods then match that captured name exactly and
 * replace it with a display name and fixed values. Child sequences are tried in nested if-not
 * order, so the first one returning true ends the chain. A parent returns true whenever its own
 * pattern matched, whatever its children did, and the dictionary is the only state they share.
 */
namespace ASP {
    
    
    /// <summary>
    /// Extended BrowserCapabilitiesFactory to support device objects
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        #region Device csmdeviceshimsampadvancedxml Processing
        /// <summary>
        /// Deviceshim Manufacturer Alcatel - Device OT C630 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_alcatel_device_ot_c630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Matches only when _support_mobileDeviceModel holds exactly OT-C630. The ^ and $
            // anchors reject longer names such as OT-C630X, and with no (?i) flag the test is
            // case-sensitive. On any non-match the method returns false before writing a single
            // capability, which lets a caller fall through to its next candidate with the
            // dictionary unchanged.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // Reads the internal model key rather than the raw identity string; a parent sequence
            // stores the name it captured under this key.
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            // Each method builds its own RegexWorker over the same capabilities, so captures from
            // one method's match do not carry into another's.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^OT-C630$")) {
                return false;
            }
            // Every value is stored as a string: IsColor and IsMobileDevice become the text true,
            // and the screen is recorded as 128 pixels wide by 160 high.
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["maximumRenderedPageSize"] = @"65536";
            resultDictionary["mobileDeviceModel"] = @"One Touch C630";
            resultDictionary["screenPixelsHeight"] = @"160";
            resultDictionary["screenPixelsWidth"] = @"128";
            // The internal key is overwritten with the display text, so after this point an
            // exact-name test for OT-C630 against the same dictionary would no longer match.
            resultDictionary["_support_mobileDeviceModel"] = @"One Touch C630";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Alcatel - Device OT C652a Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_alcatel_device_ot_c652a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same shape as the OT-C630 test, but the pattern is mixed case and carries no (?i)
            // flag. A name captured as OT-C652A in capitals therefore fails ^OT-C652a$, and the
            // method returns false without writing anything.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^OT-C652a$")) {
                return false;
            }
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            // This entry gets half the page-size value of the OT-C630 entry, 32768 against 65536.
            resultDictionary["maximumRenderedPageSize"] = @"32768";
            resultDictionary["mobileDeviceModel"] = @"OT-C652A";
            resultDictionary["screenPixelsHeight"] = @"160";
            resultDictionary["screenPixelsWidth"] = @"128";
            // Both model keys become OT-C652A, so the stored name differs in case from the text
            // that was matched.
            resultDictionary["_support_mobileDeviceModel"] = @"OT-C652A";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Alcatel - Device OT C701a Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_alcatel_device_ot_c701a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Unlike the OT-C652a test, this pattern is all capitals. A captured OT-C701a would
            // not match, and neither would OT-C701 without the trailing letter.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^OT-C701A$")) {
                return false;
            }
            // No maximumRenderedPageSize is written for this model, so any value already in the
            // dictionary for that key stays as it was.
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["mobileDeviceModel"] = @"OT-C701";
            resultDictionary["screenPixelsHeight"] = @"160";
            resultDictionary["screenPixelsWidth"] = @"128";
            // The trailing A is dropped: input OT-C701A leaves both model keys set to OT-C701.
            resultDictionary["_support_mobileDeviceModel"] = @"OT-C701";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Alcatel - Device OT S321a Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_alcatel_device_ot_s321a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Exact, case-sensitive test of the internal model name against OT-S321A. On success
            // only colour, the mobile flag, the model and a 128 by 160 screen are written.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^OT-S321A$")) {
                return false;
            }
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            // The display name is kept equal to the matched text, unlike the OT-C701A entry, which
            // shortens it.
            resultDictionary["mobileDeviceModel"] = @"OT-S321A";
            resultDictionary["screenPixelsHeight"] = @"160";
            resultDictionary["screenPixelsWidth"] = @"128";
            resultDictionary["_support_mobileDeviceModel"] = @"OT-S321A";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Alcatel - Device OT S521a Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_alcatel_device_ot_s521a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Like the OT-S321A test, but it also writes a page-size value of 65536, the same
            // figure used for the OT-C630 entry.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^OT-S521A$")) {
                return false;
            }
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["maximumRenderedPageSize"] = @"65536";
            resultDictionary["mobileDeviceModel"] = @"OT-S521A";
            resultDictionary["screenPixelsHeight"] = @"160";
            resultDictionary["screenPixelsWidth"] = @"128";
            resultDictionary["_support_mobileDeviceModel"] = @"OT-S521A";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Alcatel - Device OT S621a Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_alcatel_device_ot_s621a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Writes the same set of keys as the OT-S321A test, with no page-size entry. A name
            // such as OT-S621 without the trailing A fails the anchored pattern.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^OT-S621A$")) {
                return false;
            }
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["mobileDeviceModel"] = @"OT-S621A";
            resultDictionary["screenPixelsHeight"] = @"160";
            resultDictionary["screenPixelsWidth"] = @"128";
            resultDictionary["_support_mobileDeviceModel"] = @"OT-S621A";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Amoi Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_amoi_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Manufacturer gate: a case-insensitive search for Amoi anywhere in the identity
            // string, so amoi or AMOI in any position also passes.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)Amoi")) {
                return false;
            }
            // The manufacturer is recorded before the model step runs. It stays set even if no
            // model name can be captured afterwards.
            resultDictionary["mobileDeviceManufacturer"] = @"Amoi";
            // The model step's result is ignored; this method returns true because its own pattern
            // matched.
            @Deviceshim_manufacturer_amoi_seq_4Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Amoi Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_amoi_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Extracts the model name: after Amoi and an optional separator, DeviceName takes the
            // longest run of letters, digits and hyphens, which must be followed by a space or
            // slash. For example, Amoi8512/1.0 yields DeviceName 8512. An identity that ends right
            // after the name, with no following space or slash, fails this test and leaves the
            // model keys untouched.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)Amoi[\s-/]?(?'DeviceName'[a-zA-Z0-9\-]+)[\s/]")) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)Amoi[\s-/]?(?'DeviceName'[a-zA-Z0-9\-]+)[\s/]");
            // Indexing the worker with ${DeviceName} expands that reference against the groups of
            // its match, giving the captured text, such as 8512 in the example above.
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // Writing the same text into _support_mobileDeviceModel is what lets the device test
            // below see the name, since that test reads only this key.
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Only one device entry follows this extractor. If it fails, the raw captured name
            // remains as the model and the method still returns true.
            @Deviceshim_manufacturer_amoi_device_8512_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Amoi - Device 8512 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_amoi_device_8512_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Exact match on 8512; input such as 8512A or A8512 fails and leaves the captured name
            // in place.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^8512$")) {
                return false;
            }
            resultDictionary["IsMobileDevice"] = @"true";
            // javascript and SupportsTouchScreen are set explicitly to false, so any earlier
            // values under those exact keys are replaced.
            resultDictionary["javascript"] = @"false";
            resultDictionary["MaximumRenderedPageSize"] = @"4096";
            resultDictionary["mobileDeviceModel"] = @"8512";
            // The screen is 176 wide by 220 high at a bit depth of 8. IsColor is not written here,
            // so whatever value it already has is left.
            resultDictionary["ScreenBitDepth"] = @"8";
            resultDictionary["screenPixelsHeight"] = @"220";
            resultDictionary["screenPixelsWidth"] = @"176";
            resultDictionary["SupportsTouchScreen"] = @"false";
            resultDictionary["_support_mobileDeviceModel"] = @"8512";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Android - Device G1 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_android_device_g1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Unlike the other device tests, this one matches the raw identity rather than a
            // captured model name, and it has no (?i) flag. The locale and model tokens must be
            // lowercase letters, and the locale may also contain hyphens. For example, Android
            // 1.5; en-us; abc) matches, but Android 1.5; en-US; abc) does not. The version is one
            // digit, a dot and one digit, so 10.1 fails.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An optional space followed by Build/CUPCAKE may sit before the closing parenthesis.
            // Any other text between the model token and the parenthesis makes the match fail.
            if (!worker.ProcessRegex(__filterResults, @"Android\s[\d]\.\d;\s?[a-z\-]+;\s?[a-z]+(\sBuild/CUPCAKE)?\)")) {
                return false;
            }
            resultDictionary["InputType"] = @"keyboard";
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["maximumRenderedPageSize"] = @"131072";
            // Manufacturer, platform and model are all written here, because this test does its
            // own matching on the identity instead of relying on a name captured by a parent.
            resultDictionary["mobileDeviceManufacturer"] = @"Android";
            resultDictionary["mobileDeviceModel"] = @"G1";
            resultDictionary["Platform"] = @"Android";
            resultDictionary["screenPixelsHeight"] = @"480";
            resultDictionary["screenPixelsWidth"] = @"320";
            // A touch screen is set to true alongside a keyboard input type, with a 320 by 480
            // screen and a page-size value of 131072.
            resultDictionary["SupportsTouchScreen"] = @"true";
            resultDictionary["_support_mobileDeviceModel"] = @"G1";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Asus Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_asus_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // A case-insensitive search for ASUS in the identity. A match adds no capabilities;
            // the true result only reports the match to the caller.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)ASUS")) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Audiovox Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_audiovox_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The gate passes if the identity contains AUDIOVOX or CDM- anywhere, in any case. The
            // two extractors below handle those two forms separately.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)(AUDIOVOX|CDM-)")) {
                return false;
            }
            // The manufacturer is written as AUDIOVOX in capitals, whatever case the identity
            // used, and before either extractor runs.
            resultDictionary["mobileDeviceManufacturer"] = @"AUDIOVOX";
            // The CDM- extractor runs only if the AUDIOVOX extractor fails. Once seq_2 captures a
            // name it returns true even if no device test accepts that name, so seq_3 is then
            // skipped.
            if (!@Deviceshim_manufacturer_audiovox_seq_2Process(headers, browserCaps)) {
                @Deviceshim_manufacturer_audiovox_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Audiovox Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_audiovox_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Captures the text after AUDIOVOX and an optional hyphen or underscore, up to the
            // next space, slash or underscore; hyphens stay inside the name. For example,
            // AUDIOVOX-CDM180/1.0 gives CDM180, but AUDIOVOX-CDM-180/1.0 gives CDM-180, which the
            // device test below rejects.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)AUDIOVOX[-_]?(?'DeviceName'[a-zA-Z0-9\-]+)[\s/_]")) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)AUDIOVOX[-_]?(?'DeviceName'[a-zA-Z0-9\-]+)[\s/_]");
            // The captured name becomes both the displayed and the internal model until a device
            // test replaces it.
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // CDM180 is the only device entry under this extractor, and its result is ignored.
            @Deviceshim_manufacturer_audiovox_device_cdm180_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Audiovox - Device CDM180 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_audiovox_device_cdm180_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Matches only the unhyphenated CDM180 captured by the AUDIOVOX extractor, then writes
            // the hyphenated display form CDM-180.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^CDM180$")) {
                return false;
            }
            resultDictionary["maximumRenderedPageSize"] = @"131072";
            resultDictionary["mobileDeviceModel"] = @"CDM-180";
            // The screen is 72 wide by 96 high. No IsMobileDevice or IsColor flag is set by this
            // entry.
            resultDictionary["screenPixelsHeight"] = @"96";
            resultDictionary["screenPixelsWidth"] = @"72";
            resultDictionary["_support_mobileDeviceModel"] = @"CDM-180";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Audiovox Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_audiovox_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Anchored at the start: the identity must begin with CDM- in any case, and the name
            // after it must end at a space or slash. CDM-8950/1.0 gives 8950. A CDM- found
            // mid-string passes the gate but fails here, so when neither extractor matches, only
            // the manufacturer is set.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)^CDM-(?'DeviceName'[a-zA-Z0-9\-]+)[\s/]")) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)^CDM-(?'DeviceName'[a-zA-Z0-9\-]+)[\s/]");
            // The CDM- prefix is not part of the captured name, which is why the device tests
            // below look for bare numbers.
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // 8950 is tried before 8960. Both patterns are anchored and distinct, so at most one
            // of them can match a given name.
            if (!@Deviceshim_manufacturer_audiovox_device_8950_seq_1Process(headers, browserCaps)) {
                @Deviceshim_manufacturer_audiovox_device_8960_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Audiovox - Device 8950 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_audiovox_device_8950_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Turns the bare number 8950 back into the display name CDM8950, with no hyphen, and
            // sets a 176 by 185 screen.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^8950$")) {
                return false;
            }
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["mobileDeviceModel"] = @"CDM8950";
            resultDictionary["screenPixelsHeight"] = @"185";
            resultDictionary["screenPixelsWidth"] = @"176";
            resultDictionary["_support_mobileDeviceModel"] = @"CDM8950";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Audiovox - Device 8960 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_audiovox_device_8960_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // For 8960 the display name is CDM 8960 with a space. The three Audiovox device
            // entries use three different name forms: CDM-180, CDM8950 and CDM 8960.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^8960$")) {
                return false;
            }
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["javascript"] = @"false";
            resultDictionary["maximumRenderedPageSize"] = @"65535";
            resultDictionary["mobileDeviceModel"] = @"CDM 8960";
            // The bit depth is 18 and the screen is 176 by 220, with javascript and touch screen
            // both set to false.
            resultDictionary["ScreenBitDepth"] = @"18";
            resultDictionary["screenPixelsHeight"] = @"220";
            resultDictionary["screenPixelsWidth"] = @"176";
            resultDictionary["SupportsTouchScreen"] = @"false";
            resultDictionary["_support_mobileDeviceModel"] = @"CDM 8960";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Benq Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_benq_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Case-insensitive search for BenQ. The manufacturer is stored as BenQ whatever case
            // was matched.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)BenQ")) {
                return false;
            }
            resultDictionary["mobileDeviceManufacturer"] = @"BenQ";
            // The model step's result is ignored; this method returns true once its own pattern
            // matched.
            @Deviceshim_manufacturer_benq_seq_4Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Benq Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_benq_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Unlike the Amoi extractor, this one requires a separator after BenQ: a whitespace
            // character or a hyphen. BenQ-E55/1.0 yields E55, but BenQE55/1.0 fails and leaves no
            // model set.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)BenQ[\s-](?'DeviceName'[a-zA-Z0-9\-]+)[\s/]")) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)BenQ[\s-](?'DeviceName'[a-zA-Z0-9\-]+)[\s/]");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            @Deviceshim_manufacturer_benq_device_e55_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Benq - Device E55 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_benq_device_e55_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Exact, case-sensitive match on E55. A lowercase e55, which the case-insensitive
            // extractor can capture from benq-e55/, is not accepted.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^E55$")) {
                return false;
            }
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["maximumRenderedPageSize"] = @"131072";
            resultDictionary["mobileDeviceModel"] = @"E55";
            resultDictionary["screenPixelsHeight"] = @"220";
            resultDictionary["screenPixelsWidth"] = @"176";
            resultDictionary["_support_mobileDeviceModel"] = @"E55";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Casio Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_casio_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Three alternatives, any of which marks the request as Casio. The first is an
            // UP.Browser version followed by -CA and optional digits. The second is an identity
            // starting with utstar, then an alphanumeric run, a slash, a digit.digit version and
            // whitespace. The third is PCD C plus digits at the very end.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)(UP\.Browser/[\d\.]+\-CA\d*)|(^utstar[a-z0-9]+/\d\.\d\s)|(PCD C[0-9]+$)")) {
                return false;
            }
            // The three extractors mirror those alternatives and are tried in that order. The
            // first one to capture a name stops the rest.
            resultDictionary["mobileDeviceManufacturer"] = @"Casio";
            if (!@Deviceshim_manufacturer_casio_seq_2Process(headers, browserCaps)) {
                if (!@Deviceshim_manufacturer_casio_seq_3Process(headers, browserCaps)) {
                    @Deviceshim_manufacturer_casio_seq_4Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Casio Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_casio_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Captures CA and any digits that follow the UP.Browser version and hyphen;
            // UP.Browser/6.2.3-CA21 gives CA21. No device test follows, so the captured text stays
            // as the final model.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'CA\d*)")) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'CA\d*)");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Casio Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_casio_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Captures the alphanumeric run between the leading utstar and the first slash; the
            // version part the gate required is not checked again. For example, utstarc711/1.0
            // gives c711.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)^utstar(?'DeviceName'[a-z0-9]+)/")) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)^utstar(?'DeviceName'[a-z0-9]+)/");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // c711 is tried before gz1s. Both tests are lowercase and case-sensitive, so a capture
            // of C711 from utstarC711/1.0 matches neither and remains the model as captured.
            if (!@Deviceshim_manufacturer_casio_device_c711_seq_1Process(headers, browserCaps)) {
                @Deviceshim_manufacturer_casio_device_gz1s_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Casio - Device c711 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_casio_device_c711_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Maps c711 to the display name C7110, with a 72 by 96 screen and a page-size value of
            // 131072.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^c711$")) {
                return false;
            }
            resultDictionary["maximumRenderedPageSize"] = @"131072";
            resultDictionary["mobileDeviceModel"] = @"C7110";
            resultDictionary["screenPixelsHeight"] = @"96";
            resultDictionary["screenPixelsWidth"] = @"72";
            resultDictionary["_support_mobileDeviceModel"] = @"C7110";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Casio - Device gz1s Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_casio_device_gz1s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Keeps gz1s as the display name and writes the same screen and page-size values as
            // the c711 entry.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"^gz1s$")) {
                return false;
            }
            resultDictionary["maximumRenderedPageSize"] = @"131072";
            resultDictionary["mobileDeviceModel"] = @"gz1s";
            resultDictionary["screenPixelsHeight"] = @"96";
            resultDictionary["screenPixelsWidth"] = @"72";
            resultDictionary["_support_mobileDeviceModel"] = @"gz1s";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Casio Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_casio_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Requires PCD, one whitespace character, and C plus digits at the very end of the
            // identity; PCD C721 gives C721. Any text after the digits makes it fail, just as it
            // would at the gate.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)PCD\s(?'DeviceName'C[0-9]+)$")) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)PCD\s(?'DeviceName'C[0-9]+)$");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // C721 is the only device entry under this extractor; if it fails, the captured name
            // stays as the model.
            @Deviceshim_manufacturer_casio_device_c721_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer Casio - Device c721 Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_casio_device_c721_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, uppercase C721. It sets a 240 by 320 screen and the colour and mobile flags,
            // with no page-size entry.
            if (!worker.ProcessRegex(__filterResults, @"^C721$")) {
                return false;
            }
            resultDictionary["IsColor"] = @"true";
            resultDictionary["IsMobileDevice"] = @"true";
            resultDictionary["mobileDeviceModel"] = @"C721";
            resultDictionary["screenPixelsHeight"] = @"320";
            resultDictionary["screenPixelsWidth"] = @"240";
            resultDictionary["_support_mobileDeviceModel"] = @"C721";
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer RIM Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_rim_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Any case of BlackBerry in the identity sets the manufacturer to RIM, before any
            // model name is known.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)BlackBerry")) {
                return false;
            }
            resultDictionary["mobileDeviceManufacturer"] = @"RIM";
            // The model step's result is ignored; true is returned because the gate matched.
            @Deviceshim_manufacturer_rim_seq_4Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim Manufacturer RIM Sequence Processing
        /// </summary>
        private bool @Deviceshim_manufacturer_rim_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Unlike the other extractors here, the captured name keeps the BlackBerry prefix, so
            // BlackBerry8320/4.2 gives BlackBerry8320. At least one letter, digit or hyphen must
            // follow BlackBerry before the slash, so an identity of the form BlackBerry/1.0 fails
            // and no model is written.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string @__filterResults = ((string)(resultDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!worker.ProcessRegex(__filterResults, @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/")) {
                return false;
            }
            worker.ProcessRegex(((string)(resultDictionary["_support_deviceIdentity"])), @"(?i)(?'DeviceName'BlackBerry[a-zA-Z0-9\-]+)/");
            resultDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The device tests run top to bottom, and the first one that returns true ends the
            // chain; the result of the last one is ignored. This method returns true once a name
            // was captured, whether or not any device test matched. When adding a model, the
            // insertion point matters only if two tests could accept the same captured name.
            if (!@Deviceshim_manufacturer_rim_device_blackberry9530_seq_1Process(headers, browserCaps)) {
                if (!@Deviceshim_manufacturer_rim_device_blackberry9000_seq_1Process(headers, browserCaps)) {
                    if (!@Deviceshim_manufacturer_rim_device_blackberry7100_seq_2Process(headers, browserCaps)) {
                        if (!@Deviceshim_manufacturer_rim_device_blackberry7100i_seq_1Process(headers, browserCaps)) {
                            if (!@Deviceshim_manufacturer_rim_device_blackberry7250_seq_1Process(headers, browserCaps)) {
                                if (!@Deviceshim_manufacturer_rim_device_blackberry7290_seq_1Process(headers, browserCaps)) {
                                    if (!@Deviceshim_manufacturer_rim_device_blackberry8100_seq_2Process(headers, browserCaps)) {
                                        if (!@Deviceshim_manufacturer_rim_device_blackberry8110_seq_1Process(headers, browserCaps)) {
                                            if (!@Deviceshim_manufacturer_rim_device_blackberry8120_seq_1Process(headers, browserCaps)) {
                                                if (!@Deviceshim_manufacturer_rim_device_blackberry8130_seq_1Process(headers, browserCaps)) {
                                                    if (!@Deviceshim_manufacturer_rim_device_blackberry8220_seq_1Process(headers, browserCaps)) {
                                                        if (!@Deviceshim_manufacturer_rim_device_blackberry8230_seq_1Process(headers, browserCaps)) {
                                                            if (!@Deviceshim_manufacturer_rim_device_blackberry8230f_seq_1Process(headers, browserCaps)) {
                                                                if (!@Deviceshim_manufacturer_rim_device_blackberry8300_seq_1Process(headers, browserCaps)) {
                                                                    if (!@Deviceshim_manufacturer_rim_device_blackberry8310_seq_1Process(headers, browserCaps)) {
                                                                        if (!@Deviceshim_manufacturer_rim_device_blackberry8320_seq_1Process(headers, browserCaps)) {
                                                                            if (!@Deviceshim_manufacturer_rim_device_blackberry8330_seq_1Process(headers, browserCaps)) {
                                                                                if (!@Deviceshim_manufacturer_rim_device_blackberry8330m_seq_1Process(headers, browserCaps)) {
                                                                                    if (!@Deviceshim_manufacturer_rim_device_blackberry8350i_seq_1Process(headers, browserCaps)) {
                                                                                        if (!@Deviceshim_manufacturer_rim_device_blackberry8520_seq_1Process(headers, browserCaps)) {
                                                                                            if (!@Deviceshim_manufacturer_rim_device_blackberry8700_seq_1Process(headers, browserCaps)) {
                                                                                                if (!@Deviceshim_manufacturer_rim_device_blackberry8703e_seq_1Process(headers, browserCaps)) {
                                                                                                    if (!@Deviceshim_manufacturer_rim_device_blackberry8707_seq_1Process(headers, browserCaps)) {
                                                                                                        if (!@Deviceshim_manufacturer_rim_device_blackberry8800_seq_2Process(headers, browserCaps)) {
                                                                                                            if (!@Deviceshim_manufacturer_rim_device_blackberry8820_seq_2Process(headers, browserCaps)) {
                                                                                                                if (!@Deviceshim_manufacturer_rim_device_blackberry8830_seq_1Process(headers, browserCaps)) {
                                                                                                                    if (!@Deviceshim_manufacturer_rim_device_blackberry8900_seq_1Process(headers, browserCaps)) {
                                                                                                                        if (!@Deviceshim_manufacturer_rim_device_blackberry9500_seq_1Process(headers, browserCaps)) {
                                                                                                                            @Deviceshim_manufacturer_rim_device_blackberryniagara_seq_1Process(headers, browserCaps);
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
