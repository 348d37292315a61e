/*
 * Matches device and browser identity strings already stored in the browser capabilities
 * dictionary and refines that dictionary with per-model display and scripting properties.
 * Manufacturer-level methods test the device identity with a regular expression, record the
 * manufacturer, and capture a model token into both mobileDeviceModel and
 * _support_mobileDeviceModel. They then call model-level methods that compare
 * _support_mobileDeviceModel against exact anchored names, so the capture must be written before
 * they run. A top-level sequence runs several independent checks in a fixed order, and later
 * checks read values that earlier ones may have set. Each method returns true only when its own
 * pattern matched; the callers often ignore that result.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {

        /// <summary>
        /// Acts only when the stored model key equals the anchored token exactly, so a partial or
        /// differently cased value returns false and leaves the dictionary untouched. On a match it
        /// sets screen, scripting and platform values and replaces both model keys with a display
        /// name. The new name no longer matches the pattern, so running this check again does
        /// nothing. The page size of 131072 is 128 × 1024 bytes. The headers argument is not read
        /// here.
        /// </summary>
        private bool Deviceshim_manufacturer_verizon_device_xv6900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // The match is case-sensitive and anchored at both ends, so it succeeds only on
            // exactly this token.
            bool __result = __regexWorker.ProcessRegex(_value, @"^XV6900$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "true";
            __browserCapsDict["javascript"] = "true";
            __browserCapsDict["maximumRenderedPageSize"] = "131072";
            __browserCapsDict["mobileDeviceManufacturer"] = "HTC";
            __browserCapsDict["mobileDeviceModel"] = "Touch";
            __browserCapsDict["platform"] = "Windows Mobile OS";
            __browserCapsDict["ScreenBitDepth"] = "16";
            __browserCapsDict["screenPixelsHeight"] = "320";
            __browserCapsDict["screenPixelsWidth"] = "240";
            __browserCapsDict["SupportsTouchScreen"] = "true";
            // Writes the display name to the lookup key as well, so any later model-level check
            // sees the same value as mobileDeviceModel.
            __browserCapsDict["_support_mobileDeviceModel"] = "Touch";
            return true;
        }

        /// <summary>
        /// Acts as the gate for one manufacturer. It accepts identities whose prefix matches
        /// case-insensitively, then rejects any that also contain the excluded token. Only after
        /// both tests does it record the manufacturer and try to extract a model. It returns true
        /// even when the model step finds nothing, because the manufacturer has already been
        /// recorded.
        /// </summary>
        private bool Deviceshim_manufacturer_vodafone_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // The prefix must be followed by "/1.0/", an optional single zero, and then a "V". For
            // example, "…/1.0/0V…" and "…/1.0/V…" both pass this test.
            bool __result = __regexWorker.ProcessRegex(_value, @"(?i)^Vodafone/1\.0/[0]?V");
            if ((__result == false)) {
                return false;
            }
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            // This second test has no (?i) flag, so it is case-sensitive, and it is unanchored, so
            // the excluded token can appear anywhere in the identity. A match makes the method
            // return false before anything is written.
            __result = __regexWorker.ProcessRegex(_value, @"Nokia");
            if ((__result == true)) {
                return false;
            }
            __browserCapsDict["mobileDeviceManufacturer"] = "Vodafone";
            // The model step repeats the prefix match with a named capture group, so it only
            // succeeds when a slash follows the alphanumeric model token.
            this.Deviceshim_manufacturer_vodafone_seq_4Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts the model token that starts with "V" and runs up to the next slash, and stores
        /// it in both model keys. It then offers the value to one exact-name model check, which may
        /// replace it with a display name.
        /// </summary>
        private bool Deviceshim_manufacturer_vodafone_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // With an identity of the form "prefix/1.0/0Vabc12/rest", the optional zero is skipped
            // and DeviceName becomes "Vabc12". Characters other than letters and digits end the
            // token, and the match then needs a slash right after it.
            bool __result = __regexWorker.ProcessRegex(_value, @"(?i)^Vodafone/1\.0/[0]?(?'DeviceName'V[a-zA-Z0-9]+)/");
            if ((__result == false)) {
                return false;
            }
            // Runs the same expression again on the same worker, so the worker holds this match's
            // groups when the indexer reads them on the next lines.
            __regexWorker.ProcessRegex(((String)(__browserCapsDict["_support_deviceIdentity"])), @"(?i)^Vodafone/1\.0/[0]?(?'DeviceName'V[a-zA-Z0-9]+)/");
            // The indexer expands "${DeviceName}" against the latest match, which gives the
            // captured model text.
            __browserCapsDict["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            __browserCapsDict["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            // The result is ignored. If the captured model is not the one exact name tested there,
            // the raw capture stays as the model.
            this.Deviceshim_manufacturer_vodafone_device_vodafone810_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Compares the model captured by the manufacturer step against one exact, case-sensitive
        /// name. On a match it sets colour, a 240×320 screen at 16-bit depth, no script support, no
        /// touch screen, and a 150000-byte page limit. It then renames both model keys to a short
        /// display form.
        /// </summary>
        private bool Deviceshim_manufacturer_vodafone_device_vodafone810_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^Vodafone810$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["IsColor"] = "true";
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["javascript"] = "false";
            __browserCapsDict["MaximumRenderedPageSize"] = "150000";
            __browserCapsDict["mobileDeviceModel"] = "v810";
            __browserCapsDict["ScreenBitDepth"] = "16";
            __browserCapsDict["screenPixelsHeight"] = "320";
            __browserCapsDict["screenPixelsWidth"] = "240";
            __browserCapsDict["SupportsTouchScreen"] = "false";
            __browserCapsDict["_support_mobileDeviceModel"] = "v810";
            return true;
        }

        /// <summary>
        /// Captures a model token that begins with the fixed letters and digits at the very start
        /// of the identity and must be followed by a slash. The captured value includes the leading
        /// letters as well as the digits. It is stored in both model keys before one exact-name
        /// model check runs.
        /// </summary>
        private bool Deviceshim_manufacturer_zonda_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // The ^ anchor sits inside the named group, so the group still starts at position 0.
            // An identity such as "<letters>1098/…" yields the letters followed by "1098".
            // Identities with no slash after the digits fail.
            bool __result = __regexWorker.ProcessRegex(_value, @"(?i)(?'DeviceName'^ZMEM[0-9]+)/");
            if ((__result == false)) {
                return false;
            }
            // Repeats the match so the worker holds the groups that the indexer reads next.
            __regexWorker.ProcessRegex(((String)(__browserCapsDict["_support_deviceIdentity"])), @"(?i)(?'DeviceName'^ZMEM[0-9]+)/");
            __browserCapsDict["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            __browserCapsDict["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            // The result is ignored. The captured token stays as the model unless it is exactly
            // the one tested there.
            this.Deviceshim_manufacturer_zonda_device_zmem1098_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// On an exact model match it sets colour and mobile flags, records the manufacturer name,
        /// and sets a 176-pixel-wide by 220-pixel-high screen. The manufacturer is set here rather
        /// than by the caller, so it is recorded only for this one model.
        /// </summary>
        private bool Deviceshim_manufacturer_zonda_device_zmem1098_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^ZMEM1098$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["IsColor"] = "true";
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["mobileDeviceManufacturer"] = "Zonda";
            __browserCapsDict["mobileDeviceModel"] = "ZMEM1098";
            __browserCapsDict["screenPixelsHeight"] = "220";
            __browserCapsDict["screenPixelsWidth"] = "176";
            __browserCapsDict["_support_mobileDeviceModel"] = "ZMEM1098";
            return true;
        }

        /// <summary>
        /// Recognises one manufacturer prefix followed by a space or underscore and captures the
        /// word that follows. It stores that word in both model keys, then tries the model-level
        /// checks in order until one succeeds. It returns true whether or not any model check
        /// matched.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // [\d\w]+ stops at the first character that is not a letter, digit or underscore.
            // "Xda_Ab12/…" therefore captures "Ab12", and a token that contains an underscore,
            // such as "Ab2_X", is captured whole.
            bool __result = __regexWorker.ProcessRegex(_value, @"(?i)Xda[\s_](?'DeviceName'[\d\w]+)");
            if ((__result == false)) {
                return false;
            }
            // Repeats the match so the worker's latest groups come from this expression before the
            // indexer reads them.
            __regexWorker.ProcessRegex(((String)(__browserCapsDict["_support_deviceIdentity"])), @"(?i)Xda[\s_](?'DeviceName'[\d\w]+)");
            __browserCapsDict["mobileDeviceManufacturer"] = "XDA";
            __browserCapsDict["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            __browserCapsDict["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            // The || chain short-circuits, so the first model check that returns true stops the
            // rest from running. The list order matters: two entries test the lowercase and the
            // capitalised spelling of the same word with case-sensitive patterns, and only one of
            // them can match a given capture. The combined result is discarded.
            if ((((((this.Deviceshim_manufacturer_xda_device_2mini_seq_1Process(headers, browserCaps) || this.Deviceshim_manufacturer_xda_device_atom_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_xda_device_orbit_seq_2Process(headers, browserCaps)) || this.Deviceshim_manufacturer_xda_device_orbit_seq_3Process(headers, browserCaps)) || this.Deviceshim_manufacturer_xda_device_orbit2_cmcc_seq_1Process(headers, browserCaps)) || this.Deviceshim_manufacturer_xda_device_orbit_2_seq_1Process(headers, browserCaps)) || this.Deviceshim_manufacturer_xda_device_stellar_seq_1Process(headers, browserCaps));
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive match on the captured word. A hit gives a 240×320 touch screen at
        /// 12-bit depth and a 16384-byte (16 × 1024) page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_2mini_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^2mini$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["javascript"] = "true";
            __browserCapsDict["MaximumRenderedPageSize"] = "16384";
            __browserCapsDict["mobileDeviceModel"] = "Xda II Mini";
            __browserCapsDict["platform"] = "Windows Mobile OS";
            __browserCapsDict["ScreenBitDepth"] = "12";
            __browserCapsDict["screenPixelsHeight"] = "320";
            __browserCapsDict["screenPixelsWidth"] = "240";
            __browserCapsDict["SupportsTouchScreen"] = "true";
            __browserCapsDict["_support_mobileDeviceModel"] = "Xda II Mini";
            return true;
        }

        /// <summary>
        /// Same values as the neighbouring touch models, plus a keyboard input type. Only the exact
        /// capitalised token matches.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_atom_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^Atom$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["inputType"] = "keyboard";
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["javascript"] = "true";
            __browserCapsDict["MaximumRenderedPageSize"] = "16384";
            __browserCapsDict["mobileDeviceModel"] = "Xda Atom Life";
            __browserCapsDict["platform"] = "Windows Mobile OS";
            __browserCapsDict["ScreenBitDepth"] = "12";
            __browserCapsDict["screenPixelsHeight"] = "320";
            __browserCapsDict["screenPixelsWidth"] = "240";
            __browserCapsDict["SupportsTouchScreen"] = "true";
            __browserCapsDict["_support_mobileDeviceModel"] = "Xda Atom Life";
            return true;
        }

        /// <summary>
        /// Matches only the all-lowercase spelling. The capitalised spelling falls through to the
        /// next check in the chain, which adds a keyboard input type; apart from that, both set the
        /// same 3000-byte page limit and the same 16-bit 240×320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_orbit_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^orbit$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["javascript"] = "true";
            __browserCapsDict["MaximumRenderedPageSize"] = "3000";
            __browserCapsDict["mobileDeviceModel"] = "Xda Orbit";
            __browserCapsDict["platform"] = "Windows Mobile OS";
            __browserCapsDict["ScreenBitDepth"] = "16";
            __browserCapsDict["screenPixelsHeight"] = "320";
            __browserCapsDict["screenPixelsWidth"] = "240";
            __browserCapsDict["SupportsTouchScreen"] = "true";
            __browserCapsDict["_support_mobileDeviceModel"] = "Xda Orbit";
            return true;
        }

        /// <summary>
        /// Capitalised counterpart of the previous check. It sets the same display values and
        /// display name and also records keyboard input.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_orbit_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^Orbit$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["inputType"] = "keyboard";
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["javascript"] = "true";
            __browserCapsDict["MaximumRenderedPageSize"] = "3000";
            __browserCapsDict["mobileDeviceModel"] = "Xda Orbit";
            __browserCapsDict["platform"] = "Windows Mobile OS";
            __browserCapsDict["ScreenBitDepth"] = "16";
            __browserCapsDict["screenPixelsHeight"] = "320";
            __browserCapsDict["screenPixelsWidth"] = "240";
            __browserCapsDict["SupportsTouchScreen"] = "true";
            __browserCapsDict["_support_mobileDeviceModel"] = "Xda Orbit";
            return true;
        }

        /// <summary>
        /// Only marks the device as mobile. The raw captured word, underscore included, stays in
        /// both model keys because no display name is assigned.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_orbit2_cmcc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^Orbit2_CMCC$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["IsMobileDevice"] = "true";
            return true;
        }

        /// <summary>
        /// Exact match on the lowercase token with an underscore and digit. It sets the same
        /// 3000-byte, 16-bit, 240×320 profile as the single-word variants under a different display
        /// name.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_orbit_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^orbit_2$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["javascript"] = "true";
            __browserCapsDict["MaximumRenderedPageSize"] = "3000";
            __browserCapsDict["mobileDeviceModel"] = "Xda Orbit II";
            __browserCapsDict["platform"] = "Windows Mobile OS";
            __browserCapsDict["ScreenBitDepth"] = "16";
            __browserCapsDict["screenPixelsHeight"] = "320";
            __browserCapsDict["screenPixelsWidth"] = "240";
            __browserCapsDict["SupportsTouchScreen"] = "true";
            __browserCapsDict["_support_mobileDeviceModel"] = "Xda Orbit II";
            return true;
        }

        /// <summary>
        /// Keyboard-input touch profile with a 16384-byte limit and 12-bit depth. It matches only
        /// the exact capitalised token.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_stellar_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^Stellar$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["inputType"] = "keyboard";
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["javascript"] = "true";
            __browserCapsDict["MaximumRenderedPageSize"] = "16384";
            __browserCapsDict["mobileDeviceModel"] = "XDA Stellar";
            __browserCapsDict["platform"] = "Windows Mobile OS";
            __browserCapsDict["ScreenBitDepth"] = "12";
            __browserCapsDict["screenPixelsHeight"] = "320";
            __browserCapsDict["screenPixelsWidth"] = "240";
            __browserCapsDict["SupportsTouchScreen"] = "true";
            __browserCapsDict["_support_mobileDeviceModel"] = "XDA Stellar";
            return true;
        }

        /// <summary>
        /// The gate accepts either the manufacturer token or a model token followed later by a
        /// fixed suffix, both case-insensitive and found anywhere in the identity. It records the
        /// manufacturer, then tries a hyphen-based model capture and, if that fails, a capture of
        /// the identity's leading word.
        /// </summary>
        private bool Deviceshim_manufacturer_zte_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"(?i)(ZTE|F230.*QTV5)");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["mobileDeviceManufacturer"] = "ZTE";
            // This ordering means the leading-word fallback runs only when no hyphenated
            // manufacturer-model form is present. An identity starting "AB12/1.0 …" without that
            // form ends up with the model "AB12".
            if ((this.Deviceshim_manufacturer_zte_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_manufacturer_zte_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Captures the text after the manufacturer token and a hyphen, up to the first slash or
        /// whitespace. It does not call a model-level check, so the raw capture remains the model.
        /// </summary>
        private bool Deviceshim_manufacturer_zte_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // For "…-Q99 rest" the group is "Q99". A hyphenated token that reaches the end of the
            // string with no slash or space after it does not match.
            bool __result = __regexWorker.ProcessRegex(_value, @"(?i)ZTE-(?'DeviceName'[a-zA-Z0-9_]+)[/\s]");
            if ((__result == false)) {
                return false;
            }
            // Repeats the match so the indexer reads groups from this expression.
            __regexWorker.ProcessRegex(((String)(__browserCapsDict["_support_deviceIdentity"])), @"(?i)ZTE-(?'DeviceName'[a-zA-Z0-9_]+)[/\s]");
            __browserCapsDict["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            __browserCapsDict["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Fallback capture that takes the identity's first run of letters, digits or underscores,
        /// which must be followed by a slash or whitespace. Only this path offers the result to the
        /// single model-level check beneath it.
        /// </summary>
        private bool Deviceshim_manufacturer_zte_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // Anchored at the start: "AB12/1.0" yields "AB12". An identity that begins with a
            // hyphen or other punctuation does not match, and the model keys stay unset.
            bool __result = __regexWorker.ProcessRegex(_value, @"(?i)^(?'DeviceName'[a-zA-Z0-9_]+)[/\s]");
            if ((__result == false)) {
                return false;
            }
            __regexWorker.ProcessRegex(((String)(__browserCapsDict["_support_deviceIdentity"])), @"(?i)^(?'DeviceName'[a-zA-Z0-9_]+)[/\s]");
            __browserCapsDict["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            __browserCapsDict["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            // The result is ignored. A non-matching capture remains as the model.
            this.Deviceshim_manufacturer_zte_device_f230_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// On an exact model match it sets colour, a 131072-byte (128 × 1024) page limit, and a
        /// screen 220 pixels wide by 176 high. Unlike the other profiles here, the width is larger
        /// than the height.
        /// </summary>
        private bool Deviceshim_manufacturer_zte_device_f230_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_mobileDeviceModel"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, @"^F230$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["IsColor"] = "true";
            __browserCapsDict["IsMobileDevice"] = "true";
            __browserCapsDict["maximumRenderedPageSize"] = "131072";
            __browserCapsDict["mobileDeviceModel"] = "F230";
            __browserCapsDict["screenPixelsHeight"] = "176";
            __browserCapsDict["screenPixelsWidth"] = "220";
            __browserCapsDict["_support_mobileDeviceModel"] = "F230";
            return true;
        }

        /// <summary>
        /// Runs nine independent checks one after another, whatever each returns, and always
        /// returns true. The order is significant. An earlier check can set preferredRenderingType
        /// to a WML value, and the later check that only proceeds when that type begins with
        /// "xhtml" then skips its image-type change for the same request.
        /// </summary>
        private bool Deviceshim_seq_110Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            this.Deviceshim_seq_111Process(headers, browserCaps);
            this.Deviceshim_seq_114Process(headers, browserCaps);
            this.Deviceshim_seq_117Process(headers, browserCaps);
            this.Deviceshim_seq_120Process(headers, browserCaps);
            this.Deviceshim_seq_123Process(headers, browserCaps);
            this.Deviceshim_seq_126Process(headers, browserCaps);
            this.Deviceshim_seq_128Process(headers, browserCaps);
            this.Deviceshim_seq_132Process(headers, browserCaps);
            this.Deviceshim_seq_137Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Marks the request as non-mobile when a case-insensitive crawler prefix begins the device
        /// identity. If the device identity does not match, it checks the browser identity instead.
        /// Each path sets the same value, so the second test only matters when the first fails.
        /// </summary>
        private bool Deviceshim_seq_111Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_112Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_113Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Requires the prefix at the very start of the device identity. The hyphen is escaped,
        /// which matches a literal hyphen.
        /// </summary>
        private bool Deviceshim_seq_112Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(?i)^Shim\\-Crawler");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "false";
            return true;
        }

        /// <summary>
        /// Fallback that applies the same prefix test to the browser identity.
        /// </summary>
        private bool Deviceshim_seq_113Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_browserIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(?i)^Shim\\-Crawler");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "false";
            return true;
        }

        /// <summary>
        /// Same two-step pattern as the previous pair: device identity first, then browser
        /// identity, each forcing isMobileDevice to "false" on a prefix match.
        /// </summary>
        private bool Deviceshim_seq_114Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_115Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_116Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_seq_115Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(?i)^BrightCrawler");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "false";
            return true;
        }

        private bool Deviceshim_seq_116Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_browserIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(?i)^BrightCrawler");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "false";
            return true;
        }

        /// <summary>
        /// Same device-then-browser fallback for another crawler prefix. A match on either identity
        /// clears the mobile flag.
        /// </summary>
        private bool Deviceshim_seq_117Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_118Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_119Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_seq_118Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(?i)^yacybot");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "false";
            return true;
        }

        private bool Deviceshim_seq_119Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_browserIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(?i)^yacybot");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "false";
            return true;
        }

        /// <summary>
        /// Same device-then-browser fallback for another prefix, including an escaped literal
        /// hyphen.
        /// </summary>
        private bool Deviceshim_seq_120Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_121Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_122Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_seq_121Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(?i)^tlg\\-google");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "false";
            return true;
        }

        private bool Deviceshim_seq_122Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_browserIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(?i)^tlg\\-google");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["isMobileDevice"] = "false";
            return true;
        }

        /// <summary>
        /// Wrapper that runs its single child check and ignores the result.
        /// </summary>
        private bool Deviceshim_seq_123Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            this.Deviceshim_seq_124Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_seq_124Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_deviceIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // Unanchored and case-sensitive. It needs the manufacturer word, at least one letter,
            // digit or underscore, and a slash, such as "…X1234/…".
            bool __result = __regexWorker.ProcessRegex(_value, "BlackBerry[\\d\\w]+/");
            if ((__result == false)) {
                return false;
            }
            // Runs only for those devices, and narrows the match further by browser identity.
            this.Deviceshim_seq_125Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// When the browser identity contains a given browser token followed by major version 5, it
        /// switches the preferred rendering to WML. That value is what keeps the later xhtml-based
        /// image check from acting on the same request.
        /// </summary>
        private bool Deviceshim_seq_125Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["_support_browserIdentity"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            // The dot is escaped, so it matches a literal period, and "/5" matches any version
            // that begins with 5.
            bool __result = __regexWorker.ProcessRegex(_value, "UP\\.Browser/5");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["preferredRenderingMime"] = "text/vnd.wap.wml";
            __browserCapsDict["preferredRenderingType"] = "wml11";
            return true;
        }

        /// <summary>
        /// Wrapper that runs its single child check and ignores the result.
        /// </summary>
        private bool Deviceshim_seq_126Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            this.Deviceshim_seq_127Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Unlike the other checks, this one reads a raw request header instead of a stored
        /// identity. When the header names one of three listed models, it sets a 128×160 screen.
        /// </summary>
        private bool Deviceshim_seq_127Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            // If the header is absent, the indexer returns null and that value is passed on to the
            // matcher.
            _value = headers["x-wap-profile"];
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "(SPH-A500)|(SPH-A600)|(SPH-A820)");
            if ((__result == false)) {
                return false;
            }
            // This result depends on a header other than the user agent, so the optimised
            // capability cache key is turned off. Otherwise a cached result could be reused for a
            // request with the same user agent but a different header.
            browserCaps.DisableOptimizedCacheKey();
            __browserCapsDict["screenPixelsHeight"] = "160";
            __browserCapsDict["screenPixelsWidth"] = "128";
            return true;
        }

        /// <summary>
        /// Wrapper that runs the rendering-type gate below and ignores its result.
        /// </summary>
        private bool Deviceshim_seq_128Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            this.Deviceshim_seq_129Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Continues only when the preferred rendering type, possibly set by earlier checks in the
        /// sequence, begins with "xhtml". A WML value set earlier stops it here.
        /// </summary>
        private bool Deviceshim_seq_129Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["preferredRenderingType"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "^xhtml");
            if ((__result == false)) {
                return false;
            }
            // The image-type adjustment runs only behind this gate, so image changes are limited
            // to xhtml renderings.
            this.Deviceshim_seq_130Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_seq_130Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            this.Deviceshim_seq_131Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// When the preferred image type is exactly the wireless bitmap type, it replaces it with
        /// GIF. Any other image type is left as it is, and the method returns false.
        /// </summary>
        private bool Deviceshim_seq_131Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            String _value;
            _value = ((String)(__browserCapsDict["preferredImageMime"]));
            RegexWorker __regexWorker = new RegexWorker(browserCaps);
            bool __result = __regexWorker.ProcessRegex(_value, "^image/vnd.wap.wbmp$");
            if ((__result == false)) {
                return false;
            }
            __browserCapsDict["preferredImageMime"] = "image/gif";
            return true;
        }

        /// <summary>
        /// Tries four checks in order and stops at the first that reports a match. The combined
        /// result is discarded, and the method always returns true.
        /// </summary>
        private bool Deviceshim_seq_132Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary __browserCapsDict = browserCaps.Capabilities;
            // Short-circuit evaluation means a check later in the chain runs only if every check
            // before it returned false.
            if (((this.Deviceshim_seq_133Process(headers, browserCaps) || this.Deviceshim_seq_134Process(headers, browserCaps)) || this.Deviceshim_seq_135Process(headers, browserCaps)) || this.Deviceshim_seq_136Process(headers, browserCaps));
            return true;
        }
    }
}
