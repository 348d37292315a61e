/*
 * Sets browser capabilities for Motorola handsets, plus two identity checks, by running regular
 * expressions over strings already stored in the browser capabilities dictionary. The Motorola
 * identity matchers test the raw _support_deviceIdentity value and pull a model name out of the
 * named DeviceName group. They store that name and then try device matchers in a fixed order. Each
 * device matcher compares the stored _support_mobileDeviceModel exactly and, on success, writes
 * fixed capability strings such as screen size and colour support. All methods share state only
 * through browserCaps.Capabilities, and each returns true when its own pattern matched and false,
 * with nothing written, otherwise.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;

namespace ASP {
public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
    /// <summary>
    /// Matches the stored model against the exact text "motorola E770v", anchored at both ends, so
    /// a value with any extra character before or after it fails. On a match it marks a colour
    /// mobile device with a 176 by 220 pixel screen.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_motorola_e770v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        // The input comes from the shared dictionary rather than from headers, so this check
        // depends on an earlier step having stored a model name under this key.
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        // A new RegexWorker is built over browserCaps on each call, and ProcessRegex reports
        // whether the pattern matched the given string.
        bool result = worker.ProcessRegex(stringParam, "^motorola E770v$");
        if (!result) {
            return false;
        }
        // Every value is written as a string, whether it is a boolean flag or a pixel count.
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["mobileDeviceModel"] = "E770v";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        // Overwriting the lookup key with the short name means any later matcher that reads
        // _support_mobileDeviceModel sees "E770v", not "motorola E770v".
        results["_support_mobileDeviceModel"] = "E770v";
        return true;
    }
    /// <summary>
    /// Has the same shape as the E770v matcher but tests the exact text "Motorola V3". Both the
    /// reported model and the stored lookup key become "V3", with a 176 by 220 screen.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_motorola_v3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^Motorola V3$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["mobileDeviceModel"] = "V3";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["_support_mobileDeviceModel"] = "V3";
        return true;
    }
    /// <summary>
    /// A second V3 matcher for the all-lowercase spelling "motorola v3". It writes the same values
    /// as the "Motorola V3" matcher, so either spelling ends with model "V3".
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_motorola_v3_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^motorola v3$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["mobileDeviceModel"] = "V3";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["_support_mobileDeviceModel"] = "V3";
        return true;
    }
    /// <summary>
    /// This identity matcher needs "Motorola" at the very start of _support_deviceIdentity, then an
    /// underscore or hyphen, then a name of letters, digits and hyphens that ends at a whitespace
    /// character. For "MOTOROLA-K1m-boost X", (?i) lets the upper-case prefix match and DeviceName
    /// captures "K1m-boost".
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_deviceIdentity"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        // The \s after the group only marks where the name ends and is not captured, so a name
        // that runs to the end of the string fails to match.
        bool result = worker.ProcessRegex(stringParam, "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
        if (!result) {
            return false;
        }
        // The worker is matched again on the same identity string, and the indexer on the next
        // lines reads DeviceName from this latest match.
        worker.ProcessRegex((string)results["_support_deviceIdentity"], "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
        // worker["${DeviceName}"] expands the group reference into the captured text, for example
        // "K1m-boost". Storing it under both keys leaves a model name in place even if no device
        // matcher below succeeds.
        results["mobileDeviceModel"] = worker["${DeviceName}"];
        results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
        // The || chain runs the device matchers left to right and stops at the first that returns
        // true, so at most one device's values are written. Tracing "K1m-boost": the V3c, C290,
        // C290-boost, ic502, ic902 and K1m checks fail, and the K1m-boost matcher succeeds and
        // rewrites the model to "K1m". The remaining matchers never run, and the empty body means
        // a miss raises nothing.
        if (!(this.Deviceshim_manufacturer_motorola_device_v3c_seq_4Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_c290_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_c290_boost_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_ic502_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_ic902_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_k1m_seq_4Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_k1m_boost_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_qa30_seq_2Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_v3m_seq_2Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_v3m_seq_3Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_v3m_red_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_v9m_seq_2Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_w385_seq_3Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_w385_pls_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_w385_qwest_seq_1Process(headers, browserCaps) || this.Deviceshim_manufacturer_motorola_device_z6m_seq_4Process(headers, browserCaps))))))))))))))))) {
        }
        // True is returned once the identity pattern matched, whether or not any device matcher
        // did, so the result reports only the manufacturer match.
        return true;
    }
    /// <summary>
    /// Exact match on "V3c". Besides the screen size it turns javascript off and sets a 16-bit
    /// depth and no touch screen. Its MaximumRenderedPageSize of 3000 is the smallest page limit
    /// among these matchers.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_v3c_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^V3c$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "3000";
        results["mobileDeviceModel"] = "V3c";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "V3c";
        return true;
    }
    /// <summary>
    /// Exact match on "C290", giving a 128 by 160 screen. It sets only the colour, mobile and size
    /// keys, so javascript, page size and bit depth are left as they were.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_c290_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^C290$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["mobileDeviceModel"] = "C290";
        results["screenPixelsHeight"] = "160";
        results["screenPixelsWidth"] = "128";
        results["_support_mobileDeviceModel"] = "C290";
        return true;
    }
    /// <summary>
    /// Matches the "C290-boost" variant but reports the model as plain "C290", so both variants end
    /// with the same model name. Only this variant also turns javascript off and sets a 65536 page
    /// size.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_c290_boost_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^C290-boost$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "65536";
        results["mobileDeviceModel"] = "C290";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "160";
        results["screenPixelsWidth"] = "128";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "C290";
        return true;
    }
    /// <summary>
    /// "ic502" is matched in lower case as written. It gets a 176 by 200 screen, unlike the 176 by
    /// 220 used by the V3-family matchers.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_ic502_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^ic502$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "26000";
        results["mobileDeviceModel"] = "ic502";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "200";
        results["screenPixelsWidth"] = "176";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "ic502";
        return true;
    }
    /// <summary>
    /// "ic902" shares the 240 by 320 screen of the V9m and Z6m matchers, and the 524288 page size
    /// of the K1m, V3m and W385 matchers.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_ic902_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^ic902$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "524288";
        results["mobileDeviceModel"] = "ic902";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "320";
        results["screenPixelsWidth"] = "240";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "ic902";
        return true;
    }
    /// <summary>
    /// K1m and its boost variant set javascript to "true". Every other matcher in the first
    /// Motorola chain either sets it to "false" or leaves it unset.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_k1m_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^K1m$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "true";
        results["MaximumRenderedPageSize"] = "524288";
        results["mobileDeviceModel"] = "K1m";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "K1m";
        return true;
    }
    /// <summary>
    /// Writes the same values as the K1m matcher, so "K1m-boost" collapses to model "K1m". Because
    /// "^K1m$" fails on "K1m-boost", the chain goes on to reach this matcher.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_k1m_boost_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^K1m-boost$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "true";
        results["MaximumRenderedPageSize"] = "524288";
        results["mobileDeviceModel"] = "K1m";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "K1m";
        return true;
    }
    /// <summary>
    /// "QA30" gets a landscape screen, 320 wide and 240 high, like the Q9c and Q9m matchers. Its
    /// page-size key is written with a lower-case first letter, as in the Z6m, Q9c and Q9m
    /// matchers.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_qa30_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^QA30$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["maximumRenderedPageSize"] = "131072";
        results["mobileDeviceModel"] = "QA30";
        results["screenPixelsHeight"] = "240";
        results["screenPixelsWidth"] = "320";
        results["_support_mobileDeviceModel"] = "QA30";
        return true;
    }
    /// <summary>
    /// "V3m" receives the full key set of javascript, page size, bit depth and touch screen, with a
    /// 176 by 220 screen.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_v3m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^V3m$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "524288";
        results["mobileDeviceModel"] = "V3m";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "V3m";
        return true;
    }
    /// <summary>
    /// The "V3M" spelling has its own matcher, which also reports model "V3m" but writes only the
    /// colour, mobile and size keys. The two spellings therefore end with different sets of
    /// capabilities.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_v3m_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^V3M$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["mobileDeviceModel"] = "V3m";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["_support_mobileDeviceModel"] = "V3m";
        return true;
    }
    /// <summary>
    /// "V3m-Red" writes exactly what the "V3m" matcher writes, including model "V3m", so the colour
    /// suffix is dropped from the stored name.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_v3m_red_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^V3m-Red$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "524288";
        results["mobileDeviceModel"] = "V3m";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "V3m";
        return true;
    }
    /// <summary>
    /// "V9m" pairs a 240 by 320 screen with a 16384 page size, the same values the Z6m matcher
    /// uses.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_v9m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^V9m$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "16384";
        results["mobileDeviceModel"] = "V9m";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "320";
        results["screenPixelsWidth"] = "240";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "V9m";
        return true;
    }
    /// <summary>
    /// The pattern "w385" is lower case but the stored model becomes "W385", so after a match the
    /// lookup key no longer equals the text that matched.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_w385_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^w385$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "524288";
        results["mobileDeviceModel"] = "W385";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "160";
        results["screenPixelsWidth"] = "128";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "W385";
        return true;
    }
    /// <summary>
    /// Unlike the plain w385 matcher, this one keeps the "-PLS" suffix in the stored model. It
    /// writes only the colour, mobile and 128 by 160 size keys.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_w385_pls_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^w385-PLS$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["mobileDeviceModel"] = "w385-PLS";
        results["screenPixelsHeight"] = "160";
        results["screenPixelsWidth"] = "128";
        results["_support_mobileDeviceModel"] = "w385-PLS";
        return true;
    }
    /// <summary>
    /// Works like the PLS variant but for "w385-Qwest", keeping the full suffixed name as the
    /// model.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_w385_qwest_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^w385-Qwest$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["mobileDeviceModel"] = "w385-Qwest";
        results["screenPixelsHeight"] = "160";
        results["screenPixelsWidth"] = "128";
        results["_support_mobileDeviceModel"] = "w385-Qwest";
        return true;
    }
    /// <summary>
    /// The last matcher in the first chain, reached only when all fifteen before it fail. "Z6m"
    /// gets a 240 by 320, 16-bit screen.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_z6m_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^Z6m$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["maximumRenderedPageSize"] = "16384";
        results["mobileDeviceModel"] = "Z6m";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "320";
        results["screenPixelsWidth"] = "240";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "Z6m";
        return true;
    }
    /// <summary>
    /// This identity matcher is unanchored and needs a semicolon and whitespace before "Motorola",
    /// then a space or hyphen. The name that follows may hold only letters and digits and must end
    /// at a semicolon or closing parenthesis. For "...; Motorola V8)" DeviceName is "V8".
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_seq_9Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_deviceIdentity"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        // Because the name class has no hyphen, "; Motorola V3m-Red)" fails here. After any prefix
        // of "V3m", the next character is neither part of the name nor an allowed terminator.
        bool result = worker.ProcessRegex(stringParam, "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
        if (!result) {
            return false;
        }
        // Re-running the match on the stored identity leaves this pattern's DeviceName in the
        // worker for the indexer below.
        worker.ProcessRegex((string)results["_support_deviceIdentity"], "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
        results["mobileDeviceModel"] = worker["${DeviceName}"];
        results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
        // Tries the Q9c, Q9m, V8 and V3i matchers in that order and stops at the first success.
        // For DeviceName "V8", the Q9c and Q9m checks fail, the V8 matcher renames the model to
        // "RAZR V8", and the V3i matcher is skipped.
        if (!(this.Deviceshim_manufacturer_motorola_device_q9c_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_q9m_seq_1Process(headers, browserCaps) || (this.Deviceshim_manufacturer_motorola_device_v8_seq_2Process(headers, browserCaps) || this.Deviceshim_manufacturer_motorola_device_v3i_seq_3Process(headers, browserCaps))))) {
        }
        // As in the first identity matcher, true means only that the identity pattern matched.
        return true;
    }
    /// <summary>
    /// Q9c writes keys such as isMobileDevice with a lower-case first letter and writes no colour
    /// key. It sets inputType to "keyboard" and platform to "Windows Mobile OS", which no matcher
    /// in the first chain writes.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_q9c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^Q9c$");
        if (!result) {
            return false;
        }
        results["inputType"] = "keyboard";
        results["isMobileDevice"] = "true";
        results["javascript"] = "true";
        results["maximumRenderedPageSize"] = "300000";
        results["mobileDeviceModel"] = "Q9c";
        results["platform"] = "Windows Mobile OS";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "240";
        results["screenPixelsWidth"] = "320";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "Q9c";
        return true;
    }
    /// <summary>
    /// Identical to the Q9c matcher apart from the exact match and model name "Q9m".
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_q9m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^Q9m$");
        if (!result) {
            return false;
        }
        results["inputType"] = "keyboard";
        results["isMobileDevice"] = "true";
        results["javascript"] = "true";
        results["maximumRenderedPageSize"] = "300000";
        results["mobileDeviceModel"] = "Q9m";
        results["platform"] = "Windows Mobile OS";
        results["ScreenBitDepth"] = "16";
        results["screenPixelsHeight"] = "240";
        results["screenPixelsWidth"] = "320";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "Q9m";
        return true;
    }
    /// <summary>
    /// V8 is the only matcher here with a 24-bit screen depth and a Linux platform, and its 1047680
    /// page size is the largest. The stored model name gains a prefix and becomes "RAZR V8".
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_v8_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^V8$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["Javascript"] = "true";
        results["MaximumRenderedPageSize"] = "1047680";
        results["mobileDeviceModel"] = "RAZR V8";
        results["Platform"] = "Linux";
        results["ScreenBitDepth"] = "24";
        results["screenPixelsHeight"] = "320";
        results["screenPixelsWidth"] = "240";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "RAZR V8";
        return true;
    }
    /// <summary>
    /// V3i sets an 18-bit depth and a 10000 page size with javascript off. It runs only after the
    /// Q9c, Q9m and V8 checks have failed.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_device_v3i_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_mobileDeviceModel"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "^V3i$");
        if (!result) {
            return false;
        }
        results["IsColor"] = "true";
        results["IsMobileDevice"] = "true";
        results["javascript"] = "false";
        results["MaximumRenderedPageSize"] = "10000";
        results["mobileDeviceModel"] = "V3i";
        results["ScreenBitDepth"] = "18";
        results["screenPixelsHeight"] = "220";
        results["screenPixelsWidth"] = "176";
        results["SupportsTouchScreen"] = "false";
        results["_support_mobileDeviceModel"] = "V3i";
        return true;
    }
    /// <summary>
    /// This identity matcher needs "MOTO-" at the very start, then a name of word characters, dots
    /// and hyphens that ends at a slash, whitespace, "@" or "(". For "MOTO-V3.1/x" the greedy group
    /// takes "V3.1" and stops at the slash.
    /// </summary>
    private bool Deviceshim_manufacturer_motorola_seq_10Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_deviceIdentity"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "(?i)^MOTO-(?\'DeviceName\'[\\w\\d_\\.\\-]+)[/\\s@\\(]");
        if (!result) {
            return false;
        }
        // This is the same re-run as in the other identity matchers, so the indexer reads this
        // pattern's DeviceName.
        worker.ProcessRegex((string)results["_support_deviceIdentity"], "(?i)^MOTO-(?\'DeviceName\'[\\w\\d_\\.\\-]+)[/\\s@\\(]");
        results["mobileDeviceModel"] = worker["${DeviceName}"];
        // No device chain follows, so the captured name, such as "V3.1", stays as both the
        // reported model and the lookup key.
        results["_support_mobileDeviceModel"] = worker["${DeviceName}"];
        return true;
    }
    /// <summary>
    /// Matches an identity that starts with "TSM-", or with "TSM", one or more digits and a slash,
    /// as in "TSM100/". It writes no capabilities and only reports whether the pattern matched.
    /// </summary>
    private bool Deviceshim_manufacturer_movistar_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_deviceIdentity"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        // Each alternative is anchored with ^, so "TSM" elsewhere in the string does not count,
        // and (?i) lets "tsm-" match too.
        bool result = worker.ProcessRegex(stringParam, "(?i)(^TSM-)|(^TSM[\\d]+/)");
        if (!result) {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Reports a match when "NEC" appears anywhere in the identity, in any letter case, because the
    /// pattern has no anchor. Nothing is written to the capabilities.
    /// </summary>
    private bool Deviceshim_manufacturer_nec_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary results = browserCaps.Capabilities;
        string stringParam = (string)results["_support_deviceIdentity"];
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool result = worker.ProcessRegex(stringParam, "(?i)NEC");
        if (!result) {
            return false;
        }
        return true;
    }
}
}
