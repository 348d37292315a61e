/*
 * Sets browser capability entries from a request's device identity for a handful of devices, as
 * part of a partial ApplicationBrowserCapabilitiesFactory. Every method reads a value already in
 * browserCaps.Capabilities, either _support_deviceIdentity or _support_mobileDeviceModel, and
 * tests it with a RegexWorker bound to the same browserCaps. When the pattern fails, the method
 * returns false and writes nothing. When it matches, most methods write capability strings and
 * then return true. The Samsung methods form a tree: the manufacturer test stores the manufacturer
 * and then tries narrower tests in a fixed order, stopping at the first that returns true. The
 * SEC- test captures a raw model name into _support_mobileDeviceModel, which each device test
 * compares exactly and then replaces with a display name, so the device tests depend on that key
 * being written first.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Mobile;
    using System.Web.UI;
    using System.Web.UI.MobileControls;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Recognises the Wii by its identity text and records only the captured device name. It
        /// returns false with no writes when the identity does not contain the pattern.
        /// </summary>
        private bool Deviceshim_manufacturer_nintendo_device_wii_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The identity comes from the capabilities dictionary rather than from the headers
            // collection, so an earlier step must already have stored it under this key.
            string worker1 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern needs a literal "(Nintendo", one whitespace character, the word Wii, a
            // semicolon and another whitespace character. For example, "(Nintendo Wii; U;" matches
            // and captures DeviceName = "Wii", while "(Nintendo Wii)" fails because the semicolon
            // is missing. The match is case-sensitive, since there is no (?i) flag.
            bool flag3 = worker2.ProcessRegex(worker1, "\\(Nintendo\\s(?\'DeviceName\'Wii);\\s");
            if ((flag3 == false)) {
                return false;
            }
            // Runs the same pattern again on the same identity, so the worker holds this match's
            // groups when ${DeviceName} is expanded on the next line.
            worker2.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "\\(Nintendo\\s(?\'DeviceName\'Wii);\\s");
            // Only the internal _support_mobileDeviceModel key is written here, with the captured
            // text "Wii". The public mobileDeviceModel entry is left as it was.
            caps["_support_mobileDeviceModel"] = worker2["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Acts as a pure test: it returns true when the identity begins with ATTWS/2.0 and false
        /// otherwise. It sets no capabilities of its own.
        /// </summary>
        private bool Deviceshim_manufacturer_attws_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at the start and the (?i) flag makes it case-insensitive, so
            // "attws/2.0 ..." matches. The dot is escaped, so "ATTWS/2x0" does not match. Text
            // after "2.0" is not checked.
            bool flag3 = worker2.ProcessRegex(worker1, "(?i)^ATTWS/2\\.0");
            if ((flag3 == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Entry point for Samsung identities. It returns false when none of the Samsung markers
        /// appear. Otherwise it records the manufacturer, tries the model-specific rules in order,
        /// and returns true whatever those rules find.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive, and every alternative except ^sam- may occur
            // anywhere in the identity. For example, "Mozilla/4.0 SAMSUNG-SGH-E900" matches on
            // SAMSUNG, and "sam-x" matches only because it starts the string. The two string parts
            // are concatenated into one pattern, so "|(^sam-)" is simply one more alternative.
            bool flag3 = worker2.ProcessRegex(worker1, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))" +
                    "|(^sam-)");
            if ((flag3 == false)) {
                return false;
            }
            // The manufacturer is written before any model rule runs, so it stays "SAMSUNG" even
            // when none of the following rules recognise the model.
            caps["mobileDeviceManufacturer"] = "SAMSUNG";
            // The && chain evaluates left to right and stops at the first call that returns true,
            // because a true result makes that comparison false. At most one of seq_9 through
            // seq_18 applies its writes, earlier rules take priority over later ones, and
            // reordering the calls can change which rule wins.
            if (((Deviceshim_manufacturer_samsung_seq_9Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_seq_10Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_seq_11Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_seq_12Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_seq_13Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_seq_14Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_seq_15Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_seq_16Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_seq_17Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_samsung_seq_18Process(headers, browserCaps) == false))))))))))) {
                // Runs only when all ten earlier rules returned false, and its own result is
                // ignored. The method returns true whether or not this last rule matches.
                Deviceshim_manufacturer_samsung_device_sph_m800_seq_3Process(headers, browserCaps);
            }
            // True here only means the Samsung markers were found; the caller cannot tell from it
            // whether a model rule matched.
            return true;
        }
        
        /// <summary>
        /// Handles identities that start with "SEC-". It captures the raw model token, stores it in
        /// both model keys, and then lets the exact device rules below turn it into a display name
        /// and screen data.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_9Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is case-insensitive and anchored at the start. DeviceName takes "SEC-"
            // plus the longest run of letters and digits, which must be followed by whitespace, -,
            // /, comma, *, _ or the end of the string. For example, "SEC-SGHE900/1.0 ..." captures
            // "SEC-SGHE900". "SEC-SGH-E900 ..." captures only "SEC-SGH", because a hyphen cannot
            // be part of the token. "sec-sghe900" keeps its lower case in the capture.
            bool flag3 = worker2.ProcessRegex(worker1, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if ((flag3 == false)) {
                return false;
            }
            worker2.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            // The public model is set to the raw capture first, so it stays "SEC-..." when no
            // device rule matches.
            caps["mobileDeviceModel"] = worker2["${DeviceName}"];
            // Every device rule below reads this key, so it must be written before the chain runs.
            caps["_support_mobileDeviceModel"] = worker2["${DeviceName}"];
            // The same first-true-wins chain as in the manufacturer rule. For example, with
            // _support_mobileDeviceModel = "SEC-SGHE900", the B500 through E840 rules return
            // false, the E900 rule matches, and evaluation stops before sghe900_seq_2 and every
            // rule after it.
            if (((Deviceshim_manufacturer_samsung_device_sec_sghb500_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghc275l_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghc500_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghc516_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghe215l_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghe496_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghe840_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghe900_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghe900_seq_2Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghf300_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghi321n_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghj600_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghj600e_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghm300_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghm310l_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghm320l_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghm620_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghu600_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghu600b_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_manufacturer_samsung_device_sec_sghu900_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_samsung_device_sec_sghx686_seq_1Process(headers, browserCaps) == false)))))))))))))))))))))) {
                // Tried only when all twenty-one earlier device rules fail. Its result is ignored,
                // and this method returns true in either case.
                Deviceshim_manufacturer_samsung_device_sec_sghx836_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Device rules share this shape: an exact, case-sensitive comparison of
        /// _support_mobileDeviceModel, followed by fixed capability strings. This rule stores a 128
        /// wide by 160 high colour screen, and it returns false without writing when the stored
        /// model differs.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghb500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole stored value to be exactly "SEC-SGHB500".
            // "SEC-SGHB500X" or "sec-sghb500" fail this test.
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHB500$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            // The public model is replaced by the hyphenated display name, so a device that was
            // "SEC-SGHB500" after seq_9 now reports "SGH-B500".
            caps["mobileDeviceModel"] = "SGH-B500";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            // The internal key is overwritten as well, so after a match it no longer holds the raw
            // "SEC-" form that the device rules test.
            caps["_support_mobileDeviceModel"] = "SGH-B500";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHC275L". It sets a square 128 by 128 colour screen and the display
        /// name SGH-C275L.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghc275l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHC275L$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "SGH-C275L";
            caps["screenPixelsHeight"] = "128";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-C275L";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHC500". It stores a 128 wide by 160 high colour screen under the
        /// display name SGH-C500.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghc500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHC500$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "SGH-C500";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-C500";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHC516". Beyond the usual screen and name entries, it also sets
        /// maximumRenderedPageSize.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghc516_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHC516$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            // Like every value in this file, the page size is stored as a string ("16384"), not as
            // a number.
            caps["maximumRenderedPageSize"] = "16384";
            caps["mobileDeviceModel"] = "SGH-C516";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-C516";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHE215L". This rule sets the wider group of entries: javascript,
        /// page size, ScreenBitDepth and SupportsTouchScreen, along with the screen size.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghe215l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHE215L$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            // The javascript entry is explicitly "false" here, whereas E840, E900 and U600 set it
            // to "true".
            caps["javascript"] = "false";
            caps["maximumRenderedPageSize"] = "32768";
            caps["mobileDeviceModel"] = "SGH-E215L";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SGH-E215L";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHE496". It records a 176 wide by 220 high colour screen with a
        /// page size of 65536.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghe496_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHE496$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["maximumRenderedPageSize"] = "65536";
            caps["mobileDeviceModel"] = "SGH-E496";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["_support_mobileDeviceModel"] = "SGH-E496";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHE840". It sets a 240 by 320 screen with bit depth 18 and
        /// javascript "true".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghe840_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHE840$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "512000";
            caps["mobileDeviceModel"] = "SGH-E840";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SGH-E840";
            return true;
        }
        
        /// <summary>
        /// First of two E900 rules. It matches only the upper-case "SEC-SGHE900" and sets the full
        /// group of entries, including page size "25001".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghe900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHE900$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["maximumRenderedPageSize"] = "25001";
            caps["mobileDeviceModel"] = "SGH-E900";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SGH-E900";
            return true;
        }
        
        /// <summary>
        /// Second E900 rule. It is tried only when the previous rule returns false, and it matches
        /// only the exact value "SEC-SGHe900", with a lower-case e.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghe900_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because seq_9 captures case-insensitively and keeps the original letters, an
            // identity such as "SEC-SGHe900/..." stores "SEC-SGHe900". That value fails the
            // upper-case rule above and reaches this pattern.
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHe900$");
            if ((flag3 == false)) {
                return false;
            }
            // Only IsMobileDevice is written. The model keys keep the raw "SEC-SGHe900" value from
            // seq_9.
            caps["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHF300". It stores a 176 by 220 colour screen and a page size of
        /// 131072.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghf300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHF300$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["maximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "SGH-F300";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["_support_mobileDeviceModel"] = "SGH-F300";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHI321N". Its screen entries give a width of 320 and a height of
        /// 240, wider than tall, unlike the other rules here.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghi321n_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHI321N$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["maximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "SGH-I321N";
            caps["screenPixelsHeight"] = "240";
            caps["screenPixelsWidth"] = "320";
            caps["_support_mobileDeviceModel"] = "SGH-I321N";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHJ600". It sets the full group of entries with javascript "false",
        /// bit depth 16 and a 128 by 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghj600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHJ600$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["MaximumRenderedPageSize"] = "512000";
            caps["mobileDeviceModel"] = "SGH-J600";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SGH-J600";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHJ600E". The plain J600 rule before it does not match this value,
        /// because its pattern ends with $ right after J600.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghj600e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHJ600E$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "SGH-J600E";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-J600E";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHM300". It sets a 128 by 160 colour screen and the display name
        /// SGH-M300.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghm300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHM300$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "SGH-M300";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-M300";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHM310L". It sets a 128 by 160 screen and a page size of 32768, and
        /// it stores the display name exactly as written below.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghm310l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHM310L$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["maximumRenderedPageSize"] = "32768";
            caps["mobileDeviceModel"] = "SGH-M310";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-M310";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHM320L". It sets a 128 by 160 colour screen and the display name
        /// SGH-M320L.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghm320l_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHM320L$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "SGH-M320L";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-M320L";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHM620". It sets the full group of entries, with javascript "false"
        /// and page size "8000".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghm620_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHM620$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["MaximumRenderedPageSize"] = "8000";
            caps["mobileDeviceModel"] = "SGH-M620";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SGH-M620";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHU600". It sets a 240 by 320 screen, bit depth 18, javascript
        /// "true" and a page size of 131072.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghu600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHU600$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["maximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "SGH-U600";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SGH-U600";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHU600B". It is reached only after the U600 rule has failed, which
        /// always happens for this value because that rule's pattern ends at U600.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghu600b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHU600B$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "SGH-U600";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "SGH-U600";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHU900". On a match it marks the device as mobile and sets nothing
        /// else.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghu900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHU900$");
            if ((flag3 == false)) {
                return false;
            }
            // The model keys stay at the raw "SEC-SGHU900" value written by seq_9, since this rule
            // does not overwrite them.
            caps["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SEC-SGHX686". It sets a 128 by 160 colour screen and a page size of
        /// 4096.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghx686_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHX686$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["maximumRenderedPageSize"] = "4096";
            caps["mobileDeviceModel"] = "SGH-X686";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-X686";
            return true;
        }
        
        /// <summary>
        /// The last device rule in seq_9's chain, reached only when every earlier rule has failed.
        /// It matches exactly "SEC-SGHX836".
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sec_sghx836_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string worker1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = worker2.ProcessRegex(worker1, "^SEC-SGHX836$");
            if ((flag3 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["maximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "SGH-X836";
            caps["screenPixelsHeight"] = "220";
            // The stored size is 128 wide by 220 high, which differs from the 176 by 220 given by
            // the E496 and F300 rules.
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "SGH-X836";
            return true;
        }
        
        #pragma warning restore 1591
    }
}
