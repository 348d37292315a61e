/*
 * Reads the capabilities dictionary of an HttpBrowserCapabilities and fills in handset details by
 * matching regular expressions against device strings. Most manufacturer-level methods test the
 * `_support_deviceIdentity` entry. On a match they capture a DeviceName into both
 * `mobileDeviceModel` and `_support_mobileDeviceModel`. They then call device-level methods that
 * test that model with an exact, anchored pattern and overwrite capability values. Sibling checks
 * are chained with short-circuit OR, so the first method that returns true stops the chain, and
 * the last one runs only when all earlier ones return false. A method returns true whenever its
 * own pattern matches, even if none of its device methods match.
 */
namespace ASP
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Matches identities such as "ZTE-F860" or "ZTE WIN V520" and then tries the device
        /// methods below. Example: "ZTE G i766" matches "G " as the optional [WING]+\s prefix, so
        /// DeviceName is "G i766". That value is exactly what the g_i766 check expects. The class
        /// [WING] plus (?i) accepts those letters in any case and any order.
        /// </summary>
        private bool Deviceshim_manufacturer_telstra_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "(?i)^ZTE[\\s\\-](?\'DeviceName\'([WING]+\\s)?[a-zA-Z0-9_]+)");
            if ((result == false)) {
                return false;
            }
            // The same pattern is applied again to the same identity value before the DeviceName
            // capture is read from the worker. The capture is written to both model keys because
            // the device methods read `_support_mobileDeviceModel`.
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^ZTE[\\s\\-](?\'DeviceName\'([WING]+\\s)?[a-zA-Z0-9_]+)");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Each device method is called only while all earlier ones returned false. So at most
            // one of the six writes its values, and the empty branch means nothing more is done
            // once one matched.
            if (((this.Deviceshim_manufacturer_telstra_device_f860_seq_2Process(headers, browserCaps) || this.Deviceshim_manufacturer_telstra_device_f868_seq_2Process(headers, browserCaps)) 
                        || (this.Deviceshim_manufacturer_telstra_device_f230_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_telstra_device_f260_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_telstra_device_g_i766_seq_2Process(headers, browserCaps) || this.Deviceshim_manufacturer_telstra_device_win_v520_seq_2Process(headers, browserCaps)))))) {
            }
            else {
                // Runs only when none of the six preceding checks matched. Its own result is
                // ignored.
                this.Deviceshim_manufacturer_telstra_device_win_v825_seq_2Process(headers, browserCaps);
            }
            // True is returned for any identity that matched the ZTE pattern, whether or not a
            // device-level method matched. The captured name then stays as the model.
            return true;
        }
        
        /// <summary>
        /// Exact match on the model captured by the ZTE method. The device patterns carry no (?i),
        /// so a capture such as "f860" from a lower-case identity does not match here.
        /// </summary>
        private bool Deviceshim_manufacturer_telstra_device_f860_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^F860$");
            if ((result == false)) {
                return false;
            }
            // Values are written as strings into the capabilities dictionary and replace any
            // earlier value under the same key. Keys this method does not set keep their current
            // values.
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "1024";
            dictionary["mobileDeviceModel"] = "F860";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            // Both model keys are rewritten together so that they stay equal after the match.
            dictionary["_support_mobileDeviceModel"] = "F860";
            return true;
        }
        
        /// <summary>
        /// Same shape as the F860 check. It differs in the maximumRenderedPageSize written:
        /// "131072" here against "1024" there.
        /// </summary>
        private bool Deviceshim_manufacturer_telstra_device_f868_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^F868$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "F868";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "F868";
            return true;
        }
        
        /// <summary>
        /// Only marks the device as mobile on an exact "F230" model. Model and screen keys keep
        /// whatever the ZTE method or earlier processing left.
        /// </summary>
        private bool Deviceshim_manufacturer_telstra_device_f230_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^F230$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact "F260" model. Writes the same screen size as F860 and F868, with a "131072"
        /// maximumRenderedPageSize.
        /// </summary>
        private bool Deviceshim_manufacturer_telstra_device_f260_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^F260$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "F260";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "F260";
            return true;
        }
        
        /// <summary>
        /// The model to match contains a space, so it can only come from the optional "[WING]+\s"
        /// group in the ZTE pattern. Example: identity "ZTE G i766" → DeviceName "G i766". No
        /// maximumRenderedPageSize is written for this model.
        /// </summary>
        private bool Deviceshim_manufacturer_telstra_device_g_i766_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^G i766$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "G i766";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "G i766";
            return true;
        }
        
        /// <summary>
        /// Matches the model "WIN V520", captured from e.g. "ZTE WIN V520" where "WIN " fills the
        /// optional prefix group. It then shortens both model keys to "V520".
        /// </summary>
        private bool Deviceshim_manufacturer_telstra_device_win_v520_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^WIN V520$");
            if ((result == false)) {
                return false;
            }
            dictionary["maximumRenderedPageSize"] = "131072";
            // After this write, `_support_mobileDeviceModel` is "V520", not the "WIN V520" that
            // was matched. Any later check that reads the key sees the shortened value.
            dictionary["mobileDeviceModel"] = "V520";
            dictionary["_support_mobileDeviceModel"] = "V520";
            return true;
        }
        
        /// <summary>
        /// Last fallback in the ZTE chain, reached only after all six earlier device checks
        /// returned false. Example: identity "ZTE WIN V825" captures "WIN V825", which matches
        /// here, and the model is rewritten to "V825".
        /// </summary>
        private bool Deviceshim_manufacturer_telstra_device_win_v825_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^WIN V825$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "V825";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "V825";
            return true;
        }
        
        /// <summary>
        /// Matches "T-Mobile" followed by a space or underscore and takes the following run of word
        /// characters as DeviceName. Example: "T-Mobile Dash ..." → "Dash". The run stops at the
        /// first non-word character such as "/" or a space.
        /// </summary>
        private bool Deviceshim_manufacturer_tmobile_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "(?i)T-Mobile[\\s_](?\'DeviceName\'[\\w\\d]+)");
            if ((result == false)) {
                return false;
            }
            // The manufacturer is set only after the pattern matched, so a failed match leaves
            // `mobileDeviceManufacturer` untouched.
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)T-Mobile[\\s_](?\'DeviceName\'[\\w\\d]+)");
            dictionary["mobileDeviceManufacturer"] = "TMobile";
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Atlas, Dash and Juno are tried in that order and the first true stops the chain.
            // DashMozilla is tried only if all three fail.
            if (((this.Deviceshim_manufacturer_tmobile_device_atlas_seq_1Process(headers, browserCaps) || this.Deviceshim_manufacturer_tmobile_device_dash_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_tmobile_device_juno_seq_1Process(headers, browserCaps))) {
            }
            else {
                this.Deviceshim_manufacturer_tmobile_device_dashmozilla_seq_1Process(headers, browserCaps);
            }
            // True for any T-Mobile match, even when the captured name fits none of the four
            // device checks.
            return true;
        }
        
        /// <summary>
        /// Maps the captured code name "Atlas" to model "P4350". It also sets input, script,
        /// platform, colour depth and a 240x320 portrait screen with touch support.
        /// </summary>
        private bool Deviceshim_manufacturer_tmobile_device_atlas_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^Atlas$");
            if ((result == false)) {
                return false;
            }
            dictionary["inputType"] = "keyboard";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["maximumRenderedPageSize"] = "300000";
            // The model keys now hold "P4350", so the code name "Atlas" is no longer available in
            // `_support_mobileDeviceModel`.
            dictionary["mobileDeviceModel"] = "P4350";
            dictionary["platform"] = "Windows Mobile OS";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "true";
            dictionary["_support_mobileDeviceModel"] = "P4350";
            return true;
        }
        
        /// <summary>
        /// Maps code name "Dash" to "S620" with a 320x240 landscape screen and no touch screen.
        /// </summary>
        private bool Deviceshim_manufacturer_tmobile_device_dash_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^Dash$");
            if ((result == false)) {
                return false;
            }
            // Several keys in this method are written with an upper-case first letter, unlike the
            // sibling methods. Where the dictionary compares keys by exact case, these form
            // separate entries.
            dictionary["inputType"] = "keyboard";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "1047680";
            dictionary["MobileDeviceModel"] = "S620";
            dictionary["Platform"] = "Windows Mobile OS";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "240";
            dictionary["screenPixelsWidth"] = "320";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "S620";
            return true;
        }
        
        /// <summary>
        /// Maps code name "Juno" to model "Shadow". Its values match Atlas except for the model and
        /// SupportsTouchScreen "false".
        /// </summary>
        private bool Deviceshim_manufacturer_tmobile_device_juno_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^Juno$");
            if ((result == false)) {
                return false;
            }
            dictionary["inputType"] = "keyboard";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["maximumRenderedPageSize"] = "300000";
            dictionary["mobileDeviceModel"] = "Shadow";
            dictionary["platform"] = "Windows Mobile OS";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "Shadow";
            return true;
        }
        
        /// <summary>
        /// Reached only as the T-Mobile fallback. On an exact "DashMozilla" model it only marks the
        /// device as mobile and keeps the captured name as the model.
        /// </summary>
        private bool Deviceshim_manufacturer_tmobile_device_dashmozilla_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^DashMozilla$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Recognises a Toshiba identity but writes no capabilities. The boolean result alone tells
        /// the caller whether the identity matched.
        /// </summary>
        private bool Deviceshim_manufacturer_toshiba_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Three alternatives: "Toshiba" anywhere, an identity starting with "VM" (any case
            // under (?i)), or an UP.Browser version followed by "-TS", an optional "T" and
            // optional digits. Example: "UP.Browser/6.2.3-TST12" matches the third form.
            bool result = worker.ProcessRegex(text, "(?i)Toshiba|^VM|(UP\\.Browser/[\\d\\.]+\\-TS[T]?\\d*)");
            if ((result == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Gate for every UTStarcom identity format. Its six alternatives line up with the six
        /// sub-methods seq_4 to seq_9 tried below.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // This gate accepts looser input than the sub-methods. For example "UTS-7126M/" passes
            // here, but seq_5 also needs "d.d" and whitespace after the slash. In such cases only
            // the manufacturer is set.
            bool result = worker.ProcessRegex(text, "(?i)(UTSTARCOM-)|(^UTS-[0-9]+M\\/)|(^CDM[0-9]+)|(^utstar[0-9]+)|(^TXT[0-9]+)|(UTStar\\-SMT[0-9]+;)");
            if ((result == false)) {
                return false;
            }
            dictionary["mobileDeviceManufacturer"] = "UTSTARCOM";
            // The sub-methods are tried from seq_4 to seq_8 and stop at the first true. seq_9 runs
            // only if all five fail, so an identity is parsed by at most one of the six formats.
            if (((this.Deviceshim_manufacturer_utstarcom_seq_4Process(headers, browserCaps) || this.Deviceshim_manufacturer_utstarcom_seq_5Process(headers, browserCaps)) 
                        || (this.Deviceshim_manufacturer_utstarcom_seq_6Process(headers, browserCaps) || (this.Deviceshim_manufacturer_utstarcom_seq_7Process(headers, browserCaps) || this.Deviceshim_manufacturer_utstarcom_seq_8Process(headers, browserCaps))))) {
            }
            else {
                this.Deviceshim_manufacturer_utstarcom_seq_9Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Parses the "UTSTARCOM-&lt;name&gt;" form. The name runs through word characters, digits,
        /// dots and hyphens and must be followed by "/", whitespace, "@" or "(". Example:
        /// "UTSTARCOM-GTX75/1.0" → "GTX75". Without one of those terminators the method returns
        /// false.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "(?i)UTSTARCOM-(?\'DeviceName\'[\\d\\w_\\.\\-]+)[/\\s@\\(]");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)UTSTARCOM-(?\'DeviceName\'[\\d\\w_\\.\\-]+)[/\\s@\\(]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The GTX75 result is ignored. Once this format matched, seq_4 returns true, which
            // stops the caller's chain even for names other than GTX75.
            this.Deviceshim_manufacturer_utstarcom_device_gtx75_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact "GTX75" model. Sets colour, mobile flag and a 240x320 screen, and rewrites the
        /// model to the same text.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_device_gtx75_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^GTX75$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "GTX75";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "GTX75";
            return true;
        }
        
        /// <summary>
        /// Parses the "UTS-&lt;digits&gt;M/&lt;d.d&gt;&lt;space&gt;" form. Example: "UTS-7126M/1.0
        /// ..." → DeviceName "7126M". Because of the ^ anchor, the "UTS-" must start the identity.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "(?i)^UTS-(?\'DeviceName\'[0-9]+M)\\/\\d\\.\\d\\s");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^UTS-(?\'DeviceName\'[0-9]+M)\\/\\d\\.\\d\\s");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // 7176M is checked only when the 7126M check returned false. The return value of the
            // second check is ignored.
            if ((this.Deviceshim_manufacturer_utstarcom_device_7126m_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_manufacturer_utstarcom_device_7176m_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact match on the bare captured name "7126M". It then expands both model keys to
        /// "UTS-7126M".
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_device_7126m_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^7126M$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "16384";
            dictionary["mobileDeviceModel"] = "UTS-7126M";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "UTS-7126M";
            return true;
        }
        
        /// <summary>
        /// Same values as the 7126M check, with the model expanded to "UTS-7176M".
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_device_7176m_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^7176M$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "16384";
            dictionary["mobileDeviceModel"] = "UTS-7176M";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "UTS-7176M";
            return true;
        }
        
        /// <summary>
        /// Captures "CDM" plus digits from the very start of the identity, which must be followed
        /// by "/" or whitespace. Example: "CDM8935/..." → "CDM8935". The ^ sits inside the named
        /// group, but the match is still anchored to the start.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "(?i)(?\'DeviceName\'^CDM[0-9]+)[/\\s]");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'^CDM[0-9]+)[/\\s]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Tries CDM8935 and falls back to CDM8950 only if the first returned false. A CDM name
            // matching neither keeps the captured text as the model.
            if ((this.Deviceshim_manufacturer_utstarcom_device_cdm8935_seq_1Process(headers, browserCaps) == false)) {
                this.Deviceshim_manufacturer_utstarcom_device_cdm8950_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact "CDM8935". Writes a 128x128 screen and a "131072" maximumRenderedPageSize.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_device_cdm8935_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^CDM8935$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "CDM8935";
            dictionary["screenPixelsHeight"] = "128";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "CDM8935";
            return true;
        }
        
        /// <summary>
        /// Exact "CDM8950". Writes a 176x185 screen and leaves maximumRenderedPageSize unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_device_cdm8950_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^CDM8950$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "CDM8950";
            dictionary["screenPixelsHeight"] = "185";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "CDM8950";
            return true;
        }
        
        /// <summary>
        /// Parses "utstar&lt;digits&gt;&lt;whitespace&gt;" at the start of the identity. Only the
        /// digits are captured: "utstar7075 ..." → "7075".
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_seq_7Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "(?i)^utstar(?\'DeviceName\'[0-9]+)\\s");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^utstar(?\'DeviceName\'[0-9]+)\\s");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            this.Deviceshim_manufacturer_utstarcom_device_7075_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact match on the digit-only name "7075" left by seq_7.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_device_7075_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^7075$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // Prefixes the digits again, so both model keys read "utstar7075" rather than the
            // captured "7075".
            dictionary["mobileDeviceModel"] = "utstar7075";
            dictionary["screenPixelsHeight"] = "128";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "utstar7075";
            return true;
        }
        
        /// <summary>
        /// Parses "TXT&lt;digits&gt;/" at the start of the identity. Unlike the CDM form, only a
        /// slash is accepted after the digits. Example: "TXT8010/..." → "TXT8010".
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_seq_8Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "(?i)(?\'DeviceName\'^TXT[0-9]+)/");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'^TXT[0-9]+)/");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            this.Deviceshim_manufacturer_utstarcom_device_txt8010_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact "TXT8010". Writes a 220x176 screen, wider than it is tall.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_device_txt8010_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^TXT8010$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "TXT8010";
            dictionary["screenPixelsHeight"] = "176";
            dictionary["screenPixelsWidth"] = "220";
            dictionary["_support_mobileDeviceModel"] = "TXT8010";
            return true;
        }
        
        /// <summary>
        /// Last UTStarcom format, reached only after seq_4 to seq_8 all returned false. It finds
        /// "UTStar-SMT&lt;digits&gt;;" anywhere in the identity. Example: "...; UTStar-SMT5800;
        /// ..." → "SMT5800". The trailing semicolon is required.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_seq_9Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "(?i)UTStar\\-(?\'DeviceName\'SMT[0-9]+);");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)UTStar\\-(?\'DeviceName\'SMT[0-9]+);");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            this.Deviceshim_manufacturer_utstarcom_device_smt5800_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact "SMT5800". Gives the device a 240x320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_utstarcom_device_smt5800_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(text, "^SMT5800$");
            if ((result == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // The model keys are replaced by the name "Libra", so the number "SMT5800" no longer
            // appears in `_support_mobileDeviceModel`.
            dictionary["mobileDeviceModel"] = "Libra";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "Libra";
            return true;
        }
        
        /// <summary>
        /// Recognises an IEMobile identity that carries a screen size followed by an "XV"-prefixed
        /// device code. It sets the manufacturer to "Verizon" and the model to that code.
        /// </summary>
        private bool Deviceshim_manufacturer_verizon_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary dictionary = browserCaps.Capabilities;
            String text = ((string)(dictionary["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern requires "IEMobile", a version "d.d+", a closing parenthesis, a "WxH"
            // size, then "; XV<digits>;". Example: "IEMobile 6.12) 240x320; XV6900;" → DeviceName
            // "XV6900". Under (?i), "xv" in lower case is captured as written.
            bool result = worker.ProcessRegex(text, "(?i)IEMobile\\s\\d\\.[\\d]+\\)\\s\\d+x\\d+;\\s(?\'DeviceName\'[X][V][\\d]+);");
            if ((result == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)IEMobile\\s\\d\\.[\\d]+\\)\\s\\d+x\\d+;\\s(?\'DeviceName\'[X][V][\\d]+);");
            dictionary["mobileDeviceManufacturer"] = "Verizon";
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The device-level result is ignored. True is returned for any identity that matched
            // the Verizon pattern.
            this.Deviceshim_manufacturer_verizon_device_xv6900_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
