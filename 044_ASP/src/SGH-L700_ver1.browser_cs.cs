/*
 * Identifies individual Samsung handsets from a model string already held in the browser
 * capability set and fills in fixed capability values for each one. Every device method reads
 * _support_mobileDeviceModel from browserCaps.Capabilities and tests it with an anchored pattern
 * through a RegexWorker. On a miss it writes nothing and returns false; on a hit it stores string
 * values and returns true. The seq_11 method reads _support_deviceIdentity instead, pulls out an
 * SCH- name, stores it under both model keys, and then runs the SCH device checks in a fixed order
 * until one returns true. Because those checks read the key seq_11 has just written, that write
 * must happen before the chain.
 */
namespace ASP
{
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;

    /// <summary>
    /// Derived class of BrowserCapabilitiesFactory.
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {
        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_l700_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_l700_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Capabilities is the one dictionary all these methods share; a match edits it in
            // place, so any check that runs later on the same browserCaps sees the values written
            // here.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The model text comes from the capability set, not from the headers, so this check
            // can only succeed after an earlier step has stored _support_mobileDeviceModel.
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the exact text is accepted: SGH-L700
            // gives true, while SGH-L7000 or SAMSUNG-SGH-L700 gives false.
            bool result = regExWorker.ProcessRegex(theString, "^SGH-L700$");
            if (!result)
            {
                // This early return comes before any write, so the caller can try another
                // candidate with the dictionary exactly as this method found it.
                return false;
            }
            // Every value is stored as text, such as "true", "24" or "291968", not as a bool or
            // int, and each assignment replaces any earlier value under the same key.
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["Javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "291968";
            dictionary["mobileDeviceModel"] = "SGH-L700";
            dictionary["ScreenBitDepth"] = "24";
            // Height and width are separate keys; this model is recorded as 176 pixels wide by 220
            // pixels high.
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            // The model text is written back unchanged, so the lookup key still equals the public
            // mobileDeviceModel value for anything that reads it afterwards.
            dictionary["_support_mobileDeviceModel"] = "SGH-L700";
            // Returning true tells the caller that this model matched and that its values are now
            // in the dictionary.
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_l708_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_l708_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Follows the same check-then-fill steps as the SGH-L700 method, with the exact
            // pattern ^SGH-L708$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-L708$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // This method spells the key maximumRenderedPageSize with a lowercase first letter,
            // while the SGH-L700 method writes MaximumRenderedPageSize; each method writes its key
            // exactly as spelled.
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "SGH-L708";
            // No Javascript or ScreenBitDepth entry is written here, so those keys keep whatever
            // the dictionary already held.
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "SGH-L708";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_m130l_seq_2.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_m130l_seq_2Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Accepts only the exact model text SCH-M130L's Samsung counterpart string SGH-M130L,
            // and writes nothing on any other input.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-M130L$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // The page size is stored as the text "32768", the same value the SGH-M200 and
            // SGH-X566 methods write.
            dictionary["maximumRenderedPageSize"] = "32768";
            dictionary["mobileDeviceModel"] = "SGH-M130L";
            // Height and width hold the same text, so this model is recorded with a square 128 by
            // 128 screen.
            dictionary["screenPixelsHeight"] = "128";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "SGH-M130L";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_m200_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_m200_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-M200$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-M200$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "32768";
            dictionary["mobileDeviceModel"] = "SGH-M200";
            // The screen is recorded as 128 pixels wide by 160 pixels high, the same size the
            // SGH-M610 and SGH-T429 methods write.
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "SGH-M200";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_m610_seq_2.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_m610_seq_2Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // A match on SGH-M610 writes the fullest set of keys of any SGH method here, including
            // explicit false values.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-M610$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // Writing "false" here replaces any earlier "true" stored under the same javascript
            // key, so a previous broader guess does not survive a match.
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "SGH-M610";
            // The bit depth is stored as "8" for this model, while SGH-L700 gets "24" and SGH-T429
            // gets "16".
            dictionary["ScreenBitDepth"] = "8";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            // The touch-screen entry is set to "false" explicitly rather than left unset.
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "SGH-M610";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_m8800_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_m8800_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-M8800$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-M8800$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // SGH-M8800 and SGH-P250 are the only methods here that write javaapplets.
            dictionary["javaapplets"] = "true";
            dictionary["mobileDeviceModel"] = "SGH-M8800";
            // This model is recorded as 240 pixels wide by 400 pixels high; no page size is
            // written, so any earlier value under that key stays in place.
            dictionary["screenPixelsHeight"] = "400";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "SGH-M8800";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_p250_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_p250_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-P250$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-P250$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javaapplets"] = "true";
            dictionary["mobileDeviceModel"] = "SGH-P250";
            // The screen size of 176 by 220 matches the sizes written for SGH-L700, SGH-T459 and
            // SGH-T729.
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "SGH-P250";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_t429_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_t429_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-T429$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-T429$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // On a match, javascript is set to "false" and the page size to "16384", and both
            // replace any earlier values under those keys.
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "16384";
            dictionary["mobileDeviceModel"] = "SGH-T429";
            // Bit depth "16" is shared with SGH-T729, SGH-T919 and SGH-J700V.
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "SGH-T429";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_t459_seq_2.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_t459_seq_2Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // A match here writes just six keys: color, mobile, the model name under both model
            // keys, and the two screen sizes.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-T459$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // Keys left unwritten, such as the page size or javascript, keep their earlier values.
            dictionary["mobileDeviceModel"] = "SGH-T459";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "SGH-T459";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_t729_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_t729_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-T729$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-T729$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            // The values match those written for SGH-T429 except for the screen, which is 176 by
            // 220 here instead of 128 by 160.
            dictionary["MaximumRenderedPageSize"] = "16384";
            dictionary["mobileDeviceModel"] = "SGH-T729";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "SGH-T729";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_t919_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_t919_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-T919$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-T919$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // Unlike SGH-T429 and SGH-T729, this model gets javascript "true".
            dictionary["javascript"] = "true";
            // The page size is stored as the text "26000" exactly as given.
            dictionary["maximumRenderedPageSize"] = "26000";
            dictionary["mobileDeviceModel"] = "SGH-T919";
            dictionary["ScreenBitDepth"] = "16";
            // This model is recorded as 240 pixels wide by 400 pixels high.
            dictionary["screenPixelsHeight"] = "400";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "SGH-T919";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_u900l_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_u900l_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-U900L$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-U900L$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "SGH-U900L";
            // The screen is 240 by 320; SGH-U900T and SGH-V820L are recorded with the same size.
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "SGH-U900L";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_u900t_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_u900t_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Only the exact text SGH-U900T matches, so SGH-U900L, which differs in its final
            // letter, is handled by the separate method above.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-U900T$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // No page size is written for this model, unlike SGH-U900L, which gets "131072".
            dictionary["mobileDeviceModel"] = "SGH-U900T";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "SGH-U900T";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_v820l_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_v820l_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-V820L$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-V820L$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // The model name is stored under both model keys so that later readers of either key
            // see the same text.
            dictionary["mobileDeviceModel"] = "SGH-V820L";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "SGH-V820L";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_x566_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_x566_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-X566$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-X566$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // This model and SGH-X656 have the same 128 by 160 screen, but they are given
            // different page sizes: "32768" here and "131072" for SGH-X656.
            dictionary["maximumRenderedPageSize"] = "32768";
            dictionary["mobileDeviceModel"] = "SGH-X566";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["_support_mobileDeviceModel"] = "SGH-X566";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_x656_seq_2.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_x656_seq_2Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the methods above, with the pattern ^SGH-X656$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SGH-X656$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "SGH-X656";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            // As in the other SGH methods, the lookup key is rewritten with the exact model text
            // that the pattern accepted.
            dictionary["_support_mobileDeviceModel"] = "SGH-X656";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sgh_j700v_seq_2.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_j700v_seq_2Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // The pattern accepts only SGH-J700V, but the values written below use the shorter
            // name SGH-J700.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            // Exact, anchored match against the text with the trailing V.
            bool result = regExWorker.ProcessRegex(theString, "^SGH-J700V$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "49152";
            // The public model name is stored as SGH-J700, without the trailing V that the pattern
            // required.
            dictionary["mobileDeviceModel"] = "SGH-J700";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            // For the input SGH-J700V, both model keys hold SGH-J700 after a match, so running
            // this same check again on the updated dictionary would return false because
            // ^SGH-J700V$ no longer matches.
            dictionary["_support_mobileDeviceModel"] = "SGH-J700";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_seq_11.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_11Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Works on the broader device identity text rather than on an exact model string, and
            // turns it into an SCH- model name for the checks that follow.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The source key here is _support_deviceIdentity, not _support_mobileDeviceModel,
            // because the model key is only written further down once a name has been captured.
            string theString = (string)dictionary["_support_deviceIdentity"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            // The pattern is case-insensitive and not anchored, so the SCH- name can appear
            // anywhere in the text. It may be preceded by SAMSUNG plus any single character. For
            // SAMSUNG-SCH-U940/1.0, DeviceName captures SCH-U940 and stops at the slash.
            bool result = regExWorker.ProcessRegex(theString, "(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            if (!result)
            {
                // If the identity has no SCH- name, no key is written and false lets the caller
                // try other options.
                return false;
            }
            // The same pattern is run a second time on the same identity text; the ${DeviceName}
            // values read on the next lines come from this worker.
            regExWorker.ProcessRegex((string)dictionary["_support_deviceIdentity"], "(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            // The indexer expands ${DeviceName} to the captured text, for example SCH-U940, and
            // stores it as the public model name.
            dictionary["mobileDeviceModel"] = regExWorker["${DeviceName}"];
            // Every SCH device check below reads this key, so it must be written before the chain
            // starts; otherwise those checks would test a stale or missing value.
            dictionary["_support_mobileDeviceModel"] = regExWorker["${DeviceName}"];
            // The checks run in the order listed, and && stops at the first one that returns true.
            // For example, with SCH-A870, the SCH-U940, SCH-F609 and SCH-F639 checks return false,
            // SCH-A870 writes its values, and no later check runs.
            if (!this.Deviceshim_manufacturer_samsung_device_sch_u940_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_f609_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_f639_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_a870_seq_2Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_a890_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_a930_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_a950_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_f519_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_r210_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_r410_seq_2Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_r430_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_r500_seq_2Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_r610_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u340_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u340c_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u410_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u410t_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u520_seq_2Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u540_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u550_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u620_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u700_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u740_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u740_seq_2Process(headers, browserCaps)
                && !this.Deviceshim_manufacturer_samsung_device_sch_u810_seq_1Process(headers, browserCaps))
            {
                // This call is reached only when every check above has returned false. Its result
                // is ignored, so the outcome below does not depend on it.
                this.Deviceshim_manufacturer_samsung_device_sch_u900_seq_1Process(headers, browserCaps);
            }
            // Returning true here means only that the identity held an SCH- name; it does not mean
            // that any specific model in the chain matched.
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_u940_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_u940_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // First check in the SCH chain; it accepts only the exact text SCH-U940.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-U940$");
            if (!result)
            {
                return false;
            }
            // SCH-U940 is the only method here that writes inputType, which it sets to "keyboard".
            dictionary["inputType"] = "keyboard";
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["maximumRenderedPageSize"] = "200000";
            dictionary["mobileDeviceModel"] = "SCH-U940";
            // Bit depth "18" is also written for SCH-A930 and SCH-A950.
            dictionary["ScreenBitDepth"] = "18";
            // This model is recorded as 240 pixels wide by 440 pixels high, the tallest screen in
            // these methods.
            dictionary["screenPixelsHeight"] = "440";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "SCH-U940";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_f609_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_f609_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the other device checks, with the pattern ^SCH-F609$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-F609$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "SCH-F609";
            // Only the basic keys are written, with a 176 by 220 screen; SCH-F519 gets exactly the
            // same values apart from its model name.
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "SCH-F609";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_f639_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_f639_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the other device checks, with the pattern ^SCH-F639$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-F639$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "SCH-F639";
            // The screen is recorded as 240 by 320; no page size or javascript entry is written
            // for this model.
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "SCH-F639";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_a870_seq_2.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_a870_seq_2Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the other device checks, with the pattern ^SCH-A870$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-A870$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            // The page size "4096" and javascript "false" match SCH-A930, SCH-A950 and SCH-R210,
            // but the screen here is 128 by 160.
            dictionary["MaximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "SCH-A870";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "SCH-A870";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_a890_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_a890_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the other device checks, with the pattern ^SCH-A890$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-A890$");
            if (!result)
            {
                return false;
            }
            // Unlike the other methods here, a match does not write IsColor or IsMobileDevice, so
            // those keys keep any earlier values.
            dictionary["maximumRenderedPageSize"] = "65536";
            dictionary["mobileDeviceModel"] = "SCH-A890";
            // This model is recorded as 72 pixels wide by 96 pixels high.
            dictionary["screenPixelsHeight"] = "96";
            dictionary["screenPixelsWidth"] = "72";
            dictionary["_support_mobileDeviceModel"] = "SCH-A890";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_a930_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_a930_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the other device checks, with the pattern ^SCH-A930$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-A930$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "SCH-A930";
            // SCH-A930 and SCH-A950 write identical values apart from the model name.
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "SCH-A930";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_a950_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_a950_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the other device checks, with the pattern ^SCH-A950$; it
            // comes after the SCH-A930 check in the chain.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-A950$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "4096";
            dictionary["mobileDeviceModel"] = "SCH-A950";
            // On a match, bit depth "18" and a 176 by 220 screen are stored, replacing any earlier
            // values under these keys.
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "SCH-A950";
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_f519_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_f519_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the other device checks, with the pattern ^SCH-F519$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-F519$");
            if (!result)
            {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "SCH-F519";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["_support_mobileDeviceModel"] = "SCH-F519";
            // As with the other checks, true ends the chain at this point.
            return true;
        }

        /// <summary>
        /// CaptureMethod: Deviceshim_manufacturer_samsung_device_sch_r210_seq_1.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sch_r210_seq_1Process(
            NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Uses the same steps as the other device checks, with the pattern ^SCH-R210$.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string theString = (string)dictionary["_support_mobileDeviceModel"];
            RegexWorker regExWorker = new RegexWorker(browserCaps);
            bool result = regExWorker.ProcessRegex(theString, "^SCH-R210$");
            if (!result)
            {
                return false;
            }
            // The key here is spelled isMobileDevice with a lowercase first letter, and no IsColor
            // entry is written for this model.
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["maximumRenderedPageSize"] = "4096";
            // The model is stored as R210, without the SCH- prefix that the pattern required.
            dictionary["mobileDeviceModel"] = "R210";
            dictionary["ScreenBitDepth"] = "8";
            dictionary["screenPixelsHeight"] = "128";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            // After a match, _support_mobileDeviceModel holds R210, so the ^SCH-R210$ pattern
            // would no longer accept it if it were tested again on the same dictionary.
            dictionary["_support_mobileDeviceModel"] = "R210";
            return true;
        }
    }
}
