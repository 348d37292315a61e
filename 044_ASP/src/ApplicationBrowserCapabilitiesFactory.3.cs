/*
 * Matches a request's identity strings against a tree of regular expressions and records what it
 * finds as string capability values. Each method reads one string from the capabilities
 * dictionary: a browser identity, a device identity, or a version or model that an ancestor stored
 * earlier. It tests that string with a RegexWorker, returns false on no match, and otherwise
 * writes settings and calls its children. Children are combined in two ways: plain sequential
 * calls all run and their results are ignored, while an ||-chain stops at the first method that
 * returns true and calls one fallback when none does. Because children read keys their parents
 * just wrote, the order of writes and calls inside a method matters.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Always returns true, whatever its child finds; only the child decides whether anything
        /// is written.
        /// </summary>
        private bool Deviceshim_seq_103Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            Deviceshim_seq_104Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate on the browser identity: the deeper token check runs only when the browser token is
        /// present, and a false result leaves the capabilities untouched.
        /// </summary>
        private bool Deviceshim_seq_104Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is unanchored and its dot is escaped, so the token may appear anywhere
            // in the string but only with a literal dot.
            bool match = worker.ProcessRegex(value, @"UP\.Browser");
            if ((match == false)) {
                return false;
            }
            // The child's result is ignored; this method reports true once its own pattern
            // matched, even if the child writes nothing.
            Deviceshim_seq_105Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_seq_105Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Either of two alternative tokens anywhere in the browser identity is enough; the
            // test is case-sensitive because the pattern carries no (?i) flag.
            bool match = worker.ProcessRegex(value, @"(OPWV-SDK)|(OPWV1)");
            if ((match == false)) {
                return false;
            }
            // The value is stored as the string "true", like every capability written here, not as
            // a bool.
            settings["canInitiateVoiceCall"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Same shape as the first wrapper: it runs one child and reports true regardless of the
        /// child's outcome.
        /// </summary>
        private bool Deviceshim_seq_106Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            Deviceshim_seq_107Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Reports false without writing anything when the device identity lacks the
        /// name-and-screen form.
        /// </summary>
        private bool Deviceshim_seq_107Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            // This check reads the device identity, not the browser identity, so it applies
            // whatever browser string came with the request.
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // One match fills three named groups. For an identity segment ending in
            // /AB1/Screen-176x220, DeviceName is AB1, ScreenPixelsWidth is 176 and
            // ScreenPixelsHeight is 220. Width is the first number and height the second, and the
            // name stops at the next slash because its character class excludes separators.
            bool match = worker.ProcessRegex(value, @"TIANYU-KTOUCH/(?'DeviceName'[\w\d]+)/Screen-(?'ScreenPixelsWidth'[\d]+)x(?'ScreenPixelsHeight'[\d]+)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"TIANYU-KTOUCH/(?'DeviceName'[\w\d]+)/Screen-(?'ScreenPixelsWidth'[\d]+)x(?'ScreenPixelsHeight'[\d]+)");
            // The worker's indexer expands a ${Group} template from the groups captured by its
            // matching ProcessRegex call, so these reads depend on the successful match above.
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["screenPixelsHeight"] = worker["${ScreenPixelsHeight}"];
            settings["screenPixelsWidth"] = worker["${ScreenPixelsWidth}"];
            return true;
        }
        
        /// <summary>
        /// Top-level dispatcher for the device and browser shims; it always returns true.
        /// </summary>
        private bool Deviceshim_seq_108Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            // Every manufacturer check below runs in the listed order and its result is discarded,
            // so one request can pick up settings from several of them. Any key written by more
            // than one check keeps the value from the last writer.
            Deviceshim_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_orange_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_apple_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_amoi_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_benq_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_rim_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_dopod_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_hp_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_htc_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_kddi_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_motorola_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_sony_device_psp_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_xda_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_palm_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_pantech_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_sagem_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_samsung_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_softbank_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_utstarcom_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_zonda_seq_1Process(headers, browserCaps);
            Deviceshim_manufacturer_telstra_seq_1Process(headers, browserCaps);
            // The browser checks form a short-circuit chain. Evaluation stops at the first check
            // that returns true, so later entries are never consulted for that request. Moving an
            // entry therefore changes which check wins when several patterns would match the same
            // identity.
            if ( ! ((((((((((((((((((((((((Deviceshim_browser_up_seq_1Process(headers, browserCaps) || Deviceshim_browser_semc_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_netfront_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_portalmmm_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_docomo_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_mib_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blackberry_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_series60_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_series80_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_series90_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_au_browser_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_au_mic_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_mic_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_acs_nf_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_ktf_unified_navigator_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_nw_browser_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_skt_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_telecabrowser_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_obigo_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_opera_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_blazer_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_windowsmobile_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_mozilla_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_samsung_sec_sgh_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_ericsson_seq_1Process(headers, browserCaps))) {
                // Fallback that runs only when every browser check in the chain returned false;
                // its own result is not used.
                Deviceshim_browser_jasmine_seq_1Process(headers, browserCaps);
            }
            // Reports true regardless of which browser branch, if any, matched.
            return true;
        }
        
        /// <summary>
        /// Handles browser identities that carry the versioned browser token. It records the major
        /// and minor versions and fixed limits, then hands off to the first version branch that
        /// matches, or to a fallback.
        /// </summary>
        private bool Deviceshim_browser_up_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the token case-insensitive. Both numbers are required: a version part of
            // 4.1 gives major 4 and minor 1. An identity with no minor part fails here and returns
            // false, which lets the dispatcher's chain try the next browser. \d+ keeps leading
            // zeros, so 3.04 yields minor 04.
            bool match = worker.ProcessRegex(value, @"(?i)UP\.Browser/(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_browserIdentity"])), @"(?i)UP\.Browser/(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            // The public version keys and their _support_ copies get the same captured strings;
            // the copies are what descendant methods read back.
            settings["majorVersion"] = worker["${BrowserMajorVersion}"];
            // These fixed values are set for every identity that reaches this point, before any
            // version branch runs; a later branch writing the same key would replace them.
            settings["MaxUrlLength"] = @"1024";
            settings["minorVersion"] = worker["${BrowserMinorVersion}"];
            settings["SupportsSymbolAccessKeys"] = @"true";
            // These two writes must happen before the chain below, because the major and minor
            // branches test _support_majorVersion and _support_minorVersion rather than the raw
            // identity.
            settings["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
            settings["_support_minorVersion"] = worker["${BrowserMinorVersion}"];
            // First match wins, and the simulator check is tried before the numbered majors. The
            // major 3 and major 4 branches are each anchored to one exact value, so a stored major
            // of 3 passes only the major 3 branch. If no check passes, the major 62 fallback runs.
            if ( ! (((((Deviceshim_browser_up_simulator_seq_1Process(headers, browserCaps) || Deviceshim_browser_up_major_3_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_up_major_4_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_up_major_5_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_up_major_6_seq_1Process(headers, browserCaps)) 
                        || Deviceshim_browser_up_major_7_seq_1Process(headers, browserCaps))) {
                Deviceshim_browser_up_major_62_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Recognises a version-4 identity that carries a marker, then defers to an exact major
        /// check.
        /// </summary>
        private bool Deviceshim_browser_up_simulator_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The marker is four x characters anywhere after the version-4 token. The two
            // alternatives differ only in case, and (?i) already lets either one match any mix of
            // case. The digit after the slash is not followed by a boundary, so a version such as
            // 40.1 with the marker also matches here.
            bool match = worker.ProcessRegex(value, @"(?i)(UP\.Browser/4.*((XXXX)|(xxxx)))");
            if ((match == false)) {
                return false;
            }
            // Returns true once its own pattern matched, ignoring the child. A marked identity
            // whose stored major is not exactly 4 therefore gets no settings from the child.
            // Because this method still returns true, the caller's chain then skips every numbered
            // major branch.
            Deviceshim_browser_up_simulator_major_4_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            // Reads the major version the parent stored rather than parsing the identity again.
            string value = ((string)(settings["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends, so stored majors such as 14 or 40 fail and only the exact
            // string 4 passes.
            bool match = worker.ProcessRegex(value, @"^4$");
            if ((match == false)) {
                return false;
            }
            // Minor 1 is tried first, and minor 0 runs only when minor 1 fails. Any other minor,
            // for example 2 or 10, matches neither check, yet this method still returns true.
            if ( ! (Deviceshim_browser_up_simulator_major_4_minor_1_seq_1Process(headers, browserCaps))) {
                Deviceshim_browser_up_simulator_major_4_minor_0_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match on the stored minor; 01 or 11 fails.
            bool match = worker.ProcessRegex(value, @"^1$");
            if ((match == false)) {
                return false;
            }
            // All four manufacturer checks run, each independent of the others' results. An
            // identity matching more than one pattern gets each of their writes, and the later
            // call's mobileDeviceModel overwrites the earlier one.
            Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_motorola_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_sagem_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Two-stage test: a loose case-insensitive word check here, then a stricter name
        /// extraction in the child.
        /// </summary>
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_alcatel_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"(?i)Alcatel");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_alcatel_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Captures letters, digits and hyphens after the manufacturer prefix, up to the first
            // slash; a segment such as -AB12-X/1.0 yields AB12-X. Without a following slash the
            // match fails and nothing is written.
            bool match = worker.ProcessRegex(value, @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            // The model is written both to the public key and to its _support_ copy; checks
            // further down a path, such as the exact-model test, read the copy.
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Accepts either of two hyphenated prefix forms or the full manufacturer word,
            // case-insensitively and anywhere in the string.
            bool match = worker.ProcessRegex(value, @"(?i)(MOT(O)?-|Motorola)");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Stricter than the parent. The short prefix must start the string, and the negative
            // lookahead rejects names beginning with Moto in any case. The name must also be
            // followed by a slash, whitespace, '@' or '('. For an identity that begins with the
            // prefix and then V300/0.1, DeviceName is V300. An identity that passed the parent
            // only through the full manufacturer word fails here and keeps any earlier model.
            bool match = worker.ProcessRegex(value, @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_sagem_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive word check anywhere in the device identity.
            bool match = worker.ProcessRegex(value, @"(?i)SAGEM");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_sagem_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The prefix must open the string and the name must end at a slash, with only letters,
            // digits and hyphens in between.
            bool match = worker.ProcessRegex(value, @"(?i)^SAGEM-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"(?i)^SAGEM-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Loose test first. The extraction then tries the hyphenated model-code form, and falls
        /// back to the manufacturer-word form only when that fails.
        /// </summary>
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Nine alternatives, any of which may appear anywhere except ^sam-, which must open
            // the string; (?i) applies to all of them.
            bool match = worker.ProcessRegex(value, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)");
            if ((match == false)) {
                return false;
            }
            // seq_3 runs only if seq_2 found no hyphenated model code; this method returns true
            // either way.
            if ( ! (Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_samsung_seq_2Process(headers, browserCaps))) {
                Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_samsung_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The stored name includes the hyphenated prefix itself, followed by the letters and
            // digits after it. The trailing group accepts whitespace, a slash, end of input or any
            // other character, so the name simply ends where the letters and digits stop. (?i)
            // lets the prefix match in any case, while the captured text keeps the request's
            // original case.
            bool match = worker.ProcessRegex(value, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // This call must come after the writes above, since the exact-model check reads
            // _support_mobileDeviceModel.
            Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_samsung_device_sgh_r210s_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Narrowest rule in this branch: it compares the stored model with one exact model string.
        /// </summary>
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_samsung_device_sgh_r210s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored and without (?i), so the stored model must match exactly, including case. A
            // model captured above in lower case does not match here, even though the earlier
            // case-insensitive pattern accepted it.
            bool match = worker.ProcessRegex(value, @"^SGH-R210S$");
            if ((match == false)) {
                return false;
            }
            // Marks GIF images as unsupported for that one model; the acceptance flag and the
            // supported version change together.
            settings["AcceptsImageGif"] = @"false";
            settings["SupportedImageGifVersion"] = @"none";
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_1_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches the manufacturer word, an optional doubled or -PLS suffix, an optional
            // hyphen or space, then the model, which may begin with one of two hyphenated codes.
            // The model must be followed by whitespace, a hyphen, a slash, a semicolon or end of
            // input. For the word followed by a space and AB123/1.0, DeviceName is AB123.
            bool match = worker.ProcessRegex(value, @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Fallback for minor 0 under the simulator branch; only one manufacturer check applies on
        /// this path.
        /// </summary>
        private bool Deviceshim_browser_up_simulator_major_4_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact match, so a stored minor of 00 does not count as 0.
            bool match = worker.ProcessRegex(value, @"^0$");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_simulator_major_4_minor_0_manufacturer_motorola_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same two-stage prefix test as under minor 1, repeated for this version path.
        /// </summary>
        private bool Deviceshim_browser_up_simulator_major_4_minor_0_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"(?i)(MOT(O)?-|Motorola)");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_simulator_major_4_minor_0_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_simulator_major_4_minor_0_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Same extraction rules as the minor 1 path: a start-anchored prefix, the lookahead
            // exclusion, and a slash, space, '@' or '(' terminator.
            bool match = worker.ProcessRegex(value, @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Branch for a stored major of exactly 3; it then picks one minor-specific sub-branch.
        /// </summary>
        private bool Deviceshim_browser_up_major_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^3$");
            if ((match == false)) {
                return false;
            }
            // Minor 04 is tried before minor 1. Because \d+ in the parent keeps leading zeros,
            // 3.04 reaches the first branch and 3.4 reaches neither; either way this method
            // returns true.
            if ( ! (Deviceshim_browser_up_major_3_minor_04_seq_1Process(headers, browserCaps))) {
                Deviceshim_browser_up_major_3_minor_1_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_up_major_3_minor_04_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The stored minor is compared literally, leading zero included.
            bool match = worker.ProcessRegex(value, @"^04$");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_major_3_minor_04_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_3_minor_04_manufacturer_sanyo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any of several tokens marks the device: a space-led hyphenated code, another
            // hyphenated code, the manufacturer word, an opening '(' followed by MobilePhone and
            // whitespace, or the browser token whose version is followed by a hyphen and ST or SY.
            bool match = worker.ProcessRegex(value, @"(?i)((\sMM-)|(SCP-)|(Sanyo)|\(MobilePhone\s|(UP\.Browser/[\d\.]+\-(ST|SY)\d*))");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_major_3_minor_04_manufacturer_sanyo_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_3_minor_04_manufacturer_sanyo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the last form of the parent pattern yields a name. After the browser token's
            // version digits and dots and a hyphen comes ST or SY, an optional T, then optional
            // digits: 3.04-ST13 gives ST13 and 3.04-SYT5 gives SYT5. Identities that passed the
            // parent through another token fail here and keep any earlier model.
            bool match = worker.ProcessRegex(value, @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'(ST|SY)[T]?\d*)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'(ST|SY)[T]?\d*)");
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_up_major_3_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact string 1 only, so minor 10 or 01 is excluded.
            bool match = worker.ProcessRegex(value, @"^1$");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_major_3_minor_1_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same manufacturer test as on the minor 04 path, run for a stored minor of exactly 1.
        /// </summary>
        private bool Deviceshim_browser_up_major_3_minor_1_manufacturer_sanyo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"(?i)((\sMM-)|(SCP-)|(Sanyo)|\(MobilePhone\s|(UP\.Browser/[\d\.]+\-(ST|SY)\d*))");
            if ((match == false)) {
                return false;
            }
            Deviceshim_browser_up_major_3_minor_1_manufacturer_sanyo_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same extraction as on the minor 04 path, so a version of 3.1-ST13 gives the model ST13.
        /// </summary>
        private bool Deviceshim_browser_up_major_3_minor_1_manufacturer_sanyo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'(ST|SY)[T]?\d*)");
            if ((match == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(settings["_support_deviceIdentity"])), @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'(ST|SY)[T]?\d*)");
            settings["mobileDeviceModel"] = worker["${DeviceName}"];
            settings["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Branch for a stored major of exactly 4. Unlike the major 3 branch, it writes settings
        /// before testing the minor.
        /// </summary>
        private bool Deviceshim_browser_up_major_4_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^4$");
            if ((match == false)) {
                return false;
            }
            // Written for every stored major of 4, whatever the minor, so a 4.0 or 4.2 identity
            // still gets WML 1.1 as its preferred rendering.
            settings["preferredRenderingMime"] = @"text/vnd.wap.wml";
            settings["preferredRenderingType"] = @"wml11";
            // Only minor 1 has further rules here; the child's result is ignored and this method
            // returns true.
            Deviceshim_browser_up_major_4_minor_1_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_4_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary settings = browserCaps.Capabilities;
            string value = ((string)(settings["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact string 1 only.
            bool match = worker.ProcessRegex(value, @"^1$");
            if ((match == false)) {
                return false;
            }
            // All eight manufacturer checks run in order with their results discarded; where two
            // of them write the same key, the later call's value stays.
            Deviceshim_browser_up_major_4_minor_1_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_4_minor_1_manufacturer_audiovox_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_4_minor_1_manufacturer_kyocera_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_4_minor_1_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_4_minor_1_manufacturer_motorola_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_4_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_4_minor_1_manufacturer_samsung_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_4_minor_1_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            // Returns true after the manufacturer checks, regardless of how many of them matched.
            return true;
        }
    }
}

#pragma warning restore 1591
