/*
 * Refines browser capability entries for individual mobile devices by matching regular expressions
 * against values already stored in the capability dictionary, then overwriting entries in that
 * dictionary with fixed per-model settings. Every method has the same shape: read one source key,
 * test a pattern with a new RegexWorker, return false with no writes on a miss, otherwise write
 * entries and return true. Manufacturer-level steps test the raw _support_deviceIdentity string
 * and, directly or through version-specific children, capture a device name into
 * _support_mobileDeviceModel. Model-level steps then test that captured name with anchored
 * patterns. Chains are built from short-circuit && so the first step returning true stops the
 * walk, and the trailing call runs only when all earlier ones failed; the dictionary is the only
 * state passed between steps.
 */
namespace ASP
{
using System.Collections.Specialized;
using System.Collections;
using System.Web;
using System.Web.Configuration;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Model-level step that matches only when _support_mobileDeviceModel is exactly the raw
        /// model token, because the pattern is anchored at both ends. On a match it overwrites
        /// input, color, mobile, script, platform, screen, touch and page-size entries with fixed
        /// strings. It also replaces the lookup key with a display form that contains a space, so
        /// running this step again on the same dictionary would no longer match.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_device_blackberry8830_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Capabilities is the dictionary shared by every step; each write here is visible to
            // later steps, and all values are stored as strings that consumers must parse.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            // Each method builds its own worker, so the worker's matches are the patterns
            // processed inside that method.
            RegexWorker worker = new RegexWorker(browserCaps);
            
            // A miss returns before any write, which lets a caller's && chain move on to the next
            // candidate with the dictionary unchanged.
            if ((worker.ProcessRegex(header, @"^BlackBerry8830$") == false)) {
                return false;
            }
            capabilities[@"inputType"] = @"keyboard";
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            // Page size, bit depth and screen sizes are decimal strings; here the screen is 320
            // wide and 240 high.
            capabilities[@"maximumRenderedPageSize"] = @"32768";
            capabilities[@"mobileDeviceModel"] = @"BlackBerry 8830";
            capabilities[@"platform"] = @"RIM OS";
            capabilities[@"ScreenBitDepth"] = @"16";
            capabilities[@"screenPixelsHeight"] = @"240";
            capabilities[@"screenPixelsWidth"] = @"320";
            capabilities[@"SupportsTouchScreen"] = @"false";
            // Rewriting the lookup key last means any later step that reads
            // _support_mobileDeviceModel sees the display name rather than the raw token matched
            // above.
            capabilities[@"_support_mobileDeviceModel"] = @"BlackBerry 8830";

            
            return true;
        }
        
        /// <summary>
        /// Same shape as the previous step but with fewer writes: no input type, script, platform,
        /// bit depth or touch entry, so whatever was stored earlier for those keys stays. Width 480
        /// and height 360 are separate strings, and the page size 131072 is larger than the 32768
        /// of the previous step.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_device_blackberry8900_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^BlackBerry8900$") == false)) {
                return false;
            }
            // Only color, mobile, page size, screen size and the two model entries are set on a
            // match.
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"131072";
            capabilities[@"mobileDeviceModel"] = @"BlackBerry 8900";
            capabilities[@"screenPixelsHeight"] = @"360";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"BlackBerry 8900";

            
            return true;
        }
        
        /// <summary>
        /// Differs from the keyboard steps by reporting a virtual keyboard and touch support, with
        /// height 480 greater than width 360. Like the other numbered models it swaps the raw
        /// lookup key for the spaced display form on a match.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_device_blackberry9500_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^BlackBerry9500$") == false)) {
                return false;
            }
            capabilities[@"InputType"] = @"virtualKeyboard";
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            // The page size here is 1047680, far above the values written by the neighbouring
            // model steps.
            capabilities[@"MaximumRenderedPageSize"] = @"1047680";
            capabilities[@"mobileDeviceModel"] = @"BlackBerry 9500";
            capabilities[@"platform"] = @"RIM OS";
            capabilities[@"ScreenBitDepth"] = @"16";
            capabilities[@"screenPixelsHeight"] = @"480";
            capabilities[@"screenPixelsWidth"] = @"360";
            capabilities[@"SupportsTouchScreen"] = @"true";
            capabilities[@"_support_mobileDeviceModel"] = @"BlackBerry 9500";

            
            return true;
        }
        
        /// <summary>
        /// Here the stored model and lookup key both keep the raw token unchanged, so unlike the
        /// numbered models the key would still match this anchored pattern if the step ran a second
        /// time.
        /// </summary>
        private bool Deviceshim_manufacturer_rim_device_blackberryniagara_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^BlackBerryniagara$") == false)) {
                return false;
            }
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"131072";
            capabilities[@"mobileDeviceModel"] = @"BlackBerryniagara";
            capabilities[@"screenPixelsHeight"] = @"360";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"BlackBerryniagara";

            
            return true;
        }
        
        /// <summary>
        /// Manufacturer-level step on the raw _support_deviceIdentity string. The case-insensitive
        /// pattern needs the manufacturer word, whitespace, an alphanumeric device name,
        /// whitespace, a version of one digit, a dot and one or more digits, then a semicolon; for
        /// an identity containing that word followed by " Abc1 2.3;" the name group is Abc1 and the
        /// version group 2.3.
        /// </summary>
        private bool Deviceshim_manufacturer_danger_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"(?i)Danger\s(?'DeviceName'[a-zA-Z0-9]+)\s(?'DeviceVersion'[\d]\.[\d]+);") == false)) {
                return false;
            }
            // The same pattern is processed again on the same value; the ${DeviceName} reads below
            // take the named group from the worker's match.
            worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)Danger\s(?'DeviceName'[a-zA-Z0-9]+)\s(?'DeviceVersion'[\d]\.[\d]+);");
            capabilities[@"mobileDeviceManufacturer"] = @"Danger";
            // Both the visible model and the lookup key receive the captured name, so the child
            // below can test the bare name with its own anchored pattern.
            capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // The child's result is not used: this method returns true once the manufacturer
            // matched, and if the child misses, the captured name stays as the model.
            Deviceshim_manufacturer_danger_device_hiptop_seq_1Process(headers, browserCaps);

            
            return true;
        }
        
        /// <summary>
        /// Child of the previous step, run after the captured device name was written to
        /// _support_mobileDeviceModel; it needs that name to equal the anchored word exactly. On a
        /// match it replaces the captured name with a fixed display model in both model entries and
        /// fills in platform, input, script, touch, page size and a 240 by 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_danger_device_hiptop_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^hiptop$") == false)) {
                return false;
            }
            capabilities[@"inputType"] = @"keyboard";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"MaximumRenderedPageSize"] = @"2000000";
            capabilities[@"mobileDeviceModel"] = @"Sidekick II";
            capabilities[@"platform"] = @"Hiptop OS";
            capabilities[@"ScreenBitDepth"] = @"16";
            capabilities[@"screenPixelsHeight"] = @"160";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            capabilities[@"_support_mobileDeviceModel"] = @"Sidekick II";

            
            return true;
        }
        
        /// <summary>
        /// Manufacturer-level step that fills only the lookup key and sets no visible entries. The
        /// pattern needs a browser token, a slash, a version of digits and dots, a hyphen, then DN
        /// followed by any number of digits; since \d* may match nothing, a bare DN also counts.
        /// For version 6.2 followed by -DN25 the captured name is DN25, written to
        /// _support_mobileDeviceModel; this method calls no child step.
        /// </summary>
        private bool Deviceshim_manufacturer_denso_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'DN\d*)") == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'DN\d*)");
            capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];

            
            return true;
        }
        
        /// <summary>
        /// Manufacturer-level entry: the case-insensitive pattern matches the manufacturer word
        /// anywhere in _support_deviceIdentity. After setting the manufacturer it tries the
        /// version-specific parsers seq_2, seq_3 and seq_4 in order and falls back to seq_5 only
        /// when all three fail. It returns true once this first test matched, whether or not any
        /// parser recognised a model.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"(?i)DoCoMo") == false)) {
                return false;
            }
            capabilities[@"mobileDeviceManufacturer"] = @"DoCoMo";
            // Short-circuit order: seq_3 runs only if seq_2 returned false, seq_4 only if both
            // failed, and seq_5 only if all three returned false; the fallback's own result is not
            // used.
            if (((Deviceshim_manufacturer_docomo_seq_2Process(headers, browserCaps) != true) 
                        && ((Deviceshim_manufacturer_docomo_seq_3Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_seq_4Process(headers, browserCaps) != true)))) {
                Deviceshim_manufacturer_docomo_seq_5Process(headers, browserCaps);
            }

            
            return true;
        }
        
        /// <summary>
        /// Parses 1.x identities where the device name is followed by a slash, underscore or
        /// whitespace. For version 1.0 followed by /AB12/c10 the name is AB12, because the name
        /// class excludes the slash that ends it. An identity whose name runs to the end of the
        /// string fails here and falls to seq_3.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)[/_\s]") == false)) {
                return false;
            }
            // The identity is processed again and the ${DeviceName} reads below take the captured
            // group; model and lookup key both get the raw name, and no per-model chain follows
            // for 1.x identities.
            worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)[/_\s]");
            capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];

            
            return true;
        }
        
        /// <summary>
        /// Counterpart of seq_2 for 1.x identities that end with the device name: $ allows nothing
        /// after it, so version 1.0 ending in /AB12 gives AB12, while the same text continuing with
        /// /c10 fails here and is only taken by seq_2.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_seq_3Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)$") == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)$");
            capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];

            
            return true;
        }
        
        /// <summary>
        /// Parses 2.x identities. After the version, whitespace or a slash precedes the name, which
        /// may contain letters, digits, hyphen, plus and underscore, and must be followed by a
        /// slash, whitespace or an opening parenthesis. For version 2.0 followed by a space and
        /// F01A(x) the greedy name stops at the parenthesis and captures F01A, which is written as
        /// both model and lookup key before the per-model chain runs.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_seq_4Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"(?i)DoCoMo/2\.\d[\s/](?'DeviceName'[a-zA-Z0-9\-\+_]+)[/\s\(]") == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities[@"_support_deviceIdentity"])), @"(?i)DoCoMo/2\.\d[\s/](?'DeviceName'[a-zA-Z0-9\-\+_]+)[/\s\(]");
            capabilities[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            // Each child tests the lookup key written just above against one anchored model token;
            // a child shown in this class writes its entries and returns true on a match, which
            // stops evaluation of the rest. The call after the condition runs only when every
            // listed child returned false, and its result is not used, so a name no child
            // recognises stays as the raw captured model.
            if (((Deviceshim_manufacturer_docomo_device_f01a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_f02a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_f03a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_f04a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_f05a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_f06a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_f07a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_f08a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_f09a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_l01a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_l03a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n01a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n02a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n03a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n04a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n05a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n06a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n06a2_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n06a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n08a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_n09a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p01a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p02a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p03a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p04a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p05a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p06a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p07a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p07a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p08a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p09a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_p10a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_sh01a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_sh02a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_sh03a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_sh04a_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_sh05a3_seq_1Process(headers, browserCaps) != true) 
                        && (Deviceshim_manufacturer_docomo_device_sh06a3_seq_1Process(headers, browserCaps) != true))) {
                Deviceshim_manufacturer_docomo_device_sh07a3_seq_1Process(headers, browserCaps);
            }
            
            // True here means only that a 2.x name was parsed, and it stops seq_1 from trying
            // seq_5.
            return true;
        }
        
        /// <summary>
        /// Model-level step for one 2.x name: the anchored pattern needs the lookup key to be
        /// exactly F01A, the raw form written by seq_4. On a match it sets manufacturer, color, bit
        /// depth 24, a 480 by 864 screen and page size 100000, and stores the hyphenated display
        /// form in both model entries so the raw-form patterns of the sibling steps cannot match
        /// afterwards.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f01a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F01A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"Fujitsu";
            capabilities[@"mobileDeviceModel"] = @"F-01A";
            capabilities[@"screenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"864";
            capabilities[@"screenPixelsWidth"] = @"480";
            // Overwriting the lookup key with the hyphenated form is the last write; a step that
            // needs the raw token has to run before this one.
            capabilities[@"_support_mobileDeviceModel"] = @"F-01A";

            
            return true;
        }
        
        /// <summary>
        /// Same entries as the F01A step; only bit depth 18 and height 854 differ, with width still
        /// 480 and page size 100000.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f02a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F02A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"Fujitsu";
            capabilities[@"mobileDeviceModel"] = @"F-02A";
            // Bit depth, height and width differ per model, so each sibling carries its own
            // literal values rather than sharing a table.
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"854";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"F-02A";

            
            return true;
        }
        
        /// <summary>
        /// Same entries as the F01A step with bit depth 24; the height is 960 rather than 864,
        /// width stays 480.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f03a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F03A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"Fujitsu";
            capabilities[@"mobileDeviceModel"] = @"F-03A";
            capabilities[@"screenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"960";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"F-03A";

            
            return true;
        }
        
        /// <summary>
        /// Writes the same values as the F02A step (bit depth 18, 854 by 480, page size 100000);
        /// only the model strings differ.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f04a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F04A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"Fujitsu";
            capabilities[@"mobileDeviceModel"] = @"F-04A";
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"854";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"F-04A";

            
            return true;
        }
        
        /// <summary>
        /// Same entries as its siblings but with a smaller 240 by 432 screen at bit depth 18.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f05a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F05A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"Fujitsu";
            capabilities[@"mobileDeviceModel"] = @"F-05A";
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"432";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"_support_mobileDeviceModel"] = @"F-05A";

            
            return true;
        }
        
        /// <summary>
        /// Writes the same values as the F01A step (bit depth 24, 864 by 480); only the model
        /// strings differ.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f06a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F06A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"Fujitsu";
            capabilities[@"mobileDeviceModel"] = @"F-06A";
            capabilities[@"screenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"864";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"F-06A";

            
            return true;
        }
        
        /// <summary>
        /// Same entries with bit depth 18 and a 240 by 320 screen, the smallest screen among the
        /// F-prefixed steps here.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f07a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F07A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"Fujitsu";
            capabilities[@"mobileDeviceModel"] = @"F-07A";
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"_support_mobileDeviceModel"] = @"F-07A";

            
            return true;
        }
        
        /// <summary>
        /// The matched token carries a trailing 3, but the written model and lookup key drop it,
        /// turning F08A3 into F-08A. This step writes no color entry, so any earlier color value
        /// stays, uses an upper-case manufacturer string, and sets page size 500000, five times the
        /// 100000 of the neighbouring steps.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f08a3_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F08A3$") == false)) {
                return false;
            }
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"500000";
            capabilities[@"mobileDeviceManufacturer"] = @"FUJITSU";
            capabilities[@"mobileDeviceModel"] = @"F-08A";
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"854";
            capabilities[@"screenPixelsWidth"] = @"480";
            // After this write the key F-08A matches none of the anchored sibling patterns, the
            // ^F08A3$ pattern above included.
            capabilities[@"_support_mobileDeviceModel"] = @"F-08A";

            
            return true;
        }
        
        /// <summary>
        /// Like the F08A3 step: the trailing 3 is dropped, giving F-09A, no color entry is written,
        /// page size is 500000, and the screen is 480 by 960 at bit depth 24.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_f09a3_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^F09A3$") == false)) {
                return false;
            }
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"500000";
            capabilities[@"mobileDeviceManufacturer"] = @"FUJITSU";
            capabilities[@"mobileDeviceModel"] = @"F-09A";
            capabilities[@"screenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"960";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"F-09A";

            
            return true;
        }
        
        /// <summary>
        /// Same entry set as the F-prefixed 100000-page steps but with a different manufacturer
        /// value and a 240 by 400 screen at bit depth 18.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_l01a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^L01A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"LG";
            capabilities[@"mobileDeviceModel"] = @"L-01A";
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"400";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"_support_mobileDeviceModel"] = @"L-01A";

            
            return true;
        }
        
        /// <summary>
        /// Same manufacturer value as the L01A step, with a 240 by 320 screen at bit depth 18 and
        /// page size 100000.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_l03a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^L03A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"LG";
            capabilities[@"mobileDeviceModel"] = @"L-03A";
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"_support_mobileDeviceModel"] = @"L-03A";

            
            return true;
        }
        
        /// <summary>
        /// Writes a third manufacturer value with a 480 by 854 screen at bit depth 18 and page size
        /// 100000; the display model gains a hyphen after the letter.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n01a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^N01A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"NEC";
            capabilities[@"mobileDeviceModel"] = @"N-01A";
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"854";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"N-01A";

            
            return true;
        }
        
        /// <summary>
        /// Writes the same values as the N01A step; only the matched token and the two model
        /// strings differ, so a change to one of these screen values likely needs checking in the
        /// other.
        /// </summary>
        private bool Deviceshim_manufacturer_docomo_device_n02a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string header;
            
            header = ((string)(capabilities[@"_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            
            if ((worker.ProcessRegex(header, @"^N02A$") == false)) {
                return false;
            }
            capabilities[@"isColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"maximumRenderedPageSize"] = @"100000";
            capabilities[@"mobileDeviceManufacturer"] = @"NEC";
            capabilities[@"mobileDeviceModel"] = @"N-02A";
            capabilities[@"screenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"854";
            capabilities[@"screenPixelsWidth"] = @"480";
            capabilities[@"_support_mobileDeviceModel"] = @"N-02A";

            
            return true;
        }
    }
}
