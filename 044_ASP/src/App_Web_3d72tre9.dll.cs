/*
 * Sorts mobile requests into capability sets by testing strings held in the browser capability
 * dictionary against regular expressions, in a tree of methods where each one tests a single
 * condition. Every method reads a value from browserCaps.Capabilities, matches it through a
 * RegexWorker, and returns false without writing anything when it does not match, so a caller can
 * try a sibling branch. On a match, a method writes capability strings, may call child methods,
 * and returns true. Vendor-level methods pull a model name out of `_support_deviceIdentity` and
 * store it under `_support_mobileDeviceModel`, and device-level methods then compare that stored
 * name against exact literals. That means the vendor match has to run before its device checks,
 * and the dictionary is the only state the methods share.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Device-level check under the 3.3 vendor branch. It compares the model name that an
        /// earlier vendor match stored against one exact literal, and on a hit it turns on GIF
        /// support at the gif89a level.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_device_e65_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            // This is the value written by a vendor-level method after a successful identity
            // match, so the check is only meaningful once that method has run.
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors make this a whole-string, case-sensitive comparison: the same
            // model with a trailing suffix, or written in a different letter case, does not match.
            bool result13 = worker12.ProcessRegex(Item0, "^E65$");
            if (!result13)
            {
                return false;
            }
            // Capabilities are stored as strings, "true" rather than a bool, and these writes
            // replace whatever an earlier step set for the same keys.
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Vendor-level match that pulls a model name from the start of the device identity and
        /// stores it under both model keys, so device-level checks keyed on
        /// `_support_mobileDeviceModel` can run afterwards.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive and anchored at the start: the vendor prefix, then
            // an alphanumeric name, an optional hyphen and digit version, and an optional
            // space-and-word suffix, all ending at "/". For example, prefix + "X100-2/1.0"
            // captures DeviceName "X100" and DeviceVersion "2".
            bool result13 = worker12.ProcessRegex(Item0, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            if (!result13)
            {
                return false;
            }
            // The same pattern is run again on the same identity so that the worker holds this
            // pattern's groups when the indexer below reads them; the first call's result only
            // decides whether to go on.
            worker12.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            // The indexer expands the ${DeviceName} reference against the worker's last match.
            // DeviceVersion is captured but is not stored under any key.
            Capabilities["mobileDeviceModel"] = worker12["${DeviceName}"];
            // The `_support_` copy is the key the device-level methods read, so the two writes go
            // together; writing only the other key would leave those checks testing an older or
            // missing model.
            Capabilities["_support_mobileDeviceModel"] = worker12["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// A second identity form for the same vendor: the prefix, an optional single whitespace
        /// character, then a purely numeric model.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The digits must be followed by ":", the end of the string, or whitespace. For
            // example, prefix + " 1234:" captures "1234", while prefix + "1234a" fails because a
            // letter follows the digits.
            bool result13 = worker12.ProcessRegex(Item0, "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            if (!result13)
            {
                return false;
            }
            worker12.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)^NOKIA\\s?(?\'DeviceName\'\\d+)(:|$|\\s)");
            Capabilities["mobileDeviceModel"] = worker12["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker12["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// A third identity form for the same vendor, in which the vendor token comes after a
        /// platform series and version, for example "Series60/3.1 " followed by the prefix.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_nokia_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is not anchored, so the series token can appear anywhere in the
            // identity. The greedy name group takes all the alphanumerics, and a version is
            // captured only after a separator. For example, prefix + "AB12_3/" gives DeviceName
            // "AB12" and DeviceVersion "3". The class [_|-] also accepts a literal "|" as the
            // separator.
            bool result13 = worker12.ProcessRegex(Item0, "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/");
            if (!result13)
            {
                return false;
            }
            worker12.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/");
            Capabilities["mobileDeviceModel"] = worker12["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker12["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Vendor gate for the HTC branch of the 3.3 tree. It accepts the identity if any of
        /// several case-insensitive forms appears, then hands off to the model extractor.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // There are three alternatives: the vendor token anywhere in the string, one exact
            // numeric-prefixed identity at the start, or a "Mozilla/4.0 (...)" string that carries
            // a specific vendor token followed by digits and ";".
            bool result13 = worker12.ProcessRegex(Item0, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if (!result13)
            {
                return false;
            }
            // The extractor's result is ignored. Once the vendor gate matches, this method returns
            // true even when no model name could be pulled out, so a caller stops trying sibling
            // vendors.
            this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Pulls the model name that follows the vendor token and then runs the device-level check
        /// that depends on it.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // After an optional separator ("-", "_", "/" or whitespace), the negative lookahead
            // rejects names starting with PPC or SP, in either case because of (?i). The name must
            // be followed by "/", "-", whitespace, ";" or ")". For example, the token + "-A12/"
            // gives "A12", while the token + "-SP5;" fails.
            bool result13 = worker12.ProcessRegex(Item0, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if (!result13)
            {
                return false;
            }
            worker12.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            Capabilities["mobileDeviceModel"] = worker12["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker12["${DeviceName}"];
            // This call has to come after the two writes above, because the device check reads
            // `_support_mobileDeviceModel`. Its result does not change this method's return value.
            this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_htc_device_p5500_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Single-model check under the HTC branch. On an exact, case-sensitive match of the stored
        /// model, it turns on gif89a GIF support; otherwise it writes nothing and returns false.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_htc_device_p5500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result13 = worker12.ProcessRegex(Item0, "^P5500$");
            if (!result13)
            {
                return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Operator gate for the 3.3 tree. It accepts identities that start with the operator
        /// prefix, version 1.0, and a model token beginning with V, then excludes one vendor's
        /// devices before extracting the model.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_vodafone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // [0]? allows one optional leading zero before the V, so both "/1.0/V..." and
            // "/1.0/0V..." pass this gate.
            bool result13 = worker12.ProcessRegex(Item0, "(?i)^Vodafone/1\\.0/[0]?V");
            if (!result13)
            {
                return false;
            }
            Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            // This second test has no (?i) and no anchor, so it rejects the identity only when the
            // literal token appears somewhere in it with exactly that capitalisation.
            result13 = worker12.ProcessRegex(Item0, "Nokia");
            if (result13)
            {
                // Returning false here, after the gate has already matched, still writes nothing,
                // so the caller treats the identity as unclaimed and can try another branch for
                // it.
                return false;
            }
            // The extractor's result is ignored, and the method reports success once both checks
            // have passed.
            this.Deviceshim_browser_netfront_major_3_minor_3_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts the operator-assigned model name, which starts with V and ends at the next "/".
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_3_manufacturer_vodafone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The optional zero falls outside the named group, so it is dropped while the V is
            // kept. For example, prefix + "/1.0/0VX1/" gives DeviceName "VX1".
            bool result13 = worker12.ProcessRegex(Item0, "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            if (!result13)
            {
                return false;
            }
            worker12.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            Capabilities["mobileDeviceModel"] = worker12["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker12["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Minor-version gate for the 3.1 tree. It reads `_support_minorVersion` and accepts only
        /// the exact string "1", so "10" or "01" fail.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result13 = worker12.ProcessRegex(Item0, "^1$");
            if (!result13)
            {
                return false;
            }
            // Only one vendor branch is tried under this gate. Its result is ignored, so the gate
            // returns true whenever the minor version matches.
            this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Vendor gate under the 3.1 tree. If any of several case-insensitive markers appears
        /// anywhere in the identity, it tries two ways of extracting the model, in order.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // There are five alternatives: " MM-" with a leading space, "SCP-", the vendor name,
            // "(MobilePhone " with a trailing space, or an UP.Browser version string followed by
            // "-ST" or "-SY" and optional digits.
            bool result13 = worker12.ProcessRegex(Item0, "(?i)((\\sMM-)|(SCP-)|(Sanyo)|\\(MobilePhone\\s|(UP\\.Browser/[\\d\\.]+\\-(ST|SY)\\d*))");
            if (!result13)
            {
                return false;
            }
            // seq_3 runs only when seq_2 returns false, that is, when the identity has no
            // "MobilePhone <name>/" part. Whatever happens in either, this method returns true
            // because the vendor marker already matched.
            if (!this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_seq_2Process(headers, browserCaps))
            {
                this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Extracts the model that follows "MobilePhone " and then tries the device-level
        /// capability sets for this vendor.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name allows letters, digits and hyphens up to the first "/". For example,
            // "(MobilePhone AB-100/1.0" gives "AB-100". The match is case-insensitive, but the
            // device checks below compare case-sensitively, so a model captured in lower case
            // matches none of them.
            bool result13 = worker12.ProcessRegex(Item0, "(?i)MobilePhone\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if (!result13)
            {
                return false;
            }
            // This repeat match fills the worker's groups for the indexer that follows. The model
            // has to be stored before the device checks run, because each of them reads
            // `_support_mobileDeviceModel`.
            worker12.ProcessRegex(((string)(Capabilities["_support_deviceIdentity"])), "(?i)MobilePhone\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            Capabilities["mobileDeviceModel"] = worker12["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker12["${DeviceName}"];
            // The chain of && and ! short-circuits: the device checks are called in order until
            // one returns true, and the rest are skipped. Each check is an anchored literal, so at
            // most one can match a given model, and the order only sets how many checks run.
            if ((((((((((((((!this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_mm_8300_seq_1Process(headers, browserCaps) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pl2400_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pl2500_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pl3100_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pl6600_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pls2400_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pls6600_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pls6600kj_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pls6600kk_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_scp_2300_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_scp_2400_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_scp_2500_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_scp_3100_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_scp_3200_seq_1Process(headers, browserCaps)))
            {
                // The last device check is reached only when every earlier one has returned false.
                // Its own result is not used, and this method returns true whether or not any
                // device matched.
                this.Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_scp_6600_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Full capability set for one exact model. It covers media types, Ajax and CSS support,
        /// rendering preferences, URL length and usable screen size, and it overwrites any values
        /// set earlier for these keys.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_mm_8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is a case-sensitive whole-string literal that includes the hyphen the extractor
            // keeps in the name.
            bool result13 = worker12.ProcessRegex(Item0, "^MM-8300$");
            if (!result13)
            {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "true";
            Capabilities["AcceptsAudioAac"] = "true";
            Capabilities["AcceptsAudioAmr"] = "true";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "false";
            Capabilities["AcceptsAudioWav"] = "false";
            Capabilities["AcceptsImageBmp"] = "false";
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsImageSVG"] = "false";
            Capabilities["AcceptsVideo3gpp"] = "true";
            Capabilities["AcceptsVideoMpeg"] = "true";
            Capabilities["AcceptsVideoMpeg4"] = "true";
            Capabilities["AjaxCanManipulateCss"] = "false";
            Capabilities["AjaxSupportsGetElementByID"] = "false";
            Capabilities["AjaxSupportsInnerHtml"] = "false";
            // "none" is stored as a string value, not a null, for the XMLHttpRequest constructor
            // syntax and for the Flash and version keys below.
            Capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Numeric capabilities are also stored as strings, here a maximum URL length of 256
            // characters.
            Capabilities["MaxUrlLength"] = "256";
            // The preferred image type is GIF, consistent with AcceptsImageGif being "true" above.
            Capabilities["preferredImageMime"] = "image/gif";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            // Version capabilities are also plain strings; here "2" is set for both 3GPP audio and
            // 3GPP video.
            Capabilities["SupportedAudio3gppVersion"] = "2";
            Capabilities["SupportedFlashVersion"] = "none";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            Capabilities["SupportedVideo3gppVersion"] = "2";
            Capabilities["SupportsChtmlRendering"] = "true";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsCssBackgroundColor"] = "false";
            Capabilities["SupportsCssBackgroundImage"] = "false";
            Capabilities["SupportsCssBorder"] = "false";
            Capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            Capabilities["SupportsCssMargin"] = "false";
            Capabilities["SupportsCssPadding"] = "false";
            Capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            Capabilities["SupportsHtmlRendering"] = "false";
            Capabilities["SupportsStandAloneFlash"] = "false";
            Capabilities["SupportsSymbolAccessKeys"] = "false";
            Capabilities["SupportsWapPush"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen area, stored as string pixel counts: 180 high by 168 wide.
            Capabilities["UsableScreenPixelsHeight"] = "180";
            Capabilities["UsableScreenPixelsWidth"] = "168";
            return true;
        }

        /// <summary>
        /// Smaller capability set for one exact model. It covers media acceptance and rendering
        /// preferences only, so any keys it does not write keep the values an earlier step gave
        /// them.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pl2400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result13 = worker12.ProcessRegex(Item0, "^PL2400$");
            if (!result13)
            {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "false";
            Capabilities["AcceptsAudioAac"] = "false";
            Capabilities["AcceptsAudioAmr"] = "false";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "false";
            Capabilities["AcceptsAudioWav"] = "false";
            Capabilities["AcceptsImageBmp"] = "true";
            // For this model GIF is turned off, and the preferred image type below is JPEG to
            // match.
            Capabilities["AcceptsImageGif"] = "false";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsVideo3gpp"] = "false";
            Capabilities["AcceptsVideoMpeg"] = "false";
            Capabilities["AcceptsVideoMpeg4"] = "false";
            // The preferred image type is chosen from the formats set to "true" above; with GIF
            // off, JPEG is used.
            Capabilities["preferredImageMime"] = "image/jpeg";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportsChtmlRendering"] = "false";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// The same keys as the smaller set above, except that GIF is accepted here and therefore
        /// becomes the preferred image type.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pl2500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result13 = worker12.ProcessRegex(Item0, "^PL2500$");
            if (!result13)
            {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "false";
            Capabilities["AcceptsAudioAac"] = "false";
            Capabilities["AcceptsAudioAmr"] = "false";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "false";
            Capabilities["AcceptsAudioWav"] = "false";
            Capabilities["AcceptsImageBmp"] = "true";
            // Turning GIF on is what lets preferredImageMime be image/gif below.
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsVideo3gpp"] = "false";
            Capabilities["AcceptsVideoMpeg"] = "false";
            Capabilities["AcceptsVideoMpeg4"] = "false";
            Capabilities["preferredImageMime"] = "image/gif";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportsChtmlRendering"] = "false";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Identical to the first smaller set: GIF off and JPEG preferred, with XHTML Basic as the
        /// rendering type.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pl3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result13 = worker12.ProcessRegex(Item0, "^PL3100$");
            if (!result13)
            {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "false";
            Capabilities["AcceptsAudioAac"] = "false";
            Capabilities["AcceptsAudioAmr"] = "false";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "false";
            Capabilities["AcceptsAudioWav"] = "false";
            Capabilities["AcceptsImageBmp"] = "true";
            // With GIF rejected here, preferredImageMime below falls back to image/jpeg.
            Capabilities["AcceptsImageGif"] = "false";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsVideo3gpp"] = "false";
            Capabilities["AcceptsVideoMpeg"] = "false";
            Capabilities["AcceptsVideoMpeg4"] = "false";
            Capabilities["preferredImageMime"] = "image/jpeg";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportsChtmlRendering"] = "false";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Same as the GIF-accepting smaller set: GIF on and preferred, and XHTML Basic rendering
        /// with CSS.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pl6600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result13 = worker12.ProcessRegex(Item0, "^PL6600$");
            if (!result13)
            {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "false";
            Capabilities["AcceptsAudioAac"] = "false";
            Capabilities["AcceptsAudioAmr"] = "false";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "false";
            Capabilities["AcceptsAudioWav"] = "false";
            Capabilities["AcceptsImageBmp"] = "true";
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsVideo3gpp"] = "false";
            Capabilities["AcceptsVideoMpeg"] = "false";
            Capabilities["AcceptsVideoMpeg4"] = "false";
            Capabilities["preferredImageMime"] = "image/gif";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportsChtmlRendering"] = "false";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Again the GIF-off variant of the smaller set, with JPEG as the preferred image type.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pls2400_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result13 = worker12.ProcessRegex(Item0, "^PLS2400$");
            if (!result13)
            {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "false";
            Capabilities["AcceptsAudioAac"] = "false";
            Capabilities["AcceptsAudioAmr"] = "false";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "false";
            Capabilities["AcceptsAudioWav"] = "false";
            Capabilities["AcceptsImageBmp"] = "true";
            // The preferred image type below follows from this "false", so it is image/jpeg here.
            Capabilities["AcceptsImageGif"] = "false";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsVideo3gpp"] = "false";
            Capabilities["AcceptsVideoMpeg"] = "false";
            Capabilities["AcceptsVideoMpeg4"] = "false";
            Capabilities["preferredImageMime"] = "image/jpeg";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportsChtmlRendering"] = "false";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Full capability set for one model, with the same keys as the first full set but
        /// different values. 3GPP is turned off, and the 3GPP version keys are "none" instead of a
        /// number.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_1_manufacturer_sanyo_device_pls6600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary Capabilities = browserCaps.Capabilities;
            string Item0 = ((string)(Capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored literal also keeps the two longer suffixed models in the chain from
            // matching this check, and each of them has its own exact test.
            bool result13 = worker12.ProcessRegex(Item0, "^PLS6600$");
            if (!result13)
            {
                return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "false";
            Capabilities["AcceptsAudioAac"] = "false";
            Capabilities["AcceptsAudioAmr"] = "false";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "false";
            Capabilities["AcceptsAudioWav"] = "false";
            Capabilities["AcceptsImageBmp"] = "true";
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsImageSVG"] = "false";
            Capabilities["AcceptsVideo3gpp"] = "false";
            Capabilities["AcceptsVideoMpeg"] = "false";
            Capabilities["AcceptsVideoMpeg4"] = "false";
            Capabilities["AjaxCanManipulateCss"] = "false";
            Capabilities["AjaxSupportsGetElementByID"] = "false";
            Capabilities["AjaxSupportsInnerHtml"] = "false";
            Capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            Capabilities["MaxUrlLength"] = "256";
            Capabilities["preferredImageMime"] = "image/gif";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            // "none" here goes with AcceptsAudio3gpp and AcceptsVideo3gpp being "false" above.
            Capabilities["SupportedAudio3gppVersion"] = "none";
            Capabilities["SupportedFlashVersion"] = "none";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            Capabilities["SupportedVideo3gppVersion"] = "none";
            Capabilities["SupportsChtmlRendering"] = "true";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsCssBackgroundColor"] = "false";
            Capabilities["SupportsCssBackgroundImage"] = "false";
            Capabilities["SupportsCssBorder"] = "false";
            Capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            Capabilities["SupportsCssMargin"] = "false";
            Capabilities["SupportsCssPadding"] = "false";
            Capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            Capabilities["SupportsHtmlRendering"] = "false";
            Capabilities["SupportsStandAloneFlash"] = "false";
            Capabilities["SupportsSymbolAccessKeys"] = "false";
            Capabilities["SupportsWapPush"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen area as string pixel counts: 280 high by 224 wide. The 224-pixel width
            // is the larger of the two widths set in this class, the other being 168.
            Capabilities["UsableScreenPixelsHeight"] = "280";
            Capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }
    }
}
