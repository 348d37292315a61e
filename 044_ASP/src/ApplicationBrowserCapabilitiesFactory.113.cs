/*
 * Extends the platform's browser-capabilities factory with checks that read a value already stored
 * in the capabilities dictionary, match it against a regular expression and, on a hit, write more
 * capability entries back into that same dictionary. One check pulls a model token starting with
 * HI out of the device identity. Another recognises a manufacturer, records it, and tries a series
 * of model checks. The first of those extracts a raw model name into _support_mobileDeviceModel,
 * and the per-device methods then compare that name exactly and fill in screen, input, script and
 * page-size entries. Every method returns true only when its own pattern matched, and callers use
 * that result to stop at the first hit, so the order of the nested if chains decides which check
 * wins.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Util;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using System.Collections.Generic;
    using System.Web.DynamicData;
    using System.Web.ApplicationServices;

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Reads the device-identity entry and looks for a browser token with a slash and a
        /// version, then a hyphen and a model starting with HI. On a match it stores only that
        /// model token in _support_mobileDeviceModel; it sets neither mobileDeviceModel nor a
        /// manufacturer. Example: an identity containing "UP.Browser/6.2.1-HI13 ..." matches, and
        /// DeviceName captures "HI13". On a miss it writes nothing and returns false, so the caller
        /// can try its next alternative.
        /// </summary>
        private bool Deviceshim_manufacturer_hitachi_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the dictionary every method here reads from and writes into, so a
            // value written by one check is what later checks on the same browserCaps see.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The direct cast to string throws InvalidCastException if the stored entry holds some
            // other type.
            string @__browscap_value = ((string)(dictionary[@"_support_deviceIdentity"]));
            // The worker is built from browserCaps and keeps the groups of the pattern it ran
            // last, which its indexer later expands.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the whole pattern case-insensitive. [\d\.]+ accepts a version made only
            // of digits and dots, and \d* lets the model be the bare letters HI with no digits.
            // The pattern is unanchored, so the token may sit anywhere in the identity.
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'HI\d*)");

            if ((@__match_found == false)) {
                // Nothing has been written yet, so a miss leaves the dictionary exactly as the
                // caller passed it in.
                return false;
            }

            // Runs the same pattern on the same value again and ignores the result. The indexer
            // below reads the captures from this worker's latest run, so both calls must use
            // identical inputs for DeviceName to hold the expected token.
            regexWorker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)UP\.Browser/[\d\.]+\-(?'DeviceName'HI\d*)");
            // ${DeviceName} expands to the captured group text; for the example above the stored
            // value is "HI13".
            dictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];

            // True tells the caller the identity has been handled, so no sibling check after this
            // one runs.
            return true;
        }
        
        /// <summary>
        /// Decides whether the identity belongs to this manufacturer branch. On a match it records
        /// the manufacturer, then runs the sub-checks seq_4 to seq_9 in order and stops at the
        /// first one that returns true. It returns true whenever the outer pattern matched, even if
        /// no sub-check recognised anything, so the caller treats the manufacturer as settled
        /// whatever the model outcome.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_seq_3Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // There are three alternatives. The letters HTC may appear anywhere, in any case
            // because of (?i). An identity may begin with 8900a/1.2. Or a Mozilla/4.0 string at
            // the very start may have a parenthesised section followed by words and then an
            // XV6-series token with digits and a semicolon. The last two are anchored with ^, so
            // they only match at the start of the identity.
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");

            if ((@__match_found == false)) {
                return false;
            }

            // Written before the sub-checks so the manufacturer stays set even when none of them
            // recognises the model.
            dictionary[@"mobileDeviceManufacturer"] = @"HTC";
            // Nested ifs work as an else-if ladder: each later check runs only when every earlier
            // one returned false. The final call's result is unused because nothing follows it and
            // this method returns true either way.
            if ((Deviceshim_manufacturer_htc_seq_4Process(headers, browserCaps) == false)) {
                if ((Deviceshim_manufacturer_htc_seq_5Process(headers, browserCaps) == false)) {
                    if ((Deviceshim_manufacturer_htc_seq_6Process(headers, browserCaps) == false)) {
                        if ((Deviceshim_manufacturer_htc_seq_7Process(headers, browserCaps) == false)) {
                            if ((Deviceshim_manufacturer_htc_seq_8Process(headers, browserCaps) == false)) {
                                Deviceshim_manufacturer_htc_seq_9Process(headers, browserCaps);
                            }
                        }
                    }
                }
            }

            // True even if every sub-check failed, because the manufacturer entry has already been
            // written.
            return true;
        }
        
        /// <summary>
        /// Extracts a raw model token from the identity and stores it in both mobileDeviceModel and
        /// _support_mobileDeviceModel. It then lets the per-device methods compare that token
        /// exactly; a matching one overwrites both keys with its own display name and profile. It
        /// returns true whenever a token was captured, whether or not any per-device method
        /// recognised it. An unrecognised token is therefore kept as the model exactly as captured.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_seq_4Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After the letters HTC, an optional single -, _, / or whitespace character is
            // allowed. The lookahead rejects a name that starts with PPC or SP, in any case. Then
            // one or more letters or digits are captured, and they must be followed by /, -,
            // whitespace, ; or ). Trace: "HTC_P3600i Opera" gives DeviceName "P3600i", because the
            // greedy capture stops at the space, and "HTC-8900/1.2" gives "8900". If the name runs
            // to the end of the string with no terminator, that occurrence does not match.
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");

            if ((@__match_found == false)) {
                return false;
            }

            // Same repeat of the identical pattern as in the first method, so the indexer below
            // expands groups from this exact match.
            regexWorker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            // Both keys start out as the raw token. The per-device methods read only
            // _support_mobileDeviceModel, and whichever one matches rewrites both keys together.
            dictionary[@"mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = regexWorker[@"${DeviceName}"];
            // Ladder of exact-name checks; the first method whose anchored pattern equals the
            // token writes its profile and ends the ladder. Because each pattern is anchored with
            // ^ and $, similar names stay apart. P3600i reaches only p3600i_seq_1, and because
            // that method runs first, a token of P3600 falls past it to p3600_seq_2. In the same
            // way P3650 and P3650t go to different methods.
            if ((Deviceshim_manufacturer_htc_device_mercury_seq_2Process(headers, browserCaps) == false)) {
                if ((Deviceshim_manufacturer_htc_device_p5500_seq_1Process(headers, browserCaps) == false)) {
                    if ((Deviceshim_manufacturer_htc_device_p3700_seq_2Process(headers, browserCaps) == false)) {
                        if ((Deviceshim_manufacturer_htc_device_p4550_seq_2Process(headers, browserCaps) == false)) {
                            if ((Deviceshim_manufacturer_htc_device_p3600i_seq_1Process(headers, browserCaps) == false)) {
                                if ((Deviceshim_manufacturer_htc_device_p3450_seq_2Process(headers, browserCaps) == false)) {
                                    if ((Deviceshim_manufacturer_htc_device_p3600_seq_2Process(headers, browserCaps) == false)) {
                                        if ((Deviceshim_manufacturer_htc_device_6900_seq_1Process(headers, browserCaps) == false)) {
                                            if ((Deviceshim_manufacturer_htc_device_touch_seq_1Process(headers, browserCaps) == false)) {
                                                if ((Deviceshim_manufacturer_htc_device_p3300_seq_1Process(headers, browserCaps) == false)) {
                                                    if ((Deviceshim_manufacturer_htc_device_kaiser_seq_1Process(headers, browserCaps) == false)) {
                                                        if ((Deviceshim_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps) == false)) {
                                                            if ((Deviceshim_manufacturer_htc_device_p4350_seq_1Process(headers, browserCaps) == false)) {
                                                                if ((Deviceshim_manufacturer_htc_device_s620_seq_1Process(headers, browserCaps) == false)) {
                                                                    if ((Deviceshim_manufacturer_htc_device_tytn_seq_2Process(headers, browserCaps) == false)) {
                                                                        if ((Deviceshim_manufacturer_htc_device_cruise_seq_1Process(headers, browserCaps) == false)) {
                                                                            if ((Deviceshim_manufacturer_htc_device_magic_seq_1Process(headers, browserCaps) == false)) {
                                                                                if ((Deviceshim_manufacturer_htc_device_p330_seq_1Process(headers, browserCaps) == false)) {
                                                                                    if ((Deviceshim_manufacturer_htc_device_p3470_seq_1Process(headers, browserCaps) == false)) {
                                                                                        if ((Deviceshim_manufacturer_htc_device_p3650t_seq_1Process(headers, browserCaps) == false)) {
                                                                                            if ((Deviceshim_manufacturer_htc_device_p4351_seq_1Process(headers, browserCaps) == false)) {
                                                                                                if ((Deviceshim_manufacturer_htc_device_p4450_seq_1Process(headers, browserCaps) == false)) {
                                                                                                    if ((Deviceshim_manufacturer_htc_device_p4600_seq_1Process(headers, browserCaps) == false)) {
                                                                                                        if ((Deviceshim_manufacturer_htc_device_p5520_seq_1Process(headers, browserCaps) == false)) {
                                                                                                            if ((Deviceshim_manufacturer_htc_device_p5530_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                if ((Deviceshim_manufacturer_htc_device_s621_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                    if ((Deviceshim_manufacturer_htc_device_s710_seq_2Process(headers, browserCaps) == false)) {
                                                                                                                        if ((Deviceshim_manufacturer_htc_device_s730_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                            if ((Deviceshim_manufacturer_htc_device_touchdual_seq_2Process(headers, browserCaps) == false)) {
                                                                                                                                if ((Deviceshim_manufacturer_htc_device_trinity_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                    if ((Deviceshim_manufacturer_htc_device_tytn_seq_3Process(headers, browserCaps) == false)) {
                                                                                                                                        if ((Deviceshim_manufacturer_htc_device_3100_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                            if ((Deviceshim_manufacturer_htc_device_8100_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                if ((Deviceshim_manufacturer_htc_device_8500_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                    if ((Deviceshim_manufacturer_htc_device_8900_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                        if ((Deviceshim_manufacturer_htc_device_8900a_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                            if ((Deviceshim_manufacturer_htc_device_p3450_seq_3Process(headers, browserCaps) == false)) {
                                                                                                                                                                if ((Deviceshim_manufacturer_htc_device_p3452_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                                    if ((Deviceshim_manufacturer_htc_device_p4550_seq_3Process(headers, browserCaps) == false)) {
                                                                                                                                                                        if ((Deviceshim_manufacturer_htc_device_v1510_seq_2Process(headers, browserCaps) == false)) {
                                                                                                                                                                            if ((Deviceshim_manufacturer_htc_device_elf_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                                                if ((Deviceshim_manufacturer_htc_device_s710_seq_3Process(headers, browserCaps) == false)) {
                                                                                                                                                                                    if ((Deviceshim_manufacturer_htc_device_v1415_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                                                        if ((Deviceshim_manufacturer_htc_device_kaiser_seq_2Process(headers, browserCaps) == false)) {
                                                                                                                                                                                            if ((Deviceshim_manufacturer_htc_device_mercury_seq_3Process(headers, browserCaps) == false)) {
                                                                                                                                                                                                if ((Deviceshim_manufacturer_htc_device_p3451_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                                                                    if ((Deviceshim_manufacturer_htc_device_prophet_seq_1Process(headers, browserCaps) == false)) {
                                                                                                                                                                                                        // Last rung; its result is not checked, since this
                                                                                                                                                                                                        // method returns true once a token was captured.
                                                                                                                                                                                                        Deviceshim_manufacturer_htc_device_prophet_seq_2Process(headers, browserCaps);
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // True because a token was captured, even if no per-device method recognised it.
            return true;
        }
        
        /// <summary>
        /// Matches only when the stored token is exactly Mercury. It then writes a fixed profile:
        /// keyboard input, script support, a 3000 page-size limit, 240 pixels wide by 320 high at
        /// 16-bit depth, and touch support. All values are stored as strings, e.g. "320" rather
        /// than the number 320.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_mercury_seq_2Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Reads the token seq_4 stored, not the raw identity, so this method is only
            // meaningful after seq_4 has run on the same browserCaps.
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // With ^ and $ the whole value must equal the name; a token such as MercuryX fails
            // here and moves on to the next rung.
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^Mercury$");

            if ((@__match_found == false)) {
                return false;
            }

            // Each assignment replaces any earlier value for that key. Keys this method does not
            // list keep whatever earlier steps left in them.
            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            // Both model keys are rewritten together so they agree after the match and later
            // readers of _support_mobileDeviceModel see the display name.
            dictionary[@"mobileDeviceModel"] = @"Mercury";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Mercury";

            // True ends the ladder in seq_4, so no later device method runs on this token.
            return true;
        }
        
        /// <summary>
        /// Maps token P5500 to a display name that joins two names with a slash, written to both
        /// model keys. The rest of the profile is the same as the one above: keyboard, 3000 limit,
        /// 240 by 320, 16-bit, touch.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p5500_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P5500$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            dictionary[@"mobileDeviceModel"] = @"Touch Dual/P5500";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Touch Dual/P5500";

            return true;
        }
        
        /// <summary>
        /// Unlike its neighbours it sets javaapplets to true, allows a 30000 page-size limit and a
        /// 480 by 640 screen, and writes no inputType. That key keeps whatever value it had before
        /// this method ran.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3700_seq_2Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P3700$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javaapplets"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"30000";
            dictionary[@"mobileDeviceModel"] = @"Touch Diamond";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"640";
            dictionary[@"screenPixelsWidth"] = @"480";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Touch Diamond";

            return true;
        }
        
        /// <summary>
        /// Adds IsColor and uses a 16384 page-size limit. The display name written is the same as
        /// the matched token.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p4550_seq_2Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P4550$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsColor"] = @"true";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"16384";
            dictionary[@"mobileDeviceModel"] = @"P4550";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"P4550";

            return true;
        }
        
        /// <summary>
        /// Maps P3600i to a slash-joined display name. It runs before p3600_seq_2, but the anchors
        /// mean neither can steal the other's token.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3600i_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P3600i$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            dictionary[@"mobileDeviceModel"] = @"P3600/Trinity";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"P3600/Trinity";

            return true;
        }
        
        /// <summary>
        /// Renames P3450 to the display name Touch. touch_seq_1 matches ^Touch$, but the seq_4
        /// ladder stops at this method's true result, so touch_seq_1 is not reached on this pass
        /// even though the stored token now reads Touch.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3450_seq_2Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P3450$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            // The page-size entry here is written under the key spelled maximumRenderedPageSize,
            // exactly as shown.
            dictionary[@"maximumRenderedPageSize"] = @"25001";
            dictionary[@"mobileDeviceModel"] = @"Touch";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Touch";

            return true;
        }
        
        /// <summary>
        /// Reached only when the token is exactly P3600, after the P3600i rung has already been
        /// passed over. It adds IsColor to the usual 240 by 320, 16-bit, touch profile.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3600_seq_2Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P3600$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsColor"] = @"true";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            dictionary[@"mobileDeviceModel"] = @"P3600";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"P3600";

            return true;
        }
        
        /// <summary>
        /// An all-digit token is possible because seq_4's capture class includes digits; for
        /// example, "HTC-6900/" yields 6900. The token is mapped to a slash-joined display name.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_6900_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^6900$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsColor"] = @"true";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"maximumRenderedPageSize"] = @"25001";
            dictionary[@"mobileDeviceModel"] = @"Touch/6900";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Touch/6900";

            return true;
        }
        
        /// <summary>
        /// Gives a richer profile than its neighbours. It sets a virtual keyboard under the key
        /// InputType, 24-bit depth, and a 1047680 page-size limit. It also forces MinorVersion to
        /// the string "0", which replaces any minor version set earlier.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_touch_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^Touch$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"InputType"] = @"virtualKeyboard";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"1047680";
            dictionary[@"MinorVersion"] = @"0";
            dictionary[@"mobileDeviceModel"] = @"Touch";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"24";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Touch";

            return true;
        }
        
        /// <summary>
        /// Keyboard input, colour, a 3000 limit and the common 240 by 320 touch profile. The
        /// display name is the token unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3300_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P3300$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsColor"] = @"true";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            dictionary[@"mobileDeviceModel"] = @"P3300";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"P3300";

            return true;
        }
        
        /// <summary>
        /// Writes a combined display name with a slash. It is the only method here that sets a
        /// 12-bit ScreenBitDepth.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_kaiser_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^Kaiser$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsColor"] = @"true";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"maximumRenderedPageSize"] = @"25001";
            dictionary[@"mobileDeviceModel"] = @"Kaiser/Tytn II";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"12";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Kaiser/Tytn II";

            return true;
        }
        
        /// <summary>
        /// Keyboard input and colour with a 131072 page-size limit, the largest of the keyboard
        /// profiles here. The display name equals the token.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3650_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P3650$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsColor"] = @"true";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"maximumRenderedPageSize"] = @"131072";
            dictionary[@"mobileDeviceModel"] = @"P3650";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"P3650";

            return true;
        }
        
        /// <summary>
        /// Same profile shape as Mercury, and the display name is kept as the token.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p4350_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P4350$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            dictionary[@"mobileDeviceModel"] = @"P4350";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"P4350";

            return true;
        }
        
        /// <summary>
        /// The only method here that stores a width larger than the height, 320 wide by 240 high.
        /// It also sets SupportsTouchScreen to the string "false" rather than "true".
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_s620_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^S620$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsColor"] = @"true";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"maximumRenderedPageSize"] = @"25001";
            dictionary[@"mobileDeviceModel"] = @"S620";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"240";
            dictionary[@"screenPixelsWidth"] = @"320";
            dictionary[@"SupportsTouchScreen"] = @"false";
            dictionary[@"_support_mobileDeviceModel"] = @"S620";

            return true;
        }
        
        /// <summary>
        /// Token TyTN is replaced by the different display name Hermes in both model keys. Any
        /// later read of _support_mobileDeviceModel therefore sees Hermes, not TyTN.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_tytn_seq_2Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^TyTN$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"inputType"] = @"keyboard";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            dictionary[@"mobileDeviceModel"] = @"Hermes";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Hermes";

            return true;
        }
        
        /// <summary>
        /// Sets only IsMobileDevice. Both model keys keep the raw token Cruise from seq_4, and no
        /// screen, script, input or platform entries are written.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_cruise_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^Cruise$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsMobileDevice"] = @"true";

            return true;
        }
        
        /// <summary>
        /// Sets colour and a 320 by 480 screen, but writes no platform, script, input or touch
        /// entries. The display name equals the token.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_magic_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^Magic$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsColor"] = @"true";
            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"mobileDeviceModel"] = @"Magic";
            dictionary[@"screenPixelsHeight"] = @"480";
            dictionary[@"screenPixelsWidth"] = @"320";
            dictionary[@"_support_mobileDeviceModel"] = @"Magic";

            return true;
        }
        
        /// <summary>
        /// Like the Cruise rung, it sets only IsMobileDevice and leaves the raw token in both model
        /// keys. The anchors keep P330 from matching P3300 or P3470.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p330_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P330$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsMobileDevice"] = @"true";

            return true;
        }
        
        /// <summary>
        /// Standard 240 by 320, 16-bit touch profile with a 3000 limit and script support, without
        /// keyboard or colour entries.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3470_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P3470$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            dictionary[@"mobileDeviceModel"] = @"P3470";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"P3470";

            return true;
        }
        
        /// <summary>
        /// The greedy capture in seq_4 keeps a trailing letter, so "HTC_P3650t;" yields P3650t and
        /// lands here rather than in p3650_seq_1, whose pattern needs the value to end right after
        /// the 0. The token is mapped to a slash-joined display name.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3650t_seq_1Process(
                    System.Collections.Specialized.NameValueCollection headers, 
                    System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string @__browscap_value = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool @__match_found = regexWorker.ProcessRegex(@__browscap_value, @"^P3650t$");

            if ((@__match_found == false)) {
                return false;
            }

            dictionary[@"IsMobileDevice"] = @"true";
            dictionary[@"javascript"] = @"true";
            dictionary[@"MaximumRenderedPageSize"] = @"3000";
            dictionary[@"mobileDeviceModel"] = @"Touch Cruise/P3650";
            dictionary[@"platform"] = @"Windows Mobile OS";
            dictionary[@"ScreenBitDepth"] = @"16";
            dictionary[@"screenPixelsHeight"] = @"320";
            dictionary[@"screenPixelsWidth"] = @"240";
            dictionary[@"SupportsTouchScreen"] = @"true";
            dictionary[@"_support_mobileDeviceModel"] = @"Touch Cruise/P3650";

            return true;
        }
    }
}
