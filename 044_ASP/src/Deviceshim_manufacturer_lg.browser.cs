/*
 * Identifies LG handsets from the `_support_deviceIdentity` capability and fills in the request's
 * browser capabilities. Three pattern methods each try one identity format. On a match they copy
 * the captured model name into `mobileDeviceModel` and `_support_mobileDeviceModel`, then call
 * per-model methods in a fixed order until one returns true. Each per-model method compares
 * `_support_mobileDeviceModel` against an anchored, case-sensitive pattern and, on a match,
 * overwrites a set of display and input capabilities with string values. The methods share state
 * only through the `Capabilities` dictionary of the passed `HttpBrowserCapabilities`, so the order
 * of calls decides which values end up there.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
    
        // Get the dictonary of capabilities for the specified http request.
        private bool Deviceshim_manufacturer_lg_seq_8Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // All reads and writes below go through this one dictionary, and the per-model methods
            // called later use the same one, so their values replace the ones written here.
            IDictionary results = browserCaps.Capabilities;

            // capture
            // use regular expressions to determine capabilities
            string DeviceshimTmpVar0 = ((string)(results["_support_deviceIdentity"]));
            // The worker is bound to browserCaps and holds the named groups of its match for the
            // `${DeviceName}` lookups below.
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive: the identity must start with LG, then one or more digits, then a
            // slash or whitespace. For "LG8100/1.0 ..." DeviceName is "8100". "LGE-AX260 ..."
            // fails because E is not a digit, and "LG VX5200" fails because a space follows LG
            // directly, so those formats are left to the other two pattern methods.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "(?i)^LG(?\'DeviceName\'\\d+)[/\\s]");
            // The model methods are reached only past this point, so a failed identity match
            // leaves every capability untouched.
            if ((DeviceshimTmpVar1 == false)) {
                // False reports that this identity format did not apply; nothing in the dictionary
                // has been changed yet.
                return false;
            }
            // capture
            // use regular expressions to determine capabilities
            worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)^LG(?\'DeviceName\'\\d+)[/\\s]");
            // use named match replacements
            results["mobileDeviceModel"] = worker["${DeviceName}"];
            // Both keys get the same captured digits, for example "8100". The per-model methods
            // read only the `_support_` copy, and if none of them matches, these raw digits stay
            // as the model name.
            results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The first model check; its result feeds the chain on the next line.
            bool DeviceshimTmpVar2 = this.Deviceshim_manufacturer_lg_device_245_seq_1Process(headers, browserCaps);
            // The && chain short-circuits, so the model methods run in this order and stop at the
            // first that returns true. That matters because a match rewrites
            // `_support_mobileDeviceModel`, for example "380" becomes "MX380", and any later check
            // would see the new value. Trace for "8100": 245, 285, 380 and 5500 return false, 8100
            // matches and the rest are skipped.
            if ((DeviceshimTmpVar2 == false) && (this.Deviceshim_manufacturer_lg_device_285_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_380_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_5500_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_8100_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_8500_seq_2Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_8550_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_8560_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_8600_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_8700_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_8800_seq_1Process(headers, browserCaps) == false)) {
                // Reached only when every earlier check returned false; its own result is ignored
                // because the method returns true either way.
                this.Deviceshim_manufacturer_lg_device_9100_seq_1Process(headers, browserCaps);
            }
            // True reports only that the LG-plus-digits pattern matched; it does not say whether a
            // model method wrote any display values.
            return true;
        }
        
        // Device LG245
        private bool Deviceshim_manufacturer_lg_device_245_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The same dictionary the caller holds, so the values set here are seen by the caller
            // once this returns.
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            // A separate worker instance, so this check has its own match state apart from the
            // caller's worker.
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored at both ends and without (?i), so only the exact string "245" matches;
            // "2450" or "x245" do not.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^245$");
            if ((DeviceshimTmpVar1 == false)) {
                // On no match nothing is written, which lets the caller's chain go on to the next
                // model.
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            // Values are stored as strings such as "true" and "16", not as bool or int.
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            results["mobileDeviceModel"] = ((object)("245"));
            results["ScreenBitDepth"] = ((object)("16"));
            results["screenPixelsHeight"] = ((object)("160"));
            // 128 pixels wide by 160 high, a portrait screen.
            results["screenPixelsWidth"] = ((object)("128"));
            results["SupportsTouchScreen"] = ((object)("false"));
            // Writing the match key again keeps it equal to `mobileDeviceModel`. The caller's
            // chain stops after this returns true, so no later check reads it.
            results["_support_mobileDeviceModel"] = ((object)("245"));
            return true;
        }
        
        // Device LG285
        private bool Deviceshim_manufacturer_lg_device_285_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, case-sensitive match on "285".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^285$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            results["mobileDeviceModel"] = ((object)("285"));
            // Differs from 245 only in bit depth, 18 instead of 16; the screen stays 128 wide by
            // 160 high.
            results["ScreenBitDepth"] = ((object)("18"));
            results["screenPixelsHeight"] = ((object)("160"));
            results["screenPixelsWidth"] = ((object)("128"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("285"));
            return true;
        }
        
        // Device LG380
        private bool Deviceshim_manufacturer_lg_device_380_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on the captured digits "380".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^380$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // The model is stored as "MX380", not the captured "380", so both model keys now carry
            // the letter prefix.
            results["mobileDeviceModel"] = ((object)("MX380"));
            results["ScreenBitDepth"] = ((object)("18"));
            // 220 high by 176 wide.
            results["screenPixelsHeight"] = ((object)("220"));
            results["screenPixelsWidth"] = ((object)("176"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("MX380"));
            return true;
        }
        
        // Device LG5500
        private bool Deviceshim_manufacturer_lg_device_5500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "5500".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^5500$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            // Only six keys are written here. javascript, ScreenBitDepth and SupportsTouchScreen
            // are not touched, so they keep whatever value they held before this method ran.
            results["mobileDeviceModel"] = ((object)("LG5500"));
            results["screenPixelsHeight"] = ((object)("220"));
            results["screenPixelsWidth"] = ((object)("176"));
            // Stored with an "LG" prefix, "LG5500", unlike 245 and 285, which keep bare digits.
            results["_support_mobileDeviceModel"] = ((object)("LG5500"));
            return true;
        }
        
        // Device LG8100
        private bool Deviceshim_manufacturer_lg_device_8100_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "8100".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^8100$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // The captured "8100" becomes "LG8100".
            results["mobileDeviceModel"] = ((object)("LG8100"));
            // 18-bit colour with a 176 by 220 screen, the same values as 380.
            results["ScreenBitDepth"] = ((object)("18"));
            results["screenPixelsHeight"] = ((object)("220"));
            results["screenPixelsWidth"] = ((object)("176"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("LG8100"));
            return true;
        }
        
        // Device LG8500
        private bool Deviceshim_manufacturer_lg_device_8500_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "8500".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^8500$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // Kept as bare digits "8500", while 8550 below becomes "LG8550".
            results["mobileDeviceModel"] = ((object)("8500"));
            results["ScreenBitDepth"] = ((object)("18"));
            // 320 high by 240 wide.
            results["screenPixelsHeight"] = ((object)("320"));
            results["screenPixelsWidth"] = ((object)("240"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("8500"));
            return true;
        }
        
        // Device LG8550
        private bool Deviceshim_manufacturer_lg_device_8550_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "8550"; "8500" was already tried and ruled out by the caller's chain.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^8550$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // Stored as "LG8550".
            results["mobileDeviceModel"] = ((object)("LG8550"));
            results["ScreenBitDepth"] = ((object)("18"));
            // Same 240 by 320 portrait screen as 8500.
            results["screenPixelsHeight"] = ((object)("320"));
            results["screenPixelsWidth"] = ((object)("240"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("LG8550"));
            return true;
        }
        
        // Device LG8560
        private bool Deviceshim_manufacturer_lg_device_8560_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "8560".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^8560$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            // Like 5500, only six keys are written; javascript, ScreenBitDepth and
            // SupportsTouchScreen keep their earlier values.
            results["mobileDeviceModel"] = ((object)("LG8560"));
            results["screenPixelsHeight"] = ((object)("320"));
            // 240 wide by 320 high.
            results["screenPixelsWidth"] = ((object)("240"));
            results["_support_mobileDeviceModel"] = ((object)("LG8560"));
            return true;
        }
        
        // Device LG8600
        private bool Deviceshim_manufacturer_lg_device_8600_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "8600".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^8600$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // Kept as bare digits "8600".
            results["mobileDeviceModel"] = ((object)("8600"));
            // Bit depth 8, lower than the 16 or 18 set by the other models in this group.
            results["ScreenBitDepth"] = ((object)("8"));
            // Height 176 and width 220, wider than tall, the reverse of the 176-wide by 220-high
            // screens of 380 and 8100.
            results["screenPixelsHeight"] = ((object)("176"));
            results["screenPixelsWidth"] = ((object)("220"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("8600"));
            return true;
        }
        
        // Device LG8700
        private bool Deviceshim_manufacturer_lg_device_8700_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "8700".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^8700$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // Stored as "LG8700".
            results["mobileDeviceModel"] = ((object)("LG8700"));
            results["ScreenBitDepth"] = ((object)("18"));
            // 320 high by 240 wide, as for 8500 and 8550.
            results["screenPixelsHeight"] = ((object)("320"));
            results["screenPixelsWidth"] = ((object)("240"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("LG8700"));
            return true;
        }
        
        // Device LG8800
        private bool Deviceshim_manufacturer_lg_device_8800_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact match on "8800".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^8800$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // Stored as "LG8800".
            results["mobileDeviceModel"] = ((object)("LG8800"));
            results["ScreenBitDepth"] = ((object)("18"));
            // Same portrait 240 by 320 screen and 18-bit depth as 8700.
            results["screenPixelsHeight"] = ((object)("320"));
            results["screenPixelsWidth"] = ((object)("240"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("LG8800"));
            return true;
        }
        
        // Device LG9100
        private bool Deviceshim_manufacturer_lg_device_9100_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Called last by the caller's chain, but the exact match on "9100" still applies, so
            // any other captured digits leave this method without writes.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^9100$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // Kept as bare digits "9100".
            results["mobileDeviceModel"] = ((object)("9100"));
            results["ScreenBitDepth"] = ((object)("18"));
            // Height 240 and width 320, a landscape screen.
            results["screenPixelsHeight"] = ((object)("240"));
            results["screenPixelsWidth"] = ((object)("320"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("9100"));
            return true;
        }
        
        // Get the dictonary of capabilities for the specified http request.
        private bool Deviceshim_manufacturer_lg_seq_9Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Shares the dictionary with the VX model methods called below.
            IDictionary results = browserCaps.Capabilities;

            // capture
            // use regular expressions to determine capabilities
            string DeviceshimTmpVar0 = ((string)(results["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive and anchored at both ends: the whole identity must be LG,
            // whitespace, then VX and digits. "LG VX5200" gives DeviceName "VX5200"; anything
            // after the digits, such as "/1.0", makes the match fail.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "(?i)^LG\\s(?\'DeviceName\'VX\\d+)$");
            if ((DeviceshimTmpVar1 == false)) {
                // False leaves the dictionary as it was, so the next pattern method can try its
                // own format.
                return false;
            }
            // capture
            // use regular expressions to determine capabilities
            worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)^LG\\s(?\'DeviceName\'VX\\d+)$");
            // use named match replacements
            results["mobileDeviceModel"] = worker["${DeviceName}"];
            // The pattern ignores case but the captured text keeps the input's case. "lg vx5200"
            // stores "vx5200", which the case-sensitive "^VX5200$" check does not match, so the
            // lowercase value stays as the model.
            results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Only two models are tried for this format, VX5200 first.
            bool DeviceshimTmpVar2 = this.Deviceshim_manufacturer_lg_device_vx5200_seq_2Process(headers, browserCaps);
            if ((DeviceshimTmpVar2 == false)) {
                // Runs only when VX5200 did not match; its result is not used.
                this.Deviceshim_manufacturer_lg_device_vx9800_seq_2Process(headers, browserCaps);
            }
            // True reports only that the LG-space-VX pattern matched, whether or not a model
            // method wrote values.
            return true;
        }
        
        // Device LGVX5200
        private bool Deviceshim_manufacturer_lg_device_vx5200_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, upper-case match on "VX5200".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^VX5200$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            // Six keys are written; javascript, ScreenBitDepth and SupportsTouchScreen keep their
            // earlier values.
            results["mobileDeviceModel"] = ((object)("VX5200"));
            // 160 high by 128 wide.
            results["screenPixelsHeight"] = ((object)("160"));
            results["screenPixelsWidth"] = ((object)("128"));
            results["_support_mobileDeviceModel"] = ((object)("VX5200"));
            return true;
        }
        
        // Device LGVX9800
        private bool Deviceshim_manufacturer_lg_device_vx9800_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, upper-case match on "VX9800".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^VX9800$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsMobileDevice"] = ((object)("true"));
            results["mobileDeviceModel"] = ((object)("VX9800"));
            // 256 high by 320 wide, a landscape screen.
            results["screenPixelsHeight"] = ((object)("256"));
            results["screenPixelsWidth"] = ((object)("320"));
            results["_support_mobileDeviceModel"] = ((object)("VX9800"));
            return true;
        }
        
        // Get the dictonary of capabilities for the specified http request.
        private bool Deviceshim_manufacturer_lg_seq_10Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Shares the dictionary with the long chain of model methods called below.
            IDictionary results = browserCaps.Capabilities;

            // capture
            // use regular expressions to determine capabilities
            string DeviceshimTmpVar0 = ((string)(results["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive: LGE, then a hyphen or slash, then a run of letters, digits or
            // underscores ending at a slash or whitespace. "LGE-AX260/1.0" gives "AX260".
            // "LGE-AX260" with nothing after it fails, and so does "LGE-AX-260 ", because the
            // inner hyphen ends the run before any slash or space.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            if ((DeviceshimTmpVar1 == false)) {
                // No capability has been written when this returns false.
                return false;
            }
            // capture
            // use regular expressions to determine capabilities
            worker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            // use named match replacements
            results["mobileDeviceModel"] = worker["${DeviceName}"];
            // The capture keeps its case, which is what lets the lg260 and LG260 checks below tell
            // "lg260" from "LG260".
            results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The first of the ordered model checks for this format.
            bool DeviceshimTmpVar2 = this.Deviceshim_manufacturer_lg_device_lg260_seq_5Process(headers, browserCaps);
            // Checked in this order, stopping at the first true. The 260 spellings come first:
            // "lg260" hits the seq_5 method, "LG260" the seq_6 method, and bare "260" the 260
            // method. All three end with model "LG260" but write different sets of keys. A
            // mixed-case value such as "Lg260" matches none of the three.
            if ((DeviceshimTmpVar2 == false) && (this.Deviceshim_manufacturer_lg_device_lg260_seq_6Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_260_seq_2Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_ax260_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_ax275_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_ax300_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_ax380_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_ax565_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_ax585_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_ax830_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_ax8600_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg160p_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg160v_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg245_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg260v_seq_2Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg3300_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg380_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg385_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg5400_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg550_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg570_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg570v_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg800_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lg8700_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_lx125vno_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_mx380_seq_2Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_mx500_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_mx510_seq_2Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_mx8500_seq_2Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_mx8550_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_mx8700_seq_2Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_pls225_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx5200_seq_3Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx5300_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx5400_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx5500_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8100_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8300_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8350_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8500_seq_2Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8550_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8560_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8600_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8610_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx8700_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx9100_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx9400_seq_1Process(headers, browserCaps) == false) && (this.Deviceshim_manufacturer_lg_device_vx9800_seq_3Process(headers, browserCaps) == false)) {
                // Called only when every check in the chain returned false; its outcome does not
                // change the true returned below.
                this.Deviceshim_manufacturer_lg_device_vx9900_seq_1Process(headers, browserCaps);
            }
            // True reports only that the LGE pattern matched, whether or not a model method wrote
            // values.
            return true;
        }
        
        // Device LGLG260
        private bool Deviceshim_manufacturer_lg_device_lg260_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Lower-case only, since there is no (?i); "LG260" fails here and is left to the next
            // method in the chain.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^lg260$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            // The model name is upper-cased to "LG260". javascript, ScreenBitDepth,
            // SupportsTouchScreen and inputType are not written and keep their earlier values.
            results["mobileDeviceModel"] = ((object)("LG260"));
            results["screenPixelsHeight"] = ((object)("220"));
            // 176 wide by 220 high.
            results["screenPixelsWidth"] = ((object)("176"));
            results["_support_mobileDeviceModel"] = ((object)("LG260"));
            return true;
        }
        
        // Device LGLG260
        private bool Deviceshim_manufacturer_lg_device_lg260_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Upper-case "LG260" only, the case the previous method does not accept.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^LG260$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["inputType"] = ((object)("keyboard"));
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            results["mobileDeviceModel"] = ((object)("LG260"));
            // 16-bit depth, against no bit depth written for the lower-case form.
            results["ScreenBitDepth"] = ((object)("16"));
            results["screenPixelsHeight"] = ((object)("220"));
            results["screenPixelsWidth"] = ((object)("176"));
            results["SupportsTouchScreen"] = ((object)("false"));
            // The model key keeps the same "LG260" the match was made on.
            results["_support_mobileDeviceModel"] = ((object)("LG260"));
            return true;
        }
        
        // Device LG260
        private bool Deviceshim_manufacturer_lg_device_260_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Matches bare digits "260", so an identity such as "LGE-260/..." also ends as
            // "LG260".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^260$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            // The same six keys and values as the lower-case lg260 method, including the 176 by
            // 220 screen.
            results["mobileDeviceModel"] = ((object)("LG260"));
            results["screenPixelsHeight"] = ((object)("220"));
            results["screenPixelsWidth"] = ((object)("176"));
            results["_support_mobileDeviceModel"] = ((object)("LG260"));
            return true;
        }
        
        // Device LGAX260
        private bool Deviceshim_manufacturer_lg_device_ax260_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, upper-case match on "AX260"; "ax260" does not match.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^AX260$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // Kept as "AX260", unchanged from the capture.
            results["mobileDeviceModel"] = ((object)("AX260"));
            // 16-bit depth with a 176 by 220 screen, the same values as the upper-case LG260
            // method apart from inputType.
            results["ScreenBitDepth"] = ((object)("16"));
            results["screenPixelsHeight"] = ((object)("220"));
            results["screenPixelsWidth"] = ((object)("176"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("AX260"));
            return true;
        }
        
        // Device LGAX275
        private bool Deviceshim_manufacturer_lg_device_ax275_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, upper-case match on "AX275".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^AX275$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            results["mobileDeviceModel"] = ((object)("AX275"));
            results["ScreenBitDepth"] = ((object)("16"));
            // 128 by 128, a square screen, the only one in this file.
            results["screenPixelsHeight"] = ((object)("128"));
            results["screenPixelsWidth"] = ((object)("128"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("AX275"));
            return true;
        }
        
        // Device LGAX300
        private bool Deviceshim_manufacturer_lg_device_ax300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, upper-case match on "AX300".
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^AX300$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            results["mobileDeviceModel"] = ((object)("AX300"));
            results["ScreenBitDepth"] = ((object)("16"));
            // 220 high by 176 wide, as for AX260.
            results["screenPixelsHeight"] = ((object)("220"));
            results["screenPixelsWidth"] = ((object)("176"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("AX300"));
            return true;
        }
        
        // Device LGAX380
        private bool Deviceshim_manufacturer_lg_device_ax380_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary results = browserCaps.Capabilities;

            // Use regular expressions to determine if this user agent matches this device
            string DeviceshimTmpVar0 = ((string)(results["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Exact, upper-case match on "AX380"; the captured name "380" alone would not reach
            // this method through the LGE pattern, because bare "380" is not checked in the chain
            // before this.
            bool DeviceshimTmpVar1 = worker.ProcessRegex(DeviceshimTmpVar0, "^AX380$");
            if ((DeviceshimTmpVar1 == false)) {
                return false;
            }
            // The following capabilities were set by this node
            results["IsColor"] = ((object)("true"));
            results["IsMobileDevice"] = ((object)("true"));
            results["javascript"] = ((object)("false"));
            // Stored as "AX380", unchanged from the capture.
            results["mobileDeviceModel"] = ((object)("AX380"));
            results["ScreenBitDepth"] = ((object)("16"));
            results["screenPixelsHeight"] = ((object)("220"));
            // 176 wide by 220 high with 16-bit depth, the same display values as AX260 and AX300.
            results["screenPixelsWidth"] = ((object)("176"));
            results["SupportsTouchScreen"] = ((object)("false"));
            results["_support_mobileDeviceModel"] = ((object)("AX380"));
            return true;
        }
    }
}
