/*
 * Device detection for an ASP.NET browser-capabilities factory works as a chain of small
 * match-then-write steps over one shared dictionary, browserCaps.Capabilities.
 * Deviceshim_manufacturer_nokia_seq_15Process and Deviceshim_manufacturer_nokia_seq_16Process read
 * the raw identity string from the _support_deviceIdentity key and pull a model name out of it
 * with a named regex group. They store that name under both mobileDeviceModel and
 * _support_mobileDeviceModel. The per-model methods then test _support_mobileDeviceModel against
 * one exact, anchored name and, on a match, overwrite a fixed set of capability strings. Each
 * method returns whether it matched, which lets seq_16 try its model methods in a short-circuit
 * chain so the first match wins. The model name must therefore be written before any per-model
 * method runs.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Drawing.Drawing2D;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Configuration;
    using System.Web.Caching;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the N72 entry. It only runs an exact match of the stored model against "N72" and
        /// then sets the screen size. Unlike the other model methods below, it leaves the colour,
        /// script and touch flags and both model keys as they were, so earlier values for those
        /// keys remain.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n72_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every write below goes through this reference into the dictionary that browserCaps
            // exposes. Later steps that read the same browserCaps therefore see these values.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            // Each method builds its own RegexWorker over browserCaps. Group values it captures
            // are read back through its indexer, as seq_15 and seq_16 do.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i) flag, so only the exact text
            // "N72" passes. "n72", "N72i" and "N72 8GB" all fail.
            if ((worker.ProcessRegex(result, "^N72$") == false)) {
                // The method returns before any write, so a non-matching entry leaves the
                // dictionary exactly as it found it. This is what lets a caller try several
                // entries in turn.
                return false;
            }
            // Capability values are stored as strings, not numbers. Here the screen is 220 tall by
            // 176 wide, a portrait screen.
            capabilities["screenPixelsHeight"] = "220";
            capabilities["screenPixelsWidth"] = "176";
            return true;
        }
        
        /// <summary>
        /// Applies the full N73 profile. It sets the colour, mobile, script, page-size, platform,
        /// depth, screen and touch keys, then writes "N73" back to both model keys. That value
        /// equals what was just matched, so a later exact "^N73$" test on the same browserCaps
        /// would still pass.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n73_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match: "N73" passes, while "n73" or "N73-1" return false with
            // nothing written.
            if ((worker.ProcessRegex(result, "^N73$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            // This entry uses 1000000 as its page-size limit, where the N81, N95 and 5610 entries
            // use 131072.
            capabilities["MaximumRenderedPageSize"] = "1000000";
            capabilities["mobileDeviceModel"] = "N73";
            capabilities["platform"] = "Symbian OS";
            // The screen bit depth is 18 for this model, 24 for N76/N81/N95 and 18 for N80/N96,
            // all stored as text.
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            // The hidden _support_mobileDeviceModel key is kept equal to the public
            // mobileDeviceModel. Other steps read the hidden key, not the public one, when they
            // match a model.
            capabilities["_support_mobileDeviceModel"] = "N73";
            return true;
        }
        
        /// <summary>
        /// Applies the N76 profile. It has the same key set as N73 except that it never writes
        /// MaximumRenderedPageSize, so whatever value that key already holds survives a match here.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n76_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string "N76" matches. Any other model name returns false with no
            // writes.
            if ((worker.ProcessRegex(result, "^N76$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["mobileDeviceModel"] = "N76";
            capabilities["platform"] = "Symbian OS";
            // The bit depth is 24 here, against 18 for N73, even though both entries use a 240 by
            // 320 screen.
            capabilities["ScreenBitDepth"] = "24";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "N76";
            return true;
        }
        
        /// <summary>
        /// Applies the N80 profile, the largest screen in this group at 352 wide by 416 tall. It
        /// writes no page-size limit, so an existing value for that key is kept.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n80_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact anchored test against "N80". No write happens unless the whole stored model
            // equals it.
            if ((worker.ProcessRegex(result, "^N80$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["mobileDeviceModel"] = "N80";
            capabilities["platform"] = "Symbian OS";
            capabilities["ScreenBitDepth"] = "18";
            // Height 416 and width 352, stored as strings like every other capability here.
            capabilities["screenPixelsHeight"] = "416";
            capabilities["screenPixelsWidth"] = "352";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "N80";
            return true;
        }
        
        /// <summary>
        /// Applies the N81 profile, but the names it writes differ from the name it matched. After
        /// a match both model keys hold "N81 8GB", so a second exact "^N81$" test on the same
        /// browserCaps would fail. Any step that runs later and reads _support_mobileDeviceModel
        /// sees "N81 8GB".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n81_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(result, "^N81$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            // 131072 equals 128 × 1024. The same value appears for N95 and 5610.
            capabilities["MaximumRenderedPageSize"] = "131072";
            capabilities["mobileDeviceModel"] = "N81 8GB";
            capabilities["platform"] = "Symbian OS";
            capabilities["ScreenBitDepth"] = "24";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            // This overwrites the value that was just matched. Later readers of
            // _support_mobileDeviceModel see "N81 8GB", not "N81".
            capabilities["_support_mobileDeviceModel"] = "N81 8GB";
            return true;
        }
        
        /// <summary>
        /// Applies the N95 profile. Like N81, it matches one name and stores another: an input of
        /// "N95" leaves both model keys holding "N95_8GB-1".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n95_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive test against "N95". "N95_8GB-1" itself would not match it.
            if ((worker.ProcessRegex(result, "^N95$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "131072";
            capabilities["mobileDeviceModel"] = "N95_8GB-1";
            capabilities["platform"] = "Symbian OS";
            capabilities["ScreenBitDepth"] = "24";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            // Writing "N95_8GB-1" here means any later step that matches on
            // _support_mobileDeviceModel sees that string rather than "N95".
            capabilities["_support_mobileDeviceModel"] = "N95_8GB-1";
            return true;
        }
        
        /// <summary>
        /// Applies the N96 profile, which also sets javaapplets to "true" along with script
        /// support. The matched name "N96" is written back unchanged to both model keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n96_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            if ((worker.ProcessRegex(result, "^N96$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            // javaapplets is written only by some entries (N96, 3220, 5200, 6070 among those
            // here). For all others the key keeps any earlier value.
            capabilities["javaapplets"] = "true";
            capabilities["javascript"] = "true";
            capabilities["mobileDeviceModel"] = "N96";
            capabilities["platform"] = "Symbian OS";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "N96";
            return true;
        }
        
        /// <summary>
        /// Derives the model name from the raw identity string for identities that use a hyphenated
        /// form. It reads _support_deviceIdentity rather than the model key, and on a match it
        /// writes the captured name to both model keys. It calls no model method itself, so
        /// applying a profile for that name is left to whatever runs next.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_15Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive because of (?i). The identity must start with the literal prefix
            // and a hyphen, then one or more letters, digits or hyphens captured as DeviceName,
            // then a slash or whitespace. For example, "NOKIA-N73/3.0" gives DeviceName "N73". An
            // identity with no slash or space after the name fails and nothing is written.
            if ((worker.ProcessRegex(result, "(?i)^NOKIA-(?\'DeviceName\'[a-zA-Z0-9\\-]+)[/\\s]") == false)) {
                return false;
            }
            // The same identity string is matched against the same pattern again on this worker.
            // The ${DeviceName} lookups that follow take their value from the worker's match.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^NOKIA-(?\'DeviceName\'[a-zA-Z0-9\\-]+)[/\\s]");
            // The indexer expands ${DeviceName} to the captured text. Because hyphens are part of
            // the captured class and the match is greedy, "NOKIA-N95-1/x" yields "N95-1", which
            // would not pass an exact "^N95$" test.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // Both keys get the same value. The per-model methods read only the underscore key
            // when they test for a match.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Handles identities whose model is purely numeric. It extracts the digits, stores them as
        /// the model, and then tries a fixed list of numeric-model methods in order until one
        /// matches. It returns true whenever the identity pattern matched, whether or not any model
        /// profile was applied.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_16Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive. The prefix may be followed by at most one whitespace character,
            // then digits captured as DeviceName, then a colon, whitespace or end of string. For
            // example, "Nokia6230" and "NOKIA 2610" both match, giving "6230" and "2610".
            // "NOKIA6230i" fails because "i" is neither a digit nor one of the allowed
            // terminators, so backtracking cannot help.
            if ((worker.ProcessRegex(result, "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)") == false)) {
                return false;
            }
            // This repeats the match on the same identity, so the ${DeviceName} reads just below
            // take their value from this worker's match.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            // The digits go into the public model key. A model method that matches may overwrite
            // this with its own literal, which for the methods shown here is the same digits.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Each term is true only while that method has not matched, and && stops at the first
            // false term. So the chain halts at the first model method that returns true, and none
            // after it runs. For example, with the model "6131", 2610 through 6111 each return
            // false without writing anything, 6131 applies its profile, and 6151 onward, including
            // 7610, are never called. Because each non-matching method leaves the dictionary
            // untouched, at most one profile from this chain is applied.
            if ((((((((((((((((((((((((((((((((((this.Deviceshim_manufacturer_nokia_device_2610_seq_6Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_nokia_device_2630_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_2760_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_3120_seq_8Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_3220_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5070_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5200_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5300_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5310_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_5610_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6020_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6070_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6085_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6086_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6101_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6111_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6131_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6151_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6210_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6220_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6230_seq_8Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6233_seq_7Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6234_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6280_seq_6Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6288_seq_7Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6300_seq_8Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6500_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6555_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6630_seq_8Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6680_seq_9Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_6681_seq_7Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_7373_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_nokia_device_7390_seq_4Process(headers, browserCaps) == false))) {
                this.Deviceshim_manufacturer_nokia_device_7610_seq_5Process(headers, browserCaps);
            }
            // Once the identity pattern matched, the result is true regardless of the chain. For
            // example, "NOKIA 9999" stores "9999" in both model keys, no model method matches, and
            // the method still reports success.
            return true;
        }
        
        /// <summary>
        /// Applies the 2610 profile for an exact model "2610". It sets javascript to "false"
        /// explicitly, as most numeric models below do, and writes no platform key.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2610_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored and exact, so "2610" matches but "26100" and " 2610" do not. seq_16 stores
            // only digits, so letters cannot appear here from that path.
            if ((worker.ProcessRegex(result, "^2610$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "2610";
            capabilities["ScreenBitDepth"] = "16";
            // The screen is 128 by 128, a square layout.
            capabilities["screenPixelsHeight"] = "128";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "2610";
            return true;
        }
        
        /// <summary>
        /// Applies the 2630 profile: 128 wide by 160 tall with a 12-bit depth.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2630_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact digits "2630" pass. Any other model returns false with no writes.
            if ((worker.ProcessRegex(result, "^2630$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "2630";
            capabilities["ScreenBitDepth"] = "12";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "2630";
            return true;
        }
        
        /// <summary>
        /// Applies the 2760 profile. It has the same screen size as 2630 but a 16-bit depth.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2760_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "2760". A non-match leaves every key as it was.
            if ((worker.ProcessRegex(result, "^2760$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "2760";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "2760";
            return true;
        }
        
        /// <summary>
        /// Applies the 3120 profile. It never writes IsColor, so whatever colour flag was already
        /// present is kept on a match.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "3120". No key changes unless the whole model equals it.
            if ((worker.ProcessRegex(result, "^3120$") == false)) {
                return false;
            }
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "3120";
            capabilities["ScreenBitDepth"] = "12";
            capabilities["screenPixelsHeight"] = "128";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "3120";
            return true;
        }
        
        /// <summary>
        /// Applies the 3220 profile. It sets javaapplets to "true" while setting javascript to
        /// "false"; the two flags are independent keys.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3220_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, anchored match against "3220".
            if ((worker.ProcessRegex(result, "^3220$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javaapplets"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "3220";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "128";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "3220";
            return true;
        }
        
        /// <summary>
        /// Applies a reduced 5070 profile that writes only the colour and mobile flags, the screen
        /// size and the two model keys. It writes no javascript, ScreenBitDepth or
        /// SupportsTouchScreen, so those keys keep any earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5070_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "5070". Nothing is written on a non-match.
            if ((worker.ProcessRegex(result, "^5070$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "5070";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["_support_mobileDeviceModel"] = "5070";
            return true;
        }
        
        /// <summary>
        /// Applies the 5200 profile: javaapplets "true", javascript "false", an 18-bit depth and a
        /// 128 by 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5200_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "5200".
            if ((worker.ProcessRegex(result, "^5200$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javaapplets"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "5200";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "5200";
            return true;
        }
        
        /// <summary>
        /// Applies the 5300 profile, which has a 240 by 320 screen, larger than the 128-wide models
        /// around it.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5300_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "5300". A model such as "5310" fails here and is tried by the
            // next method in seq_16's chain.
            if ((worker.ProcessRegex(result, "^5300$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "5300";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "5300";
            return true;
        }
        
        /// <summary>
        /// Applies a reduced 5310 profile with the same shape as 5070: colour and mobile flags,
        /// screen size and model keys only. Script, depth and touch values are inherited from
        /// whatever came before.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5310_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "5310".
            if ((worker.ProcessRegex(result, "^5310$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "5310";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "5310";
            return true;
        }
        
        /// <summary>
        /// Applies the 5610 profile. It is the one numeric model here that sets
        /// MaximumRenderedPageSize, to 131072 (128 × 1024).
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5610_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "5610".
            if ((worker.ProcessRegex(result, "^5610$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["MaximumRenderedPageSize"] = "131072";
            capabilities["mobileDeviceModel"] = "5610";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "5610";
            return true;
        }
        
        /// <summary>
        /// Applies the 6020 profile: a 128 by 128 screen at 16-bit depth, with javascript "false".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6020_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "6020".
            if ((worker.ProcessRegex(result, "^6020$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "6020";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "128";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "6020";
            return true;
        }
        
        /// <summary>
        /// Applies the 6070 profile. Like 3220 and 5200, it sets javaapplets to "true" and
        /// javascript to "false".
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6070_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "6070".
            if ((worker.ProcessRegex(result, "^6070$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javaapplets"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "6070";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "6070";
            return true;
        }
        
        /// <summary>
        /// Applies the 6085 profile. Its values are identical to 6086 apart from the model string.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6085_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "6085". A model of "6086" fails here and falls through to the
            // next method in the chain.
            if ((worker.ProcessRegex(result, "^6085$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "6085";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "6085";
            return true;
        }
        
        /// <summary>
        /// Applies the 6086 profile: an 18-bit depth and a 128 by 160 screen, matching 6085.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6086_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "6086".
            if ((worker.ProcessRegex(result, "^6086$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "6086";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "6086";
            return true;
        }
        
        /// <summary>
        /// Applies the 6101 profile, with a 12-bit depth on a 128 by 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6101_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "6101".
            if ((worker.ProcessRegex(result, "^6101$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "6101";
            capabilities["ScreenBitDepth"] = "12";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "6101";
            return true;
        }
        
        /// <summary>
        /// Applies the 6111 profile, with an 18-bit depth on a 128 by 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6111_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "6111".
            if ((worker.ProcessRegex(result, "^6111$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "6111";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "6111";
            return true;
        }
        
        /// <summary>
        /// Applies the 6131 profile. Unlike the numeric models 2610 through 6111 above, which set
        /// javascript to "false" or leave it alone, this one sets it to "true". It uses a 240 by
        /// 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6131_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string result = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match against "6131". In seq_16's chain, a match here stops the chain before
            // 6151 and every later entry.
            if ((worker.ProcessRegex(result, "^6131$") == false)) {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            // "true" here contrasts with the "false" written by the other numeric-model methods
            // that set this key.
            capabilities["javascript"] = "true";
            capabilities["mobileDeviceModel"] = "6131";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "6131";
            return true;
        }
    }
}
