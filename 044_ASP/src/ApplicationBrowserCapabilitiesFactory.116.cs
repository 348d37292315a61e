/*
 * Recognises LG handsets from a device-identity capability and fills in per-model browser
 * capabilities. Deviceshim_manufacturer_lg_seq_7Process pulls a model token out of
 * _support_deviceIdentity with a case-insensitive regex and writes it to both mobileDeviceModel
 * and _support_mobileDeviceModel. It then tries the per-model methods one after another in a fixed
 * order. Each of those reads _support_mobileDeviceModel, tests it against an anchored exact
 * pattern and, on a match, overwrites a set of capability strings and returns true. The first
 * match ends the chain, and all methods share state only through browserCaps.Capabilities, so the
 * token must be stored before any per-model method runs.
 */
namespace ASP
{
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {

        // Methods
        private bool Deviceshim_manufacturer_lg_seq_7Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // All methods below read and write their results through browserCaps.Capabilities;
            // values go in as strings such as "true" or "320", not as typed values.
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive search for "LG" followed by '-' or '/', then a run of letters,
            // digits and hyphens captured as DeviceName, ended by '/', whitespace, ';' or the end
            // of the string. For example, "LG/U8550/v1.0" captures "U8550" because '/' stops the
            // run, while "LG-KU990-Orange;" captures "KU990-Orange" because hyphens belong to the
            // run.
            if (!worker.ProcessRegex(input, @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)"))
            {
                // Returning false tells the caller no LG token was found, and this method writes
                // nothing to capabilities on that path.
                return false;
            }
            worker.ProcessRegex((string) capabilities["_support_deviceIdentity"], @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
            // The indexer expands the ${DeviceName} reference to the text the last match captured.
            // mobileDeviceModel keeps this raw token unless a later method replaces it with a
            // display name.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // _support_mobileDeviceModel is the key every per-model method matches against, so it
            // must be set here before the chain below runs.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The && operators short-circuit, so the methods run in the listed order and the first
            // one that returns true stops the rest. Because most patterns are anchored exact
            // names, the order rarely decides between them. For "KU990-Orange", for instance, the
            // KS20 test fails, "^KU990$" rejects the suffix, and the chain continues down to the
            // KU990-Orange method, which matches. Adding a model means adding its method to this
            // list.
            if(
                !this.Deviceshim_manufacturer_lg_device_ks20_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ku990_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf390q_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf750_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf755_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ks500_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ks500q_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ku380_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ku385_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ku800_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ku970_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ku990i_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ku990_orange_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_u8100_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_u8550_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_u970_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_u990_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_c3300_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ce500_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_cu500_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_cu515_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_cu575_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_cu720_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_cu915_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_cu920_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_f9100_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kc550_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ke260_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ke500_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ke800_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ke970_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ke970s_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf300_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf510_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf600_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf600c_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf600d_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf750_orange_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf750_v10a_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kf750_v10b_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kg800_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_km380_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_km385_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_km500_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_km710_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_km900_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kp115_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kp130_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kp215_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kp260_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kp270_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kp500_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_kp570_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ks20_orange_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ks360_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ks360_orange_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_lg260_seq_4Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_lg500_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_lx160_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_lx260_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_lx550_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_lx570_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_lx600_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_me500c_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_me550_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_me970c_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_me970d_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_mg220_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_mg800_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_mg800c_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_mg800d_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_mu500_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_mu550_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_nx550_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_tg800_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_tu500_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_tu550_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_tu720_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_tu915_seq_1Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_u8500_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_u8500_v10_seq_2Process(headers, browserCaps) && 
                !this.Deviceshim_manufacturer_lg_device_ks20_seq_3Process(headers, browserCaps)
            )
            {
                // Runs only when every method in the chain returned false. Its own result is
                // discarded, so a miss here still leaves the raw token in the model keys.
                this.Deviceshim_manufacturer_lg_device_ks20_orange_seq_2Process(headers, browserCaps);
            }
            // Returns true whenever an LG token was extracted, whether or not any per-model method
            // recognised it.
            return true;
        }

        /// <summary>
        /// Matches only the exact token "KS20". On a match it marks the device as a colour,
        /// touch-screen, keyboard-input handset with JavaScript, 240 wide by 320 high at 16 bits
        /// per pixel.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ks20_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Because ^ and $ anchor the pattern, tokens that merely contain KS20 with a suffix
            // fail here and fall through to later methods in the chain.
            if(!worker.ProcessRegex(input, @"^KS20$"))
            {
                return false;
            }
            capabilities["inputType"] = "keyboard";
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            // The raw token "KS20" is replaced by the display name "KS20 Corona" in both model
            // keys. Anything that reads _support_mobileDeviceModel afterwards sees the new name,
            // not the extracted token.
            capabilities["mobileDeviceModel"] = "KS20 Corona";
            capabilities["platform"] = "Windows Mobile OS";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "true";
            capabilities["_support_mobileDeviceModel"] = "KS20 Corona";
            return true;
        }

        /// <summary>
        /// Matches exactly "KU990". The anchors keep "KU990i" and "KU990-Orange" out, since those
        /// have their own methods later in the chain. It sets a 240 by 400 touch screen at 24 bits
        /// per pixel, JavaScript, and a MaximumRenderedPageSize string.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku990_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KU990$"))
            {
                return false;
            }
            // This key is spelled InputType here while the KS20 and U990 methods use inputType.
            // Both spellings are written exactly as given.
            capabilities["InputType"] = "virtualKeyboard";
            capabilities["IsColor"] = "true";
            capabilities["isMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "1047680";
            capabilities["mobileDeviceModel"] = "KU990";
            capabilities["ScreenBitDepth"] = "24";
            capabilities["screenPixelsHeight"] = "400";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "true";
            capabilities["_support_mobileDeviceModel"] = "KU990";
            return true;
        }

        /// <summary>
        /// Matches exactly "KF390Q" and sets a 176 by 220 colour screen with a page-size limit. It
        /// sets no bit depth, JavaScript or touch entry, so any earlier values for those keys
        /// remain.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf390q_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KF390Q$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["MaximumRenderedPageSize"] = "131072";
            capabilities["mobileDeviceModel"] = "KF390Q";
            capabilities["screenPixelsHeight"] = "220";
            capabilities["screenPixelsWidth"] = "176";
            capabilities["_support_mobileDeviceModel"] = "KF390Q";
            return true;
        }

        /// <summary>
        /// Matches exactly "KF750". Unlike several neighbours, it writes javascript and
        /// SupportsTouchScreen as explicit "false" strings rather than leaving them unset, and it
        /// gives an 18-bit, 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf750_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KF750$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "KF750";
            capabilities["ScreenBitDepth"] = "18";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "KF750";
            return true;
        }

        /// <summary>
        /// Matches exactly "KF755". The model keys receive the longer "LG/KF755/v1.0" form rather
        /// than the bare token, so callers comparing against "KF755" will not find it after a
        /// match.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_kf755_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KF755$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["MaximumRenderedPageSize"] = "131072";
            capabilities["mobileDeviceModel"] = "LG/KF755/v1.0";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "LG/KF755/v1.0";
            return true;
        }

        /// <summary>
        /// Matches exactly "KS500" but writes "LG/KS500Q/v1.0" as the model. After a match, KS500
        /// and KS500Q identities therefore report the same model string and screen size.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ks500_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KS500$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LG/KS500Q/v1.0";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "LG/KS500Q/v1.0";
            return true;
        }

        /// <summary>
        /// Matches exactly "KS500Q"; the anchored KS500 pattern before it cannot take this token,
        /// so the order of the two makes no difference.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ks500q_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KS500Q$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LG/KS500Q/v1.0";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "LG/KS500Q/v1.0";
            return true;
        }

        /// <summary>
        /// Matches exactly "KU380" and sets a 176 by 220, 16-bit screen, with JavaScript and touch
        /// both written as "false".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku380_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KU380$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "KU380";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "220";
            capabilities["screenPixelsWidth"] = "176";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "KU380";
            return true;
        }

        /// <summary>
        /// Matches exactly "KU385"; sets colour, mobile and a 176 by 220 screen, and replaces the
        /// model with "LG/KU385/v1.0".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku385_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KU385$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LG/KU385/v1.0";
            capabilities["screenPixelsHeight"] = "220";
            capabilities["screenPixelsWidth"] = "176";
            capabilities["_support_mobileDeviceModel"] = "LG/KU385/v1.0";
            return true;
        }

        /// <summary>
        /// Matches exactly "KU800"; the stored model uses the "LGE/KU800/V10" form, which differs
        /// from the "LG/..." style of its neighbours, and the screen is 240 by 320.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku800_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KU800$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LGE/KU800/V10";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "LGE/KU800/V10";
            return true;
        }

        /// <summary>
        /// Matches exactly "KU970"; sets a 16-bit, 240 by 320 non-touch screen, and writes the
        /// JavaScript flag under the key spelled "Javascript".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku970_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KU970$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["Javascript"] = "true";
            capabilities["MaximumRenderedPageSize"] = "1047680";
            capabilities["mobileDeviceModel"] = "KU970";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "KU970";
            return true;
        }

        /// <summary>
        /// Matches exactly "KU990i". It runs after the KU990 method, but the anchored "^KU990$"
        /// already rejected this token, so the order between the two does not matter.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku990i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KU990i$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LG/KU990i/v1.0";
            capabilities["screenPixelsHeight"] = "400";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["_support_mobileDeviceModel"] = "LG/KU990i/v1.0";
            return true;
        }

        /// <summary>
        /// Matches the hyphenated token "KU990-Orange", which the extraction regex keeps whole
        /// because '-' is inside its capture class. Both model keys are rewritten to the plain
        /// "KU990", so this device then reports the same model name as the KU990 method.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ku990_orange_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^KU990-Orange$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "true";
            capabilities["mobileDeviceModel"] = "KU990";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "400";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "true";
            capabilities["_support_mobileDeviceModel"] = "KU990";
            return true;
        }

        /// <summary>
        /// Matches exactly "U8100" and sets only colour, mobile and the model string. No screen
        /// size or bit depth is written, so those capabilities keep whatever values they had
        /// before.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u8100_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^U8100$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LG/U8100";
            capabilities["_support_mobileDeviceModel"] = "LG/U8100";
            return true;
        }

        /// <summary>
        /// Matches exactly "U8550"; the width and height are both 220, giving a square screen,
        /// unlike the taller-than-wide sizes elsewhere in this file.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u8550_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^U8550$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LG/U8550/v1.0";
            capabilities["screenPixelsHeight"] = "220";
            capabilities["screenPixelsWidth"] = "220";
            capabilities["_support_mobileDeviceModel"] = "LG/U8550/v1.0";
            return true;
        }

        /// <summary>
        /// Matches exactly "U970"; sets a 16-bit, 240 by 320 screen, with JavaScript and touch
        /// written as "false".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u970_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^U970$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "U970";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "320";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "U970";
            return true;
        }

        /// <summary>
        /// Matches exactly "U990"; sets keyboard input, touch support, an 8-bit, 240 by 400 screen,
        /// and JavaScript as "false".
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_u990_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^U990$"))
            {
                return false;
            }
            capabilities["inputType"] = "keyboard";
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "U990";
            capabilities["ScreenBitDepth"] = "8";
            capabilities["screenPixelsHeight"] = "400";
            capabilities["screenPixelsWidth"] = "240";
            capabilities["SupportsTouchScreen"] = "true";
            capabilities["_support_mobileDeviceModel"] = "U990";
            return true;
        }


        /// <summary>
        /// Matches exactly "C3300"; prefixes the model with "LG-" and sets a 128 by 160 screen, the
        /// smallest size in this file.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_c3300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^C3300$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LG-C3300";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["_support_mobileDeviceModel"] = "LG-C3300";
            return true;
        }

        /// <summary>
        /// Matches exactly "CE500"; like C3300 it stores an "LG-" prefixed model and a 128 by 160
        /// screen, and sets no bit depth or JavaScript.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_ce500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^CE500$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["mobileDeviceModel"] = "LG-CE500";
            capabilities["screenPixelsHeight"] = "160";
            capabilities["screenPixelsWidth"] = "128";
            capabilities["_support_mobileDeviceModel"] = "LG-CE500";
            return true;
        }

        /// <summary>
        /// Matches exactly "CU500"; sets a 16-bit, 176 by 220 screen, JavaScript and touch as
        /// "false", and keeps the bare token as the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_cu500_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^CU500$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "CU500";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "220";
            capabilities["screenPixelsWidth"] = "176";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "CU500";
            return true;
        }

        /// <summary>
        /// Matches exactly "CU515", the last model tried in this file; it writes the same
        /// capability values as CU500 apart from the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_lg_device_cu515_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = (string) capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            if(!worker.ProcessRegex(input, @"^CU515$"))
            {
                return false;
            }
            capabilities["IsColor"] = "true";
            capabilities["IsMobileDevice"] = "true";
            capabilities["javascript"] = "false";
            capabilities["mobileDeviceModel"] = "CU515";
            capabilities["ScreenBitDepth"] = "16";
            capabilities["screenPixelsHeight"] = "220";
            capabilities["screenPixelsWidth"] = "176";
            capabilities["SupportsTouchScreen"] = "false";
            capabilities["_support_mobileDeviceModel"] = "CU515";
            return true;
        }
    }

}
