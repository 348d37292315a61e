/*
 * Classifies a mobile request by matching strings held in the browser capabilities dictionary and
 * then writing device properties back into that same dictionary. Methods that test the
 * _support_deviceIdentity entry act as family detectors: on a match they copy a named DeviceName
 * capture into mobileDeviceModel and _support_mobileDeviceModel, then call one or more device
 * methods. Those device methods read _support_mobileDeviceModel back, compare it with an anchored
 * exact pattern and, on a hit, write fixed string values for screen size, input, scripting and
 * page size. Every method returns false before writing anything when its pattern fails, so callers
 * can chain them with && to try candidates in order and stop at the first hit.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {

        /// <summary>
        /// Exact-match device method for the code D052. The ^ and $ anchors make 'D0520' or 'xD052'
        /// fail. On a hit it sets keyboard input, a 320 by 320 screen at 16-bit depth, touch
        /// support and scripting. It also replaces both model entries with a display name, so
        /// afterwards the raw code is no longer in _support_mobileDeviceModel.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_d052_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The input is the model code that a family detector captured, not the full identity
            // string, so this method only works after that capture has been written.
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            // The worker is built over the same capabilities object; ProcessRegex reports whether
            // the pattern matched the source string.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^D052$");
            // A non-match returns before any write, which lets a caller's && chain move on to its
            // next candidate with the dictionary as it was.
            if (isMatch == false) {
                return false;
            }
            dictionary["inputType"] = "keyboard";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            // This 8000000 page size is far above the 4096 used by the D050 and TunX methods; like
            // every value here it is stored as a string.
            dictionary["MaximumRenderedPageSize"] = "8000000";
            dictionary["mobileDeviceModel"] = "Treo 700P";
            dictionary["platform"] = "Palm OS";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "320";
            dictionary["SupportsTouchScreen"] = "true";
            // The internal model key is overwritten too, so it stays in step with
            // mobileDeviceModel for any later rule that reads it.
            dictionary["_support_mobileDeviceModel"] = "Treo 700P";
            return true;
        }
        
        /// <summary>
        /// Same shape as the D052 method, for the code D050, but it stores a taller 320 by 448
        /// screen and a 4096 page size.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_d050_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^D050$");
            if (isMatch == false) {
                return false;
            }
            dictionary["inputType"] = "keyboard";
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "TX";
            dictionary["platform"] = "Palm OS";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "448";
            dictionary["screenPixelsWidth"] = "320";
            dictionary["SupportsTouchScreen"] = "true";
            dictionary["_support_mobileDeviceModel"] = "TX";
            return true;
        }
        
        /// <summary>
        /// Exact-match device method for TunX. Its pattern carries no (?i) flag, unlike the
        /// identity patterns. On a hit the stored name uses different casing, 'Tunx', so the
        /// updated entry no longer equals 'TunX'.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_tunx_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^TunX$");
            if (isMatch == false) {
                return false;
            }
            dictionary["inputType"] = "keyboard";
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "Tunx";
            dictionary["platform"] = "Palm OS";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "320";
            dictionary["SupportsTouchScreen"] = "true";
            dictionary["_support_mobileDeviceModel"] = "Tunx";
            return true;
        }
        
        /// <summary>
        /// Device method for D060. Unlike its neighbours it sets no inputType and reports
        /// SupportsTouchScreen as false, while keeping the 320 by 320, 16-bit screen.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_d060_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^D060$");
            if (isMatch == false) {
                return false;
            }
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["maximumRenderedPageSize"] = "8000000";
            dictionary["mobileDeviceModel"] = "Treo 755p";
            dictionary["platform"] = "Palm OS";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "320";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "Treo 755p";
            return true;
        }
        
        /// <summary>
        /// Family detector that reads the full identity. The pattern needs a run of letters or
        /// hyphens at the start, one whitespace character, a fixed token, then digits captured as
        /// DeviceName and a slash. For an identity shaped like 'Ab-Cd &lt;token&gt;850/1.0',
        /// DeviceName is '850'.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)^[a-zA-Z\-]+\sPalm(?\x27DeviceName\x27[0-9]+)/");
            if (isMatch == false) {
                return false;
            }
            // This runs the same pattern on the same entry again; the worker then holds the
            // DeviceName group used by the two lookups below.
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)^[a-zA-Z\-]+\sPalm(?\x27DeviceName\x27[0-9]+)/");
            // worker with ${DeviceName} expands the named group from the match, so both model
            // entries receive only the digits, e.g. '850'.
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The device method reads _support_mobileDeviceModel, so it has to run after the
            // writes above. Its result is ignored: this method returns true whether or not the
            // digits are a known code, and the bare digits stay as the model when they are not.
            this.Deviceshim_manufacturer_palm_device_850_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact-match device method for the code 850, reached from seq_6. It sets a 320 by 320
        /// screen, keyboard input, colour and touch support, and a platform value that differs from
        /// the other device methods in this group.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_850_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^850$");
            if (isMatch == false) {
                return false;
            }
            dictionary["inputType"] = "keyboard";
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "Treo 850";
            dictionary["platform"] = "Windows Mobile OS";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "320";
            dictionary["SupportsTouchScreen"] = "true";
            dictionary["_support_mobileDeviceModel"] = "Treo 850";
            return true;
        }
        
        /// <summary>
        /// Family detector for identities that contain an opening parenthesis and a fixed OS token,
        /// then anything, then a fixed model token captured as DeviceName. After that comes a slash
        /// and a version of digits and dots that must run to the end of the string. Because the
        /// capture is a literal, DeviceName is always that token, varying only in the casing that
        /// (?i) allows.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)\(webOS.*(?\x27DeviceName\x27Pre)/[0-9\.]+$");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)\(webOS.*(?\x27DeviceName\x27Pre)/[0-9\.]+$");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The device method is called unconditionally after the capture is stored; its return
            // value does not change this method's true result.
            this.Deviceshim_manufacturer_palm_device_pre_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Device method for the token captured by seq_7. It sets a 320 by 480 screen and a 25001
        /// page size but leaves platform, input type, bit depth and javascript alone, so values
        /// already in the dictionary for those keys survive.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_pre_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^Pre$");
            if (isMatch == false) {
                return false;
            }
            dictionary["isColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "25001";
            dictionary["mobileDeviceModel"] = "Pre";
            dictionary["screenPixelsHeight"] = "480";
            dictionary["screenPixelsWidth"] = "320";
            dictionary["SupportsTouchScreen"] = "true";
            dictionary["_support_mobileDeviceModel"] = "Pre";
            return true;
        }
        
        /// <summary>
        /// Family detector with no device follow-up. It requires a whitespace character, a fixed
        /// token followed by digits captured as DeviceName, and the letters wx at the very end of
        /// the identity. The capture keeps the token as well as the digits, and it remains the
        /// final model value because nothing here overwrites it.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)\s(?\x27DeviceName\x27Treo[0-9]+)wx$");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)\s(?\x27DeviceName\x27Treo[0-9]+)wx$");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Detector that only reports a match and writes nothing. The leading (?i) covers both
        /// alternatives: a fixed manufacturer token anywhere, or a fixed browser token with a
        /// dotted version followed by -MA, an optional T and optional digits, as in '/6.1-MAT3'.
        /// </summary>
        private bool Deviceshim_manufacturer_panasonic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)(Panasonic)|(UP\.Browser/[\d\.]+\-MA[T]?\d*)");
            if (isMatch == false) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate with six alternatives. PT- and WP89 must start the identity because
        /// only those carry ^. PN-, PG-, IM- and the company token may appear anywhere.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)(PN-)|(PG-)|(^PT-)|(PANTECH)|(IM-)|(^WP89)");
            if (isMatch == false) {
                return false;
            }
            // The manufacturer entry is written before any model method runs, so it stays set even
            // when none of them recognises a model.
            dictionary["mobileDeviceManufacturer"] = "PANTECH";
            // The && chain short-circuits: seq_6 to seq_10 run in order until one returns true,
            // and seq_11 runs only when all five return false. For 'PN-315/1.0', seq_6 and seq_7
            // fail and seq_8 matches. The chain then stops, so seq_9, seq_10 and seq_11 never run.
            if (    (this.Deviceshim_manufacturer_pantech_seq_6Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_pantech_seq_7Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_pantech_seq_8Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_pantech_seq_9Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_pantech_seq_10Process(headers, browserCaps) == false)) {
                this.Deviceshim_manufacturer_pantech_seq_11Process(headers, browserCaps);
            }
            // Returns true once the gate pattern matched, whether or not any model method did.
            return true;
        }
        
        /// <summary>
        /// Model method for identities that start with the fixed company token and an optional one
        /// of two fixed suffixes. Next comes - or _, then a model of letters, digits or hyphens,
        /// then a slash or whitespace. An identity of the form '&lt;token&gt;-C740/1.0' yields
        /// DeviceName 'C740'.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?\x27DeviceName\x27[a-zA-Z0-9\-]+)[/\s]");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)^PANTECH(BRAZIL|&Curitel)?[\-_](?\x27DeviceName\x27[a-zA-Z0-9\-]+)[/\s]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The C740 check is the only exact follow-up here; it reads the entry written just
            // above.
            this.Deviceshim_manufacturer_pantech_device_c740_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact-match device method for C740. It sets a 176 by 220, 16-bit colour screen, keyboard
        /// input, no scripting, no touch and a 45000 page size.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_device_c740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^C740$");
            if (isMatch == false) {
                return false;
            }
            dictionary["inputType"] = "keyboard";
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "C740";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "C740";
            return true;
        }
        
        /// <summary>
        /// Model method for identities starting with PG-. It captures the text after the prefix, so
        /// 'PG-X1/2' yields 'X1', and stores it as the model without any device lookup.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)^PG-(?\x27DeviceName\x27[a-zA-Z0-9\-]+)[/\s]");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)^PG-(?\x27DeviceName\x27[a-zA-Z0-9\-]+)[/\s]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Model method for identities starting with PN-, using the same capture rule as seq_7,
        /// followed by one exact device check.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)^PN-(?\x27DeviceName\x27[a-zA-Z0-9\-]+)[/\s]");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)^PN-(?\x27DeviceName\x27[a-zA-Z0-9\-]+)[/\s]");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // For 'PN-315/1.0' the capture is '315', which the device method matches and replaces
            // with a longer display name; any other code stays as captured.
            this.Deviceshim_manufacturer_pantech_device_315_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact-match device method for the code 315. It sets a 128 by 128 colour screen and a
        /// 131072 page size, and it leaves the input type, javascript and touch entries as they
        /// were.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_device_315_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^315$");
            if (isMatch == false) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "6215i";
            dictionary["screenPixelsHeight"] = "128";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "6215i";
            return true;
        }
        
        /// <summary>
        /// Model method for identities starting with PT-. The closing ([/\s]|$) also accepts the
        /// end of the string, so a bare 'PT-A1' matches with DeviceName 'A1'. The PN- and PG-
        /// patterns would reject that identity because it lacks a separator.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_seq_9Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)^PT-(?\x27DeviceName\x27[a-zA-Z0-9\-]+)([/\s]|$)");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)^PT-(?\x27DeviceName\x27[a-zA-Z0-9\-]+)([/\s]|$)");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Model method that looks anywhere in the identity for IM- followed by word characters and
        /// a semicolon. The prefix sits inside the group, so '...; IM-U1; ...' stores 'IM-U1' with
        /// the prefix kept. The seq_5 gate accepts IM- without a semicolon, so a gated identity can
        /// still fail here and fall through to seq_11.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_seq_10Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)(?\x27DeviceName\x27IM-[\w]+);");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)(?\x27DeviceName\x27IM-[\w]+);");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Fallback model method, run only when seq_6 to seq_10 all fail. The ^ sits inside the
        /// named group, so the capture is WP plus digits from the very start. It must be followed
        /// by /T and one or more of the characters 0, 5 or _; 'WP8990/T05' yields 'WP8990'.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_seq_11Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)(?\x27DeviceName\x27^WP[0-9]+)/T[05_]+");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)(?\x27DeviceName\x27^WP[0-9]+)/T[05_]+");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The exact WP8990 check is the only device follow-up; any other WP number remains the
            // stored model.
            this.Deviceshim_manufacturer_pantech_device_wp8990_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Device method for WP8990. It sets a 176 by 220 screen and overwrites the
        /// mobileDeviceManufacturer value written by seq_5 with a differently cased string.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_device_wp8990_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^WP8990$");
            if (isMatch == false) {
                return false;
            }
            dictionary["mobileDeviceManufacturer"] = "Pantech";
            dictionary["mobileDeviceModel"] = "WP8990";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "WP8990";
            return true;
        }
        
        /// <summary>
        /// Match-only detector: it returns true when the fixed token appears anywhere in the
        /// identity, in any case, and sets no entries.
        /// </summary>
        private bool Deviceshim_manufacturer_philips_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)PHILIPS");
            if (isMatch == false) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Match-only detector for a fixed token anywhere in the identity, case-insensitive. The
        /// dictionary is untouched either way, so its only effect is the boolean a caller branches
        /// on.
        /// </summary>
        private bool Deviceshim_manufacturer_portalmmm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)portalmmm");
            if (isMatch == false) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Match-only detector with the same shape: a case-insensitive token anywhere in the
        /// identity, and no writes.
        /// </summary>
        private bool Deviceshim_manufacturer_qtek_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)Qtek");
            if (isMatch == false) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate: a case-insensitive token anywhere in the identity sets
        /// mobileDeviceManufacturer, and then seq_4 tries to extract a model. The result of seq_4
        /// is ignored, so the manufacturer is set and true is returned even when the identity lacks
        /// the stricter prefix form.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)SAGEM");
            if (isMatch == false) {
                return false;
            }
            dictionary["mobileDeviceManufacturer"] = "SAGEM";
            this.Deviceshim_manufacturer_sagem_seq_4Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Model method requiring the identity to start with the token, a hyphen, a model of
        /// letters, digits or hyphens, and a slash. Hyphens are in the class, so a code like
        /// 'my750X-Abc' is captured whole rather than cut at 'my750X'.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"(?i)^SAGEM-(?\x27DeviceName\x27[a-zA-Z0-9\-]+)/");
            if (isMatch == false) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), @"(?i)^SAGEM-(?\x27DeviceName\x27[a-zA-Z0-9\-]+)/");
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The seven device checks run in order until one returns true, and myx_8 runs only if
            // all seven fail. For '<token>-my301X/1.0' the capture is 'my301X': my202 fails,
            // my301x matches, and the chain stops there.
            if (    (this.Deviceshim_manufacturer_sagem_device_my202_seq_1Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_sagem_device_my301x_seq_2Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_sagem_device_my501c_seq_2Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_sagem_device_my700x_seq_2Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_sagem_device_my750x_seq_2Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_sagem_device_my750x_orange_seq_2Process(headers, browserCaps) == false)        && (this.Deviceshim_manufacturer_sagem_device_myx6_2_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_manufacturer_sagem_device_myx_8_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Device method for my202. It sets the smallest screen in this file, 101 wide by 80 high,
        /// and a 32768 page size.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_device_my202_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^my202$");
            if (isMatch == false) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "32768";
            dictionary["mobileDeviceModel"] = "my202";
            dictionary["screenPixelsHeight"] = "80";
            dictionary["screenPixelsWidth"] = "101";
            dictionary["_support_mobileDeviceModel"] = "my202";
            return true;
        }
        
        /// <summary>
        /// Device method for my301X. The capital X matters because the pattern carries no (?i)
        /// flag. It sets a 128 by 128, 16-bit screen with scripting and touch off and a 131072 page
        /// size.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_device_my301x_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^my301X$");
            if (isMatch == false) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "my301X";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "128";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "my301X";
            return true;
        }
        
        /// <summary>
        /// Device method for my501C. Unlike the bare codes its neighbours store, it writes a model
        /// string that adds a prefix and a /1.0 suffix to both entries. An exact check for 'my501C'
        /// on _support_mobileDeviceModel would therefore no longer match afterwards.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_device_my501c_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^my501C$");
            if (isMatch == false) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "SAGEM-my501C/1.0";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "SAGEM-my501C/1.0";
            return true;
        }
        
        /// <summary>
        /// Device method for my700x, whose exact pattern has a lowercase x, unlike my301X and
        /// my750X. It sets java applet support, a 176 by 220 screen and a 65536 page size.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_device_my700x_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^my700x$");
            if (isMatch == false) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javaapplets"] = "true";
            dictionary["maximumRenderedPageSize"] = "65536";
            dictionary["mobileDeviceModel"] = "my700x";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "my700x";
            return true;
        }
        
        /// <summary>
        /// Device method for the exact code my750X. A capture with any hyphenated suffix fails here
        /// and passes to the next method in the chain. It stores a 240 by 320 colour screen and a
        /// prefixed, versioned model string.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_device_my750x_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^my750X$");
            if (isMatch == false) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "SAGEM-my750X/1.0";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "SAGEM-my750X/1.0";
            return true;
        }
        
        /// <summary>
        /// Device method for my750X with one fixed hyphenated suffix, reached only after the plain
        /// my750X check fails. On the same 240 by 320 screen it adds java applets, scripting,
        /// 24-bit depth and a 1000000 page size.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_device_my750x_orange_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string sourceString = 
                ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = 
                worker.ProcessRegex(sourceString, @"^my750X-Orange$");
            if (isMatch == false) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javaapplets"] = "true";
            dictionary["Javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "1000000";
            dictionary["mobileDeviceModel"] = "SAGEM-my750X-Orange/1.0";
            dictionary["ScreenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "SAGEM-my750X-Orange/1.0";
            return true;
        }
    }
}
