/*
 * Fills in mobile-device capability values by matching strings already held in the browser
 * capabilities dictionary against regular expressions and, on a match, writing fixed values as
 * strings. Manufacturer-level methods read the raw "_support_deviceIdentity" entry and capture a
 * model name into "_support_mobileDeviceModel". Some of them then try device-level methods in a
 * fixed order, chained with short-circuiting ||, so the first device method that matches writes
 * its values and the rest are skipped. Device-level methods read only
 * "_support_mobileDeviceModel", need an exact, case-sensitive match, and then overwrite screen,
 * colour and model entries. Each method returns false only when its own gate pattern fails; a
 * manufacturer method whose gate matched returns true even when none of its device methods do. The
 * dictionary is the only state the methods share, so each one must run after whatever wrote the
 * entry it reads.
 */
namespace ASP
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Caching;
    using System.Web.DataAccess;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Configuration;
    using System.Collections.Specialized;
    using System.Text.RegularExpressions;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Device-level handler. It succeeds only when the stored model string is exactly the
        /// pattern's text: the ^ and $ anchors reject longer strings that merely contain it, and
        /// without a (?i) flag a lowercase value fails. On success it writes a 176 by 220 screen at
        /// 18 bits per pixel (2^18 = 262,144 colours), together with a page size limit, and returns
        /// true. That true lets a caller that chains handlers with || stop trying siblings.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Every write below goes into the dictionary that browserCaps.Capabilities returns,
            // which is how results reach later handlers that read the same keys.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the model name stored under the internal "_support_" key rather than a request
            // header, so this handler depends on an earlier step having set that key.
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            // A fresh worker is built for each method and bound to browserCaps; this handler uses
            // it only as a yes/no gate, because its pattern has no named group.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only an exact match passes, so a stored value with a hyphen inserted after the
            // letters fails here. That matters because this method itself writes the hyphenated
            // form back to the same key.
            if ((worker.ProcessRegex(s0, "^VX8300$") == false))
            {
                // Returning before any write leaves the dictionary as it was, so the next sibling
                // in an || chain sees the same model string.
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            // 131072 is 128 × 1024. Only some handlers set this limit; the others leave whatever
            // value the dictionary already held.
            caps["MaximumRenderedPageSize"] = "131072";
            // The display name differs from the matched string by an inserted hyphen.
            caps["mobileDeviceModel"] = "VX-8300";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["SupportsTouchScreen"] = "false";
            // After this overwrite the internal key no longer satisfies this handler's own
            // anchored pattern, so running the same handlers again over this dictionary would not
            // match a second time.
            caps["_support_mobileDeviceModel"] = "VX-8300";
            return true;
        }
        
        /// <summary>
        /// Same gate-then-write shape as the previous handler. This profile keeps the 176 by 220
        /// screen but uses 16-bit colour (65,536 colours) and sets no page size limit, so any
        /// earlier MaximumRenderedPageSize stays.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8350_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX8350$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["mobileDeviceModel"] = "VX-8350";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX-8350";
            return true;
        }
        
        /// <summary>
        /// Portrait 240 by 320 profile at 16 bits. Only the anchored pattern decides whether it
        /// applies; nothing else in the method is checked.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8500_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX8500$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["mobileDeviceModel"] = "VX-8500";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX-8500";
            return true;
        }
        
        /// <summary>
        /// Same 240 by 320, 16-bit profile as the previous handler, plus version entries.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX8550$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            // This is the only handler shown that sets MajorVersion and MinorVersion. They are
            // stored as two separate strings, "6" and "2", rather than as one combined version
            // value.
            caps["MajorVersion"] = "6";
            caps["MinorVersion"] = "2";
            caps["mobileDeviceModel"] = "VX-8550";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX-8550";
            return true;
        }
        
        /// <summary>
        /// Here the display name and the internal key keep the matched form without a hyphen. After
        /// a match the stored value still satisfies this handler's own pattern, so evaluating it
        /// again would match again.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8560_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX8560$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["mobileDeviceModel"] = "VX8560";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX8560";
            return true;
        }
        
        /// <summary>
        /// 176 by 220 at 16 bits, the same geometry as the first two handlers. Both names are
        /// stored in hyphenated form.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX8600$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["mobileDeviceModel"] = "VX-8600";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX-8600";
            return true;
        }
        
        /// <summary>
        /// The stored name keeps the unhyphenated matched form.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX8610$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["mobileDeviceModel"] = "VX8610";
            // 8 bits gives 2^8 = 256 colours, the lowest depth among the handlers shown.
            caps["ScreenBitDepth"] = "8";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX8610";
            return true;
        }
        
        /// <summary>
        /// Portrait 240 by 320 at 16 bits with hyphenated names; it writes the same set of keys as
        /// most of its neighbours.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx8700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX8700$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["mobileDeviceModel"] = "VX-8700";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX-8700";
            return true;
        }
        
        /// <summary>
        /// Landscape profile: the width of 320 exceeds the height of 194. It also records keyboard
        /// input and a 131072 page limit, and uses 24-bit depth (2^24, about 16.7 million colours).
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx9100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX9100$") == false))
            {
                return false;
            }
            caps["inputType"] = "keyboard";
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["MaximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "VX-9100";
            caps["ScreenBitDepth"] = "24";
            caps["screenPixelsHeight"] = "194";
            caps["screenPixelsWidth"] = "320";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX-9100";
            return true;
        }
        
        /// <summary>
        /// Portrait 240 by 320 at 16 bits, with hyphenated display and internal names written after
        /// the exact match.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx9400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX9400$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["mobileDeviceModel"] = "VX-9400";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX-9400";
            return true;
        }
        
        /// <summary>
        /// Landscape 320 by 256 at 18 bits with keyboard input.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx9800_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX9800$") == false))
            {
                return false;
            }
            caps["inputType"] = "keyboard";
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            // 32768 is 32 × 1024, a quarter of the 131072 limit that other handlers here set.
            caps["MaximumRenderedPageSize"] = "32768";
            caps["mobileDeviceModel"] = "VX-9800";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "256";
            caps["screenPixelsWidth"] = "320";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX-9800";
            return true;
        }
        
        /// <summary>
        /// Landscape 320 by 240 at 16 bits with keyboard input. The stored name keeps the
        /// unhyphenated matched form.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx9900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX9900$") == false))
            {
                return false;
            }
            caps["InputType"] = "keyboard";
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["mobileDeviceModel"] = "VX9900";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "240";
            caps["screenPixelsWidth"] = "320";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "VX9900";
            return true;
        }
        
        /// <summary>
        /// Manufacturer-level handler. It matches the raw identity, captures a model name, stores
        /// it in both the public and the internal model keys, and then offers it to four device
        /// handlers in order. After its gate passes it never fails: it returns true whether or not
        /// a device handler matched, so a caller treats the manufacturer as found even for a model
        /// none of the four recognise.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_seq_11Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Unlike the device handlers, this one reads the raw identity entry, so it must run
            // after whatever populated "_support_deviceIdentity".
            string s0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is case-insensitive and not anchored at the start, but $ anchors the end.
            // It needs the token, one whitespace character, and then an alphanumeric run that
            // reaches the end of the string. A trailing "/1.0" or ")" after the name makes it
            // fail, because '/', '.' and ')' are outside [a-zA-Z0-9].
            if ((worker.ProcessRegex(s0, "(?i)LGE\\s(?\'DeviceName\'[a-zA-Z0-9]+)$") == false))
            {
                return false;
            }
            // Rereads the same key and reruns the same pattern, so the worker's stored groups come
            // from this match before worker["${DeviceName}"] reads them.
            string s1 = ((string)(caps["_support_deviceIdentity"]));
            // Match group: DeviceName
            worker.ProcessRegex(s1, "(?i)LGE\\s(?\'DeviceName\'[a-zA-Z0-9]+)$");
            // The capture keeps the input's letter case, because (?i) affects matching only; a
            // model written in lowercase is stored in lowercase.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            // This internal key is what the device handlers below read, so it has to be written
            // before the chain starts.
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Handlers are tried left to right and the first to return true stops the chain. Their
            // patterns are case-sensitive and anchored, so a model captured in lowercase, or with
            // extra characters, matches none of them. In that case only the two model entries
            // written just above remain.
            if ((((this.Deviceshim_manufacturer_lg_device_vx10000_seq_1Process(headers, browserCaps) || this.Deviceshim_manufacturer_lg_device_vx9700_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_lg_device_vx9600_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_lg_device_vx11000_seq_1Process(headers, browserCaps)))
            {
                // Both exits return true, so the chain's result decides only which capabilities
                // were written, not what this method reports.
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// Portrait 240 by 400 with a 131072 page limit. It writes only the mobile flag, the page
        /// limit, the screen size and the model names. IsColor, bit depth, javascript and touch
        /// entries keep whatever values they already had.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx10000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX10000$") == false))
            {
                return false;
            }
            caps["IsMobileDevice"] = "true";
            caps["MaximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "VX10000";
            caps["screenPixelsHeight"] = "400";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "VX10000";
            return true;
        }
        
        /// <summary>
        /// Same 240 by 400 geometry and 131072 limit as the previous handler. It also sets IsColor
        /// but leaves bit depth, javascript and touch entries untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx9700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX9700$") == false))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["MaximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "VX9700";
            caps["screenPixelsHeight"] = "400";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "VX9700";
            return true;
        }
        
        /// <summary>
        /// Same 240 by 400 geometry and 131072 page limit as the two handlers before it, with no
        /// colour entry written.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx9600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX9600$") == false))
            {
                return false;
            }
            caps["IsMobileDevice"] = "true";
            caps["MaximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "VX96000";
            caps["screenPixelsHeight"] = "400";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "VX96000";
            return true;
        }
        
        /// <summary>
        /// Writes the fewest entries of the handlers shown: the model names and a 480 by 800
        /// screen. IsMobileDevice is not set here, so it keeps whatever an earlier step stored.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_vx11000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "^VX11000$") == false))
            {
                return false;
            }
            caps["mobileDeviceModel"] = "VX11000";
            caps["screenPixelsHeight"] = "800";
            caps["screenPixelsWidth"] = "480";
            caps["_support_mobileDeviceModel"] = "VX11000";
            return true;
        }
        
        /// <summary>
        /// Manufacturer-level handler with no device children. It sets only the internal model key
        /// from the capture and leaves the public mobileDeviceModel untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_microsoft_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern needs the vendor token, whitespace, the fixed name, whitespace, one
            // digit, a dot, one digit, and then a closing parenthesis. A two-digit minor such as
            // "4.10)" fails, because ')' must directly follow the single digit after the dot.
            if ((worker.ProcessRegex(s0, "(?i)Microsoft\\s(?\'DeviceName\'ZuneHD)\\s\\d\\.\\d\\)") == false))
            {
                return false;
            }
            string s1 = ((string)(caps["_support_deviceIdentity"]));
            // Match group: DeviceName
            worker.ProcessRegex(s1, "(?i)Microsoft\\s(?\'DeviceName\'ZuneHD)\\s\\d\\.\\d\\)");
            // The group is a literal, so the captured value can differ from it only in letter
            // case, which (?i) lets vary.
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Capture-only handler with a case-insensitive pattern that is not anchored. It needs a
        /// browser token, '/', a version made of digits and dots, and a hyphen. The captured name
        /// is a fixed three-letter prefix followed by zero or more digits. Because \d* can match
        /// nothing, an identity with just the prefix after the hyphen still succeeds and captures
        /// the bare prefix.
        /// </summary>
        private bool Deviceshim_manufacturer_mitsubishi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(s0, "(?i)UP\\.Browser/[\\d\\.]+\\-(?\'DeviceName\'MIT\\d*)") == false))
            {
                return false;
            }
            string s1 = ((string)(caps["_support_deviceIdentity"]));
            // Match group: DeviceName
            worker.ProcessRegex(s1, "(?i)UP\\.Browser/[\\d\\.]+\\-(?\'DeviceName\'MIT\\d*)");
            // Only the internal key is set. mobileDeviceModel is left to some other step, and this
            // method calls no device handlers.
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Manufacturer-level gate that tries five more specific handlers in order once it passes.
        /// It returns true after a gate match regardless of their results.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The alternation is not anchored and is case-insensitive, so the token can appear
            // anywhere. The optional (O) lets both the short and the slightly longer hyphenated
            // forms qualify, while the full-name alternative needs no hyphen.
            if ((worker.ProcessRegex(s0, "(?i)(MOT(O)?-|Motorola)") == false))
            {
                return false;
            }
            // Written before any child runs, so the manufacturer is recorded even if no child
            // recognises the identity.
            caps["mobileDeviceManufacturer"] = "Motorola";
            // The first child to return true ends the chain. When two children's patterns both fit
            // an identity, only the earlier one writes its values, so reordering changes results.
            if (((((this.Deviceshim_manufacturer_motorola_seq_6Process(headers, browserCaps) || this.Deviceshim_manufacturer_motorola_seq_7Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_motorola_seq_8Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_motorola_seq_9Process(headers, browserCaps)) 
                        || this.Deviceshim_manufacturer_motorola_seq_10Process(headers, browserCaps)))
            {
                return true;
            }
            // Reached when no child matched; the method still reports success with only the
            // manufacturer entry written here.
            return true;
        }
        
        /// <summary>
        /// Handles identities that begin with the literal prefix and a hyphen. It captures the
        /// model, stores it in the public and internal keys, and then offers it to a long ordered
        /// list of device handlers. It returns true after its gate matches, whatever the device
        /// handlers do.
        /// </summary>
        private bool Deviceshim_manufacturer_motorola_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string s0 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ pins the prefix to the start, and the negative lookahead rejects the identity
            // when the next four letters spell the lookahead's word in any case. The name is a
            // greedy run of letters, digits, '_', '.' and '-', and must be followed by '/',
            // whitespace, '@' or '('. For prefix, then "A1.b-2/1.0", the capture is "A1.b-2". If
            // the first character outside that set is something else, such as ';', or the string
            // ends, the match fails.
            if ((worker.ProcessRegex(s0, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]") == false))
            {
                return false;
            }
            // Rereads the identity and reruns the pattern so the worker holds this string's
            // DeviceName group before it is read.
            string s1 = ((string)(caps["_support_deviceIdentity"]));
            // Match group: DeviceName
            worker.ProcessRegex(s1, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            // The model text is kept exactly as captured, including any dots, underscores or
            // hyphens, and in the input's letter case.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            // The device handlers called next read only this internal key, so it must be set
            // before the chain.
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Short-circuit || over the device handlers in the listed order; the first to return
            // true stops the rest. If a model would satisfy more than one handler, only the
            // earliest writes its values. Inserting or moving a handler can therefore change the
            // result for any model that an earlier handler also accepts.
            if ((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((((this.Deviceshim_manufacturer_motorola_device_20_1__seq_1Process(headers, browserCaps) || this.Deviceshim_manufacturer_motorola_device_24_0__seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_24_1__seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_8720__seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_3b_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_3d_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_3e_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_5b_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_5c_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_6e_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_7a_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_7f_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_a_b2_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_charl_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_cool0_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_e770_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_e770v_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_e770vm_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_e8_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_e815__seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_em25_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_em28_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_em330_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_em35_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_gatw__seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_jfjk0_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_jfjkn_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_k1_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_k1_seq_3Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_k1m_seq_3Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_k1m_parrot_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_k1t_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_k1v_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_ncr_0_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_pars__seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_pars1_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_pebl_u3_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_q11_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_q9_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_q9w_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_qa30_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_r38_0_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_r901__seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3x_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3xm_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3xr_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3xv_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3xvm_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3xx_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3xxr_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3xxr_j_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_razrv3xxv_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_spark_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_u9_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v3am_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v3c_seq_3Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v3i_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v3r_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v3r_seq_3Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v3re_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v3s_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v3v_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v8_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v9m_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_v9mm_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_ve240_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w220_1_0_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w375_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w385_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w385m_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w385_parrot_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w388_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w396_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w450_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w6_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_w766_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_z6_seq_1Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_z6m_seq_3Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_zn200_seq_2Process(headers, browserCaps)) 
                                        || this.Deviceshim_manufacturer_motorola_device_zn5_seq_1Process(headers, browserCaps)))
            {
                // Reached when some device handler matched; its values are already in the
                // dictionary.
                return true;
            }
            // Reached when none matched. The captured model in both keys stays as written above,
            // and the method still reports success.
            return true;
        }
    }
}
