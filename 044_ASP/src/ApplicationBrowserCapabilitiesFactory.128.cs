/*
 * Refines the ASP.NET browser capability dictionary for mobile devices by pattern-matching values
 * already stored in it. A parent handler tests the `_support_deviceIdentity` capability with a
 * case-insensitive regex. On a match it copies the captured DeviceName into both
 * `mobileDeviceModel` and `_support_mobileDeviceModel`, then calls its device handlers in a fixed
 * order. Each device handler compares `_support_mobileDeviceModel` against one exact model string
 * and, on a match, writes fixed capability strings. Every handler returns false without writing
 * anything when its first pattern fails. `browserCaps.Capabilities` is the only shared state, so a
 * parent must write the model key before any device handler reads it.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Device handler for the exact model string 5800d. On a match it sets input type, screen
        /// size, touch support and a display model name. It also overwrites
        /// `_support_mobileDeviceModel`, so a later `^5800d$` test against that key would fail.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5800d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Handlers read and write this dictionary in place, so every key set below is visible
            // to any handler that runs afterwards on the same browserCaps.
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            // Each handler builds its own RegexWorker, so groups captured in one handler are never
            // read by another.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors demand the whole stored value, so "5800d" matches but "5800d-1"
            // or "X5800d" does not. Unlike the parent patterns, this one has no (?i) flag.
            bool resultRegex = worker.ProcessRegex(argString1, "^5800d$");
            if ((resultRegex == false))
            {
                return false;
            }
            // Every capability value, numbers included, is stored as a string; for example, the
            // page size is written as the text "1047680".
            mapDictionary["InputType"] = "virtualKeyboard";
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["MaximumRenderedPageSize"] = "1047680";
            mapDictionary["MobileDeviceModel"] = "5800 Xpress Music";
            mapDictionary["Platform"] = "Symbian OS";
            mapDictionary["screenPixelsHeight"] = "640";
            mapDictionary["screenPixelsWidth"] = "360";
            mapDictionary["SupportsTouchScreen"] = "true";
            // Replacing the model key with the display name keeps `_support_mobileDeviceModel`
            // equal to `MobileDeviceModel` after the match.
            mapDictionary["_support_mobileDeviceModel"] = "5800 Xpress Music";
            return true;
        }

        /// <summary>
        /// Full profile for model 6680. It sets colour, script support, bit depth and a 176 by 208
        /// screen, and rewrites both model keys to the same "6680" value.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_10Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match only: a model captured as "6680i" by a parent pattern would fail here
            // and leave the dictionary untouched.
            bool resultRegex = worker.ProcessRegex(argString1, "^6680$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["isMobileDevice"] = "true";
            mapDictionary["javascript"] = "false";
            mapDictionary["mobileDeviceModel"] = "6680";
            mapDictionary["platform"] = "Symbian OS";
            mapDictionary["ScreenBitDepth"] = "18";
            mapDictionary["screenPixelsHeight"] = "208";
            mapDictionary["screenPixelsWidth"] = "176";
            mapDictionary["SupportsTouchScreen"] = "false";
            mapDictionary["_support_mobileDeviceModel"] = "6680";
            return true;
        }

        /// <summary>
        /// Parent handler that pulls the model name out of the device identity string and then
        /// tries its nine device handlers in order. It returns true whenever the identity pattern
        /// matches, even if no device handler recognises the model.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_20Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            // Unlike the device handlers, parents test the raw identity capability rather than a
            // model name.
            string argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern needs "; " then the maker word and an optional space, then DeviceName
            // made of letters and digits, an optional "-digits" version, and a closing ";" or "/".
            // For example, text like "; <maker> N95-3/" gives DeviceName "N95" and DeviceVersion
            // "3". DeviceVersion is captured but never read here.
            bool resultRegex = worker.ProcessRegex(argString1, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((resultRegex == false))
            {
                return false;
            }
            // The same pattern is run again on the same identity, so the worker's captures are
            // known to come from this pattern before "${DeviceName}" is expanded.
            worker.ProcessRegex(((string)(mapDictionary["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // The worker indexer expands the ${DeviceName} group from the last match, giving, for
            // example, "N95" for the identity above.
            mapDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // This copy is what every device handler below tests, so it must be written before the
            // chain runs.
            mapDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The && chain short-circuits: handlers run in this order and the first one that
            // returns true stops the rest. For example, with model "N73", the 6680 and 3120b
            // handlers return false, the N73 handler writes its profile and returns true, and N95
            // onward never runs.
            if (((((((((this.Deviceshim_manufacturer_nokia_device_6680_seq_11Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_nokia_device_3120b_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n73_seq_7Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n95_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_e61_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n70_seq_7Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_n80_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6131_seq_6Process(headers, browserCaps) == false)))
            {
                // Reached only when all eight earlier handlers returned false. It is the last
                // candidate, and its own result is ignored.
                this.Deviceshim_manufacturer_nokia_device_e71_seq_4Process(headers, browserCaps);
            }
            // True here means only that the identity pattern matched; the captured model stays in
            // place even when no device handler claimed it.
            return true;
        }

        /// <summary>
        /// Device handler for 6680 used by the chain above. Unlike the fuller 6680 profile, it sets
        /// only the mobile flag and a 176 by 208 screen, and leaves both model keys as the parent
        /// wrote them.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6680_seq_11Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^6680$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["isMobileDevice"] = "true";
            mapDictionary["screenPixelsHeight"] = "208";
            mapDictionary["screenPixelsWidth"] = "176";
            return true;
        }

        /// <summary>
        /// Model 3120b gets the mobile flag and a square 128 by 128 screen; the model keys are not
        /// renamed.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120b_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^3120b$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["screenPixelsHeight"] = "128";
            mapDictionary["screenPixelsWidth"] = "128";
            return true;
        }

        /// <summary>
        /// Full profile for N73. It sets script support to "true" and a 240 by 320 screen, and
        /// writes "N73" back into both model keys, so the value the chain tested is unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n73_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // With no (?i) flag, a lower-case capture such as "n73" from the case-insensitive
            // parent pattern does not match this pattern.
            bool resultRegex = worker.ProcessRegex(argString1, "^N73$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "true";
            mapDictionary["MaximumRenderedPageSize"] = "1000000";
            mapDictionary["mobileDeviceModel"] = "N73";
            mapDictionary["platform"] = "Symbian OS";
            mapDictionary["ScreenBitDepth"] = "18";
            mapDictionary["screenPixelsHeight"] = "320";
            mapDictionary["screenPixelsWidth"] = "240";
            mapDictionary["SupportsTouchScreen"] = "false";
            mapDictionary["_support_mobileDeviceModel"] = "N73";
            return true;
        }

        /// <summary>
        /// Full profile for N95. It replaces the captured "N95" with the longer name "N95_8GB-1" in
        /// both model keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n95_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^N95$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "true";
            mapDictionary["MaximumRenderedPageSize"] = "131072";
            mapDictionary["mobileDeviceModel"] = "N95_8GB-1";
            mapDictionary["platform"] = "Symbian OS";
            mapDictionary["ScreenBitDepth"] = "24";
            mapDictionary["screenPixelsHeight"] = "320";
            mapDictionary["screenPixelsWidth"] = "240";
            mapDictionary["SupportsTouchScreen"] = "false";
            // After this write, a later exact test for "N95" against this key would no longer
            // match. The short-circuit in the parent keeps any later handler from seeing it.
            mapDictionary["_support_mobileDeviceModel"] = "N95_8GB-1";
            return true;
        }

        /// <summary>
        /// Model E61 gets only screen dimensions, and here the width (320) exceeds the height
        /// (240).
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e61_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^E61$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["screenPixelsHeight"] = "240";
            mapDictionary["screenPixelsWidth"] = "320";
            return true;
        }

        /// <summary>
        /// Full profile for N70, with the same 176 by 208 screen and script support "false" as the
        /// 6680 profile.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n70_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^N70$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "false";
            mapDictionary["mobileDeviceModel"] = "N70";
            mapDictionary["platform"] = "Symbian OS";
            mapDictionary["ScreenBitDepth"] = "18";
            mapDictionary["screenPixelsHeight"] = "208";
            mapDictionary["screenPixelsWidth"] = "176";
            mapDictionary["SupportsTouchScreen"] = "false";
            mapDictionary["_support_mobileDeviceModel"] = "N70";
            return true;
        }

        /// <summary>
        /// Model N80 gets only its screen dimensions, 352 wide by 416 high.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n80_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^N80$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["screenPixelsHeight"] = "416";
            mapDictionary["screenPixelsWidth"] = "352";
            return true;
        }

        /// <summary>
        /// Full profile for 6131. Unlike the N73, N95 and N70 profiles, it writes no platform key.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6131_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^6131$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "true";
            mapDictionary["mobileDeviceModel"] = "6131";
            mapDictionary["ScreenBitDepth"] = "18";
            mapDictionary["screenPixelsHeight"] = "320";
            mapDictionary["screenPixelsWidth"] = "240";
            mapDictionary["SupportsTouchScreen"] = "false";
            mapDictionary["_support_mobileDeviceModel"] = "6131";
            return true;
        }

        /// <summary>
        /// Final fallback of the first chain, tried only after the eight handlers before it have
        /// all failed. It renames the model to "E71-2" and sets a 320 by 240 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e71_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^E71$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["mobileDeviceModel"] = "E71-2";
            mapDictionary["screenPixelsHeight"] = "240";
            mapDictionary["screenPixelsWidth"] = "320";
            mapDictionary["_support_mobileDeviceModel"] = "E71-2";
            return true;
        }

        /// <summary>
        /// Parent handler with no device chain. It only copies DeviceName into both model keys when
        /// the identity matches.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_21Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After the literal browser token comes whitespace, a version of digits and dots such
            // as "1.4", whitespace, then DeviceName up to a "/". For example, "... 1.4 X1/" yields
            // "X1". A name containing "-" breaks the match, because "-" is not in the DeviceName
            // class.
            bool resultRegex = worker.ProcessRegex(argString1, "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((resultRegex == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(mapDictionary["_support_deviceIdentity"])), "(?i)Maemo\\sbrowser\\s[\\d.]+\\s(?\'DeviceName\'[a-zA-Z0-9]+)/");
            mapDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            mapDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Parent handler for identities that begin with the maker word directly followed by the
        /// model. It tries five device handlers in order.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_22Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ anchors the maker word at the very start. DeviceName is letters and digits up
            // to a "-", and that "-" must be followed by one digit and one letter. For example,
            // "<maker>2680s-2b/..." gives "2680s", while "<maker>2330c-2/..." fails because "/" is
            // not a letter.
            bool resultRegex = worker.ProcessRegex(argString1, "(?i)^Nokia(?\'DeviceName\'[0-9a-z]+)-\\d[a-z]");
            if ((resultRegex == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(mapDictionary["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[0-9a-z]+)-\\d[a-z]");
            mapDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            mapDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The chain is 1680c, 2330c, 2680s, 5000d, and stops at the first true; 6650d runs
            // only if all four returned false.
            if (((((this.Deviceshim_manufacturer_nokia_device_1680c_seq_6Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_nokia_device_2330c_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_2680s_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5000d_seq_4Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_manufacturer_nokia_device_6650d_seq_2Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Full profile for 1680c, with a 128 by 160 screen, bit depth 16 and the page size written
        /// as "65536".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_1680c_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^1680c$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "false";
            mapDictionary["MaximumRenderedPageSize"] = "65536";
            mapDictionary["mobileDeviceModel"] = "1680c";
            mapDictionary["ScreenBitDepth"] = "16";
            mapDictionary["screenPixelsHeight"] = "160";
            mapDictionary["screenPixelsWidth"] = "128";
            mapDictionary["SupportsTouchScreen"] = "false";
            mapDictionary["_support_mobileDeviceModel"] = "1680c";
            return true;
        }

        /// <summary>
        /// Model 2330c is renamed to "2330c-2" in both model keys, with a 128 by 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2330c_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^2330c$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["mobileDeviceModel"] = "2330c-2";
            mapDictionary["screenPixelsHeight"] = "160";
            mapDictionary["screenPixelsWidth"] = "128";
            mapDictionary["_support_mobileDeviceModel"] = "2330c-2";
            return true;
        }

        /// <summary>
        /// Model 2680s is renamed to "2680s-2b" in both model keys. The name matches the identity
        /// shape the parent pattern expects, for example "2680s" plus "-2b".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2680s_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^2680s$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["mobileDeviceModel"] = "2680s-2b";
            mapDictionary["screenPixelsHeight"] = "160";
            mapDictionary["screenPixelsWidth"] = "128";
            mapDictionary["_support_mobileDeviceModel"] = "2680s-2b";
            return true;
        }

        /// <summary>
        /// Full profile for 5000d. It renames both model keys to "5000", dropping the trailing "d"
        /// that the parent captured.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5000d_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^5000d$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "false";
            mapDictionary["MaximumRenderedPageSize"] = "131072";
            mapDictionary["mobileDeviceModel"] = "5000";
            mapDictionary["ScreenBitDepth"] = "16";
            mapDictionary["screenPixelsHeight"] = "320";
            mapDictionary["screenPixelsWidth"] = "240";
            mapDictionary["SupportsTouchScreen"] = "false";
            mapDictionary["_support_mobileDeviceModel"] = "5000";
            return true;
        }

        /// <summary>
        /// Final fallback of this chain, reached only after 1680c, 2330c, 2680s and 5000d have all
        /// failed. Its return value is ignored by the parent.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6650d_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^6650d$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "true";
            mapDictionary["mobileDeviceModel"] = "6650d";
            mapDictionary["platform"] = "Symbian OS";
            mapDictionary["ScreenBitDepth"] = "18";
            mapDictionary["screenPixelsHeight"] = "320";
            mapDictionary["screenPixelsWidth"] = "240";
            mapDictionary["SupportsTouchScreen"] = "false";
            mapDictionary["_support_mobileDeviceModel"] = "6650d";
            return true;
        }

        /// <summary>
        /// Parent handler for identities in which the maker word follows " (". It calls its single
        /// device handler unconditionally.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_23Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName takes only the digits, and at least one letter must follow before "/".
            // For example, " (<maker>7510a/" yields "7510", so letter suffixes are dropped before
            // the device test.
            bool resultRegex = worker.ProcessRegex(argString1, "(?i)\\s\\(Nokia(?\'DeviceName\'[0-9]+)[a-zA-Z]+/");
            if ((resultRegex == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(mapDictionary["_support_deviceIdentity"])), "(?i)\\s\\(Nokia(?\'DeviceName\'[0-9]+)[a-zA-Z]+/");
            mapDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            mapDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The return value is ignored: the parent reports true whether or not the model is
            // 7510.
            this.Deviceshim_manufacturer_nokia_device_7510_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Model 7510 is renamed to "7510Supernova" in both model keys, with a 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^7510$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["mobileDeviceModel"] = "7510Supernova";
            mapDictionary["screenPixelsHeight"] = "320";
            mapDictionary["screenPixelsWidth"] = "240";
            mapDictionary["_support_mobileDeviceModel"] = "7510Supernova";
            return true;
        }

        /// <summary>
        /// Parent handler that reads the model after a "Series60/x.y " token. It calls one device
        /// handler unconditionally.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_24Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName must start with N or n, because of (?i), and must be followed by "-", one
            // digit and "/". For example, "Series60/3.2 N6730c-1/" gives "N6730c".
            bool resultRegex = worker.ProcessRegex(argString1, "(?i)Series60/\\d\\.\\d\\s(?\'DeviceName\'N[0-9a-z]+)\\-\\d/");
            if ((resultRegex == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(mapDictionary["_support_deviceIdentity"])), "(?i)Series60/\\d\\.\\d\\s(?\'DeviceName\'N[0-9a-z]+)\\-\\d/");
            mapDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            mapDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Called regardless of the model. Its result does not affect this method's true
            // return.
            this.Deviceshim_manufacturer_nokia_device_n6730c_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact match on "N6730c", the form captured above. On a match it renames the model to
        /// "6730c-1", dropping the leading N.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n6730c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^N6730c$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["mobileDeviceModel"] = "6730c-1";
            mapDictionary["screenPixelsHeight"] = "320";
            mapDictionary["screenPixelsWidth"] = "240";
            mapDictionary["_support_mobileDeviceModel"] = "6730c-1";
            return true;
        }

        /// <summary>
        /// Manufacturer-level handler. It accepts an identity if any of five alternatives matches,
        /// records the manufacturer, then tries five sub-handlers in order.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any one alternative is enough, case-insensitively: the maker word at the start, the
            // word followed by "-", whitespace then the word and digits, the "webOS" token, or a
            // name ending in digits and "wx" at the very end.
            bool resultRegex = worker.ProcessRegex(argString1, "(?i)(^Palm)|(Palm-)|(\\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
            if ((resultRegex == false))
            {
                return false;
            }
            // This is written before any sub-handler runs, so it stays set even when none of them
            // recognises a model.
            mapDictionary["mobileDeviceManufacturer"] = "Palm";
            // The sub-handlers are tried in the order seq_4, seq_5, seq_6, seq_7; seq_8 is called
            // only when all four returned false, and its result is ignored.
            if (((((this.Deviceshim_manufacturer_palm_seq_4Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_palm_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_palm_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_palm_seq_7Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_manufacturer_palm_seq_8Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Sub-handler for identities that begin with the maker word immediately followed by the
        /// model. It tries three device handlers.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The maker word must start the identity, and DeviceName runs up to the first "/". For
            // example, the word followed by "750/..." yields "750".
            bool resultRegex = worker.ProcessRegex(argString1, "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((resultRegex == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(mapDictionary["_support_deviceIdentity"])), "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            mapDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            mapDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // 750 is tried first, then 750a; 850 runs only when both returned false.
            if (((this.Deviceshim_manufacturer_palm_device_750_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_palm_device_750a_seq_1Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_manufacturer_palm_device_850_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Full profile for model 750. It sets keyboard input, a square 240 by 240 screen and touch
        /// support, and renames both model keys to "Treo750w".
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_750_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^750$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["inputType"] = "keyboard";
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "true";
            mapDictionary["maximumRenderedPageSize"] = "25001";
            mapDictionary["mobileDeviceModel"] = "Treo750w";
            mapDictionary["platform"] = "Windows Mobile OS";
            mapDictionary["ScreenBitDepth"] = "16";
            mapDictionary["screenPixelsHeight"] = "240";
            mapDictionary["screenPixelsWidth"] = "240";
            mapDictionary["SupportsTouchScreen"] = "true";
            mapDictionary["_support_mobileDeviceModel"] = "Treo750w";
            return true;
        }

        /// <summary>
        /// Model 750a sets only the mobile flag. Returning true still ends the parent chain, so the
        /// 850 handler is skipped.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_750a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^750a$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["IsMobileDevice"] = "true";
            return true;
        }

        /// <summary>
        /// Full profile for model 850, with a square 320 by 320 screen and keyboard input; it
        /// renames both model keys to "Treo 850".
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_850_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool resultRegex = worker.ProcessRegex(argString1, "^850$");
            if ((resultRegex == false))
            {
                return false;
            }
            mapDictionary["inputType"] = "keyboard";
            mapDictionary["IsColor"] = "true";
            mapDictionary["IsMobileDevice"] = "true";
            mapDictionary["javascript"] = "true";
            mapDictionary["MaximumRenderedPageSize"] = "4096";
            mapDictionary["mobileDeviceModel"] = "Treo 850";
            mapDictionary["platform"] = "Windows Mobile OS";
            mapDictionary["ScreenBitDepth"] = "16";
            mapDictionary["screenPixelsHeight"] = "320";
            mapDictionary["screenPixelsWidth"] = "320";
            mapDictionary["SupportsTouchScreen"] = "true";
            mapDictionary["_support_mobileDeviceModel"] = "Treo 850";
            return true;
        }

        /// <summary>
        /// Sub-handler for identities containing the maker word followed by "-" anywhere but not at
        /// the start. It then tries four device handlers.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary mapDictionary = browserCaps.Capabilities;
            string argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName is the run of letters and digits after the hyphenated prefix, ending at
            // ";" or ")". For example, "...-AB1;" gives "AB1" and "...-AB1)" also gives "AB1".
            bool resultRegex = worker.ProcessRegex(argString1, "(?i)Palm-(?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            if ((resultRegex == false))
            {
                return false;
            }
            argString1 = ((string)(mapDictionary["_support_deviceIdentity"]));
            // This second test reuses the same worker. It has no (?i), so only an identity
            // starting with the exact-case maker word is rejected here; seq_4 handles that prefix
            // and runs earlier in the parent chain.
            resultRegex = worker.ProcessRegex(argString1, "^Palm");
            if ((resultRegex == true))
            {
                // Returning false lets the parent chain move on to seq_6. No model keys have been
                // written at this point.
                return false;
            }
            // The worker's last call was the prefix test, which has no DeviceName group. The
            // DeviceName pattern must therefore run again before ${DeviceName} is expanded.
            worker.ProcessRegex(((string)(mapDictionary["_support_deviceIdentity"])), "(?i)Palm-(?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
            mapDictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            mapDictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Tries d052, d050 and tunx in that order and stops at the first true; d060 is called
            // only when all three returned false.
            if ((((this.Deviceshim_manufacturer_palm_device_d052_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_palm_device_d050_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_palm_device_tunx_seq_1Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_manufacturer_palm_device_d060_seq_1Process(headers, browserCaps);
            }
            // True means only that the hyphenated identity matched and was not prefix-anchored,
            // whatever the device handlers returned.
            return true;
        }
    }
}
