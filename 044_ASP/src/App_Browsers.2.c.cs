/*
 * Extends the ASP.NET browser-capabilities factory with detection steps for Dopod, Ericsson and
 * Sony Ericsson handsets. Each step is a private method that reads a string from
 * browserCaps.Capabilities, tests it with a RegexWorker, and on a match writes fixed or extracted
 * values back into the same dictionary. The manufacturer steps read the "_support_deviceIdentity"
 * entry and store an extracted model name in "_support_mobileDeviceModel". The model steps then
 * compare that entry against an exact pattern and fill in screen size, colour, scripting and
 * similar entries. The Ericsson step hands off to the Sony Ericsson steps, and the Sony Ericsson
 * extraction step tries the model steps in a fixed order until one returns true. Every step
 * returns false and writes nothing when its first pattern does not match, so callers can chain
 * steps with || or with if-not fallbacks.
 */
namespace ASP
{

    /// <summary>
    /// Implementation of the ApplicationBrowserCapabilitiesFactory class that extends BrowserCapabilitiesFactory.
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Process Dopod (sequence 1). Details : Dopod 818 Pro 
        /// </summary>
        private bool Deviceshim_manufacturer_dopod_device_818pro_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Every step works on the live Capabilities dictionary of the browserCaps passed in,
            // so writes made here are visible to every later step that reads the same browserCaps.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the model name held in the support entry rather than the raw identity string,
            // so this step only matches once some earlier step has stored a model name there.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            // A fresh worker is created per step; it is bound to browserCaps, and any named groups
            // it captures are read back through its string indexer.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and case-sensitive, so only the exact text
            // "818Pro" passes; "818pro" or "818Pro2" do not, and the method then returns false
            // without changing any entry.
            if (!(worker.ProcessRegex(capability, "^818Pro$")))
            {
                return false;
            }
            // On a match the entries below are written as strings, replacing earlier values for
            // these keys; keys not written here keep whatever value they already had.
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "3000";
            caps["mobileDeviceModel"] = "818Pro";
            caps["platform"] = "Windows Mobile OS";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "true";
            // The support entry is rewritten with the same text as mobileDeviceModel, so any later
            // step that reads it sees the canonical name.
            caps["_support_mobileDeviceModel"] = "818Pro";
            return true;
        }

        /// <summary>
        /// Process Dopod (sequence 5). Details : Checks for specific regex and sets properties  
        /// </summary>
        private bool Deviceshim_manufacturer_dopod_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // The Dopod step tests the raw identity string, not a previously extracted model name.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so "Dopod" may appear anywhere in the identity. The
            // DeviceName group takes letters and digits followed by a whitespace character and
            // "Pro". For an identity containing "dopod 818 Pro", DeviceName is "818 Pro", with the
            // space, because \sPro sits inside the group.
            if (!(worker.ProcessRegex(capability, "(?i)Dopod\\s(?\'DeviceName\'[a-zA-Z0-9]+\\sPro)")))
            {
                return false;
            }
            // The same pattern is run again on the same entry just before the group is read. The
            // indexer below expands ${DeviceName} from the match the worker holds at that point.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)Dopod\\s(?\'DeviceName\'[a-zA-Z0-9]+\\sPro)");
            // The captured name goes into both the public model entry and the support entry that
            // the model-specific steps compare against.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Process Ericsson (sequence 1). Details : Ericsson 
        /// </summary>
        private bool Deviceshim_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Entry step for Ericsson handsets: it confirms the manufacturer, then delegates the
            // model extraction to one of two sub-steps.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches "Ericsson" anywhere in the identity, ignoring case, so an identity beginning
            // "SonyEricssonK800i/" also passes this test.
            if (!(worker.ProcessRegex(capability, "(?i)Ericsson")))
            {
                return false;
            }
            // The manufacturer is written before the sub-steps run; if the Sony Ericsson step
            // matches, it overwrites this entry with "SonyEricsson".
            caps["mobileDeviceManufacturer"] = "Ericsson";
            // The plain Ericsson extraction is tried first, and the Sony Ericsson path runs only
            // when it returns false. Trace for "SonyEricssonK800i/R1": the Ericsson extraction
            // needs "Ericsson" at the very start, so it fails. Control then moves to the Sony
            // Ericsson step, which finds "SonyEricsson" and changes the manufacturer to
            // "SonyEricsson".
            if (!(this.Deviceshim_manufacturer_ericsson_seq_2Process(headers, browserCaps)))
            {
                this.Deviceshim_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            }
            // Returns true as soon as "Ericsson" was found, whether or not either sub-step could
            // extract a model name.
            return true;
        }

        /// <summary>
        /// Process Ericsson (sequence 2). Details : Exctract device data from Ericsson 
        /// </summary>
        private bool Deviceshim_manufacturer_ericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start of the identity. The name is one or more letters, digits or
            // hyphens and must be followed by "/". For example, "EricssonT68/R101" yields
            // DeviceName "T68", while "Ericsson T68/R101" fails because a space is not allowed.
            if (!(worker.ProcessRegex(capability, "(?i)^Ericsson(?\'DeviceName\'[a-zA-Z0-9\\-]+)/")))
            {
                return false;
            }
            // Repeats the match on the same entry so the worker holds the capture that the indexer
            // below expands.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^Ericsson(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // Only the support entry is set here, so mobileDeviceModel is left as it was; no
            // model-specific steps are called from this method.
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Check for Sony Ericsson generic 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Generic Sony Ericsson step: it confirms the manufacturer, then passes control to the
            // step that extracts the model name.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so "sonyericsson" in any case and position passes.
            if (!(worker.ProcessRegex(capability, "(?i)SonyEricsson")))
            {
                return false;
            }
            // The manufacturer is written as soon as the brand text is found, even if no model
            // name can be extracted afterwards.
            caps["mobileDeviceManufacturer"] = "SonyEricsson";
            // The extraction result is not checked; this method reports a match based only on the
            // brand test above.
            this.Deviceshim_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 2). Details : Extract the device id for handling next  
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the raw identity again; the model name has not been extracted yet at this
            // point.
            string capability = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "\s?" allows one optional whitespace character after the brand. The name is letters
            // and digits and must be followed by ";", "/" or whitespace. Examples:
            // "SonyEricssonW810i/R4EA" gives "W810i" and "SonyEricsson K610i;" gives "K610i". An
            // identity that ends right after the name has no terminator and fails, so nothing is
            // written.
            if (!(worker.ProcessRegex(capability, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]")))
            {
                return false;
            }
            // The match is run again so the worker's capture is current when ${DeviceName} is
            // expanded below.
            worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            // Both entries are set before the chain below runs, because each model step compares
            // "_support_mobileDeviceModel" and can only match once it holds the extracted name.
            caps["mobileDeviceModel"] = worker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The model steps run left to right, and || stops at the first one that returns true,
            // so at most one of them writes its values. Each compares the whole extracted name
            // with an exact, case-sensitive pattern; a lowercase "w810i" therefore does not
            // satisfy the W810i step. A matching step may also rewrite the support entry (P990i
            // becomes "P990"), and the steps after it are then not run.
            if (!(this.Deviceshim_manufacturer_sonyericsson_device_w300i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k310i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_x1a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_x1i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k300a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k310a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w600i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_x1_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k610i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c510v_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c902v_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c905v_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k850iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w810i_seq_2Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w890iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w910i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w910iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k800i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_v630iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k850i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c902_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k810i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c702_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k750i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k510i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k770i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_t700_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w200i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k550i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_s500i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k530i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w580i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w380i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c510a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c702a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c702c_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c901_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c902c_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c903_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c905_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c905a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_c905c_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_f305_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_g705_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k205a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k310c_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k310iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k330a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k510a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k510c_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k530c_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k550c_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k550im_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k660i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k770iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k800c_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k800i_seq_2Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_k800iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_r300a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_r306a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_t303_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_t303a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_t707a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w200a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w205_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w302_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w350a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w350i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w380a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w395_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w508a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w595a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w610i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w660i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w705a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w710i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w760a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w760i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w850i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w850iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w880iv_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w890i_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w980_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_w995_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_z250a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_z310a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_z520a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_z550a_seq_1Process(headers, browserCaps)
                                      || this.Deviceshim_manufacturer_sonyericsson_device_z610i_seq_1Process(headers, browserCaps)))
            {
                // The Z750i step runs only when every step in the chain returned false; its own
                // result is ignored.
                this.Deviceshim_manufacturer_sonyericsson_device_z750i_seq_1Process(headers, browserCaps);
            }
            // Returns true whether or not any model step matched. When none matched,
            // mobileDeviceModel keeps the name extracted above.
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson W300i 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w300i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the name stored by the Sony Ericsson extraction, for example "W300i" taken
            // from "SonyEricssonW300i/R4".
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match on the whole name; on no match nothing is written and
            // the next step in the chain is tried.
            if (!(worker.ProcessRegex(capability, "^W300i$")))
            {
                return false;
            }
            // This step sets javascript and SupportsTouchScreen to "false" and does not set
            // javaapplets, so any earlier javaapplets value is kept.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "false";
            caps["MaximumRenderedPageSize"] = "45000";
            caps["mobileDeviceModel"] = "W300i";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            // The support entry keeps the same spelling as the extracted name, so a later test of
            // it against "^W300i$" still succeeds.
            caps["_support_mobileDeviceModel"] = "W300i";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson K310i 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k310i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Same input as the other model steps: the support entry filled by the Sony Ericsson
            // extraction.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "K310i"; "K310a", "K310c" and "K310iv" each fail here, so the chain
            // moves on to a later step.
            if (!(worker.ProcessRegex(capability, "^K310i$")))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            // Along with javascript, this step also marks javaapplets as "true".
            caps["javaapplets"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "45000";
            caps["mobileDeviceModel"] = "K310i";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            // Writes back the name it matched, unchanged.
            caps["_support_mobileDeviceModel"] = "K310i";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson P990 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name, which at this point still includes the trailing
            // "i".
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The test uses "P990i", but the name written back below is "P990".
            if (!(worker.ProcessRegex(capability, "^P990i$")))
            {
                return false;
            }
            caps["inputType"] = "keyboard";
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "300000";
            // The model is stored without the trailing "i" in both entries, so a later exact test
            // of the support entry for "P990i" would no longer match.
            caps["mobileDeviceModel"] = "P990";
            // Besides the common display entries, this step sets platform and inputType, which the
            // W and K series steps above leave alone.
            caps["platform"] = "Symbian OS";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "true";
            caps["_support_mobileDeviceModel"] = "P990";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson X1a 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_x1a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the support entry filled by the extraction step before the chain.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the exact name "X1a"; bare "X1" is tested by a separate step further
            // down the chain.
            if (!(worker.ProcessRegex(capability, "^X1a$")))
            {
                return false;
            }
            // Only colour, the mobile flag, the model and the screen size are written; javascript,
            // ScreenBitDepth, page size and touch-screen entries keep their earlier values.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "X1a";
            caps["screenPixelsHeight"] = "800";
            caps["screenPixelsWidth"] = "480";
            caps["_support_mobileDeviceModel"] = "X1a";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson P1i 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted name written before the chain.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An exact match on "P1i" is required before the entries below are written.
            if (!(worker.ProcessRegex(capability, "^P1i$")))
            {
                return false;
            }
            // Like the P990 step, this one sets inputType to "keyboard" and platform to "Symbian
            // OS", alongside the display entries.
            caps["inputType"] = "keyboard";
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "P1i";
            caps["platform"] = "Symbian OS";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "true";
            // The name is written back unchanged as "P1i".
            caps["_support_mobileDeviceModel"] = "P1i";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson X1i 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_x1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted name that the chain hands to every model step.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "X1i"; "X1" and "X1a" have their own steps.
            if (!(worker.ProcessRegex(capability, "^X1i$")))
            {
                return false;
            }
            // Sets inputType, platform and touch support in addition to the screen size shared
            // with the X1 and X1a steps.
            caps["inputType"] = "keyboard";
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "3000";
            caps["mobileDeviceModel"] = "X1i";
            caps["platform"] = "Windows Mobile OS";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "800";
            caps["screenPixelsWidth"] = "480";
            caps["SupportsTouchScreen"] = "true";
            // Stores "X1i", the same text the bare X1 step writes, so both inputs end with the
            // same support name.
            caps["_support_mobileDeviceModel"] = "X1i";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson K300a 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k300a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "K300a".
            if (!(worker.ProcessRegex(capability, "^K300a$")))
            {
                return false;
            }
            // Only colour, the mobile flag, the page size, the model and the screen size are
            // written; javascript, ScreenBitDepth and SupportsTouchScreen are left as they were.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["maximumRenderedPageSize"] = "65536";
            caps["mobileDeviceModel"] = "K300a";
            caps["screenPixelsHeight"] = "128";
            caps["screenPixelsWidth"] = "128";
            // The name is written back unchanged.
            caps["_support_mobileDeviceModel"] = "K300a";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson K310a 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k310a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "K310a", as distinct from the K310i step earlier in the chain.
            if (!(worker.ProcessRegex(capability, "^K310a$")))
            {
                return false;
            }
            // The entries written match those of the K310i step except that
            // MaximumRenderedPageSize is "131072" and javaapplets is not set.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "131072";
            caps["mobileDeviceModel"] = "K310a";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "160";
            caps["screenPixelsWidth"] = "128";
            caps["SupportsTouchScreen"] = "false";
            // The name is written back unchanged.
            caps["_support_mobileDeviceModel"] = "K310a";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson W600i 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w600i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "W600i".
            if (!(worker.ProcessRegex(capability, "^W600i$")))
            {
                return false;
            }
            // Sets both javaapplets and javascript to "true", with an 18-bit screen depth.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javaapplets"] = "true";
            caps["javascript"] = "true";
            caps["maximumRenderedPageSize"] = "65536";
            caps["mobileDeviceModel"] = "W600i";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["SupportsTouchScreen"] = "false";
            // The name is written back unchanged.
            caps["_support_mobileDeviceModel"] = "W600i";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson W810i 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "W810i". A second W810i step appears later in the chain, but it runs
            // only when every step before it has returned false.
            if (!(worker.ProcessRegex(capability, "^W810i$")))
            {
                return false;
            }
            // The mobile flag is written under the key "isMobileDevice", exactly as spelled here.
            caps["IsColor"] = "true";
            caps["isMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "45000";
            caps["mobileDeviceModel"] = "W810i";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["SupportsTouchScreen"] = "false";
            // The name is written back unchanged.
            caps["_support_mobileDeviceModel"] = "W810i";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson X1 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_x1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name, for example "X1" from "SonyEricssonX1/".
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends, so only the bare name "X1" matches; "X1i" and "X1a" were
            // handled by earlier steps.
            if (!(worker.ProcessRegex(capability, "^X1$")))
            {
                return false;
            }
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            // The bare name is normalised to "X1i" in both entries, so later code sees the same
            // model name as for an "X1i" identity.
            caps["mobileDeviceModel"] = "X1i";
            caps["screenPixelsHeight"] = "800";
            caps["screenPixelsWidth"] = "480";
            caps["_support_mobileDeviceModel"] = "X1i";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson K610i 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k610i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "K610i".
            if (!(worker.ProcessRegex(capability, "^K610i$")))
            {
                return false;
            }
            // Sets javaapplets and javascript to "true" with a 220 by 176 screen, like the W600i
            // step but with a 16-bit depth.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javaapplets"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "45000";
            caps["mobileDeviceModel"] = "K610i";
            caps["ScreenBitDepth"] = "16";
            caps["screenPixelsHeight"] = "220";
            caps["screenPixelsWidth"] = "176";
            caps["SupportsTouchScreen"] = "false";
            // The name is written back unchanged.
            caps["_support_mobileDeviceModel"] = "K610i";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1).
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c510v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the exact text "C510v"; the entries below are written only on that
            // match.
            if (!(worker.ProcessRegex(capability, "^C510v$")))
            {
                return false;
            }
            // Only colour, the mobile flag, the model and the screen size are written; any other
            // entries keep earlier values.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["mobileDeviceModel"] = "GT-M7500";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["_support_mobileDeviceModel"] = "GT-M7500";
            return true;
        }

        /// <summary>
        /// Process SonyEricsson (sequence 1). Details : Sony Ericsson C902v 
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c902v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // Reads the extracted support name.
            string capability = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "C902v"; bare "C902" is tested by its own step later in the chain.
            if (!(worker.ProcessRegex(capability, "^C902v$")))
            {
                return false;
            }
            // On a match the usual display and scripting entries are written, including an 18-bit
            // screen depth and no touch screen.
            caps["IsColor"] = "true";
            caps["IsMobileDevice"] = "true";
            caps["javascript"] = "true";
            caps["MaximumRenderedPageSize"] = "45000";
            // The trailing "v" is dropped, so both entries end up holding "C902", the same name
            // the bare C902 step matches on.
            caps["mobileDeviceModel"] = "C902";
            caps["ScreenBitDepth"] = "18";
            caps["screenPixelsHeight"] = "320";
            caps["screenPixelsWidth"] = "240";
            caps["SupportsTouchScreen"] = "false";
            caps["_support_mobileDeviceModel"] = "C902";
            return true;
        }
    }
}
