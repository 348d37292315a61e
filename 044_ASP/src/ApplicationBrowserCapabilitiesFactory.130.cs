/*
 * Recognizes particular mobile handsets from strings already stored in the browser capabilities
 * dictionary, then fills that dictionary with per-model values such as screen size, colour support
 * and page-size limits. Every method takes the request headers and the HttpBrowserCapabilities
 * object, tests one regular expression through a RegexWorker, and returns false without writing
 * anything when the pattern does not match. Manufacturer-level methods read
 * "_support_deviceIdentity", pull a model name into "_support_mobileDeviceModel", and then try
 * model-level methods in a fixed order with short-circuit ||, so the first model whose anchored
 * pattern matches wins. Model-level methods read "_support_mobileDeviceModel", so a caller must
 * store it first, and most of them rewrite it with a normalized spelling.
 */
namespace ASP {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Configuration;
    using System.Collections;
    using System.Web.Util;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Model step for the exact string "myX6-2". The pattern is anchored at both ends, so a
        /// longer value such as "myX6-2b" does not match and leaves caps untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_device_myx6_2_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The model string comes from an earlier step that stored it under this support key;
            // nothing here reads the headers.
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // A false result means none of the writes below happen, which lets the caller's ||
            // chain move on to the next candidate model.
            bool result0 = wkr0.ProcessRegex(value, "^myX6-2$");
            if ((result0 == false)) {
                return false;
            }
            // All values are stored as strings; this model gets a 176 by 220 screen, a page-size
            // limit of 65536 and javaapplets set to "true".
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javaapplets"] = "true";
            caps["maximumRenderedPageSize"] = "65536";
            caps["mobileDeviceModel"] = "myX6-2";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            // Writing the model back keeps the support key equal to "mobileDeviceModel" for any
            // later step that reads the support key.
            caps["_support_mobileDeviceModel"] = "myX6-2";
            // Returning true tells a caller's || chain to stop trying sibling models.
            return true;
        }
        
        /// <summary>
        /// Model step for the exact string "myX-8". Compared with the myX6-2 step it sets a larger
        /// 240 by 320 screen and twice the page-size limit (131072), and it writes no javaapplets
        /// entry.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_device_myx_8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^myX-8$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["maximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "myX-8";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            // Both model keys end up holding the same spelling as the matched value, so a later
            // exact test against "^myX-8$" would still match.
            caps["_support_mobileDeviceModel"] = "myX-8";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate for Sanyo handsets. It tests the whole device identity string, records
        /// the manufacturer, and then hands over to four extraction steps that each try a different
        /// identity layout to find the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive through (?i) and unanchored, so the identity only has to contain
            // one of: whitespace then "MM-", "SCP-", "Sanyo", a literal "(MobilePhone" then
            // whitespace, or "UP.Browser/" with a dotted version followed by "-ST" or "-SY" and
            // optional digits. Example: an identity containing "UP.Browser/6.2.3-SY01" matches
            // through the last branch even with no "Sanyo" in it.
            bool result0 = wkr0.ProcessRegex(value, "(?i)((\\sMM-)|(SCP-)|(Sanyo)|\\(MobilePhone\\s|(UP\\.Browser/[\\d\\.]+\\-(ST|SY)\\d*))");
            if ((result0 == false)) {
                return false;
            }
            // Set before any model step runs, so it stays "Sanyo" even when no model is found;
            // among the steps shown here only the SCP6600CA step replaces it.
            caps["mobileDeviceManufacturer"] = "Sanyo";
            // The chain runs left to right and stops at the first step returning true; the empty
            // body means it runs only for its writes to caps and its outcome is dropped. Each
            // extraction step returns true as soon as its own pattern matches, even when none of
            // its model steps match, so a seq_4 match keeps seq_5, seq_6 and seq_7 from running at
            // all.
            if (((Deviceshim_manufacturer_sanyo_seq_4Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_seq_5Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_sanyo_seq_6Process(headers, browserCaps))) 
                        || Deviceshim_manufacturer_sanyo_seq_7Process(headers, browserCaps))) {
            }
            // Returns true whenever the gate matched, whatever the extraction steps found, so the
            // caller sees the device as handled by this branch.
            return true;
        }
        
        /// <summary>
        /// Extracts the model name that follows "SANYO" and one of "-", "/" or "_". Example:
        /// identity "SANYO-SCP-3800CA/1.0" gives DeviceName "SCP-3800CA", because the name class
        /// allows hyphens and stops at "/", which satisfies the trailing [\s/]. A name at the very
        /// end of the identity, with no whitespace or slash after it, does not match.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "(?i)SANYO[-/_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((result0 == false)) {
                return false;
            }
            // The indexer below expands "${DeviceName}" from the match this worker holds, so this
            // call provides the capture that both keys receive.
            wkr0.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)SANYO[-/_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            caps["mobileDeviceModel"] = wkr0["${DeviceName}"];
            // Storing the capture under the support key is what the model steps below read;
            // without it they would test whatever value was there before.
            caps["_support_mobileDeviceModel"] = wkr0["${DeviceName}"];
            // Each model step compares the captured name exactly, so with the example above only
            // the SCP-3800CA step fires. The SCP6600CA step's pattern has no hyphen after "SCP",
            // so it only matches a capture spelled "SCP6600CA".
            if (((Deviceshim_manufacturer_sanyo_device_scp_3800ca_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_7050ca_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_sanyo_device_scp_2500ca_seq_1Process(headers, browserCaps))) 
                        || Deviceshim_manufacturer_sanyo_device_scp6600ca_seq_1Process(headers, browserCaps))) {
            }
            // True even when no model step matched, in which case both model keys keep the raw
            // capture, such as "SCP-1234".
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-3800CA". On success both model keys become "SCP3800CA" without the
        /// hyphen, so running this step again on the same caps would no longer match.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_3800ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^SCP-3800CA$");
            if ((result0 == false)) {
                return false;
            }
            // 128 by 160 screen, 16-bit depth, page-size limit 4096, JavaScript on and no touch
            // screen.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "4096";
            caps["mobileDeviceModel"] = "SCP3800CA";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SCP3800CA";
            return true;
        }
        
        /// <summary>
        /// Same shape as the SCP-3800CA step, but for "SCP-7050CA" with a larger 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_7050ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^SCP-7050CA$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "4096";
            caps["mobileDeviceModel"] = "SCP7050CA";
            caps["ScreenBitDepth"] = "16";
            // Only the screen size differs from the SCP-3800CA step; depth, page limit and touch
            // values are the same.
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SCP7050CA";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-2500CA"; same 128 by 160 screen as the SCP-3800CA step.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_2500ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^SCP-2500CA$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            // The page-size limit here is 131072, not the 4096 used by the other CA models in this
            // group.
            caps["maximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "SCP2500CA";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SCP2500CA";
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP6600CA"; the only model step in this group that also writes the
        /// manufacturer.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp6600ca_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^SCP6600CA$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "4096";
            // Replaces the "Sanyo" written by the gate with the upper-case "SANYO" for this model.
            caps["mobileDeviceManufacturer"] = "SANYO";
            caps["mobileDeviceModel"] = "SCP6600CA";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SCP6600CA";
            return true;
        }
        
        /// <summary>
        /// Handles identities that begin with the model name itself. Example: "SCP-3200-01
        /// UP.Browser/6.2" gives DeviceName "SCP-3200", because the name part excludes hyphens,
        /// then DeviceVersion "01", and the following space satisfies \s. "SCP-3200/1.0 ..." fails,
        /// since after the name comes neither "-" nor whitespace.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "(?i)^(?\'DeviceName\'SCP-[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[a-zA-Z0-9]+))?\\s");
            if ((result0 == false)) {
                return false;
            }
            // Captures are read from this call; DeviceVersion is captured but never stored in
            // caps.
            wkr0.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SCP-[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[a-zA-Z0-9]+))?\\s");
            caps["mobileDeviceModel"] = wkr0["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = wkr0["${DeviceName}"];
            // No model step follows, so the hyphenated capture, such as "SCP-3200", stays as the
            // model.
            return true;
        }
        
        /// <summary>
        /// Extracts the name between "MobilePhone" plus whitespace and the next "/". Example:
        /// "MobilePhone SCP-3200/1.0" gives "SCP-3200". Unlike the gate, no opening parenthesis is
        /// required here.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "(?i)MobilePhone\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((result0 == false)) {
                return false;
            }
            wkr0.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)MobilePhone\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // Both keys get the raw capture first, and a model step below may then replace it with
            // its own spelling.
            caps["mobileDeviceModel"] = wkr0["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = wkr0["${DeviceName}"];
            // Tries thirty model steps strictly left to right; the deep nesting does not change
            // that order, because || short-circuits and groups the same way however it is
            // bracketed. With the example capture "SCP-3200" the first step matches, writes
            // "SCP3200", and no later step runs. The outcome is dropped, as in the gate.
            if ((((((((((((((((((((((((((((Deviceshim_manufacturer_sanyo_device_scp_3200_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_mm_8300_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pl2400_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pl2500_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pl3100_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pl3800_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pl6600_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pl6650_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls2300ktq_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls2400_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls2500_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls3200_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls3800_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls6600_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls6600kj_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls6600kk_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls6650_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_pls7050_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_sanyo_device_plsm1_seq_1Process(headers, browserCaps))))))))))))))))))) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_2300_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_2400_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_2500_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_3100_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_3800_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_6600_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_6650_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_7050_seq_1Process(headers, browserCaps) 
                        || (Deviceshim_manufacturer_sanyo_device_scp_8400_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_sanyo_device_scp_8500_seq_1Process(headers, browserCaps))))))))))))))) 
                        || Deviceshim_manufacturer_sanyo_device_scp_m1_seq_1Process(headers, browserCaps))))))))))))))))))))))) {
            }
            // True whenever the MobilePhone pattern matched, even if every model step returned
            // false.
            return true;
        }
        
        /// <summary>
        /// Exact match on "SCP-3200"; normalizes the name to "SCP3200" and gives a 128 by 160,
        /// 16-bit screen with a 4096 page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_scp_3200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^SCP-3200$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "4096";
            caps["mobileDeviceModel"] = "SCP3200";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SCP3200";
            return true;
        }
        
        /// <summary>
        /// Exact match on "MM-8300". The stored name keeps its hyphen, so the support key is
        /// rewritten with the same text it already held.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_mm_8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^MM-8300$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "4096";
            caps["mobileDeviceModel"] = "MM-8300";
            caps["ScreenBitDepth"] = "16";
            // 176 by 220 screen, between the 128 by 160 and 240 by 320 sizes used by the other
            // models.
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "MM-8300";
            return true;
        }
        
        /// <summary>
        /// PL-series steps write only colour, mobile flag, model and screen size. JavaScript, bit
        /// depth, page limit and touch keys keep whatever value they already had.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pl2400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PL2400$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PL2400";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "PL2400";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PL2500"; same five writes and 128 by 160 screen as PL2400.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pl2500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PL2500$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PL2500";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "PL2500";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PL3100"; same 128 by 160 screen as PL2400.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pl3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PL3100$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PL3100";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "PL3100";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PL3800"; same 128 by 160 screen as PL2400.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pl3800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PL3800$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PL3800";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "PL3800";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PL6600"; same writes as the smaller PL models but with a 240 by 320
        /// screen.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pl6600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PL6600$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PL6600";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "PL6600";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PL6650"; 240 by 320 like PL6600.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pl6650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PL6650$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PL6650";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "PL6650";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS2300KTQ"; only the mobile flag is written, so both model keys keep
        /// the name captured by the calling step and no screen size is set here.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls2300ktq_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS2300KTQ$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS2400"; colour and a 128 by 160 screen, like the PL models.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls2400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS2400$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PLS2400";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["_support_mobileDeviceModel"] = "PLS2400";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS2500"; sets only the mobile flag, like PLS2300KTQ.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls2500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS2500$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS3200". IsColor is not written, bit depth is 8 and the page limit is
        /// 4000, not the 4096 of the 16-bit models.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls3200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS3200$");
            if ((result0 == false)) {
                return false;
            }
            // With no IsColor write, colour support is whatever earlier steps stored.
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "4000";
            caps["mobileDeviceModel"] = "PLS3200";
            caps["ScreenBitDepth"] = "8";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "PLS3200";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS3800"; sets only the mobile flag, leaving the captured name as the
        /// model.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls3800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS3800$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS6600"; the full set of values with a 240 by 320, 16-bit screen. The $
        /// anchor keeps "PLS6600KJ" and "PLS6600KK" out, so those need their own steps.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls6600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS6600$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "4096";
            caps["mobileDeviceModel"] = "PLS6600";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "PLS6600";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS6600KJ"; same 240 by 320 screen as PLS6600 but without the
        /// JavaScript, depth, page-limit and touch writes.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls6600kj_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS6600KJ$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PLS6600KJ";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "PLS6600KJ";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS6600KK"; the same five writes as the KJ variant.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls6600kk_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS6600KK$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "PLS6600KK";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "PLS6600KK";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS6650", but both model keys are set to "SCP6650". Its 120 by 100
        /// screen, 8-bit depth and 4000 page limit differ from the other 6650 entries.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls6650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS6650$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "4000";
            caps["mobileDeviceModel"] = "SCP6650";
            caps["ScreenBitDepth"] = "8";
            // Height 100 is less than width 120 here, the reverse of every other model in this
            // group.
            caps["screenPixelsHeight"] = "100";
            caps["screenPixelsWidth"] = "120";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "SCP6650";
            return true;
        }
        
        /// <summary>
        /// Exact match on "PLS7050"; only the mobile flag is written, so both model keys keep the
        /// captured name.
        /// </summary>
        private bool Deviceshim_manufacturer_sanyo_device_pls7050_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) 
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker wkr0 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result0 = wkr0.ProcessRegex(value, "^PLS7050$");
            if ((result0 == false)) {
                return false;
            }
            caps["IsMobileDevice"] = "true";
            return true;
        }
    }
}
