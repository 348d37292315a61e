/*
 * Refines the browser capability dictionary of an ASP.NET request for a family of handheld
 * devices, with one filter method per model or identity pattern. Each filter reads a key already
 * held in browserCaps.Capabilities and tests it with a RegexWorker. On a match it writes
 * string-valued capabilities, such as screen size and colour support, back into that same
 * dictionary, and it returns whether it matched. The three identity filters read
 * _support_deviceIdentity and store an extracted model name in _support_mobileDeviceModel; the
 * model filters they call then match that key exactly, so the identity step has to run first. The
 * broadest identity filter tries its model filters in a fixed order and stops at the first one
 * that matches.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Model filter. It succeeds only when _support_mobileDeviceModel equals the model string
        /// in the pattern exactly, because ^ and $ anchor the whole value. On a miss it returns
        /// false and leaves the dictionary untouched, so an &amp;&amp; chain over such filters can
        /// move on to the next candidate. On a hit it overwrites nine keys, all with string values,
        /// and rewrites both model keys to the string it just matched.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6151_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            // The cast expects the stored value to be a string or null; any other object type
            // stored under this key would throw InvalidCastException here.
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            // A new worker is created on each call and bound to browserCaps, so captures left by
            // an earlier filter's match are not held in this worker.
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6151$");
            // Every write comes after this check, so a failed match returns with no capability
            // changed.
            if ((regexMatched == false)) {
                return false;
            }
            // Values are stored as strings: flag-like keys get "true" or "false", and sizes and
            // depths get decimal digits.
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "false";
            __filterResult__["mobileDeviceModel"] = "6151";
            // A depth of 18 bits allows 2^18 = 262,144 distinct colours; other filters in this
            // class use 12, 16 or 24.
            __filterResult__["ScreenBitDepth"] = "18";
            // This gives a portrait screen, 160 tall by 128 wide, which is 20,480 pixels in all.
            __filterResult__["screenPixelsHeight"] = "160";
            __filterResult__["screenPixelsWidth"] = "128";
            __filterResult__["SupportsTouchScreen"] = "false";
            // Writing back the key that was just matched keeps it equal to mobileDeviceModel for
            // any filter that reads it later on the same dictionary.
            __filterResult__["_support_mobileDeviceModel"] = "6151";
            return true;
        }
        
        /// <summary>
        /// Narrow filter: on an exact match it sets only the two screen dimensions. Model, colour
        /// and script keys keep whatever earlier steps stored. It still returns true, so an
        /// &amp;&amp; chain over it treats the model as handled.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6210_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6210$");
            if ((regexMatched == false)) {
                return false;
            }
            // The screen is 96 wide by 95 tall, nearly square, giving 9,120 pixels.
            __filterResult__["screenPixelsHeight"] = "95";
            __filterResult__["screenPixelsWidth"] = "96";
            return true;
        }
        
        /// <summary>
        /// Sets six keys. The javascript, bit-depth and touch-screen keys are not written, so any
        /// values already present for them survive the match.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6220_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6220$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["mobileDeviceModel"] = "6220";
            // The screen is square at 128 by 128, which is 16,384 pixels.
            __filterResult__["screenPixelsHeight"] = "128";
            __filterResult__["screenPixelsWidth"] = "128";
            __filterResult__["_support_mobileDeviceModel"] = "6220";
            return true;
        }
        
        /// <summary>
        /// Besides the usual colour, script, screen and touch keys, this filter records a keypad
        /// input type and a rendered-page size limit, eleven keys in all.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6230_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6230$");
            if ((regexMatched == false)) {
                return false;
            }
            // inputType takes a free-form word rather than true/false, unlike the flag keys around
            // it.
            __filterResult__["inputType"] = "telephoneKeypad";
            __filterResult__["IsColor"] = "true";
            __filterResult__["isMobileDevice"] = "true";
            __filterResult__["javascript"] = "false";
            // 131072 is 128 × 1024. Two other filters in this class write the same value to this
            // key.
            __filterResult__["MaximumRenderedPageSize"] = "131072";
            __filterResult__["mobileDeviceModel"] = "6230";
            // A 16-bit depth gives 2^16 = 65,536 colours.
            __filterResult__["ScreenBitDepth"] = "16";
            __filterResult__["screenPixelsHeight"] = "128";
            __filterResult__["screenPixelsWidth"] = "128";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "6230";
            return true;
        }
        
        /// <summary>
        /// Three other filters in this class write the same set of values, differing only in the
        /// model string: a 240 by 320 screen, 18-bit colour, javascript off and no touch screen. A
        /// change to one of them does not carry over to the others.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6233_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6233$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "false";
            __filterResult__["mobileDeviceModel"] = "6233";
            __filterResult__["ScreenBitDepth"] = "18";
            // The screen is 320 rows by 240 columns, which is 76,800 pixels.
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "6233";
            return true;
        }
        
        /// <summary>
        /// Same shape as the filter above. Only the anchored model string and the model value it
        /// writes differ.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6234_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6234$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "false";
            __filterResult__["mobileDeviceModel"] = "6234";
            __filterResult__["ScreenBitDepth"] = "18";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "6234";
            return true;
        }
        
        /// <summary>
        /// Differs from its 18-bit neighbours by setting both javaapplets and javascript to "true".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6280_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6280$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javaapplets"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["mobileDeviceModel"] = "6280";
            __filterResult__["ScreenBitDepth"] = "18";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "6280";
            return true;
        }
        
        /// <summary>
        /// Same values as the 240 by 320, 18-bit group above, with javascript off.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6288_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6288$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "false";
            __filterResult__["mobileDeviceModel"] = "6288";
            __filterResult__["ScreenBitDepth"] = "18";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "6288";
            return true;
        }
        
        /// <summary>
        /// Adds a platform value and a 24-bit depth, which is 2^24 = 16,777,216 colours, on top of
        /// the usual 240 by 320 screen keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6300$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["mobileDeviceModel"] = "6300";
            __filterResult__["Platform"] = "Symbian OS";
            __filterResult__["ScreenBitDepth"] = "24";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "6300";
            return true;
        }
        
        /// <summary>
        /// Another dimensions-only filter. Both model keys stay as they were, so the value it
        /// matched remains in place.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6500_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6500$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            return true;
        }
        
        /// <summary>
        /// Sets colour, mobile, model and a 240 by 320 screen, six keys, and leaves script, depth
        /// and touch keys as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6555_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6555$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["mobileDeviceModel"] = "6555";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["_support_mobileDeviceModel"] = "6555";
            return true;
        }
        
        /// <summary>
        /// Sets IsMobileDevice and a 164 by 170 screen only; both model keys keep the matched
        /// value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6630_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6630$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["screenPixelsHeight"] = "170";
            __filterResult__["screenPixelsWidth"] = "164";
            return true;
        }
        
        /// <summary>
        /// Sets colour, mobile and a 176 by 208 screen (36,608 pixels), and rewrites both model
        /// keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_9Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6680$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["isMobileDevice"] = "true";
            __filterResult__["mobileDeviceModel"] = "6680";
            __filterResult__["screenPixelsHeight"] = "208";
            __filterResult__["screenPixelsWidth"] = "176";
            __filterResult__["_support_mobileDeviceModel"] = "6680";
            return true;
        }
        
        /// <summary>
        /// Dimensions only: 176 by 208, the same size as the filter above, with no model or colour
        /// keys written.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6681_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6681$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["screenPixelsHeight"] = "208";
            __filterResult__["screenPixelsWidth"] = "176";
            return true;
        }
        
        /// <summary>
        /// Identical to the 18-bit group except that javascript is set to "true".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7373_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^7373$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["mobileDeviceModel"] = "7373";
            __filterResult__["ScreenBitDepth"] = "18";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "7373";
            return true;
        }
        
        /// <summary>
        /// Another member of the 240 by 320, 18-bit group with javascript off.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7390_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^7390$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "false";
            __filterResult__["mobileDeviceModel"] = "7390";
            __filterResult__["ScreenBitDepth"] = "18";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "7390";
            return true;
        }
        
        /// <summary>
        /// Sets colour, mobile, model and a 176 by 208 screen, six keys in all.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7610_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^7610$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["mobileDeviceModel"] = "7610";
            __filterResult__["screenPixelsHeight"] = "208";
            __filterResult__["screenPixelsWidth"] = "176";
            __filterResult__["_support_mobileDeviceModel"] = "7610";
            return true;
        }
        
        /// <summary>
        /// Identity filter. It reads _support_deviceIdentity instead of the model key. The
        /// case-insensitive pattern must match at the very start of the identity and end at a
        /// slash. The DeviceName group holds the literal word written inside it plus any following
        /// run of letters, digits and hyphens. For example, prefix + word + "QD/1.0" gives
        /// DeviceName = word + "QD".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_17Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "(?i)^NOKIA(?\'DeviceName\'N-Gage[a-zA-Z0-9\\-]*)/");
            if ((regexMatched == false)) {
                return false;
            }
            // Runs the same match again on the same key so that the worker's captures are in place
            // for the ${DeviceName} lookups below.
            __regexWorker__.ProcessRegex(((string)(__filterResult__["_support_deviceIdentity"])), "(?i)^NOKIA(?\'DeviceName\'N-Gage[a-zA-Z0-9\\-]*)/");
            // The capture goes into both model keys. No model filter is called after this, so
            // these two keys are the only changes this filter makes.
            __filterResult__["mobileDeviceModel"] = ((string)(__regexWorker__["${DeviceName}"]));
            __filterResult__["_support_mobileDeviceModel"] = ((string)(__regexWorker__["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Identity filter with a case-insensitive, unanchored pattern, so the manufacturer prefix
        /// may appear anywhere in the identity. DeviceName is an N, one or more digits, then the
        /// literal _8GB. For example, an identity containing prefix + "N12_8GB" gives DeviceName
        /// "N12_8GB".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_18Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "(?i)Nokia(?\'DeviceName\'N[0-9]+_8GB)");
            if ((regexMatched == false)) {
                return false;
            }
            // Repeats the match so that the captures read by the next two lines come from this
            // pattern on this key.
            __regexWorker__.ProcessRegex(((string)(__filterResult__["_support_deviceIdentity"])), "(?i)Nokia(?\'DeviceName\'N[0-9]+_8GB)");
            __filterResult__["mobileDeviceModel"] = ((string)(__regexWorker__["${DeviceName}"]));
            __filterResult__["_support_mobileDeviceModel"] = ((string)(__regexWorker__["${DeviceName}"]));
            // The model filter's result is ignored. This method returns true once the identity
            // matched, so the stored capture remains the model even when that filter adds nothing.
            // Because that filter is anchored and case-sensitive, a capture in other casing, such
            // as "n12_8gb", or with different digits gets no screen values.
            this.Deviceshim_manufacturer_nokia_device_n95_8gb_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Called from the identity filter above after it stores its capture. It accepts only one
        /// exact, case-sensitive string, then adds colour, mobile and a 176 by 208 screen, and
        /// writes the same string back to both model keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n95_8gb_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^N95_8GB$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["mobileDeviceModel"] = "N95_8GB";
            __filterResult__["screenPixelsHeight"] = "208";
            __filterResult__["screenPixelsWidth"] = "176";
            __filterResult__["_support_mobileDeviceModel"] = "N95_8GB";
            return true;
        }
        
        /// <summary>
        /// Broadest identity filter. The identity must contain a series token such as
        /// "Series60/3.1", one whitespace character, the prefix, then DeviceName (letters and
        /// digits). After that come an optional single separator (underscore, hyphen or a literal
        /// vertical bar, since | inside [] is not alternation), an optional version of word
        /// characters, and a slash. For example, "Series60/3.1 " + prefix + "AB12-3/" gives
        /// DeviceName "AB12" and DeviceVersion "3", while prefix + "AB12c/" gives "AB12c" with no
        /// version.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_19Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d" +
                    "\\w]+)?/");
            if ((regexMatched == false)) {
                return false;
            }
            // Repeats the match so that the worker holds this pattern's captures for the lookups
            // that follow.
            __regexWorker__.ProcessRegex(((string)(__filterResult__["_support_deviceIdentity"])), "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d" +
                    "\\w]+)?/");
            // Only DeviceName is stored. Both model keys are filled before the chain below because
            // the model filters in it read _support_mobileDeviceModel.
            __filterResult__["mobileDeviceModel"] = ((string)(__regexWorker__["${DeviceName}"]));
            __filterResult__["_support_mobileDeviceModel"] = ((string)(__regexWorker__["${DeviceName}"]));
            // Tries 34 model filters in this fixed order. Because && short-circuits, evaluation
            // stops at the first filter that returns true, and the filters after it are not
            // called. A matching filter may rewrite _support_mobileDeviceModel to a shorter or
            // longer name, which later filters in the chain then never see. Inserting a filter
            // earlier in the list can therefore shadow one further down.
            if (((((((((((((((((((((((((((((((((((this.Deviceshim_manufacturer_nokia_device_6110navigator_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_nokia_device_6120c_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n76_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n95_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n82_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_3250_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6630_seq_9Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n70_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e61_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e61i_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e65_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e63_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e66_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e71_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n81_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n73_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5700_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6110c_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6121c_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6124c_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e51_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e90_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n96_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5630d_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6720c_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n78_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6210navigator_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6220c_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6650d_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6730c_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e75_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n79_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n97_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5800d_seq_1Process(headers, browserCaps) == false))) {
                // Fallback that runs only when all 34 filters returned false; its own result is
                // ignored.
                this.Deviceshim_manufacturer_nokia_device_6680_seq_10Process(headers, browserCaps);
            }
            // Returns true as soon as the identity pattern matched, whether or not any model
            // filter did.
            return true;
        }
        
        /// <summary>
        /// Matches the full name with its text suffix but writes a shorter model string, the digits
        /// only, into both keys. Anything that reads _support_mobileDeviceModel afterwards sees the
        /// short form, not the matched name.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6110navigator_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6110Navigator$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["mobileDeviceModel"] = "6110";
            __filterResult__["platform"] = "Symbian OS";
            __filterResult__["ScreenBitDepth"] = "18";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "6110";
            return true;
        }
        
        /// <summary>
        /// Matches the name with its trailing c but stores it without the c. It also sets the
        /// 131072 page-size limit and a 24-bit depth.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6120c_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^6120c$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["MaximumRenderedPageSize"] = "131072";
            __filterResult__["mobileDeviceModel"] = "6120";
            __filterResult__["platform"] = "Symbian OS";
            __filterResult__["ScreenBitDepth"] = "24";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "6120";
            return true;
        }
        
        /// <summary>
        /// Eleven-key filter with javascript on, a platform value, 24-bit colour and a 240 by 320
        /// screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n76_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^N76$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["mobileDeviceModel"] = "N76";
            __filterResult__["platform"] = "Symbian OS";
            __filterResult__["ScreenBitDepth"] = "24";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "N76";
            return true;
        }
        
        /// <summary>
        /// Matches a bare model name but stores a longer value ending in _8GB-1 in both keys. An
        /// anchored match against the plain _8GB form, like the filter above, would not match this
        /// stored value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n95_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^N95$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["MaximumRenderedPageSize"] = "131072";
            __filterResult__["mobileDeviceModel"] = "N95_8GB-1";
            __filterResult__["platform"] = "Symbian OS";
            __filterResult__["ScreenBitDepth"] = "24";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "N95_8GB-1";
            return true;
        }
        
        /// <summary>
        /// Uses a 12-bit depth, the lowest in this class: 2^12 = 4,096 colours.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n82_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^N82$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["IsColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["mobileDeviceModel"] = "N82";
            __filterResult__["platform"] = "Symbian OS";
            __filterResult__["ScreenBitDepth"] = "12";
            __filterResult__["screenPixelsHeight"] = "320";
            __filterResult__["screenPixelsWidth"] = "240";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "N82";
            return true;
        }
        
        /// <summary>
        /// Sets javaapplets as well as javascript, a platform value, 24-bit depth and a 176 by 208
        /// screen. It is the sixth filter tried in the series chain above.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3250_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __filterResult__ = browserCaps.Capabilities;
            string __matchString__ = ((string)(__filterResult__["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker__ = new System.Web.Configuration.RegexWorker(browserCaps);
            bool regexMatched = __regexWorker__.ProcessRegex(__matchString__, "^3250$");
            if ((regexMatched == false)) {
                return false;
            }
            __filterResult__["isColor"] = "true";
            __filterResult__["IsMobileDevice"] = "true";
            __filterResult__["javaapplets"] = "true";
            __filterResult__["javascript"] = "true";
            __filterResult__["mobileDeviceModel"] = "3250";
            __filterResult__["platform"] = "Symbian OS";
            __filterResult__["screenBitDepth"] = "24";
            __filterResult__["screenPixelsHeight"] = "208";
            __filterResult__["screenPixelsWidth"] = "176";
            __filterResult__["SupportsTouchScreen"] = "false";
            __filterResult__["_support_mobileDeviceModel"] = "3250";
            return true;
        }
    }
}
