/*
 * Recognizes handsets from strings already stored in the browser capabilities dictionary and
 * writes device properties back into it. Each method reads either _support_deviceIdentity or
 * _support_mobileDeviceModel from browserCaps.Capabilities and tests it with a RegexWorker built
 * over the same browserCaps. When the pattern fails, the method returns false before writing
 * anything. Manufacturer-level methods capture a DeviceName group and store it as the model. In
 * the SoftBank case they then pass control to per-model methods, which match that stored model
 * exactly and fill in screen size, colour depth and page-size values. Because a model method
 * overwrites _support_mobileDeviceModel with its own name, any check run later sees that name
 * rather than the raw capture.
 */
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Matches only when the stored model is exactly PLSM1: ^ and $ anchor both ends and there
        /// is no (?i), so "plsm1" or "PLSM1X" return false. On a match it marks the device as
        /// colour and mobile and records a 240 wide by 320 high screen, as strings. Unlike the SCP
        /// methods below, it writes no javascript, bit-depth, page-size or touch entries, so those
        /// keep any value set earlier.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_plsm1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // ProcessRegex returns whether the pattern matched the value; on false the method
            // leaves before any capability is written.
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^PLSM1$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "PLSM1";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            // The model-match key is set to the same name as mobileDeviceModel, so any later check
            // on _support_mobileDeviceModel compares against this value.
            capabilities["_support_mobileDeviceModel"] = "PLSM1";
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on "SCP-2300". It describes a 128 by 128 pixel, 16-bit
        /// colour screen with no touch input, with JavaScript on and a page-size limit of "25001".
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_2300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-2300$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["maximumRenderedPageSize"] = "25001";
            // The written name differs from the matched one: "SCP-2300" comes in and "SCP2300CA"
            // goes out. A second pass through this method would therefore return false, because
            // ^SCP-2300$ no longer fits the stored value.
            capabilities["mobileDeviceModel"] = "SCP2300CA";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "128";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP2300CA";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-2400". It stores a 128 wide by 160 high, 16-bit screen, JavaScript
        /// on and a page-size limit of "4096". The hyphen is dropped in the written model
        /// "SCP2400".
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_2400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-2400$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            // This method writes the key with a capital M, while the SCP-2300 method writes
            // "maximumRenderedPageSize"; the key is kept here as it stands.
            capabilities["MaximumRenderedPageSize"] = "4096";
            capabilities["mobileDeviceModel"] = "SCP2400";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP2400";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-2500". The written values are the same as for SCP-2400 (128 by 160,
        /// 16-bit, limit "4096") except the model name, which becomes "SCP2500" without the hyphen.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_2500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-2500$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "4096";
            capabilities["mobileDeviceModel"] = "SCP2500";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP2500";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-3100". It has the same screen and page-size profile as SCP-2400 and
        /// SCP-2500, and the stored model becomes "SCP3100".
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-3100$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "4096";
            capabilities["mobileDeviceModel"] = "SCP3100";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP3100";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-3800". The screen is 177 wide by 160 high at 16 bits, and the
        /// page-size limit is "25001" rather than the "4096" of the 2400/2500/3100 group.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_3800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-3800$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["maximumRenderedPageSize"] = "25001";
            // With the hyphen removed, a later ^SCP-3800$ test against the rewritten
            // _support_mobileDeviceModel would fail.
            capabilities["mobileDeviceModel"] = "SCP3800";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "177";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP3800";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-6600". It records a 240 by 320, 16-bit screen, no touch, JavaScript
        /// on and limit "4096"; the model is stored as "SCP6600".
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_6600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-6600$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "4096";
            capabilities["mobileDeviceModel"] = "SCP6600";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP6600";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-6650". This method keeps the hyphen in both model keys ("SCP-6650"),
        /// so the stored value still satisfies its own pattern and a rerun would match again. The
        /// page-size limit here is "25001" on a 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_6650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-6650$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["maximumRenderedPageSize"] = "25001";
            capabilities["mobileDeviceModel"] = "SCP-6650";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP-6650";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-7050". It gives a 240 by 320, 16-bit screen and limit "4096", and
        /// drops the hyphen, storing "SCP7050".
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_7050_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-7050$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "4096";
            capabilities["mobileDeviceModel"] = "SCP7050";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP7050";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-8400". Like SCP-6650 it keeps the hyphen in the stored model
        /// ("SCP-8400"), but its page-size limit is "4096" instead of "25001".
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_8400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-8400$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "4096";
            capabilities["mobileDeviceModel"] = "SCP-8400";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP-8400";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-8500". It records a 240 by 320, 16-bit screen with limit "25001",
        /// and stores the model without the hyphen as "SCP8500".
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-8500$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["maximumRenderedPageSize"] = "25001";
            capabilities["mobileDeviceModel"] = "SCP8500";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP8500";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-M1", case-sensitive, so "SCP-m1" fails. The stored model keeps the
        /// hyphen, and the profile is 240 by 320, 16-bit, no touch, limit "4096".
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_m1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^SCP-M1$");
            if ((results == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "4096";
            capabilities["mobileDeviceModel"] = "SCP-M1";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "SCP-M1";
            return true;
        }
        
        /// <summary>
        /// Works on the full device identity rather than a model string, and extracts a model name
        /// from a UP.Browser token. It sets the two model keys but not the manufacturer, so
        /// mobileDeviceManufacturer keeps whatever was stored before.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive. The pattern needs "UP.Browser/", then one or more digits or dots,
            // then a hyphen. DeviceName then captures "ST" or "SY", an optional "T", and any
            // number of digits, including none. Example: "UP.Browser/4.1.26-ST12" captures "ST12",
            // "up.browser/6.2-syt3" captures "syt3" (the case is kept as written), and
            // "UP.Browser/4.1-ST" captures just "ST".
            bool results = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)UP\\.Browser/[\\d\\.]+\\-(?\'DeviceName\'(ST|SY)[T]?\\d*)");
            if ((results == false)) {
                return false;
            }
            // Runs the same pattern against the same entry again so that the worker's captured
            // groups come from this match before the indexer reads them below.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)UP\\.Browser/[\\d\\.]+\\-(?\'DeviceName\'(ST|SY)[T]?\\d*)");
            // The indexer expands ${DeviceName} from the worker's last match, so with the example
            // above both keys become "ST12". The value is not anchored, so trailing text after the
            // digits is simply not captured.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// A case-insensitive "Sharp" anywhere in the identity is enough, so "SHARP" or "xsharpx"
        /// both match. The method writes nothing; its return value serves only as a yes/no for the
        /// caller.
        /// </summary>
        private bool Deviceshim_manufacturer_sharp_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)Sharp");
            if ((results == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Matches when the identity contains "SIE-" or "Siemens" in any case and anywhere in the
        /// string. Like the Sharp check, it changes no capability and only reports the match.
        /// </summary>
        private bool Deviceshim_manufacturer_siemens_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)(SIE-)|(Siemens)");
            if ((results == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Case-insensitive match on a UP.Browser token whose device part is "SN" followed by any
        /// digits. For example, "UP.Browser/4.1.26-SN12" captures "SN12". A bare "SN" after the
        /// hyphen also matches, with an empty digit run.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)UP\\.Browser/[\\d\\.]+\\-(?\'DeviceName\'SN\\d*)");
            if ((results == false)) {
                return false;
            }
            // Runs the pattern again so the DeviceName group read next comes from this very match.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)UP\\.Browser/[\\d\\.]+\\-(?\'DeviceName\'SN\\d*)");
            // The manufacturer is fixed as a literal, while both model keys take the captured
            // text, e.g. "SN12".
            capabilities["mobileDeviceManufacturer"] = "SonyEricsson";
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Matches only at the start of the identity, case-insensitively. It accepts "SKT", "STI",
        /// "01" followed by one digit (so "010" through "019"), or "I" followed by two digits. For
        /// example, "015abc" and "i42x" match, while "020" and "xSKT" do not. No capability is
        /// written.
        /// </summary>
        private bool Deviceshim_manufacturer_skt_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^((SKT)|(STI)|(01[0-9])|(I[0-9][0-9]))");
            if ((results == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Case-insensitive "SoftBank" anywhere in the identity selects this branch. It first sets
        /// the manufacturer and then tries to pin down the model.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)SoftBank");
            if ((results == false)) {
                return false;
            }
            // Set before the model methods run, so a per-model method that writes its own maker
            // (e.g. Samsung for 731SC) replaces this value, and an unknown model leaves
            // "SoftBank".
            capabilities["mobileDeviceManufacturer"] = "SoftBank";
            // seq_5 is tried only when seq_4 reports no match; its own result is ignored.
            if ((Deviceshim_manufacturer_softbank_seq_4Process(headers, browserCaps) == false)) {
                Deviceshim_manufacturer_softbank_seq_5Process(headers, browserCaps);
            }
            // Returns true once "SoftBank" was found, whether or not either sub-step recognized
            // the model.
            return true;
        }
        
        /// <summary>
        /// Handles identities that begin with the "SoftBank/1.0/" form. It stores the model name
        /// taken from that prefix, then hands it to the per-model methods.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_deviceIdentity = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start. "1.0" must appear exactly, DeviceName takes one or more
            // letters or digits, and a closing "/" is required. For example,
            // "SoftBank/1.0/830T/rest" captures "830T", while "SoftBank/1.0/830T" with no slash,
            // or "SoftBank/2.0/830T/", returns false.
            bool results = regexWorker.ProcessRegex(_support_deviceIdentity, "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((results == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // Written before the device chain because every per-model method reads
            // _support_mobileDeviceModel to decide whether it applies.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Each && stops at the first method that returns true, so at most one of these 25
            // model methods writes its profile, and those after it are not called. With the
            // captured name "830T", for instance, the 731SC to 830SHs checks fail and the 830T
            // method matches.
            if (((Deviceshim_manufacturer_softbank_device_731sc_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_830ca_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_830n_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_830p_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_830she_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_830shs_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_830t_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_831p_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_831sh_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_831shs_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_831t_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_832p_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_832t_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_930ca_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_930n_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_930p_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_930sc_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_930sh_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_931p_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_931sc_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_931sh_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_932sh_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_933sh_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_softbank_device_934sh_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_softbank_device_935sh_seq_1Process(headers, browserCaps) == false)))))))))))))))))))))))))) {
                // Tried last, only when all 25 checks above returned false. Its result does not
                // change what this method returns.
                Deviceshim_manufacturer_softbank_device_dm003sh_seq_1Process(headers, browserCaps);
            }
            // Returns true even for an unrecognized name such as "999XX", so seq_3 does not fall
            // back to seq_5. In that case the model keys hold the raw captured text.
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on "731SC". It sets the maker to Samsung, replacing the
        /// "SoftBank" written earlier. It also records an 18-bit, 240 by 320 screen and a page-size
        /// limit of "300000".
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_731sc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^731SC$");
            if ((results == false)) {
                return false;
            }
            capabilities["isColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["maximumRenderedPageSize"] = "300000";
            capabilities["mobileDeviceManufacturer"] = "Samsung";
            capabilities["mobileDeviceModel"] = "731SC";
            capabilities["screenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "731SC";
            return true;
        }
        
        /// <summary>
        /// Exact match on "830CA". The maker becomes Casio, with a 240 wide by 427 high, 18-bit
        /// screen and limit "300000".
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^830CA$");
            if ((results == false)) {
                return false;
            }
            capabilities["isColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["maximumRenderedPageSize"] = "300000";
            capabilities["mobileDeviceManufacturer"] = "Casio";
            capabilities["mobileDeviceModel"] = "830CA";
            capabilities["screenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "427";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "830CA";
            return true;
        }
        
        /// <summary>
        /// Exact match on "830N". The maker becomes NEC and the screen is 480 by 854, the largest
        /// in this group; the other values match the SoftBank models above.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^830N$");
            if ((results == false)) {
                return false;
            }
            capabilities["isColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["maximumRenderedPageSize"] = "300000";
            capabilities["mobileDeviceManufacturer"] = "NEC";
            capabilities["mobileDeviceModel"] = "830N";
            capabilities["screenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "854";
            capabilities["screenPixelsWidth"] = "480";
            capabilities["_support_mobileDeviceModel"] = "830N";
            return true;
        }
        
        /// <summary>
        /// Exact match on "830P". It records Panasonic with a 240 by 427, 18-bit screen and limit
        /// "300000", the same screen as 830CA.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^830P$");
            if ((results == false)) {
                return false;
            }
            capabilities["isColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["maximumRenderedPageSize"] = "300000";
            capabilities["mobileDeviceManufacturer"] = "Panasonic";
            capabilities["mobileDeviceModel"] = "830P";
            capabilities["screenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "427";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "830P";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact name "830SHe", so the lower-case "e" matters. The written model
        /// drops the suffix to "830SH", the same name the 830SHs method writes. After this, neither
        /// exact pattern fits the stored value.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830she_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^830SHe$");
            if ((results == false)) {
                return false;
            }
            capabilities["isColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["maximumRenderedPageSize"] = "300000";
            capabilities["mobileDeviceManufacturer"] = "Sharp";
            // Both model keys get "830SH" rather than the matched "830SHe", so later model-based
            // checks see the shorter name.
            capabilities["mobileDeviceModel"] = "830SH";
            capabilities["screenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "830SH";
            return true;
        }
        
        /// <summary>
        /// Exact match on "830SHs". It writes the same Sharp profile and the same "830SH" model as
        /// the 830SHe method, so the two names become indistinguishable once processed.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830shs_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^830SHs$");
            if ((results == false)) {
                return false;
            }
            capabilities["isColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["maximumRenderedPageSize"] = "300000";
            capabilities["mobileDeviceManufacturer"] = "Sharp";
            capabilities["mobileDeviceModel"] = "830SH";
            capabilities["screenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "830SH";
            return true;
        }
        
        /// <summary>
        /// Exact match on "830T". The maker becomes Toshiba, with a 240 by 400, 18-bit screen and
        /// limit "300000".
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_830t_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^830T$");
            if ((results == false)) {
                return false;
            }
            capabilities["isColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["maximumRenderedPageSize"] = "300000";
            capabilities["mobileDeviceManufacturer"] = "Toshiba";
            capabilities["mobileDeviceModel"] = "830T";
            capabilities["screenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "400";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "830T";
            return true;
        }
        
        /// <summary>
        /// Exact match on "831P". It records Panasonic with a 240 by 427, 18-bit screen and limit
        /// "300000", the same values as 830P apart from the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_softbank_device_831p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string _support_mobileDeviceModel = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results = regexWorker.ProcessRegex(_support_mobileDeviceModel, "^831P$");
            if ((results == false)) {
                return false;
            }
            capabilities["isColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["maximumRenderedPageSize"] = "300000";
            capabilities["mobileDeviceManufacturer"] = "Panasonic";
            capabilities["mobileDeviceModel"] = "831P";
            capabilities["screenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "427";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "831P";
            return true;
        }
    }
}
