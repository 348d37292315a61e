/*
 * Refines the capability dictionary of an HttpBrowserCapabilities object by testing regular
 * expressions against string values already stored in it. Every method reads one capability, tests
 * it with a RegexWorker built over the same browserCaps, and returns false without writing
 * anything when the test fails. Version gates read _support_minorVersion, manufacturer branches
 * read _support_deviceIdentity and store a captured DeviceName under mobileDeviceModel and
 * _support_mobileDeviceModel, and device steps read that stored model back to set AcceptsImageGif
 * and SupportedImageGifVersion. All state passes through the capabilities dictionary, so each step
 * relies on the writes made by the step that calls it.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.UI;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {

        /// <summary>
        /// Gate for the i-mate branch of the minor-5 group: a case-insensitive substring test on
        /// _support_deviceIdentity. It returns true as soon as the token is found, even when the
        /// capture step after it fails, so a true result only means the token was present.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_i_mate_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)i-mate");
            // On no match the method returns before the model step runs, so neither model key is
            // touched.
            if (!flag) {
                return false;
            }
            // The return value is ignored; this method's result depends only on the gate above.
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_i_mate_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Captures the model name after the ' i-mate ' token: a run of letters, digits and
        /// hyphens, optionally followed by ' PPC' or ' Smartphone', which must end at a semicolon.
        /// For ' i-mate AB-12 Smartphone;' the capture is 'AB-12'; for ' i-mate AB12 Foo;' there is
        /// no match and no model is written. No device-level step follows this branch.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_i_mate_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i);?(\sPPC|\sSmartphone)?\si-mate\s(?\'DeviceName\'[a-zA-Z0-9\-]+)(\sPPC|\sSmartphone)?;");
            if (!flag) {
                return false;
            }
            // The indexer below expands ${DeviceName} from what this worker has matched, so the
            // pattern must have been run on the worker before the reads.
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i);?(\sPPC|\sSmartphone)?\si-mate\s(?\'DeviceName\'[a-zA-Z0-9\-]+)(\sPPC|\sSmartphone)?;");
            // Both keys get the same value, but the device steps read only the _support_ key, so
            // that second write is what lets them see the model.
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Case-insensitive test for 'SPV' anywhere in _support_deviceIdentity. As a bare substring
        /// test it also passes on longer words containing those letters; the stricter pattern in
        /// the next step then decides whether a model is written.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_orange_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)SPV");
            if (!flag) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_orange_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Requires 'SPV', one whitespace character, an alphanumeric name and a semicolon directly
        /// after it: 'SPV M700;' gives 'M700', while 'SPV M700 ;' or a hyphenated name fails and
        /// nothing is written.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_orange_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)SPV\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)SPV\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Runs only after the model write because it reads _support_mobileDeviceModel; its
            // result is ignored, so this method returns true whether or not the model has known
            // GIF settings.
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_orange_device_m700_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Device step: exact, case-sensitive match of the stored model against 'M700', with ^ and
        /// $ anchors and no (?i), so 'm700' or 'M700X' leave the GIF capabilities untouched.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_orange_device_m700_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^M700$");
            if (!flag) {
                return false;
            }
            // Values are written as strings, 'true' rather than a boolean, in the same form as the
            // rest of the dictionary.
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Single-step branch: one pattern both gates and captures. It needs 'Sprint', then a colon
        /// or one whitespace character, then a run of word characters and hyphens that ends at the
        /// first other character, with no terminator required. 'Sprint:PPC-6700 ' gives 'PPC-6700',
        /// which the device step below accepts.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_sprint_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)Sprint[:\s](?\'DeviceName\'[\w\d-]+)");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)Sprint[:\s](?\'DeviceName\'[\w\d-]+)");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_sprint_device_ppc_6700_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Accepts only 'PPC-6700' exactly and case-sensitively; since underscore is a word
        /// character in the capture, an identity such as 'Sprint PPC-6700_X' stores 'PPC-6700_X'
        /// and fails here.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_sprint_device_ppc_6700_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^PPC-6700$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Case-insensitive gate with five alternatives: 'LG-', 'LG/', 'LG' plus digits and a slash
        /// or space, 'LGE' plus a separator, or 'LG ' at the very start. Passing it does not
        /// guarantee a model, because the next step needs 'LG-' or 'LG/': 'LG123 X' passes here but
        /// gets no model written.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_lg_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if (!flag) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Captures letters, digits and hyphens after 'LG-' or 'LG/', ending at '/', whitespace,
        /// ';' or the end of the string. 'LG-KS20/1.0' gives 'KS20' and 'LG-KS20-X/' gives
        /// 'KS20-X'. The match is case-insensitive but the device step is not, so 'lg-ks20/' stores
        /// 'ks20', which then fails '^KS20$'.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_lg_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)LG[\-/](?\'DeviceName\'[a-zA-Z0-9\-]+)([/\s;]|$)");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)LG[\-/](?\'DeviceName\'[a-zA-Z0-9\-]+)([/\s;]|$)");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            this.Deviceshim_browser_opera_major_9_minor_5_manufacturer_lg_device_ks20_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact 'KS20'. This device gets gif87a rather than gif89a, so the version string is
        /// chosen per device, not per manufacturer.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_5_manufacturer_lg_device_ks20_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^KS20$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }

        /// <summary>
        /// Version gate for the minor-500 group: _support_minorVersion must be exactly '500', so
        /// '50', '5000' or ' 500' fail. Only the HTC-token branch follows, and the method returns
        /// true once the version matches, whatever that branch finds.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_500_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_minorVersion"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^500$");
            if (!flag) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_500_manufacturer_htc_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Three case-insensitive alternatives: 'HTC' anywhere, an identity starting with
        /// '8900a/1.2', or a 'Mozilla/4.0 (...)' form containing 'UTStar-XV6', digits and a
        /// semicolon. An identity that passes only through the last two has no 'HTC' token, so the
        /// next step, which needs it, writes no model.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_500_manufacturer_htc_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if (!flag) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_500_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Captures the alphanumeric run after 'HTC' and an optional '-', '_', '/' or whitespace,
        /// and requires '/', '-', whitespace, ';' or ')' right after it; end of string is not
        /// accepted, so an identity ending in 'HTC_P3700' fails. The negative lookahead,
        /// case-insensitive under (?i), rejects names starting with 'PPC' or 'SP'. 'HTC_P3700;'
        /// gives 'P3700'. For 'HTC PPCX1;' the lookahead fails after the space, and skipping the
        /// optional separator leaves a space where the name must start, so that occurrence cannot
        /// match.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_500_manufacturer_htc_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\-\s;\)]");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\-\s;\)]");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The result is ignored; this group checks only one device model.
            this.Deviceshim_browser_opera_major_9_minor_500_manufacturer_htc_device_p3700_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive 'P3700', which gets gif87a.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_500_manufacturer_htc_device_p3700_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^P3700$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }

        /// <summary>
        /// Version gate for the minor-51 group: _support_minorVersion must equal '51' exactly. Once
        /// it passes, all seven manufacturer branches below run in a fixed order, and none of them
        /// is skipped because of another's result.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_minorVersion"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^51$");
            if (!flag) {
                return false;
            }
            // Every branch runs even after an earlier one has written a model, so when an identity
            // matches several branches the later write wins. With both 'HTC_X1;' and 'Xda_Y2', the
            // Xda branch replaces the 'X1' stored by the HTC branch with 'Y2'. GIF settings made
            // by an earlier device step stay, but a later device step can overwrite
            // SupportedImageGifVersion, for example gif89a from the HTC branch replaced by gif87a
            // from the HP branch.
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_orange_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_xda_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_hp_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_sprint_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// The same five-alternative test as the minor-5 LG gate. A true result does not stop the
        /// later branches, because the caller ignores it.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_lg_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if (!flag) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// The same capture as the minor-5 LG step: 'LG/KS20 ' gives 'KS20'. Only one device step
        /// follows, so any other LG model is stored without any GIF capability being changed.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_lg_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)LG[\-/](?\'DeviceName\'[a-zA-Z0-9\-]+)([/\s;]|$)");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)LG[\-/](?\'DeviceName\'[a-zA-Z0-9\-]+)([/\s;]|$)");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_lg_device_ks20_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact 'KS20', set to gif87a.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_lg_device_ks20_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^KS20$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }

        /// <summary>
        /// The same 'SPV' substring gate as in the minor-5 group; here the step it calls can try
        /// two device models.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_orange_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)SPV");
            if (!flag) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_orange_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// 'SPV M3100;' gives 'M3100'. The M3100 test runs only when the M700 test returns false.
        /// The two exact patterns cannot both match one value, so this order does not change the
        /// outcome; it only decides which test runs first.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_orange_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)SPV\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)SPV\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            if (!this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_orange_device_m700_seq_1Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_orange_device_m3100_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Exact 'M700', set to gif89a, the same as the minor-5 Orange device step.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_orange_device_m700_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^M700$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Exact 'M3100', set to gif87a; reached only after the M700 test has failed.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_orange_device_m3100_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^M3100$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }

        /// <summary>
        /// The same three-alternative gate as the minor-500 HTC branch, with the same gap:
        /// identities matching only the second or third alternative reach the capture step but get
        /// no model.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if (!flag) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// The same capture as the minor-500 HTC step, followed by a chain of up to five device
        /// tests. 'HTC_P3650;' gives 'P3650': the 'TyTN' and 'P3600' tests fail, 'P3650' matches
        /// and sets gif89a, and the remaining tests are skipped.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\-\s;\)]");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\-\s;\)]");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The && chain stops at the first test that returns true. 'Mercury' is tried only when
            // all four earlier tests fail. The upper- and lower-case 'P3650' forms need separate
            // tests because the device patterns have no (?i), and the capture keeps the case found
            // in the identity.
            if (!this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_tytn_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_p3600_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps)
                && !this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_p3650_seq_2Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Exact 'TyTN', including its mixed case; 'TYTN' or 'tytn' fail and fall through to the
        /// next test in the chain.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_tytn_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^TyTN$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Exact 'P3600', set to gif89a; tried only when the 'TyTN' test fails.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_p3600_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^P3600$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Exact upper-case 'P3650', set to gif89a.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_p3650_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^P3650$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// The lower-case twin of the previous test. A stored 'P3650' never reaches here, because
        /// that test returns true first.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_p3650_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^p3650$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Last in the chain. All five device tests set the same gif89a values, so they differ only
        /// in which model string they accept; a model matching none of them leaves the GIF
        /// capabilities unchanged.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_htc_device_mercury_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^Mercury$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Single-step branch: 'Xda', then whitespace or underscore, then a run of word characters,
        /// which include digits and underscore. 'Xda_Orbit' gives 'Orbit'; 'Xda Orbit_2' gives
        /// 'Orbit_2', which neither device test accepts.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_xda_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)Xda[\s_](?\'DeviceName\'[\d\w]+)");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)Xda[\s_](?\'DeviceName\'[\d\w]+)");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The title-case 'Orbit' test runs first and the lower-case one only if it fails; any
            // other spelling, such as 'ORBIT', gets no GIF settings.
            if (!this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_xda_device_orbit_seq_2Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Exact 'Orbit', set to gif89a.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_xda_device_orbit_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^Orbit$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Exact lower-case 'orbit', set to gif89a; reached only when the title-case test fails.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_xda_device_orbit_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^orbit$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif89a";
            return true;
        }

        /// <summary>
        /// Case-insensitive 'IPAQ' anywhere. The next step also needs 'HP' directly before it and a
        /// '/' after the name, so an identity with 'iPAQ' alone passes this gate but gets no model.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_hp_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)IPAQ");
            if (!flag) {
                return false;
            }
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_hp_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// The captured name keeps the 'iPAQ' prefix: 'HPiPAQhw6900/1.0' gives 'iPAQhw6900'.
        /// Because of (?i), 'HPIPAQHW6900/' also matches but stores 'IPAQHW6900', which the
        /// case-sensitive device step rejects.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_hp_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\-]+)/");
            if (!flag) {
                return false;
            }
            worker.ProcessRegex(((string)capabilities[@"_support_deviceIdentity"]), @"(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\-]+)/");
            capabilities[@"mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities[@"_support_mobileDeviceModel"] = worker["${DeviceName}"];
            this.Deviceshim_browser_opera_major_9_minor_51_manufacturer_hp_device_ipaqhw6900_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Exact 'iPAQhw6900', set to gif87a. The HP branch runs after the LG, Orange, HTC and Xda
        /// branches in the minor-51 sequence, so for the same request this value replaces any
        /// version their device steps set.
        /// </summary>
        private bool Deviceshim_browser_opera_major_9_minor_51_manufacturer_hp_device_ipaqhw6900_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string input = ((string)capabilities[@"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker.ProcessRegex(input, @"^iPAQhw6900$");
            if (!flag) {
                return false;
            }
            capabilities[@"AcceptsImageGif"] = @"true";
            capabilities[@"SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
    }
}
