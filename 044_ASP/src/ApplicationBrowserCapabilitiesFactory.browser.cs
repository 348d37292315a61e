/*
 * Recognises DoCoMo phones that report major version 2 and minor version 0, and fills in a
 * browser-capabilities dictionary for them from values an earlier step has already placed in it.
 * Each method follows the same pattern: it reads one `_support_*` entry from
 * `browserCaps.Capabilities`, tests it with a `RegexWorker`, and returns false at once if the test
 * fails. On success it writes capability strings and may hand control to deeper methods. The path
 * runs from the major-version check, to the minor-version check, to the DoCoMo identity check, to
 * the extraction of a model name, and then through a list of exact model tests. All of these
 * methods share and change the same capabilities dictionary, so later steps read what earlier
 * steps wrote.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        private bool Deviceshim_browser_docomo_isim_major_2_minor_0_manufacturer_docomo_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The full identity string is expected to be in the capabilities dictionary already;
            // this method does not read the raw request headers.
            string matchVar = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // `(?i)` makes "DoCoMo" case-insensitive. `\d` accepts exactly one digit after "2.",
            // so "DoCoMo/2.10 X" fails because "0" is not whitespace or `/`.
            bool result = regexWorker.ProcessRegex(matchVar, "(?i)DoCoMo/2\\.\\d[\\s/](?\'DeviceName\'[a-zA-Z0-9\\-\\+]+)$");
            if ((result == false)) {
                return false;
            }
            // The indexer on the next line expands `${DeviceName}` from the captures of the latest
            // `ProcessRegex` call on this worker. Because of that, this call must come before the
            // two assignments below.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)DoCoMo/2\\.\\d[\\s/](?\'DeviceName\'[a-zA-Z0-9\\-\\+]+)$");
            // Both the public key and its `_support_` twin get the same captured text. The
            // per-device methods later read the `_support_` copy.
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // This model value is what the exact `^...$` tests further down compare against.
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Entry point of this branch, called by code not shown here. It returns true whenever the
        /// major version is exactly "2", even if no deeper step matches. A caller therefore learns
        /// only that this level applied, not that a device was identified.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // `_support_majorVersion` has to be set before this runs. The test compares a stored
            // string, not a parsed number.
            string matchVar = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // `^2$` accepts only the single character "2". Values such as "2.0", "02" or "20"
            // return false.
            bool result = regexWorker.ProcessRegex(matchVar, "^2$");
            if ((result == false)) {
                return false;
            }
            // The result of the minor-version step is ignored, so a major-2 phone with some other
            // minor version still returns true here.
            this.Deviceshim_browser_docomo_major_2_minor_0_seq_1Process(headers, browserCaps);
            // Returning true signals a match at this level to the caller, whatever the nested
            // steps found.
            return true;
        }
        
        /// <summary>
        /// Second gate. It runs only after the major version has matched, and it narrows the branch
        /// to minor version "0".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string "0" passes, so "00" or "0.1" return false.
            bool result = regexWorker.ProcessRegex(matchVar, "^0$");
            if ((result == false)) {
                return false;
            }
            this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Third gate. It confirms that the identity string mentions DoCoMo anywhere, then extracts
        /// the model name. It tries two patterns in order: the delimited form first, and the
        /// end-of-string form only if that fails.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The same identity entry is read again by both extraction methods called below.
            string matchVar = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "(?i)DoCoMo");
            if ((result == false)) {
                return false;
            }
            // The order matters. The delimited pattern has to win when both could apply, because
            // only it leads on to the per-device capability tables.
            if ((this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_seq_2Process(headers, browserCaps) == false)) {
                // The return value of the fallback is ignored, so this method returns true even
                // when no model name could be extracted.
                this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_seq_3Process(headers, browserCaps);
            }
            // True means the identity contained DoCoMo, not that a model or any capabilities were
            // set.
            return true;
        }
        
        /// <summary>
        /// Main model extractor. It captures the model name and then dispatches to exactly one
        /// per-device method. Take "DoCoMo/2.0 P07A3(c500;TB;W24H15)": "2." is matched, `\d` takes
        /// "0", a space fills `[\s/]`, the greedy name class takes "P07A3", and "(" satisfies the
        /// trailing class. The model is therefore "P07A3".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "(?i)DoCoMo/2\\.\\d[\\s/](?\'DeviceName\'[a-zA-Z0-9\\-\\+_]+)[/\\s\\(]");
            if ((result == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)DoCoMo/2\\.\\d[\\s/](?\'DeviceName\'[a-zA-Z0-9\\-\\+_]+)[/\\s\\(]");
            // The captured name keeps its original case. Because of `(?i)`, a lower-case identity
            // yields a lower-case model, which then matches none of the upper-case `^...$` tests
            // below.
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The chain of `== false` tests joined by `&&` short-circuits. Each device method is
            // tried in turn, and evaluation stops at the first one that returns true. Every test
            // is anchored with `^` and `$` and compares the whole model, so at most one can match.
            // The order of the list affects only how many regexes run, not which device wins:
            // "N06A" never matches "N06A3".
            if (((((((((((((((((((((((((((((((((((((((this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f01a_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f02a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f03a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f04a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f05a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f06a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f07a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f08a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f09a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_l01a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_l03a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n01a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n02a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n03a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n04a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n05a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n06a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n06a2_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n06a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n08a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n09a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p01a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p02a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p03a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p04a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p05a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p06a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p07a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p07a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p08a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p09a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p10a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh01a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh02a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh03a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh04a_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh05a3_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh06a3_seq_1Process(headers, browserCaps) == false))) {
                // This last method is reached only when none of the tests listed above returned
                // true, including models that none of them name. Its return value is not checked.
                this.Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh07a3_seq_1Process(headers, browserCaps);
            }
            // True is returned once a model name has been captured, whether or not any device
            // method matched.
            return true;
        }
        
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f01a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // There is no `(?i)` here, so the comparison is case-sensitive and "f01a" does not
            // match.
            bool result = regexWorker.ProcessRegex(matchVar, "^F01A$");
            if ((result == false)) {
                return false;
            }
            // Capabilities are stored as the strings "true" or a MIME type, not as typed booleans,
            // matching the string values used throughout the dictionary.
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            // This overwrites any "browser" value set earlier with "DoCoMo".
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            // The rendering MIME type and the rendering type on the next line are always written
            // together, so both keys stay consistent for these devices.
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // True stops the short-circuit chain, so no later device method runs and none of them
            // can overwrite these values.
            return true;
        }
        
        /// <summary>
        /// Same basic capability set as F01A (GIF, JPEG, SSL, XHTML basic), applied when the model
        /// is exactly "F02A".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f02a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^F02A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "F03A". It returns false, and changes nothing,
        /// for any other model.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f03a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^F03A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "F04A". The chain continues past this method
        /// when it returns false.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f04a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^F04A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "F05A". Its body is identical to the F01A
        /// method apart from the pattern.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f05a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^F05A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "F06A".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f06a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^F06A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "F07A". After this the list moves on to the
        /// "A3" models, which receive a larger set.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f07a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^F07A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Extended capability set for the exact model "F08A3". Beyond the basic keys, it also
        /// marks BMP and PNG images, 3GPP and MPEG-4 video, and cookies as supported.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f08a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^F08A3$");
            if ((result == false)) {
                return false;
            }
            // These extra image and video keys are written only by the extended methods (F08A3,
            // F09A3, N06A, N06A2, N06A3, N08A3). Basic-set devices leave them as they were.
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "DoCoMo";
            // Cookie support is set only in the extended set. Basic-set devices do not change this
            // key.
            caps["cookies"] = "true";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Extended capability set for the exact model "F09A3", with the same eleven keys as F08A3.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_f09a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^F09A3$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "DoCoMo";
            caps["cookies"] = "true";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "L01A".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_l01a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^L01A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_l03a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^L03A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "N01A".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n01a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N01A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "N02A".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n02a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N02A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "N03A".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n03a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N03A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "N04A".
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n04a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N04A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Basic capability set for the exact model "N05A". This is the last N model before the
        /// chain switches to the extended set.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n05a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N05A$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["browser"] = "DoCoMo";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Extended capability set for the exact model "N06A". This one has no "3" suffix yet still
        /// gets the full image, video and cookie keys.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n06a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N06A$");
            if ((result == false)) {
                return false;
            }
            // Because the pattern is anchored, the models "N06A2" and "N06A3" never reach this
            // block. They are handled by their own methods below.
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "DoCoMo";
            caps["cookies"] = "true";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Extended capability set for the exact model "N06A2". It runs only after the "N06A" test
        /// has failed.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n06a2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N06A2$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "DoCoMo";
            caps["cookies"] = "true";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Extended capability set for the exact model "N06A3". Its keys and values are the same as
        /// N06A2.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n06a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N06A3$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "DoCoMo";
            caps["cookies"] = "true";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n08a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string matchVar = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(matchVar, "^N08A3$");
            if ((result == false)) {
                return false;
            }
            caps["AcceptsImageBmp"] = "true";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["browser"] = "DoCoMo";
            caps["cookies"] = "true";
            caps["IsSslSupported"] = "true";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // True ends the device chain for "N08A3", so the methods later in the list, including
            // the final fallback, are skipped.
            return true;
        }
    }
}
